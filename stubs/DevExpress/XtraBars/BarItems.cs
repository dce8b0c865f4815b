// Stand-in for DevExpress XtraBars: bar items (button, static text, sub-menu), their link lists and the
// popup menu, built on Windows Forms ToolStrip items. Only the members that the program calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    /// <summary>Tells the ribbons that pages, groups or links changed (rebuild) or only looks (repaint).</summary>
    internal static class BarModel
    {
        internal static event EventHandler StructureChanged, LooksChanged;
        internal static void Structure() => StructureChanged?.Invoke(null, EventArgs.Empty);
        internal static void Looks() => LooksChanged?.Invoke(null, EventArgs.Empty);

        /// <summary>Adds a view to a strip and measures it there.</summary>
        internal static void Add(ToolStripItemCollection target, ToolStripItem view)
        {
            target.Add(view);
            Remeasure(view);
        }

        /// <summary>
        /// Mono measures an item without its image while it has no strip, and keeps that size after it joins one:
        /// measure it again once it is in a strip.
        /// </summary>
        internal static void Remeasure(ToolStripItem view)
        {
            if (view.Owner == null || !view.AutoSize) return;
            view.AutoSize = false;
            view.AutoSize = true;
            view.Owner.PerformLayout();
        }

        internal static SkinContainer Skin => DevExpress.LookAndFeel.UserLookAndFeel.Default.Skin;

        internal static Color Mix(Color a, Color b, float t) =>
            Color.FromArgb((int)(a.R + (b.R - a.R) * t), (int)(a.G + (b.G - a.G) * t), (int)(a.B + (b.B - a.B) * t));

        internal static void Fill(Graphics g, Color color, Rectangle r)
        {
            using (SolidBrush brush = new SolidBrush(color)) g.FillRectangle(brush, r);
        }

        internal static void Frame(Graphics g, Color color, Rectangle r)
        {
            using (Pen pen = new Pen(color)) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        internal const TextFormatFlags OneLine = TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;

        /// <summary>
        /// Empties a list of views, letting each go of its item. Nothing is disposed: under Mono a drop-down that was
        /// shown and then disposed makes the message loop throw later.
        /// </summary>
        internal static void Clear(ToolStripItemCollection items)
        {
            foreach (ToolStripItem view in items)
            {
                Action release = view.Tag as Action;
                if (release != null) release();
                ToolStripDropDownItem dropDownItem = view as ToolStripDropDownItem;
                if (dropDownItem != null && dropDownItem.HasDropDownItems) Clear(dropDownItem.DropDownItems);
            }
            items.Clear();
        }
    }

    /// <summary>A list with AddRange that tells the ribbons when it changes (gallery lists only ask for a repaint).</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        private readonly bool structural;

        internal NotifyingCollection(bool structural) { this.structural = structural; }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        private void Changed() { if (structural) BarModel.Structure(); else BarModel.Looks(); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
    }

    /// <summary>Where a link shows its item.</summary>
    internal enum LinkPlace { Large, Small, Menu }

    /// <summary>
    /// A command. Every link to it (ribbon group, quick-access toolbar, menus) shows it as a ToolStrip item
    /// that follows Caption, Enabled and Glyph as they change and raises ItemClick.
    /// </summary>
    public class BarItem : Component
    {
        private string caption, description, hint;
        private bool enabled = true;
        private Image glyph, largeGlyph;
        private DevExpress.Utils.SuperToolTip superTip;

        public string Caption { get => caption; set { caption = value; OnChanged(); } }
        public string Description { get => description; set { description = value; OnChanged(); } }
        public string Hint { get => hint; set { hint = value; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public Image Glyph { get => glyph; set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; OnChanged(); } }
        public DevExpress.Utils.SuperToolTip SuperTip { get => superTip; set { superTip = value; OnChanged(); } }
        public int Id { get; set; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when something that the links show changes.</summary>
        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        internal void PerformClick()
        {
            if (Enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        internal string ToolTip => SuperTip != null && SuperTip.Items.Count > 0 ? SuperTip.ToString() : string.IsNullOrEmpty(Hint) ? Caption : Hint;

        /// <summary>A new view of this item that stays in step with it until BarModel.Clear lets it go.</summary>
        internal ToolStripItem CreateView(LinkPlace place, Font font = null)
        {
            ToolStripItem view = CreateViewCore(place);
            if (font != null)
                view.Font = font; // before it joins a strip: Mono gives new items the ToolStrip default font
            EventHandler update = delegate { UpdateView(view, place); };
            Changed += update;
            view.Tag = (Action)delegate { Changed -= update; };
            UpdateView(view, place);
            return view;
        }

        internal virtual ToolStripItem CreateViewCore(LinkPlace place)
        {
            ToolStripItem view = place == LinkPlace.Menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { PerformClick(); };
            return view;
        }

        /// <summary>A long caption of a large button goes on two lines, split at the space nearest its middle.</summary>
        internal static string TwoLines(string caption)
        {
            string text = (caption ?? "").Trim();
            if (text.Length < 10) return text;
            int best = -1;
            for (int i = 0; i < text.Length; i++)
                if (text[i] == ' ' && (best < 0 || Math.Abs(i - text.Length / 2) < Math.Abs(best - text.Length / 2)))
                    best = i;
            return best < 0 ? text : text.Substring(0, best) + "\n" + text.Substring(best + 1);
        }

        internal virtual void UpdateView(ToolStripItem view, LinkPlace place)
        {
            view.Text = place == LinkPlace.Large ? TwoLines(Caption) : Caption;
            view.Enabled = Enabled;
            view.Image = place == LinkPlace.Large ? (LargeGlyph ?? Glyph) : (Glyph ?? LargeGlyph);
            view.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            if (place == LinkPlace.Menu)
            {
                view.ToolTipText = string.IsNullOrEmpty(Description) ? ToolTip : Description;
            }
            else
            {
                view.ToolTipText = ToolTip;
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                view.TextImageRelation = place == LinkPlace.Large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            }
            BarModel.Remeasure(view);
        }
    }

    public class BarButtonItem : BarItem { }

    /// <summary>A caption shown as a label.</summary>
    public class BarStaticItem : BarItem
    {
        private StringAlignment textAlignment;

        public StringAlignment TextAlignment { get => textAlignment; set { textAlignment = value; OnChanged(); } }

        internal override ToolStripItem CreateViewCore(LinkPlace place) => new ToolStripLabel();

        internal override void UpdateView(ToolStripItem view, LinkPlace place)
        {
            base.UpdateView(view, place);
            view.ToolTipText = string.IsNullOrEmpty(Hint) ? Caption : Hint;
            view.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            FitLabel(view);
        }

        /// <summary>In a fixed-width strip (the quick-access toolbar), narrows a label to the room left, so a long
        /// caption is cut instead of hidden.</summary>
        internal static void FitLabel(ToolStripItem label)
        {
            ToolStrip owner = label.Owner;
            if (owner == null || !(owner.Parent is DevExpress.XtraBars.Ribbon.RibbonControl))
            {
                label.AutoSize = true;
                return;
            }
            int used = owner.Items.Cast<ToolStripItem>().Where(i => i != label && i.Available).Sum(i => i.Width + i.Margin.Horizontal);
            int room = owner.DisplayRectangle.Width - used - label.Margin.Horizontal - 4;
            Size text = TextRenderer.MeasureText(label.Text ?? "", label.Font);
            int wanted = text.Width + label.Padding.Horizontal + 6 + (label.Image != null ? label.Image.Width + 4 : 0);
            label.AutoSize = false;
            Size size = new Size(Math.Max(24, Math.Min(wanted, room)), Math.Max(text.Height, owner.DisplayRectangle.Height));
            if (label.Size == size) return;
            label.Size = size;
            owner.PerformLayout();
            owner.Invalidate();
        }
    }

    /// <summary>A button that opens a drop-down of its links.</summary>
    public class BarSubItem : BarItem
    {
        public NotifyingCollection<LinkPersistInfo> LinksPersistInfo { get; } = new NotifyingCollection<LinkPersistInfo>(true);

        internal override ToolStripItem CreateViewCore(LinkPlace place)
        {
            ToolStripDropDownItem view = place == LinkPlace.Menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            view.DropDown.Renderer = BarRenderer.Instance;
            ((ToolStripDropDownMenu)view.DropDown).ShowItemToolTips = true;
            view.DropDownOpening += delegate { Fill(view); };
            Fill(view);
            return view;
        }

        private void Fill(ToolStripDropDownItem view)
        {
            BarModel.Clear(view.DropDownItems);
            foreach (LinkPersistInfo info in LinksPersistInfo)
                if (info.Item != null)
                    BarModel.Add(view.DropDownItems, info.Item.CreateView(LinkPlace.Menu));
        }
    }

    /// <summary>One link of a sub-menu.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        internal BarItem Item { get; private set; }
    }

    /// <summary>The links of a group, toolbar or menu; a link that begins a group has a separator before it.</summary>
    public class BarItemLinkCollection
    {
        internal struct Link
        {
            internal BarItem Item;
            internal bool BeginGroup;
        }

        internal readonly List<Link> Links = new List<Link>();

        public void Add(BarItem item) => Add(item, false);

        public void Add(BarItem item, bool beginGroup)
        {
            Links.Add(new Link { Item = item, BeginGroup = beginGroup });
            BarModel.Structure();
        }

        /// <summary>Adds a view of each link to a strip.</summary>
        internal void Fill(ToolStripItemCollection target, LinkPlace place, Font font = null)
        {
            foreach (Link link in Links)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                BarModel.Add(target, link.Item.CreateView(place, font));
            }
        }
    }

    /// <summary>A context menu of links, shown where the program says.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip menu;
        private int builtLinks = -1;

        public PopupMenu(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (menu == null)
                menu = new ContextMenuStrip { Renderer = BarRenderer.Instance, ShowItemToolTips = true };
            if (builtLinks != ItemLinks.Links.Count)
            {
                BarModel.Clear(menu.Items);
                ItemLinks.Fill(menu.Items, LinkPlace.Menu);
                builtLinks = ItemLinks.Links.Count;
            }
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Paints strips and menus in the colours of the current skin.</summary>
    internal class BarRenderer : ToolStripProfessionalRenderer
    {
        internal static readonly BarRenderer Instance = new BarRenderer();

        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e) =>
            BarModel.Fill(e.Graphics, BarModel.Skin.Back, new Rectangle(Point.Empty, e.ToolStrip.Size));

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
            if (e.ToolStrip is ToolStripDropDown)
                BarModel.Frame(e.Graphics, BarModel.Skin.Border, new Rectangle(Point.Empty, e.ToolStrip.Size));
        }

        protected override void OnRenderImageMargin(ToolStripRenderEventArgs e) =>
            BarModel.Fill(e.Graphics, BarModel.Mix(BarModel.Skin.Back, BarModel.Skin.Accent, 0.35f), e.AffectedBounds);

        private static void Highlight(ToolStripItemRenderEventArgs e)
        {
            ToolStripItem item = e.Item;
            bool open = item is ToolStripDropDownItem && ((ToolStripDropDownItem)item).DropDown.Visible;
            if (!item.Enabled || !(item.Selected || item.Pressed || open)) return;
            Rectangle r = new Rectangle(1, 1, item.Width - 2, item.Height - 2);
            BarModel.Fill(e.Graphics, item.Pressed ? BarModel.Mix(BarModel.Skin.Accent, BarModel.Skin.Border, 0.3f) : BarModel.Skin.Accent, r);
            BarModel.Frame(e.Graphics, BarModel.Skin.Border, r);
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e) => Highlight(e);
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e) => Highlight(e);
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e) => Highlight(e);
        protected override void OnRenderLabelBackground(ToolStripItemRenderEventArgs e) { }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            SkinContainer skin = BarModel.Skin;
            e.TextColor = e.Item.Enabled ? skin.Fore : BarModel.Mix(skin.Fore, skin.Back, 0.55f);
            if (e.Item is ToolStripLabel && !e.Item.AutoSize)
                e.TextFormat = (e.TextFormat & ~TextFormatFlags.WordBreak) | TextFormatFlags.SingleLine | TextFormatFlags.PathEllipsis;
            base.OnRenderItemText(e);
        }

        protected override void OnRenderArrow(ToolStripArrowRenderEventArgs e)
        {
            e.ArrowColor = BarModel.Skin.Fore;
            base.OnRenderArrow(e);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            using (Pen pen = new Pen(BarModel.Mix(BarModel.Skin.Back, BarModel.Skin.Border, 0.6f)))
            {
                Rectangle r = new Rectangle(Point.Empty, e.Item.Size);
                if (e.Vertical)
                    e.Graphics.DrawLine(pen, r.Width / 2, 3, r.Width / 2, r.Height - 4);
                else
                    e.Graphics.DrawLine(pen, 26, r.Height / 2, r.Width - 2, r.Height / 2);
            }
        }
    }
}
