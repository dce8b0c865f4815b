/*
 * Drives the main window through its private handlers by reflection to check edge cases of the
 * thumbnail row, the random wallpaper choice, the built-in sound list and picture insertion. Each
 * test starts from the empty data folder and fresh settings that TestData prepares, and builds
 * collections through the create dialog. It then reads private fields and collection file headers
 * to see the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PelvaDex.Tests
{
    public class FaultTests : TestData
    {
        [Fact]
        public void Wheel_scroll_bar_and_back_reach_both_ends_of_the_row()
        {
            // Twelve pictures are more than the row shows at once, so scrolling has room to move,
            // and each gets its own shade of red.
            for (int i = 0; i < 12; i++)
                Picture("p" + i.ToString("00") + ".jpg", 64, 48, Color.FromArgb(i * 20, 0, 0));
            Create("Test", Pictures);
            DevExpress.XtraEditors.HScrollBar bar = Get<DevExpress.XtraEditors.HScrollBar>(Form, "hScrollBar1");
            MinImage[] tiles = Get<MinImage[]>(Form, "Mi");

            // A positive delta is one wheel notch up, and at the start it must not take the bar
            // below 0.
            Call(Form, "panelControl1_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(0, bar.Value);
            // Ten notches down are enough to reach the end. With N tiles shown, the first tile
            // then holds index 12 - N and the last holds 11, the last picture.
            for (int i = 0; i < 10; i++)
                Call(Form, "panelControl1_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(12 - tiles.Length, tiles[0].Index);
            Assert.Equal(11, tiles.Last().Index);
            for (int i = 0; i < 10; i++)
                Call(Form, "panelControl1_MouseWheel", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Assert.Equal(0, bar.Value);
            Assert.Equal(0, tiles[0].Index);

            // The scroll bar's own end is one past a whole tile: Maximum - LargeChange + 1.
            int end = bar.Maximum - bar.LargeChange + 1;
            // The handler is called with the end position, and Value is then set to it, as a real
            // drag to the end would leave the bar.
            Call(Form, "hScrollBar1_Scroll", bar, new ScrollEventArgs(ScrollEventType.LargeIncrement, end));
            bar.Value = end;
            Assert.Equal(12 - tiles.Length, tiles[0].Index);
            for (int i = 0; i < 10; i++)
                Call(Form, "barButtonItem2_ItemClick", null, null);
            Assert.Equal(0, bar.Value);
            Assert.Equal(0, tiles[0].Index);
            Assert.Equal(tiles[0].BigImagePatch, Form.Img);
        }

        [Fact]
        public void Random_wallpaper_draws_every_slot_skips_deleted_ones_and_stops_when_none_is_left()
        {
            string red = Picture("a.jpg", 64, 48, Color.Red);
            string blue = Picture("b.jpg", 64, 48, Color.Blue);
            Create("Test", Pictures);

            HashSet<string> seen = new HashSet<string>();
            // The loop makes at most 50 draws and ends once both pictures have come up. With two
            // pictures, one of them going undrawn that long is very unlikely.
            for (int i = 0; i < 50 && seen.Count < 2; i++)
            {
                Call(Form, "WallpaperLoad");
                seen.Add(Get<string>(Form, "WallPaper"));
                Thread.Sleep(15);
            }
            // The set has no order, so it is sorted first, and a.jpg sorts before b.jpg in the
            // same folder.
            Assert.Equal(new[] { red, blue }, seen.OrderBy(p => p));

            // After slot 0 is deleted, the other picture moves to slot 0, and every later draw
            // must return it.
            string kept = Get<MinImage[]>(Form, "Mi")[1].BigImagePatch;
            Form.DeleteItem(0);
            Assert.Equal(kept, Get<MinImage[]>(Form, "Mi")[0].BigImagePatch);
            for (int i = 0; i < 5; i++)
            {
                Call(Form, "WallpaperLoad");
                Assert.Equal(kept, Get<string>(Form, "WallPaper"));
            }

            Form.DeleteItem(1);
            // OldWallpaper is cleared first, so any wallpaper change made by the draw would show
            // up in it.
            Form.OldWallpaper = "";
            Call(Form, "WallpaperLoad");
            Assert.Equal("", Form.OldWallpaper);
        }

        [Fact]
        public void Random_wallpaper_closes_a_collection_whose_data_file_is_missing()
        {
            Picture("a.jpg", 64, 48, Color.Red);
            // Two collections are built from the same picture, and then B's data file is deleted
            // while its index file stays.
            Create("B", Pictures);
            Create("A", Pictures);
            File.Delete(Path.Combine(Collections, "B.wmcol"));
            for (int i = 0; i < 20; i++)
            {
                Call(Form, "WallpaperLoad");
                Thread.Sleep(15);
            }
            // There is no assert here. Opening with FileShare.None throws if anything still holds
            // B's index file open, so the test passes only once the broken collection has been
            // closed.
            new FileStream(Path.Combine(Collections, "indexB.wmcol.wmindex"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void Sound_list_holds_the_two_built_in_sounds()
        {
            string sound = Path.Combine(Application.CommonAppDataPath, "Sound");
            if (Directory.Exists(sound)) Directory.Delete(sound, true);
            SoundControl control = new SoundControl();
            Call(control, "SoundControl_Load", null, EventArgs.Empty);
            CheckedListBoxControl list = Get<CheckedListBoxControl>(control, "checkedListBox1");
            Assert.Equal(new[] { "Sound1.wav", "Sound2.wav" }, list.Items.Cast<object>().Select(o => o.ToString()).OrderBy(n => n));
            control.Dispose();
        }

        [Fact]
        public void InsertImages_writes_into_the_collection_it_is_given()
        {
            Picture("a.jpg", 64, 48, Color.Red);
            Create("A", Pictures);
            Create("B", Pictures);
            string added = Picture("c.jpg", 64, 48, Color.Blue);
            // An unreadable file is skipped, from a list and from a folder alike.
            string bad = Path.Combine(Pictures, "bad.jpg");
            File.WriteAllText(bad, "not a picture");

            Form.InsertImages(new[] { bad, added }, "A.wmcol");

            // A had one picture. The unreadable file is skipped and c.jpg is added, so A holds 1 +
            // 1 = 2, while B keeps 1.
            Assert.Equal(2UL, Header("A.wmcol"));
            Assert.Equal(1UL, Header("B.wmcol"));
            Assert.Equal("A.wmcol", Form.CurrentGroup);
            Assert.Equal(added, Get<MinImage[]>(Form, "Mi")[1].BigImagePatch);
            // As "Добавить папку" after its dialog.
            Form.InsertImage(Pictures, SearchOption.TopDirectoryOnly, Form.CurrentGroup);
            Form.CurrentGroup = Form.CurrentGroup;
            // The folder now holds a.jpg, c.jpg and bad.jpg. The two readable files are added
            // again, so A holds 2 + 2 = 4.
            Assert.Equal(4UL, Header("A.wmcol"));
        }
    }
}
