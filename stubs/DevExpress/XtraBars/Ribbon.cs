// Stand-in for DevExpress XtraBars.Ribbon: the ribbon form, the ribbon control (application button, quick-access
// toolbar, page headers, page groups), pages, groups, the application menu and the status bar, built on Windows
// Forms. Only the members that the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }

    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonPage
    {
        private string text;
        public string Text { get => text; set { text = value; BarModel.Structure(); } }
        /// <summary>
        /// Key tips are only stored in this stub, here as on groups and on the application button,
        /// and nothing displays them; DevExpress shows them over the ribbon when the Alt key is
        /// pressed.
        /// </summary>
        public string KeyTip { get; set; }
        public string Name { get; set; }
        public NotifyingCollection<RibbonPageGroup> Groups { get; } = new NotifyingCollection<RibbonPageGroup>(true);
    }

    public class RibbonPageGroup
    {
        private string text;
        public string Text { get => text; set { text = value; BarModel.Structure(); } }
        public string KeyTip { get; set; }
        public string Name { get; set; }
        /// <summary>Whether the group may fold into one button when the ribbon is too narrow.</summary>
        public bool AllowMinimize { get; set; } = true;
        /// <summary>
        /// Only stored in this stub, which draws no caption button; DevExpress shows a small button
        /// in the group's caption when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>The menu of the application button.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu(IContainer container) : base(container) { }
    }

    /// <summary>A strip docked at the bottom of the form.</summary>
    public class RibbonStatusBar : Control, ISkinnable
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public RibbonControl Ribbon { get; set; }
        protected override Size DefaultSize => new Size(200, 23);
        void ISkinnable.ApplySkin(SkinContainer skin) => Invalidate();

        protected override void OnPaint(PaintEventArgs e)
        {
            BarModel.Fill(e.Graphics, BarModel.Mix(BarModel.Skin.Back, BarModel.Skin.Border, 0.45f), ClientRectangle);
            BarModel.Fill(e.Graphics, BarModel.Skin.Border, new Rectangle(0, 0, Width, 1));
        }
    }

    /// <summary>
    /// The ribbon: rows for the quick-access toolbar, for the application button, page headers and caption, and for
    /// the groups of the selected page. Its height follows the rows it shows.
    /// </summary>
    public class RibbonControl : Control, DevExpress.Utils.Menu.IDXMenuManager, ISkinnable
    {
        private const int QatHeight = 25, HeaderHeight = 26, BodyHeight = 100;
        private readonly ToolStrip qat;
        private readonly HeaderBar header;
        private readonly Panel body = new Panel();
        private readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();
        private bool minimized, rebuildPending, looksPending, arranging;
        private RibbonPage selectedPage;
        private PopupMenu applicationMenu;
        private string applicationCaption;
        private Image applicationIcon;
        private ShowPageHeadersMode showPageHeadersMode;
        private RibbonQuickAccessToolbarLocation toolbarLocation;

        public RibbonControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            qat = NewStrip(Font, 16);
            qat.Padding = new Padding(4, 0, 4, 0);
            qat.Resize += delegate { FitQatLabels(); };
            header = new HeaderBar(this);
            body.Resize += delegate { ArrangeGroups(); };
            Controls.AddRange(new Control[] { qat, header, body });
            BarModel.StructureChanged += OnStructureChanged;
            BarModel.LooksChanged += OnLooksChanged;
            ((ISkinnable)this).ApplySkin(BarModel.Skin);
            Dock = DockStyle.Top;
            UpdateState();
        }

        public NotifyingCollection<BarItem> Items { get; } = new NotifyingCollection<BarItem>(true);
        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>(true);
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public int MaxItemId { get; set; }
        public string ApplicationButtonKeyTip { get; set; }
        public PopupMenu ApplicationButtonDropDownControl { get => applicationMenu; set { applicationMenu = value; UpdateState(); } }
        public string ApplicationCaption { get => applicationCaption; set { applicationCaption = value; UpdateState(); } }
        public Image ApplicationIcon { get => applicationIcon; set { applicationIcon = value; UpdateState(); } }
        public ShowPageHeadersMode ShowPageHeadersMode { get => showPageHeadersMode; set { showPageHeadersMode = value; UpdateState(); } }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get => toolbarLocation; set { toolbarLocation = value; UpdateState(); } }
        public RibbonPage SelectedPage { get => CurrentPage; set { selectedPage = value; ScheduleRebuild(); } }

        /// <summary>Whether the groups are hidden, leaving the page headers.</summary>
        public bool Minimized
        {
            get => minimized;
            set
            {
                if (minimized == value) return;
                minimized = value;
                UpdateState();
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler MinimizedChanged;

        /// <summary>A right click on the control (or on any control inside it) opens the menu at the cursor.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            bool hooked = contextMenus.ContainsKey(control);
            contextMenus[control] = menu;
            if (hooked) return;
            HookRightClick(control, control);
            control.Disposed += delegate { contextMenus.Remove(control); };
        }

        private void HookRightClick(Control target, Control part)
        {
            part.MouseUp += (s, e) =>
            {
                PopupMenu menu;
                if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(target, out menu) && menu != null)
                    menu.ShowPopup(part.PointToScreen(e.Location));
            };
            foreach (Control child in part.Controls)
                HookRightClick(target, child);
            part.ControlAdded += (s, e) => HookRightClick(target, e.Control);
        }

        internal RibbonPage CurrentPage => selectedPage != null && Pages.Contains(selectedPage) ? selectedPage : Pages.FirstOrDefault();

        internal bool TabsVisible => showPageHeadersMode != ShowPageHeadersMode.Hide
            && Pages.Count > (showPageHeadersMode == ShowPageHeadersMode.ShowOnMultiplePages ? 1 : 0);

        private bool QatVisible => toolbarLocation != RibbonQuickAccessToolbarLocation.Hidden && Toolbar.ItemLinks.Links.Count > 0;
        private bool HeaderVisible => applicationMenu != null || !string.IsNullOrEmpty(applicationCaption) || TabsVisible;
        private bool BodyVisible => !minimized && CurrentPage != null;

        private int ContentHeight => Pages == null ? 0
            : (QatVisible ? QatHeight : 0) + (HeaderVisible ? HeaderHeight : 0) + (BodyVisible ? BodyHeight : 0);

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) =>
            base.SetBoundsCore(x, y, width, ContentHeight, specified);

        internal static ToolStrip NewStrip(Font font, int imageSize) => new ToolStrip
        {
            Dock = DockStyle.None, AutoSize = false, GripStyle = ToolStripGripStyle.Hidden, CanOverflow = false,
            Renderer = BarRenderer.Instance, ShowItemToolTips = true, Font = font, ImageScalingSize = new Size(imageSize, imageSize),
            Size = new Size(4000, 70) // wide until arranged, so that no item is laid out of sight
        };

        /// <summary>Shows or hides the rows, fits the height and lays the rows out.</summary>
        private void UpdateState()
        {
            if (header == null) return;
            qat.Visible = QatVisible;
            header.Visible = HeaderVisible;
            body.Visible = BodyVisible;
            Height = ContentHeight;
            PerformLayout();
            header.Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (header == null) return;
            int y = 0, width = ClientSize.Width;
            bool below = toolbarLocation == RibbonQuickAccessToolbarLocation.Below;
            if (qat.Visible && !below) { qat.SetBounds(0, y, width, QatHeight); y += QatHeight; }
            if (header.Visible) { header.SetBounds(0, y, width, HeaderHeight); y += HeaderHeight; }
            if (body.Visible) { body.SetBounds(0, y, width, BodyHeight); y += BodyHeight; }
            if (qat.Visible && below) qat.SetBounds(0, y, width, QatHeight);
        }

        private void OnStructureChanged(object sender, EventArgs e)
        {
            UpdateState();
            ScheduleRebuild();
        }

        private void OnLooksChanged(object sender, EventArgs e)
        {
            if (!IsHandleCreated || looksPending) return;
            looksPending = true;
            BeginInvoke((MethodInvoker)delegate
            {
                looksPending = false;
                ArrangeGroups();
                Invalidate(true);
            });
        }

        private void ScheduleRebuild()
        {
            if (!IsHandleCreated || rebuildPending) return;
            rebuildPending = true;
            BeginInvoke((MethodInvoker)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>Makes the toolbar and the groups anew from the pages and links.</summary>
        private void Rebuild()
        {
            rebuildPending = false;
            if (IsDisposed) return;
            SuspendLayout();
            BarModel.Clear(qat.Items);
            Toolbar.ItemLinks.Fill(qat.Items, LinkPlace.Small, qat.Font);
            foreach (GroupView old in body.Controls.OfType<GroupView>().ToList())
            {
                body.Controls.Remove(old);
                old.Release();
                old.Dispose();
            }
            if (CurrentPage != null)
                foreach (RibbonPageGroup group in CurrentPage.Groups)
                    body.Controls.Add(new GroupView(this, group));
            ResumeLayout(false);
            UpdateState();
            ArrangeGroups();
            FitQatLabels();
        }

        private void FitQatLabels()
        {
            foreach (ToolStripItem item in qat.Items)
                if (item is ToolStripLabel)
                    BarStaticItem.FitLabel(item);
        }

        /// <summary>
        /// Sets the groups side by side. While they do not fit, galleries lose columns (down to two) and then groups
        /// fold into one button each, from the right, groups with a gallery last.
        /// </summary>
        internal void ArrangeGroups()
        {
            if (arranging || body == null) return;
            arranging = true;
            try
            {
                List<GroupView> views = body.Controls.OfType<GroupView>().ToList();
                int height = BodyHeight - 6, room = body.ClientSize.Width - 3;
                Func<int> total = () => views.Sum(v => v.WidthFor(height) + 3);
                views.ForEach(v => v.Reset());
                for (int i = views.Count - 1; i >= 0; i--)
                    while (total() > room && views[i].Gallery(-1)) { }
                foreach (bool withGallery in new[] { false, true })
                    for (int i = views.Count - 1; i >= 0 && total() > room; i--)
                        if (views[i].Group.AllowMinimize && views[i].HasGallery == withGallery)
                            views[i].Collapsed = true;
                foreach (GroupView view in views)
                    while (view.Gallery(+1))
                        if (total() > room) { view.Gallery(-1); break; }
                int x = 3;
                foreach (GroupView view in views)
                {
                    int width = view.WidthFor(height);
                    view.SetBounds(x, 3, width, height);
                    view.ArrangeContent();
                    x += width + 3;
                }
            }
            finally
            {
                arranging = false;
            }
        }

        void ISkinnable.ApplySkin(SkinContainer skin)
        {
            BackColor = body.BackColor = skin.Back;
            ForeColor = skin.Fore;
            Invalidate(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BarModel.StructureChanged -= OnStructureChanged;
                BarModel.LooksChanged -= OnLooksChanged;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The row with the application button, the page headers and the caption.</summary>
    internal class HeaderBar : Control
    {
        private const int AppButton = -2;
        private readonly RibbonControl ribbon;
        private int hot = -1; // a page index or AppButton

        internal HeaderBar(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        private Rectangle AppRect => ribbon.ApplicationButtonDropDownControl != null ? new Rectangle(4, 1, 42, Height - 2) : Rectangle.Empty;

        private List<Rectangle> TabRects()
        {
            List<Rectangle> rects = new List<Rectangle>();
            int x = AppRect.IsEmpty ? 4 : AppRect.Right + 6;
            if (ribbon.TabsVisible)
                foreach (RibbonPage page in ribbon.Pages)
                {
                    rects.Add(new Rectangle(x, 3, TextRenderer.MeasureText(page.Text ?? "", Font).Width + 20, Height - 3));
                    x = rects.Last().Right + 2;
                }
            return rects;
        }

        private int HitTest(Point p) => AppRect.Contains(p) ? AppButton : TabRects().FindIndex(r => r.Contains(p));

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SkinContainer skin = BarModel.Skin;
            BarModel.Fill(g, BarModel.Mix(skin.Back, skin.Border, 0.45f), ClientRectangle);
            BarModel.Fill(g, skin.Border, new Rectangle(0, Height - 1, Width, 1));
            List<Rectangle> tabs = TabRects();
            int selected = ribbon.Minimized ? -1 : ribbon.Pages.IndexOf(ribbon.CurrentPage);
            for (int i = 0; i < tabs.Count; i++)
            {
                Rectangle r = tabs[i];
                if (i == selected || i == hot)
                {
                    BarModel.Fill(g, i == selected ? skin.Back : BarModel.Mix(skin.Back, skin.Accent, 0.6f), r);
                    BarModel.Frame(g, skin.Border, new Rectangle(r.X, r.Y, r.Width, r.Height + (i == selected ? 1 : 0)));
                }
                TextRenderer.DrawText(g, ribbon.Pages[i].Text ?? "", Font, r, skin.Fore, BarModel.OneLine | TextFormatFlags.HorizontalCenter);
            }
            int left = (tabs.Count > 0 ? tabs.Last().Right : AppRect.Right) + 8;
            int right = Width - 8;
            if (right > left && !string.IsNullOrEmpty(ribbon.ApplicationCaption))
                TextRenderer.DrawText(g, ribbon.ApplicationCaption, Font, new Rectangle(left, 0, right - left, Height), skin.Fore,
                    BarModel.OneLine | TextFormatFlags.HorizontalCenter);
            Rectangle app = AppRect;
            if (!app.IsEmpty)
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                using (SolidBrush brush = new SolidBrush(hot == AppButton ? BarModel.Mix(skin.Accent, skin.Fore, 0.25f) : skin.Accent))
                    g.FillEllipse(brush, app);
                using (Pen pen = new Pen(skin.Border))
                    g.DrawEllipse(pen, app);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                if (ribbon.ApplicationIcon != null)
                    g.DrawImage(ribbon.ApplicationIcon, app.Left + (app.Width - 20) / 2, app.Top + (app.Height - 20) / 2, 20, 20);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int now = HitTest(e.Location);
            if (now != hot) { hot = now; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = -1;
            Invalidate();
        }

        /// <summary>
        /// The application button opens its menu. A click on another page's header selects it and shows the groups;
        /// a click on the selected page's header, or a double click elsewhere in the row, folds or unfolds the groups.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Unlike DevExpress, where clicking a header while the ribbon is minimized opens that
            // page only as a temporary drop-down and a double click on a header folds or unfolds
            // the groups, here a single click unfolds the ribbon for good or folds it, and a
            // double click on a header does nothing more than its first click.
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int hit = HitTest(e.Location);
            if (e.Clicks > 1)
            {
                if (hit == -1 && ribbon.TabsVisible) ribbon.Minimized = !ribbon.Minimized;
            }
            else if (hit == AppButton)
                ribbon.ApplicationButtonDropDownControl.ShowPopup(PointToScreen(new Point(AppRect.Left, Height)));
            else if (hit >= 0 && ribbon.Pages[hit] == ribbon.CurrentPage)
                ribbon.Minimized = !ribbon.Minimized;
            else if (hit >= 0)
            {
                ribbon.SelectedPage = ribbon.Pages[hit];
                ribbon.Minimized = false;
            }
            Invalidate();
        }
    }

    /// <summary>
    /// One group: a box with its caption at the bottom holding strips of large buttons and galleries. Folded, it is
    /// one button that opens the group's links as a menu (or, for a lone gallery, the gallery's drop-down).
    /// </summary>
    internal class GroupView : Control
    {
        private const int CaptionHeight = 17;
        private readonly List<Control> parts = new List<Control>();
        private readonly ToolStrip folded;
        private bool collapsed;
        internal readonly RibbonPageGroup Group;

        internal GroupView(RibbonControl ribbon, RibbonPageGroup group)
        {
            Group = group;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Func<ToolStrip> newStrip = () =>
            {
                ToolStrip s = RibbonControl.NewStrip(ribbon.Font, 32);
                s.LayoutCompleted += delegate { ribbon.ArrangeGroups(); };
                return s;
            };
            ToolStrip strip = null;
            foreach (BarItemLinkCollection.Link link in group.ItemLinks.Links)
            {
                RibbonGalleryBarItem galleryItem = link.Item as RibbonGalleryBarItem;
                if (galleryItem != null)
                {
                    parts.Add(new GalleryView(galleryItem.Gallery, galleryItem.Gallery, true) { Clicked = galleryItem.Gallery.OnItemClick });
                    strip = null;
                    continue;
                }
                if (strip == null)
                    parts.Add(strip = newStrip());
                if (link.BeginGroup && strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                BarModel.Add(strip.Items, link.Item.CreateView(LinkPlace.Large, strip.Font));
            }
            folded = newStrip();
            folded.Visible = false;
            ToolStripItem button = CreateFoldedButton();
            button.Font = folded.Font;
            BarModel.Add(folded.Items, button);
            Controls.AddRange(parts.ToArray());
            Controls.Add(folded);
        }

        private ToolStripItem CreateFoldedButton()
        {
            List<BarItemLinkCollection.Link> links = Group.ItemLinks.Links;
            BarItem first = links.Select(l => l.Item).FirstOrDefault(i => i.LargeGlyph != null || i.Glyph != null);
            Image image = first == null ? null : first.LargeGlyph ?? first.Glyph;
            string text = BarItem.TwoLines(Group.Text);
            if (links.Count == 1 && links[0].Item is RibbonGalleryBarItem)
            {
                RibbonGallery gallery = ((RibbonGalleryBarItem)links[0].Item).Gallery;
                ToolStripButton button = new ToolStripButton(text, image) { TextImageRelation = TextImageRelation.ImageAboveText, ToolTipText = Group.Text };
                button.Click += delegate { gallery.ShowDropDown(Cursor.Position); };
                return button;
            }
            ToolStripDropDownButton menu = new ToolStripDropDownButton(text, image) { TextImageRelation = TextImageRelation.ImageAboveText, ToolTipText = Group.Text };
            menu.DropDown.Renderer = BarRenderer.Instance;
            ((ToolStripDropDownMenu)menu.DropDown).ShowItemToolTips = true;
            Group.ItemLinks.Fill(menu.DropDownItems, LinkPlace.Menu);
            menu.DropDownOpening += delegate
            {
                BarModel.Clear(menu.DropDownItems);
                Group.ItemLinks.Fill(menu.DropDownItems, LinkPlace.Menu);
            };
            return menu;
        }

        internal bool Collapsed
        {
            get => collapsed;
            set
            {
                collapsed = folded.Visible = value;
                parts.ForEach(p => p.Visible = !value);
            }
        }

        internal bool HasGallery => parts.OfType<GalleryView>().Any();

        private Size PartSize(Control part, int height)
        {
            int content = height - CaptionHeight - 5;
            GalleryView gallery = part as GalleryView;
            return gallery != null ? gallery.Measure(content) : new Size(part.GetPreferredSize(Size.Empty).Width, content);
        }

        /// <summary>Lets the views go of their items before the group is thrown away.</summary>
        internal void Release()
        {
            foreach (ToolStrip strip in parts.OfType<ToolStrip>().Concat(new[] { folded }))
                BarModel.Clear(strip.Items);
        }

        internal void Reset()
        {
            Collapsed = false;
            foreach (GalleryView gallery in parts.OfType<GalleryView>())
                gallery.VisibleColumns = 0;
        }

        /// <summary>Takes a column from a gallery (-1, down to two) or gives one back (+1); false if none could.</summary>
        internal bool Gallery(int change)
        {
            foreach (GalleryView gallery in parts.OfType<GalleryView>())
            {
                int now = gallery.ShownColumns;
                if (change < 0 ? now > 2 : gallery.VisibleColumns > 0 && now < gallery.AllColumns)
                {
                    gallery.VisibleColumns = now + change;
                    return true;
                }
            }
            return false;
        }

        internal int WidthFor(int height)
        {
            if (collapsed)
                return Math.Max(folded.GetPreferredSize(Size.Empty).Width + 6, 50);
            int width = parts.Sum(p => PartSize(p, height).Width + 2) + 4;
            return Math.Max(width, TextRenderer.MeasureText(Group.Text ?? "", Font).Width + 14);
        }

        internal void ArrangeContent()
        {
            int x = 3;
            foreach (Control part in collapsed ? new List<Control> { folded } : parts)
            {
                Size size = collapsed ? new Size(Width - 6, Height - CaptionHeight - 5) : PartSize(part, Height);
                part.SetBounds(x, 2, size.Width, size.Height);
                x += size.Width + 2;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            SkinContainer skin = BarModel.Skin;
            Rectangle caption = new Rectangle(1, Height - CaptionHeight - 1, Width - 2, CaptionHeight);
            BarModel.Fill(e.Graphics, skin.Back, ClientRectangle);
            BarModel.Fill(e.Graphics, BarModel.Mix(skin.Back, skin.Accent, 0.45f), caption);
            BarModel.Frame(e.Graphics, BarModel.Mix(skin.Back, skin.Border, 0.7f), ClientRectangle);
            TextRenderer.DrawText(e.Graphics, Group.Text ?? "", Font, caption, skin.Fore, BarModel.OneLine | TextFormatFlags.HorizontalCenter);
        }
    }
}
