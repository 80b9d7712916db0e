// Stand-in for the maker's Torvoza.Controls, Torvoza.Common, Torvoza.Eip and Torvoza.Report.Core
// libraries (not to be had): the form bases, the wait form, the log and the message box.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;

namespace Torvoza.Controls
{
    public class Form : XtraForm
    {
    }

    public class WaitForm : DevExpress.XtraWaitForm.WaitForm
    {
    }

    public static class TreeListNodeExtensions
    {
        public static bool IsNodeHasVisibleChildren(this TreeListNode node)
        {
            return node.Nodes.Any(child => child.Visible);
        }
    }
}

namespace Torvoza.Common
{
    public static class GenericCommon
    {
        /// <summary>
        /// Appends a timed line to Log.txt beside the exe.
        /// </summary>
        public static void WriteTextLog(string text)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }
    }
}

namespace Torvoza.Eip
{
    public static class BusinessCommon
    {
        public static void ShowMessage(string text, string caption)
        {
            XtraMessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace Torvoza.Report.Core
{
    /// <summary>
    /// A report; it opens in the form type that FormReportType names.
    /// </summary>
    public class BaseReport
    {
        public virtual Type FormReportType
        {
            get { return typeof(FormReportBase); }
        }
    }

    public class FormReportBase : XtraForm
    {
        public BaseReport Report { get; set; }
    }
}
