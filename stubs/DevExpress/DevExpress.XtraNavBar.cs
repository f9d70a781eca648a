// Stand-in for DevExpress.XtraNavBar, written from the project's calls (not the vendor's code).
// NavBarControl is a panel listing its groups and their item links as link labels; clicking one raises the
// item's and the control's LinkClicked. Items added to a group later (AddItem) show at once.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    [Flags] public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOuterDrop = 4, Default = 8 }
    public enum NavBarGroupStyle { Default, SmallIconsList, SmallIconsText, LargeIconsList, LargeIconsText, ControlContainer }

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
    }

    public partial class NavBarItem : Component
    {
        public NavBarItem() { }
        public NavBarItem(string caption) { Caption = caption; }
        string caption;
        bool visible = true, enabled = true;
        internal event EventHandler Changed;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public Image SmallImage { get { return ImageOptions.SmallImage; } set { ImageOptions.SmallImage = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Image LargeImage { get { return ImageOptions.LargeImage; } set { ImageOptions.LargeImage = value; } }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) { LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link)); }
    }

    public partial class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; internal set; }
        public string Caption { get { return Item?.Caption; } }
    }

    public partial class NavLinkCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public NavBarItemLink this[int index] { get { return (NavBarItemLink)List[index]; } }
        public NavBarItemLink Add(NavBarItem item) { var l = new NavBarItemLink(item); List.Add(l); return l; }
        public void AddRange(NavBarItemLink[] links) { foreach (var l in links) List.Add(l); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public partial class NavBarGroup : Component
    {
        public NavBarGroup() { ItemLinks.Changed += (s, e) => Owner?.Rebuild(); }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        internal NavBarControl Owner { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public bool Expanded { get; set; }
        public bool Visible { get; set; } = true;
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
        /// <summary>Adds a new item with a link in this group.</summary>
        public NavBarItemLink AddItem()
        {
            var item = new NavBarItem();
            Owner?.Items.Add(item);
            var link = new NavBarItemLink(item) { Group = this };
            ItemLinks.AddRange(new[] { link });
            return link;
        }
    }

    public partial class NavBarGroupCollection : List<NavBarGroup>
    {
        readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) { g.Owner = owner; Add(g); } owner.Rebuild(); }
    }

    public partial class NavItemCollection : List<NavBarItem>
    {
        public void AddRange(NavBarItem[] items) { base.AddRange(items); }
    }

    public partial class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
    }

    public partial class NavBarControl : Panel, ISupportInitialize
    {
        readonly FlowLayoutPanel list;
        int initCount;
        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(list);
        }
        public NavBarGroupCollection Groups { get; private set; }
        public NavItemCollection Items { get; } = new NavItemCollection();
        public NavBarGroup ActiveGroup { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public NavBarDragDrop DragDropFlags { get; set; }
        public string ContentButtonHint { get; set; }
        public int NavigationPaneGroupClientHeight { get; set; }
        public bool StoreDefaultPaintStyleName { get; set; }
        public object View { get; set; }
        public event NavBarLinkEventHandler LinkClicked;

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Rebuild(); }

        /// <summary>Shows each visible group's caption and a link label per item.</summary>
        internal void Rebuild()
        {
            if (initCount > 0) return;
            list.Controls.Clear();
            foreach (var g in Groups)
            {
                if (!g.Visible) continue;
                if (!string.IsNullOrEmpty(g.Caption)) list.Controls.Add(new Label { Text = g.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
                foreach (NavBarItemLink link in g.ItemLinks)
                {
                    if (link.Item == null) continue;
                    var l = link;
                    var label = new LinkLabel { Text = link.Item.Caption ?? "", AutoSize = true, Enabled = link.Item.Enabled };
                    label.LinkClicked += (s, e) => { l.Item.RaiseLinkClicked(l); LinkClicked?.Invoke(this, new NavBarLinkEventArgs(l)); };
                    // The icon stands in a box of its own left of the caption, which shows whole.
                    var icone = new PictureBox { Size = new Size(16, 16) };
                    Action mostrar = () => { icone.Image = l.Item.SmallImage != null ? new Bitmap(l.Item.SmallImage, 16, 16) : null; icone.Visible = l.Item.SmallImage != null; };
                    mostrar();
                    var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty, Visible = l.Item.Visible };
                    row.Controls.Add(icone);
                    row.Controls.Add(label);
                    l.Item.Changed += (s, e) => { label.Text = l.Item.Caption ?? ""; row.Visible = l.Item.Visible; label.Enabled = l.Item.Enabled; mostrar(); };
                    list.Controls.Add(row);
                }
            }
        }
    }
}
