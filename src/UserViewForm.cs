/*
 * Shows the progress of adding pictures and lets the user halt it. Other code writes the public
 * labels and the bar. Both the Стоп button and the window's close box reach one handler, which
 * sets the Stop flag on the RibbonForm passed to the constructor. A user close is cancelled, so
 * the window stays up until its owner disposes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PelvaDex
{
    /// <summary>
    /// Progress window shown while pictures are added to a collection. The adding loops in
    /// RibbonForm write the labels and the bar; "Стоп" (or closing the window) sets
    /// RibbonForm.Stop, which the loops check between files. The loops dispose the window.
    /// </summary>
    public class UserViewForm : DevExpress.XtraEditors.XtraForm
    {
        private IContainer components = null;
        /// <summary>
        /// Holds the form whose Stop flag the button sets; it must not be null, or pressing Стоп
        /// throws.
        /// </summary>
        private RibbonForm _RibbonForm;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        /// <summary>
        /// The value labels are public so the adding loop can write them; each sits beside the
        /// caption five fields earlier, e.g. labelControl6 (at 100,12) beside labelControl1 (at
        /// 12,12).
        /// </summary>
        public LabelControl labelControl6;
        public LabelControl labelControl7;
        public LabelControl labelControl8;
        public LabelControl labelControl9;
        public LabelControl labelControl10;
        public ProgressBarControl progressBarControl1;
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Всего файлов:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Маска:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Текущий №:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 78);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Файл:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 100);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Отклонён:";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSize = false;
            this.labelControl6.Location = new System.Drawing.Point(100, 12);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(372, 16);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "0";
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSize = false;
            this.labelControl7.Location = new System.Drawing.Point(100, 34);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(372, 16);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "";
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSize = false;
            this.labelControl8.Location = new System.Drawing.Point(100, 56);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(372, 16);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "0";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSize = false;
            this.labelControl9.Location = new System.Drawing.Point(100, 78);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(372, 16);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "";
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSize = false;
            this.labelControl10.Location = new System.Drawing.Point(100, 100);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(372, 16);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(12, 126);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(460, 18);
            this.progressBarControl1.TabIndex = 10;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(397, 154);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(75, 25);
            this.simpleButton1.TabIndex = 11;
            this.simpleButton1.Text = "Стоп";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // UserViewForm
            // 
            this.ClientSize = new System.Drawing.Size(484, 191);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.progressBarControl1);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UserViewForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Добавление изображений";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UserViewForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public UserViewForm(RibbonForm RibbonForm)
        {
            _RibbonForm = RibbonForm;
            InitializeComponent();
        }

        //Стоп
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            _RibbonForm.Stop = true;
            // A later user close goes through this handler too and sets the same flag again, which
            // changes nothing.
            simpleButton1.Enabled = false;
        }

        /// <summary>
        /// The loop that owns the window still writes to it, so closing by the user only stops
        /// the loop; the loop disposes the window when it ends.
        /// </summary>
        private void UserViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason, such as a Windows shutdown, are not cancelled.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                // The nulls do no harm, since the handler reads neither argument.
                simpleButton1_Click(null, null);
            }
        }
    }
}
