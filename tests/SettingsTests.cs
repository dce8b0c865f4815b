/*
 * Checks the main window's settings controls through their private handlers: the timer mode
 * buttons and check boxes, a stored interval that is out of range, returning to the previous
 * wallpaper, closing to the tray, the skin choice and the autostart registry value. Each test
 * reads back Settings.Default, the private timers or the per-user Run key.
 */
using System;
using System.Drawing;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using PelvaDex.Properties;
using Xunit;

namespace PelvaDex.Tests
{
    public class SettingsTests : TestData
    {
        [Fact]
        public void Timer_buttons_switch_the_timer_mode_and_interval()
        {
            Settings.Default.TimerHourseEnable = true;
            Call(Form, "simpleButton1_Click", null, EventArgs.Empty);
            Assert.True(Settings.Default.TimerMinEnable);
            Assert.False(Settings.Default.TimerHourseEnable);
            // 15 minutes in milliseconds: 15 × 60000 = 900000.
            Assert.Equal(15 * 60000, Get<Timer>(Form, "timerMin").Interval);

            Call(Form, "simpleButton4_Click", null, EventArgs.Empty);
            Assert.True(Settings.Default.TimerHourseEnable);
            Assert.False(Settings.Default.TimerMinEnable);
            Assert.Equal(2, Settings.Default.HourseValue);
            // Two hours in milliseconds: 2 × 3600000 = 7200000.
            Assert.Equal(7200000, Get<Timer>(Form, "timerHourse").Interval);
        }

        [Fact]
        public void An_invalid_stored_hour_interval_falls_back_to_one_hour()
        {
            // The value is stored in milliseconds. 0 is out of range, and building the window
            // through Create replaces it with one hour, 3600000.
            Settings.Default.TimerHourseValue = 0;
            Picture("a.jpg", 64, 48, Color.Red);
            Create("Test", Pictures);
            Assert.Equal(3600000, Settings.Default.TimerHourseValue);
            Assert.Equal(3600000, Get<Timer>(Form, "timerHourse").Interval);
        }

        [Fact]
        public void Minute_and_hour_check_boxes_start_and_stop_their_timers()
        {
            CheckEdit minutes = Get<CheckEdit>(Form, "checkEdit13");
            CheckEdit hours = Get<CheckEdit>(Form, "checkEdit14");
            Timer timerMin = Get<Timer>(Form, "timerMin");
            Timer timerHourse = Get<Timer>(Form, "timerHourse");
            Form.Show();
            Call(Form, "barButtonItem9_ItemClick", null, null);

            // Checking one box starts its own timer and stops the other, and unchecking hours
            // stops its timer.
            minutes.Checked = true;
            Assert.True(timerMin.Enabled);
            Assert.False(timerHourse.Enabled);
            hours.Checked = true;
            Assert.True(timerHourse.Enabled);
            Assert.False(timerMin.Enabled);
            hours.Checked = false;
            Assert.False(timerHourse.Enabled);
        }

        [Fact]
        public void Return_wallpaper_swaps_the_current_and_the_previous_one_each_time()
        {
            Picture("a.jpg", 64, 48, Color.Red);
            Picture("b.jpg", 64, 48, Color.Blue);
            Create("Test", Pictures);
            Call(Form, "WallpaperLoad");
            string first = Get<string>(Form, "WallPaper");
            // Draws are repeated, at most 50 times, until the wallpaper differs from the first, so
            // there is a previous one to return to.
            for (int i = 0; i < 50 && Get<string>(Form, "WallPaper") == first; i++)
            {
                Thread.Sleep(15);
                Call(Form, "WallpaperLoad");
            }
            string second = Get<string>(Form, "WallPaper");
            Assert.NotEqual(first, second);

            // Each click on the return item swaps the current and previous wallpapers. The
            // wallpaper goes to first, then second, then first again, while OldWallpaper holds the
            // other one.
            foreach (string now in new[] { first, second, first })
            {
                Call(Form, "barButtonItem16_ItemClick", null, null);
                Assert.Equal(now, Get<string>(Form, "WallPaper"));
                Assert.Equal(now == first ? second : first, Form.OldWallpaper);
            }
        }

        [Fact]
        public void Closing_goes_to_the_tray_and_Exit_is_not_called_again_from_its_own_close()
        {
            // Another window that refuses to close shows whether Application.Exit is called.
            bool exitCalled = false;
            Form other = new Form();
            other.FormClosing += (s, e) => { exitCalled = true; e.Cancel = true; };
            other.Show();
            FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
            // Closing for an Exit call must not call Application.Exit again, which would reach the
            // other window's handler, and it must not cancel the close.
            Call(Form, "RibbonForm_FormClosing", Form, exit);
            other.Dispose();
            Assert.False(exitCalled);
            Assert.False(exit.Cancel);

            // A user close is cancelled, so the window stays alive for the tray.
            FormClosingEventArgs user = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Call(Form, "RibbonForm_FormClosing", Form, user);
            Assert.True(user.Cancel);
        }

        [Fact]
        public void A_skin_chosen_in_the_gallery_is_kept()
        {
            Call(Form, "Gallery_ItemClick", null, new GalleryItemClickEventArgs(new GalleryItem { Caption = "Caramel" }));
            // The skin name is both saved in settings and applied to the default look and feel.
            Assert.Equal("Caramel", Settings.Default.Theme);
            Assert.Equal("Caramel", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
        }

        [Fact]
        public void Autostart_writes_and_removes_the_Run_value()
        {
            CheckEdit autostart = Get<CheckEdit>(Form, "checkEdit20");
            autostart.Checked = true;
            // The value holds the program's executable path while autostart is on, and it is gone
            // once autostart is turned off.
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\"))
                Assert.Equal(Application.ExecutablePath, run.GetValue("WallPaperManager"));
            Assert.True(Settings.Default.AutoLoad);

            autostart.Checked = false;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\"))
                Assert.Null(run.GetValue("WallPaperManager"));
        }
    }
}
