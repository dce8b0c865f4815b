namespace PelvaDex
{
    partial class SoundControl
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
        this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
        this.checkedListBox1 = new DevExpress.XtraEditors.CheckedListBoxControl();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // simpleButton3
        // 
        this.simpleButton3.Location = new System.Drawing.Point(157, 152);
        this.simpleButton3.Name = "simpleButton3";
        this.simpleButton3.Size = new System.Drawing.Size(67, 32);
        this.simpleButton3.TabIndex = 20;
        this.simpleButton3.Text = "Удалить";
        this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
        // 
        // simpleButton2
        // 
        this.simpleButton2.Location = new System.Drawing.Point(80, 152);
        this.simpleButton2.Name = "simpleButton2";
        this.simpleButton2.Size = new System.Drawing.Size(71, 32);
        this.simpleButton2.TabIndex = 19;
        this.simpleButton2.Text = "Добавить";
        this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
        // 
        // simpleButton1
        // 
        this.simpleButton1.Location = new System.Drawing.Point(0, 152);
        this.simpleButton1.Name = "simpleButton1";
        this.simpleButton1.Size = new System.Drawing.Size(74, 32);
        this.simpleButton1.TabIndex = 18;
        this.simpleButton1.Text = "Играть";
        this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
        // 
        // checkEdit2
        // 
        this.checkEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "SoundPlay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.checkEdit2.EditValue = global::PelvaDex.Properties.Settings.Default.SoundPlay;
        this.checkEdit2.Location = new System.Drawing.Point(26, 8);
        this.checkEdit2.Name = "checkEdit2";
        this.checkEdit2.Properties.Caption = "Играть звук";
        this.checkEdit2.Size = new System.Drawing.Size(88, 19);
        this.checkEdit2.TabIndex = 22;
        this.checkEdit2.CheckStateChanged += new System.EventHandler(this.checkEdit2_CheckStateChanged);
        // 
        // checkEdit1
        // 
        this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", global::PelvaDex.Properties.Settings.Default, "RandomSoundPlay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        this.checkEdit1.EditValue = global::PelvaDex.Properties.Settings.Default.RandomSoundPlay;
        this.checkEdit1.Location = new System.Drawing.Point(120, 8);
        this.checkEdit1.Name = "checkEdit1";
        this.checkEdit1.Properties.Caption = "Случайно";
        this.checkEdit1.Size = new System.Drawing.Size(96, 19);
        this.checkEdit1.TabIndex = 21;
        this.checkEdit1.CheckStateChanged += new System.EventHandler(this.checkEdit1_CheckStateChanged);
        // 
        // checkedListBox1
        // 
        this.checkedListBox1.Location = new System.Drawing.Point(3, 33);
        this.checkedListBox1.Name = "checkedListBox1";
        this.checkedListBox1.Size = new System.Drawing.Size(221, 113);
        this.checkedListBox1.TabIndex = 23;
        this.checkedListBox1.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListBox1_ItemCheck);
        // 
        // SoundControl
        // 
        this.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.Appearance.Options.UseBackColor = true;
        this.Controls.Add(this.checkedListBox1);
        this.Controls.Add(this.checkEdit2);
        this.Controls.Add(this.checkEdit1);
        this.Controls.Add(this.simpleButton3);
        this.Controls.Add(this.simpleButton2);
        this.Controls.Add(this.simpleButton1);
        this.Name = "SoundControl";
        this.Size = new System.Drawing.Size(228, 188);
        this.Load += new System.EventHandler(this.SoundControl_Load);
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.checkedListBox1)).EndInit();
        this.ResumeLayout(false);

}
        #endregion
      
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBox1;
  
    }
}
