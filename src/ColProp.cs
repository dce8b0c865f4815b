/*
 * Edits one collection in place. The constructor reloads it, then copies into the controls its
 * name without the six-character extension, its creation date, picture count, active flag,
 * monitoring flag and folder. OK rejects an empty name and renames the collection when the name
 * differs. It then writes the flags and the folder back, calls InsertOptoins and reloads before
 * closing. A rename the collection refuses stops OK before any option is written, and Cancel
 * closes without touching the collection.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PelvaDex
{
    /// <summary>
    /// Properties of one collection: shows its name, date and size, and edits the name, the
    /// active flag and the monitored folder.
    /// </summary>
    public class ColProp : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// The collection being edited; OK writes straight into it, so there is no separate copy to
        /// roll back to.
        /// </summary>
        private Collections _Coll;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private TextEdit textEdit1;
        private TextEdit textEdit2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private SimpleButton simpleButton1;
        private SimpleButton simpleButton2;
        private SimpleButton simpleButton3;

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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(90, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Название:";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(110, 12);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(262, 20);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(90, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Дата создания:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(110, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(120, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 66);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Изображений:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(110, 66);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(120, 13);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "";
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(10, 90);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Активна";
            this.checkEdit1.Size = new System.Drawing.Size(200, 19);
            this.checkEdit1.TabIndex = 6;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(10, 115);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Следить за папкой";
            this.checkEdit2.Size = new System.Drawing.Size(200, 19);
            this.checkEdit2.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 146);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Папка:";
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(110, 143);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Size = new System.Drawing.Size(224, 20);
            this.textEdit2.TabIndex = 9;
            // 
            // simpleButton3
            // 
            this.simpleButton3.Location = new System.Drawing.Point(340, 141);
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(32, 24);
            this.simpleButton3.TabIndex = 10;
            this.simpleButton3.Text = "...";
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(216, 180);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 25);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "OK";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Location = new System.Drawing.Point(297, 180);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(75, 25);
            this.simpleButton2.TabIndex = 12;
            this.simpleButton2.Text = "Отмена";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // ColProp
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(384, 217);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.simpleButton3);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.checkEdit2);
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColProp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Свойства коллекции";
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public ColProp(Collections Coll)
        {
            _Coll = Coll;
            InitializeComponent();
            // The tile's count is read again, since pictures may have been added or deleted.
            _Coll.Reload();
            // Drops the last six characters, the ".wmcol" that OK appends again: "Sea.wmcol" shows
            // as "Sea". Remove needs the name to be at least six characters long.
            textEdit1.Text = _Coll.NameCollection.Remove(_Coll.NameCollection.Length - 6, 6);
            labelControl3.Text = _Coll.DateCreate.ToShortDateString();
            labelControl5.Text = _Coll.CountItems.ToString();
            checkEdit1.Checked = _Coll.ColActive;
            checkEdit2.Checked = _Coll.Monitoring;
            textEdit2.Text = _Coll.FolderMonitoring;
        }

        //Обзор
        private void simpleButton3_Click(object sender, EventArgs e)
        {
            Vista_Api.FolderBrowserDialog FBD = new Vista_Api.FolderBrowserDialog();
            FBD.ShowNewFolderButton = false;
            // The browser opens at whatever folder the text box holds, so a typed path is kept as
            // the starting point.
            FBD.SelectedPath = textEdit2.Text;
            FBD.UseDescriptionForTitle = true;
            FBD.Description = "Выберите папку, за которой следить";
            if (FBD.ShowDialog(this) == DialogResult.OK)
            {
                textEdit2.Text = FBD.SelectedPath;
            }
            // The dialog is disposed after either answer; Cancel leaves the text unchanged.
            FBD.Dispose();
        }

        //OK
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            string NewName = textEdit1.Text.Trim();
            // The name is trimmed first, so a name of only spaces counts as empty and the form
            // stays open.
            if (NewName == "")
            {
                MessageBox.Show(this, "Введите название коллекции.", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            NewName += ".wmcol";
            string OldName = _Coll.NameCollection;
            // The comparison is case-sensitive, so changing only the letter case also goes through
            // the rename.
            if (NewName != OldName)
            {
                // The setter moves both files; on failure it reports the error itself and keeps
                // the old name.
                _Coll.NameCollection = NewName;
                if (_Coll.NameCollection != NewName)
                {
                    return;
                }
                // The list entry is found by its Name when the collection is deleted, and the
                // random wallpaper picks file names from ActiveCroup: both follow the new name.
                _Coll.Name = NewName;
                // The owning RibbonForm is looked up through the collection control's form first
                // and the dialog's Owner second; with neither, ActiveCroup keeps the old name.
                RibbonForm RF = (_Coll.FindForm() as RibbonForm) ?? (Owner as RibbonForm);
                if (RF != null)
                {
                    // Every matching entry is replaced, so duplicates of the old name all follow
                    // the rename.
                    for (int i = 0; i < RF.ActiveCroup.Length; i++)
                    {
                        if (RF.ActiveCroup[i] == OldName)
                        {
                            RF.ActiveCroup[i] = NewName;
                        }
                    }
                }
            }
            // These are written whether or not the name changed.
            _Coll.ColActive = checkEdit1.Checked;
            _Coll.Monitoring = checkEdit2.Checked;
            // The folder is only trimmed, not checked, so an empty text is stored as it is.
            _Coll.FolderMonitoring = textEdit2.Text.Trim();
            // Called only after all three values are set, so it sees them.
            _Coll.InsertOptoins();
            _Coll.Reload();
            Close();
        }

        //Отмена
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
