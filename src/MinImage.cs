using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PelvaDex
{
    /// <summary>
    /// One thumbnail tile in the row under the preview. RibbonForm.ReadCollecton fills the
    /// thumbnail, the full path and the index slot; a click shows the full picture in the main
    /// window.
    /// </summary>
    public class MinImage : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components = null;
        public GroupControl groupControl1;
        public PictureEdit pictureEdit1;
        private RibbonForm _RibbonForm;
        /// <summary>
        /// Full path of the picture.
        /// </summary>
        public string BigImagePatch = "";
        /// <summary>
        /// Slot of the picture in the collection's index file; the main window deletes this slot.
        /// </summary>
        public int Index;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.pictureEdit1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(124, 124);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(2, 20);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.NullText = " ";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(120, 102);
            this.pictureEdit1.TabIndex = 0;
            this.pictureEdit1.Click += new System.EventHandler(this.pictureEdit1_Click);
            // 
            // MinImage
            // 
            this.Controls.Add(this.groupControl1);
            this.Name = "MinImage";
            this.Size = new System.Drawing.Size(124, 124);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public MinImage(RibbonForm RibbonForm)
        {
            _RibbonForm = RibbonForm;
            InitializeComponent();
        }

        /// <summary>
        /// Shows the full picture in the main window and makes it the current one. A picture
        /// whose file is gone only adds one to ErrorImage.
        /// </summary>
        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            // A tile that RibbonForm has cleared shows nothing and opens nothing.
            if (pictureEdit1.Image == null)
            {
                return;
            }
            if (!File.Exists(BigImagePatch))
            {
                _RibbonForm.ErrorImage++;
                return;
            }
            Image Old = _RibbonForm.pictureEdit1.Image;
            _RibbonForm.pictureEdit1.Image = new Bitmap(BigImagePatch);
            if (Old != null)
            {
                Old.Dispose();
            }
            _RibbonForm.Img = BigImagePatch;
            _RibbonForm.Index = Index;
        }
    }
}
