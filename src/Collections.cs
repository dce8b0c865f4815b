/*
 * Shows one stored collection as a button and keeps its settings in a binary file under the
 * application's common data folder, paired with an index file of the same name. The constructor
 * calls Reload, which reads the file header into the properties, builds the button's tooltip and,
 * when monitoring is on, points a folder watcher at the stored folder. The watcher queues image
 * paths from new files and folders, and a 15-second timer then asks whether to add them through
 * the owning form. InsertOptoins writes the settings back into the header, and the NameCollection
 * setter renames both files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.IO;

namespace PelvaDex
{
    public class Collections : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components;
        private SimpleButton simpleButton1;
        private RibbonForm _RibbonForm;
        private String _Name;
        private DateTime _DataCreate;
        private int _CountItems;
        private Boolean _ColActive;
        /// <summary>
        /// Passed to the watcher as IncludeSubdirectories in Reload.
        /// </summary>
        private Boolean _PodPapki;
        private Boolean _Monitoring;
        private String _FolderMonitoring;
        /// <summary>
        /// Paths of images found by the watcher that are waiting for the timer prompt. It grows by
        /// one slot per path and is emptied after each prompt.
        /// </summary>
        String[] InsertImagesPatch;
        FileSystemWatcher fileSystemWatcher1;
        Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // The watcher is not added to components, unlike the timer, so it is disposed
                // separately here.
                fileSystemWatcher1.Dispose();
            }
            base.Dispose(disposing);
        }







        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.NotifyFilter = ((System.IO.NotifyFilters)((System.IO.NotifyFilters.FileName | System.IO.NotifyFilters.DirectoryName)));
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            // 
            // timer1
            // 
            this.timer1.Interval = 15000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton1.Image = global::PelvaDex.Properties.Resources.Background;
            this.simpleButton1.Location = new System.Drawing.Point(0, 0);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(205, 55);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Name Collection";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // Collections
            // 
            this.Controls.Add(this.simpleButton1);
            this.Name = "Collections";
            this.Size = new System.Drawing.Size(205, 55);
            this.Load += new System.EventHandler(this.Collections_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// InitializeComponent has to run before Reload, which sets the button's text and tooltip
        /// and configures the watcher and timer. Reload also reads the collection files, so a
        /// missing file makes construction throw.
        /// </summary>
        public Collections(String Name, DateTime DateCreate, RibbonForm RibbonForm)
        {
            _Name = Name;
            _DataCreate = DateCreate;
            _RibbonForm = RibbonForm;
            InitializeComponent();
            _RibbonForm.ribbonControl1.SetPopupContextMenu(simpleButton1, _RibbonForm.popupMenu2);
            Reload();
        }
        public DateTime DateCreate
        {
            get
            {
                return _DataCreate;
            }
            set
            {
                _DataCreate = value;
            }
        }
        public int CountItems
        {
            get
            {
                return _CountItems;
            }
            set
            {
                _CountItems = value;
            }
        }
        public String NameCollection
        {
            get
            {
                return _Name;
            }
            set
            {

                // Both the data file and the index file are renamed. On failure the old name is
                // kept and CurrentGroup returns to it. A failure after the first move moves the
                // data file back to the old name.
                bool Moved = false;
                try
                {
                    _RibbonForm.CurrentGroup = "";
                    System.IO.File.Move(Application.CommonAppDataPath + "\\Collections\\" + _Name, Application.CommonAppDataPath + "\\Collections\\" + value);
                    Moved = true;
                    System.IO.File.Move(Application.CommonAppDataPath + "\\Collections\\index" + _Name + ".wmindex", Application.CommonAppDataPath + "\\Collections\\index" + value + ".wmindex");
                    _Name = value;
                    _RibbonForm.CurrentGroup = value;
                }
                catch (Exception ex)
                {
                    if (Moved)
                        System.IO.File.Move(Application.CommonAppDataPath + "\\Collections\\" + value, Application.CommonAppDataPath + "\\Collections\\" + _Name);
                    MessageBox.Show(ex.Message, "Ошибка");
                    _RibbonForm.CurrentGroup = _Name;
                }
            }
        }
        public Boolean ColActive
        {
            get
            {
                return _ColActive;
            }
            set
            {
                _ColActive = value;
            }
        }
        public Boolean PodPapki
        {
            get
            {
                return _PodPapki;
            }
            set
            {
                _PodPapki = value;
            }
        }
        public Boolean Monitoring
        {
            get
            {
                return _Monitoring;
            }
            set
            {
                _Monitoring = value;
            }
        }
        public String FolderMonitoring
        {
            get
            {
                return _FolderMonitoring;
            }
            set
            {
                _FolderMonitoring = value;
            }
        }

        public void InsertOptoins()
        {
            _RibbonForm.CurrentGroup = "";
            // OpenOrCreate also accepts a missing data file, but the path length read at offset 32
            // then reaches end of stream, because only 24 bytes have been written.
            FileStream fs = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + NameCollection, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            BinaryWriter bw = new BinaryWriter(fs);
            BinaryReader br = new BinaryReader(fs);
            fs.Position = 0;
            fs.Position = 8;
            // ColActive and Monitoring are stored as 0 or 1 in the slots at 8 and 16. The slot at
            // 24 is stepped over, so the subfolder flag on disk keeps its old value.
            bw.Write((UInt64)Convert.ToInt32(ColActive));
            bw.Write(Convert.ToUInt64(Monitoring));//запись состояния мониторинг папки
            fs.Position = fs.Position + 8 ;

            byte[] path = System.Text.Encoding.Default.GetBytes(FolderMonitoring);
            // The records follow the stored path directly. A longer path moves them on by the
            // difference, and every live index offset with them; a shorter one leaves a gap.
            int dlina = (int)br.ReadUInt64();
            if (path.Length > dlina)
            {
                fs.Position = 40 + dlina;
                // The whole tail is read into memory before it is written further on, so the
                // overlapping source and target ranges cannot overwrite each other.
                byte[] records = br.ReadBytes((int)(fs.Length - fs.Position));
                fs.Position = 40 + path.Length;
                bw.Write(records);
                FileStream ifs = new FileStream(Application.CommonAppDataPath + "\\Collections\\index" + NameCollection + ".wmindex", FileMode.Open, FileAccess.ReadWrite);
                BinaryReader ibr = new BinaryReader(ifs);
                BinaryWriter ibw = new BinaryWriter(ifs);
                // The index file is read as a run of 8-byte offsets into the data file. Entries
                // equal to zero are left unchanged.
                for (long i = 0; i < ifs.Length; i += 8)
                {
                    ifs.Position = i;
                    UInt64 Out = ibr.ReadUInt64();
                    if (Out != 0)
                    {
                        ifs.Position = i;
                        ibw.Write(Out + (UInt64)(path.Length - dlina));
                    }
                }
                ifs.Close();
            }
            fs.Position = 32;
            // The length and path are written after any shift, so they overwrite the old path in
            // place.
            bw.Write((UInt64)(path.Length ));
            bw.Write(path);

            fs.Close();
            _RibbonForm.CurrentGroup = NameCollection;
        }

        public void Reload()
        {
            _RibbonForm.CurrentGroup = "";

            // The display name drops the last six characters of the file name, so a 12-character
            // name shows its first 6. A name shorter than six characters throws
            // ArgumentOutOfRangeException.
            simpleButton1.Text = NameCollection.Remove(NameCollection.Length - 6, 6);
            // Both files are opened with FileMode.Open, so a missing data file or index file
            // throws FileNotFoundException.
            FileStream fs1 = new FileStream(Application.CommonAppDataPath + "\\Collections\\index" + NameCollection + ".wmindex", FileMode.Open, FileAccess.Read);
            BinaryReader br1 = new BinaryReader(fs1);

            FileStream fs = new FileStream(Application.CommonAppDataPath + "\\Collections\\" + NameCollection, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            fs.Position = 0;


            // The header is five 8-byte slots: the item count at 0, the active flag at 8, the
            // monitoring flag at 16, the subfolder flag at 24 and the folder path length at 32.
            // The path bytes follow from offset 40 in the system default encoding.
            CountItems = (int)br.ReadUInt64();
            ColActive =  Convert.ToBoolean (br.ReadUInt64());
            Monitoring = Convert.ToBoolean(br.ReadInt64());
            PodPapki = Convert.ToBoolean(br.ReadInt64()); 

            int dlina = (int)br.ReadUInt64();
            byte[] path = br.ReadBytes(dlina);
            FolderMonitoring = System.Text.Encoding.Default.GetString(path, 0, path.Length);



            fs1.Close();
            fs1.Dispose();
            br1.Close();
            fs.Close();
            fs.Dispose();
            br.Close();

            _RibbonForm.CurrentGroup = NameCollection;
            DevExpress.Utils.SuperToolTip supTT = new DevExpress.Utils.SuperToolTip();

            DevExpress.Utils.ToolTipTitleItem title1 = new DevExpress.Utils.ToolTipTitleItem();
            title1.Text = NameCollection.Remove(NameCollection.Length - 6, 6);
            DevExpress.Utils.ToolTipItem item1 = new DevExpress.Utils.ToolTipItem();
            item1.LeftIndent = 6;
            item1.Text = "Кол-во изображений: " + CountItems + "\r\nДата создания: " + this.DateCreate.ToShortDateString() + "\r\nСотояние: " + ColActive + "\r\nМониторим папку : " + FolderMonitoring;
            DevExpress.Utils.ToolTipSeparatorItem separatorTTItem = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem footerTTitle1 = new DevExpress.Utils.ToolTipTitleItem();
            footerTTitle1.Appearance.Image = global::PelvaDex.Properties.Resources.Background;
            footerTTitle1.Appearance.Options.UseImage = true;
            footerTTitle1.Image = global::PelvaDex.Properties.Resources.Background;
            footerTTitle1.LeftIndent = 6;
            footerTTitle1.Text = "\r\nWallPaper Manager";
            supTT.Items.Add(title1);
            supTT.Items.Add(item1);
            supTT.Items.Add(separatorTTItem);
            supTT.Items.Add(footerTTitle1);
            simpleButton1.SuperTip = supTT;

            //Мониторим папку
            try
            {
                if (Monitoring)
                {
                    // Enabling and then stopping the timer leaves it off; it starts again only
                    // from a watcher Created event. Emptying the pending list here also gives
                    // AddPendingImages an array to grow.
                    timer1.Enabled = true;
                    timer1.Stop();
                    // Setting Path throws for an empty or missing folder. The catch below swallows
                    // the exception, and the remaining lines of this branch are skipped.
                    fileSystemWatcher1.Path = FolderMonitoring;
                    fileSystemWatcher1.IncludeSubdirectories = PodPapki;
                    fileSystemWatcher1.EnableRaisingEvents = Monitoring;
                    InsertImagesPatch = new string[0];
                }
                else
                {
                    fileSystemWatcher1.EnableRaisingEvents = Monitoring;
                }


            }
            catch (Exception)
            { }            
            
            
        }
        private void Collections_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The owning form's current collection is cleared while the files are re-read, then set to
        /// this control.
        /// </summary>
        protected internal void simpleButton1_Click(object sender, EventArgs e)
        {
            _RibbonForm.CurrentGroup = "";
            _RibbonForm.Coll = null;
            Reload();
            _RibbonForm.CurrentGroup = NameCollection;
            _RibbonForm.Coll = this;

        }

        /// <summary>
        /// Events arrive on the UI thread because SynchronizingObject is this control, so the queue
        /// and the timer are touched only on that thread. The watcher reports created files and
        /// folders alike.
        /// </summary>
        private void fileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            timer1.Start();
            AddPendingImages(e.FullPath);//проверяем, треьует ли файл добавления
        }

        private void AddPendingImages(String Patch)
        {
            FileInfo insert = new FileInfo(Patch);
            // The extension is lowercased, so ".JPG" matches. A folder whose name has no dot has
            // an empty extension and takes the folder branch. A folder whose name contains a dot
            // falls to default and is ignored.
            switch (insert.Extension.ToLower())
            {
                case ".jpg":
                case ".bmp":
                case ".gif":
                case ".jpeg":
                case ".exif":
                case ".png":
                case ".tiff":
                case ".emf":
                case ".icon":
                case ".wmf":
                    Array.Resize<String>(ref InsertImagesPatch, (InsertImagesPatch.Length) + 1);
                    InsertImagesPatch[InsertImagesPatch.Length - 1] = Patch;

                    break;
                case "":
                    String[] dirI;
                    try
                    {
                        // Only the folder's top level is listed. A new file without an extension
                        // also reaches this branch; GetFiles throws on it, and the method returns
                        // without queuing anything.
                        dirI = System.IO.Directory.GetFiles(insert.ToString());//получили список файлов в папке
                    }
                    catch (Exception)
                    {
                        return;
                    }
                    foreach (String item in dirI)//проверяем на разрешенные
                    {
                        FileInfo itemInfo = new FileInfo(item);

                        switch (itemInfo.Extension.ToLower())
                        {
                            case ".jpg":
                            case ".bmp":
                            case ".gif":
                            case ".jpeg":
                            case ".exif":
                            case ".png":
                            case ".tiff":
                            case ".emf":
                            case ".icon":
                            case ".wmf":
                                Array.Resize<String>(ref InsertImagesPatch, (InsertImagesPatch.Length) + 1);
                                InsertImagesPatch[InsertImagesPatch.Length - 1] = item;

                                break;
                            default:
                                continue;
                        }
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ticks every 15 seconds while the timer is enabled. With nothing queued, it simply keeps
        /// ticking.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (InsertImagesPatch.Length > 0)
            {
                // The timer is stopped before the modal prompt so that further ticks cannot raise
                // a second prompt. Only the next created file or folder restarts it.
                timer1.Stop();
                DialogResult DR = MessageBox.Show(_RibbonForm, "Появились новые картинки в папке: \r" + FolderMonitoring + "\r хотите добавить их в коллекцию \r" + NameCollection.Remove(NameCollection.Length - 6), "Wallpaper Manager",
                                                 MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (DR == DialogResult.Yes)
                {
                    //добавляем все подряд
                    _RibbonForm.InsertImages(InsertImagesPatch, NameCollection);
                }
                // The queue is emptied whether or not the user chose to add the images.
                Array.Resize<String>(ref InsertImagesPatch, 0);
            }
        }
    }
}
