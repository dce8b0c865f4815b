using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using PelvaDex.Properties;
using Xunit;

namespace PelvaDex.Tests
{
    public class CollectionTests : TestData
    {
        /// <summary>
        /// Reads the whole index as 8-byte slots, so a 24-byte file gives 3 and any trailing
        /// partial slot is dropped. FileShare.ReadWrite lets the open succeed while another handle
        /// still has the file open for writing.
        /// </summary>
        private static ulong[] Slots(string collection)
        {
            using (FileStream fs = new FileStream(Path.Combine(Collections, "index" + collection + ".wmindex"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                BinaryReader br = new BinaryReader(fs);
                return Enumerable.Range(0, (int)fs.Length / 8).Select(i => br.ReadUInt64()).ToArray();
            }
        }

        [Fact]
        public void Start_opens_the_last_collection_with_its_first_picture_also_from_the_tray()
        {
            Picture("a.jpg", 64, 48, Color.Red);
            Picture("b.jpg", 64, 48, Color.Blue);
            Create("One", Pictures);
            Create("Two", Pictures);
            Restart();
            // The same checks run twice: once for a normal start and once for a start that stays
            // in the tray.
            foreach (bool fromTray in new[] { false, true })
            {
                // As Program.Main: the collections are found while the window is still minimized.
                RibbonForm start = new RibbonForm();
                start.FindCollection();
                if (fromTray)
                {
                    // Still in the tray, "Настройки" brings the window up on the settings tab.
                    Call(start, "barButtonItem9_ItemClick", null, null);
                    Assert.True(start.Visible);
                    Assert.Same(Get<object>(start, "xtraTabPage2"), Get<DevExpress.XtraTab.XtraTabControl>(start, "xtraTabControl1").SelectedTabPage);
                }
                else
                {
                    start.Show();
                }
                // The current group must be the last .wmcol file in the order GetFiles lists them.
                Assert.Equal(Path.GetFileName(Directory.GetFiles(Collections, "*.wmcol").Last()), start.CurrentGroup);
                // Both created collections count, so the length is 2.
                Assert.Equal(2, start.ActiveCroup.Length);
                MinImage[] tiles = Get<MinImage[]>(start, "Mi");
                Assert.Equal(tiles[0].BigImagePatch, start.Img);
                Assert.NotNull(start.pictureEdit1.Image);
                foreach (string item in new[] { "barButtonItem3", "barSubItem1", "barButtonItem8", "barButtonItem1" })
                    Assert.True(Get<DevExpress.XtraBars.BarItem>(start, item).Enabled, item);
                start.CurrentGroup = "";
                start.Dispose();
            }
        }

        [Fact]
        public void Delete_removes_the_picture_shown_until_the_collection_is_empty()
        {
            // Red runs 0, 30 … 210, so every value stays within the 0..255 that FromArgb accepts.
            for (int i = 0; i < 8; i++)
                Picture("p" + i + ".jpg", 64, 48, Color.FromArgb(i * 30, 0, 0));
            Create("Test", Pictures);
            // After this click the first tile holds item 1, and the shown picture is that tile's.
            Call(Form, "barButtonItem7_ItemClick", null, null);
            Assert.Equal(Get<MinImage[]>(Form, "Mi")[0].BigImagePatch, Form.Img);
            Assert.Equal(1, Get<MinImage[]>(Form, "Mi")[0].Index);

            // Deleting keeps the index the same length: the removed item's slot, 1 here, becomes 0
            // and the header count drops from 8 to 7.
            Call(Form, "barButtonItem3_ItemClick", null, null);
            Assert.Equal(7UL, Header("Test.wmcol"));
            Assert.Equal(0UL, Slots("Test.wmcol")[1]);
            // Seven more deletes empty the collection; after each one the header count and the
            // number of non-zero slots must agree, 6 down to 0.
            for (int i = 0; i < 7; i++)
            {
                Assert.Equal(Get<MinImage[]>(Form, "Mi")[0].BigImagePatch, Form.Img);
                Call(Form, "barButtonItem3_ItemClick", null, null);
                Assert.Equal((ulong)(6 - i), Header("Test.wmcol"));
                Assert.Equal(6 - i, Slots("Test.wmcol").Count(slot => slot != 0));
            }
            // Once nothing is left, no picture is shown and both buttons that act on the shown
            // picture are disabled.
            Assert.Null(Form.pictureEdit1.Image);
            Assert.Equal("", Form.Img);
            Assert.False(Get<DevExpress.XtraBars.BarItem>(Form, "barButtonItem3").Enabled);
            Assert.False(Get<DevExpress.XtraBars.BarItem>(Form, "barButtonItem14").Enabled);
        }

        [Fact]
        public void Create_takes_the_pictures_that_pass_the_filter_with_whole_thumbnails()
        {
            // With the width filter at 640, the three 800-wide pictures pass, the 320-wide one is
            // dropped, and with GifLoad off the GIF is dropped too, so 3 of 5 remain.
            Settings.Default.FilterWidthEnable = true;
            Settings.Default.FilterWidth = 640;
            Settings.Default.GifLoad = false;
            string red = Picture("red.jpg", 800, 600, Color.Red);
            string green = Picture("green.bmp", 800, 600, Color.Lime);
            string blue = Picture("blue.png", 800, 600, Color.Blue);
            Picture("small.jpg", 320, 200, Color.Red);
            Picture("off.gif", 800, 600, Color.Red);

            Create("Test", Pictures);

            Assert.Equal("Test.wmcol", Form.CurrentGroup);
            Assert.Equal(3UL, Header("Test.wmcol"));
            // One 8-byte slot per picture: 3 × 8 = 24 bytes.
            Assert.Equal(3 * 8, new FileInfo(Path.Combine(Collections, "indexTest.wmcol.wmindex")).Length);
            MinImage[] tiles = Get<MinImage[]>(Form, "Mi");
            Assert.Equal(new[] { red, green, blue }, tiles.Take(3).Select(t => t.BigImagePatch));
            Assert.Equal(new[] { 0, 1, 2 }, tiles.Take(3).Select(t => t.Index));
            // The lowest row of each thumbnail still has the picture's colour.
            Color[] bottom = tiles.Take(3).Select(t => ((Bitmap)t.pictureEdit1.Image).GetPixel(50, 98)).ToArray();
            // Thresholds instead of exact colours, because JPEG compression and scaling shift the
            // values.
            Assert.True(bottom[0].R > 200 && bottom[0].G < 60, bottom[0].ToString());
            Assert.True(bottom[1].G > 200 && bottom[1].R < 60, bottom[1].ToString());
            Assert.True(bottom[2].B > 200 && bottom[2].R < 60, bottom[2].ToString());
        }

        [Fact]
        public void Tile_click_shows_the_picture_and_a_missing_file_raises_ErrorImage()
        {
            Picture("a.jpg", 64, 48, Color.Red);
            Picture("b.jpg", 64, 48, Color.Blue);
            Create("Test", Pictures);
            MinImage[] tiles = Get<MinImage[]>(Form, "Mi");

            Call(tiles[1], "pictureEdit1_Click", null, EventArgs.Empty);
            Assert.Equal(tiles[1].BigImagePatch, Form.Img);
            Assert.Equal(1, Form.Index);
            // The full 64×48 picture is shown, not the tile's thumbnail.
            Assert.Equal(new Size(64, 48), Form.pictureEdit1.Image.Size);

            // A tile whose file is gone must raise ErrorImage and leave the picture shown before
            // it in place.
            File.Delete(tiles[0].BigImagePatch);
            Call(tiles[0], "pictureEdit1_Click", null, EventArgs.Empty);
            Assert.Equal(1, Form.ErrorImage);
            Assert.Equal(tiles[1].BigImagePatch, Form.Img);
        }

        [Fact]
        public void Properties_rename_the_collection_and_set_a_longer_monitored_folder()
        {
            string[] pictures = { Picture("a.jpg", 64, 48, Color.Red), Picture("b.jpg", 64, 48, Color.Blue), Picture("c.jpg", 64, 48, Color.Lime) };
            // The full longer path must come back unchanged when the collection is read again at
            // 279.
            string watch = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wm-watched-folder-with-a-longer-path")).FullName;
            Create("Old", Pictures);
            Collections tile = Form.Coll;

            ColProp prop = new ColProp(tile);
            Get<TextEdit>(prop, "textEdit1").Text = "New";
            Get<CheckEdit>(prop, "checkEdit2").Checked = true;
            Get<TextEdit>(prop, "textEdit2").Text = watch;
            Call(prop, "simpleButton1_Click", null, EventArgs.Empty);

            Assert.False(File.Exists(Path.Combine(Collections, "Old.wmcol")));
            Assert.Equal("New.wmcol", tile.Name);
            Assert.Equal(new[] { "New.wmcol" }, Form.ActiveCroup);
            // A new Collections instance reads the collection from disk, so this checks what was
            // saved and not the tile's state in memory.
            Collections reloaded = new Collections("New.wmcol", DateTime.Now, Form);
            Assert.True(reloaded.Monitoring);
            Assert.Equal(watch, reloaded.FolderMonitoring);
            Assert.Equal(3, reloaded.CountItems);
            Restart();
            Assert.Equal("New.wmcol", Form.CurrentGroup);
            // Sorted because the order of the tiles after a restart is not what is being checked.
            Assert.Equal(pictures, Get<MinImage[]>(Form, "Mi").Take(3).Select(t => t.BigImagePatch).OrderBy(p => p));
        }

        [Fact]
        public void About_shows_the_assembly_attributes()
        {
            AboutBox box = new AboutBox();
            Assert.Equal("Wallpaper Manager", Get<LabelControl>(box, "labelControl1").Text);
            Assert.Equal("Версия 1.0.0.0", Get<LabelControl>(box, "labelControl2").Text);
            box.Dispose();
        }
    }
}
