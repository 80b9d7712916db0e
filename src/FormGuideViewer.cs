/*
 * Shows the child entries of a tree node as icons in a list view and passes activation back
 * through a shared event object. The constructor subscribes to the event object's focused-node
 * change. On each change the handler resolves the node to a parent-level node, skips work if that
 * node is unchanged, and otherwise rebuilds the list from its visible children. Double-click or
 * Enter hands the focused item back through the same event object.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using Regent.Generic;
namespace Torvoza.Report.Main
{
    /// <summary>
    /// 导航器界面
    /// </summary>
    public partial class FormGuideViewer : Controls.Form
    {
        /// <summary>
        /// The same object delivers node changes to this form and receives its double-click
        /// notifications.
        /// </summary>
        private MyEventObject _EventObj = null;
        /// <summary>
        /// 记录一下当前显示的上级节点，如果显示的节点相同，则不必重新加载子菜单
        /// </summary>
        private TreeListNode _LastNode = null;

        int _ListViewImageIndex = 1;

        /// <summary>
        /// 导航器菜单界面
        /// </summary>
        /// <param name="eventObj"></param>
        public FormGuideViewer(MyEventObject eventObj)
        {
            InitializeComponent();

            _EventObj = eventObj;

            eventObj.FocusedNodeChanged += 
                    new EventHandler<MyEventObject.NodeClickEventArgs>(eventObj_TreeviewNodeClick);
        }

        /// <summary>
        /// 清空列表项
        /// </summary>
        public void ClearItems()
        {
            listView1.Items.Clear();
            // Resetting _LastNode makes the next focus change rebuild the list even if it resolves
            // to the same parent; otherwise the cleared list would stay empty.
            _LastNode = null;
        }

        /// <summary>
        /// 树形控件列表的事件自定义
        /// </summary>
        /// <param name="sender">控件</param>
        /// <param name="e">事件</param>
        private void eventObj_TreeviewNodeClick(object sender, MyEventObject.NodeClickEventArgs e)
        {
            if (e.Node == null) { return; }
            TreeListNode parentNode = null;
            // A node with children lists its own children and a leaf lists its siblings through
            // its parent. A leaf at root level leaves parentNode null.
            if (e.Node.HasChildren) parentNode = e.Node;
            else if (!e.Node.HasChildren && e.Node.ParentNode != null) parentNode = e.Node.ParentNode;

            //记录最后一次访问的上级菜单节点    
            if (_LastNode != null && _LastNode.Equals(parentNode))
            {
                // Same parent as last time: the list already holds these children, so it and its
                // selection are kept.
                return;
            }
            else
            {
                _LastNode = parentNode;
            }

            this.listView1.Items.Clear();
            // Clearing comes before this check, so a root-level leaf empties the list and also
            // stores null in _LastNode.
            if (parentNode == null) { return; }
            foreach (TreeListNode node in parentNode.Nodes)
            {
                if (!node.Visible) { continue; }
                ListViewItem item;
                int imageindex = -1;

                String imageKey = GenericObject.ConvertToString(node.GetValue("ImageKey"));
                if (listView1.LargeImageList != null)
                {
                    imageindex = listView1.LargeImageList.Images.IndexOfKey(imageKey);
                    // Entries whose ImageKey has no matching key in the image list get the default
                    // icon. That is index 1, or 2 once Load has run in MiteNixMode.
                    if (imageindex == -1) imageindex = _ListViewImageIndex;
                }
                else
                    imageindex = _ListViewImageIndex;

                // ModuleName must be non-null, since ToString is called on it directly.
                item = this.listView1.Items.Add(node.GetValue("ModuleName").ToString(), imageindex);
                // The node id in Tag is what the double-click consumer receives along with the
                // focused item.
                item.Tag = node.Id;
            }
            // Focus moves to the list so Enter works at once.
            this.listView1.Select();
        }

        /// <summary>
        /// 窗体加载完成后进行设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGuideViewer_Load(object sender, EventArgs e)
        {
            // Outside MiteNixMode the designer's Tile view and fallback index 1 stay.
            if (!GlobalRegent.MiteNixMode) return;
            this.ControlBox = false;
            listView1.View = View.LargeIcon;
            _ListViewImageIndex = 2;
        }

        /// <summary>
        /// 在列表菜单栏中双击时发生对打开菜单进行打开、奖菜单信息传回主窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // FocusedItem is passed as is, so it can be null when no item has focus.
            this._EventObj.OnListviewDoubleClick(this.listView1.FocusedItem);
        }

        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the double-click path; the null arguments are fine because that
                // handler ignores them.
                listView1_DoubleClick(null, null);
            }
        }
    }
}
