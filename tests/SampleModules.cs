/*
 * Supplies the module and plugin types that the tests open by name. The report, form, dialog and
 * work-area types serve the data file's rows. The IPlugin forms use ParentText and ReplaceModule
 * to decide where each one goes in the tree.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PluginManager;
using Regent.Windows;
using Torvoza.Report.Core;

// Module types that the data file's rows name in this DLL, and plugins that the build copies
// with it into Enhancement.
namespace Torvoza.Report.Main.Tests
{
    public class SampleReport : BaseReport
    {
    }

    public class SampleForm : XtraForm
    {
        public SampleForm(string region, string year)
        {
            // The two values are joined so a test can check both values the opener passed, in
            // order.
            Arguments = region + "," + year;
        }

        public string Arguments { get; private set; }
    }

    public class SampleDialog : XtraForm
    {
        public SampleDialog()
        {
            Name = "SampleDialog";
        }
    }

    public class SampleAreaWork : AreaWorkBase
    {
        public SampleAreaWork(MainConsole console) : base(console)
        {
            // Gives the work area a control that can take focus when it opens.
            Controls.Add(new TextBox());
        }
    }

    public class SampleParameterWork : AreaWorkBase
    {
        public SampleParameterWork(MainConsole console, string second) : base(console)
        {
            Second = second;
        }

        public string Second { get; private set; }
    }

    public class SamplePlugin : XtraForm, IPlugin
    {
        public SamplePlugin()
        {
            Text = "销售插件";
        }

        /// <summary>
        /// Places this plugin under the 销售报表 folder; plugins with an empty ParentText end up
        /// elsewhere in the tree.
        /// </summary>
        public string ParentText { get { return "销售报表"; } }
        public string ReplaceModule { get { return ""; } }
    }

    public class SampleReplacePlugin : XtraForm, IPlugin
    {
        public SampleReplacePlugin()
        {
            Text = "新版报表";
        }

        public string ParentText { get { return ""; } }
        /// <summary>
        /// Names the module this plugin takes over, so opening 旧版报表 shows this form.
        /// </summary>
        public string ReplaceModule { get { return "Missing.OldReport"; } }
    }

    public class SampleToolPlugin : XtraForm, IPlugin
    {
        public SampleToolPlugin()
        {
            Text = "工具插件";
        }

        public string ParentText { get { return ""; } }
        public string ReplaceModule { get { return ""; } }
    }

    public class NoRightPlugin : XtraForm, IPlugin
    {
        public NoRightPlugin()
        {
            Text = "无权插件";
        }

        public string ParentText { get { return ""; } }
        public string ReplaceModule { get { return ""; } }
    }

    public class SampleBackgroundWorker : IBackgroundWorker
    {
        public void DoWork(object argument)
        {
            // Records in the AppDomain's data that DoWork ran.
            AppDomain.CurrentDomain.SetData("BackgroundWorkDone", true);
        }
    }
}
