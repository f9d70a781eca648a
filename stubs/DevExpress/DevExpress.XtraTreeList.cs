// Stand-in for DevExpress.XtraTreeList, written from the project's calls (not the vendor's code):
// a TreeList bound to a list of rows builds its nodes from KeyFieldName / ParentFieldName and shows
// them in a System.Windows.Forms.TreeView with a column header; node menu, hit info, exports.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Menu;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public partial class TreeListAppearanceCollection
    {
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public partial class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
    public partial class TreeListOptionsClipboard { public DefaultBoolean AllowRtfFormat { get; set; } }
    public partial class TreeListOptionsView
    {
        public bool AutoWidth { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
    }

    /// <summary>What lies under a point of the tree: the node and whether it is a row cell.</summary>
    public partial class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
        public bool InRowCell { get { return Node != null; } }
    }

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(TreeListMenu menu, Point point) { Menu = menu; Point = point; Allow = true; }
        public TreeListMenu Menu { get; }
        public Point Point { get; }
        public bool Allow { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// Tree of rows. Setting DataSource makes one node a row (Id = the row's index); a row whose
    /// ParentFieldName value equals another row's KeyFieldName value becomes that row's child,
    /// any other row a root node. Shown as a TreeView whose lines draw the visible columns.
    /// </summary>
    public partial class TreeList : UserControl, ISupportInitialize
    {
        readonly TreeView view = new TreeView();
        readonly Panel header = new Panel();
        readonly List<object> rows = new List<object>();
        readonly Dictionary<TreeListNode, TreeNode> shown = new Dictionary<TreeListNode, TreeNode>();
        object dataSource;
        TreeListNode focusedNode;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            Nodes = new TreeListNodes(this, null);
            header.Dock = DockStyle.Top;
            header.Height = 22;
            header.Paint += (s, e) => PaintHeader(e.Graphics);
            view.Dock = DockStyle.Fill;
            view.Resize += (s, e) => { view.Invalidate(); header.Invalidate(); };
            view.HideSelection = false;
            view.FullRowSelect = true;
            view.DrawMode = TreeViewDrawMode.OwnerDrawText;
            view.DrawNode += (s, e) => DrawLine(e);
            view.AfterSelect += (s, e) => FocusedNode = e.Node?.Tag as TreeListNode;
            view.AfterExpand += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = true; };
            view.AfterCollapse += (s, e) => { if (e.Node.Tag is TreeListNode n) n.expanded = false; };
            view.MouseDown += (s, e) => OnViewMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(Translate(e));
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            Controls.Add(view);
            Controls.Add(header);
        }

        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsClipboard OptionsClipboard { get; } = new TreeListOptionsClipboard();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string HierarchyFieldName { get; set; }

        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void BeginInit() { }
        public void EndInit() { }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; PopulateNodes(); }
        }

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (focusedNode == value) return;
                var old = focusedNode;
                focusedNode = value;
                if (value != null && shown.TryGetValue(value, out var tn) && view.SelectedNode != tn) view.SelectedNode = tn;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, value));
            }
        }

        /// <summary>The row behind the node with this Id (its index in the data source).</summary>
        public object GetRow(int nodeId)
        {
            return nodeId >= 0 && nodeId < rows.Count ? rows[nodeId] : null;
        }

        public object GetDataRecordByNode(TreeListNode node) { return node == null ? null : GetRow(node.Id); }

        public TreeListNode FindNodeByID(int nodeId) { return AllNodes().FirstOrDefault(n => n.Id == nodeId); }

        public IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Cast<TreeListNode>().Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (TreeListNode c in n.Nodes.Cast<TreeListNode>().Reverse()) stack.Push(c);
            }
        }

        internal object GetFieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd?.GetValue(row);
        }

        void PopulateNodes()
        {
            rows.Clear();
            Nodes.Clear();
            focusedNode = null;
            IEnumerable list = dataSource as IEnumerable;
            if (dataSource is IListSource ls) list = ls.GetList();
            if (list != null)
                foreach (var r in list) rows.Add(r);

            var byKey = new Dictionary<string, TreeListNode>();
            var all = new List<TreeListNode>();
            for (int i = 0; i < rows.Count; i++)
            {
                var node = new TreeListNode(this, i);
                all.Add(node);
                var key = Convert.ToString(GetFieldValue(rows[i], KeyFieldName));
                if (key != null && !byKey.ContainsKey(key)) byKey[key] = node;
            }
            foreach (var node in all)
            {
                var parentKey = Convert.ToString(GetFieldValue(rows[node.Id], ParentFieldName));
                TreeListNode parent;
                if (!string.IsNullOrEmpty(parentKey) && byKey.TryGetValue(parentKey, out parent) && parent != node && !IsAncestor(node, parent))
                    parent.Nodes.Attach(node);
                else
                    Nodes.Attach(node);
            }
            RefreshView();
        }

        static bool IsAncestor(TreeListNode node, TreeListNode candidate)
        {
            for (var p = candidate.ParentNode; p != null; p = p.ParentNode)
                if (p == node) return true;
            return false;
        }

        internal void RefreshView()
        {
            view.BeginUpdate();
            var rowFont = Appearance.Row.Options.UseFont ? Appearance.Row.Font : Font;
            view.ItemHeight = Math.Max(16, rowFont.Height + 4);
            view.Nodes.Clear();
            shown.Clear();
            foreach (TreeListNode n in Nodes) view.Nodes.Add(Build(n));
            view.EndUpdate();
            header.Invalidate();
        }

        TreeNode Build(TreeListNode node)
        {
            var tn = new TreeNode(node.GetDisplayText(TreeColumn)) { Tag = node };
            shown[node] = tn;
            foreach (TreeListNode c in node.Nodes) tn.Nodes.Add(Build(c));
            if (node.expanded) tn.Expand();
            return tn;
        }

        internal void SyncExpanded(TreeListNode node)
        {
            if (!shown.TryGetValue(node, out var tn)) return;
            if (node.expanded) tn.Expand(); else tn.Collapse();
        }

        public void ExpandAll() { foreach (var n in AllNodes()) n.expanded = true; view.ExpandAll(); }
        public void CollapseAll() { foreach (var n in AllNodes()) n.expanded = false; view.CollapseAll(); }

        List<TreeListColumn> VisibleColumns()
        {
            return Columns.Cast<TreeListColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        TreeListColumn TreeColumn { get { return VisibleColumns().FirstOrDefault(); } }

        /// <summary>The tree column takes the room the other columns leave, at least its own width.</summary>
        int TreeColumnWidth(List<TreeListColumn> cols)
        {
            return Math.Max(cols[0].Width + view.Indent * 2, view.ClientSize.Width - cols.Skip(1).Sum(c => c.Width));
        }

        void PaintHeader(Graphics g)
        {
            var cols = VisibleColumns();
            if (cols.Count == 0) return;
            var font = Appearance.HeaderPanel.Options.UseFont ? Appearance.HeaderPanel.Font : Font;
            header.Height = font.Height + 6;
            int x = 0;
            foreach (var c in cols)
            {
                int w = c == cols[0] ? TreeColumnWidth(cols) : c.Width;
                TextRenderer.DrawText(g, c.Caption ?? c.FieldName, font, new Rectangle(x, 2, w, header.Height - 4), ForeColor, c == cols[0] ? TextFormatFlags.Left : TextFormatFlags.Right);
                x += w;
            }
        }

        void DrawLine(DrawTreeNodeEventArgs e)
        {
            var node = e.Node.Tag as TreeListNode;
            var cols = VisibleColumns();
            var font = Appearance.Row.Options.UseFont ? Appearance.Row.Font : Font;
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var fore = selected ? SystemColors.HighlightText : ForeColor;
            if (selected) e.Graphics.FillRectangle(SystemBrushes.Highlight, new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(1, view.ClientSize.Width - e.Bounds.X), e.Bounds.Height));
            if (node == null || cols.Count == 0) { e.DrawDefault = true; return; }
            int treeWidth = TreeColumnWidth(cols);
            TextRenderer.DrawText(e.Graphics, node.GetDisplayText(cols[0]), font, new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(1, treeWidth - e.Bounds.X), e.Bounds.Height), fore, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            int x = treeWidth;
            foreach (var c in cols.Skip(1))
            {
                TextRenderer.DrawText(e.Graphics, node.GetDisplayText(c), font, new Rectangle(x, e.Bounds.Y, c.Width, e.Bounds.Height), fore, TextFormatFlags.Right);
                x += c.Width;
            }
        }

        MouseEventArgs Translate(MouseEventArgs e)
        {
            var p = PointToClient(view.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        void OnViewMouseDown(MouseEventArgs e)
        {
            var tn = view.GetNodeAt(e.Location);
            if (tn != null) view.SelectedNode = tn;
            OnMouseDown(Translate(e));
            if (e.Button == MouseButtons.Right && tn != null)
                ShowNodeMenu(tn.Tag as TreeListNode, e.Location);
        }

        /// <summary>Raises PopupMenuShowing with a node menu and shows what the handlers put in it.</summary>
        public void ShowNodeMenu(TreeListNode node, Point viewPoint)
        {
            var menu = new TreeListNodeMenu(this, node);
            var args = new PopupMenuShowingEventArgs(menu, viewPoint);
            PopupMenuShowing?.Invoke(this, args);
            if (!args.Allow || menu.Items.Count == 0) return;
            DXPopupMenu.ShowItems(menu.Items, view, viewPoint);
        }

        /// <summary>Hit info for a point in the TreeList's own client coordinates.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var p = view.PointToClient(PointToScreen(pt));
            var tn = view.GetNodeAt(p);
            return new TreeListHitInfo { Node = tn?.Tag as TreeListNode, Column = tn == null ? null : TreeColumn };
        }

        /// <summary>Visible columns and every node (parents first), one line each, values as displayed.</summary>
        IEnumerable<string[]> ExportLines()
        {
            var cols = VisibleColumns();
            yield return cols.Select(c => c.Caption ?? c.FieldName).ToArray();
            foreach (var n in AllNodes())
                yield return cols.Select((c, i) => (i == 0 ? new string(' ', n.Level * 2) : "") + n.GetDisplayText(c)).ToArray();
        }

        public void ExportToText(string fileName) { File.WriteAllLines(fileName, ExportLines().Select(l => string.Join("\t", l)), Encoding.UTF8); }
        public void ExportToXls(string fileName) { ExportToText(fileName); }
        public void ExportToXlsx(string fileName) { ExportToText(fileName); }
        public void ExportToPdf(string fileName) { ExportToText(fileName); }

        public void ExportToHtml(string fileName)
        {
            var sb = new StringBuilder("<html><body><table border=\"1\">\n");
            bool first = true;
            foreach (var l in ExportLines())
            {
                var tag = first ? "th" : "td";
                sb.Append("<tr>").Append(string.Concat(l.Select(v => "<" + tag + ">" + System.Net.WebUtility.HtmlEncode(v) + "</" + tag + ">"))).Append("</tr>\n");
                first = false;
            }
            File.WriteAllText(fileName, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }

        /// <summary>Shows the exported lines in a print preview.</summary>
        public void ShowPrintPreview()
        {
            var lines = ExportLines().Select(l => string.Join("    ", l)).ToList();
            int next = 0;
            var doc = new System.Drawing.Printing.PrintDocument();
            doc.BeginPrint += (s, e) => next = 0;
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top;
                var h = Font.GetHeight(e.Graphics);
                while (next < lines.Count && y + h < e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                e.HasMorePages = next < lines.Count;
            };
            using (var dlg = new PrintPreviewDialog { Document = doc }) dlg.ShowDialog(FindForm());
        }

        /// <summary>Writes the columns' visibility, order and width.</summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options = null)
        {
            var doc = new XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("TreeList"));
            foreach (TreeListColumn c in Columns)
            {
                var el = (XmlElement)root.AppendChild(doc.CreateElement("Column"));
                el.SetAttribute("Name", c.Name ?? c.FieldName);
                el.SetAttribute("Visible", c.Visible.ToString());
                el.SetAttribute("VisibleIndex", c.VisibleIndex.ToString());
                el.SetAttribute("Width", c.Width.ToString());
            }
            doc.Save(xmlFile);
        }

        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options = null)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement el in doc.SelectNodes("TreeList/Column"))
            {
                var c = Columns.Cast<TreeListColumn>().FirstOrDefault(x => (x.Name ?? x.FieldName) == el.GetAttribute("Name"));
                if (c == null) continue;
                c.Visible = bool.Parse(el.GetAttribute("Visible"));
                c.VisibleIndex = int.Parse(el.GetAttribute("VisibleIndex"));
                c.Width = int.Parse(el.GetAttribute("Width"));
            }
            RefreshView();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public partial class TreeListNode
    {
        internal bool expanded;

        public TreeListNode(TreeList treeList, int id)
        {
            TreeList = treeList;
            Id = id;
            Nodes = new TreeListNodes(treeList, this);
        }

        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public int Level { get { int l = 0; for (var p = ParentNode; p != null; p = p.ParentNode) l++; return l; } }
        public object Tag { get; set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; TreeList.SyncExpanded(this); }
        }

        public object GetValue(object column)
        {
            var field = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            return TreeList.GetFieldValue(TreeList.GetRow(Id), field);
        }

        public string GetDisplayText(object column)
        {
            if (column == null) return "";
            var value = GetValue(column);
            return column is TreeListColumn c ? c.Format.GetDisplayText(value) : Convert.ToString(value);
        }
    }

    public partial class TreeListNodes : IEnumerable
    {
        readonly List<TreeListNode> list = new List<TreeListNode>();
        readonly TreeListNode owner;

        public TreeListNodes(TreeList treeList, TreeListNode owner) { TreeList = treeList; this.owner = owner; }

        public TreeList TreeList { get; }
        public int Count { get { return list.Count; } }
        public TreeListNode this[int index] { get { return list[index]; } }
        public TreeListNode FirstNode { get { return list.FirstOrDefault(); } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal void Attach(TreeListNode node) { node.ParentNode = owner; list.Add(node); }
        internal void Clear() { list.Clear(); }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public partial class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public partial class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; } = 120;
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public bool Visible { get { return visible; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; TreeList?.RefreshView(); } }
        public int VisibleIndex { get { return visible ? visibleIndex : -1; } set { visibleIndex = value; visible = value >= 0; TreeList?.RefreshView(); } }
    }

    public partial class TreeListColumnCollection : IEnumerable
    {
        readonly List<TreeListColumn> list = new List<TreeListColumn>();
        readonly TreeList treeList;

        public TreeListColumnCollection(TreeList treeList) { this.treeList = treeList; }

        public int Count { get { return list.Count; } }
        public TreeListColumn this[int index] { get { return list[index]; } }
        public TreeListColumn this[string fieldName] { get { return list.FirstOrDefault(c => c.FieldName == fieldName); } }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        public TreeListColumn Add(TreeListColumn column) { column.TreeList = treeList; list.Add(column); treeList.RefreshView(); return column; }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Menu
{
    /// <summary>The menu a TreeList offers in PopupMenuShowing; handlers add DXMenuItems.</summary>
    public partial class TreeListMenu
    {
        public TreeListMenu(TreeList treeList) { TreeList = treeList; }
        public TreeList TreeList { get; }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }

    public partial class TreeListNodeMenu : TreeListMenu
    {
        public TreeListNodeMenu(TreeList treeList, TreeListNode node) : base(treeList) { Node = node; }
        public TreeListNode Node { get; }
    }
}
