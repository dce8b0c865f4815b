/*
 * Collects a name, a source folder, a subfolder flag and a monitoring flag for a new collection.
 * The constructor keeps the main window and suggests the user's Pictures folder, which the browse
 * button can replace. OK checks the inputs in a fixed order, shows only the first problem and
 * keeps the form open. With valid inputs it closes itself and passes the name with ".wmcol"
 * appended, the search option, the folder and the flag to RibbonForm.CreateCollection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PelvaDex
{
    /// <summary>
    /// Asks for the name and the folder of a new collection and has the main window build it.
    /// </summary>
    public class CreateCollectionForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// The main window that builds the collection. It must be non-null, since OK calls it
        /// without a check.
        /// </summary>
        private RibbonForm _RibbonForm;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private SimpleButton simpleButton3;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Название коллекции:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(12, 31);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(360, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 62);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(150, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Папка с изображениями:";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(12, 81);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(322, 20);
            this.textEdit2.TabIndex = 3;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(340, 79);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(32, 24);
            this.simpleButton3.TabIndex = 4;
            this.simpleButton3.Text = "...";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(10, 112);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Включая подпапки";
            this.checkEdit1.Size = new System.Drawing.Size(200, 19);
            this.checkEdit1.TabIndex = 5;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(10, 137);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Следить за папкой";
            this.checkEdit2.Size = new System.Drawing.Size(200, 19);
            this.checkEdit2.TabIndex = 6;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(216, 172);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 25);
            this.simpleButton1.TabIndex = 7;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(297, 172);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 25);
            this.simpleButton2.TabIndex = 8;
            this.simpleButton2.Text = "Отмена";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // CreateCollectionForm
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(384, 209);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCollectionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Создать коллекцию";
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public CreateCollectionForm(RibbonForm RibbonForm)
        {
            _RibbonForm = RibbonForm;
            InitializeComponent();
            // Pre-filled so OK passes the folder check without browsing, as long as that folder
            // exists.
            textEdit2.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
        }

        //Обзор
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Vista_Api.FolderBrowserDialog FBD = new Vista_Api.FolderBrowserDialog();
            FBD.ShowNewFolderButton = false;
            FBD.SelectedPath = textEdit2.Text;
            FBD.UseDescriptionForTitle = true;
            FBD.Description = "Выберите каталог с изображениями";
            if (FBD.ShowDialog(this) == DialogResult.OK)
            {
                textEdit2.Text = FBD.SelectedPath;
            }
            // The dialog is disposed after either answer; Cancel keeps the old text.
            FBD.Dispose();
        }

        //OK
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string CollectionName = textEdit1.Text.Trim();
            string Folder = textEdit2.Text.Trim();
            string Error = null;
            // Checks run name, then duplicate, then folder, so a blank name hides a missing
            // folder.
            if (CollectionName == "")
            {
                Error = "Введите название коллекции.";
            }
            else if (File.Exists(Application.CommonAppDataPath + "\\Collections\\" + CollectionName + ".wmcol"))
            {
                Error = "Коллекция с названием \"" + CollectionName + "\" уже существует.";
            }
            else if (!Directory.Exists(Folder))
            {
                Error = "Папка \"" + Folder + "\" не найдена.";
            }
            if (Error != null)
            {
                MessageBox.Show(this, Error, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // When checked, every subfolder is searched; when unchecked, only the chosen folder
            // is.
            SearchOption Option = checkEdit1.Checked ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            bool Monitoring = checkEdit2.Checked;
            // The dialog goes away before the pictures are read; the main window shows its own
            // progress window.
            Close();
            _RibbonForm.CreateCollection(CollectionName + ".wmcol", Option, Folder, Monitoring);
        }

        //Отмена
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
