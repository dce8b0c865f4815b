/*
 * Checks the sound picker control. A checked sound must survive a restart and be the one played,
 * the random-play check box must take effect with one click, and a sound already in the sound
 * folder must be added without being copied.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PelvaDex.Properties;
using Xunit;

namespace PelvaDex.Tests
{
    public class SoundTests : TestData
    {
        private static readonly string Sounds = Path.Combine(Application.CommonAppDataPath, "Sound");

        /// <summary>
        /// The control is never placed on a shown form, so its load handler is called directly to
        /// fill the list.
        /// </summary>
        private static SoundControl Load()
        {
            SoundControl control = new SoundControl();
            Call(control, "SoundControl_Load", null, EventArgs.Empty);
            return control;
        }

        [Fact]
        public void After_a_start_the_checked_sound_is_played()
        {
            if (Directory.Exists(Sounds)) Directory.Delete(Sounds, true);
            SoundControl before = Load();
            CheckedListBoxControl list = Get<CheckedListBoxControl>(before, "checkedListBox1");
            list.SetItemChecked(list.Items.IndexOf("Sound2.wav"), true);
            // Disposing ends the first run, and the next Load stands for a program start.
            before.Dispose();
            string chosen = Path.Combine(Sounds, "Sound2.wav");
            // The access time is set back, so a read of the file during play shows up as a later
            // year.
            File.SetLastAccessTime(chosen, new DateTime(2000, 1, 1));

            SoundControl control = Load();
            control.SoundPlay();
            control.Dispose();
            Assert.True(File.GetLastAccessTime(chosen).Year > 2000);
        }

        [Fact]
        public void One_click_on_random_turns_random_play_on_after_the_list_is_read_again()
        {
            SoundControl control = Load();
            // The list is read again before the single click on the random box.
            Call(control, "FindSound");
            CheckEdit random = Get<CheckEdit>(control, "checkEdit1");
            Call(random, "OnClick", EventArgs.Empty);
            Assert.True(Settings.Default.RandomSoundPlay);
            Assert.True(random.Checked);
            control.Dispose();
        }

        [Fact]
        public void An_empty_folder_loads_and_a_sound_already_in_it_is_added_without_a_copy()
        {
            if (Directory.Exists(Sounds)) Directory.Delete(Sounds, true);
            Directory.CreateDirectory(Sounds);
            SoundControl control = Load();
            CheckedListBoxControl list = Get<CheckedListBoxControl>(control, "checkedListBox1");
            Assert.Empty(list.Items);

            string own = Path.Combine(Sounds, "Own.wav");
            // A three-byte file already sits in the folder, and choosing it must leave those bytes
            // exactly as written.
            File.WriteAllBytes(own, new byte[] { 1, 2, 3 });
            Get<Vista_Api.OpenFileDialog>(control, "FD").FileName = own;
            Call(control, "FD_FileOk", null, new System.ComponentModel.CancelEventArgs());
            Assert.Equal("Own.wav", list.Items[0].ToString());
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(own));
            control.Dispose();
        }

        [Fact]
        public void After_a_start_with_sound_off_one_click_on_random_enables_play()
        {
            Settings.Default.SoundPlay = false;
            SoundControl control = Load();
            Call(Get<CheckEdit>(control, "checkEdit1"), "OnClick", EventArgs.Empty);
            // The play button becomes enabled after that one click, even though sound was off at
            // the start.
            Assert.True(Get<SimpleButton>(control, "simpleButton1").Enabled);
            control.Dispose();
        }
    }
}
