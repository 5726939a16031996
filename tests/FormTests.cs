using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AxWMPLib;
using WMPLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebVid.Tests
{
    /// <summary>
    /// Drives Form1 as Program starts it, on the station data that ships with the program.
    /// </summary>
    public class FormTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static FormTests()
        {
            // Form1 joins file names straight onto the base folder, which ends in a separator when
            // the program is started, but not in the test host's AppDomain (Mono's setup object).
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", Any)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }

        static Form1 Start()
        {
            Form1 f = new Form1();
            f.Show();
            Pump(100);
            return f;
        }

        static void Pump(int ms, Func<bool> until = null)
        {
            Stopwatch sw = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            } while (sw.ElapsedMilliseconds < ms && (until == null || !until()));
        }

        static T Get<T>(Form1 f, string name)
        {
            return (T)typeof(Form1).GetField(name, Any).GetValue(f);
        }

        /// <summary>Raises a control's own event, as a user's action does.</summary>
        static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, Any, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        static string[] Names(Form1 f)
        {
            return Get<ListView>(f, "cList").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
        }

        static string[] Entries(CheckedListBox lst)
        {
            return lst.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        static AxWindowsMediaPlayer PlayStation(Form1 f, int row)
        {
            ListView list = Get<ListView>(f, "cList");
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(f, "axPlayer");
            string url = ((OnlineItem)list.Items[row].Tag).Url;
            list.Items[row].Selected = true;
            Label status = Get<Label>(f, "cStatus");
            Pump(4000, () => player.URL == url && player.playState == WMPPlayState.wmppsPlaying && status.Text == player.status);
            return player;
        }

        [Fact]
        public void StartListsEveryStationWithFiltersAndIdleImage()
        {
            using (Form1 f = Start())
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                int stations = File.ReadAllLines(dir + "TV.txt").Length + File.ReadAllLines(dir + "Radio.txt").Length - 2;
                ListView list = Get<ListView>(f, "cList");

                Assert.Equal("Free Online TV", f.Text);
                Assert.Equal(stations, list.Items.Count);
                Assert.Equal(new[] { "English", "French", "German" }, Entries(Get<CheckedListBox>(f, "cFilterLang")));
                Assert.Equal(new[] { "CH", "DE", "FR", "UK" }, Entries(Get<CheckedListBox>(f, "cFilterCountry")));
                Assert.Equal(new[] { System.Drawing.Color.LightCyan, System.Drawing.Color.White },
                    new[] { list.Items[0].BackColor, list.Items[1].BackColor });
                Assert.Equal("TV", list.Items[0].SubItems[1].Text);
                Assert.Equal(Get<ImageList>(f, "iType").Images.IndexOfKey("de"), list.Items[0].ImageIndex);
                Assert.True(list.Items[0].ImageIndex >= 0);
                Assert.Equal(dir + "Def.png", Get<AxWindowsMediaPlayer>(f, "axPlayer").URL);
            }
        }

        [Fact]
        public void LoadTypeSkipsHeaderStripsQuotesAndStopsAtEmptyUrl()
        {
            using (Form1 f = Start())
            {
                string file = Path.GetTempFileName();
                File.WriteAllText(file, "Country\tLanguage\tName\tCategory\tURL\n" +
                    "DE\tGerman\tQuoted\tNews\t\"http://example.com/\"q\"\n" +
                    "ZZ\tNone\tNo Icon\tNews\thttp://example.com/z\n" +
                    "DE\tGerman\tEnd\tNews\t \n" +
                    "DE\tGerman\tAfter End\tNews\thttp://example.com/a\n");
                System.Collections.ArrayList all = Get<System.Collections.ArrayList>(f, "AllItems");
                int before = all.Count;

                typeof(Form1).GetMethod("LoadType", Any).Invoke(f, new object[] { file, "TV" });
                File.Delete(file);

                OnlineItem[] added = all.Cast<OnlineItem>().Skip(before).ToArray();
                Assert.Equal(new[] { "Quoted", "No Icon" }, added.Select(o => o.Name).ToArray());
                Assert.Equal("http://example.com/q", added[0].Url);
                Assert.True(added[0].ImageIndex >= 0);
                Assert.Equal(-1, added[1].ImageIndex);
            }
        }

        [Fact]
        public void SearchMatchesPrefixUpToFourCharactersAndAnywhereFromFive()
        {
            using (Form1 f = Start())
            {
                TextBox search = Get<TextBox>(f, "cSearch");

                search.Text = "RADI";
                Assert.Equal(new[] { "Radio Lumiere", "Radio Zurich" }, Names(f));

                search.Text = "radio";
                Assert.Equal(new[] { "Harbour Radio", "Radio Lumiere", "Radio Zurich" }, Names(f));
            }
        }

        [Fact]
        public void LanguageAndCountryFiltersWithAllAndNoneOnTheVisibleTab()
        {
            using (Form1 f = Start())
            {
                CheckedListBox langs = Get<CheckedListBox>(f, "cFilterLang");
                CheckedListBox countries = Get<CheckedListBox>(f, "cFilterCountry");

                langs.SetItemChecked(langs.Items.IndexOf("German"), false);
                Assert.DoesNotContain("Berlin News", Names(f));
                Assert.DoesNotContain("Radio Zurich", Names(f));
                Assert.Equal(4, Names(f).Length);

                TabControl tabs = Get<TabControl>(f, "cFilterTab");
                tabs.SelectedTab = Get<TabPage>(f, "tCountrys");
                LinkLabel none = Get<LinkLabel>(f, "cNone");
                Raise(none, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(none.Links[0]));
                Assert.Empty(Names(f));
                Assert.Empty(countries.CheckedItems);
                Assert.Equal(2, langs.CheckedItems.Count);

                LinkLabel all = Get<LinkLabel>(f, "cAll");
                Raise(all, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(all.Links[0]));
                Assert.Equal(4, Names(f).Length);
                Assert.Equal(2, langs.CheckedItems.Count);
            }
        }

        [Fact]
        public void VideoButtonLeavesOutTvStations()
        {
            using (Form1 f = Start())
            {
                CheckBox video = Get<CheckBox>(f, "cVideo");

                video.Checked = false;
                Assert.Equal(new[] { "Harbour Radio", "Radio Lumiere", "Radio Zurich" }, Names(f));

                video.Checked = true;
                Assert.Equal(7, Names(f).Length);
            }
        }

        [Fact]
        public void ColumnClickSortsAndSecondClickReverses()
        {
            using (Form1 f = Start())
            {
                ListView list = Get<ListView>(f, "cList");

                Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("Radio Zurich", Names(f).First());
                Assert.Equal("down", list.Columns[2].ImageKey);

                Raise(list, "OnColumnClick", new ColumnClickEventArgs(2));
                Assert.Equal("Alpen Sport", Names(f).First());
                Assert.Equal("up", list.Columns[2].ImageKey);
                Assert.Equal(System.Drawing.Color.LightCyan, list.Items[0].BackColor);

                // Column 0 has no text: it sorts by country.
                Raise(list, "OnColumnClick", new ColumnClickEventArgs(0));
                Assert.Equal("UK", ((OnlineItem)list.Items[0].Tag).Country);
                Assert.Equal("", list.Columns[2].ImageKey);
            }
        }

        [Fact]
        public void ChoosingAStationPlaysIt()
        {
            using (Form1 f = Start())
            {
                AxWindowsMediaPlayer player = PlayStation(f, 2);

                Assert.Equal("http://example.com/tv/news-paris", player.URL);
                Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
                Assert.Equal(player.status, Get<Label>(f, "cStatus").Text);

                // The play thread hands the player over to the UI thread: while that thread is
                // busy, the player is left alone.
                Get<ListView>(f, "cList").Items[3].Selected = true;
                Thread.Sleep(2500);
                Assert.Equal("http://example.com/tv/news-paris", player.URL);
                Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
            }
        }

        [Fact]
        public void PlayButtonTogglesBetweenIdleImageAndLastStation()
        {
            using (Form1 f = Start())
            {
                AxWindowsMediaPlayer player = PlayStation(f, 0);
                string station = player.URL;
                CheckBox play = Get<CheckBox>(f, "cPlay");

                Raise(play, "OnClick", EventArgs.Empty);
                Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + "Def.png", player.URL);

                Raise(play, "OnClick", EventArgs.Empty);
                Assert.Equal(station, player.URL);
                Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
            }
        }

        [Fact]
        public void VolumeSliderUnmutesAndMuteButtonMutes()
        {
            using (Form1 f = Start())
            {
                AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(f, "axPlayer");
                CheckBox mute = Get<CheckBox>(f, "cMute");
                MB.Controls.ColorSlider volume = Get<MB.Controls.ColorSlider>(f, "cVolume");

                volume.Value = 30;
                Assert.Equal(30, player.settings.volume);
                Assert.False(mute.Checked);
                Assert.False(player.settings.mute);

                mute.Checked = true;
                Assert.True(player.settings.mute);
            }
        }

        [Fact]
        public void FullscreenLeavesOnEnterOrEscapeOnly()
        {
            using (Form1 f = Start())
            {
                AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(f, "axPlayer");
                System.Drawing.Rectangle normal = player.Bounds;

                Raise(Get<CheckBox>(f, "cFull"), "OnClick", EventArgs.Empty);
                Assert.True(player.fullScreen);
                Assert.Equal(f.ClientRectangle, player.Bounds);

                Raise(player, "OnKeyUp", new KeyEventArgs(Keys.Space));
                Assert.True(player.fullScreen);

                Raise(player, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Assert.False(player.fullScreen);
                Assert.Equal(normal, player.Bounds);
            }
        }

        [Fact]
        public void StatusLineFollowsThePlayerEvery500Ms()
        {
            using (Form1 f = Start())
            {
                AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(f, "axPlayer");
                Label status = Get<Label>(f, "cStatus");
                Assert.Equal("", status.Text);

                // A new URL alone raises no StatusChange: only the timer brings it to the status line.
                player.URL = "http://example.com/other";
                Pump(1000, () => status.Text != "");
                Assert.Equal(player.status, status.Text);
            }
        }

        [Fact]
        public void ClosingTheWindowStopsThePlayer()
        {
            Form1 f = Start();
            AxWindowsMediaPlayer player = Get<AxWindowsMediaPlayer>(f, "axPlayer");
            Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);

            f.Close();
            Assert.Equal(WMPPlayState.wmppsStopped, player.playState);
        }
    }
}
