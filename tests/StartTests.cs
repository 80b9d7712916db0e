/*
 * Checks the state of the main window after startup. One MainWindowFixture is shared across the
 * "Main window" collection, and each test runs its assertions inside the fixture's Ui callback.
 * Tests read treeList1 and find nodes by display text through the statically imported Node helper.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using Xunit;
using static Torvoza.Report.Main.Tests.MainWindowFixture;

namespace Torvoza.Report.Main.Tests
{
    /// <summary>
    /// xUnit gives every class in this collection the same fixture instance and runs their tests
    /// one after another.
    /// </summary>
    [Collection("Main window")]
    public class StartTests
    {
        private readonly MainWindowFixture _Fixture;

        public StartTests(MainWindowFixture fixture)
        {
            _Fixture = fixture;
        }

        [Fact]
        public void Start_ShowsTheMaximizedWindowWithTheModuleTree()
        {
            _Fixture.Ui(() =>
            {
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                Assert.Equal("托沃扎报表系统", _Fixture.Form.Text);
                Assert.Null(SplashScreenManager.Default);
                Assert.Equal("Office 2013", UserLookAndFeel.Default.SkinName);

                // Only visible root nodes are compared, in order, so hidden roots must not appear
                // in the expected list.
                Assert.Equal(new[] { "基础报表", "系统设置", "外挂程序", "外接程序", "外接报表" },
                    tree.Nodes.Where(n => n.Visible).Select(n => n.GetDisplayText("ModuleName")));
                Assert.Equal(new[] { 8, 7 }, new[] { tree.Nodes[0].ImageIndex, tree.Nodes[0].SelectImageIndex });
                Assert.Equal(new[] { 2, 3 }, new[] { Node(tree, "销售日报").ImageIndex, Node(tree, "销售日报").SelectImageIndex });
                // This passes only if startup stored the boxed value true in the current AppDomain
                // under this key.
                Assert.Equal(true, AppDomain.CurrentDomain.GetData("BackgroundWorkDone"));
            });
        }

        [Fact]
        public void Start_HidesFoldersWithoutVisibleChildren_NestedOnesToo()
        {
            _Fixture.Ui(() =>
            {
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                // Both folders must be hidden, while the folder checked next must stay shown.
                Assert.False(Node(tree, "空目录").Visible);
                Assert.False(Node(tree, "空子目录").Visible);
                Assert.True(Node(tree, "库存报表").Visible);
            });
        }
    }
}
