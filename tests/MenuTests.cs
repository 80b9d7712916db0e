/*
 * Drives the main window's menu strip, toolbar handlers and exit prompts through the shared
 * fixture window. Every test body runs inside Ui on the window's thread. Tests that change shared
 * state, such as the skin or the navigation panel, put it back before returning, because all test
 * classes reuse one window.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using Xunit;
using static Torvoza.Report.Main.Tests.MainWindowFixture;

namespace Torvoza.Report.Main.Tests
{
    [Collection("Main window")]
    public class MenuTests
    {
        private readonly MainWindowFixture _Fixture;

        public MenuTests(MainWindowFixture fixture)
        {
            _Fixture = fixture;
        }

        /// <summary>
        /// Looks up the single menu strip in the top bar dock and a top-level item by its caption,
        /// opening its drop-down first; Single throws when a caption matches no item or more than
        /// one.
        /// </summary>
        private ToolStripMenuItem Menu(string caption, string item = null)
        {
            MenuStrip menu = _Fixture.Field<BarDockControl>("barDockControlTop").Controls.OfType<MenuStrip>().Single();
            ToolStripMenuItem top = menu.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == caption);
            top.ShowDropDown();
            return item == null ? top : top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == item);
        }

        private void PickSkin(string skinName)
        {
            ToolStripMenuItem skins = Menu("菜单(&M)", "皮肤");
            skins.ShowDropDown();
            skins.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == skinName).PerformClick();
        }

        /// <summary>
        /// The skin in the config file, which the next start reads.
        /// </summary>
        private static string SavedSkin()
        {
            // Opens the exe's configuration file anew on each call, so it shows what the skin pick
            // saved.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["SkinName"].Value;
        }

        [Fact]
        public void Skin_PickedFromTheMenu_IsAppliedAndKeptInTheConfig()
        {
            _Fixture.Ui(() =>
            {
                try
                {
                    PickSkin("Black");
                    Assert.Equal("Black", UserLookAndFeel.Default.SkinName);
                    Assert.Equal("Black", SavedSkin());
                }
                finally
                {
                    // Restores the default skin even when an assertion fails, so later tests see
                    // the usual look; the check after the block confirms the restore was saved as
                    // well.
                    PickSkin("Office 2013");
                }
                Assert.Equal("Office 2013", SavedSkin());
            });
        }

        [Fact]
        public void WindowMenu_ListsTheOpenWindows_AndActivatesThePickedOne()
        {
            _Fixture.Ui(() =>
            {
                _Fixture.Open("销售日报");
                _Fixture.Open("库存查询");
                Assert.Equal("库存查询", _Fixture.Form.ActiveMdiChild.Text);

                ToolStripMenuItem windows = Menu("窗口(&W)");
                // Captions are compared in order, so the window menu must hold one item per MDI
                // child and nothing else.
                Assert.Equal(_Fixture.Form.MdiChildren.Select(child => child.Text), windows.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
                // Last is used because earlier tests leave windows open, so the list may hold
                // several windows with this caption.
                windows.DropDownItems.Cast<ToolStripItem>().Last(i => i.Text == "销售日报").PerformClick();
                Assert.Equal("销售日报", _Fixture.Form.ActiveMdiChild.Text);
            });
        }

        [Fact]
        public void BrowseCommand_TogglesTheNavigationPanel()
        {
            _Fixture.Ui(() =>
            {
                DockPanel panel = _Fixture.Field<DockPanel>("dockPanelGuide");
                // The handler is invoked by reflection with a null sender and null arguments; the
                // second call toggles the panel back for the other tests.
                _Fixture.Call("bbiBrowse_ItemClick", null, null);
                Assert.Equal(DockVisibility.Hidden, panel.Visibility);
                Assert.False(panel.Visible);
                _Fixture.Call("bbiBrowse_ItemClick", null, null);
                Assert.Equal(DockVisibility.Visible, panel.Visibility);
            });
        }

        [Fact]
        public void ReLoginCommand_AsksFirst_AndNoKeepsThisWindow()
        {
            _Fixture.Ui(() =>
            {
                // Answer polls for the message box while the handler waits on it, clicks No, and
                // returns the prompt text.
                string question = Answer(DialogResult.No, () => _Fixture.Call("bbiReLogin_ItemClick", null, null));
                Assert.Equal("确定要重新登录系统吗？", question);
                Assert.True(_Fixture.Form.Visible);
            });
        }

        [Fact]
        public void ExitMenu_AsksFirst_AndNoKeepsTheWindowOpen()
        {
            _Fixture.Ui(() =>
            {
                // Answering No must leave the window open and undisposed, since the whole run
                // shares it.
                string question = Answer(DialogResult.No, () => Menu("菜单(&M)", "退出(&X)").PerformClick());
                Assert.Equal("请确认是否退出系统？", question);
                Assert.True(_Fixture.Form.Visible);
                Assert.False(_Fixture.Form.IsDisposed);
            });
        }
    }
}

