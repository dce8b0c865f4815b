// Stand-in for DevExpress XtraBars galleries: the ribbon gallery item, its in-ribbon gallery, the drop-down
// (popup) gallery, gallery items and groups, built on Windows Forms. Only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    /// <summary>A gallery in a ribbon group; elsewhere (menus, toolbar) a button that opens its drop-down.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public RibbonGallery Gallery { get; } = new RibbonGallery();

        internal override ToolStripItem CreateViewCore(LinkPlace place)
        {
            ToolStripItem view = base.CreateViewCore(place);
            view.Click += delegate { Gallery.ShowDropDown(Cursor.Position); };
            return view;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item) { Item = item; }
        public GalleryItem Item { get; private set; }
    }

    public delegate void InplaceGalleryEventHandler(object sender, InplaceGalleryEventArgs e);

    public class InplaceGalleryEventArgs : EventArgs
    {
        public InplaceGalleryEventArgs(PopupGallery popupGallery) { PopupGallery = popupGallery; }
        public PopupGallery PopupGallery { get; private set; }
    }

    public class GalleryItem
    {
        private string caption;
        private Image image, hoverImage;
        public string Caption { get => caption; set { caption = value; BarModel.Looks(); } }
        public Image Image { get => image; set { image = value; BarModel.Looks(); } }
        /// <summary>The larger picture shown under the gallery while the mouse is over the item.</summary>
        public Image HoverImage { get => hoverImage; set { hoverImage = value; BarModel.Looks(); } }
        public override string ToString() => Caption;
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public NotifyingCollection<GalleryItem> Items { get; } = new NotifyingCollection<GalleryItem>(false);
    }

    public class GalleryAppearances
    {
        public AppearanceObject ItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>What the in-ribbon and the drop-down galleries share.</summary>
    public class BaseGallery
    {
        private int columnCount = 4;
        private Size imageSize = new Size(32, 32);
        public NotifyingCollection<GalleryItemGroup> Groups { get; } = new NotifyingCollection<GalleryItemGroup>(false);
        public int ColumnCount { get => columnCount; set { columnCount = value; BarModel.Looks(); } }
        public Size ImageSize { get => imageSize; set { imageSize = value; BarModel.Looks(); } }
        public bool AllowHoverImages { get; set; }
    }

    /// <summary>The gallery of a ribbon gallery item: a grid of its first group in the ribbon, and a drop-down of all.</summary>
    public class RibbonGallery : BaseGallery
    {
        private ToolStripDropDown dropDown;
        private ToolStripControlHost dropDownHost;
        private GalleryView dropDownView;

        public GalleryAppearances Appearance { get; } = new GalleryAppearances();
        /// <summary>
        /// Only stored in this stub, where the rows shown in the ribbon follow from the height (see
        /// GalleryView.Measure); in DevExpress this property sets how many rows the in-ribbon
        /// gallery shows.
        /// </summary>
        public int RowCount { get; set; }
        public bool FixedHoverImageSize { get; set; }
        /// <summary>
        /// Only stored in this stub, which always draws the picture above the caption; DevExpress
        /// places the item's picture according to this value.
        /// </summary>
        public Locations ItemImageLocation { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        /// <summary>Raised before the drop-down opens, with a new popup gallery for the handler to fill.</summary>
        public event InplaceGalleryEventHandler InitDropDownGallery;

        internal void OnItemClick(GalleryItem item) => ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));

        /// <summary>
        /// Opens the drop-down gallery at a screen point; a click there closes it and raises ItemClick. The drop-down
        /// window is made once and kept (see BarModel.Clear).
        /// </summary>
        internal void ShowDropDown(Point screenPoint)
        {
            PopupGallery popup = new PopupGallery();
            InitDropDownGallery?.Invoke(this, new InplaceGalleryEventArgs(popup));
            if (popup.Groups.Count == 0)
                popup.CreateFrom(this);
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { Padding = new Padding(1), Renderer = BarRenderer.Instance, Font = Control.DefaultFont };
                dropDownView = new GalleryView(popup, this, false) { Font = Control.DefaultFont };
                dropDownView.Clicked = item =>
                {
                    dropDown.Close();
                    OnItemClick(item);
                };
                dropDown.Items.Add(dropDownHost = new ToolStripControlHost(dropDownView) { AutoSize = false, Margin = Padding.Empty });
            }
            dropDownView.Gallery = popup;
            dropDownHost.Size = dropDownView.Size = dropDownView.Measure(0);
            dropDown.Show(screenPoint);
        }
    }

    /// <summary>The gallery shown in the drop-down; InitDropDownGallery fills it.</summary>
    public class PopupGallery : BaseGallery
    {
        /// <summary>
        /// Only stored in this stub, which offers no filtering in the drop-down; in DevExpress,
        /// setting this to true lets the user filter the drop-down gallery's groups.
        /// </summary>
        public bool AllowFilter { get; set; }
        public bool ShowItemText { get; set; } = true;
        public bool ShowGroupCaption { get; set; } = true;

        /// <summary>Copies the layout and the groups of a gallery, with new items of the same captions and pictures.</summary>
        public void CreateFrom(RibbonGallery gallery)
        {
            Groups.Clear();
            foreach (GalleryItemGroup source in gallery.Groups)
            {
                GalleryItemGroup group = new GalleryItemGroup { Caption = source.Caption };
                foreach (GalleryItem item in source.Items)
                    group.Items.Add(new GalleryItem { Caption = item.Caption, Image = item.Image, HoverImage = item.HoverImage });
                Groups.Add(group);
            }
            ColumnCount = gallery.ColumnCount;
            ImageSize = gallery.ImageSize;
            AllowHoverImages = gallery.AllowHoverImages;
        }
    }

    /// <summary>
    /// A gallery drawn as a grid of cells (picture, caption under it). In the ribbon: the first group in the rows that
    /// fit, a drop-down button at the right, and the hover picture under the gallery. In the drop-down: every group,
    /// under its caption.
    /// </summary>
    internal class GalleryView : Control
    {
        private const int Pad = 1, DropWidth = 14, CaptionHeight = 20;
        private static ToolStripDropDown hoverPopup;
        private static ToolStripLabel hoverLabel;
        private readonly RibbonGallery main;
        private readonly bool inRibbon;
        private BaseGallery gallery;
        private GalleryItem hot;
        private bool hotDrop;
        private int rows = 1;
        // While the hover picture shows, the pointer is checked on a timer too: MouseLeave does not
        // always come under Mono (a pointer that jumps away, say).
        private readonly Timer hoverCheck = new Timer { Interval = 200 };
        private Rectangle hoverArea;

        internal Action<GalleryItem> Clicked;
        /// <summary>In the ribbon, fewer columns than the gallery's when room is short (0: all).</summary>
        internal int VisibleColumns;

        internal GalleryView(BaseGallery gallery, RibbonGallery main, bool inRibbon)
        {
            this.gallery = gallery;
            this.main = main;
            this.inRibbon = inRibbon;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            hoverCheck.Tick += delegate
            {
                if (!Visible || !hoverArea.Contains(Cursor.Position))
                    LeaveHot();
            };
        }

        /// <summary>What the view shows (the drop-down's view gets a new popup gallery each time).</summary>
        internal BaseGallery Gallery { set { gallery = value; hot = null; Invalidate(); } }

        internal int AllColumns => Math.Max(1, gallery.ColumnCount);
        internal int ShownColumns => inRibbon && VisibleColumns > 0 ? Math.Min(VisibleColumns, AllColumns) : AllColumns;
        private bool ShowText => inRibbon || ((PopupGallery)gallery).ShowItemText;
        private bool ShowGroupCaptions => !inRibbon && ((PopupGallery)gallery).ShowGroupCaption;
        private IEnumerable<GalleryItemGroup> ShownGroups => inRibbon ? gallery.Groups.Take(1) : gallery.Groups;
        private Rectangle DropRect => inRibbon ? new Rectangle(Width - DropWidth - 1, 0, DropWidth, Height) : Rectangle.Empty;

        private Font ItemFont
        {
            get
            {
                AppearanceObject caption = main.Appearance.ItemCaption;
                return caption.Options.UseFont && caption.Font != null ? caption.Font : Font;
            }
        }

        private Size CellSize()
        {
            int width = gallery.ImageSize.Width, height = gallery.ImageSize.Height;
            if (ShowText)
            {
                foreach (GalleryItem item in ShownGroups.SelectMany(g => g.Items))
                    width = Math.Max(width, TextRenderer.MeasureText(item.Caption ?? "", ItemFont).Width);
                height += ItemFont.Height + 1;
            }
            return new Size(width + 2 * Pad + 2, height + 2 * Pad + 2);
        }

        /// <summary>The size the gallery wants; in the ribbon, for the given height.</summary>
        internal Size Measure(int height)
        {
            Size cell = CellSize();
            int columns = ShownColumns;
            if (inRibbon)
            {
                int count = gallery.Groups.Count > 0 ? gallery.Groups[0].Items.Count : 0;
                rows = Math.Max(1, Math.Min((count + columns - 1) / columns, height / cell.Height));
                return new Size(columns * cell.Width + DropWidth + 3, height);
            }
            int width = columns * cell.Width, total = 0;
            using (Font bold = new Font(Font, FontStyle.Bold))
                foreach (GalleryItemGroup group in ShownGroups)
                {
                    if (ShowGroupCaptions)
                    {
                        total += CaptionHeight;
                        width = Math.Max(width, TextRenderer.MeasureText(group.Caption ?? "", bold).Width + 12);
                    }
                    total += (group.Items.Count + columns - 1) / columns * cell.Height;
                }
            return new Size(width + 2, total + 2);
        }

        /// <summary>Walks the group captions and the item cells, in client coordinates.</summary>
        private void Walk(Action<Rectangle, GalleryItem> cell, Action<Rectangle, string> caption)
        {
            Size size = CellSize();
            int columns = ShownColumns, y = inRibbon ? Math.Max(1, (Height - rows * size.Height) / 2) : 1;
            foreach (GalleryItemGroup group in ShownGroups)
            {
                if (ShowGroupCaptions)
                {
                    caption?.Invoke(new Rectangle(1, y, Width - 2, CaptionHeight), group.Caption);
                    y += CaptionHeight;
                }
                int i = 0;
                foreach (GalleryItem item in group.Items.Take(inRibbon ? rows * columns : int.MaxValue))
                {
                    cell(new Rectangle(1 + i % columns * size.Width, y + i / columns * size.Height, size.Width, size.Height), item);
                    i++;
                }
                y += (i + columns - 1) / columns * size.Height;
            }
        }

        private GalleryItem HitItem(Point p, out Rectangle bounds)
        {
            GalleryItem found = null;
            Rectangle at = Rectangle.Empty;
            Walk((r, item) => { if (r.Contains(p)) { found = item; at = r; } }, null);
            bounds = at;
            return found;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            SkinContainer skin = BarModel.Skin;
            HorzAlignment alignment = main.Appearance.ItemCaption.TextOptions.HAlignment;
            TextFormatFlags align = alignment == HorzAlignment.Near ? TextFormatFlags.Left
                : alignment == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter;
            Color border = BarModel.Mix(skin.Back, skin.Border, 0.7f);
            BarModel.Fill(g, inRibbon ? BarModel.Mix(skin.Back, skin.Fore, 0.06f) : skin.Back, ClientRectangle);
            using (Font bold = new Font(Font, FontStyle.Bold))
                Walk((r, item) =>
                {
                    if (item == hot)
                    {
                        BarModel.Fill(g, skin.Accent, r);
                        BarModel.Frame(g, border, r);
                    }
                    Size size = gallery.ImageSize;
                    Rectangle image = new Rectangle(r.Left + (r.Width - size.Width) / 2, r.Top + Pad + 1, size.Width, size.Height);
                    if (item.Image != null)
                        g.DrawImage(item.Image, image);
                    if (ShowText)
                        TextRenderer.DrawText(g, item.Caption ?? "", ItemFont, new Rectangle(r.Left + 1, image.Bottom + 1, r.Width - 2, r.Bottom - image.Bottom - 2),
                            skin.Fore, align | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                }, (r, caption) =>
                {
                    BarModel.Fill(g, BarModel.Mix(skin.Back, skin.Border, 0.35f), r);
                    TextRenderer.DrawText(g, caption ?? "", bold, new Rectangle(r.Left + 4, r.Top, r.Width - 4, r.Height), skin.Fore, BarModel.OneLine);
                });
            if (inRibbon)
            {
                Rectangle r = DropRect;
                BarModel.Fill(g, BarModel.Mix(skin.Back, skin.Accent, hotDrop ? 1f : 0.5f), r);
                BarModel.Frame(g, border, r);
                int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2;
                using (SolidBrush fore = new SolidBrush(skin.Fore))
                    g.FillPolygon(fore, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) });
            }
            BarModel.Frame(g, border, ClientRectangle);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Rectangle bounds;
            GalleryItem item = HitItem(e.Location, out bounds);
            bool drop = DropRect.Contains(e.Location);
            if (item == hot && drop == hotDrop) return;
            hot = item;
            hotDrop = drop;
            Invalidate();
            HideHover();
            if (item != null && inRibbon && gallery.AllowHoverImages && item.HoverImage != null)
                ShowHover(item, bounds);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            LeaveHot();
        }

        private void LeaveHot()
        {
            hot = null;
            hotDrop = false;
            Invalidate();
            HideHover();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            HideHover();
            Rectangle bounds;
            GalleryItem item = HitItem(e.Location, out bounds);
            if (DropRect.Contains(e.Location))
                main.ShowDropDown(PointToScreen(new Point(0, Height)));
            else if (item != null)
                Clicked?.Invoke(item);
        }

        /// <summary>Shows the hover picture and the caption under the gallery, below the item (one window, kept).</summary>
        private void ShowHover(GalleryItem item, Rectangle bounds)
        {
            if (hoverPopup == null)
            {
                hoverPopup = new ToolStripDropDown { AutoClose = false, Padding = new Padding(2), Renderer = BarRenderer.Instance };
                hoverLabel = new ToolStripLabel { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
                hoverPopup.Items.Add(hoverLabel);
            }
            hoverLabel.Font = ItemFont;
            hoverLabel.Text = item.Caption;
            hoverLabel.Image = item.HoverImage;
            BarModel.Remeasure(hoverLabel);
            hoverPopup.Show(PointToScreen(new Point(bounds.Left, Height + 2)));
            hoverArea = RectangleToScreen(bounds);
            hoverCheck.Start();
        }

        private void HideHover()
        {
            hoverCheck.Stop();
            if (hoverPopup != null && hoverPopup.Visible)
                hoverPopup.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HideHover();
                hoverCheck.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
