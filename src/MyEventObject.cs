/*
 * Relays tree focus changes and list double-clicks between parts of the main form: a caller passes
 * the node or list item to the matching On method, which raises the event with it wrapped in the
 * event arguments.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraTreeList.Nodes;

namespace Torvoza.Report.Main
{
    /// <summary>
    /// 事件中间类：主窗体的树与导航器之间传递节点和列表项
    /// </summary>
    public class MyEventObject
    {
        public class NodeClickEventArgs : EventArgs
        {
            public TreeListNode Node { get; set; }
        }

        public class ListItemClickEventArgs : EventArgs
        {
            public ListViewItem ListItem { get; set; }
        }

        public event EventHandler<NodeClickEventArgs> FocusedNodeChanged;

        public event EventHandler<ListItemClickEventArgs> ListviewDoubleClick;

        public void OnFocusedNodeChanged(TreeListNode node)
        {
            // With no handler attached the call does nothing; a null node is passed on as it is.
            if (FocusedNodeChanged != null) FocusedNodeChanged(this, new NodeClickEventArgs { Node = node });
        }

        public void OnListviewDoubleClick(ListViewItem listItem)
        {
            if (ListviewDoubleClick != null) ListviewDoubleClick(this, new ListItemClickEventArgs { ListItem = listItem });
        }
    }
}
