/*
 * Checks that modules for outside programs start a process with the right arguments. The fixture's
 * Script writes a shell script that echoes its arguments into a ".args" file beside it. Each test
 * opens a tree node, then reads that file back through WaitForArgs, which polls for up to about
 * five seconds and returns null if nothing was written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTreeList;
using Regent.Generic;
using Xunit;
using static Torvoza.Report.Main.Tests.MainWindowFixture;

namespace Torvoza.Report.Main.Tests
{
    [Collection("Main window")]
    public class ExternalTests
    {
        private readonly MainWindowFixture _Fixture;

        public ExternalTests(MainWindowFixture fixture)
        {
            _Fixture = fixture;
        }

        private TreeList Tree { get { return _Fixture.Tree; } }

        /// <summary>
        /// Both steps are wrapped in Ui so they run on the window's thread; the fixture's own Open
        /// does not do this, so callers of it wrap it themselves.
        /// </summary>
        private void Open(string moduleName)
        {
            // Enter on the focused node, the keyboard's way to open it.
            _Fixture.Ui(() =>
            {
                Tree.FocusedNode = Node(Tree, moduleName);
                Raise(Tree, "OnKeyDown", new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
            });
        }

        [Fact]
        public void OtherProgram_StartsWithTheUserAndEncryptedPassword()
        {
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OtherExe.sh");
            Assert.Equal("外接程序", _Fixture.Ui(() => Node(Tree, "记事本").ParentNode.GetDisplayText("ModuleName")));
            Open("记事本");
            // The expected line is 001 followed by the password encrypted with the same routine
            // the program uses, so the check holds whatever the cipher produces.
            Assert.Equal("001 " + GenericObject.EncryptEx("admin123", "<ENCRYPTION_KEY>"), WaitForArgs(script));
        }

        [Fact]
        public void ReportAddIn_StartsDrpReportWithTheModuleId_WhenItExists()
        {
            Directory.CreateDirectory("DrpReport");
            // Script writes DrpReport.exe as a shell script in the test folder, so launching the
            // add-in runs it and records its arguments.
            string script = Script(Path.Combine("DrpReport", "DrpReport.exe"));
            Assert.Equal("外接报表", _Fixture.Ui(() => Node(Tree, "利润分析").ParentNode.GetDisplayText("ModuleName")));
            Open("利润分析");
            // The spacing between 001 and M01 is compared exactly; M01 is the ModuleId that the
            // fixture wrote into ReportAddIn.xml for this caption.
            Assert.Equal("001   M01", WaitForArgs(script));

            // With the executable gone, opening the node again must start nothing. The args file
            // is deleted too, and after a second's wait it must still be absent.
            File.Delete(script);
            File.Delete(script + ".args");
            Open("利润分析");
            Thread.Sleep(1000);
            Assert.False(File.Exists(script + ".args"));
        }

        [Fact]
        public void Plugins_WithRightsGoUnderTheirParent_OthersAreLeftOut()
        {
            _Fixture.Ui(() =>
            {
                Assert.Equal("销售报表", Node(Tree, "销售插件").ParentNode.GetDisplayText("ModuleName"));
                Assert.Equal("外挂程序", Node(Tree, "工具插件").ParentNode.GetDisplayText("ModuleName"));
                Assert.DoesNotContain(Tree.GetNodeList(), node => node.GetDisplayText("ModuleName") == "无权插件");
            });
        }

        [Fact]
        public void Plugins_OpenWithABlueTab_AndTakeOverTheModuleTheyReplace()
        {
            XtraTabbedMdiManager tabs = _Fixture.Field<XtraTabbedMdiManager>("xtraTabbedMdiManager1");
            Open("销售插件");
            _Fixture.Ui(() =>
            {
                Assert.Equal("SamplePlugin", _Fixture.Form.ActiveMdiChild.GetType().Name);
                Assert.Equal(Color.DodgerBlue, tabs.SelectedPage.Appearance.Header.ForeColor);
            });

            Open("旧版报表");
            _Fixture.Ui(() => Assert.Equal("SampleReplacePlugin", _Fixture.Form.ActiveMdiChild.GetType().Name));

            Open("销售日报");
            _Fixture.Ui(() => Assert.NotEqual(Color.DodgerBlue, tabs.SelectedPage.Appearance.Header.ForeColor));
        }
    }
}
