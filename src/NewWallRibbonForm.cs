using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PelvaDex.Properties;

namespace PelvaDex
{
    /// <summary>
    /// Small window in the corner of the screen that fetches new wallpapers. The list at
    /// Settings.NewWallUrl names one picture a line, absolute or relative to the list's address.
    /// Pictures that are not yet in CommonAppDataPath\Downloads are saved there and added to the
    /// "Downloads.wmcol" collection.
    /// </summary>
    public class NewWallRibbonForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private IContainer components = null;
        private LabelControl labelControl1;
        private PictureEdit pictureEdit1;
        private SimpleButton simpleButton1;
        private RibbonForm _RibbonForm;

        private const string DownloadsCollection = "Downloads.wmcol";

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
                // The first new picture, shown by InitWeb, belongs to this form.
                if (pictureEdit1.Image != null)
                {
                    pictureEdit1.Image.Dispose();
                    pictureEdit1.Image = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSize = false;
            this.labelControl1.Location = new System.Drawing.Point(12, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(296, 36);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Проверка новых обоев...";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Location = new System.Drawing.Point(12, 48);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.NullText = "Нет изображения";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(296, 168);
            this.pictureEdit1.TabIndex = 1;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(218, 224);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 26);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Закрыть";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // NewWallRibbonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 260);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.pictureEdit1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewWallRibbonForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Новые обои";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        #endregion

        public NewWallRibbonForm(RibbonForm RibbonForm)
        {
            _RibbonForm = RibbonForm;
            InitializeComponent();
        }

        /// <summary>
        /// Reads the list, downloads the pictures that are new and adds them to the Downloads
        /// collection. Auto is true when called by the timer: then the form appears only if
        /// something was added, and an unreachable list disposes the form without a word and
        /// leaves DateChange as it was, so the next tick tries again. No modal dialog is shown.
        /// </summary>
        public void InitWeb(bool Auto)
        {
            string Address = Settings.Default.NewWallUrl;
            string Folder = Path.Combine(Application.CommonAppDataPath, "Downloads");
            string[] NewFiles = new string[0];

            using (WebClient Web = new WebClient())
            {
                Uri ListUri;
                string List;
                try
                {
                    ListUri = new Uri(Address);
                    Web.Encoding = Encoding.UTF8;
                    List = Web.DownloadString(ListUri);
                }
                catch (Exception)
                {
                    if (Auto)
                    {
                        Dispose();
                        return;
                    }
                    labelControl1.Text = "Не удалось связаться с сайтом обоев: " + Address;
                    Show();
                    return;
                }

                Directory.CreateDirectory(Folder);
                foreach (string Line in List.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    try
                    {
                        // The file name is the last segment of the picture's address.
                        Uri ImageUri = new Uri(ListUri, Line.Trim());
                        string FilePatch = Path.Combine(Folder, Path.GetFileName(ImageUri.LocalPath));
                        if (File.Exists(FilePatch))
                            continue;
                        Web.DownloadFile(ImageUri, FilePatch);
                        Array.Resize(ref NewFiles, NewFiles.Length + 1);
                        NewFiles[NewFiles.Length - 1] = FilePatch;
                    }
                    catch (Exception)
                    {
                        // A picture that cannot be had does not stop the others.
                    }
                }
            }

            Settings.Default.DateChange = DateTime.Today;
            Settings.Default.Save();

            if (NewFiles.Length == 0)
            {
                if (Auto)
                {
                    Dispose();
                    return;
                }
                labelControl1.Text = "Новых обоев нет";
                Show();
                return;
            }

            if (!File.Exists(Application.CommonAppDataPath + "\\Collections\\" + DownloadsCollection))
                _RibbonForm.CreateCollection(DownloadsCollection, SearchOption.TopDirectoryOnly, Folder, false);
            else
                _RibbonForm.InsertImages(NewFiles, DownloadsCollection);

            labelControl1.Text = "Загружено новых обоев: " + NewFiles.Length;
            pictureEdit1.Image = new Bitmap(NewFiles[0]);
            Show();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
