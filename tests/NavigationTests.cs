/*
 * Exercises how the module tree opens windows: the guide viewer that lists a folder's entries,
 * each kind of module type the data file names, reuse of an open work area, the missing-file
 * message and the tree's right-click menus. Opened windows are mostly left open. Checks therefore
 * pick out children by type and visibility and take the last match, rather than assuming an empty
 * window.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Regent.Generic;
using Regent.Windows;
using Torvoza.Core;
using Torvoza.Report.Core;
using Xunit;
using static Torvoza.Report.Main.Tests.MainWindowFixture;

namespace Torvoza.Report.Main.Tests
{
    [Collection("Main window")]
    public class NavigationTests
    {
        private readonly MainWindowFixture _Fixture;

        public NavigationTests(MainWindowFixture fixture)
        {
            _Fixture = fixture;
        }

        private TreeList Tree { get { return _Fixture.Tree; } }

        /// <summary>
        /// Only visible MDI children of type T count, which skips hidden windows left by earlier
        /// tests.
        /// </summary>
        private Form[] Children<T>()
        {
            return _Fixture.Form.MdiChildren.Where(child => child is T && child.Visible).ToArray();
        }

        private void Open(string moduleName)
        {
            _Fixture.Open(moduleName);
        }

        [Fact]
        public void GuideViewer_ListsTheFocusedFolder_AndOpensAnEntry()
        {
            _Fixture.Ui(() =>
            {
                // Focusing a folder fills the viewer with that folder's modules.
                Tree.FocusedNode = Node(Tree, "销售报表");
                FormGuideViewer viewer = _Fixture.Field<FormGuideViewer>("_FormGuide");
                ListView list = Get<ListView>(viewer, "listView1");
                Assert.Same(_Fixture.Form, viewer.MdiParent);
                Assert.Equal(new[] { "销售日报", "销售明细", "销售插件" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));

                // Focusing a module rather than a folder lists its siblings, itself included, and
                // the same viewer instance is kept.
                Tree.FocusedNode = Node(Tree, "修改密码");
                Assert.Same(viewer, _Fixture.Field<FormGuideViewer>("_FormGuide"));
                Assert.Equal(new[] { "修改密码", "旧版报表", "打印设置" }, list.Items.Cast<ListViewItem>().Select(item => item.Text));

                Tree.FocusedNode = Node(Tree, "库存报表");
                // Enter on the first entry of 库存报表 moves the tree focus to that module and opens
                // it in a MainConsole.
                list.Items[0].Focused = true;
                Raise(list, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("库存查询", Tree.FocusedNode.GetDisplayText("ModuleName"));
                Assert.Contains(Children<MainConsole>(), console => console.Text == "库存查询");
            });
        }

        [Fact]
        public void GuideViewer_InMiteNixMode_ShowsLargeIconsWithoutControlBox()
        {
            _Fixture.Ui(() =>
            {
                FormGuideViewer viewer = _Fixture.Field<FormGuideViewer>("_FormGuide");
                // The existing viewer is disposed so the click on the tree builds one under
                // MiteNix mode. In finally, the flag is reset and that viewer is disposed, so the
                // other tests run in the normal mode.
                if (viewer != null) viewer.Dispose();
                GlobalRegent.MiteNixMode = true;
                try
                {
                    Raise(Tree, "OnClick", EventArgs.Empty);
                    viewer = _Fixture.Field<FormGuideViewer>("_FormGuide");
                    Assert.False(viewer.ControlBox);
                    Assert.Equal(View.LargeIcon, Get<ListView>(viewer, "listView1").View);
                }
                finally
                {
                    GlobalRegent.MiteNixMode = false;
                    viewer.Dispose();
                }
            });
        }

        [Fact]
        public void OpenModule_OpensEachKindOfType()
        {
            _Fixture.Ui(() =>
            {
                Open("销售日报");
                FormReportBase report = (FormReportBase)Children<FormReportBase>().Last();
                Assert.Equal("销售日报", report.Text);
                // A BaseReport type opens inside a report form whose Report is the module's
                // instance.
                Assert.Equal("SampleReport", report.Report.GetType().Name);

                Open("销售明细");
                Form form = Children<Form>().Last(child => child.GetType().Name == "SampleForm");
                // The two constructor arguments come from the module's row, and SampleForm joins
                // them with a comma.
                Assert.Equal("华东,2026", form.GetType().GetProperty("Arguments").GetValue(form));

                Open("库存查询");
                MainConsole console = (MainConsole)Children<MainConsole>().Last();
                Assert.Equal("SampleAreaWork", console.GetAreaWork.Name);
                // The work area's TextBox becoming active shows that focus was handed into it.
                Assert.IsType<TextBox>(console.GetAreaWork.ActiveControl);

                // This module opens SampleDialog modally, so Answer closes it with OK; the dialog
                // has no label, so Answer returns its title.
                string title = Answer("SampleDialog", DialogResult.OK, () => Open("修改密码"));
                Assert.Equal("修改密码", title);

                // No FileName: the type is looked up by its name alone.
                Open("库存汇总");
                Assert.Equal("SampleDialog", _Fixture.Form.ActiveMdiChild.Name);
                Assert.Equal("库存汇总", _Fixture.Form.ActiveMdiChild.Text);
            });
        }

        [Fact]
        public void OpenModule_GivesAWorkAreaItsConsoleInPlaceOfTheFirstParameter()
        {
            _Fixture.Ui(() =>
            {
                // The first constructor parameter of SampleParameterWork is a MainConsole, which
                // the opener supplies itself; the second, 乙, comes from the row. The console is
                // closed at once so it does not stay among the children.
                Open("基础盘点");
                MainConsole console = (MainConsole)_Fixture.Form.ActiveMdiChild;
                AreaWorkBase work = console.GetAreaWork;
                console.Close();
                Assert.Equal("SampleParameterWork", work.Name);
                Assert.Equal("乙", work.GetType().GetProperty("Second").GetValue(work));
            });
        }

        [Fact]
        public void OpenModule_WhenOpenAlready_ActivatesTheOpenWorkArea()
        {
            _Fixture.Ui(() =>
            {
                Open("库存查询");
                Form first = _Fixture.Form.ActiveMdiChild;
                // Consoles are counted before and after, to show that a second open of 库存查询 reuses
                // a window rather than adding one. Opening 销售日报 in between moves activation away
                // first.
                int count = Children<MainConsole>().Length;
                Open("销售日报");
                Open("库存查询");
                Assert.Equal(count, Children<MainConsole>().Length);
                Assert.Same(first, _Fixture.Form.ActiveMdiChild);
            });
        }

        [Fact]
        public void OpenModule_WithAMissingFile_SaysSo()
        {
            _Fixture.Ui(() =>
            {
                int count = _Fixture.Form.MdiChildren.Length;
                string message = Answer(DialogResult.OK, () => Open("打印设置"));
                Assert.StartsWith("找不到文件", message);
                // The message must name both the missing DLL and the type it should hold, and no
                // child window may be added.
                Assert.EndsWith("Missing.dll，或者该文件不存在类型Missing.PrintSetup", message);
                Assert.Equal(count, _Fixture.Form.MdiChildren.Length);
            });
        }

        [Fact]
        public void ClosingAModuleWindow_LetsItOpenAnew()
        {
            _Fixture.Ui(() =>
            {
                Open("库存查询");
                Form console = _Fixture.Form.ActiveMdiChild;
                console.Close();
                // DoEvents lets the close finish; after it, the open-form table, keyed here by the
                // work area's type name, must no longer hold it.
                Application.DoEvents();
                Assert.False(_Fixture.Field<Hashtable>("_OpenedFormList").Contains("SampleAreaWork"));
                Open("库存查询");
                Assert.NotSame(console, _Fixture.Form.ActiveMdiChild);
                Assert.IsType<MainConsole>(_Fixture.Form.ActiveMdiChild);
            });
        }

        [Fact]
        public void FolderRightClick_ShowsExpandAndCollapseAll()
        {
            _Fixture.Ui(() =>
            {
                PopupMenu folderMenu = _Fixture.Field<PopupMenu>("popupMenu1");
                PopupMenu reportMenu = _Fixture.Field<PopupMenu>("popupMenuAdd");
                // Expanding everything first gives deep nodes such as 销售日报 a place in the view to
                // right-click.
                Tree.ExpandAll();
                // A module node gets the add-to-favourites menu, and a folder node the
                // expand/collapse menu.
                RightClick(Tree, Node(Tree, "销售日报"));
                Assert.True(reportMenu.Visible);
                Assert.False(folderMenu.Visible);
                reportMenu.Close();

                RightClick(Tree, Node(Tree, "基础报表"));
                Assert.True(folderMenu.Visible);
                // Item 1 collapses every node, and item 0 expands every node.
                folderMenu.Items[1].PerformClick();
                Assert.True(Tree.GetNodeList().All(node => !node.Expanded));

                RightClick(Tree, Node(Tree, "基础报表"));
                folderMenu.Items[0].PerformClick();
                Assert.True(Tree.GetNodeList().All(node => node.Expanded));
            });
        }

        [Fact]
        public void OpenFormByTreeNodeText_FocusesAndOpensThatNode()
        {
            _Fixture.Ui(() =>
            {
                // Opening by text alone must focus the matching tree node and activate its window.
                EventManager.OpenFormByTreeNodeText(this, "销售明细", true);
                Assert.Equal("销售明细", Tree.FocusedNode.GetDisplayText("ModuleName"));
                Assert.Equal("销售明细", _Fixture.Form.ActiveMdiChild.Text);
            });
        }
    }
}
