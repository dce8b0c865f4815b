// Stand-in for DevExpress: the shared parts of DevExpress.Utils (appearance, super tooltips, enums),
// DevExpress.LookAndFeel and DevExpress.Skins, and the XtraForm / XtraUserControl bases. Built on
// Windows Forms; only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours, font and image that a control takes where its Options say so.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
    }

    public abstract class BaseToolTipItem
    {
        internal abstract string Line { get; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        internal override string Line { get { return (Text ?? "").Trim('\r', '\n'); } }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        internal override string Line { get { return "————————"; } }
    }

    /// <summary>Titles, texts and separators, shown as one tooltip text.</summary>
    public class SuperToolTip
    {
        public List<BaseToolTipItem> Items { get; } = new List<BaseToolTipItem>();

        public override string ToString()
        {
            return string.Join("\r\n", Items.Select(i => i.Line));
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>What hands menus to an editor (the ribbon does).</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Skins
{
    /// <summary>One named colour scheme.</summary>
    public class SkinContainer
    {
        internal SkinContainer(string name, Color back, Color fore, Color accent, Color border)
        {
            SkinName = name; Back = back; Fore = fore; Accent = accent; Border = border;
        }
        public string SkinName { get; private set; }
        internal Color Back { get; private set; }
        internal Color Fore { get; private set; }
        internal Color Accent { get; private set; }
        internal Color Border { get; private set; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        public List<SkinContainer> Skins { get; } = new List<SkinContainer>
        {
            new SkinContainer("Black", Color.FromArgb(48, 48, 48), Color.WhiteSmoke, Color.FromArgb(90, 90, 90), Color.Black),
            new SkinContainer("Blue", Color.FromArgb(214, 228, 245), Color.FromArgb(21, 66, 139), Color.FromArgb(150, 190, 235), Color.FromArgb(101, 147, 207)),
            new SkinContainer("Caramel", Color.FromArgb(240, 226, 196), Color.FromArgb(90, 60, 20), Color.FromArgb(214, 182, 125), Color.FromArgb(160, 120, 60)),
            new SkinContainer("Lilian", Color.FromArgb(236, 233, 245), Color.FromArgb(60, 40, 100), Color.FromArgb(200, 190, 230), Color.FromArgb(140, 120, 190)),
            new SkinContainer("Money Twins", Color.FromArgb(222, 235, 222), Color.FromArgb(30, 70, 40), Color.FromArgb(170, 210, 170), Color.FromArgb(90, 140, 100)),
        };

        internal SkinContainer Find(string name)
        {
            return Skins.FirstOrDefault(s => s.SkinName == name) ?? Skins[0];
        }
    }

    /// <summary>A control of the stand-in that takes the colours of the current skin.</summary>
    internal interface ISkinnable
    {
        void ApplySkin(SkinContainer skin);
    }
}

namespace DevExpress.LookAndFeel
{
    using DevExpress.Skins;

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        private string skinName = "Black";

        public string SkinName
        {
            get { return skinName; }
            set { SetSkinStyle(value); }
        }

        internal SkinContainer Skin { get { return SkinManager.Default.Find(skinName); } }

        public event EventHandler StyleChanged;

        /// <summary>Takes the named skin and recolours the open windows built from these controls.</summary>
        public virtual void SetSkinStyle(string skinName)
        {
            this.skinName = SkinManager.Default.Find(skinName).SkinName;
            if (this == Default)
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    Recolour(form);
            }
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }

        internal static void Recolour(Control control)
        {
            ISkinnable skinnable = control as ISkinnable;
            if (skinnable != null)
                skinnable.ApplySkin(Default.Skin);
            foreach (Control child in control.Controls)
                Recolour(child);
        }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.Skins;

    /// <summary>A form that takes the current skin.</summary>
    public class XtraForm : Form, ISkinnable
    {
        protected override void OnLoad(EventArgs e)
        {
            DevExpress.LookAndFeel.UserLookAndFeel.Recolour(this);
            FormWindowState before = WindowState;
            base.OnLoad(e);
            // Windows reports a WindowState changed while loading with a resize; Mono does not.
            if (WindowState != before)
                OnResize(EventArgs.Empty);
        }

        /// <summary>
        /// Under Mono the form's child windows come up stacked otherwise than Controls orders them,
        /// so a panel docked Fill at the back would cover the rest; the order is laid again.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            BeginInvoke((MethodInvoker)delegate
            {
                List<Control> children = Controls.Cast<Control>().ToList();
                for (int i = children.Count - 1; i >= 0; i--)
                    children[i].BringToFront();
            });
        }

        private bool inTaskbar = true;

        /// <summary>
        /// Mono rebuilds the whole window when ShowInTaskbar changes, and leaves the old child windows
        /// mapped under the new ones, where nothing paints them: wherever a live control moves away or
        /// hides, they show the pixels last on screen there (a hidden tab page's nav bar headers, say).
        /// Once the window exists a change only restyles it (WS_EX_APPWINDOW below).
        /// </summary>
        public new bool ShowInTaskbar
        {
            get { return inTaskbar; }
            set
            {
                if (inTaskbar == value) return;
                inTaskbar = value;
                if (IsHandleCreated) UpdateStyles();
                else base.ShowInTaskbar = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                const int AppWindow = 0x40000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle = inTaskbar ? cp.ExStyle | AppWindow : cp.ExStyle & ~AppWindow;
                return cp;
            }
        }

        public virtual void ApplySkin(SkinContainer skin)
        {
            BackColor = skin.Back;
            ForeColor = skin.Fore;
        }
    }

    /// <summary>A user control that takes the current skin unless its Appearance says otherwise.</summary>
    public class XtraUserControl : UserControl, ISkinnable
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();

        public virtual void ApplySkin(SkinContainer skin)
        {
            BackColor = Appearance.Options.UseBackColor && Appearance.BackColor != Color.Empty ? Appearance.BackColor : skin.Back;
            ForeColor = skin.Fore;
        }
    }
}
