// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer and
// WMPLib), which needs COM. It plays nothing: it keeps the URL, play state and settings that
// Form1 sets, shows an image file such as Def.png, and raises the events Form1 listens to.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsStopped,
        wmppsPaused,
        wmppsPlaying
    }

    public class Controls
    {
        readonly AxWMPLib.AxWindowsMediaPlayer player;

        internal Controls(AxWMPLib.AxWindowsMediaPlayer player)
        {
            this.player = player;
        }

        public void play()
        {
            player.SetPlayState(player.URL != "" ? WMPPlayState.wmppsPlaying : WMPPlayState.wmppsStopped);
        }

        public void stop()
        {
            player.SetPlayState(WMPPlayState.wmppsStopped);
        }
    }

    public class Settings
    {
        readonly Dictionary<string, bool> modes = new Dictionary<string, bool>();

        public int volume { get; set; }
        public bool mute { get; set; }

        public void setMode(string modeName, bool value)
        {
            modes[modeName] = value;
        }
    }
}

namespace AxWMPLib
{
    public class _WMPOCXEvents_MediaChangeEvent
    {
    }

    public class _WMPOCXEvents_KeyUpEvent
    {
        public short nKeyCode;

        public _WMPOCXEvents_KeyUpEvent(short nKeyCode)
        {
            this.nKeyCode = nKeyCode;
        }
    }

    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);
    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);

    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        string url = "";
        Image picture;
        Rectangle normalBounds;
        bool full;

        public AxWindowsMediaPlayer()
        {
            Ctlcontrols = new WMPLib.Controls(this);
            settings = new WMPLib.Settings();
            BackColor = Color.Black;
            ForeColor = Color.White;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public event _WMPOCXEvents_MediaChangeEventHandler MediaChange;
        public event EventHandler StatusChange;
        public event _WMPOCXEvents_KeyUpEventHandler KeyUpEvent;

        /// <summary>The ActiveX host's saved state: kept, not used.</summary>
        public AxHost.State OcxState { get; set; }

        public WMPLib.Controls Ctlcontrols { get; private set; }
        public WMPLib.Settings settings { get; private set; }
        public WMPLib.WMPPlayState playState { get; private set; }

        public string URL
        {
            get { return url; }
            set
            {
                if (value == url) return;
                url = value;
                picture = File.Exists(url) ? Image.FromFile(url) : null;
                Raise(() =>
                {
                    Invalidate();
                    if (MediaChange != null) MediaChange(this, new _WMPOCXEvents_MediaChangeEvent());
                });
            }
        }

        public string status
        {
            get { return playState.ToString().Substring(5) + (url != "" ? ": " + url : ""); }
        }

        public bool fullScreen
        {
            get { return full; }
            set
            {
                if (value == full) return;
                full = value;
                if (full)
                {
                    normalBounds = Bounds;
                    Bounds = FindForm().ClientRectangle;
                    BringToFront();
                    Focus();
                }
                else
                    Bounds = normalBounds;
            }
        }

        internal void SetPlayState(WMPLib.WMPPlayState state)
        {
            if (state == playState) return;
            playState = state;
            Raise(() =>
            {
                Invalidate();
                if (StatusChange != null) StatusChange(this, EventArgs.Empty);
            });
        }

        /// <summary>Events reach Form1 on the control's own thread, as the ActiveX control's do.</summary>
        void Raise(Action a)
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(a);
            else
                a();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (KeyUpEvent != null) KeyUpEvent(this, new _WMPOCXEvents_KeyUpEvent((short)e.KeyCode));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (picture != null)
                e.Graphics.DrawImage(picture, ClientRectangle);
            else
                TextRenderer.DrawText(e.Graphics, status, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
