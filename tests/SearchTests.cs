/*
 * Covers the search box above the module tree and the favourites group. Typing fills the box's
 * drop-down with full paths joined by backslashes. Enter either opens a picked path or filters the
 * tree to the matching modules, and the clear button shows the full tree again. The favourites
 * tests switch the nav bar to 常用报表 and always switch back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using Xunit;
using static Torvoza.Report.Main.Tests.MainWindowFixture;

namespace Torvoza.Report.Main.Tests
{
    [Collection("Main window")]
    public class SearchTests
    {
        private readonly MainWindowFixture _Fixture;

        public SearchTests(MainWindowFixture fixture)
        {
            _Fixture = fixture;
        }

        private ComboBoxEdit Box { get { return _Fixture.Field<ComboBoxEdit>("comboBoxEdit1"); } }

        private string[] VisibleNames(TreeList tree)
        {
            // Only a node's direct parent is checked, not its further ancestors.
            return tree.GetNodeList().Where(node => node.Visible && (node.ParentNode == null || node.ParentNode.Visible))
                .Select(node => node.GetDisplayText("ModuleName")).ToArray();
        }

        private void Type(string text)
        {
            // Raises Enter first, as a user would, so that any grey hint left in the box is
            // cleared before the text is set.
            Raise(Box, "OnEnter", EventArgs.Empty);
            Box.Text = text;
        }

        private void PressEnter()
        {
            Raise(Box, "OnKeyDown", new KeyEventArgs(Keys.Return));
        }

        private void ShowGroup(string caption)
        {
            NavBarControl navBar = _Fixture.Form.NavBModuleList;
            // The group buttons are plain Button controls, found by caption among the nav bar's
            // controls.
            navBar.Controls.OfType<Button>().First(button => button.Text == caption).PerformClick();
        }

        [Fact]
        public void SearchBox_WhenEmptyAndLeft_ShowsTheGreyHint()
        {
            _Fixture.Ui(() =>
            {
                Type("");
                // While focused and empty, the box shows black text; on leave it shows the hint in
                // grey, and entering again empties it.
                Assert.Equal(Color.Black, Box.ForeColor);
                Raise(Box, "OnLeave", EventArgs.Empty);
                Assert.Equal("输入报表名称查询", Box.Text);
                Assert.Equal(Color.Gray, Box.ForeColor);
                Raise(Box, "OnEnter", EventArgs.Empty);
                Assert.Equal("", Box.Text);
            });
        }

        [Fact]
        public void SearchBox_OffersFullNames_AndEnterOnOneOpensIt()
        {
            _Fixture.Ui(() =>
            {
                Type("销售");
                Assert.Equal(new[] { "基础报表\\销售报表\\销售日报", "基础报表\\销售报表\\销售明细" }, Box.Items.Cast<string>());

                // Setting the exact path as the text stands for picking that suggestion.
                Box.Text = "基础报表\\销售报表\\销售日报";
                PressEnter();
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                Assert.Equal("销售日报", tree.FocusedNode.GetDisplayText("ModuleName"));
                // Opening by path also narrows the tree, hiding the sibling 销售明细 until the clear
                // button is pressed.
                Assert.DoesNotContain("销售明细", VisibleNames(tree));
                Assert.Equal("销售日报", _Fixture.Form.ActiveMdiChild.Text);

                Raise(_Fixture.Field<SimpleButton>("btnClear"), "OnClick", EventArgs.Empty);
                Assert.Equal("", Box.Text);
                Assert.Contains("销售明细", VisibleNames(tree));
            });
        }

        [Fact]
        public void SearchBox_EnterOnFreeText_FiltersAndExpandsTheTree()
        {
            _Fixture.Ui(() =>
            {
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                Type("库存");
                // Enter on partial text filters the tree instead of opening a window: folders
                // without a match are hidden, and the matching folder expands.
                PressEnter();
                string[] names = VisibleNames(tree);
                Assert.Contains("库存查询", names);
                Assert.DoesNotContain("销售报表", names);
                Assert.DoesNotContain("系统设置", names);
                Assert.True(Node(tree, "库存报表").Expanded);

                Raise(_Fixture.Field<SimpleButton>("btnClear"), "OnClick", EventArgs.Empty);
                Assert.Contains("系统设置", VisibleNames(tree));
            });
        }

        [Fact]
        public void SearchBox_TypingTheStartOfASuggestion_KeepsTheText_AndEnterFilters()
        {
            _Fixture.Ui(() =>
            {
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                int count = _Fixture.Form.MdiChildren.Length;
                // Only 基础盘点 holds 基础 in its own name, so the suggestions contain one path even
                // though every path starts with 基础报表.
                Type("基础");
                Assert.True(Box.DroppedDown);
                Assert.Equal(new[] { "基础报表\\库存报表\\基础盘点" }, Box.Items.Cast<string>());
                Assert.Equal("基础", Box.Text);
                // No suggestion is selected automatically, so the typed text stays and Enter
                // filters the tree without opening a window.
                Assert.Equal(-1, Box.SelectedIndex);

                PressEnter();
                Assert.Equal(count, _Fixture.Form.MdiChildren.Length);
                Assert.Contains("基础盘点", VisibleNames(tree));
                Assert.DoesNotContain("库存查询", VisibleNames(tree));

                Raise(_Fixture.Field<SimpleButton>("btnClear"), "OnClick", EventArgs.Empty);
            });
        }

        [Fact]
        public void SearchBox_MatchesWildcardsAndQuotesLiterally()
        {
            _Fixture.Ui(() =>
            {
                Type("%");
                // % and an apostrophe must be matched literally rather than act as a wildcard or
                // break the query, and no module name contains either.
                Assert.Empty(Box.Items);
                Type("O'Brien");
                Assert.Empty(Box.Items);
                // Cleared so that later tests start from an empty box.
                Box.Text = "";
            });
        }

        [Fact]
        public void Favourites_ShowOnlyTheSignedInUsersRows_OldestFirst()
        {
            _Fixture.Ui(() =>
            {
                try
                {
                    ShowGroup("常用报表");
                    TreeList often = _Fixture.Field<TreeList>("treeListOften");
                    // Favourites sit under one visible root node, and only user 001's rows appear,
                    // oldest first, so 销售明细 comes before 销售日报.
                    Assert.Equal("报表", often.Nodes.Single(node => node.Visible).GetDisplayText("ModuleName"));
                    Assert.Equal(new[] { "报表", "销售明细", "销售日报" }, VisibleNames(often));
                }
                finally
                {
                    // Switches back so the other tests find the all-reports tree shown.
                    ShowGroup("所有报表");
                }
            });
        }

        [Fact]
        public void Favourites_AddRefusesADuplicate_AndDeleteRemovesIt()
        {
            _Fixture.Ui(() =>
            {
                TreeList tree = _Fixture.Field<TreeList>("treeList1");
                PopupMenu addMenu = _Fixture.Field<PopupMenu>("popupMenuAdd");
                tree.ExpandAll();
                RightClick(tree, Node(tree, "库存查询"));
                // The add menu's first item stores the module as a favourite row for user 001.
                addMenu.Items[0].PerformClick();
                Assert.Single(Favourites("001"), row => (string)row["ModuleID"] == "R003");

                RightClick(tree, Node(tree, "库存查询"));
                // A second add of the same module is refused with a message box, which Answer
                // closes with OK.
                Assert.Equal("常用列表中已包含此报表!", Answer(DialogResult.OK, () => addMenu.Items[0].PerformClick()));

                try
                {
                    ShowGroup("常用报表");
                    TreeList often = _Fixture.Field<TreeList>("treeListOften");
                    RightClick(often, Node(often, "库存查询"));
                    _Fixture.Field<PopupMenu>("popupMenuDelete").Items[0].PerformClick();
                    Assert.DoesNotContain("库存查询", VisibleNames(often));
                    // Deleting removes only user 001's row; user 002's row for the same module
                    // must stay.
                    Assert.DoesNotContain(Favourites("001"), row => (string)row["ModuleID"] == "R003");
                    Assert.Single(Favourites("002"), row => (string)row["ModuleID"] == "R003");
                }
                finally
                {
                    ShowGroup("所有报表");
                }
            });
        }
    }
}
