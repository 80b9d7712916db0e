using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace Torvoza.Report.Main.Tests
{
    [CollectionDefinition("Main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindowFixture>
    {
    }

    /// <summary>
    /// One main window for all tests, started as Program starts it, on its own UI thread. It is
    /// never closed: FormMdiParent_FormClosed kills the process.
    /// </summary>
    public class MainWindowFixture : IDisposable
    {
        public const string TestDll = "Torvoza.Report.Main.Tests.dll";

        public MainWindowFixture()
        {
            // FormMdiParent looks beside the exe, which under the test runner is the test host's.
            string startup = Application.StartupPath;
            File.WriteAllText(Path.Combine(startup, "OtherExeList.xml"),
                "<List><Exe><FileFullName>" + Script("OtherExe.sh") + "</FileFullName><Alias>记事本</Alias></Exe></List>");
            Directory.CreateDirectory(Path.Combine(startup, "DrpReport"));
            File.WriteAllText(Path.Combine(startup, "DrpReport", "ReportAddIn.xml"),
                "<List><Report><ModuleId>M01</ModuleId><Caption>利润分析</Caption></Report></List>");

            // The module rows name the test DLL beside the exe; point them here from the host's folder.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData.xml");
            string relative = new Uri(startup + "/").MakeRelativeUri(new Uri(AppDomain.CurrentDomain.BaseDirectory + "/")).ToString();
            File.WriteAllText(data, File.ReadAllText(data).Replace("<FileName>" + TestDll, "<FileName>" + relative + TestDll));

            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Program.SignIn();
                Form = new FormMdiParent();
                Form.Shown += (sender, e) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne(60000);
        }

        public FormMdiParent Form { get; private set; }

        public void Dispose()
        {
            File.Delete(Path.Combine(Application.StartupPath, "OtherExeList.xml"));
            Directory.Delete(Path.Combine(Application.StartupPath, "DrpReport"), true);
        }

        /// <summary>
        /// A shell script in the test folder that writes its arguments to NAME.args.
        /// </summary>
        public static string Script(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            File.WriteAllText(path, "#!/bin/sh\necho \"$@\" > \"" + path + ".args\"\n");
            Thread.Sleep(100);
            System.Diagnostics.Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            File.Delete(path + ".args");
            return path;
        }

        public static string WaitForArgs(string script)
        {
            for (int i = 0; i < 50 && !File.Exists(script + ".args"); i++) Thread.Sleep(100);
            Thread.Sleep(200);
            return File.Exists(script + ".args") ? File.ReadAllText(script + ".args").Trim() : null;
        }

        public void Ui(Action action)
        {
            Form.Invoke(new Action(() => { action(); Application.DoEvents(); }));
        }

        public T Ui<T>(Func<T> func)
        {
            T result = default(T);
            Ui(() => { result = func(); });
            return result;
        }

        public TreeList Tree { get { return Field<TreeList>("treeList1"); } }

        /// <summary>
        /// Focuses the module's node in 所有报表 and double-clicks it; on the UI thread.
        /// </summary>
        public void Open(string moduleName)
        {
            Tree.FocusedNode = Node(Tree, moduleName);
            Raise(Tree, "OnDoubleClick", EventArgs.Empty);
        }

        public T Field<T>(string name)
        {
            return Get<T>(Form, name);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public void Call(string method, params object[] args)
        {
            typeof(FormMdiParent).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>
        /// Raises a control's event as the user's action would, through its protected On method.
        /// </summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            typeof(Control).GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        public static TreeListNode Node(TreeList tree, string moduleName)
        {
            return tree.GetNodeList().First(node => node.GetDisplayText("ModuleName") == moduleName);
        }

        public static void RightClick(TreeList tree, TreeListNode node)
        {
            TreeNode viewNode = ViewNodes(((TreeView)tree).Nodes).First(n => n.Tag == node);
            Raise(tree, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, viewNode.Bounds.X + 5, viewNode.Bounds.Y + 5, 0));
        }

        private static IEnumerable<TreeNode> ViewNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in ViewNodes(node.Nodes)) yield return child;
            }
        }

        /// <summary>
        /// Runs the action and answers the modal window of that Name that it shows; returns the
        /// window's message, or its title when it has no label.
        /// </summary>
        public static string Answer(string formName, DialogResult answer, Action action)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == formName && f.Visible);
                if (modal == null) return;
                timer.Stop();
                Label label = modal.Controls.OfType<Label>().FirstOrDefault();
                text = label == null ? modal.Text : label.Text;
                modal.DialogResult = answer;
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return text;
        }

        public static string Answer(DialogResult answer, Action action)
        {
            return Answer("XtraMessageBox", answer, action);
        }

        public static DataRow[] Favourites(string userNo)
        {
            return Torvoza.Fgs.Agent.Generic.GetTableData("CommonlyUserModule").Select("UserNo = '" + userNo + "'");
        }
    }
}
