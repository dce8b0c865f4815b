using System;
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
            Assert.Equal(15 * 60000, Get<Timer>(Form, "timerMin").Interval);

            Call(Form, "simpleButton4_Click", null, EventArgs.Empty);
            Assert.True(Settings.Default.TimerHourseEnable);
            Assert.False(Settings.Default.TimerMinEnable);
            Assert.Equal(2, Settings.Default.HourseValue);
            Assert.Equal(7200000, Get<Timer>(Form, "timerHourse").Interval);
        }

        [Fact]
        public void A_skin_chosen_in_the_gallery_is_kept()
        {
            Call(Form, "Gallery_ItemClick", null, new GalleryItemClickEventArgs(new GalleryItem { Caption = "Caramel" }));
            Assert.Equal("Caramel", Settings.Default.Theme);
            Assert.Equal("Caramel", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
        }

        [Fact]
        public void Autostart_writes_and_removes_the_Run_value()
        {
            CheckEdit autostart = Get<CheckEdit>(Form, "checkEdit20");
            autostart.Checked = true;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\"))
                Assert.Equal(Application.ExecutablePath, run.GetValue("WallPaperManager"));
            Assert.True(Settings.Default.AutoLoad);

            autostart.Checked = false;
            using (RegistryKey run = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\"))
                Assert.Null(run.GetValue("WallPaperManager"));
        }
    }
}
