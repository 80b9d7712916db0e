// Stand-in for DevExpress XtraTreeList (not served by any registry here): a TreeView that shows
// a tree of nodes bound to a DataTable by its "ID" and "ParentID" columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        private readonly TreeList _TreeList;
        private bool _Visible = true;

        internal TreeListColumn(TreeList treeList, string fieldName)
        {
            _TreeList = treeList;
            FieldName = fieldName;
        }

        public string FieldName { get; private set; }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; _TreeList.RefreshView(); }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly List<TreeListNode> _List = new List<TreeListNode>();
        private readonly TreeList _TreeList;
        private readonly TreeListNode _Owner;

        internal TreeListNodes(TreeList treeList, TreeListNode owner)
        {
            _TreeList = treeList;
            _Owner = owner;
        }

        public int Count { get { return _List.Count; } }

        public TreeListNode this[int index] { get { return _List[index]; } }

        internal void Add(TreeListNode node)
        {
            node.ParentNode = _Owner;
            _List.Add(node);
        }

        internal void Clear()
        {
            _List.Clear();
        }

        /// <summary>
        /// Takes the node out of this collection; a node that another collection holds stays.
        /// </summary>
        public void Remove(TreeListNode node)
        {
            if (_List.Remove(node)) _TreeList.RefreshView();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return _List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _List.GetEnumerator();
        }
    }

    public class TreeListNode
    {
        private readonly DataRow _Row;
        private bool _Visible = true;
        private int _ImageIndex = -1;
        private int _SelectImageIndex = -1;

        internal TreeListNode(TreeList treeList, DataRow row, int id)
        {
            TreeList = treeList;
            _Row = row;
            Id = id;
            Nodes = new TreeListNodes(treeList, this);
        }

        public TreeList TreeList { get; private set; }
        public int Id { get; private set; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; private set; }
        public TreeListNode ParentNode { get; internal set; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
        public bool Expanded { get; set; }
        internal TreeNode ViewNode { get; set; }

        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; TreeList.RefreshView(); }
        }

        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; TreeList.RefreshView(); }
        }

        public int SelectImageIndex
        {
            get { return _SelectImageIndex; }
            set { _SelectImageIndex = value; TreeList.RefreshView(); }
        }

        /// <summary>
        /// The cell of the node's row, or null for a column the table does not have.
        /// </summary>
        public object GetValue(object column)
        {
            string name = Convert.ToString(column);
            return _Row.Table.Columns.Contains(name) ? _Row[name] : null;
        }

        public void SetValue(object column, object value)
        {
            string name = Convert.ToString(column);
            if (!_Row.Table.Columns.Contains(name)) return;
            _Row[name] = value ?? DBNull.Value;
            TreeList.RefreshView();
        }

        public string GetDisplayText(object column)
        {
            return Convert.ToString(GetValue(column));
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum FilterMode { Default, Standard, Smart }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    public class TreeListOptions
    {
        public bool Editable { get; set; }
        public bool EnableFiltering { get; set; }
        public FilterMode FilterMode { get; set; }
        public bool InvertSelection { get; set; }
        public bool ShowColumns { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowVertLines { get; set; }
    }

    /// <summary>
    /// The table's DefaultView rows (sort and row filter apply) become the nodes; rows whose
    /// ParentID matches no row's ID are roots; the text shown is the first visible
    /// column's value. The TreeView is rebuilt from the nodes after each change outside
    /// BeginUpdate/EndUpdate.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly TreeListNodes _Nodes;
        private DataTable _Table;
        private TreeListNode _FocusedNode;
        private int _UpdateCount;
        private int _NextId;
        private bool _Syncing;

        public TreeList()
        {
            _Nodes = new TreeListNodes(this, null);
            Columns = new List<TreeListColumn>();
            OptionsBehavior = new TreeListOptions();
            OptionsFilter = new TreeListOptions();
            OptionsSelection = new TreeListOptions();
            OptionsView = new TreeListOptions();
            HideSelection = false;
        }

        public new TreeListNodes Nodes { get { return _Nodes; } }
        public List<TreeListColumn> Columns { get; private set; }
        public object MenuManager { get; set; }
        public TreeListOptions OptionsBehavior { get; private set; }
        public TreeListOptions OptionsFilter { get; private set; }
        public TreeListOptions OptionsSelection { get; private set; }
        public TreeListOptions OptionsView { get; private set; }

        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? DevExpress.XtraEditors.Controls.BorderStyles.NoBorder : DevExpress.XtraEditors.Controls.BorderStyles.Default; }
            set { base.BorderStyle = value == DevExpress.XtraEditors.Controls.BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D; }
        }

        /// <summary>
        /// This is the same list as ImageList in this stub, so setting it replaces ImageList;
        /// DevExpress keeps the two apart.
        /// </summary>
        public ImageList SelectImageList
        {
            get { return ImageList; }
            set { ImageList = value; }
        }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get { return _Table; }
            set
            {
                // Only a DataTable works here. A null source fails on the column loop and any
                // other type fails this cast, whereas DevExpress also binds DataViews and other
                // lists, and accepts null to unbind.
                _Table = (DataTable)value;
                _Nodes.Clear();
                _FocusedNode = null;
                _NextId = 0;
                Columns.Clear();
                foreach (DataColumn column in _Table.Columns)
                {
                    if (column.ColumnName != "ID" && column.ColumnName != "ParentID") Columns.Add(new TreeListColumn(this, column.ColumnName));
                }

                Dictionary<string, TreeListNode> byId = new Dictionary<string, TreeListNode>();
                List<TreeListNode> created = new List<TreeListNode>();
                foreach (DataRow row in _Table.DefaultView.Cast<DataRowView>().Select(view => view.Row))
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    TreeListNode node = new TreeListNode(this, row, _NextId++);
                    created.Add(node);
                    byId[Convert.ToString(row["ID"])] = node;
                }
                foreach (TreeListNode node in created)
                {
                    TreeListNode parent;
                    if (byId.TryGetValue(Convert.ToString(node.GetValue("ParentID")), out parent) && parent != node) parent.Nodes.Add(node);
                    else _Nodes.Add(node);
                }
                RefreshView();
            }
        }

        public TreeListNode FocusedNode
        {
            get { return _FocusedNode; }
            set
            {
                if (_FocusedNode == value) return;
                TreeListNode oldNode = _FocusedNode;
                _FocusedNode = value;
                if (_UpdateCount == 0) SelectViewNode();
                if (FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(oldNode, value));
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return AppendNode(nodeData, parentNode, null);
        }

        /// <summary>
        /// Adds a row with the given values in column order, and its node under parentNode.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            DataRow row = _Table.NewRow();
            object[] values = nodeData as object[] ?? new object[0];
            for (int i = 0; i < values.Length && i < Columns.Count; i++)
            {
                row[Columns[i].FieldName] = values[i] ?? DBNull.Value;
            }
            _Table.Rows.Add(row);

            TreeListNode node = new TreeListNode(this, row, _NextId++) { Tag = tag };
            (parentNode == null ? _Nodes : parentNode.Nodes).Add(node);
            RefreshView();
            return node;
        }

        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            CollectNodes(_Nodes, list, false);
            return list;
        }

        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return GetNodeList().FirstOrDefault(node => Equals(node.GetValue(fieldName), value));
        }

        public TreeListNode FindNodeByID(int id)
        {
            return GetNodeList().FirstOrDefault(node => node.Id == id);
        }

        /// <summary>
        /// This is read-only here; DevExpress also lets it be set to scroll the tree.
        /// </summary>
        public int TopVisibleNodeIndex
        {
            get
            {
                int index = VisibleNodes().IndexOf(TopNode == null ? null : (TreeListNode)TopNode.Tag);
                return index < 0 ? 0 : index;
            }
        }

        public TreeListNode GetNodeByVisibleIndex(int index)
        {
            List<TreeListNode> visible = VisibleNodes();
            return index >= 0 && index < visible.Count ? visible[index] : null;
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            TreeNode viewNode = GetNodeAt(point);
            return new TreeListHitInfo(viewNode == null ? null : (TreeListNode)viewNode.Tag);
        }

        public new void ExpandAll()
        {
            GetNodeList().ForEach(node => node.Expanded = true);
            RefreshView();
        }

        public new void CollapseAll()
        {
            GetNodeList().ForEach(node => node.Expanded = false);
            RefreshView();
        }

        public new void BeginUpdate()
        {
            _UpdateCount++;
        }

        public new void EndUpdate()
        {
            if (_UpdateCount > 0 && --_UpdateCount == 0) RefreshView();
        }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        /// <summary>
        /// Rebuilds the TreeView from the visible nodes, keeping their expanded state and the focus.
        /// </summary>
        internal void RefreshView()
        {
            if (_UpdateCount > 0) return;
            // Only the first visible column's text is shown, and nothing if no column is visible.
            // DevExpress draws a cell for each visible column.
            TreeListColumn textColumn = Columns.FirstOrDefault(column => column.Visible);
            _Syncing = true;
            base.BeginUpdate();
            base.Nodes.Clear();
            AddViewNodes(base.Nodes, _Nodes, textColumn);
            base.EndUpdate();
            _Syncing = false;
            SelectViewNode();
        }

        private void AddViewNodes(TreeNodeCollection target, TreeListNodes nodes, TreeListColumn textColumn)
        {
            foreach (TreeListNode node in nodes)
            {
                node.ViewNode = null;
                if (!node.Visible) continue;
                TreeNode viewNode = new TreeNode(textColumn == null ? "" : node.GetDisplayText(textColumn.FieldName), node.ImageIndex, node.SelectImageIndex) { Tag = node };
                node.ViewNode = viewNode;
                target.Add(viewNode);
                AddViewNodes(viewNode.Nodes, node.Nodes, textColumn);
                if (node.Expanded) viewNode.Expand();
            }
        }

        private void SelectViewNode()
        {
            _Syncing = true;
            SelectedNode = _FocusedNode == null ? null : _FocusedNode.ViewNode;
            _Syncing = false;
        }

        private List<TreeListNode> VisibleNodes()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            CollectNodes(_Nodes, list, true);
            return list;
        }

        private static void CollectNodes(TreeListNodes nodes, List<TreeListNode> list, bool visibleOnly)
        {
            foreach (TreeListNode node in nodes)
            {
                if (visibleOnly && !node.Visible) continue;
                list.Add(node);
                if (!visibleOnly || node.Expanded) CollectNodes(node.Nodes, list, visibleOnly);
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!_Syncing) FocusedNode = e.Node == null ? null : (TreeListNode)e.Node.Tag;
        }

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            ((TreeListNode)e.Node.Tag).Expanded = true;
        }

        protected override void OnAfterCollapse(TreeViewEventArgs e)
        {
            base.OnAfterCollapse(e);
            ((TreeListNode)e.Node.Tag).Expanded = false;
        }
    }
}
