namespace WebVid
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ColumnHeader ColName;
            System.Windows.Forms.ColumnHeader ColCat;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.cList = new System.Windows.Forms.ListView();
            this.hCountry = new System.Windows.Forms.ColumnHeader();
            this.hType = new System.Windows.Forms.ColumnHeader();
            this.iType = new System.Windows.Forms.ImageList(this.components);
            this.cAll = new System.Windows.Forms.LinkLabel();
            this.cNone = new System.Windows.Forms.LinkLabel();
            this.cFilterCat = new System.Windows.Forms.CheckedListBox();
            this.cFilterCountry = new System.Windows.Forms.CheckedListBox();
            this.cFilterLang = new System.Windows.Forms.CheckedListBox();
            this.cSearch = new System.Windows.Forms.TextBox();
            this.cStatus = new System.Windows.Forms.Label();
            this.statUpd = new System.Windows.Forms.Timer(this.components);
            this.cRadio = new System.Windows.Forms.CheckBox();
            this.cVideo = new System.Windows.Forms.CheckBox();
            this.cLogo = new System.Windows.Forms.PictureBox();
            this.axPlayer = new AxWMPLib.AxWindowsMediaPlayer();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cFilterTab = new System.Windows.Forms.CustomTabControl();
            this.tLang = new System.Windows.Forms.TabPage();
            this.tCountrys = new System.Windows.Forms.TabPage();
            this.cPlay = new System.Windows.Forms.CheckBox();
            this.cFull = new System.Windows.Forms.CheckBox();
            this.cMute = new System.Windows.Forms.CheckBox();
            this.cVolume = new MB.Controls.ColorSlider();
            ColName = new System.Windows.Forms.ColumnHeader();
            ColCat = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.cLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.cFilterTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // ColName
            // 
            ColName.Text = "Channel";
            ColName.Width = 216;
            // 
            // ColCat
            // 
            ColCat.Text = "Category";
            ColCat.Width = 112;
            // 
            // cList
            // 
            this.cList.BackColor = System.Drawing.Color.White;
            this.cList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hCountry,
            this.hType,
            ColName,
            ColCat});
            this.cList.FullRowSelect = true;
            this.cList.HideSelection = false;
            this.cList.LargeImageList = this.iType;
            this.cList.Location = new System.Drawing.Point(459, 230);
            this.cList.MultiSelect = false;
            this.cList.Name = "cList";
            this.cList.Size = new System.Drawing.Size(442, 268);
            this.cList.SmallImageList = this.iType;
            this.cList.TabIndex = 7;
            this.cList.UseCompatibleStateImageBehavior = false;
            this.cList.View = System.Windows.Forms.View.Details;
            this.cList.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.cList_ColumnClick);
            this.cList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.cList_ItemSelectionChanged);
            this.cList.Click += new System.EventHandler(this.CListClick);
            // 
            // hCountry
            // 
            this.hCountry.Text = "";
            this.hCountry.Width = 21;
            // 
            // hType
            // 
            this.hType.Text = "";
            this.hType.Width = 30;
            // 
            // iType
            // 
            this.iType.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.iType.ImageSize = new System.Drawing.Size(16, 16);
            this.iType.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cAll
            // 
            this.cAll.AutoSize = true;
            this.cAll.BackColor = System.Drawing.Color.Transparent;
            this.cAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cAll.Location = new System.Drawing.Point(719, 12);
            this.cAll.Name = "cAll";
            this.cAll.Size = new System.Drawing.Size(18, 13);
            this.cAll.TabIndex = 9;
            this.cAll.TabStop = true;
            this.cAll.Text = "All";
            this.cAll.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cAll_LinkClicked);
            // 
            // cNone
            // 
            this.cNone.AutoSize = true;
            this.cNone.BackColor = System.Drawing.Color.Transparent;
            this.cNone.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.cNone.Location = new System.Drawing.Point(740, 12);
            this.cNone.Name = "cNone";
            this.cNone.Size = new System.Drawing.Size(32, 13);
            this.cNone.TabIndex = 10;
            this.cNone.TabStop = true;
            this.cNone.Text = "None";
            this.cNone.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.cNone_LinkClicked);
            // 
            // cFilterCat
            // 
            this.cFilterCat.CheckOnClick = true;
            this.cFilterCat.FormattingEnabled = true;
            this.cFilterCat.Location = new System.Drawing.Point(48, 195);
            this.cFilterCat.Margin = new System.Windows.Forms.Padding(0);
            this.cFilterCat.Name = "cFilterCat";
            this.cFilterCat.Size = new System.Drawing.Size(122, 19);
            this.cFilterCat.Sorted = true;
            this.cFilterCat.TabIndex = 17;
            this.cFilterCat.Visible = false;
            this.cFilterCat.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cFilterCat_ItemCheck);
            // 
            // cFilterCountry
            // 
            this.cFilterCountry.CheckOnClick = true;
            this.cFilterCountry.FormattingEnabled = true;
            this.cFilterCountry.Location = new System.Drawing.Point(48, 217);
            this.cFilterCountry.Margin = new System.Windows.Forms.Padding(0);
            this.cFilterCountry.Name = "cFilterCountry";
            this.cFilterCountry.Size = new System.Drawing.Size(122, 19);
            this.cFilterCountry.Sorted = true;
            this.cFilterCountry.TabIndex = 18;
            this.cFilterCountry.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cFilterCountry_ItemCheck);
            // 
            // cFilterLang
            // 
            this.cFilterLang.CheckOnClick = true;
            this.cFilterLang.FormattingEnabled = true;
            this.cFilterLang.Location = new System.Drawing.Point(48, 242);
            this.cFilterLang.Margin = new System.Windows.Forms.Padding(0);
            this.cFilterLang.Name = "cFilterLang";
            this.cFilterLang.Size = new System.Drawing.Size(122, 19);
            this.cFilterLang.Sorted = true;
            this.cFilterLang.TabIndex = 19;
            this.cFilterLang.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.cFilterLang_ItemCheck);
            // 
            // cSearch
            // 
            this.cSearch.Location = new System.Drawing.Point(551, 197);
            this.cSearch.Multiline = true;
            this.cSearch.Name = "cSearch";
            this.cSearch.Size = new System.Drawing.Size(350, 25);
            this.cSearch.TabIndex = 23;
            this.cSearch.TextChanged += new System.EventHandler(this.cSearch_TextChanged);
            // 
            // cStatus
            // 
            this.cStatus.BackColor = System.Drawing.Color.Transparent;
            this.cStatus.Location = new System.Drawing.Point(6, 441);
            this.cStatus.Name = "cStatus";
            this.cStatus.Size = new System.Drawing.Size(420, 13);
            this.cStatus.TabIndex = 4;
            this.cStatus.Text = "Status";
            // 
            // statUpd
            // 
            this.statUpd.Enabled = true;
            this.statUpd.Interval = 500;
            this.statUpd.Tick += new System.EventHandler(this.axPlayer_StatusChange);
            // 
            // cRadio
            // 
            this.cRadio.Appearance = System.Windows.Forms.Appearance.Button;
            this.cRadio.BackColor = System.Drawing.Color.Transparent;
            this.cRadio.BackgroundImage = global::WebVid.Properties.Resources.radio_h;
            this.cRadio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cRadio.Checked = true;
            this.cRadio.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cRadio.FlatAppearance.BorderSize = 0;
            this.cRadio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cRadio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cRadio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cRadio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cRadio.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cRadio.Location = new System.Drawing.Point(459, 95);
            this.cRadio.Margin = new System.Windows.Forms.Padding(0);
            this.cRadio.Name = "cRadio";
            this.cRadio.Size = new System.Drawing.Size(126, 65);
            this.cRadio.TabIndex = 21;
            this.cRadio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cRadio.UseVisualStyleBackColor = false;
            this.cRadio.Visible = false;
            this.cRadio.CheckedChanged += new System.EventHandler(this.cRadio_CheckedChanged);
            // 
            // cVideo
            // 
            this.cVideo.Appearance = System.Windows.Forms.Appearance.Button;
            this.cVideo.BackColor = System.Drawing.Color.Transparent;
            this.cVideo.BackgroundImage = global::WebVid.Properties.Resources.tv_h;
            this.cVideo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cVideo.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cVideo.Checked = true;
            this.cVideo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cVideo.FlatAppearance.BorderSize = 0;
            this.cVideo.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cVideo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cVideo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cVideo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cVideo.Location = new System.Drawing.Point(463, 95);
            this.cVideo.Margin = new System.Windows.Forms.Padding(0);
            this.cVideo.Name = "cVideo";
            this.cVideo.Size = new System.Drawing.Size(126, 65);
            this.cVideo.TabIndex = 20;
            this.cVideo.UseVisualStyleBackColor = true;
            this.cVideo.CheckedChanged += new System.EventHandler(this.cVideo_CheckedChanged);
            // 
            // cLogo
            // 
            this.cLogo.BackColor = System.Drawing.Color.Transparent;
            this.cLogo.Image = ((System.Drawing.Image)(resources.GetObject("cLogo.Image")));
            this.cLogo.Location = new System.Drawing.Point(778, -1);
            this.cLogo.Name = "cLogo";
            this.cLogo.Size = new System.Drawing.Size(128, 128);
            this.cLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cLogo.TabIndex = 26;
            this.cLogo.TabStop = false;
            // 
            // axPlayer
            // 
            this.axPlayer.Enabled = true;
            this.axPlayer.Location = new System.Drawing.Point(6, 23);
            this.axPlayer.Name = "axPlayer";
            this.axPlayer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPlayer.OcxState")));
            this.axPlayer.Size = new System.Drawing.Size(429, 415);
            this.axPlayer.TabIndex = 0;
            this.axPlayer.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.axPlayer_MediaChange);
            this.axPlayer.StatusChange += new System.EventHandler(this.axPlayer_StatusChange);
            this.axPlayer.KeyUpEvent += new AxWMPLib._WMPOCXEvents_KeyUpEventHandler(this.axPlayer_KeyUpEvent);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(670, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "Choose:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::WebVid.Properties.Resources.search_h;
            this.pictureBox1.Location = new System.Drawing.Point(459, 196);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(80, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 28;
            this.pictureBox1.TabStop = false;
            // 
            // cFilterTab
            // 
            this.cFilterTab.BorderColor = System.Drawing.Color.Silver;
            this.cFilterTab.BorderColorSelected = System.Drawing.Color.Gray;
            this.cFilterTab.Controls.Add(this.tLang);
            this.cFilterTab.Controls.Add(this.tCountrys);
            this.cFilterTab.DisplayStyle = System.Windows.Forms.TabStyle.Rounded;
            this.cFilterTab.HotTrack = true;
            this.cFilterTab.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cFilterTab.Location = new System.Drawing.Point(459, 29);
            this.cFilterTab.Multiline = true;
            this.cFilterTab.Name = "cFilterTab";
            this.cFilterTab.Radius = 4;
            this.cFilterTab.SelectedIndex = 0;
            this.cFilterTab.Size = new System.Drawing.Size(301, 167);
            this.cFilterTab.TabIndex = 32;
            // 
            // tLang
            // 
            this.tLang.BackColor = System.Drawing.Color.Transparent;
            this.tLang.Location = new System.Drawing.Point(4, 23);
            this.tLang.Name = "tLang";
            this.tLang.Padding = new System.Windows.Forms.Padding(3);
            this.tLang.Size = new System.Drawing.Size(293, 140);
            this.tLang.TabIndex = 0;
            this.tLang.Text = "Languages";
            this.tLang.UseVisualStyleBackColor = true;
            // 
            // tCountrys
            // 
            this.tCountrys.Location = new System.Drawing.Point(4, 23);
            this.tCountrys.Name = "tCountrys";
            this.tCountrys.Padding = new System.Windows.Forms.Padding(3);
            this.tCountrys.Size = new System.Drawing.Size(293, 140);
            this.tCountrys.TabIndex = 1;
            this.tCountrys.Text = "Countries";
            this.tCountrys.UseVisualStyleBackColor = true;
            // 
            // cPlay
            // 
            this.cPlay.Appearance = System.Windows.Forms.Appearance.Button;
            this.cPlay.BackColor = System.Drawing.Color.Transparent;
            this.cPlay.BackgroundImage = global::WebVid.Properties.Resources.play_h;
            this.cPlay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cPlay.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cPlay.Checked = true;
            this.cPlay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cPlay.FlatAppearance.BorderSize = 0;
            this.cPlay.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cPlay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cPlay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cPlay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cPlay.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cPlay.Location = new System.Drawing.Point(5, 454);
            this.cPlay.Margin = new System.Windows.Forms.Padding(0);
            this.cPlay.Name = "cPlay";
            this.cPlay.Size = new System.Drawing.Size(67, 44);
            this.cPlay.TabIndex = 33;
            this.cPlay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.cPlay.UseVisualStyleBackColor = true;
            this.cPlay.Click += new System.EventHandler(this.cPlay_Click);
            // 
            // cFull
            // 
            this.cFull.Appearance = System.Windows.Forms.Appearance.Button;
            this.cFull.BackColor = System.Drawing.Color.Transparent;
            this.cFull.BackgroundImage = global::WebVid.Properties.Resources.screen_h;
            this.cFull.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cFull.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cFull.Checked = true;
            this.cFull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cFull.FlatAppearance.BorderSize = 0;
            this.cFull.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cFull.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cFull.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cFull.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cFull.Location = new System.Drawing.Point(74, 454);
            this.cFull.Margin = new System.Windows.Forms.Padding(0);
            this.cFull.Name = "cFull";
            this.cFull.Size = new System.Drawing.Size(65, 45);
            this.cFull.TabIndex = 34;
            this.cFull.UseVisualStyleBackColor = false;
            this.cFull.Click += new System.EventHandler(this.Full_Click);
            // 
            // cMute
            // 
            this.cMute.Appearance = System.Windows.Forms.Appearance.Button;
            this.cMute.BackColor = System.Drawing.Color.Transparent;
            this.cMute.BackgroundImage = global::WebVid.Properties.Resources.sound;
            this.cMute.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.cMute.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cMute.Checked = true;
            this.cMute.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cMute.FlatAppearance.BorderSize = 0;
            this.cMute.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.cMute.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.cMute.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.cMute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cMute.Location = new System.Drawing.Point(142, 454);
            this.cMute.Margin = new System.Windows.Forms.Padding(0);
            this.cMute.Name = "cMute";
            this.cMute.Size = new System.Drawing.Size(65, 45);
            this.cMute.TabIndex = 35;
            this.cMute.UseVisualStyleBackColor = false;
            this.cMute.CheckedChanged += new System.EventHandler(this.cMute_CheckedChanged);
            // 
            // cVolume
            // 
            this.cVolume.BackColor = System.Drawing.Color.Transparent;
            this.cVolume.BarInnerColor = System.Drawing.Color.SlateGray;
            this.cVolume.BarOuterColor = System.Drawing.Color.CornflowerBlue;
            this.cVolume.BorderRoundRectSize = new System.Drawing.Size(1, 1);
            this.cVolume.DrawFocusRectangle = false;
            this.cVolume.ElapsedInnerColor = System.Drawing.Color.MidnightBlue;
            this.cVolume.ElapsedOuterColor = System.Drawing.Color.SteelBlue;
            this.cVolume.LargeChange = ((uint)(5u));
            this.cVolume.Location = new System.Drawing.Point(222, 463);
            this.cVolume.Name = "cVolume";
            this.cVolume.Size = new System.Drawing.Size(213, 27);
            this.cVolume.SmallChange = ((uint)(1u));
            this.cVolume.TabIndex = 36;
            this.cVolume.ThumbInnerColor = System.Drawing.Color.DarkGray;
            this.cVolume.ThumbRoundRectSize = new System.Drawing.Size(1, 1);
            this.cVolume.ThumbSize = 10;
            this.cVolume.ValueChanged += new System.EventHandler(this.cVolume_ValueChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::WebVid.Properties.Resources.back;
            this.ClientSize = new System.Drawing.Size(919, 510);
            this.Controls.Add(this.cLogo);
            this.Controls.Add(this.cVolume);
            this.Controls.Add(this.cMute);
            this.Controls.Add(this.cFull);
            this.Controls.Add(this.cPlay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cNone);
            this.Controls.Add(this.cAll);
            this.Controls.Add(this.cFilterTab);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cSearch);
            this.Controls.Add(this.cRadio);
            this.Controls.Add(this.cVideo);
            this.Controls.Add(this.cFilterLang);
            this.Controls.Add(this.cFilterCountry);
            this.Controls.Add(this.cFilterCat);
            this.Controls.Add(this.cList);
            this.Controls.Add(this.cStatus);
            this.Controls.Add(this.axPlayer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Free Online TV";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.cLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.cFilterTab.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;

        private AxWMPLib.AxWindowsMediaPlayer axPlayer;
        private MB.Controls.ColorSlider cVolume;
        private System.Windows.Forms.CheckBox cMute;

        private System.Windows.Forms.ListView cList;
        private System.Windows.Forms.ColumnHeader hCountry;
        private System.Windows.Forms.ColumnHeader hType;
        private System.Windows.Forms.ImageList iType;

        private System.Windows.Forms.CustomTabControl cFilterTab;
        private System.Windows.Forms.TabPage tLang;
        private System.Windows.Forms.TabPage tCountrys;

        private System.Windows.Forms.LinkLabel cAll;
        private System.Windows.Forms.LinkLabel cNone;

        private System.Windows.Forms.CheckedListBox cFilterCat;
        private System.Windows.Forms.CheckedListBox cFilterCountry;
        private System.Windows.Forms.CheckedListBox cFilterLang;

        private System.Windows.Forms.CheckBox cVideo;
        private System.Windows.Forms.CheckBox cRadio;

        private System.Windows.Forms.TextBox cSearch;
        private System.Windows.Forms.Label cStatus;
        private System.Windows.Forms.CheckBox cPlay;

        private System.Windows.Forms.Timer statUpd;
        private System.Windows.Forms.CheckBox cFull;
        private System.Windows.Forms.PictureBox cLogo;
    }
}
