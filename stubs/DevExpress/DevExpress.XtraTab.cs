// Stand-in for DevExpress.XtraTab, written from the project's calls (not the vendor's code).
// XtraTabControl is a System.Windows.Forms.TabControl; a page's PageVisible takes it out of / puts it back into
// the tab strip at its place (a hidden page stays in the form, see ApplyPageVisible), SelectedPageChanging/
// SelectedPageChanged fire with the previous and new page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader }

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class TabPageEventArgs : EventArgs
    {
        public TabPageEventArgs(XtraTabPage page, int pageIndex) { Page = page; PageIndex = pageIndex; }
        public XtraTabPage Page { get; private set; }
        public int PageIndex { get; private set; }
    }
    public delegate void TabPageEventHandler(object sender, TabPageEventArgs e);

    public partial class XtraTabPage : TabPage
    {
        internal XtraTabControl owner;
        bool pageVisible = true;
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public Image Image { get; set; }
        public DevExpress.XtraEditors.Controls.EditorButtonImageOptions ImageOptions { get; } = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
        public string Tooltip { get; set; }
        public DefaultBoolean ShowCloseButton { get; set; }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; owner?.KeysStay(() => owner.ApplyPageVisible(this)); }
        }
        public XtraTabControl TabControl { get { return owner; } }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
    }

    public partial class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { } public void EndInit() { } // ISupportInitialize, which designer code calls
        readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        XtraTabPage lastPage;
        bool changingVisibility;

        public XtraTabControl()
        {
            Size = new Size(300, 200);
        }

        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public DefaultBoolean ShowTabHeader { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public string PaintStyleName { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public new event TabPageEventHandler Selected;

        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) KeysStay(() => SelectedTab = value); }
        }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { KeysStay(() => SelectedIndex = value); } }

        /// <summary>
        /// A page selected, hidden or shown by code leaves the keys where they are, as the suite's tab control does: Mono's
        /// TabControl focuses itself whenever its selected page changes, so a screen that selects its pages as it is shown
        /// (FormMan's SetControlProperties) opened with the keys on the tab control, a tab stop or not, and what was typed
        /// before a click was lost. Keys inside the control still go to it as their page goes.
        /// </summary>
        internal void KeysStay(Action change)
        {
            var before = ContainsFocus ? null : focusing?.GetValue(this);
            if (before != null) focusing.SetValue(this, true);
            try { change(); }
            finally { if (before != null) focusing.SetValue(this, before); }
        }
        // Mono's Control.Focus does nothing while this is set (the control is already being focused).
        static readonly System.Reflection.FieldInfo focusing = typeof(Control).GetField("is_focusing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

        /// <summary>
        /// Tab, Enter and a screen's start go on through the tab control into its selected page, to the first field, and
        /// Shift+Tab to the control before it, as the suite's does: Mono's TabControl is a stop itself, so Tipo Pedido, whose
        /// page holds all its fields, opened with the keys on the page headers. A click on a header still gives it the keys.
        /// (Mono selects forward whatever the direction: Shift tells it.)
        /// </summary>
        protected override void Select(bool directed, bool forward)
        {
            var form = FindForm();
            if (!directed || passing || Focused || form == null) { base.Select(directed, forward); return; }
            passing = true;
            try { if (!form.SelectNextControl(this, (ModifierKeys & Keys.Shift) == 0, true, true, true)) base.Select(directed, forward); }
            finally { passing = false; }
        }
        bool passing;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p)
            {
                p.owner = this;
                if (!allPages.Contains(p)) allPages.Add(p);
                if (lastPage == null) lastPage = SelectedTabPage;
                if (!p.PageVisible && !changingVisibility) ApplyPageVisible(p);
            }
        }


        /// <summary>
        /// Removes a hidden page from the strip, or puts a shown one back at its place. The real control keeps a
        /// hidden page among its pages, so its editors stay in the form and bound; a TabControl here shows every
        /// page it holds, so a hidden page waits beside the control, invisible (out of the form, its editors'
        /// bindings found no BindingContext: FormManFinanceiroInc's Cheque tab wrote nothing to its record).
        /// </summary>
        internal void ApplyPageVisible(XtraTabPage page)
        {
            changingVisibility = true;
            try
            {
                if (!page.PageVisible)
                {
                    if (TabPages.Contains(page)) TabPages.Remove(page);
                    if (Parent != null && page.Parent != Parent) { ((Control)page).Visible = false; Parent.Controls.Add(page); }
                }
                else if (!TabPages.Contains(page))
                {
                    int pos = 0;
                    foreach (var p in allPages) { if (p == page) break; if (TabPages.Contains(p)) pos++; }
                    // The selected page stays selected (the TabControl keeps the index, which a page put back before
                    // it takes), and the page put back, hidden while it waited, shows once selected.
                    var selecionada = SelectedTab;
                    TabPages.Insert(pos, page);
                    if (selecionada != null) SelectedTab = selecionada;
                    if (SelectedTab == page) ((Control)page).Visible = true;
                }
            }
            finally { changingVisibility = false; }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            foreach (var p in allPages) if (!p.PageVisible) ApplyPageVisible(p);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (changingVisibility || SelectedPageChanging == null) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            SelectedPageChanging(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var prev = lastPage;
            lastPage = SelectedTabPage;
            if (prev != lastPage)
            {
                SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, lastPage));
                Selected?.Invoke(this, new TabPageEventArgs(lastPage, SelectedIndex));
            }
        }
    }
}
