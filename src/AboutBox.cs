using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PelvaDex
{
    /// <summary>
    /// "О программе": title, version, copyright and description from the assembly attributes.
    /// </summary>
    public class AboutBox : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        private PictureEdit pictureEdit1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private System.Windows.Forms.TextBox textBox1;
        private SimpleButton simpleButton1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Image = global::PelvaDex.Properties.Resources.Background;
            this.pictureEdit1.Location = new System.Drawing.Point(12, 12);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(96, 96);
            this.pictureEdit1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(120, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(250, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Wallpaper Manager";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(120, 42);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(250, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Версия";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(120, 64);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(250, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Copyright";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 118);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(360, 70);
            this.textBox1.TabIndex = 4;
            this.textBox1.TabStop = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(297, 198);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 25);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton1;
            this.ClientSize = new System.Drawing.Size(384, 235);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.pictureEdit1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "О программе";
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public AboutBox()
        {
            InitializeComponent();
            // The window caption gets the same title as labelControl1, so both use the fallback
            // name when the title attribute is missing or empty.
            this.Text = "О программе " + AssemblyTitle;
            labelControl1.Text = AssemblyTitle;
            labelControl2.Text = "Версия " + AssemblyVersion;
            labelControl3.Text = AssemblyCopyright;
            textBox1.Text = AssemblyDescription;
        }

        #region Assembly Attribute Accessors

        private string AssemblyTitle
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // Only the first title attribute counts. An empty Title is treated like a missing
                // one and falls through to the file name.
                if (attributes.Length > 0 && ((AssemblyTitleAttribute)attributes[0]).Title != "")
                {
                    return ((AssemblyTitleAttribute)attributes[0]).Title;
                }
                // CodeBase is a file URI, but its last segment is still the file name, so a path
                // ending in PelvaDex.exe yields PelvaDex.
                return Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        private string AssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        private string AssemblyDescription
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyDescriptionAttribute)attributes[0]).Description;
            }
        }

        private string AssemblyCopyright
        {
            get
            {
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                return attributes.Length == 0 ? "" : ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
            }
        }

        #endregion

        //OK
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // The button's DialogResult already ends a modal showing; Close also ends a modeless
            // one.
            Close();
        }
    }
}
