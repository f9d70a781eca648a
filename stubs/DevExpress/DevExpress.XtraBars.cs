// Stand-in for DevExpress.XtraBars, written from the project's calls (not the vendor's code).
// A BarManager turns its bars into System.Windows.Forms ToolStrips inside the form's BarDockControls, popup
// menus into ContextMenuStrips; clicking an item or pressing its shortcut raises ItemClick.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class BarShortcut
    {
        public BarShortcut() { }
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public static BarShortcut Empty { get { return new BarShortcut(); } }
    }

    public partial class BarItemImageOptions
    {
        public Image Image { get; set; }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public object Images { get; set; }
    }

    public partial class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class MenuAppearance
    {
        public AppearanceObject HeaderItemAppearance { get; } = new AppearanceObject();
        public AppearanceObject Menu { get; } = new AppearanceObject();
    }

    public partial class OptionsMultiColumn
    {
        public int ItemIndent { get; set; }
    }

    public partial class BarItem : Component
    {
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        string caption;
        bool enabled = true;
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> views = new List<ToolStripItem>();

        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public Image Glyph { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public int ImageIndex { get { return ImageOptions.ImageIndex; } set { ImageOptions.ImageIndex = value; } }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public BarItemPaintStyle PaintStyle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Guid CategoryGuid { get; set; }
        public string Caption { get { return caption; } set { caption = value; foreach (var v in views) v.Text = value; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (var v in views) v.Enabled = value; } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; foreach (var v in views) v.Visible = value != BarItemVisibility.Never && value != BarItemVisibility.OnlyInCustomizing; } }
        public bool IsVisible { get { return visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing; } }
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection();

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;

        /// <summary>Raises ItemPress and ItemClick (and the manager's ItemClick) as a click does.</summary>
        public void PerformClick() { PerformClick(null); }
        public void PerformClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            OnClick();
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        protected virtual void OnClick() { }

        /// <summary>The ToolStrip item that shows this bar item.</summary>
        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            var b = inMenu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption) { DisplayStyle = ImageOptions.Image != null && PaintStyle != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text };
            b.Image = ImageOptions.Image;
            b.ToolTipText = Hint;
            b.Click += (s, e) => PerformClick();
            return Register(b);
        }
        internal ToolStripItem Register(ToolStripItem v)
        {
            v.Enabled = enabled;
            v.Visible = IsVisible;
            v.Text = caption;
            views.Add(v);
            return v;
        }
    }

    public partial class BarBaseButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get { return down; } set { down = value; foreach (var v in views) if (v is ToolStripButton tb) tb.Checked = value; else if (v is ToolStripMenuItem mi) mi.Checked = value; } }
        public bool ActAsDropDown { get; set; }
    }

    public partial class BarButtonItem : BarBaseButtonItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public object DropDownControl { get; set; }
    }

    public partial class BarCheckItem : BarBaseButtonItem
    {
        public BarCheckItem() { ButtonStyle = BarButtonStyle.Check; }
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked { get { return Down; } set { if (Down == value) return; Down = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null)); } }
        public bool BindableChecked { get { return Checked; } set { Checked = value; } }
        protected override void OnClick() { Checked = !Checked; }
    }

    public partial class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; }
        public int Width { get; set; }
        internal override ToolStripItem CreateView(bool inMenu) { return Register(new ToolStripLabel(Caption)); }
        public DevExpress.XtraEditors.Controls.BorderStyles Border { get; set; }
        public int LeftIndent { get; set; }
    }
    public enum BarStaticItemSize { None, Content, Spring }

    public partial class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public event EventHandler EditValueChanged;
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); foreach (var v in views) if (v is ToolStripTextBox tb) tb.Text = Edit?.GetDisplayText(value) ?? Convert.ToString(value); } }
        internal override ToolStripItem CreateView(bool inMenu)
        {
            var tb = new ToolStripTextBox { Width = EditWidth > 0 ? EditWidth : 100, Text = Edit?.GetDisplayText(editValue) ?? Convert.ToString(editValue) };
            tb.TextChanged += (s, e) => { editValue = Edit != null ? Edit.ParseEditText(tb.Text) : tb.Text; EditValueChanged?.Invoke(this, EventArgs.Empty); };
            return Register(tb);
        }
    }

    /// <summary>An item with a sub-menu of links.</summary>
    public partial class BarCustomContainerItem : BarItem, BarLinksHolder
    {
        public BarCustomContainerItem() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.manager = () => Manager; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { var l = new BarItemLink(item); ItemLinks.Add(l); return l; }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        public event EventHandler Popup;
        internal override ToolStripItem CreateView(bool inMenu)
        {
            ToolStripDropDownItem d = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(Caption) : new ToolStripDropDownButton(Caption);
            d.Image = ImageOptions.Image;
            d.DropDownOpening += (s, e) =>
            {
                Popup?.Invoke(this, EventArgs.Empty);
                d.DropDownItems.Clear();
                foreach (BarItemLink l in ItemLinks) { if (l.BeginGroup && d.DropDownItems.Count > 0) d.DropDownItems.Add(new ToolStripSeparator()); d.DropDownItems.Add(l.Item.CreateView(true)); }
            };
            d.DropDownItems.Add(new ToolStripMenuItem(""));
            return Register(d);
        }
    }
    public partial class BarSubItem : BarCustomContainerItem { }

    /// <summary>What holds item links: a bar or a sub-menu item.</summary>
    public interface BarLinksHolder
    {
        BarItemLink AddItem(BarItem item);
        BarItemLinkCollection ItemLinks { get; }
    }

    public partial class BarItemLink
    {
        bool beginGroup;
        internal BarItemLinkCollection owner;
        public BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get { return beginGroup; } set { beginGroup = value; owner?.OnChanged(); } }
        public bool Visible { get; set; } = true;
        public string Caption { get { return Item?.Caption; } }
    }
    public partial class BarItemLinkCollection : CollectionBase
    {
        public BarItemLinkCollection() { }
        /// <summary>The manager of the bar, sub-menu or popup holding these links: an item linked there belongs to it.</summary>
        internal Func<BarManager> manager;
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value)
        {
            var link = (BarItemLink)value;
            link.owner = this;
            var m = manager?.Invoke();
            if (m != null && link.Item != null && link.Item.Manager == null) m.Items.Add(link.Item);
            OnChanged();
        }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        public BarItemLink this[int index] { get { return (BarItemLink)List[index]; } }
        public BarItemLink Add(BarItem item) { var l = new BarItemLink(item); List.Add(l); return l; }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Add(item); l.BeginGroup = beginGroup; return l; }
        public void Add(BarItemLink link) { List.Add(link); }
        /// <summary>Makes this collection a copy of another.</summary>
        public void Assign(BarItemLinkCollection links) { List.Clear(); foreach (BarItemLink l in links) List.Add(new BarItemLink(l.Item) { BeginGroup = l.BeginGroup }); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup) : this(item, beginGroup) { }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool keyTipEnabled, int width) : this(item, beginGroup) { }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2, Width = 4, KeyTip = 8 }

    /// <summary>The links a designer gives its bar, sub-menu or popup: once given they are that holder's ItemLinks.</summary>
    public partial class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection itemLinks;
        internal LinksInfo(BarItemLinkCollection itemLinks) { this.itemLinks = itemLinks; }
        public void AddRange(LinkPersistInfo[] links)
        {
            base.AddRange(links);
            foreach (var l in links) itemLinks.Add(l.Item, l.BeginGroup);
        }
    }

    public partial class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        /// <summary>Adds the item, and the items linked in its sub-menu that belong to no manager yet.</summary>
        public new void Add(BarItem item)
        {
            if (Contains(item)) return;
            item.Manager = manager;
            base.Add(item);
            if (item is BarCustomContainerItem c) foreach (BarItemLink l in c.ItemLinks) if (l.Item != null && l.Item.Manager == null) Add(l.Item);
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
    }

    public partial class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowRename { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public partial class Bar : BarLinksHolder
    {
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.manager = () => Manager; ItemLinks.Changed += (s, e) => Manager?.RefreshBar(this); }
        public Bar(BarManager manager) : this() { Manager = manager; manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; }
        public BarManager Manager { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public int Offset { get; set; }
        public bool Visible { get; set; } = true;
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
    }

    public partial class Bars : List<Bar>
    {
        public void AddRange(Bar[] bars) { base.AddRange(bars); }
        public Bar this[string name] { get { return this.FirstOrDefault(b => b.BarName == name); } }
    }

    /// <summary>The strip of a form's side that holds its bars: as in the suite, no window's Tab or Shift+Tab stops on it.</summary>
    public partial class BarDockControl : Control
    {
        public BarDockControl() { SetStyle(ControlStyles.Selectable, false); TabStop = false; }
        public BarManager Manager { get; set; }
    }

    public partial class BarDockControls : List<BarDockControl> { }

    public partial class BarAndDockingController : Component
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public string PaintStyleName { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public void ResetStyleDefaults() { }
    }

    /// <summary>Owns bars and items; after EndInit its bars are shown as ToolStrips, item shortcuts work on the form and its main menu by keyboard.</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        Control form;
        bool keyHooked;

        public BarManager() { Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool ShowCloseButton { get; set; }
        public bool DockingEnabled { get; set; } = true;
        public Font DockWindowTabFont { get; set; }
        public BarAndDockingController Controller { get; set; }
        public BarAndDockingController GetController() { return Controller ?? (Controller = new BarAndDockingController()); }
        public int GetNewItemId() { return ++MaxItemId; }
        public void CloseMenus() { }
        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemPress?.Invoke(this, e); ItemClick?.Invoke(this, e); }

        public Control Form
        {
            get { return form; }
            set { form = value; HookKeys(); }
        }

        void HookKeys()
        {
            if (keyHooked || !(form is Form f)) return;
            keyHooked = true;
            f.KeyPreview = true;
            f.KeyDown += (s, e) =>
            {
                var item = Items.FirstOrDefault(i => i.ItemShortcut != null && i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData && i.Enabled && i.IsVisible);
                if (item != null) { item.PerformClick(); e.Handled = true; }
            };
        }

        /// <summary>Whether an item takes that key on the form.</summary>
        internal bool HasShortcut(Keys key) { return Items.Any(i => i.ItemShortcut != null && i.ItemShortcut.IsExist && i.ItemShortcut.Key == key && i.Enabled && i.IsVisible); }

        readonly Dictionary<Bar, DevExpress.XtraBars.Controls.DockedBarControl> strips = new Dictionary<Bar, DevExpress.XtraBars.Controls.DockedBarControl>();
        bool initialized;

        public void BeginInit() { }
        /// <summary>Builds a ToolStrip per bar inside the BarDockControl on the bar's side.</summary>
        public void EndInit()
        {
            initialized = true;
            if (MainMenu != null && form is Form f)
            {
                var keyboard = new DevExpress.XtraBars.Controls.MainMenuKeyboard(f, () => MainMenu != null && strips.TryGetValue(MainMenu, out var s) ? s : null);
                Application.AddMessageFilter(keyboard);
                f.Disposed += (s, e) => Application.RemoveMessageFilter(keyboard);
            }
            foreach (var bar in Bars)
            {
                if (!bar.Visible) continue;
                if (bar.Manager == null) bar.Manager = this;
                var strip = new DevExpress.XtraBars.Controls.DockedBarControl { Manager = this, Bar = bar };
                strips[bar] = strip;
                RefreshBar(bar);
                var dock = FindDock(bar.DockStyle);
                if (dock != null) { dock.Controls.Add(strip); if (dock.Height < strip.PreferredSize.Height && (bar.DockStyle == BarDockStyle.Top || bar.DockStyle == BarDockStyle.Bottom)) dock.Height = strip.PreferredSize.Height; }
            }
        }

        /// <summary>Shows a bar's current links in its strip (after links were added or removed).</summary>
        internal void RefreshBar(Bar bar)
        {
            DevExpress.XtraBars.Controls.DockedBarControl strip;
            if (!initialized || !strips.TryGetValue(bar, out strip)) return;
            strip.Items.Clear();
            foreach (BarItemLink link in bar.ItemLinks)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateView(bar == MainMenu));
            }
        }

        BarDockControl FindDock(BarDockStyle style)
        {
            var want = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            return DockControls.FirstOrDefault(d => d.Dock == want);
        }

    }

    public partial class PopupMenuBase : Component
    {
        public MenuAppearance MenuAppearance { get; } = new MenuAppearance();
        public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public PopupMenuBase() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.manager = () => Manager; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { ItemLinks.AddRange(items); }
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        ContextMenuStrip strip;

        /// <summary>Shows the links as a context menu at a screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            var ce = new CancelEventArgs();
            BeforePopup?.Invoke(this, ce);
            if (ce.Cancel) return;
            strip = new ContextMenuStrip();
            foreach (BarItemLink link in ItemLinks)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.CreateView(true));
            }
            strip.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { ShowPopup(screenPoint); }
    }

    public partial class PopupMenu : PopupMenuBase, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { } // ISupportInitialize, which designer code calls
        public PopupMenu() { }
        public PopupMenu(IContainer container) { container?.Add(this); }
        public PopupMenu(BarManager manager) { Manager = manager; }
        public string MenuCaption { get; set; }
    }
}
