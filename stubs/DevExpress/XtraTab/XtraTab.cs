// Stand-in for DevExpress: DevExpress.XtraTab — XtraTabControl and XtraTabPage on the Windows Forms
// TabControl; a page's Image is shown on its tab through the control's ImageList.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage pending;

        public XtraTabControl()
        {
            ImageList = new ImageList { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(16, 16) };
        }

        /// <summary>The selected page; a page not yet added is selected once it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (value != null && !TabPages.Contains(value)) pending = value;
                else { pending = null; SelectedTab = value; }
            }
        }

        /// <summary>
        /// Empty in this stub, so nothing is deferred between BeginInit and EndInit; the DevExpress
        /// control holds its layout until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage page = e.Control as XtraTabPage;
            if (page == null) return;
            ShowImage(page);
            if (page == pending) SelectedTabPage = page;
        }

        internal void ShowImage(XtraTabPage page)
        {
            if (page.Image == null) { page.ImageIndex = -1; return; }
            ImageList.Images.Add(page.Image);
            page.ImageIndex = ImageList.Images.Count - 1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ImageList.Dispose();
            base.Dispose(disposing);
        }
    }

    public class XtraTabPage : TabPage, ISkinnable
    {
        private Image image;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = false;
            BackColor = DevExpress.LookAndFeel.UserLookAndFeel.Default.Skin.Back;
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                XtraTabControl owner = Parent as XtraTabControl;
                if (owner != null) owner.ShowImage(this);
            }
        }

        void ISkinnable.ApplySkin(SkinContainer s) { BackColor = s.Back; ForeColor = s.Fore; }
    }
}
