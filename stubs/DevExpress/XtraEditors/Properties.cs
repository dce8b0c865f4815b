// Stand-in for DevExpress: XtraEditors support types — DevExpress.XtraEditors.Controls (enums, editor buttons,
// item-check event), DevExpress.XtraEditors.Mask (mask settings, kept only) and the editors' Properties
// objects (DevExpress.XtraEditors.Repository). Only the members that the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio }
    public enum PictureSizeMode { Clip, Stretch, Zoom }
    public enum ButtonPredefines { Combo }

    /// <summary>A button of a button editor (the stand-in editors draw their own standard buttons).</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton> { }

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }

    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }
    public enum AutoCompleteType { None, Default, Strong, Optimistic }

    /// <summary>Mask settings; only MaskType Numeric (digits only) and BeepOnError are acted on.</summary>
    public class MaskProperties
    {
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
        public string EditMask { get; set; }
        public bool IgnoreMaskBlank { get; set; }
        public MaskType MaskType { get; set; }
        public bool SaveLiteral { get; set; }
        public bool ShowPlaceHolders { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of one editor, applied to the editor control as they are set.</summary>
    public class RepositoryItem : ISupportInitialize
    {
        internal RepositoryItem(Control owner) { Owner = owner; }
        internal Control Owner { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private CheckStyles checkStyle;
        internal RepositoryItemCheckEdit(Control owner) : base(owner) { }
        public string Caption { get { return Owner.Text; } set { Owner.Text = value; } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; Owner.Invalidate(); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        internal RepositoryItemTextEdit(Control owner) : base(owner) { }
        public MaskProperties Mask { get; } = new MaskProperties();
        public bool ValidateOnEnterKey { get; set; }
        public int MaxLength { get; set; }
        public bool ReadOnly
        {
            get { TextBoxBase t = Owner as TextBoxBase; return t != null && t.ReadOnly; }
            set { TextBoxBase t = Owner as TextBoxBase; if (t != null) t.ReadOnly = value; }
        }

        /// <summary>Drops a key press that the numeric mask or MaxLength does not allow.</summary>
        internal void FilterKey(KeyPressEventArgs e, string text, int selectionLength)
        {
            if (char.IsControl(e.KeyChar)) return;
            bool numeric = Mask.MaskType == MaskType.Numeric;
            if ((numeric && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
                || (MaxLength > 0 && text.Length - selectionLength >= MaxLength))
            {
                e.Handled = true;
                if (Mask.BeepOnError) System.Media.SystemSounds.Beep.Play();
            }
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        internal RepositoryItemButtonEdit(Control owner) : base(owner) { }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private bool isFloat = true;
        internal RepositoryItemSpinEdit(NumericUpDown owner) : base(owner) { }
        private NumericUpDown Spin { get { return (NumericUpDown)Owner; } }
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; Spin.DecimalPlaces = value ? 2 : 0; } }
        public decimal MinValue { get { return Spin.Minimum; } set { Spin.Minimum = value; } }
        public decimal MaxValue { get { return Spin.Maximum; } set { Spin.Maximum = value; } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        internal RepositoryItemComboBox(ComboBox owner) : base(owner) { }
        public ComboBox.ObjectCollection Items { get { return ((ComboBox)Owner).Items; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private string nullText;
        private PictureSizeMode sizeMode;
        internal RepositoryItemPictureEdit(Control owner) : base(owner) { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string NullText { get { return nullText; } set { nullText = value; Owner.Invalidate(); } }
        public bool ShowMenu { get; set; }
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; Owner.Invalidate(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        internal RepositoryItemProgressBar(ProgressBar owner) : base(owner) { }
        private ProgressBar Bar { get { return (ProgressBar)Owner; } }
        public int Maximum { get { return Bar.Maximum; } set { Bar.Maximum = value; } }
        public int Minimum { get { return Bar.Minimum; } set { Bar.Minimum = value; } }
    }
}
