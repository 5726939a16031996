/*
 * Builds a channel browser around an embedded media player. At load, channel rows are read from
 * tab-separated TV and radio lists into AllItems, and every value seen is recorded in a filter
 * dictionary. RefreshList rebuilds the visible list from AllItems using those dictionaries and the
 * search box. Picking a row stores its URL in lastUrl and signals an auto-reset event. A
 * background thread then stops the player, waits and starts the new stream, handing each player
 * call back to the UI thread through Invoke. PlayIdle swaps between an idle image and the last
 * stream.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing.Drawing2D;

namespace WebVid
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Filter tables keyed by the value shown in a filter box: 1 shows matching items, 0 hides
        /// them. LoadType adds every key with 1, so RefreshList's lookups always find the key of a
        /// loaded item.
        /// </summary>
        Dictionary<string, int> Langs;
        Dictionary<string, int> Countries;
        Dictionary<string, int> Cats;
        Dictionary<string, int> MediaTypes;
        
        /// <summary>
        /// Every loaded OnlineItem, in file order; the list view only ever shows a filtered copy of
        /// it.
        /// </summary>
        System.Collections.ArrayList AllItems;
        
        string SearchString;
        
        Thread playThread;

        /// <summary>
        /// Written on the UI thread when a row is picked, read by PlayLoop when the event wakes it.
        /// </summary>
        string lastUrl;
        object lastUrlLock;
        /// <summary>
        /// Auto-reset: several Set calls before the loop waits again collapse into one wake-up, and
        /// that pass plays whatever lastUrl holds by then.
        /// </summary>
        EventWaitHandle lastUrlEvent;

        bool FilterGenMode;
        bool FilterGroupChange; // Refresh während Group-Mode
        
        /// <summary>
        /// Column last sorted, -1 before any sort, so the first click on any column counts as a new
        /// column.
        /// </summary>
        int LastSortField;
        bool IsAcSort;
        
        public Form1()
        {
            InitializeComponent();

            LastSortField = -1;
            IsAcSort = false;
            Langs = new Dictionary<string, int>();
            Cats = new Dictionary<string, int>();
            Countries = new Dictionary<string, int>();
            MediaTypes = new Dictionary<string, int>();
            AllItems = new System.Collections.ArrayList();
            
            FilterGroupChange = false;
            
            {
                ToolTip tt = new ToolTip();
                tt.Active = true;
                tt.InitialDelay = 1000;
                tt.UseFading = true;
                tt.ToolTipIcon = ToolTipIcon.Info;
                
                tt.IsBalloon = false;
                
                tt.UseAnimation = true;
                
                tt.ToolTipTitle = "Filter";
                
                    tt.SetToolTip(cVideo, "Include TV ");
                    tt.SetToolTip(cRadio, "Include Radio");
                    
                tt.ToolTipTitle = "Controls";
                
                    tt.SetToolTip(cVolume, "Volume control");
                    tt.SetToolTip(cMute, "Mute volume");
                    
                    tt.SetToolTip(cFull, "Switch to fullscreen");
                    
                    tt.SetToolTip(cPlay, "Stop");
            }

            lastUrl = "";
            lastUrlLock = new object();
            lastUrlEvent = new EventWaitHandle(false, EventResetMode.AutoReset);
            // Background thread, so it does not keep the process alive once the form closes.
            playThread = new Thread(PlayLoop);
            playThread.IsBackground = true;
            playThread.Start();
    
        }

        /// <summary>
        /// Runs forever on playThread: each signal causes one PlayOnline call with the current
        /// lastUrl.
        /// </summary>
        public void PlayLoop()
        {
            while (true)
            {
                lastUrlEvent.WaitOne();
                PlayOnline(lastUrl);
            }
        }
        
        public string GetAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        private void Repeat(bool val)
        {
            axPlayer.settings.setMode("loop", val);
        }

        /// <summary>
        /// Acts as the play button's toggle when Def.png exists next to the executable. If the
        /// player is empty or on another URL, it switches to the idle image; if it already shows
        /// the image, it goes back to lastUrl. Without the file, it stops and clears the URL.
        /// </summary>
        private void PlayIdle()
        {
            VolumeUpdate();
            
            string p = GetAppPath() + "Def.png";
            if (File.Exists(p))
            {
                if (axPlayer.URL == "")
                {
                    axPlayer.URL = p;
                    axPlayer.Ctlcontrols.play();
                    cPlay.BackgroundImage = WebVid.Properties.Resources.play;
                    Repeat(false);
                }
                else if (axPlayer.URL != p)
                {
                    axPlayer.URL = p;
                    axPlayer.Ctlcontrols.play();
                    cPlay.BackgroundImage = WebVid.Properties.Resources.play;
                    Repeat(false);
                }
                else
                {
                    axPlayer.URL = lastUrl;
                    axPlayer.Ctlcontrols.play();
                    cPlay.BackgroundImage = WebVid.Properties.Resources.play;
                    Repeat(false);
                }
            }
            else
            {
                axPlayer.Ctlcontrols.stop();
                cPlay.BackgroundImage = WebVid.Properties.Resources.play_h;
                axPlayer.URL = "";
            }
        }

        /// <summary>
        /// Runs on the player's StatusChange and on the statUpd timer every 500 ms, so buttons and
        /// status text follow the player even without events.
        /// </summary>
        void axPlayer_StatusChange(object sender, EventArgs e)
        {
            // The play button is disabled only while the idle image is loaded and no row is
            // selected, since there is then nothing to toggle to.
            cPlay.Enabled = axPlayer.URL != GetAppPath() + "Def.png" || cList.SelectedItems.Count > 0;

            cPlay.BackgroundImage = (axPlayer.playState != WMPLib.WMPPlayState.wmppsStopped) ?
                (WebVid.Properties.Resources.play) :
                (WebVid.Properties.Resources.play_h);


            cFull.Enabled = (axPlayer.playState == WMPLib.WMPPlayState.wmppsPaused ||
                axPlayer.playState == WMPLib.WMPPlayState.wmppsPlaying);

            if (axPlayer.URL == GetAppPath() + "Def.png")
                cStatus.Text = "";
            else
            {
                cStatus.Text = axPlayer.status;
            }
        }

        private void cMute_CheckedChanged(object sender, EventArgs e)
        {
            VolumeUpdate();
            cMute.BackgroundImage = cMute.Checked ?
                (WebVid.Properties.Resources.no_sound) :
                (WebVid.Properties.Resources.sound);
        }

        private void cVolume_ValueChanged(object sender, EventArgs e)
        {
            axPlayer.settings.volume = cVolume.Value;
            // Moving the slider unmutes; this fires cMute_CheckedChanged if mute was on, which
            // swaps the icon back.
            cMute.Checked = false;
            VolumeUpdate();
        }

        /// <summary>
        /// Column order matches the designer: an empty text with the country icon, media type,
        /// name, category. The item itself is kept in Tag for playback.
        /// </summary>
        public void AddListItem(OnlineItem itm)
        {
            ListViewItem lst = cList.Items.Add("", itm.ImageIndex);
            lst.SubItems.Add(itm.UIMediaType);
            lst.SubItems.Add(itm.Name);
            lst.SubItems.Add(itm.Category);
            lst.Tag = itm;
        }

        void Form1_Load(object sender, EventArgs e)
        {
            GraphicsPath gp = new GraphicsPath();
            // With ThumbSize 10 and height 27, s is (10, 24), so the points are (0,0), (10,0),
            // (10,19), (5,24), (0,19), which makes a box with a downward tip.
            Size s = new Size(cVolume.ThumbSize, cVolume.Height * 9 / 10);
            gp.AddPolygon(new Point[] { 
                new Point(0, 0), 
                new Point(s.Width, 0),
                new Point(s.Width, s.Height * 4 / 5), 
                new Point(s.Width / 2, s.Height), 
                new Point(0, s.Height * 4 / 5) });
            cVolume.ThumbCustomShape = gp;
            
            cStatus.Text = "";
            cFilterLang.Dock = DockStyle.Fill;
            cFilterCountry.Dock = DockStyle.Fill;
            
            tLang.Controls.Add(cFilterLang);
            tCountrys.Controls.Add(cFilterCountry);

            // Icons must be loaded before items, because LoadType looks up each item's ImageIndex
            // by country key.
            LoadCountryIcons();
            LoadOnlineItems();

            axPlayer.settings.volume = cVolume.Value;
            axPlayer.settings.mute = cMute.Checked;
            axPlayer.settings.setMode("autoRewind", false);
            
            PlayIdle();
        }

        private void LoadCountryIcons()
        {
            // Each file name without extension, lower-cased, becomes an image key. A country with
            // no file gets ImageIndex -1.
            string[] name_list = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "Icons");
            
            for (int i = 0; i < name_list.Length; i++)
            {
                string k = Path.GetFileNameWithoutExtension(name_list[i]);
                
                iType.Images.Add(k.ToLower(), new Icon(name_list[i]));
            }
            
            // Append sorting images. These keys are the column header arrows set by SortList.
            iType.Images.Add("up", WebVid.Properties.Resources.Up);
            iType.Images.Add("down", WebVid.Properties.Resources.Down);
        }

        void LoadOnlineItems()
        {
            LoadType(AppDomain.CurrentDomain.BaseDirectory + "TV.txt", "TV");
            LoadType(AppDomain.CurrentDomain.BaseDirectory + "Radio.txt", "Radio");
            
            FillFilterList(cFilterCat, Cats);
            FillFilterList(cFilterLang, Langs);
            FillFilterList(cFilterCountry, Countries);
            
            RefreshList();
        }

        /// <summary>
        /// The first line is skipped as a header. Each row is split on tabs into country, language,
        /// name, category and URL. A row whose URL field is blank ends the reading of the rest of
        /// the file. Double quotes are stripped from the URL.
        /// </summary>
        void LoadType(string file, string type)
        {
            using (StreamReader sr = new StreamReader(file))
            {
                sr.ReadLine();

                while (!sr.EndOfStream)
                {
                    string l = sr.ReadLine();
                    string[] p = l.Split('\t');
                    if (p[4].Trim() == "")
                        return;
                
                    for (int i = 0; i < 5; i++)
                        p[i] = p[i].Trim();

                    while (true)
                    {
                        int idx = p[4].IndexOf("\"");
                        if (idx == -1) break;                    
                        p[4] = p[4].Remove(idx, 1);
                    }

                    OnlineItem o = new OnlineItem();

                    o.Country = p[0];
                    o.Lang = p[1];
                    o.Name = p[2];
                    o.Category = p[3];
                    o.Url = p[4];
                    o.MediaType = type; // TV, Radio

                    o.ImageIndex = iType.Images.IndexOfKey(p[0].ToLower());

                    o.Update();

                    Cats[o.Category] = 1;
                    Langs[o.Lang] = 1;
                    Countries[o.Country] = 1;
                    MediaTypes[o.MediaType] = 1;
                
                    AllItems.Add(o);
                }
            }
        }

        /// <summary>
        /// FilterGenMode makes FilterChanged ignore any ItemCheck raised while the boxes are
        /// filled. Items start checked to match the 1 flags, and the Sorted boxes order them
        /// alphabetically.
        /// </summary>
        void FillFilterList(CheckedListBox lst, Dictionary<string, int> collect)
        {
            FilterGenMode = true;
            foreach (var item in collect)
            {
                lst.Items.Add(item.Key, true);
            }
            FilterGenMode = false;
        }

        private void cList_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Only the four columns 0 to 3 exist. On a new column the first sort uses bAc false;
            // repeated clicks on the same column flip it.
            if (e.Column > 3) return;
                
            if (e.Column != LastSortField)
                IsAcSort = false;
            else
                IsAcSort = !IsAcSort;
                
            SortList(e.Column, IsAcSort);
            LastSortField = e.Column;
        }

        void SortList(int Field, bool bAc)
        {
            cList.ListViewItemSorter = new ListItemComparer(Field, bAc);
            cList.Sort();
            // Clears every header arrow, then puts "up" or "down" from iType on the sorted column.
            for (int i = 0; i < cList.Columns.Count; i++)
                cList.Columns[i].ImageKey = "";
            cList.Columns[Field].ImageKey = bAc ? "up" : "down";
            RestoreColor();
        }

        /// <summary>
        /// Stripes by position: even rows LightCyan, odd rows White. It is reapplied after every
        /// sort or refill because rows move.
        /// </summary>
        public void RestoreColor()
        {
            for (int i = 0; i < cList.Items.Count; i++)
                cList.Items[i].BackColor = i % 2 == 0 ? Color.LightCyan : Color.White;
        }

        private void cList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            cList.Update();
            if(cList.SelectedItems.Count>0)
            {
                // Setting the event also happens in CListClick, so clicking an already selected
                // row replays it.
                lastUrl = (cList.SelectedItems[0].Tag as OnlineItem).Url;
                VolumeUpdate();
                lastUrlEvent.Set();
            }
        }

        /// <summary>
        /// Stops the current stream, waits 1500 ms, then opens the new URL. A selection made during
        /// the wait leaves the event signalled, so the loop runs again straight after. An empty URL
        /// falls back to the idle image. The player and buttons are touched on the UI thread only;
        /// the wait stays on the play thread.
        /// </summary>
        public void PlayOnline(string url)
        {
            Thread.Sleep(1);

            Invoke((MethodInvoker)delegate { axPlayer.Ctlcontrols.stop(); });

            Thread.Sleep(1500);

            Invoke((MethodInvoker)delegate
            {
                if (url != "")
                {
                    Repeat(false);
                    axPlayer.URL = url;
                    axPlayer.Ctlcontrols.play();
                }
                else
                {
                    PlayIdle();
                }
            });
        }

        /// <summary>
        /// ItemCheck fires before the box changes state, so the handlers pass e.NewValue instead of
        /// reading the item.
        /// </summary>
        private void cFilterLang_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            FilterChanged(cFilterLang, e.Index, e.NewValue == CheckState.Checked, Langs);
        }

        private void cFilterCat_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            FilterChanged(cFilterCat, e.Index, e.NewValue == CheckState.Checked, Cats);
        }

        private void cFilterCountry_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            FilterChanged(cFilterCountry, e.Index, e.NewValue == CheckState.Checked, Countries);
        }

        void FilterChanged(CheckedListBox lst, int index, bool nVal, Dictionary<string, int> FilterDict)
        {
            // Lookup by the item's text works because the box entries are exactly the dictionary
            // keys.
            if (FilterGenMode) return;

            FilterDict[lst.Items[index].ToString()] = nVal ? 1 : 0;

            // While All or None toggles many boxes, FilterGroupChange defers the refresh to one
            // call at the end.
            if(!FilterGroupChange)
                RefreshList();
        }

        void RefreshList()
        {
            cList.Items.Clear();
            // The sorter is detached while rows are added and put back afterwards, so the
            // previously chosen column order is kept.
            System.Collections.IComparer SortBck = cList.ListViewItemSorter;
            cList.ListViewItemSorter = null;

            // SearchString is trimmed and lower-cased here, once per refresh, and SearchOK reads
            // it.
            SearchString = cSearch.Text.Trim().ToLower();
            for (int i = 0; i < AllItems.Count; i++)
            {
                OnlineItem itm = (OnlineItem)AllItems[i];

                // An item is shown only if its language, category, country and media type are all
                // enabled and its name passes the search.
                if ((Langs[itm.Lang] > 0) && 
                    (Cats[itm.Category] > 0) &&
                    (Countries[itm.Country] > 0) &&
                    (MediaTypes[itm.MediaType] > 0))
                {
                    if(SearchOK(itm))
                        AddListItem(itm);
                }    
            }
            
            cList.ListViewItemSorter = SortBck;
            RestoreColor();
        }

        /// <summary>
        /// An empty search accepts all. Searches longer than 4 characters match anywhere in the
        /// name; shorter ones match only the start, ignoring case. For example, "bbc" matches "BBC
        /// One" but not "Radio BBC", while "radio" matches "Big Radio".
        /// </summary>
        bool SearchOK(OnlineItem itm)
        {
            if (SearchString == "") return true;
            
            if ( SearchString.Length > 4)
                return !(itm.Name.IndexOf(SearchString, StringComparison.OrdinalIgnoreCase) == -1);
            else
                return string.Compare(itm.Name, 0, SearchString, 0, SearchString.Length, true) == 0;
        }
        void SetAllFlags(CheckedListBox lst, bool is_check)
        {
            for (int i = 0; i < lst.Items.Count; i++)
            {
                lst.SetItemChecked(i, is_check);
            }
        }

        /// <summary>
        /// Affects only the box on the selected tab; the category box is not touched.
        /// </summary>
        private void cAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FilterGroupChange = true;
            if (cFilterTab.SelectedTab == tLang)
            {
                SetAllFlags(cFilterLang, true);
            }
            else if (cFilterTab.SelectedTab == tCountrys)
            {
                SetAllFlags(cFilterCountry, true);
            }
            FilterGroupChange = false;
            RefreshList();
        }

        private void cNone_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FilterGroupChange = true;
            if (cFilterTab.SelectedTab == tLang)
            {
                SetAllFlags(cFilterLang, false);
            }
            else if (cFilterTab.SelectedTab == tCountrys)
            {
                SetAllFlags(cFilterCountry, false);
            }
            FilterGroupChange = false;
            RefreshList();
        }

        private void cVideo_CheckedChanged(object sender, EventArgs e)
        {
            // Keys "TV" and "Radio" are the type strings passed to LoadType.
            MediaTypes["TV"] = cVideo.Checked ? 1 : 0;
            cVideo.BackgroundImage = cVideo.Checked ?
                (WebVid.Properties.Resources.tv_h) :
                (WebVid.Properties.Resources.tv);

            RefreshList();
        }

        private void cRadio_CheckedChanged(object sender, EventArgs e)
        {
            MediaTypes["Radio"] = cRadio.Checked ? 1 : 0;
            cRadio.BackgroundImage = cRadio.Checked ?
                (WebVid.Properties.Resources.radio_h) :
                (WebVid.Properties.Resources.radio_1);

            RefreshList();
        }

        private void cSearch_TextChanged(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void cPlay_Click(object sender, EventArgs e)
        {
            PlayIdle();
        }
        
        /// <summary>
        /// Mute is always pushed, but the slider volume is pushed only when unmuted.
        /// </summary>
        void VolumeUpdate()
        {
            axPlayer.settings.mute = cMute.Checked;
            if(!cMute.Checked)
                axPlayer.settings.volume = cVolume.Value;
        }

        /// <summary>
        /// Reapplies volume and mute whenever the player loads new media.
        /// </summary>
        private void axPlayer_MediaChange(object sender, AxWMPLib._WMPOCXEvents_MediaChangeEvent e)
        {
            VolumeUpdate();
        }

        private void axPlayer_KeyUpEvent(object sender, AxWMPLib._WMPOCXEvents_KeyUpEvent e)
        {
            // Enter or Escape leaves fullscreen.
            if ( (e.nKeyCode == (short)Keys.Enter) || (e.nKeyCode == (short)Keys.Escape))
                axPlayer.fullScreen = false;
        }

        private void Full_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the control is swallowed, so the click then has no effect.
                axPlayer.fullScreen = true;
            }
            catch (Exception) { }
        }
        
        private void CListClick(object sender, EventArgs e)
        {
            cList.Update();
            if(cList.SelectedItems.Count>0)
            {
                lastUrl = (cList.SelectedItems[0].Tag as OnlineItem).Url;
                VolumeUpdate();
                lastUrlEvent.Set();
            }
        }
        
        private void Form1FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the stream before the form closes; the background play thread ends with the
            // process.
            axPlayer.Ctlcontrols.stop();
        }
        
        private void PictureBox2Click(object sender, EventArgs e)
        {
            
        }
    }
}
