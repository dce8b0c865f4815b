/*
 * Runs the main window of a wallpaper manager that keeps picture collections as pairs of binary
 * files in the Collections folder under the common application data path. The data file holds a
 * header and then one record per picture: name, full path, size text and a JPEG thumbnail, each
 * preceded by an 8-byte length. The index file holds one 8-byte record offset per picture, and an
 * offset of 0 marks a deleted picture. Setting CurrentGroup opens both files into the shared
 * FS/IFS streams and rebuilds the tile row; ReadCollecton, WriteItem and DeleteItem work on those
 * streams, so a collection must be opened first, and assigning CurrentGroup to itself is how the
 * view refreshes after a change. Wallpaper is set by converting a picture to one BMP file, writing
 * the desktop registry values and calling SystemParametersInfo; timers, the tray icon and a button
 * pick a random picture from a random listed collection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraTab;
using PelvaDex.Properties;
using System.IO;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Diagnostics;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using Vista_Api;

namespace PelvaDex
{
    public class RibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Поля
        /// <summary>
        /// Index stream of the open collection. Slot i is the 8 bytes at offset i·8 and holds the
        /// data-file offset of picture i, or 0 if that picture was deleted. The CurrentGroup setter
        /// opens and closes it together with FS.
        /// </summary>
        private FileStream IFS;
        /// <summary>
        /// Reader over IFS. ReadCollecton and the fallback branch of WallpaperLoad read slots
        /// through it.
        /// </summary>
        private BinaryReader IBR;
        /// <summary>
        /// Data stream of the open collection. Its first 8 bytes hold the live picture count;
        /// WriteItem and DeleteItem rewrite that count in place.
        /// </summary>
        private FileStream FS;
        /// <summary>
        /// Reader over FS. ReadCollecton and the fallback branch of WallpaperLoad use it to read
        /// headers and records.
        /// </summary>
        private BinaryReader BR;
        /// <summary>
        /// Thumbnail tiles of the bottom panel. The constructor creates four empty slots, and
        /// MainForm_Resize resizes the array to as many 126-pixel tiles as fit and fills the empty
        /// slots. ReadCollecton writes into them in order.
        /// </summary>
        private MinImage[] Mi;
        /// <summary>
        /// Path of the picture that WallpaperLoad last picked, or the one the restore button
        /// swapped in. It starts empty.
        /// </summary>
        private string WallPaper = "";
        /// <summary>
        /// Dialog for adding one file. Its FileOk handler writes the chosen file into the open
        /// collection.
        /// </summary>
        private Vista_Api.OpenFileDialog VistaOpenFile;
        /// <summary>
        /// File names of all collections added to the list, one appended per ShowCollection call.
        /// Deleting a collection sets its entry to null and keeps the length. WallpaperLoad picks a
        /// random entry from this array.
        /// </summary>
        public string[] ActiveCroup;
        private string _OldWallpaper;    
        #endregion
        /// <summary>
        /// File name of the open collection, including its extension, or "" when none is open.
        /// </summary>
        private string _CurrentGroup;
        /// <summary>
        /// Setting this opens the named collection, or closes the current one when the value is "".
        /// It rebuilds the tiles and enables or disables the buttons that need an open collection.
        /// Most code that changes a collection assigns this property to itself afterwards, which
        /// rereads both files from the start.
        /// </summary>
        public string CurrentGroup
        {
            //Активная группа
            get { return _CurrentGroup; }
            set
            {
                // Reset first so the page that is rebuilt below begins at the first slot.
                hScrollBar1.Value = 0;
                _CurrentGroup = value;
                if (CurrentGroup != "")
                {
                    // All four objects are created together, so one check on IFS covers them. They
                    // are closed before reopening so the same files can be opened again with
                    // read/write access.
                    if (IFS != null)
                    {
                        IFS.Close();
                        IFS.Dispose();
                        FS.Close();
                        FS.Dispose();
                        IBR.Close();
                        BR.Close();
                    }
                    // FileMode.Open throws if either file is missing, and nothing in this setter
                    // catches that. Both files are opened for read/write because WriteItem and
                    // DeleteItem write through these same streams.
                    IFS = new FileStream(Application.CommonAppDataPath + "\\Collections\\index" + CurrentGroup + ".wmindex", FileMode.Open, FileAccess.ReadWrite);
                    IBR = new BinaryReader(IFS);
                    FS = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + CurrentGroup, FileMode.Open, FileAccess.ReadWrite);
                    BR = new BinaryReader(FS);
                    // Old tile images and paths are cleared first so that tiles past the end of a
                    // short collection do not show pictures from the previous collection.
                    for (int i = 0; i < Mi.Length; i++)
                    {
                        if (Mi[i] != null)
                        {
                            Mi[i].pictureEdit1.Image = null;
                            Mi[i].BigImagePatch = "";
                            Mi[i].groupControl1.Text = null;
                        }
                    }

                    // Any failure here is swallowed, for example a collection with no items, where
                    // Mi[0].BigImagePatch is empty and new Bitmap throws. In that case no picture is
                    // shown and the buttons below stay as they were.
                    try
                    {
                        MainForm_Resize(null, null);
                        // Drops the last six characters, the ".wmcol" extension that
                        // FindCollection searches for; for example "Nature.wmcol" gives the
                        // caption "Nature".
                        navBarGroup2.Caption = CurrentGroup.Remove(CurrentGroup.Length - 6, 6);
                        // The preview shows the full-size file behind the first tile, which
                        // MainForm_Resize has just filled through the scroll handler.
                        pictureEdit1.Image = new Bitmap(Mi[0].BigImagePatch);
                        Img = Mi[0].BigImagePatch;
                        Index = Mi[0].Index;
                        barStaticItem2.Caption = Img;
                        hScrollBar1.Enabled = true;
                        barButtonItem2.Enabled = true;
                        barButtonItem7.Enabled = true;
                        barSubItem1.Enabled = true;
                        barButtonItem8.Enabled = true;
                        barButtonItem1.Enabled = true;
                    }
                    catch (Exception)
                    {
                        pictureEdit1.Image = null;
                        Img = "";
                    }
                }
                else
                {
                    // With no open collection, navigation, adding, deletion and the properties
                    // button are switched off. Setting Img to "" switches off the preview buttons
                    // as well.
                    navBarGroup2.Caption = "Нет активной группы";
                    if (IFS != null)
                    {
                        IFS.Close();
                        IFS.Dispose();
                        FS.Close();
                        FS.Dispose();
                        IBR.Close();
                        BR.Close();
                    }                
                    barButtonItem2.Enabled = false;
                    barButtonItem7.Enabled = false;
                    hScrollBar1.Enabled = false;
                    Img = "";
                    barSubItem1.Enabled = false;
                    barButtonItem8.Enabled = false;
                    barButtonItem1.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Path of the wallpaper shown before the current one. Setting it to "" disables the
        /// restore button barButtonItem16; any other value enables it.
        /// </summary>
        public string OldWallpaper
        {
            get { return _OldWallpaper; }
            set
            {
                _OldWallpaper = value;
                if (_OldWallpaper == "")
                {
                    barButtonItem16.Enabled = false;
                    return;
                }
                barButtonItem16.Enabled = true;

            }
        }
        /// <summary>
        /// Backing field for the number of collections in the list.
        /// </summary>
        private int _CountCollections;
        /// <summary>
        /// Setting the count turns the random-wallpaper button and the timers on or off. The timers
        /// are set up only when the count becomes exactly 1, so adding the second or a later
        /// collection leaves them as they are. At 0 both timers stop.
        /// </summary>
        private int CountCollections
        {
            set
            {
                _CountCollections = value;
                if (CountCollections != 0)
                {
                    barButtonItem15.Enabled = true;
                   
                    if (CountCollections == 1)
                    {
                        // Each timer is enabled or not from its own setting;
                        // Default_PropertyChanged keeps the minute and hour modes from both being
                        // on.
                        timerMin.Enabled = Settings.Default.TimerMinEnable;
                        timerHourse.Enabled = Settings.Default.TimerHourseEnable;
                        try
                        {
                            timerHourse.Interval = Settings.Default.TimerHourseValue;
                            // The minute setting is stored in minutes and the hour setting in
                            // milliseconds; for example 15 minutes gives 15·60000 = 900000 ms. A
                            // WinForms Timer throws ArgumentOutOfRangeException for an interval
                            // below 1, so a stored 0 ends up in the catch.
                            timerMin.Interval = Settings.Default.TimerMinValue * 60000;
                        }
                        catch (Exception)
                        {
                            Settings.Default.TimerHourseValue = 3600000;
                            Settings.Default.TimerMinValue = 1;
                            // In the fallback the hour value is set to one hour, in milliseconds.
                            timerHourse.Interval = Settings.Default.TimerHourseValue;
                            timerMin.Interval = Settings.Default.TimerMinValue * 60000;
                        }
                        if (timerMin.Enabled)
                        {
                            timerMin.Start();
                        }
                        if (timerHourse.Enabled)
                        {
                            timerHourse.Start();
                        }
                        
                    }
                   
                }
                else
                {
                    barButtonItem15.Enabled = false;
                    timerHourse.Stop();
                    timerMin.Stop();
                }
            }
            get
            {
                return _CountCollections;
            }
        }    
        /// <summary>
        /// Live picture count read from the header by ReadCollecton. It sets the scroll range.
        /// </summary>
        private int CountItems;
        /// <summary>
        /// Header flags read by ReadCollecton. This code only stores them.
        /// </summary>
        private bool ColActive;
        private bool Monitoring;
        private bool MonitoringPodpapki;
        /// <summary>
        /// Cancel flag for the import loops in CreateCollection, InsertImage and InsertImages. Each
        /// loop stops once it sees the flag true and resets it to false when done.
        /// </summary>
        public bool Stop;
        /// <summary>
        /// Lists every *.wmcol file in the Collections folder and opens the last one found.
        /// GetFiles throws when the folder does not exist, and the catch then creates the folder
        /// and leaves the window with no open collection. An exception from ShowCollection also
        /// lands in that catch.
        /// </summary>
        public void FindCollection()
        {
            try
            {
                string[] Col = Directory.GetFiles(Application.CommonAppDataPath + "\\Collections\\", "*.wmcol", SearchOption.TopDirectoryOnly);

                if (Col.Length != 0)
                {
                    FileInfo FI;
                    foreach (string CurrentCol in Col)
                    {
                        FI = new FileInfo(CurrentCol);
                        // Raised before the comparison, so after the n-th file the count is n and
                        // equals Col.Length only on the last file. At 1 the setter starts the
                        // timers.
                        this.CountCollections++;
                        // The last collection found is opened automatically.
                        if (this.CountCollections == Col.Length)
                        {
                            ShowCollection(FI.Name, FI.CreationTime, true);
                        }
                        else
                        {
                            ShowCollection(FI.Name, FI.CreationTime, false);
                        }
                    }
                   
                }
                else
                {
                    this.CurrentGroup = "";
                    this.CountCollections = 0;

                }

            }
            catch (Exception)
            {
                Directory.CreateDirectory(Application.CommonAppDataPath + "\\Collections\\");
                this.CurrentGroup = "";
                this.CountCollections = 0;
            }
        }
        /// <summary>
        /// Adds one list entry for a collection file and records its name in ActiveCroup. The
        /// entry's Name is the file name, so it can be found later through
        /// ControlContainer.Controls[name], as deletion and InsertImages do.
        /// </summary>
        private void ShowCollection(string Name, DateTime DateCreate,bool Show)
        {
            Collections Coll = new Collections(Name, DateCreate, this);
            Coll.Dock = DockStyle.Top;
            Coll.Name = Name;
            navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            navBarGroup2.ControlContainer.Controls.Add(Coll);
            // The group grows to fit all entries plus 4 pixels; for example, with three entries 58
            // pixels high it becomes 3·58 + 4 = 178.
            navBarGroup2.GroupClientHeight = Coll.Height * navBarGroup2.ControlContainer.Controls.Count+4;
            // ActiveCroup must not be null, because its Length is read here; the constructor sets
            // it to an empty array. Array.Resize puts the names into a new array one longer.
            Array.Resize(ref ActiveCroup, ActiveCroup.Length + 1);
            ActiveCroup[ActiveCroup.Length - 1] = Name;
            if (Show)
            {
                // Runs the entry's own button handler, as a click on it would.
                Coll.simpleButton1_Click(null,null);
            }
        }
        #region Главная форма
        public RibbonForm()
        {
            // All control fields are created here, so every later step of the constructor depends
            // on this call coming first.
            InitializeComponent();
            notifyIcon1.Text ="WallpaperManager "+ "\r" + " Левый клик (сменить обои) Правый клик (Меню)";
            try
            {
                // Minutes are converted to milliseconds, while the hour setting is already in
                // milliseconds. Values the Timer rejects fall back to 1 minute and 1 hour.
                timerMin.Interval = Settings.Default.TimerMinValue * 60000;
                timerHourse.Interval = Settings.Default.TimerHourseValue;
            }
            catch (Exception)
            {
                Settings.Default.TimerMinValue = 1;
                timerMin.Interval = 60000;
                timerHourse.Interval = 3600000;
            }
            // The dialog is kept for the life of the form and reused on each click of the add-file
            // button.
            VistaOpenFile = new Vista_Api.OpenFileDialog();
            VistaOpenFile.FileOk += VistaOpenFile_FileOk;
             timerMin.Enabled = Settings.Default.TimerMinEnable;
             InitSkinGallery();
             // The CurrentGroup setter iterates this array, so it has to exist before any
             // collection is opened.
             Mi = new MinImage[4];
             // Every change to a setting, including one pushed by a bound check box, is routed
             // through Default_PropertyChanged.
             Settings.Default.PropertyChanged += Default_PropertyChanged;
             // Starts empty so ShowCollection can read its Length and grow it.
             ActiveCroup = new string[0];

             // The panel's wheel event is attached here, so the tile row scrolls while the pointer
             // is over it.
             panelControl1.MouseWheel +=new MouseEventHandler(panelControl1_MouseWheel);
        }

        /// <summary>
        /// One wheel notch moves the scroll bar by one tile, 128 pixels. The handler is called
        /// before the Value change so that ReadCollecton reads from the target offset. As with the
        /// scroll bar itself, the last value is Maximum − LargeChange + 1.
        /// </summary>
        void panelControl1_MouseWheel(object sender, MouseEventArgs e)
        {
           
            // A positive Delta is a turn away from the user and steps one tile back. For example,
            // from Value 384 the handler reads from slot 2 and then Value becomes 256.
            if (e.Delta > 0 && hScrollBar1.Value - 128 >= hScrollBar1.Minimum)
            {

                ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.SmallDecrement, hScrollBar1.Value - 128);
                 hScrollBar1_Scroll(null,sc);
                 // Value is set after the handler has run. Past either end the wheel does nothing.
                 hScrollBar1.Value -= 128;
            }
            // A negative Delta steps one tile forward, up to the last value that the scroll bar
            // can reach.
            if (e.Delta < 0 && hScrollBar1.Value + 128 <= hScrollBar1.Maximum - hScrollBar1.LargeChange + 1)
            {
                ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.SmallIncrement, hScrollBar1.Value + 128);
                hScrollBar1_Scroll(null, sc);
                hScrollBar1.Value += 128;
            }
        }
        /// <summary>
        /// Keeps the three timer modes (minutes, hours, days) mutually exclusive. When one is
        /// turned on, the other two check boxes are cleared, and through their data bindings this
        /// also clears the matching settings. The minute and hour timers follow their settings.
        /// Every change is saved at once.
        /// </summary>
        void Default_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // When a check box is cleared here, its binding writes false into the setting and this
            // handler runs again for that setting; the false branch clears no other box, so the
            // chain stops after one more call.
            switch (e.PropertyName)
            {
                case "TimerHourseEnable":
                    {
                        // The hour timer follows its setting. The day mode has no timer here; only
                        // its check box takes part in the exclusion.
                        timerHourse.Enabled = Settings.Default.TimerHourseEnable;
                        if (Settings.Default.TimerHourseEnable)
                        {

                            checkEdit13.Checked = false;
                            checkEdit15.Checked = false;
                        }
                        break;

                    }
                case "TimerMinEnable":
                    {
                        timerMin.Enabled = Settings.Default.TimerMinEnable;
                        if (Settings.Default.TimerMinEnable)
                        {

                            checkEdit14.Checked = false;
                            checkEdit15.Checked = false;

                        }
                        break;
                    }
                case "TimerDayEnable":
                    {
                        if (Settings.Default.TimerDayEnable)
                        {

                            checkEdit13.Checked = false;
                            checkEdit14.Checked = false;
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // Saved after every change, including names that are not listed here.
            Settings.Default.Save();
        }
        
        /// <summary>
        /// Applies the start-up settings: the Run registry entry, hidden or normal start, reopening
        /// of the collection, and the first-run window.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The HKCU Run key is written or cleaned each time the form loads, so the Windows
            // start-up entry follows the AutoLoad setting.
            RegistryKey CurrentUser = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\", true);
            if (Settings.Default.AutoLoad == true)
            {
                CurrentUser.SetValue("WallPaperManager", Application.ExecutablePath);
            }
            else
            {
                try
                {
                    // RegistryKey.DeleteValue throws when the value is absent; that case is
                    // ignored.
                    CurrentUser.DeleteValue("WallPaperManager");
                }
                catch (Exception)
                {
                }
            }
            CurrentUser.Close();
            // The form starts minimized from InitializeComponent. Switching to Normal raises
            // Resize, which shows the window and builds the tiles.
            if (Settings.Default.LoadHide == false)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                Hide();
                this.ShowIcon = false;
            }
            // The collection opened while the window was still minimized had no tiles; it is
            // opened again so that its first picture, path and buttons come with them.
            CurrentGroup = CurrentGroup;
                      
            // Passing -1 for both sizes asks Windows to trim the process working set, giving back
            // memory used during start-up.
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            // StartValue counts launches, so 0 means first run: the window is shown maximized and
            // the create-collection form opens over it.
            if (Settings.Default.StartValue == 0)
            {
                Visible = true;
                WindowState = FormWindowState.Maximized;               
                CreateCollectionForm create = new CreateCollectionForm(this);
                create.Show(this);
                
            }
            Settings.Default.StartValue += 1;
        }
        #endregion
        #region Работа к коллекцией и изображениями.
        //Чтение коллекции
        public void ReadCollecton(string Collection, int IndexStart, int IndexStop)
        {
            // Fills the tiles with the pictures in index slots IndexStart to IndexStop − 1 of the
            // collection open in FS and IFS. The string argument does not choose the file. It
            // returns without reading when no collection is open.
            if (IndexStart > IndexStop)
            {
                MessageBox.Show("Начальный индекс не может быть больше конечного", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (FS == null)
            {
                return;
            }
            // The header is reread on each call: five 8-byte values (picture count, active flag,
            // monitoring flag, subfolder flag, length of the source folder path) and then that
            // many path bytes, which are skipped.
            FS.Position = 0;
            // WriteItem and DeleteItem keep this count in step, so it counts live pictures and not
            // index slots.
            CountItems = Convert.ToInt32(BR.ReadUInt64());
            ColActive =Convert.ToBoolean( BR.ReadUInt64());
            Monitoring = Convert.ToBoolean(BR.ReadUInt64());
            MonitoringPodpapki = Convert.ToBoolean(BR.ReadUInt64());
            int PatchLenh = Convert.ToInt32(BR.ReadUInt64());
            BR.ReadBytes(PatchLenh);
            // The scroll range is 128 pixels per item, plus LargeChange, minus the Mi.Length tiles
            // of the row, so that its end reads the page that starts at CountItems − Mi.Length.
            // For example, 20 items in 6 tiles with LargeChange 512 give 20·128 + 512 − 768 =
            // 2304. The range never goes below 0.
            hScrollBar1.Maximum = Math.Max(0, CountItems * 128 + hScrollBar1.LargeChange - Mi.Length * 128);
            int StartIndex;
            int StopIndex=IndexStop;
            // A negative start is treated as slot 0.
            if (IndexStart < 0)
            {
                StartIndex = 0;
            }
            else
            {
                StartIndex = IndexStart;
            }
            // Number of tiles filled so far. It grows only for live pictures, so deleted slots
            // leave no gap between tiles.
            int j = 0;
            string BigPatchImage ="";
            // For example, scroll value 256 with 6 tiles gives a start of 2 and a stop of 8, so
            // slots 2 to 7 are read, plus one extra slot for each deleted one met.
            for (int i = StartIndex; i <= StopIndex - 1; i++)
            {
                // Slot i is the 8 bytes at offset i·8.
                IFS.Position = i * 8;
                // Past the last slot the loop ends early, and tiles beyond that point are not
                // refilled on this call.
                if (IFS.Position >= IFS.Length)
                {
                    break;
                }
                int Out = Convert.ToInt32(IBR.ReadUInt64());
                // A zero offset marks a deleted item. The window is extended by one more item and
                // the scroll bar moves on by a tile, within its range, so the page still fills up.
                if (Out == 0)
                {
                    StopIndex++;
                    hScrollBar1.Value = Math.Min(hScrollBar1.Value + 128, hScrollBar1.Maximum);
                }
                else
                {
                    // The slot value is the absolute offset of the picture's record in the data
                    // file.
                    FS.Position = Out;
                    // Record fields in order: k = 0 name, k = 1 full path, k = 2 size text, each
                    // as an 8-byte length and that many bytes, then the thumbnail length and its
                    // JPEG bytes at k = 3.
                    for (int k = 0; k < 4; k++)
                    {                      
                        if (k == 3)
                        {
                            int LenImage = Convert.ToInt32(BR.ReadUInt64());
                            byte[] Image= BR.ReadBytes(LenImage);
                            
                            // The stream is not closed here; a GDI+ Bitmap built from a stream
                            // needs that stream for as long as the Bitmap is used.
                            MemoryStream stream = new MemoryStream(Image);
                            
                            Bitmap bmp = new Bitmap(stream);
                           
                            // The tile's previous thumbnail is disposed before being replaced, so
                            // reading page after page does not pile up GDI+ images.
                            if (Mi[j].pictureEdit1.Image != null)
                            {
                                Mi[j].pictureEdit1.Image.Dispose();
                            }
                            Mi[j].pictureEdit1.Image = null;
                           
                            Mi[j].pictureEdit1.Image = bmp;                           
                           
                            // The path came from field k = 1 of this same record and is what the
                            // preview and Back/Forward open at full size.
                            Mi[j].BigImagePatch = BigPatchImage;

                            // The slot number goes with the tile, so the delete button can zero
                            // exactly that index entry.
                            Mi[j].Index = i;
                            
                            j++;
                            
                            break;
                        }
                        else
                        {
                            int LenBytes = Convert.ToInt32(BR.ReadUInt64());
                            byte[] PatchBytes = BR.ReadBytes(LenBytes);
                            if (k == 1)
                            {
                                // Text is decoded with Encoding.Default, the encoding
                                // CreateCollection and WriteItem use when writing it.
                                BigPatchImage = Encoding.Default.GetString(PatchBytes, 0, PatchBytes.Length);
                            }
                        }
                    }

                }
            }
        }
        //Изменение скрола
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Every handled case turns the new value into a start slot of value / 128 and reads
            // Mi.Length slots from there; for example 384 with 6 tiles reads slots 3 to 8.
            // Decrements need a value of at least 0, increments at most Maximum − LargeChange + 1,
            // and ThumbPosition is read unchecked. Other event types, such as ThumbTrack or
            // EndScroll, read nothing.
            switch (e.Type)
            {
                case ScrollEventType.LargeDecrement:
                    {

                        if (e.NewValue >= 0)
                        {
                            ReadCollecton(CurrentGroup, e.NewValue / 128, e.NewValue / 128 + Mi.Length);
                        }
                        break;
                    }
                case ScrollEventType.LargeIncrement:
                    {

                        if (e.NewValue <= (hScrollBar1.Maximum - hScrollBar1.LargeChange + 1))
                        {

                            ReadCollecton(CurrentGroup, e.NewValue / 128, e.NewValue / 128 + Mi.Length);
                        }
                        break;

                    }
                case ScrollEventType.SmallDecrement:
                    {
                        if (e.NewValue >= 0)
                        {
                            ReadCollecton(CurrentGroup, e.NewValue / 128, e.NewValue / 128 + Mi.Length);
                           

                        }
                        break;

                    }
                case ScrollEventType.SmallIncrement:
                    {
                        if (e.NewValue <= (hScrollBar1.Maximum - hScrollBar1.LargeChange + 1))
                        {
                            ReadCollecton(CurrentGroup, e.NewValue / 128, e.NewValue / 128 + Mi.Length);

                        }
                        
                        
                        
                        break;
                        
     
                    }
                case ScrollEventType.ThumbPosition:
                    {
                        ReadCollecton(CurrentGroup, e.NewValue / 128, e.NewValue / 128 + Mi.Length);
                        break;
                    }
            }
        }
        //Смена размера формы
        private void MainForm_Resize(object sender, EventArgs e)
        {
            // The right panel is held at its minimum width of 250 and the preview takes the rest.
            splitContainerControl1.SplitterPosition = splitContainerControl1.Width - splitContainerControl1.Panel2.MinSize;
            // Minimizing hides the form to the tray icon; FormClosing turns a user close into this
            // same path.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                this.ShowInTaskbar = false;
                this.ShowIcon = false;
               
                return;

            }
            else
            {
                Visible = true;
                this.ShowInTaskbar = true;
                this.ShowIcon = true;

                // Tiles are rebuilt only when a collection is open and the panel has width.
                if (panelControl1.Width != 0 && CurrentGroup !="")
                {
                    int i = 0;
                    
                    // The tile controls leave the panel but stay in Mi and are added back below.
                    panelControl1.Controls.Clear();
                    int PanelWidth = panelControl1.Width;
                    // Each tile takes 126 pixels, and the leftover width is shared out as extra
                    // gap. For example, a 792-pixel panel gives 6 tiles, 792 − 756 = 36 pixels
                    // left, 6 pixels extra per tile, so tile i sits at x = 132·i.
                    int CountElements = PanelWidth / (128 - 2);
                    int Indent = (PanelWidth - ((128 - 2) * CountElements)) / CountElements;

                    if (CountElements != Mi.Length)
                    {
                        // Array.Resize keeps the existing tiles, drops the ones past the new
                        // length, and adds null slots that the loop below fills.
                        Array.Resize(ref Mi, CountElements);

                    }                   
                        // The loop variable only counts iterations; i addresses the slot so empty
                        // ones can be filled.
                        foreach (MinImage MIm in Mi)
                        {
                            if (Mi[i] == null)
                                Mi[i] = new MinImage(this);
                            Mi[i].Location = new Point((128 - 2 + Indent) * i, 0);
                            panelControl1.Controls.Add(Mi[i]);
                            i++;
                        }
                    // After a rebuild the row starts at the first slot, and the ThumbPosition
                    // event reads that page into the tiles.
                    hScrollBar1.Value = 0;
                    hScrollBar1.Enabled = true;
                    ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.ThumbPosition, hScrollBar1.Value);
                    hScrollBar1_Scroll(null,sc);
                }
            }
        }    
        #region Создать
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          // Also wired to the Create item in the application menu. The form receives this window
          // so it can call back into it.
          CreateCollectionForm create = new CreateCollectionForm(this);
          create.Show(this);
            
        }
        //Создать
        //Создает коллекцию
        public void CreateCollection(string CollectionName, SearchOption SearchOption, string ImagePath, bool Monitoring)
        {
            // These local streams are separate from the FS and IFS fields, so building a new
            // collection does not touch the one that is open.
            FileStream FS = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + CollectionName, FileMode.OpenOrCreate, FileAccess.Write);
            FileStream IFS = new FileStream(Application.CommonAppDataPath + "\\Collections\\index" + CollectionName + ".wmindex", FileMode.OpenOrCreate, FileAccess.Write);
            BinaryWriter BW = new BinaryWriter(FS);
            BinaryWriter IBW = new BinaryWriter(IFS);
            bool FilterWidthEnable = Settings.Default.FilterWidthEnable;
            bool FilterHeidthEnable = Settings.Default.FilterHeidthEnable;
            int WidthFilter = Settings.Default.FilterWidth;
            int HeidthFilter = Settings.Default.FilterHeidth;
            ulong Primitive;            
            string MaskPatch;
            string SourceFiles="";
            int CountItemsInit = 0;
            int OtherImage = 0;
            
           
           
            // The header is written first. Its count is 0 for now and is replaced once the real
            // number is known.
            FS.Position = 0;
            Primitive = 0;
            BW.Write(Primitive);
            // The second header value is always written as 1.
            Primitive = 1;
            BW.Write(Primitive);
            Primitive = Convert.ToUInt64(Monitoring);
            BW.Write(Primitive);
            // 1 when subfolders are searched, 0 for the top folder only.
            if (SearchOption == SearchOption.AllDirectories)
            {
                Primitive = 1;
            }
            else
            {
                Primitive = 0;
            }
            BW.Write(Primitive);
            // The source folder is stored as an 8-byte length followed by its bytes in
            // Encoding.Default.
            byte[] SP=Encoding.Default.GetBytes(ImagePath);
            Primitive = Convert.ToUInt32(SP.Length);
            BW.Write(Primitive);
            BW.Write(SP);
            
            #region Прогресс

            // Progress window. Its labels and bar are updated for each file below.
            UserViewForm UV = new UserViewForm(this);
            UV.Show(this);
            #endregion
           
            // One pass per file type, in a fixed order. A type whose load setting is off keeps an
            // empty list, and its pass only updates the type label.
            for (int i = 0; i < 10; i++)
            {
                string[] Patches = new string[0];
                if (i == 0)
                {
                    if (Settings.Default.JpgLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.jpg", SearchOption);
                    SourceFiles = "*.jpg";
                }
                if (i == 1)
                {
                    if (Settings.Default.JpegLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.jpeg", SearchOption);
                    SourceFiles = "*.jpeg";

                }
                if (i == 2)
                {
                    if (Settings.Default.BmpLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.bmp", SearchOption);
                    SourceFiles = "*.bmp";

                }
                if (i == 3)
                {
                    if (Settings.Default.GifLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.gif", SearchOption);
                    SourceFiles = "*.gif";
                }
                if (i == 4)
                {
                    if (Settings.Default.ExifLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.exif", SearchOption);
                    SourceFiles = "*.exif";
                }
                if (i == 5)
                {
                    if (Settings.Default.TiffLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.tiff", SearchOption);
                    SourceFiles = "*.tiff";
                }
                if (i == 6)
                {
                    if (Settings.Default.EmfLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.emf", SearchOption);
                    SourceFiles = "*.emf";
                }
                if (i == 7)
                {
                    if (Settings.Default.WmfLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.wmf", SearchOption);
                    SourceFiles = "*.wmf";
                }
                if (i == 8)
                {
                    if (Settings.Default.IconLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.icon", SearchOption);
                    SourceFiles = "*.icon";
                }
                if (i == 9)
                {
                    if (Settings.Default.PngLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.png", SearchOption);
                    SourceFiles = "*.png";
                }

                #region Прогресс


                // The bar is reset for each type, so its maximum is that type's file count.
                UV.labelControl7.Text = SourceFiles;
                UV.progressBarControl1.Properties.Maximum = Patches.Length;

                #endregion
           
                int j = 0;
                   
                foreach (string item in Patches)
                {
                        #region Прогресс
                        UV.progressBarControl1.Position = j;
                        UV.labelControl9.Text = item;
                        UV.labelControl8.Text = (j + 1).ToString();
                        UV.labelControl6.Text = Patches.Length.ToString();
                        #endregion

                        Bitmap BMP;
                        try{
                            // A file that cannot be opened as a Bitmap is listed as an error and
                            // counted in OtherImage, and nothing is written for it.
                            BMP = new Bitmap(item);
                        }
                       catch (Exception)
                        {

                            UV.labelControl10.Text = item.ToString() + " ошибка!!!";
                            OtherImage++;
                            j++;
                            if (Stop) break;
                            continue ;
                        }
                              // Both filters on: a picture is dropped if either side is below its
                              // minimum. For example, with 1024 × 768 an 800 × 600 picture is
                              // dropped, and so is a 1280 × 700 one.
                              if (FilterHeidthEnable == true)
                              {
                                  if (FilterWidthEnable == true)
                                  {
                                      if (BMP.Height < HeidthFilter || BMP.Width < WidthFilter)
                                      {
                                          UV.labelControl10.Text = item.ToString()+" "+BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                          BMP.Dispose();
                                          OtherImage++;
                                          j++;
                                          if (Stop) break;
                                          continue;
                                      }
                                  }
                              }
                              // Only the width filter on: the height is not checked.
                              if (FilterHeidthEnable == false && FilterWidthEnable == true)
                              {
                                  if (BMP.Width < WidthFilter)
                                  {
                                      UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                      BMP.Dispose();
                                      OtherImage++;
                                      j++;
                                      if (Stop) break;
                                      continue;
                                  }

                              }
                              else
                              {
                                  // Only the height filter on: the width is not checked.
                                  if (FilterHeidthEnable == true && FilterWidthEnable == false)
                                  {
                                      if (BMP.Height < HeidthFilter)
                                      {
                                          UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                          BMP.Dispose();
                                          OtherImage++;
                                          j++;
                                          if (Stop) break;
                                          continue;
                                      }
                                  }
                              }
                            //прорисовка формы
                            Application.DoEvents();
                            // The tray tooltip shows the progress bar's text while files are
                            // added.
                            notifyIcon1.Text = "WallpaperManager " +"\n"+ " добавление файлов "+UV.progressBarControl1.Text;



                            // The index gets the offset where this record is about to begin, as an
                            // 8-byte value.
                            Primitive = Convert.ToUInt32(FS.Position);
                            IBW.Write(Primitive);
                            // Name, full path and "W x H" size text are written in the field order
                            // that ReadCollecton reads.
                            FileInfo Fileinfo = new FileInfo(item);
                            SP = Encoding.Default.GetBytes(Fileinfo.Name);
                            Primitive = Convert.ToUInt32(SP.Length);
                            BW.Write(Primitive);
                            BW.Write(SP);
                            SP = Encoding.Default.GetBytes(item.ToString());
                            Primitive = Convert.ToUInt32(SP.Length);
                            BW.Write(Primitive);
                            BW.Write(SP);
                            MaskPatch = BMP.Size.Width.ToString() + " x " + BMP.Size.Height.ToString();
                            SP = Encoding.Default.GetBytes(MaskPatch);
                            Primitive = Convert.ToUInt32(SP.Length);
                            BW.Write(Primitive);
                            BW.Write(SP);
                            // The thumbnail is always 100 × 100, whatever the picture's
                            // proportions.
                            Bitmap BMP1 = new Bitmap(BMP, 100, 100);
                            // The thumbnail is saved to a temporary file only to learn its byte
                            // length for the length prefix, and then saved again straight into the
                            // data stream. The two saves have to give the same size, so both are
                            // JPEG.
                            using (FileStream Temp = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CollectionName, FileMode.Create)) BMP1.Save(Temp, System.Drawing.Imaging.ImageFormat.Jpeg);
                            FileInfo FS2 = new FileInfo(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CollectionName);
                            Primitive = Convert.ToUInt32(FS2.Length);
                            BW.Write(Primitive);
                            BMP1.Save(FS, System.Drawing.Imaging.ImageFormat.Jpeg);
                            BMP1.Dispose();
                            FS2 = null;
                            Primitive = 0;
                        BMP.Dispose();
                        BMP = null;
                        Fileinfo = null;
                        j++;
                        if (Stop) break;

                    }
                // All files of the type are added, failed and filtered ones included, and
                // OtherImage is taken away at the end. For example, 10 JPG files with 2 unreadable
                // give 10 − 2 = 8. On cancel j, the number of files visited, is added instead.
                if (!Stop) CountItemsInit += Patches.Length;
                if (Stop)
                {
                    CountItemsInit += j;
                    break;
                }
                    
            }

            // Cleared so that the next import does not stop straight away.
            Stop = false;
            // The real count goes over the 0 written at the start of the header.
            FS.Position = 0;
            CountItemsInit = CountItemsInit - OtherImage;
            Primitive = Convert.ToUInt32(CountItemsInit);           
            BW.Write(Primitive);

            IFS.Close();
            FS.Close();
            // The temporary thumbnail file was only needed for measuring, so it is removed.
            System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CollectionName);
            UV.Dispose();
            // Gives the creation time shown in the new list entry.
            FileInfo FI = new FileInfo(Application.CommonAppDataPath + "\\Collections\\"+CollectionName);
            notifyIcon1.Text = "WallpaperManager";
            // The CountCollections counter is raised before ShowCollection, so that when this is
            // the first collection the timers start.
            CountCollections++;
          
            #region Отображение
            ShowCollection(FI.Name, FI.CreationTime,true);
            #endregion

        }

        //Записывает в коллекцию
        public void WriteItem(string Collection, string FilePatch)
        {
            // Appends one picture to the collection open in FS and IFS; the Collection argument
            // only names the temporary file. The writers and reader wrap the shared streams and
            // are not disposed, because disposing them would close FS and IFS.
            BinaryWriter IBW = new BinaryWriter(IFS);
            BinaryWriter BW = new BinaryWriter(FS);
            BinaryReader BR = new BinaryReader(FS);
            // The record goes at the end of the data file, and its start offset is appended as a
            // new index slot.
            FS.Position = FS.Length;
            IFS.Position = IFS.Length;
            IBW.Write(Convert.ToUInt64(FS.Length));
            byte[] SP;
            ulong Primitive;
            SP = Encoding.Default.GetBytes(new FileInfo(FilePatch).Name);
            Primitive = Convert.ToUInt32(SP.Length);
            BW.Write(Primitive);
            BW.Write(SP);
            SP = Encoding.Default.GetBytes(FilePatch);
            Primitive = Convert.ToUInt32(SP.Length);
            BW.Write(Primitive);
            BW.Write(SP);
            // Throws if the file is not a readable image. InsertImage and InsertImages check each
            // file with ReadImage first.
            Bitmap BMP1 = new Bitmap(FilePatch);
            string MaskPatch = BMP1.Size.Width + " x " + BMP1.Size.Height;
            SP = Encoding.Default.GetBytes(MaskPatch);
            Primitive = Convert.ToUInt32(SP.Length);
            BW.Write(Primitive);
            BW.Write(SP);
            Bitmap BMP2 = new Bitmap(BMP1, 100, 100);
            // As in CreateCollection, the thumbnail is saved once to a temporary file to learn its
            // length for the prefix, then saved into the data file.
            using (FileStream Temp = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + Collection, FileMode.Create)) BMP2.Save(Temp, System.Drawing.Imaging.ImageFormat.Jpeg);
            FileInfo FI = new FileInfo(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + Collection);
            Primitive = Convert.ToUInt32(FI.Length);
            BW.Write(Primitive);
            BMP2.Save(FS, System.Drawing.Imaging.ImageFormat.Jpeg);
            BMP1.Dispose();
            BMP2.Dispose();

            // The header count is read and written back one higher; for example 7 becomes 8.
            FS.Position = 0;

            Primitive = BR.ReadUInt64();
            int Kol = Convert.ToInt32(Primitive) + 1;
            Primitive = Convert.ToUInt32(Kol);
            FS.Position = 0;
            BW.Write(Primitive);
            FI = null;


            System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + Collection);
        }
        #endregion
        #region Контексное меню
        #region Добавить
        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog title names the active collection.
            VistaOpenFile.Title = CurrentGroup.Remove(CurrentGroup.Length - 6, 6);
            // The work happens in VistaOpenFile_FileOk once the user confirms a file.
            VistaOpenFile.ShowDialog(this);
           
        }
        //FileOk
        void VistaOpenFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // WriteItem already deletes the temporary file, and File.Delete does nothing when the
            // file is absent. Reassigning CurrentGroup then reloads the view with the new picture.
            WriteItem(CurrentGroup, VistaOpenFile.FileName);
            System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CurrentGroup);
            CurrentGroup = CurrentGroup;
        }
        /// <summary>
        /// Opens the picture for adding. An unreadable file is shown as an error in the progress
        /// window and gives null, so it is skipped, as when a collection is created.
        /// </summary>
        private static Bitmap ReadImage(string item, UserViewForm UV)
        {
            // Used by InsertImage and InsertImages before anything is written, so WriteItem only
            // receives files that open as images.
            try
            {
                return new Bitmap(item);
            }
            catch (Exception)
            {
                UV.labelControl10.Text = item + " ошибка!!!";
                return null;
            }
        }
        //Добавляет изображения
        public void InsertImage(string ImagePath, SearchOption SearchOption, string Collection)
        {
            // Adds the files of a folder to the open collection, using the same file-type passes
            // and size filters as CreateCollection. Each file that passes goes through WriteItem,
            // so Collection must name the collection currently open.
            bool FilterWidthEnable = Settings.Default.FilterWidthEnable;
            bool FilterHeidthEnable = Settings.Default.FilterHeidthEnable;
            int WidthFilter = Settings.Default.FilterWidth;
            int HeidthFilter = Settings.Default.FilterHeidth;
            string SourceFiles= "";
            UserViewForm UV = new UserViewForm(this);
            UV.Show(this);
            // Once Stop is set, every later type's loop also breaks at its first check, so all
            // remaining types are skipped.
            for (int i = 0; i < 10; i++)
            {
                string[] Patches=new string[0];
                if (i == 0)
                {
                    if (Settings.Default.JpgLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.jpg", SearchOption);
                    SourceFiles = "*.jpg";
                }
                if (i == 1)
                {
                    if (Settings.Default.JpegLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.jpeg", SearchOption);
                    SourceFiles = "*.jpeg";

                }
                if (i == 2)
                {
                    if (Settings.Default.BmpLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.bmp", SearchOption);
                    SourceFiles = "*.bmp";

                }
                if (i == 3)
                {
                    if (Settings.Default.GifLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.gif", SearchOption);
                    SourceFiles = "*.gif";
                }
                if (i == 4)
                {
                    if (Settings.Default.ExifLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.exif", SearchOption);
                    SourceFiles = "*.exif";
                }
                if (i == 5)
                {
                    if (Settings.Default.TiffLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.tiff", SearchOption);
                    SourceFiles = "*.tiff";
                }
                if (i == 6)
                {
                    if (Settings.Default.EmfLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.emf", SearchOption);
                    SourceFiles = "*.emf";
                }
                if (i == 7)
                {
                    if (Settings.Default.WmfLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.wmf", SearchOption);
                    SourceFiles = "*.wmf";
                }
                if (i == 8)
                {
                    if (Settings.Default.IconLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.icon", SearchOption);
                    SourceFiles = "*.icon";
                }
                if (i == 9)
                {
                    if (Settings.Default.PngLoad)
                        Patches = Directory.GetFiles(ImagePath, "*.png", SearchOption);
                    SourceFiles = "*.png";
                }

                #region Прогресс

            
                UV.labelControl7.Text = SourceFiles;
                UV.progressBarControl1.Properties.Maximum = Patches.Length;

                #endregion
                // j counts only written files, so unreadable and filtered files do not move the
                // progress bar.
                int j = 0;
                foreach (string item in Patches)
                {
                    //отмена операции
                        if (Stop) break;
                        #region Прогресс
                        UV.progressBarControl1.Position = j;
                        UV.labelControl9.Text = item;
                        UV.labelControl8.Text = Convert.ToString(j + 1);
                        UV.labelControl6.Text = Patches.Length.ToString();
                        #endregion
                        Bitmap BMP = ReadImage(item, UV);
                        if (BMP == null) continue;
                        if (FilterHeidthEnable == true)
                        {
                            if (FilterWidthEnable == true)
                            {
                                if (BMP.Height < HeidthFilter || BMP.Width < WidthFilter)
                                {
                                    UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                    BMP.Dispose();
                                    continue;
                                }
                            }
                        }
                        if (FilterHeidthEnable == false && FilterWidthEnable == true)
                        {
                            if (BMP.Width < WidthFilter)
                            {
                                UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                BMP.Dispose();
                                continue;
                            }

                        }
                        else
                        {
                            if (FilterHeidthEnable == true && FilterWidthEnable == false)
                            {
                                if (BMP.Height < HeidthFilter)
                                {
                                    UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                                    BMP.Dispose();
                                    continue;
                                }
                            }
                        }
                    //прорисовка формы
                   Application.DoEvents();

                    // The test Bitmap stays open while WriteItem opens the same file a second
                    // time, and is disposed afterwards.
                    WriteItem(Collection, item);
                    j++;
                    BMP.Dispose();
                }
            }
            // Cleared so the next import is not stopped.
            Stop = false;
            UV.Dispose();
           
        }
        //Вводит массив изображений
        public void InsertImages(string[] ImagesPatch,string Collection)
        {
            // Adds a given list of files to a collection, with the same size filters but no
            // file-type passes.
            bool FilterWidthEnable = Settings.Default.FilterWidthEnable;
            bool FilterHeidthEnable = Settings.Default.FilterHeidthEnable;
            int WidthFilter = Settings.Default.FilterWidth;
            int HeidthFilter = Settings.Default.FilterHeidth;

            // WriteItem writes into the open collection, so the given one is opened first.
            CurrentGroup = Collection;
            UserViewForm UV = new UserViewForm(this);
            UV.Show(this);

            #region Прогресс
            // The bar covers the whole list at once.
            UV.progressBarControl1.Properties.Maximum = ImagesPatch.Length;

            #endregion
            int j = 0;
            foreach (string item in ImagesPatch)
            {
                //отмена операции
                if (Stop) break;
                #region Прогресс
                UV.progressBarControl1.Position = j;
                UV.labelControl9.Text = item;
                UV.labelControl8.Text = Convert.ToString(j + 1);
                UV.labelControl6.Text = ImagesPatch.Length.ToString();
                #endregion
                Bitmap BMP = ReadImage(item, UV);
                if (BMP == null) continue;
                if (FilterHeidthEnable == true)
                {
                    if (FilterWidthEnable == true)
                    {
                        if (BMP.Height < HeidthFilter || BMP.Width < WidthFilter)
                        {
                            UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                            BMP.Dispose();
                            continue;
                        }
                    }
                }
                if (FilterHeidthEnable == false && FilterWidthEnable == true)
                {
                    if (BMP.Width < WidthFilter)
                    {
                        UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                        BMP.Dispose();
                        continue;
                    }

                }
                else
                {
                    if (FilterHeidthEnable == true && FilterWidthEnable == false)
                    {
                        if (BMP.Height < HeidthFilter)
                        {
                            UV.labelControl10.Text = item.ToString() + " " + BMP.Width + "x" + BMP.Height + " отфильтровано!";
                            BMP.Dispose();
                            continue;
                        }
                    }
                }
               //прорисовка формы
                Application.DoEvents();

                // Every accepted file goes into the collection opened by the assignment above.
                WriteItem(Collection, item);
                j++;
                BMP.Dispose();
            }
            // After all files are added, the list entry named Collection is clicked in code, which
            // reopens it with the new pictures.
            Stop = false;
            UV.Dispose();
            ((Collections)navBarGroup2.ControlContainer.Controls[Collection]).simpleButton1_Click(null, null);
        }
        //Добавляет папку
        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Adds one folder's files to the open collection, without subfolders.
            Vista_Api.FolderBrowserDialog FBD = new Vista_Api.FolderBrowserDialog();
            FBD.ShowNewFolderButton = false;
            FBD.UseDescriptionForTitle = true;
            FBD.Description = "Выберите каталог с изображением";
           DialogResult result= FBD.ShowDialog(this);
           if (result == DialogResult.OK)
           {
               // After the import the temporary thumbnail file is removed and the view is
               // reloaded.
               InsertImage(FBD.SelectedPath, SearchOption.TopDirectoryOnly, CurrentGroup);
               System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CurrentGroup);
               CurrentGroup = CurrentGroup;

           }
           FBD.Dispose();
        }

        //Добавляет папку
        private void barButtonItem13_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same as barButtonItem12, but subfolders are searched too.
            Vista_Api.FolderBrowserDialog FBD = new Vista_Api.FolderBrowserDialog();
            FBD.ShowNewFolderButton = false;
            FBD.UseDescriptionForTitle = true;
            FBD.Description = "Выберите каталог с изображением";
            DialogResult result = FBD.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                InsertImage(FBD.SelectedPath, SearchOption.AllDirectories, CurrentGroup);
                System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + "Temp" + CurrentGroup);
                CurrentGroup = CurrentGroup;

            }
            FBD.Dispose();

        }
        #endregion
        #region Удалить
        private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Asks for confirmation, showing the collection name without its extension.
            DialogResult result = MessageBox.Show(this, "Вы действительно хотите удалить коллекцию " + "\r" + CurrentGroup.Remove(CurrentGroup.Length - 6, 6), "Удаление", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // The preview and the tiles are cleared before anything else, so nothing still
                // shows from the files about to be deleted.
                pictureEdit1.Image = null;
                panelControl1.Controls.Clear();
                // Disposing the entry takes it off the list and ends its folder monitoring.
                navBarGroup2.ControlContainer.Controls[CurrentGroup].Dispose();
                // The name is saved first, because setting CurrentGroup to "" closes the streams;
                // the files cannot be deleted while they are open.
                string Col = CurrentGroup;
                CurrentGroup = "";

                System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\" + Col);
                System.IO.File.Delete(Application.CommonAppDataPath + "\\Collections\\index" + Col + ".wmindex");
                // Height of the list after the entry has been removed, at 58 pixels per entry plus
                // 4.
                navBarGroup2.GroupClientHeight = 58 * navBarGroup2.ControlContainer.Controls.Count + 4;
                int i = 0;
                // Each matching name is set to null; the array keeps its length.
                foreach (string item in ActiveCroup)
                {
                    if (item == Col)
                    {
                        Array.Clear(ActiveCroup, i, 1);
                    }
                    i++;
                }
                // Reaching 0 disables random wallpaper and stops both timers.
                this.CountCollections--;
            }

        }
        #endregion
        #region Перейти к настройкам
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // From the tray, the window is restored first so the settings tab can be seen.
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                barButtonItem5_ItemClick(null, null);
            }
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }
        #endregion
         #region Выход
        private void barButtonItem10_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The FormClosing that follows has reason ApplicationExitCall, so it does not call
            // Exit again.
            Application.Exit();
        }
        #endregion
        #endregion
        #region Назад вперед
        //Назад
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Steps the tile row back and shows the first tile in the preview. At Value 0 nothing
            // happens.
            if (hScrollBar1.Value != 0)
            {

                // At the very end of the range the row jumps back by Mi.Length − 1 tiles. For
                // example, with 6 tiles and Value 2304 it moves to 2304 − 640 = 1664; anywhere
                // else it moves back one tile, never below 0.
                if (hScrollBar1.Value == hScrollBar1.Maximum)
                {
                    ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.ThumbPosition, Math.Max(0, hScrollBar1.Value - (128 * (this.Mi.Length - 1))));
                    // The handler reads from the new position before Value is set, the same order
                    // the wheel handler uses.
                    hScrollBar1_Scroll(null, sc);
                    hScrollBar1.Value = Math.Max(0, hScrollBar1.Value - 128 * (this.Mi.Length - 1));
                    if (pictureEdit1.Image != null)
                    {
                        pictureEdit1.Image.Dispose();
                    }
                    // The previous preview image is disposed above before the full-size file is
                    // loaded.
                    pictureEdit1.Image = new Bitmap(this.Mi[0].BigImagePatch);
                    Img = Mi[0].BigImagePatch;
                    Index = Mi[0].Index;
                    barStaticItem2.Caption = this.Mi[0].BigImagePatch;
                }
                else
                {
                    ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.ThumbPosition, Math.Max(0, hScrollBar1.Value - 128));
                    hScrollBar1_Scroll(null, sc);
                    hScrollBar1.Value = Math.Max(0, hScrollBar1.Value - 128);
                    if (pictureEdit1.Image != null)
                    {
                        pictureEdit1.Image.Dispose();
                    }
                    pictureEdit1.Image = new Bitmap(this.Mi[0].BigImagePatch);
                    Img = Mi[0].BigImagePatch;
                    Index = Mi[0].Index;
                    barStaticItem2.Caption = this.Mi[0].BigImagePatch;
                }
            }

        }
        //Вперед
        private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Moves forward only while Value is below Maximum − LargeChange. Here Value is set
            // first and the ThumbPosition event reads from it.
            if (hScrollBar1.Value < (hScrollBar1.Maximum - hScrollBar1.LargeChange))
            {
                hScrollBar1.Value += 128;
                ScrollEventArgs sc = new ScrollEventArgs(ScrollEventType.ThumbPosition, hScrollBar1.Value);
                hScrollBar1_Scroll(null, sc);

                if (pictureEdit1.Image != null)
                {
                    pictureEdit1.Image.Dispose();
                }
                // The preview and Img follow the first tile of the new page.
                pictureEdit1.Image = new Bitmap(this.Mi[0].BigImagePatch);
                barStaticItem2.Caption = this.Mi[0].BigImagePatch;
                Img = this.Mi[0].BigImagePatch;
                Index = this.Mi[0].Index;
            }
        }
        #endregion

        #endregion
        #region Кнопки настроек
        #region Кнопки интервалов смены обоев
        //15 мин
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The day and hour modes are switched off and the minute mode is on at 15. MinValue is
            // the value shown in spinEdit1. Each Enable change also runs Default_PropertyChanged.
            Settings.Default.TimerDayEnable = false;
            timerHourse.Stop();
            Settings.Default.TimerHourseEnable = false;
            Settings.Default.TimerMinEnable = true;
            Settings.Default.TimerMinValue = 15;
            Settings.Default.MinValue = 15;
            timerMin.Interval = Settings.Default.TimerMinValue * 60000;
            Settings.Default.Save();
                    
            // A stop followed by a start restarts the countdown, so the next change comes a full
            // 15 minutes from now.
            timerMin.Stop();
            timerMin.Start();

        }
        //30 минут
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Same as the 15-minute button, with 30 minutes, 1 800 000 ms.
            Settings.Default.TimerDayEnable = false;
            Settings.Default.TimerHourseEnable = false;
            Settings.Default.TimerMinEnable = true;
            Settings.Default.TimerMinValue = 30;
            Settings.Default.MinValue = 30;
            timerMin.Interval = Settings.Default.TimerMinValue * 60000;
            Settings.Default.Save();
            timerHourse.Stop();
            timerMin.Start();

        }
        //1 ЧАС
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Settings.Default.TimerDayEnable = false;
            timerHourse.Stop();
            Settings.Default.TimerMinEnable = false;
            Settings.Default.TimerHourseEnable = true;
            // 3 600 000 ms is one hour. HourseValue keeps the hour count for spinEdit2.
            Settings.Default.TimerHourseValue = 3600000;
            Settings.Default.HourseValue = 1;
            timerHourse.Interval = Settings.Default.TimerHourseValue;
            Settings.Default.Save();
            timerMin.Stop();
            timerHourse.Start();
        }
        //2 часа
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            Settings.Default.TimerDayEnable = false;
            timerHourse.Stop();
            Settings.Default.TimerMinEnable = false;
            Settings.Default.TimerHourseEnable = true;
            // 7 200 000 ms is two hours.
            Settings.Default.TimerHourseValue = 7200000;
            Settings.Default.HourseValue = 2;
            timerHourse.Interval = Settings.Default.TimerHourseValue;
            Settings.Default.Save();
            timerMin.Stop();
            timerHourse.Start();
        }
        //min spin
        private void spinEdit1_ValueChanged(object sender, EventArgs e)
        {
            // The spin value is in minutes, 1 to 60 from its properties; for example 5 gives an
            // interval of 300 000 ms. Changing it also switches to the minute mode.
            timerMin.Stop();
            Settings.Default.TimerMinValue= (int)spinEdit1.Value;
            timerMin.Interval = Settings.Default.TimerMinValue * 60000;                 
            Settings.Default.TimerDayEnable = false;                   
            timerHourse.Stop();
            Settings.Default.TimerHourseEnable = false;
            Settings.Default.TimerMinEnable = true;                        
            timerMin.Start();
        }
        //Hourse spin
        private void spinEdit2_EditValueChanged(object sender, EventArgs e)
        {
            // The spin value is in hours, 1 to 30; 30 gives 108 000 000 ms, which fits in an int
            // interval. Changing it also switches to the hour mode.
            timerHourse.Stop();
            Settings.Default.TimerHourseValue = (int)spinEdit2.Value * 3600000;
            timerHourse.Interval = Settings.Default.TimerHourseValue;
            Settings.Default.TimerDayEnable = false;
            timerMin.Stop();
            Settings.Default.TimerMinEnable = false;
            Settings.Default.TimerHourseEnable = true;                   
            timerHourse.Start();
        }
        #endregion       
        #region checkbox расположения картинок
        //Растянуть
        private void checkEdit16_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one placement option clears the other two, whose handlers then only clear
            // their own setting. WallpaperParam1 and WallpaperParam2 go into TileWallpaper and
            // WallpaperStyle when WallpaperChange runs.
            if (checkEdit16.Checked)
            {

                Settings.Default.Rast = true;              
                Settings.Default.Zamost = false;
                Settings.Default.Centr = false;
                // Stretch writes TileWallpaper 0 and WallpaperStyle 2.
                Settings.Default.WallpaperParam1 = 0;
                Settings.Default.WallpaperParam2 = 2;
                Settings.Default.Save();
                checkEdit17.Checked = false;
                checkEdit18.Checked = false;
            }
            else
            {
                Settings.Default.Rast = false;

            }
        }
        //Замостить
        private void checkEdit17_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit17.Checked)
            {
                Settings.Default.Zamost = true;
                Settings.Default.Rast = false;
                Settings.Default.Centr = false;
                // Tile writes TileWallpaper 1 and WallpaperStyle 0.
                Settings.Default.WallpaperParam1 = 1;
                Settings.Default.WallpaperParam2 = 0;
                Settings.Default.Save();
                checkEdit16.Checked = false;
                checkEdit18.Checked = false;
            }
            else
            {
                Settings.Default.Zamost = false;
 
            }
        }
        //По центру
        private void checkEdit18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEdit18.Checked)
            {
                Settings.Default.Centr = true;
                Settings.Default.Zamost = false;
                Settings.Default.Rast = false;
                // Centre writes TileWallpaper 0 and WallpaperStyle 1.
                Settings.Default.WallpaperParam1 = 0;
                Settings.Default.WallpaperParam2 = 1;
                Settings.Default.Save();
                checkEdit17.Checked = false;
                checkEdit16.Checked = false;
            }
            else
            {
                Settings.Default.Centr = false;

            }
        }
        #endregion
        #endregion
        #region Скины
        private void InitSkinGallery()
        {
            // The hidden button is used only to paint: for each skin its look is switched and
            // drawn into a small 32 × 17 image and a 70 × 36 hover image.
            SimpleButton imageButton = new SimpleButton();
            // The saved skin is applied at start-up, before the gallery is built.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(Settings.Default.Theme);
            DevExpress.XtraBars.Ribbon.GalleryItemGroup group = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            ribbonGalleryBarItem1.Gallery.Appearance.ItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point);
            ribbonGalleryBarItem1.Gallery.Appearance.ItemCaption.Options.UseFont = true;
            ribbonGalleryBarItem1.Gallery.Appearance.ItemCaption.Options.UseTextOptions = true;
            ribbonGalleryBarItem1.Gallery.Appearance.ItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ribbonGalleryBarItem1.Gallery.ColumnCount = 4;
            ribbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            group.Caption = "Визуальное оформление";
            ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] { group });
            ribbonGalleryBarItem1.Gallery.ImageSize = new Size(32, 17);
            ribbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            ribbonGalleryBarItem1.Gallery.RowCount = 4;
            ribbonGalleryBarItem1.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(Gallery_ItemClick);
            ribbonGalleryBarItem1.Gallery.InitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(Gallery_InitDropDownGallery);
            foreach (DevExpress.Skins.SkinContainer skin in DevExpress.Skins.SkinManager.Default.Skins)
            {
                imageButton.LookAndFeel.SetSkinStyle(skin.SkinName);
                DevExpress.XtraBars.Ribbon.GalleryItem item = new DevExpress.XtraBars.Ribbon.GalleryItem();
                ribbonGalleryBarItem1.Gallery.Groups[0].Items.Add(item);
                item.Caption = skin.SkinName;
                item.Image = GetSkinImage(imageButton, 32, 17, 2);
                item.HoverImage = GetSkinImage(imageButton, 70, 36, 5);
                item.Caption = skin.SkinName;
            }
        }

        private Bitmap GetSkinImage(SimpleButton button, int width, int height, int indent)
        {
            // Draws the skin's group panel and border over the whole image, then a button inset by
            // indent pixels on each side. For example, 32 × 17 with indent 2 gives a 28 × 13
            // button at (2, 2).
            Bitmap image = new Bitmap(width, height);
            DevExpress.Utils.Drawing.StyleObjectInfoArgs info = new DevExpress.Utils.Drawing.StyleObjectInfoArgs(new DevExpress.Utils.Drawing.GraphicsCache(Graphics.FromImage(image)));
            info.Bounds = new Rectangle(0, 0, width, height);
            button.LookAndFeel.Painter.GroupPanel.DrawObject(info);
            button.LookAndFeel.Painter.Border.DrawObject(info);
            info.Bounds = new Rectangle(indent, indent, width - indent * 2, height - indent * 2);
            button.LookAndFeel.Painter.Button.DrawObject(info);
            return image;
        }

        private void Gallery_InitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
        {
            // The drop-down copies the gallery and uses each item's larger hover image as its
            // normal image, two columns wide.
            e.PopupGallery.CreateFrom(ribbonGalleryBarItem1.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;
            foreach (DevExpress.XtraBars.Ribbon.GalleryItem item in e.PopupGallery.Groups[0].Items)
            {
                item.Image = item.HoverImage;
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.ImageSize = new Size(70, 36);
        }

        private void Gallery_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            // Gallery item captions are skin names, so the caption both applies the skin and is
            // saved as the theme.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Caption);
            Settings.Default.Theme = e.Item.Caption;
        }
        #endregion
        #region Смена обоев (кнопки)
        //Сделать обоями
        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sets the picture open in the preview as the desktop wallpaper.
            if (Img != null)
            {
                WallpaperChange(Img);
            }
            else
            {
                MessageBox.Show("Выберете изображение " + "\r" + " и повторите операцию");
            }
        }
         #region Вернуть обои назад
        /// <summary>
        /// Swaps the current and previous wallpaper: WallPaper and OldWallpaper change places.
        /// </summary>
        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The desktop is switched first, then the two paths change places, so a second click
            // goes back again.
            WallpaperChange(this.OldWallpaper);
            string Current = WallPaper;
            WallPaper = this.OldWallpaper;
            this.OldWallpaper = Current;
        }
        #endregion
        #region Случайные обои
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shares WallpaperLoad with the timers and the tray icon's left click.
            WallpaperLoad();
           
        }
        #endregion
        #region Таймер
        //смена обоев по таймеру(минуты)
        private void timerMin_Tick(object sender, EventArgs e)
        {
            // Both timerMin and timerHourse have this handler on their Tick event.
            WallpaperLoad();
        }
        //метод смены обоев
        private void WallpaperLoad()
        {

            #region Изображение
            // Picks a random listed collection and a random picture in it, then makes that picture
            // the wallpaper. It retries until one path has been read; the check below ensures some
            // collection counts at least one picture.
            Random RnDate;

            string Col;
            // With no picture in any collection there is nothing to choose, and the wallpaper stays.
            if (!Array.Exists(ActiveCroup, HoldsPicture)) return;
            #region Поиск и смена изображения
            while (true)
            {
 
                #region Поиск
                RnDate = new Random();
                // Entries set to null by deletion can be drawn too; opening such a name fails and
                // goes to the catch.
                Col = ActiveCroup[RnDate.Next(0, ActiveCroup.Length)];
                
                // The streams opened on this pass, closed again if reading them fails.
                FileStream OpenIFS = null, OpenFS = null;
                try
                {
                #region Прямой поиск по коллекции
                    // Separate streams are opened for the chosen collection, so the positions of
                    // the open collection's FS and IFS are not disturbed.
                    FileStream IFS = OpenIFS = new FileStream(Application.CommonAppDataPath + "\\Collections\\index" + Col + ".wmindex", FileMode.Open, FileAccess.ReadWrite);
                    BinaryReader IRB = new BinaryReader(IFS);
                    FileStream FS = OpenFS = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + Col, FileMode.Open, FileAccess.ReadWrite);
                    BinaryReader RB = new BinaryReader(FS);

                    // Picks a random index slot from 0 to count − 1 and converts it to a byte
                    // offset. A deleted slot holds 0 and is drawn again.
                    int Ind = RnDate.Next(0, (int)IFS.Length / 8) * 8;
                    IFS.Position = Ind;
                    int Num = Convert.ToInt32(IRB.ReadUInt64());
                    // A deleted slot closes both files and starts the loop again with a new
                    // collection.
                    if (Num == 0) { IFS.Close(); FS.Close(); continue; }
                    FS.Position = Num;
                    for (int i = 0; i < 4; i++)
                    {
                        if (i == 3)
                        {
                            int Len = Convert.ToInt32(RB.ReadUInt64());
                            byte[] Mask = RB.ReadBytes(Len);
                            Len = 0;
                            break;
                        }
                        else
                        {
                            int Len2 = Convert.ToInt32(RB.ReadUInt64());
                            byte[] Patch = RB.ReadBytes(Len2);
                            if (i == 1)
                            {
                                // The old path moves to OldWallpaper, whose setter enables the
                                // restore button, before WallPaper takes the new path from field
                                // 1.
                                this.OldWallpaper = this.WallPaper;
                                WallPaper = Encoding.Default.GetString(Patch, 0, Patch.Length);
                            }
                            Len2 = 0;


                        }
                    }
                    // Only the path was needed; the thumbnail is read and dropped, and both files
                    // are closed before the loop ends.
                    IFS.Close();
                    IFS.Dispose();

                    FS.Close();
                    FS.Dispose();

                    IRB.Close();
                    IRB = null;
                    RB.Close();
                    RB = null;
                  
                    Ind = 0;
                    Num = 0;
                    #endregion
                }
                catch (Exception)
                {
                    // If the chosen files could not be opened or read, the same random pick is
                    // tried once on the open collection's streams; if that fails too, the loop
                    // draws again.
                    if (OpenIFS != null) OpenIFS.Close();
                    if (OpenFS != null) OpenFS.Close();
                    try
                    {
               #region Прямой поиск
                        // IFS, IBR, FS and BR here are the fields of the open collection.
                        int Ind = RnDate.Next(0, (int)IFS.Length / 8) * 8;
                        IFS.Position = Ind;                
                        int Num = Convert.ToInt32(IBR.ReadUInt64());
                        if (Num == 0) continue;
                        FS.Position = Num;
                        for (int i = 0; i < 4; i++)
                        {
                            if (i == 3)
                            {
                                int Len = Convert.ToInt32(BR.ReadUInt64());
                                byte[] Mask = BR.ReadBytes(Len);                        
                                break;
                            }
                            else
                            {
                                int Len2 = Convert.ToInt32(BR.ReadUInt64());
                                byte[] Patch = BR.ReadBytes(Len2);
                                if (i == 1)
                                {
                                    this.OldWallpaper = this.WallPaper;
                                    WallPaper = Encoding.Default.GetString(Patch, 0, Patch.Length);
                                }
                               

                            }
                        }                
                        Ind = 0;
                        Num = 0;
                       #endregion    
                    }
                    catch (Exception)
                    {
                        continue;
                    }
                }
                break;
                #endregion

            }
            RnDate = null;
            Col = null;

            // Applied once after the loop, with the path chosen on its last pass.
            WallpaperChange(WallPaper);
            #endregion
            #endregion

        }

        /// <summary>
        /// True when the collection's header counts at least one picture.
        /// </summary>
        private bool HoldsPicture(string Col)
        {
            // Reads the first 8 bytes, the live picture count. FileShare.ReadWrite lets this open
            // succeed while the open collection holds the same file for read/write. A missing or
            // unreadable file counts as empty.
            try
            {
                using (FileStream F = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + Col, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    return new BinaryReader(F).ReadUInt64() > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }
         #endregion
        #region Метод (Конвертер, смена обоев, смена палитры)
        private void WallpaperChange(string ImagePatch)
        {
            //Конвертирует обои в Bmp
            ConvertSourceFileToBmp(ImagePatch, Application.CommonAppDataPath + "\\WallPaper.Bmp");

            // Converts the picture to WallPaper.Bmp in the common data folder, which is
            // overwritten each time and is the file Windows is pointed at.
            int WallpaperParam1 = Settings.Default.WallpaperParam1;
            int WallpaperParam2 = Settings.Default.WallpaperParam2;

            // Desktop values under HKCU\Control Panel\Desktop: the tile and style numbers from the
            // placement setting, and the BMP path as the wallpaper.
            RegistryKey CU = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop\\", true);
            CU.SetValue("TileWallpaper", WallpaperParam1.ToString());
            CU.SetValue("WallpaperStyle", WallpaperParam2.ToString());
            CU.SetValue("ConvertedWallpaper", "");
            CU.SetValue("OriginalWallpaper", Application.CommonAppDataPath + "\\WallPaper.Bmp");
            CU.SetValue("Wallpaper", Application.CommonAppDataPath + "\\WallPaper.Bmp");
            // SystemParametersInfo with SPI_SETDESKWALLPAPER applies the BMP now, and
            // SPIF_SENDCHANGE tells other windows of the change.
            WinAPI.SystemParametersInfo(WinAPI.SPI_SETDESKWALLPAPER, 1, Application.CommonAppDataPath + "\\WallPaper.Bmp", WinAPI.SPIF_SENDCHANGE);
            ImagePatch = null;
            // The sound control plays only when the SoundPlay setting is on.
            if (Settings.Default.SoundPlay)
            {this.soundControl1.SoundPlay();}
            CU.Close();
            // Trims the working set again after the image work.
            SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1); 

        }

        //Конвертирует обои в Bmp
        private static void ConvertSourceFileToBmp(string sourceFilePath, string tempBmpFilePath)
        {
            try
            {
                // Image.FromFile keeps the source file locked until the image is disposed.
                Image img = Image.FromFile(sourceFilePath);
                //Растянуть или замостить
                if (Settings.Default.Zamost == true || Settings.Default.Rast == true)
                {
                    img = new Bitmap(img, Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
                }
                // Any failure in loading or saving is ignored, and WallpaperChange goes on to
                // apply whatever WallPaper.Bmp holds.
                img.Save(tempBmpFilePath, System.Drawing.Imaging.ImageFormat.Bmp);
                img.Dispose();
            }
            catch (Exception)
            {


            }
        }
        #endregion
         #region Текущая картинка
        /// <summary>
        /// Full path of the picture in the preview, or "" when none.
        /// </summary>
        private string _Img;
        public string Img
        {
            get { return _Img; }
            // A non-empty path shows in the status item and enables Back, delete, Forward and "set
            // as wallpaper"; "" disables all four.
            set
            {
                _Img = value;
                if (_Img != "")
                {
                    barStaticItem2.Caption = _Img;
                    barButtonItem2.Enabled = true;
                    barButtonItem3.Enabled = true;
                    barButtonItem7.Enabled = true;
                    barButtonItem14.Enabled = true;
                }
                else
                {
                    barStaticItem2.Caption = "Путь :";
                    barButtonItem2.Enabled = false;
                    barButtonItem3.Enabled = false;
                    barButtonItem7.Enabled = false;
                    barButtonItem14.Enabled = false;
                }
            }
            }
        #endregion
        #endregion
        #region Контексное меню
        private int _ErrorImage;

        /// <summary>
        /// Count of missing pictures met, raised from outside this file. Only the change to exactly
        /// 5 asks to delete the collection and create a new one; values above 5 ask nothing.
        /// </summary>
        public int ErrorImage
        {
            get { return _ErrorImage; }
            set
            {
                _ErrorImage = value;
                if (ErrorImage == 5)
                {
                    DialogResult result = MessageBox.Show(this, "В коллекции 5 отсутствующих изображений. " + '\r' + " Возможно это связано с перемещением или удалением папки с изображениями. " + '\r' + " Рекомендуется удалить текущюю коллекцию и создать новую. " + '\r' + " Сделать это сейчас ?   ", "Внимание ", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.Yes)
                    {
                        barButtonItem8_ItemClick(null, null);
                        barButtonItem1_ItemClick(null, null);
                    }
                }
            }
        }
        /// <summary>
        /// Index slot of the picture in the preview, set from the tile that supplied it.
        /// </summary>
        public int Index;
        /// <summary>
        /// Collection entry used by the properties button.
        /// </summary>
        public Collections Coll;
        #region Удалить картинку из коллекции
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Removes the previewed picture from the open collection, clears the preview and
            // reloads.
            DeleteItem(Index);
            pictureEdit1.Image = null;
            CurrentGroup = CurrentGroup;
        }
        /// <summary>
        /// Marks the picture deleted by writing 0 into its index slot and lowers the header count
        /// by one. The record bytes stay in the data file. For example, Index 3 zeroes bytes 24 to
        /// 31 of the index file.
        /// </summary>
        public void DeleteItem(int Index)
        {
            BinaryWriter IBW = new BinaryWriter(IFS);
            BinaryWriter BW = new BinaryWriter(FS);
            BinaryReader BR = new BinaryReader(FS);
            ulong Primitive;

            IFS.Position = Index * 8;

            IBW.Write((ulong)0);

            FS.Position = 0;

            Primitive = BR.ReadUInt64();

            // For example a count of 8 becomes 7, which keeps ReadCollecton's scroll range in step
            // with the live pictures.
            int Kol = Convert.ToInt32(Primitive) - 1;
            Primitive = Convert.ToUInt32(Kol);
            FS.Position = 0;
            BW.Write(Primitive);
            CurrentGroup = CurrentGroup;
        }
        #endregion
        #region Открыть ремайндер
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the window from the tray menu, then reopens the collection so the tiles are
            // rebuilt.
            if (WindowState == FormWindowState.Minimized)
            {
                Visible = true;
                WindowState = FormWindowState.Normal;
                CurrentGroup = CurrentGroup;
            }
        }
        #endregion
        #endregion
        #region Иницилизация окна (Начальные настройки)

        private void MainForm_Shown(object sender, EventArgs e)
        {
           
        }
        #endregion
        #region Скачать обои
        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The download form is placed in the bottom-right corner of the primary screen's
            // working area.
            NewWallRibbonForm NewWallFrom = new NewWallRibbonForm(this);
            Rectangle ScreenResolution;
            ScreenResolution =Screen.PrimaryScreen.WorkingArea;
            Point Location = new Point(ScreenResolution.Width - NewWallFrom.Width, Screen.PrimaryScreen.WorkingArea.Height-NewWallFrom.Height);
            NewWallFrom.Location = Location;
            NewWallFrom.InitWeb(false);          
        }

        //Проверяет не новый ли день. Если новый скачивает новые обои

        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 ticks every 5 400 000 ms, or 90 minutes; when the saved DateChange is not
            // today, the download form is started with true.
            if (Settings.Default.DateChange != System.DateTime.Today)
            {
                  NewWallRibbonForm NewWallFrom = new NewWallRibbonForm(this);
            Rectangle ScreenResolution;
            ScreenResolution =Screen.PrimaryScreen.WorkingArea;
            Point Location = new Point(ScreenResolution.Width - NewWallFrom.Width, Screen.PrimaryScreen.WorkingArea.Height-NewWallFrom.Height);
            NewWallFrom.Location = Location;
            NewWallFrom.InitWeb(true); 
            }
            
           
        }
        #endregion
        #region Элементы рабочего стола
        private void checkEdit20_CheckedChanged(object sender, EventArgs e)
        {
            
            // Keeps the Run registry value in step with the check box and the AutoLoad setting.
            RegistryKey CurrentUser = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run\\", true);
            if (checkEdit20.Checked == true)
            {
                CurrentUser.SetValue("WallPaperManager", Application.ExecutablePath);
                Settings.Default.AutoLoad = true;
            }
            else
            {
                 CurrentUser.DeleteValue("WallPaperManager");
                 Settings.Default.AutoLoad = false;
            }
            CurrentUser.Close();
        }     
      
        #endregion

        private void splitContainerControl1_Panel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing by the user only minimizes, and the Resize handler then hides the form to the
        /// tray. Any other reason, such as shutdown, exits the application; a close that
        /// Application.Exit itself makes goes on without calling it again.
        /// </summary>
        private void RibbonForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
      {
          e.Cancel = true;
          WindowState = FormWindowState.Minimized;
          
      }
      else
      {
                e.Cancel = false;
                if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();

            }
        }

        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Right click opens the application menu 50 pixels below the cursor; left click sets a
            // random wallpaper.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                applicationMenu1.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y + 50));
              
            }
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                WallpaperLoad();
            }
        }

        private void barButtonItem1_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The collection named "Downloads.wmcol" has no properties window; any other opens
            // ColProp for the current entry.
            if (Coll.Name != "Downloads.wmcol")
            {
                ColProp prop = new ColProp(Coll);
                prop.Show(this);
            }
            else
            {
                MessageBox.Show("У этой коллекции нет настроек");
            }
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shown modally over this window.
            AboutBox box=new AboutBox();
            box.ShowDialog(this);
        }

        #region Удаление и освобождение памяти
        /// <summary>
        /// kernel32 import used with -1, -1 after start-up and after each wallpaper change to trim
        /// the working set.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize")]
        public static extern bool SetProcessWorkingSetSize(IntPtr handle, int minimumWorkingSetSize, int maximumWorkingSetSize);

        #endregion 

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraNavBar.NavBarControl navBarControl2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        public DevExpress.XtraEditors.PictureEdit pictureEdit1;
        public DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Holds the tile row that MainForm_Resize fills from Mi.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        /// <summary>
        /// 128 scroll units stand for one picture; LargeChange is 512, or four pictures.
        /// </summary>
        private DevExpress.XtraEditors.HScrollBar hScrollBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit12;
        private DevExpress.XtraEditors.CheckEdit checkEdit11;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        /// <summary>
        /// Minute-mode timer. The hour timer below shares its Tick handler.
        /// </summary>
        private System.Windows.Forms.Timer timerMin;
        private System.Windows.Forms.Timer timerHourse;
        private DevExpress.XtraEditors.CheckEdit checkEdit15;
        private DevExpress.XtraEditors.CheckEdit checkEdit14;
        private DevExpress.XtraEditors.CheckEdit checkEdit13;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraEditors.CheckEdit checkEdit16;
        private DevExpress.XtraEditors.CheckEdit checkEdit18;
        private DevExpress.XtraEditors.CheckEdit checkEdit17;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.CheckEdit checkEdit10;
        private DevExpress.XtraEditors.CheckEdit checkEdit9;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup6;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer6;
        private DevExpress.XtraEditors.CheckEdit checkEdit21;
        private DevExpress.XtraEditors.CheckEdit checkEdit20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        /// <summary>
        /// Enabled at start-up with a 90-minute interval, for the daily download check.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        protected internal DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private SoundControl soundControl1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        public DevExpress.XtraBars.PopupMenu popupMenu2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;

        /// <summary>
        /// Disposes the container's components and then, separately, the tray icon.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Mono's NotifyIcon does not join the container it is given; left to its
                // finalizer, it calls into the closed display connection and the exit fails.
                notifyIcon1.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires its events. The form starts minimized and out of the
        /// taskbar, and many check boxes, spin edits and combo boxes are bound to Settings with
        /// OnPropertyChanged, so each change reaches Settings at once and raises
        /// Default_PropertyChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RibbonForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControl2 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit15 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit14 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit13 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.checkEdit12 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit11 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.checkEdit18 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit17 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit16 = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer6 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.checkEdit21 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit20 = new DevExpress.XtraEditors.CheckEdit();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.soundControl1 = new SoundControl();
            this.navBarGroup6 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.hScrollBar1 = new DevExpress.XtraEditors.HScrollBar();
            this.timerMin = new System.Windows.Forms.Timer(this.components);
            this.timerHourse = new System.Windows.Forms.Timer(this.components);
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).BeginInit();
            this.navBarControl2.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.navBarControl1.SuspendLayout();
            this.navBarGroupControlContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.navBarGroupControlContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).BeginInit();
            this.navBarGroupControlContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).BeginInit();
            this.navBarGroupControlContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.ApplicationButtonKeyTip = "";
            this.ribbon.ApplicationCaption = "Ultra Wallpaper Manager";
            this.ribbon.ApplicationIcon = global::PelvaDex.Properties.Resources.WM;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.Size = new System.Drawing.Size(792, 52);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem18);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem5);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem16);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem15);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem9);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem10);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem17);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Создать";
            this.barButtonItem18.Description = "Создать коллекцию";
            this.barButtonItem18.Glyph = global::PelvaDex.Properties.Resources.Add_to_Favourites;
            this.barButtonItem18.Id = 28;
            this.barButtonItem18.LargeGlyph = global::PelvaDex.Properties.Resources.Add_to_Favourites;
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Открыть";
            this.barButtonItem5.Description = "Открывает главное окно";
            this.barButtonItem5.Glyph = global::PelvaDex.Properties.Resources.New_Window;
            this.barButtonItem5.Id = 26;
            this.barButtonItem5.LargeGlyph = global::PelvaDex.Properties.Resources.New_Window;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Вернуть обои";
            this.barButtonItem16.Description = "Вернуть прошлую картинку";
            this.barButtonItem16.Enabled = false;
            this.barButtonItem16.Glyph = global::PelvaDex.Properties.Resources.Back_2;
            this.barButtonItem16.Id = 20;
            this.barButtonItem16.LargeGlyph = global::PelvaDex.Properties.Resources.Back_2;
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Случайные обои";
            this.barButtonItem15.Description = "Поставить случайные обои";
            this.barButtonItem15.Glyph = global::PelvaDex.Properties.Resources.Refresh;
            this.barButtonItem15.Id = 19;
            this.barButtonItem15.LargeGlyph = global::PelvaDex.Properties.Resources.Refresh;
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Настройки";
            this.barButtonItem9.Description = "Перейти к настройкам";
            this.barButtonItem9.Glyph = global::PelvaDex.Properties.Resources.Control_Panel;
            this.barButtonItem9.Id = 9;
            this.barButtonItem9.LargeGlyph = global::PelvaDex.Properties.Resources.Control_Panel;
            this.barButtonItem9.Name = "barButtonItem9";
            this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "Выход";
            this.barButtonItem10.Description = "Закрыть приложение";
            this.barButtonItem10.Glyph = global::PelvaDex.Properties.Resources.Shutdown;
            this.barButtonItem10.Id = 10;
            this.barButtonItem10.LargeGlyph = global::PelvaDex.Properties.Resources.Shutdown;
            this.barButtonItem10.Name = "barButtonItem10";
            this.barButtonItem10.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem10_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Новые обои";
            this.barButtonItem17.Description = "Скачать новые обои";
            this.barButtonItem17.Glyph = global::PelvaDex.Properties.Resources.Download_Drive;
            this.barButtonItem17.Id = 27;
            this.barButtonItem17.LargeGlyph = global::PelvaDex.Properties.Resources.Download_Drive;
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonKeyTip = "";
            this.ribbonControl1.ApplicationIcon = null;
            this.ribbonControl1.DataBindings.Add(new System.Windows.Forms.Binding("Minimized", global::PelvaDex.Properties.Settings.Default, "NavigHidden", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ribbonControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barSubItem1,
            this.barButtonItem11,
            this.barButtonItem12,
            this.barButtonItem13,
            this.ribbonGalleryBarItem1,
            this.barButtonItem14,
            this.barButtonItem15,
            this.barButtonItem16,
            this.barButtonItem3,
            this.barButtonItem5,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barStaticItem2,
            this.barButtonItem1,
            this.barButtonItem19});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 279);
            this.ribbonControl1.MaxItemId = 34;
            this.ribbonControl1.Minimized = global::PelvaDex.Properties.Settings.Default.NavigHidden;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.SelectedPage = this.ribbonPage1;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.Size = new System.Drawing.Size(792, 146);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.barButtonItem7);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.barButtonItem2);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.barButtonItem3, true);
            this.ribbonControl1.Toolbar.ItemLinks.Add(this.barStaticItem2);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "назад";
            this.barButtonItem2.Glyph = global::PelvaDex.Properties.Resources.Back___Previous;
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.LargeGlyph = global::PelvaDex.Properties.Resources.Back___Previous;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Добавить";
            this.barButtonItem6.Description = "Добавить файлы в коллекцию";
            this.barButtonItem6.Glyph = global::PelvaDex.Properties.Resources.File;
            this.barButtonItem6.Id = 6;
            this.barButtonItem6.LargeGlyph = global::PelvaDex.Properties.Resources.File;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "вперед";
            this.barButtonItem7.Glyph = global::PelvaDex.Properties.Resources.Forward___Next;
            this.barButtonItem7.Id = 7;
            this.barButtonItem7.LargeGlyph = global::PelvaDex.Properties.Resources.Forward___Next;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Удалить";
            this.barButtonItem8.Description = "Удалить выделенную коллекцию";
            this.barButtonItem8.Glyph = global::PelvaDex.Properties.Resources.Recycle_Bin_Full4;
            this.barButtonItem8.Id = 8;
            this.barButtonItem8.LargeGlyph = global::PelvaDex.Properties.Resources.Recycle_Bin_Full4;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Добавить";
            this.barSubItem1.Glyph = global::PelvaDex.Properties.Resources.File;
            this.barSubItem1.Id = 11;
            this.barSubItem1.LargeGlyph = global::PelvaDex.Properties.Resources.File;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem13)});
            this.barSubItem1.Name = "barSubItem1";
            toolTipTitleItem1.Text = "Добавление файлов";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Это меню позволяет добавить\r\nфайлы, каталоги и каталоги с \r\nподпапками в активную коллекцию ";
            toolTipTitleItem2.Appearance.Image = global::PelvaDex.Properties.Resources.Background;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::PelvaDex.Properties.Resources.Background;
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "\r\nWallpaperManager";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.barSubItem1.SuperTip = superToolTip1;
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Файл";
            this.barButtonItem11.Description = "Добавить картинку в активную коллекцию";
            this.barButtonItem11.Glyph = global::PelvaDex.Properties.Resources.GIF;
            this.barButtonItem11.Id = 13;
            this.barButtonItem11.LargeGlyph = global::PelvaDex.Properties.Resources.GIF;
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Каталог";
            this.barButtonItem12.Description = "Добавить каталог";
            this.barButtonItem12.Glyph = global::PelvaDex.Properties.Resources.Closed_Folder_yellow;
            this.barButtonItem12.Id = 14;
            this.barButtonItem12.LargeGlyph = global::PelvaDex.Properties.Resources.Closed_Folder_yellow;
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "Каталог с подпапками";
            this.barButtonItem13.Description = "Добавить каталог с подпапками";
            this.barButtonItem13.Glyph = global::PelvaDex.Properties.Resources.Open_Folder_yellow;
            this.barButtonItem13.Id = 15;
            this.barButtonItem13.LargeGlyph = global::PelvaDex.Properties.Resources.Open_Folder_yellow;
            this.barButtonItem13.Name = "barButtonItem13";
            this.barButtonItem13.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem13_ItemClick);
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem1.Id = 17;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = " Сделать обоями";
            this.barButtonItem14.Glyph = global::PelvaDex.Properties.Resources.Themes;
            this.barButtonItem14.Id = 18;
            this.barButtonItem14.LargeGlyph = global::PelvaDex.Properties.Resources.Themes;
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "удалить";
            this.barButtonItem3.Glyph = global::PelvaDex.Properties.Resources.Stop_2;
            this.barButtonItem3.Hint = "Удалить выбранное изображение";
            this.barButtonItem3.Id = 23;
            this.barButtonItem3.LargeGlyph = global::PelvaDex.Properties.Resources.Stop_2;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Путь:";
            this.barStaticItem2.Id = 29;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Свойства";
            this.barButtonItem1.Glyph = global::PelvaDex.Properties.Resources.General_Options;
            this.barButtonItem1.Id = 32;
            this.barButtonItem1.LargeGlyph = global::PelvaDex.Properties.Resources.General_Options;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick_1);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "About";
            this.barButtonItem19.Glyph = global::PelvaDex.Properties.Resources.Background;
            this.barButtonItem19.Id = 33;
            this.barButtonItem19.LargeGlyph = global::PelvaDex.Properties.Resources.Background;
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5});
            this.ribbonPage1.KeyTip = "";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Управление";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem14);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem16);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem15);
            this.ribbonPageGroup6.KeyTip = "";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup6.Text = "Смена обоев";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowMinimize = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem18);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "управление коллекцией";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem17);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem9);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem19);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem10);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "дополнительно";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.ribbonGalleryBarItem1);
            this.ribbonPageGroup5.KeyTip = "";
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup5.Text = "Скины";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.MenuManager = this.ribbonControl1;
            this.pictureEdit1.Name = "pictureEdit1";
            this.ribbonControl1.SetPopupContextMenu(this.pictureEdit1, this.popupMenu1);
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.NullText = "Нет выбранного изображения";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(496, 223);
            this.pictureEdit1.TabIndex = 1;
            // 
            // popupMenu1
            // 
            this.popupMenu1.ItemLinks.Add(this.barButtonItem14);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem15);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem16);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem17);
            this.popupMenu1.ItemLinks.Add(this.barButtonItem3);
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbonControl1;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 576);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(792, 23);
            this.ribbonStatusBar.Visible = false;
            // 
            // clientPanel
            // 
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 52);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(792, 547);
            this.clientPanel.TabIndex = 2;
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 52);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.CaptionLocation = DevExpress.Utils.Locations.Bottom;
            this.splitContainerControl1.Panel1.Controls.Add(this.pictureEdit1);
            this.splitContainerControl1.Panel1.MinSize = 500;
            this.splitContainerControl1.Panel1.Text = "Путь :";
            this.splitContainerControl1.Panel1.Click += new System.EventHandler(this.splitContainerControl1_Panel1_Click);
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.MinSize = 250;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(792, 227);
            this.splitContainerControl1.SplitterPosition = 500;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(282, 223);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.Text = "Настройки";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.navBarControl2);
            this.xtraTabPage1.Image = global::PelvaDex.Properties.Resources.Favourites;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(273, 175);
            this.xtraTabPage1.Text = "Коллекции";
            // 
            // navBarControl2
            // 
            this.navBarControl2.ActiveGroup = this.navBarGroup2;
            this.navBarControl2.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl2.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup2});
            this.navBarControl2.Location = new System.Drawing.Point(0, 0);
            this.navBarControl2.Name = "navBarControl2";
            this.navBarControl2.Size = new System.Drawing.Size(273, 175);
            this.navBarControl2.StoreDefaultPaintStyleName = true;
            this.navBarControl2.TabIndex = 1;
            this.navBarControl2.Text = "navBarControl2";
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Нет активной группы";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup2.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Small;
            this.navBarGroup2.GroupClientHeight = 78;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(272, 75);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.navBarControl1);
            this.xtraTabPage2.Image = global::PelvaDex.Properties.Resources.Control_Panel;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(273, 175);
            this.xtraTabPage2.Text = "Настройки";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup3;
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer3);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer4);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer6);
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer5);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup6,
            this.navBarGroup3,
            this.navBarGroup4,
            this.navBarGroup1,
            this.navBarGroup5});
            this.navBarControl1.Location = new System.Drawing.Point(0, 0);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Size = new System.Drawing.Size(273, 175);
            this.navBarControl1.TabIndex = 0;
            this.navBarControl1.Text = "Настройки";
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Таймер";
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.GroupClientHeight = 139;
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.Hint = "Настройка периода смены изображения";
            this.navBarGroup3.LargeImage = global::PelvaDex.Properties.Resources.Date_And_Time;
            this.navBarGroup3.Name = "navBarGroup3";
            this.navBarGroup3.SmallImage = global::PelvaDex.Properties.Resources.Date_And_Time;
            // 
            // navBarGroupControlContainer3
            // 
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton6);
            this.navBarGroupControlContainer3.Controls.Add(this.checkEdit15);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton5);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton4);
            this.navBarGroupControlContainer3.Controls.Add(this.checkEdit14);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton3);
            this.navBarGroupControlContainer3.Controls.Add(this.checkEdit13);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton2);
            this.navBarGroupControlContainer3.Controls.Add(this.spinEdit1);
            this.navBarGroupControlContainer3.Controls.Add(this.simpleButton1);
            this.navBarGroupControlContainer3.Controls.Add(this.spinEdit3);
            this.navBarGroupControlContainer3.Controls.Add(this.spinEdit2);
            this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
            this.navBarGroupControlContainer3.Size = new System.Drawing.Size(272, 136);
            this.navBarGroupControlContainer3.TabIndex = 1;
            // 
            // simpleButton6
            // 
            this.simpleButton6.Location = new System.Drawing.Point(148, 56);
            this.simpleButton6.Name = "simpleButton6";
            this.simpleButton6.Size = new System.Drawing.Size(64, 23);
            this.simpleButton6.TabIndex = 5;
            this.simpleButton6.Text = "2 дня";
            // 
            // checkEdit15
            // 
            this.checkEdit15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "TimerDayEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit15.EditValue = global::PelvaDex.Properties.Settings.Default.TimerDayEnable;
            this.checkEdit15.Location = new System.Drawing.Point(156, 85);
            this.checkEdit15.Name = "checkEdit15";
            this.checkEdit15.Properties.Caption = "Дни";
            this.checkEdit15.Size = new System.Drawing.Size(56, 18);
            this.checkEdit15.TabIndex = 5;
            // 
            // simpleButton5
            // 
            this.simpleButton5.Location = new System.Drawing.Point(148, 24);
            this.simpleButton5.Name = "simpleButton5";
            this.simpleButton5.Size = new System.Drawing.Size(64, 23);
            this.simpleButton5.TabIndex = 4;
            this.simpleButton5.Text = "1 день";
            // 
            // simpleButton4
            // 
            this.simpleButton4.Location = new System.Drawing.Point(78, 56);
            this.simpleButton4.Name = "simpleButton4";
            this.simpleButton4.Size = new System.Drawing.Size(64, 23);
            this.simpleButton4.TabIndex = 3;
            this.simpleButton4.Text = "2 часа";
            this.simpleButton4.Click += new System.EventHandler(this.simpleButton4_Click);
            // 
            // checkEdit14
            // 
            this.checkEdit14.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "TimerHourseEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit14.EditValue = global::PelvaDex.Properties.Settings.Default.TimerHourseEnable;
            this.checkEdit14.Location = new System.Drawing.Point(86, 85);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "Часы";
            this.checkEdit14.Size = new System.Drawing.Size(56, 18);
            this.checkEdit14.TabIndex = 4;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(78, 24);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(64, 23);
            this.simpleButton3.TabIndex = 2;
            this.simpleButton3.Text = "1 час";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // checkEdit13
            // 
            this.checkEdit13.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "TimerMinEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit13.EditValue = global::PelvaDex.Properties.Settings.Default.TimerMinEnable;
            this.checkEdit13.Location = new System.Drawing.Point(16, 85);
            this.checkEdit13.Name = "checkEdit13";
            this.checkEdit13.Properties.Caption = "Минуты";
            this.checkEdit13.Size = new System.Drawing.Size(64, 18);
            this.checkEdit13.TabIndex = 3;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(8, 56);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(64, 23);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "30 мин";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PelvaDex.Properties.Settings.Default, "TimerMinEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "MinValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit1.EditValue = global::PelvaDex.Properties.Settings.Default.MinValue;
            this.spinEdit1.Enabled = global::PelvaDex.Properties.Settings.Default.TimerMinEnable;
            this.spinEdit1.Location = new System.Drawing.Point(16, 111);
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Properties.Mask.IgnoreMaskBlank = false;
            this.spinEdit1.Properties.Mask.SaveLiteral = false;
            this.spinEdit1.Properties.Mask.ShowPlaceHolders = false;
            this.spinEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spinEdit1.Properties.MaxLength = 2;
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Properties.ValidateOnEnterKey = true;
            this.spinEdit1.Size = new System.Drawing.Size(56, 20);
            this.spinEdit1.TabIndex = 0;
            this.spinEdit1.ValueChanged += new System.EventHandler(this.spinEdit1_ValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(8, 24);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(64, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "15 мин";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // spinEdit3
            // 
            this.spinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PelvaDex.Properties.Settings.Default, "TimerDayEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "DayValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit3.EditValue = global::PelvaDex.Properties.Settings.Default.DayValue;
            this.spinEdit3.Enabled = global::PelvaDex.Properties.Settings.Default.TimerDayEnable;
            this.spinEdit3.Location = new System.Drawing.Point(156, 111);
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit3.Properties.IsFloatValue = false;
            this.spinEdit3.Properties.Mask.EditMask = "N00";
            this.spinEdit3.Properties.MaxLength = 3;
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.spinEdit3.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit3.Size = new System.Drawing.Size(56, 20);
            this.spinEdit3.TabIndex = 2;
            // 
            // spinEdit2
            // 
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PelvaDex.Properties.Settings.Default, "TimerHourseEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "HourseValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.spinEdit2.EditValue = global::PelvaDex.Properties.Settings.Default.HourseValue;
            this.spinEdit2.Enabled = global::PelvaDex.Properties.Settings.Default.TimerHourseEnable;
            this.spinEdit2.Location = new System.Drawing.Point(86, 111);
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = "N00";
            this.spinEdit2.Properties.MaxLength = 2;
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinEdit2.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit2.Size = new System.Drawing.Size(56, 20);
            this.spinEdit2.TabIndex = 1;
            this.spinEdit2.ValueChanged += new System.EventHandler(this.spinEdit2_EditValueChanged);
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Controls.Add(this.label2);
            this.navBarGroupControlContainer2.Controls.Add(this.label1);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit12);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit10);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit11);
            this.navBarGroupControlContainer2.Controls.Add(this.comboBoxEdit2);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit9);
            this.navBarGroupControlContainer2.Controls.Add(this.comboBoxEdit1);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit8);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit7);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit6);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit5);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit4);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit3);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit2);
            this.navBarGroupControlContainer2.Controls.Add(this.checkEdit1);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(272, 145);
            this.navBarGroupControlContainer2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(144, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Размер :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(8, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Типы файлов :";
            // 
            // checkEdit12
            // 
            this.checkEdit12.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "FilterHeidthEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit12.EditValue = global::PelvaDex.Properties.Settings.Default.FilterHeidthEnable;
            this.checkEdit12.Location = new System.Drawing.Point(144, 72);
            this.checkEdit12.Name = "checkEdit12";
            this.checkEdit12.Properties.Caption = "Высота";
            this.checkEdit12.Size = new System.Drawing.Size(80, 18);
            this.checkEdit12.TabIndex = 4;
            // 
            // checkEdit10
            // 
            this.checkEdit10.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "EmfLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit10.EditValue = global::PelvaDex.Properties.Settings.Default.EmfLoad;
            this.checkEdit10.Location = new System.Drawing.Point(64, 120);
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "*.emf";
            this.checkEdit10.Size = new System.Drawing.Size(56, 18);
            this.checkEdit10.TabIndex = 19;
            // 
            // checkEdit11
            // 
            this.checkEdit11.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "FilterWidthEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit11.EditValue = global::PelvaDex.Properties.Settings.Default.FilterWidthEnable;
            this.checkEdit11.Location = new System.Drawing.Point(144, 24);
            this.checkEdit11.Name = "checkEdit11";
            this.checkEdit11.Properties.Caption = "Ширина";
            this.checkEdit11.Size = new System.Drawing.Size(80, 18);
            this.checkEdit11.TabIndex = 3;
            // 
            // comboBoxEdit2
            // 
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PelvaDex.Properties.Settings.Default, "FilterHeidthEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "FilterHeidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit2.EditValue = global::PelvaDex.Properties.Settings.Default.FilterHeidth;
            this.comboBoxEdit2.Enabled = global::PelvaDex.Properties.Settings.Default.FilterHeidthEnable;
            this.comboBoxEdit2.Location = new System.Drawing.Point(144, 96);
            this.comboBoxEdit2.Name = "comboBoxEdit2";
            this.comboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit2.Properties.Items.AddRange(new object[] {
            "768",
            "600",
            "480"});
            this.comboBoxEdit2.Properties.Mask.BeepOnError = true;
            this.comboBoxEdit2.Properties.Mask.EditMask = "N00";
            this.comboBoxEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.comboBoxEdit2.Properties.Mask.SaveLiteral = false;
            this.comboBoxEdit2.Properties.Mask.ShowPlaceHolders = false;
            this.comboBoxEdit2.Properties.ValidateOnEnterKey = true;
            this.comboBoxEdit2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxEdit2.TabIndex = 2;
            // 
            // checkEdit9
            // 
            this.checkEdit9.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "IconLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit9.EditValue = global::PelvaDex.Properties.Settings.Default.IconLoad;
            this.checkEdit9.Location = new System.Drawing.Point(8, 120);
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "*.icon";
            this.checkEdit9.Size = new System.Drawing.Size(56, 18);
            this.checkEdit9.TabIndex = 18;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", global::PelvaDex.Properties.Settings.Default, "FilterWidthEnable", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "FilterWidth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboBoxEdit1.EditValue = global::PelvaDex.Properties.Settings.Default.FilterWidth;
            this.comboBoxEdit1.Enabled = global::PelvaDex.Properties.Settings.Default.FilterWidthEnable;
            this.comboBoxEdit1.Location = new System.Drawing.Point(144, 48);
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEdit1.Properties.Items.AddRange(new object[] {
            "1024",
            "800",
            "640"});
            this.comboBoxEdit1.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.comboBoxEdit1.Properties.Mask.BeepOnError = true;
            this.comboBoxEdit1.Properties.Mask.EditMask = "N00";
            this.comboBoxEdit1.Properties.Mask.IgnoreMaskBlank = false;
            this.comboBoxEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.comboBoxEdit1.Properties.Mask.SaveLiteral = false;
            this.comboBoxEdit1.Properties.Mask.ShowPlaceHolders = false;
            this.comboBoxEdit1.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.comboBoxEdit1.Properties.ValidateOnEnterKey = true;
            this.comboBoxEdit1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxEdit1.TabIndex = 1;
            // 
            // checkEdit8
            // 
            this.checkEdit8.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "WmfLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit8.EditValue = global::PelvaDex.Properties.Settings.Default.WmfLoad;
            this.checkEdit8.Location = new System.Drawing.Point(64, 96);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "*.wmf";
            this.checkEdit8.Size = new System.Drawing.Size(56, 18);
            this.checkEdit8.TabIndex = 17;
            // 
            // checkEdit7
            // 
            this.checkEdit7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "GifLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit7.EditValue = global::PelvaDex.Properties.Settings.Default.GifLoad;
            this.checkEdit7.Location = new System.Drawing.Point(64, 72);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "*.gif";
            this.checkEdit7.Size = new System.Drawing.Size(56, 18);
            this.checkEdit7.TabIndex = 16;
            // 
            // checkEdit6
            // 
            this.checkEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "ExifLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit6.EditValue = global::PelvaDex.Properties.Settings.Default.ExifLoad;
            this.checkEdit6.Location = new System.Drawing.Point(8, 96);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "*.exif";
            this.checkEdit6.Size = new System.Drawing.Size(56, 18);
            this.checkEdit6.TabIndex = 15;
            // 
            // checkEdit5
            // 
            this.checkEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "TiffLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit5.EditValue = global::PelvaDex.Properties.Settings.Default.TiffLoad;
            this.checkEdit5.Location = new System.Drawing.Point(8, 72);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "*.tiff";
            this.checkEdit5.Size = new System.Drawing.Size(56, 18);
            this.checkEdit5.TabIndex = 14;
            // 
            // checkEdit4
            // 
            this.checkEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "PngLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit4.EditValue = global::PelvaDex.Properties.Settings.Default.PngLoad;
            this.checkEdit4.Location = new System.Drawing.Point(64, 48);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "*.png";
            this.checkEdit4.Size = new System.Drawing.Size(56, 18);
            this.checkEdit4.TabIndex = 13;
            // 
            // checkEdit3
            // 
            this.checkEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "JpegLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit3.EditValue = global::PelvaDex.Properties.Settings.Default.JpegLoad;
            this.checkEdit3.Location = new System.Drawing.Point(8, 48);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "*.jpeg";
            this.checkEdit3.Size = new System.Drawing.Size(56, 18);
            this.checkEdit3.TabIndex = 12;
            // 
            // checkEdit2
            // 
            this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "BmpLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit2.EditValue = global::PelvaDex.Properties.Settings.Default.BmpLoad;
            this.checkEdit2.Location = new System.Drawing.Point(64, 24);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "*.bmp";
            this.checkEdit2.Size = new System.Drawing.Size(56, 18);
            this.checkEdit2.TabIndex = 11;
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "JpgLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit1.EditValue = global::PelvaDex.Properties.Settings.Default.JpgLoad;
            this.checkEdit1.Location = new System.Drawing.Point(8, 24);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "*.jpg";
            this.checkEdit1.Size = new System.Drawing.Size(56, 18);
            this.checkEdit1.TabIndex = 10;
            // 
            // navBarGroupControlContainer4
            // 
            this.navBarGroupControlContainer4.Controls.Add(this.checkEdit18);
            this.navBarGroupControlContainer4.Controls.Add(this.checkEdit17);
            this.navBarGroupControlContainer4.Controls.Add(this.checkEdit16);
            this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
            this.navBarGroupControlContainer4.Size = new System.Drawing.Size(272, 97);
            this.navBarGroupControlContainer4.TabIndex = 2;
            // 
            // checkEdit18
            // 
            this.checkEdit18.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "Centr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit18.EditValue = global::PelvaDex.Properties.Settings.Default.Centr;
            this.checkEdit18.Location = new System.Drawing.Point(32, 72);
            this.checkEdit18.Name = "checkEdit18";
            this.checkEdit18.Properties.Caption = "По центру";
            this.checkEdit18.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit18.Size = new System.Drawing.Size(104, 18);
            this.checkEdit18.TabIndex = 2;
            this.checkEdit18.CheckedChanged += new System.EventHandler(this.checkEdit18_CheckedChanged);
            // 
            // checkEdit17
            // 
            this.checkEdit17.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "Zamost", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit17.EditValue = global::PelvaDex.Properties.Settings.Default.Zamost;
            this.checkEdit17.Location = new System.Drawing.Point(32, 40);
            this.checkEdit17.Name = "checkEdit17";
            this.checkEdit17.Properties.Caption = "Замостить";
            this.checkEdit17.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit17.Size = new System.Drawing.Size(104, 18);
            this.checkEdit17.TabIndex = 1;
            this.checkEdit17.CheckedChanged += new System.EventHandler(this.checkEdit17_CheckedChanged);
            // 
            // checkEdit16
            // 
            this.checkEdit16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "Rast", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit16.EditValue = global::PelvaDex.Properties.Settings.Default.Rast;
            this.checkEdit16.Location = new System.Drawing.Point(32, 8);
            this.checkEdit16.Name = "checkEdit16";
            this.checkEdit16.Properties.Caption = "Растянуть";
            this.checkEdit16.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit16.Size = new System.Drawing.Size(104, 18);
            this.checkEdit16.TabIndex = 0;
            this.checkEdit16.CheckedChanged += new System.EventHandler(this.checkEdit16_CheckedChanged);
            // 
            // navBarGroupControlContainer6
            // 
            this.navBarGroupControlContainer6.Controls.Add(this.checkEdit21);
            this.navBarGroupControlContainer6.Controls.Add(this.checkEdit20);
            this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
            this.navBarGroupControlContainer6.Size = new System.Drawing.Size(272, 81);
            this.navBarGroupControlContainer6.TabIndex = 4;
            // 
            // checkEdit21
            // 
            this.checkEdit21.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "LoadHide", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit21.EditValue = global::PelvaDex.Properties.Settings.Default.LoadHide;
            this.checkEdit21.Location = new System.Drawing.Point(24, 48);
            this.checkEdit21.Name = "checkEdit21";
            this.checkEdit21.Properties.Caption = "Запускать свёрнутым";
            this.checkEdit21.Size = new System.Drawing.Size(144, 18);
            this.checkEdit21.TabIndex = 1;
            // 
            // checkEdit20
            // 
            this.checkEdit20.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "AutoLoad", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkEdit20.EditValue = global::PelvaDex.Properties.Settings.Default.AutoLoad;
            this.checkEdit20.Location = new System.Drawing.Point(24, 16);
            this.checkEdit20.Name = "checkEdit20";
            this.checkEdit20.Properties.Caption = "Автозагрузка";
            this.checkEdit20.Size = new System.Drawing.Size(128, 18);
            this.checkEdit20.TabIndex = 0;
            this.checkEdit20.CheckedChanged += new System.EventHandler(this.checkEdit20_CheckedChanged);
            // 
            // navBarGroupControlContainer5
            // 
            this.navBarGroupControlContainer5.Controls.Add(this.soundControl1);
            this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
            this.navBarGroupControlContainer5.Size = new System.Drawing.Size(272, 197);
            this.navBarGroupControlContainer5.TabIndex = 5;
            // 
            // soundControl1
            // 
            this.soundControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.soundControl1.Appearance.Options.UseBackColor = true;
            this.soundControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.soundControl1.Location = new System.Drawing.Point(0, 0);
            this.soundControl1.Name = "soundControl1";
            this.soundControl1.Size = new System.Drawing.Size(272, 197);
            this.soundControl1.TabIndex = 0;
            // 
            // navBarGroup6
            // 
            this.navBarGroup6.Caption = "Дополнительно";
            this.navBarGroup6.ControlContainer = this.navBarGroupControlContainer6;
            this.navBarGroup6.GroupClientHeight = 84;
            this.navBarGroup6.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup6.LargeImage = global::PelvaDex.Properties.Resources.Advanced_Options;
            this.navBarGroup6.Name = "navBarGroup6";
            this.navBarGroup6.SmallImage = global::PelvaDex.Properties.Resources.Advanced_Options;
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "Параметры рабочего стола";
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarGroup4.GroupClientHeight = 100;
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.LargeImage = global::PelvaDex.Properties.Resources.Desktop;
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Фильтр";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup1.GroupClientHeight = 148;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.LargeImage = global::PelvaDex.Properties.Resources.Filter;
            this.navBarGroup1.Name = "navBarGroup1";
            this.navBarGroup1.SmallImage = global::PelvaDex.Properties.Resources.Filter;
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "Звуки";
            this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer5;
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.GroupClientHeight = 200;
            this.navBarGroup5.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup5.LargeImage = global::PelvaDex.Properties.Resources.sound;
            this.navBarGroup5.Name = "navBarGroup5";
            this.navBarGroup5.SmallImage = global::PelvaDex.Properties.Resources.sound;
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Вперёд";
            this.barButtonItem4.Glyph = global::PelvaDex.Properties.Resources.Forward___Next;
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.LargeGlyph = global::PelvaDex.Properties.Resources.Forward___Next;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 425);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(792, 126);
            this.panelControl1.TabIndex = 6;
            this.panelControl1.Text = "panelControl1";
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBar1.Enabled = false;
            this.hScrollBar1.LargeChange = 512;
            this.hScrollBar1.Location = new System.Drawing.Point(0, 551);
            this.hScrollBar1.Maximum = 1000;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(792, 25);
            this.hScrollBar1.SmallChange = 128;
            this.hScrollBar1.TabIndex = 7;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // timerMin
            // 
            this.timerMin.Enabled = global::PelvaDex.Properties.Settings.Default.TimerMinEnable;
            this.timerMin.Tick += new System.EventHandler(this.timerMin_Tick);
            // 
            // timerHourse
            // 
            this.timerHourse.Enabled = global::PelvaDex.Properties.Settings.Default.TimerHourseEnable;
            this.timerHourse.Tick += new System.EventHandler(this.timerMin_Tick);
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.KeyTip = "";
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.ShowCaptionButton = false;
            this.ribbonPageGroup10.Text = "Skins";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.KeyTip = "";
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "Skins";
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Ultra Wallpaper Manager";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5400000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // popupMenu2
            // 
            this.popupMenu2.ItemLinks.Add(this.barSubItem1);
            this.popupMenu2.ItemLinks.Add(this.barButtonItem8);
            this.popupMenu2.ItemLinks.Add(this.barButtonItem17);
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbonControl1;
            // 
            // RibbonForm
            // 
            this.ClientSize = new System.Drawing.Size(792, 599);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RibbonForm";
            this.Ribbon = this.ribbon;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Ultra Wallpaper Manager";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RibbonForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl2)).EndInit();
            this.navBarControl2.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.navBarControl1.ResumeLayout(false);
            this.navBarGroupControlContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit14.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.navBarGroupControlContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit18.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit17.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit16.Properties)).EndInit();
            this.navBarGroupControlContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit21.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit20.Properties)).EndInit();
            this.navBarGroupControlContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
