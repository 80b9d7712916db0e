/*
 * Runs the main MDI window of the report client: it builds a navigation tree of every report and
 * function the user may open, plus a second tree of the user's favourites, and opens the chosen
 * node as a tabbed child window, a modal dialog or a separate process. Startup waits in
 * FormMdiParent_Shown until access rights are loaded, then creates moduleManager and fills
 * treeList1 from its data, adding plugin, external program and add-in report nodes. The favourites
 * tree is rebuilt from the server table each time the navigation group changes. Every open
 * request, whether from a tree, the search box, the guide viewer or EventManager, goes through
 * OpenForm, which resolves a type from the node's columns or Tag and records reusable windows in
 * _OpenedFormList until their tab is removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Configuration;

using Regent;
using Regent.Generic;
using Regent.Report;
using Regent.Windows;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraSplashScreen;

using PluginManager;

using Torvoza.Common;
using Torvoza.Controls;
using Torvoza.Report.Main.Properties;
using Torvoza.Eip;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Torvoza.Report.Core;
using Torvoza.Com.Agent;

namespace Torvoza.Report.Main
{
    public partial class FormMdiParent : DevExpress.XtraEditors.XtraForm
    {
        #region 变量

        /// <summary>
        /// Shown in grey while the search box is empty and unfocused; because it is real text,
        /// every handler that reads comboBoxEdit1.Text compares against it and treats it as empty.
        /// </summary>
        private const string QUERY_BACKGROUND_STRING = "输入报表名称查询";

        /// <summary>
        /// Backing field for RegentGeneric; stays null until the first work area window needs it.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric WsRegentGeneric = null;
        /// <summary>
        /// Creates the web service client on first read and then keeps handing out that same
        /// instance, so every MainConsole opened by OpenForm shares one client.
        /// </summary>
        private Regent.Generic.WebServiceRegentGeneric RegentGeneric
        {
            get
            {
                if (WsRegentGeneric == null)
                {
                    WsRegentGeneric = new Regent.Generic.WebServiceRegentGeneric();
                }

                return WsRegentGeneric;
            }
        }

        //事件中间类
        private MyEventObject _EventObj = new MyEventObject();
        
        //商品导航器窗体
        private FormGuideViewer _FormGuide = null;

        /// <summary>
        /// Maps a window name to the open child window: MainConsole hosts are keyed by their work
        /// area's Name, other forms by their own Name. OpenForm adds entries and
        /// xtraTabbedMdiManager1_PageRemoved removes them.
        /// </summary>
        Hashtable _OpenedFormList = new Hashtable();

        /// <summary>
        /// Created in FormMdiParent_Shown before the first InitializeModuleList call; the search,
        /// favourites and full-name lookups all read its ModuleData, so it must exist before any of
        /// them run.
        /// </summary>
        ModuleManager moduleManager;

        /// <summary>
        /// The table bound to treeList1, replaced on every InitializeModuleList call.
        /// </summary>
        private DataTable ModuleStandard { get; set; }
        /// <summary>
        /// The favourites table bound to treeListOften: a schema copy of the module data plus
        /// Insert_Date, rebuilt by InitializeModuleCommonly.
        /// </summary>
        private DataTable ModuleCommonly { get; set; }

        /// <summary>
        /// Results of the latest search, keyed by the backslash-separated path shown in the
        /// dropdown and holding the ModuleID; RefreshModuleList uses a hit here to open that module
        /// directly.
        /// </summary>
        Dictionary<string, string> modules = new Dictionary<string, string>();

        #endregion

        /// <summary>
        /// Indices into imageList1 used for node icons; per the designer, 8 and 7 are keyed
        /// Folder-Closed.ico and Folder.ico, 2 and 3 are keyed 点2.ico and 5.ico.
        /// </summary>
        private enum ImageEnum
        {
            ParentNormal = 8,
            ParentSelect = 7,

            ChildNormal = 2,
            ChildSelect = 3
        }


        /// <summary>
        /// Shows the wait form only if no splash screen is up yet, so an earlier login splash is
        /// reused; it stays up until FormMdiParent_Shown closes it in its finally block.
        /// </summary>
        public FormMdiParent()
        {
            if (SplashScreenManager.Default == null) SplashScreenManager.ShowForm(this, typeof(Torvoza.Controls.WaitForm), true, false);
            SplashScreenManager.Default.SetWaitFormCaption("");
            SplashScreenManager.Default.SetWaitFormDescription("登录中...");

            InitializeComponent();

            // The skin comes from the SkinName app setting, falling back to Office 2013;
            // LookAndFeel_StyleChanged writes it back whenever the user picks another skin from
            // skinBarSubItem1.
            string themeName = ConfigurationManager.AppSettings["SkinName"];
            if (string.IsNullOrEmpty(themeName))
                themeName = "Office 2013";
            defaultLookAndFeel1.LookAndFeel.SkinName = themeName;
            defaultLookAndFeel1.LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);

            // Other modules can ask this window to open a node by its caption; the guide viewer
            // reports list double-clicks through _EventObj.
            EventManager.OpenFormByTreeNodeTextEvent += new EventHandler<OpenFormByTreeNodeTextEventArgs>(EventManager_OpenFormByTreeNodeTextEvent);
            _EventObj.ListviewDoubleClick += new EventHandler<MyEventObject.ListItemClickEventArgs>(_EventObj_ListviewDoubleClick);
        }

        #region 事件，系统集成窗体的相关事件

        #region FormMdiParent_Shown()方法
        /// <summary>
        /// Runs once the window is first displayed; log lines mark entry and exit so a hang between
        /// them can be located.
        /// </summary>
        private void FormMdiParent_Shown(object sender, EventArgs e)
        {
            Torvoza.Common.GenericCommon.WriteTextLog("FormMdiParent_Shown - 1");

            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.Text = CacheManager.GetOption("CompanyName");

                // Puts the placeholder text into the empty search box.
                SetQueryControl(false);

                // Busy-waits, pumping messages so the UI stays responsive, until the access right
                // list has been filled; the module tree built below depends on those rights.
                while (AccessRightManager.DtRightList == null)
                {
                    Application.DoEvents();
                }

                // Report layer globals take the logged-in user and language, together with a fixed
                // web account.
                Regent.Report.Define.ReportHelper.Operator = GlobalRegent.GlobalRegentObject.UserID;
                Regent.Report.Define.ReportHelper.Locale = GlobalRegent.GlobalRegentObject.LanguageID;
                Regent.Report.Define.ReportHelper.WebUser = "001";
                Regent.Report.Define.ReportHelper.WebPassword = "<WEB_PASSWORD>";

                Regent.Report.Generic.Util.ResetBaseLocale();

                // moduleManager must be created before InitializeModuleList, which reads modules
                // through it.
                moduleManager = new ModuleManager();
                InitializeModuleList(null, null);

                // If a plugin exposes an IBackgroundWorker function it is started once here with a
                // null argument.
                PluginManager.PluginManager pluginManager = new PluginManager.PluginManager();
                object objPlugBackgroundWorker = pluginManager.GetPluginFunction(typeof(IBackgroundWorker).Name);
                if (objPlugBackgroundWorker != null)
                {
                    ((IBackgroundWorker)objPlugBackgroundWorker).DoWork(null);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the tree is shown to the user instead of ending the
                // program; the finally block still restores the cursor and closes the wait form.
                ExceptionManager.ShowMessage(ex.Message, this.Text, ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;

                if (SplashScreenManager.Default != null)
                {
                    SplashScreenManager.CloseForm(false, 0, this);
                }
                // Brings the main window forward once the wait form is gone.
                base.Activate();
            }

            Torvoza.Common.GenericCommon.WriteTextLog("FormMdiParent_Shown - 2");
        }
        #endregion

        #region FormMdiParent_FormClosing()方法
        /// <summary>
        /// Asks for confirmation on every close except one started by Application.Exit; a close
        /// another handler has already cancelled is left cancelled without asking.
        /// </summary>
        private void FormMdiParent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.ApplicationExitCall) return;

            //确认是否关闭
            if (!e.Cancel && DialogResult.No == XtraMessageBox.Show("请确认是否退出系统？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                e.Cancel = true;
            }
        }
        #endregion

        /// <summary>
        /// Runs after the close was confirmed and ends the whole process immediately; errors from
        /// the kill are ignored.
        /// </summary>
        private void FormMdiParent_FormClosed(object sender, FormClosedEventArgs e)
        {
            #region 强制系统根进程退出
            //增加原因：系统退出时自动打开的进程没有关闭，根进程仍然存在。
            //把这个根进程强制关闭
            try
            {
                Process.GetCurrentProcess().Kill();
            }
            catch
            {
                //do nothing
            }
            #endregion
        }

        #region 退出系统
        /// <summary>
        /// Both exit commands call Close, so they go through the same confirmation in
        /// FormMdiParent_FormClosing.
        /// </summary>
        private void bbiExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 展开所有节点
        /// <summary>
        /// Used from popupMenu1, which treeList1_MouseDown shows for folder nodes.
        /// </summary>
        private void barButtonExpandAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.ExpandAll();
        }
        #endregion

        #region 收起所有节点
        private void barButtonCollapseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            treeList1.CollapseAll();
        }
        #endregion

        #region 皮肤改变保存值
        /// <summary>
        /// Persists the skin name so the constructor picks it up on the next start.
        /// </summary>
        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            CommonService.SaveConfigValue("SkinName", defaultLookAndFeel1.LookAndFeel.SkinName);
        }
        #endregion

        #region 切换显示导航栏
        /// <summary>
        /// Toggles the navigation dock panel between Visible and Hidden; any other visibility
        /// state, such as auto-hide, is switched to Visible.
        /// </summary>
        private void bbiBrowse_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (dockPanelGuide.Visibility == DevExpress.XtraBars.Docking.DockVisibility.Visible)
            {
                dockPanelGuide.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            else
            {
                dockPanelGuide.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
        }
        #endregion

        #region 重新登陆系统
        /// <summary>
        /// Starts a fresh copy of the program and ends the current process through Environment.Exit
        /// instead of Close; nothing happens unless the user answers Yes.
        /// </summary>
        private void bbiReLogin_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DialogResult.Yes != XtraMessageBox.Show("确定要重新登录系统吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            Process.Start(Application.ExecutablePath);
            System.Environment.Exit(0);
        }
        #endregion

        #region 退出系统
        private void barButtonExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }
        #endregion

        #region TabPage关闭时触发事件，把待删除的窗体从hash表移除
        /// <summary>
        /// Keeps _OpenedFormList in step with the open tabs so OpenForm does not try to activate a
        /// closed window. The key must be built exactly as OpenForm built it when registering: the
        /// work area's Name for a MainConsole host, otherwise the form's Name.
        /// </summary>
        private void xtraTabbedMdiManager1_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            string formName = "";
            if (e.Page.MdiChild.GetType().Equals(typeof(MainConsole)))
            {
                MainConsole frm = (MainConsole)e.Page.MdiChild;
                formName = frm.GetAreaWork.Name;
            }
            else
            {
                XtraForm frm = (XtraForm)e.Page.MdiChild;
                formName = frm.Name;
            }

            // Hashtable.Remove on a missing key would also do nothing; the Contains check only
            // makes that explicit.
            if (_OpenedFormList.Contains(formName))
            {
                _OpenedFormList.Remove(formName);
            }
        }
        #endregion

        #endregion

        #region 事件，用户界面的相关事件

        #region treeList DoubleClick
        /// <summary>
        /// Double-click, Enter and the search box all open a node through OpenForm with
        /// isOpenNewForm false, so a work area that is already open is activated rather than
        /// created again.
        /// </summary>
        private void treeList1_DoubleClick(object sender, EventArgs e)
        {
            OpenForm(treeList1.FocusedNode, false);
        }
        #endregion

        #region treeList1(常用) DoubleClick
        private void treeListOften_DoubleClick(object sender, EventArgs e)
        {
            OpenForm(treeListOften.FocusedNode, false);
        }
        #endregion

        #region treeListOften Click
        /// <summary>
        /// Creates the guide viewer on first use, or again after it has been closed, and shows it
        /// as an MDI child; while a live one exists this returns at once.
        /// </summary>
        private void treeListOften_Click(object sender, EventArgs e)
        {
            if ((_FormGuide != null) && (!_FormGuide.IsDisposed)) return;

            _FormGuide = new FormGuideViewer(_EventObj);
            _FormGuide.MdiParent = this;
            _FormGuide.Show();
            // Sends the current node to the new viewer through the shared event object so it
            // starts out showing that node.
            _EventObj.OnFocusedNodeChanged(treeListOften.FocusedNode);
        }
        #endregion

        #region treeList1 Click
        private void treeList1_Click(object sender, EventArgs e)
        {
            if ((_FormGuide != null) && (!_FormGuide.IsDisposed)) return;

            _FormGuide = new FormGuideViewer(_EventObj);
            _FormGuide.MdiParent = this;
            _FormGuide.Show();
            _EventObj.OnFocusedNodeChanged(treeList1.FocusedNode);
        }
        #endregion

        #region treeListOften FocusedNodeChanged
        /// <summary>
        /// Calls the click handler first so a viewer exists, then notifies and activates it. When
        /// the viewer was just created, OnFocusedNodeChanged is raised twice for the same node.
        /// </summary>
        private void treeListOften_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            treeListOften_Click(null, null);

            _EventObj.OnFocusedNodeChanged(treeListOften.FocusedNode);
            if (_FormGuide != null) _FormGuide.Activate();
        }
        #endregion

        #region treeList1 FocusedNodeChanged
        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            treeList1_Click(null, null);

            _EventObj.OnFocusedNodeChanged(treeList1.FocusedNode);
            if (_FormGuide != null) _FormGuide.Activate();
        }
        #endregion

        #region treeList1，常用 KeyDown，按回车打开
        /// <summary>
        /// Only Enter opens the node; other keys keep the tree's normal navigation.
        /// </summary>
        private void treeListOften_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenForm(treeListOften.FocusedNode, false);
            }
        }
        #endregion

        #region treeList1 KeyDown，按回车打开
        private void treeList1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenForm(treeList1.FocusedNode, false);
            }
        }
        #endregion

        #region 输入查询名称时查询
        /// <summary>
        /// Rebuilds the search dropdown on each edit. Placeholder text, blank text and text
        /// containing a backslash clear the list instead; a backslash means a full path picked from
        /// the dropdown, which comboBoxEdit1_KeyDown then opens on Enter.
        /// </summary>
        private void comboBoxEdit1_EditValueChanged(object sender, EventArgs e)
        {
            if ((comboBoxEdit1.Text == QUERY_BACKGROUND_STRING) || comboBoxEdit1.Text.Contains('\\') || string.IsNullOrWhiteSpace(comboBoxEdit1.Text))
            {
                comboBoxEdit1.Properties.Items.Clear();
                comboBoxEdit1.ClosePopup();
                return;
            }

            string parentItem = "";
            AutoCompleteStringCollection sourceColl = new AutoCompleteStringCollection();
            DataRow[] drSelect = null;

            // The active navigation group picks the source: all modules for the standard group,
            // the favourites table for the common group. In DataTable filter expressions only %
            // and * are wildcards, so NOT LIKE '_%' drops the folder rows whose ModuleID starts
            // with an underscore.
            if (NavBModuleList.ActiveGroup.Name.Equals("NavBStandardModule"))
                drSelect = moduleManager.ModuleData.Select(string.Format("ModuleID NOT LIKE '_%' AND ModuleName LIKE '%{0}%'", EscapeLikeValue(comboBoxEdit1.Text)));
            else if (NavBModuleList.ActiveGroup.Name.Equals("NavBCommonModule"))
                drSelect = ModuleCommonly.Select(string.Format("ModuleID NOT LIKE '_%' AND ModuleName LIKE '%{0}%'", EscapeLikeValue(comboBoxEdit1.Text)));

            // The previous search's paths are discarded so RefreshModuleList only matches entries
            // from this list.
            modules.Clear();

            foreach (DataRow row in drSelect)
            {
                // Builds the display path from the row's ancestors. Example: a row named Daily
                // whose parent is Sales at the root gives GetFullModuleName = \Sales; the leading
                // backslash is cut, giving Sales\Daily. With no ancestors the result is \Daily,
                // and the next line strips it to Daily.
                parentItem = GetFullModuleName(Convert.ToDecimal(row["ParentID"]));
                parentItem = string.Format("{0}\\{1}", parentItem.Length > 1 ? parentItem.Substring(1) : "", row["ModuleName"]);
                if (parentItem.StartsWith("\\")) parentItem = parentItem.Substring(1);
                // Dictionary.Add rejects a repeated key, so each path shown must be unique among
                // the matches.
                modules.Add(parentItem, row["ModuleID"].ToString());
                sourceColl.Add(parentItem);
            }


            comboBoxEdit1.Properties.Items.Clear();            
            comboBoxEdit1.Properties.Items.AddRange(sourceColl);

            // AutoComplete is turned off so the editor does not overwrite what the user is typing
            // with a completed item; the popup shows all matches instead.
            comboBoxEdit1.Properties.AutoComplete = false;
            comboBoxEdit1.ShowPopup();
        }

        /// <summary>
        /// Enter either opens the module picked from the dropdown or filters the active tree by the
        /// typed name; RefreshModuleList decides which.
        /// </summary>
        private void comboBoxEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (!(e.KeyCode == Keys.Return)) return;
            RefreshModuleList();
        }
        #endregion

        #region 进入、退出输入内容时设置显示风格
        /// <summary>
        /// Focus clears the placeholder and switches to black text; leaving an empty box restores
        /// the grey placeholder.
        /// </summary>
        private void comboBoxEdit1_Enter(object sender, EventArgs e)
        {
            SetQueryControl(true);
        }

        private void comboBoxEdit1_Leave(object sender, EventArgs e)
        {
            SetQueryControl(false);
        }
        #endregion 
        
        #region 清除查询内容
        /// <summary>
        /// Only acts when there is text, so the tree is not rebuilt needlessly; clearing to an
        /// empty name reloads the active tree without a filter.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(comboBoxEdit1.Text))
            {
                comboBoxEdit1.Text = "";
                RefreshModuleList();
            }
        }
        #endregion


        #region 父窗口响应某个树节点的双击事件
        /// <summary>
        /// Searches only the all-reports tree by caption; a caption that is not found leaves a null
        /// node, and OpenForm ignores that.
        /// </summary>
        private void EventManager_OpenFormByTreeNodeTextEvent(object sender, OpenFormByTreeNodeTextEventArgs e)
        {
            OpenFormByTreeNodeText(e.ModuleText, e.IsOpenNewForm);
        }
        #endregion

        #region ListView列表双击事件
        /// <summary>
        /// The list item's Tag holds a tree node ID; it is looked up in the tree of the active
        /// group, focused, then opened. If neither group is active the node stays null and nothing
        /// opens.
        /// </summary>
        private void _EventObj_ListviewDoubleClick(object sender, MyEventObject.ListItemClickEventArgs e)
        {
            if (e.ListItem != null)
            {
                TreeListNode selectNode = null;
                if (NavBModuleList.ActiveGroup.Name.Equals("NavBStandardModule"))
                {
                    selectNode = treeList1.FindNodeByID((int)e.ListItem.Tag);
                    treeList1.FocusedNode = selectNode;
                }
                else if (NavBModuleList.ActiveGroup.Name.Equals("NavBCommonModule"))
                {
                    selectNode = treeListOften.FindNodeByID((int)e.ListItem.Tag);
                    treeListOften.FocusedNode = selectNode;
                }

                OpenForm(selectNode, false);
            }
        }
        #endregion

        #endregion

        #region 私有方法

        /// <summary>
        /// Rebuilds the all-reports tree: bind the module table, then append plugin, external
        /// program and add-in report nodes, and only then hide empty folders so the appended groups
        /// are checked as well. BeginUpdate and EndUpdate bracket the changes so the tree repaints
        /// once; the finally block ensures EndUpdate even when loading fails.
        /// </summary>
        private void InitializeModuleList(string moduleID, string moduleName)
        {
            try
            {
                treeList1.BeginUpdate();
                // Both filters are handed to GetModules; moduleName also limits which plugin nodes
                // InitPluginNode adds.
                ModuleStandard = moduleManager.GetModules(moduleID, moduleName);
                treeList1.DataSource = ModuleStandard;
                InitPluginNode(moduleName);
                InitOtherProgram();//初始化外接程序
                InitReportAddIn();//初始化外接报表
                InVisibleParentofNoChild(treeList1.Nodes);//把没子节点的目录节点隐藏

                // Only the ModuleName column is shown; the other bound columns stay loaded because
                // OpenForm and the search read them from the nodes.
                foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in treeList1.Columns)
                {
                    if (col.FieldName.Equals("ModuleName", StringComparison.OrdinalIgnoreCase))
                        col.Visible = true;
                    else
                        col.Visible = false;

                }

                // Focusing the first node raises treeList1_FocusedNodeChanged, which opens or
                // refreshes the guide viewer.
                if (treeList1.Nodes.Count > 0)
                {
                    treeList1.FocusedNode = treeList1.Nodes[0];
                }
            }
            finally
            {
                treeList1.EndUpdate();
            }
            treeList1.Select();
            treeList1.Focus();
        }

        /// <summary>
        /// Rebuilds the favourites tree from the server's CommonlyUserModule table, keeping only
        /// the current user's rows and filling the launch columns from the matching module row.
        /// </summary>
        private void InitializeModuleCommonly(string moduleID, string moduleName)
        {
            DataTable dtCommonModule = Fgs.Agent.Generic.GetTableData("CommonlyUserModule");

            treeListOften.BeginUpdate();

            // Both filters keep rows whose ModuleID starts with an underscore so folder rows
            // survive. When both arguments are given, the name filter replaces the ID filter
            // because it is assigned second.
            if (!string.IsNullOrWhiteSpace(moduleID))
            {
                dtCommonModule.DefaultView.RowFilter = string.Format("ModuleID LIKE '_%' OR ModuleID = '{0}'", moduleID);
            }

            if (!string.IsNullOrWhiteSpace(moduleName))
            {
                dtCommonModule.DefaultView.RowFilter = string.Format("ModuleID LIKE '_%' OR ModuleName LIKE '%{0}%'", EscapeLikeValue(moduleName));
            }


            DataRow[] user_dtCommonModuleDr = dtCommonModule.DefaultView.ToTable().Select(string.Format("UserNo = '{0}'", GlobalObject.UserID));
            // A copy of the module data serves as a lookup for each favourite's launch details.
            DataTable dtModuleTemp = moduleManager.ModuleData.Copy();

            // Clone copies only the schema, so ModuleCommonly starts empty with the module
            // columns; Insert_Date is added for ordering.
            ModuleCommonly = moduleManager.ModuleData.Clone();
            if (!ModuleCommonly.Columns.Contains("Insert_Date"))
            {
                ModuleCommonly.Columns.Add("Insert_Date", typeof(System.DateTime));
            }

            DataRow drItem;
            DataRow[] drCurr;
            foreach (DataRow item in user_dtCommonModuleDr)
            {
                drCurr = dtModuleTemp.Select(string.Format("ModuleID = '{0}'", item["ModuleID"].ToString()));

                // A favourite with no matching module row is skipped, so entries the module data
                // no longer holds never show up.
                if (drCurr.Length == 0) continue;

                drItem = ModuleCommonly.NewRow();
                // ID and the tree placement columns come from the favourites row; the launch
                // details come from the module row.
                drItem["ID"] = item["Autoid"];
                drItem["ParentID"] = item["ParentID"];
                drItem["Depth"] = item["Depth"];
                drItem["ModuleID"] = item["ModuleID"];
                drItem["ModuleName"] = item["ModuleName"];
                drItem["isModule"] = drCurr[0]["isModule"];
                drItem["isReport"] = drCurr[0]["isReport"];
                drItem["FileName"] = drCurr[0]["FileName"];
                drItem["Parameters"] = drCurr[0]["Parameters"];
                drItem["IsShowDialog"] = drCurr[0]["IsShowDialog"];
                drItem["FullTypeName"] = drCurr[0]["FullTypeName"];
                drItem["ImageKey"] = drCurr[0]["ImageKey"];
                drItem["VersionType"] = drCurr[0]["VersionType"];
                drItem["Insert_Date"] = item["Insert_Date"];
                ModuleCommonly.Rows.Add(drItem);
            }

            // Adds a root folder row with ModuleID _Repore and ParentID 0; the underscore marks it
            // as a folder for InVisibleParentofNoChild and the search filter.
            drItem = ModuleCommonly.NewRow();
            drItem["ID"] = "200000";
            drItem["ParentID"] = "0";
            drItem["Depth"] = "1";
            drItem["ModuleID"] = "_Repore";
            drItem["ModuleName"] = "报表";
            drItem["isModule"] = 1;
            ModuleCommonly.Rows.Add(drItem);

            // The tree shows the bound table through its default view, so the favourites are
            // listed oldest first.
            ModuleCommonly.DefaultView.Sort = "Insert_Date asc";
            // Marks the rows as unchanged before binding.
            ModuleCommonly.AcceptChanges();

            treeListOften.DataSource = ModuleCommonly.DefaultView.Table;
            // Applies plugin replacements to the favourites tree; plugins are not added here as
            // new nodes.
            InitPluginOftenNode("");
            InVisibleParentofNoChild(treeListOften.Nodes);//把没子节点的目录节点隐藏

            // Only the name column stays visible; the lowercase comparison makes the match
            // case-insensitive like the one in InitializeModuleList.
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in treeListOften.Columns)
            {
                if (col.FieldName.ToLower().Equals("modulename"))
                    col.Visible = true;
                else
                    col.Visible = false;
            }

            if (treeListOften.Nodes.Count > 0)
            {
                treeListOften.FocusedNode = treeListOften.Nodes[0];
            }

            treeListOften.EndUpdate();
            treeListOften.Select();
            treeListOften.Focus();

            // Expanded after EndUpdate so every favourite is visible at once.
            treeListOften.ExpandAll();
        }

        /// <summary>
        /// 初始化录入外挂程序的节点
        /// </summary>
        private void InitPluginNode(string moduleName = "")
        {
            // Appends plugins to treeList1 under a common group node, except plugins that take
            // over existing system nodes.
            TreeListNode nNodePlugin;
            TreeListNode nodePlugins = null;
            CreateObjectInfo coi = null;

            PluginManager.PluginManager manager = new PluginManager.PluginManager();
            PluginInfo[] pluginList = manager.GetPluginTypeList();
            // With no plugins, not even the group node is added.
            if (pluginList == null || pluginList.Length == 0) return;

            // The group caption can be set through the EnhancementName option.
            string pluginName = CacheManager.GetOption("EnhancementName");
            if (string.IsNullOrEmpty(pluginName))
            {
                pluginName = "外挂程序";
            }

            // _Enhancement begins with an underscore so InVisibleParentofNoChild treats the group
            // as a folder.
            nodePlugins = treeList1.AppendNode(new object[] { GetCaption(pluginName) }, null);
            nodePlugins.SetValue("ModuleID", "_Enhancement");
            nodePlugins.SetValue("ModuleName", GetCaption(pluginName));
            nodePlugins.ImageIndex = (int)ImageEnum.ParentNormal;
            nodePlugins.SelectImageIndex = (int)ImageEnum.ParentSelect;

            foreach (PluginInfo pluginInfo in pluginList)
            {
                // Null entries and plugins the user has no right to are not shown.
                if (pluginInfo == null)
                {
                    continue;
                }

                //处理隐藏
                if (pluginInfo.IsHaveRight == false)
                {
                    continue;
                }


                #region 处理替换系统功能

                // A plugin that replaces a system function reuses that function's nodes and gets
                // no node of its own. If no node with that type name exists, it falls through and
                // is listed like any other plugin.
                string replaceModule = pluginInfo.ReplaceModule;
                if (!string.IsNullOrEmpty(replaceModule))
                {
                    if (PluginReplaceModule(treeList1, pluginInfo.ObjectType, replaceModule, null))
                    {
                        continue;
                    }
                }

                #endregion

                // The name filter is applied after replacement, so replacements happen even when
                // the search would hide the plugin.
                if (!string.IsNullOrEmpty(moduleName) && !pluginInfo.Text.Contains(moduleName)) continue;

                // A plugin goes under the existing node whose caption equals its ParentText,
                // otherwise under the plugin group.
                TreeListNode parentNode = treeList1.FindNodeByFieldValue("ModuleName", pluginInfo.ParentText);
                if (parentNode == null) parentNode = nodePlugins;

                string ModuleName = pluginInfo.Text;
                // The third AppendNode argument becomes the node's Tag; OpenForm reads this
                // CreateObjectInfo to get the plugin type directly.
                coi = new CreateObjectInfo(pluginInfo.ObjectType, new Type[0], new object[0]);
                nNodePlugin = treeList1.AppendNode(new object[] { ModuleName }, parentNode, coi);
                nNodePlugin.ImageIndex = (int)ImageEnum.ChildNormal;
                nNodePlugin.SelectImageIndex = (int)ImageEnum.ChildSelect;
                nNodePlugin.SetValue("ModuleName", ModuleName);
            }

            // An empty group is hidden.
            if (nodePlugins.Nodes.Count == 0) nodePlugins.Visible = false;//No Child than hide
        }

        /// <summary>
        /// Applies plugin replacements only, without adding nodes, so favourites pointing at a
        /// replaced function open the plugin; moduleName is not used.
        /// </summary>
        private void InitPluginOftenNode(string moduleName = "")
        {
            PluginManager.PluginManager manager = new PluginManager.PluginManager();
            PluginInfo[] pluginList = manager.GetPluginTypeList();
            if (pluginList == null || pluginList.Length == 0) return;

            foreach (PluginInfo pluginInfo in pluginList)
            {
                if (pluginInfo == null)
                {
                    continue;
                }

                //处理隐藏
                if (pluginInfo.IsHaveRight == false)
                {
                    continue;
                }


                #region 处理替换系统功能

                string replaceModule = pluginInfo.ReplaceModule;
                if (!string.IsNullOrEmpty(replaceModule))
                {
                    PluginReplaceModule(treeListOften, pluginInfo.ObjectType, replaceModule, null);
                }

                #endregion
            }
        }

        /// <summary>
        /// 绑定外接程序节点
        /// </summary>
        private void InitOtherProgram()
        {
            // Adds an external program group from OtherExeList.xml in the startup folder; without
            // the file, or with an empty first table, no group is added.
            TreeListNode nNodePlugin;
            TreeListNode nodePlugins = null;
            CreateObjectInfo coi = null;
            using (DataSet ds = new DataSet())
            {
                string xmlFileName = Application.StartupPath + "\\OtherExeList.xml";
                if (!File.Exists(xmlFileName))
                {
                    return;
                }
                ds.ReadXml(xmlFileName);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    nodePlugins = treeList1.AppendNode(new object[] { GetCaption("外接程序") }, null);
                    nodePlugins.ImageIndex = (int)ImageEnum.ParentNormal;
                    nodePlugins.SelectImageIndex = (int)ImageEnum.ParentSelect;
                    nodePlugins.SetValue("ModuleID", "_OtherExe");
                    nodePlugins.SetValue("ModuleName", GetCaption("外接程序"));
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        // IsExe with ExePath set to the program file makes OpenForm start it as a
                        // process; FileFullName is the path and Alias the caption.
                        coi = new CreateObjectInfo();
                        coi.IsExe = true;
                        coi.ExePath = item["FileFullName"].ConvertToString();
                        nNodePlugin = treeList1.AppendNode(new object[] { item["Alias"].ConvertToString() }, nodePlugins, coi);
                        nNodePlugin.ImageIndex = (int)ImageEnum.ChildNormal;
                        nNodePlugin.SelectImageIndex = (int)ImageEnum.ChildSelect;
                        nNodePlugin.SetValue("ModuleName", item["Alias"].ConvertToString());
                    }
                }
            }
        }

        /// <summary>
        /// 绑定外接报表节点
        /// </summary>
        private void InitReportAddIn()
        {
            // Adds the add-in report group from DrpReport\ReportAddIn.xml under the startup
            // folder, if the file exists and its first table has rows.
            TreeListNode nNodePlugin;
            TreeListNode nodePlugins = null;
            CreateObjectInfo coi = null;
            using (DataSet ds = new DataSet())
            {
                string xmlFileName = Application.StartupPath + "\\DrpReport\\ReportAddIn.xml";
                if (!File.Exists(xmlFileName))
                {
                    return;
                }
                ds.ReadXml(xmlFileName);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    nodePlugins = treeList1.AppendNode(new object[] { GetCaption("外接报表") }, null);
                    nodePlugins.ImageIndex = (int)ImageEnum.ParentNormal;
                    nodePlugins.SelectImageIndex = (int)ImageEnum.ParentSelect;
                    nodePlugins.SetValue("ModuleID", "_ReportAddIn");
                    nodePlugins.SetValue("ModuleName", GetCaption("外接报表"));
                    foreach (DataRow item in ds.Tables[0].Rows)
                    {
                        coi = new CreateObjectInfo();
                        coi.IsExe = true;//表示外接报表
                        // ExePath holds the report's ModuleId, not a file. OpenForm's File.Exists
                        // check fails for it, so the report is opened through DrpReport.exe with
                        // that ID as an argument.
                        coi.ExePath = item["ModuleId"].ConvertToString();
                        nNodePlugin = treeList1.AppendNode(new object[] { item["Caption"].ConvertToString() }, nodePlugins, coi);
                        nNodePlugin.ImageIndex = (int)ImageEnum.ChildNormal;
                        nNodePlugin.SelectImageIndex = (int)ImageEnum.ChildSelect;
                        nNodePlugin.SetValue("ModuleName", item["Caption"].ConvertToString());
                    }
                }
            }
        }

        /// <summary>
        /// 处理替换系统菜单
        /// </summary>
        /// <param name="pluginType"></param>
        /// <param name="systemModule"></param>
        private bool PluginReplaceModule(TreeList treeListObj, Type pluginType, string systemModule, DevExpress.XtraTreeList.Nodes.TreeListNodes nodes)
        {
            // Finds every node whose FullTypeName equals the replaced type name, including hidden
            // and nested ones.
            var srcNodes = treeListObj.GetNodeList()
                                      .Where(w => w.GetValue("FullTypeName").ToString() == systemModule)
                                      .ToList();

            // One CreateObjectInfo is shared by all matched nodes. Clearing FileName stops
            // OpenForm from loading the system DLL, so it uses the plugin type from the Tag.
            CreateObjectInfo coi = new CreateObjectInfo();
            coi.ObjectType = pluginType;

            srcNodes.ForEach(X =>
            {
                X.Tag = coi;
                X.SetValue("FileName", "");
            });

            // True when at least one node was taken over; InitPluginNode then skips adding the
            // plugin separately.
            return srcNodes.Count > 0;
        }

        /// <summary>
        /// 根据节点名称打开窗体
        /// </summary>
        /// <param name="treeNodeText"></param>
        /// <param name="isOpenNewForm"></param>
        public void OpenFormByTreeNodeText(string treeNodeText, bool isOpenNewForm)
        {
            // A caption matching nothing leaves a null node; OpenForm returns on null.
            TreeListNode tln = treeList1.FindNodeByFieldValue("ModuleName", treeNodeText);
            treeList1.FocusedNode = tln;

            OpenForm(tln, isOpenNewForm);
        }

        /// <summary>
        /// Looks up by the name OpenForm passes, type.Name, so an entry is found only when it was
        /// registered under a name equal to the type's short name.
        /// </summary>
        private XtraForm GetTheFormOpened(string formName)
        {
            if (_OpenedFormList.Contains(formName))
            {
                return (XtraForm)_OpenedFormList[formName];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Opens the node's target. Nodes with IsExe start a process; other nodes resolve a type
        /// from the node's Tag, its DLL or Type.GetType, then open it as a report, a work area in a
        /// MainConsole, or a plain form. isOpenNewForm true skips both reuse and registration in
        /// _OpenedFormList.
        /// </summary>
        private void OpenForm(TreeListNode openFormNode, bool isOpenNewForm)
        {
            try
            {
                // The cursor is reset in the finally block on every path, early returns included.
                this.Cursor = Cursors.WaitCursor;

                if (openFormNode == null) return;

                XtraForm formInst = null;
                // Missing column values are read through ConvertToString and ConvertToBoolean, so
                // plugin and external nodes without these columns still get values.
                string fullTypeName = openFormNode.GetValue("FullTypeName").ConvertToString();

                string fileName = openFormNode.GetValue("FileName").ConvertToString();
                bool isShowDialog = openFormNode.GetValue("IsShowDialog").ConvertToBoolean();
                string parameters = openFormNode.GetValue("Parameters").ConvertToString();

                //对应的请求参数
                object[] args = null;
                // Parameters is a comma-separated list passed as constructor arguments, all as
                // strings. Example: A,B gives new object[] { "A", "B" }.
                if (!string.IsNullOrWhiteSpace(parameters))
                {
                    args = parameters.Split(',').ToArray<object>();
                }

                Type type = null;

                //重新判断代码里特殊标记做后续处理
                CreateObjectInfo coi = (CreateObjectInfo)openFormNode.Tag;
                if (coi != null)
                {
                    #region 用于外接窗口（无窗口）
                    if (coi.IsExe == true)
                    {
                        // An existing ExePath is a program from OtherExeList.xml; anything else is
                        // treated as an add-in report ID.
                        if (File.Exists(coi.ExePath))
                        {
                            // With no arguments yet, the user's stored password is read, encrypted
                            // with GenericObject.EncryptEx under a fixed key, and saved on the
                            // node's CreateObjectInfo as the user ID, a space and that value, so
                            // later launches reuse it without another query.
                            if (string.IsNullOrEmpty(coi.FileName))
                            {
                                //获取登录时的密码
                                DataTable dtUserInfo = Com.Agent.Common.GetTableData("Right", "Password", "And UserNo = '" + (GlobalObject.UserID ?? "").Replace("'", "''") + "'", true);
                                if (dtUserInfo.IsHasRow())
                                {
                                    string pwd = GenericObject.EncryptEx(dtUserInfo.Rows[0]["Password"].ToString().Trim(), "<ENCRYPTION_KEY>");
                                    coi.FileName = GlobalObject.UserID + " " + pwd;
                                }
                            }


                            Process.Start(coi.ExePath, coi.FileName);
                        }
                        else
                        {
                            //out 报表
                            if (!string.IsNullOrEmpty(coi.ExePath))
                            {
                                // The relative path is resolved against the current working
                                // directory. The four quoted arguments are the user ID, two empty
                                // strings and the report ID; nothing happens if DrpReport.exe is
                                // missing.
                                string exe = ".\\DrpReport\\DrpReport.exe";
                                string param = string.Format("\"{0}\" \"\" \"\" \"{1}\"", GlobalObject.UserID, coi.ExePath);
                                if (File.Exists(exe))
                                {
                                    Process.Start(exe, param);
                                }
                            }
                        }
                        // Process launches never open a window in this form.
                        return;
                    }
                    #endregion

                    // Plugin nodes supply the type directly; fullTypeName is taken from it so the
                    // check below passes.
                    type = coi.ObjectType;
                    fullTypeName = coi.ObjectType.FullName;
                }

                // Folder nodes have no type name, so opening one does nothing.
                if (string.IsNullOrWhiteSpace(fullTypeName)) return;

                //对应的窗体类型,先从dll文件中直接反射出来，如果文件名不是空，如果反射不出来再用预定义好的业务逻辑
                if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(fullTypeName))
                {
                    // A named DLL is loaded from the startup folder and must contain the type;
                    // otherwise an error is shown and nothing opens, with no fallback to other
                    // assemblies.
                    string fullDllPathName = Application.StartupPath + "\\" + fileName;
                    if (File.Exists(fullDllPathName))
                    {
                        Assembly a = Assembly.LoadFile(fullDllPathName);
                        type = a.GetType(fullTypeName);
                    }
                    if (type == null)
                    {
                        Torvoza.Eip.BusinessCommon.ShowMessage(string.Format("找不到文件{0}，或者该文件不存在类型{1}", fullDllPathName, fullTypeName), "");
                        return;
                    }
                }
                // Without a DLL, Type.GetType with a name that is not assembly-qualified only
                // searches the calling assembly and mscorlib.
                if (type == null) type = Type.GetType(fullTypeName);
                if (type == null)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage(string.Format("找不到类型{0}", fullTypeName), "");
                    return;
                }


                //判断是否已经打开
                formInst = GetTheFormOpened(type.Name);

                //这里已经打开则不再重新显示
                if (formInst != null && isOpenNewForm == false &&
                    isShowDialog == false && !type.FullName.Equals("Torvoza.Eip.OrdersForm") &&
                    type.BaseType == typeof(AreaWorkBase))
                {
                    formInst.Activate();
                }
                else
                {
                    #region 报表类对象
                    // A report opens in the form type the report names; both constructors receive
                    // the same args.
                    if (type.BaseType == typeof(BaseReport))
                    {
                        BaseReport report = (BaseReport)Activator.CreateInstance(type, args);
                        string treeViewText = openFormNode.GetDisplayText("ModuleName");

                        FormReportBase theForm = (FormReportBase)Activator.CreateInstance(report.FormReportType, args);

                        if (theForm != null)
                        {
                            theForm.Report = report;
                            theForm.Text = treeViewText;
                            theForm.MdiParent = this;
                        }
                        else
                        {
                            Torvoza.Eip.BusinessCommon.ShowMessage(string.Format("找不到类型{0}", type), "");
                        }
                        theForm.Show();
                    }
                    #endregion
                    else if (type.BaseType == typeof(Regent.Windows.AreaWorkBase))
                    {
                        // The first constructor argument of a work area is always the hosting
                        // MainConsole. Example: Parameters X,Y gives args { mainWin, "Y" }, so the
                        // first configured parameter is replaced; with no parameters a one-slot
                        // array is created.
                        if (args == null || args.Length == 0)
                        {
                            args = new object[1];
                        }

                        //统一提供主控台容器
                        MainConsole mainWin = new MainConsole(GlobalRegent.GlobalRegentObject, this.RegentGeneric);
                        mainWin.Text = openFormNode.GetDisplayText("ModuleName");
                        args[0] = mainWin;

                        // The work area is created before it is placed in the console, then its
                        // tools are cleared and the console shown.
                        AreaWorkBase mainContent = (AreaWorkBase)Activator.CreateInstance(type, args);

                        //设置窗体
                        mainWin.OpenWork(mainContent);

                        //清空窗体工具
                        mainContent.ClearWorkToolsEx();

                        //显示窗体
                        mainWin.MdiParent = this;

                        mainWin.Show();

                        //设置焦点
                        mainWin.ActiveControl = mainContent.ActiveCtrl();

                        //登记已打开的窗体
                        if (isOpenNewForm == false)
                        {
                            // Registered under the work area's Name, which
                            // xtraTabbedMdiManager1_PageRemoved uses to remove it when its tab
                            // closes.
                            if (!_OpenedFormList.Contains(mainContent.Name))
                            {
                                _OpenedFormList.Add(mainContent.Name, mainWin);
                            }
                        }
                    }
                    else
                    {
                        XtraForm theForm = (XtraForm)Activator.CreateInstance(type, args);
                        theForm.Text = openFormNode.GetDisplayText("ModuleName");

                        // IsShowDialog opens the form modally and without an MDI parent;
                        // ShowDialog returns only after it closes.
                        if (isShowDialog == false)
                        {
                            theForm.MdiParent = this;
                            theForm.Show();
                        }
                        else
                        {
                            theForm.ShowDialog();
                        }

                        //登记已打开的窗体
                        if (isOpenNewForm == false)
                        {
                            if (!_OpenedFormList.Contains(theForm.Name))
                            {
                                _OpenedFormList.Add(theForm.Name, theForm);
                            }
                        }
                    }

                    //检查窗体打开后是否是外挂窗体
                    if (type.GetInterface("PluginManager.IPlugin") != null && GetParentFolder(type.Module.FullyQualifiedName) == "enhancement")
                    {
                        SetSelectedPageStyle();
                    }
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 获取当前请求文件的上级目录
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetParentFolder(string fileName)
        {
            // Returns the lowercase name of the file's folder. Example: C:\App\Enhancement\P.dll
            // gives directory C:\App\Enhancement and the result enhancement. A directory with no
            // separator is returned whole, because LastIndexOfAny yields -1.
            string folder = Path.GetDirectoryName(fileName);
            if (folder == null) return "";

            int pos = folder.LastIndexOfAny(new[] { '\\', '/' });
            return folder.Substring(pos + 1).ToLower();
        }


        /// <summary>
        /// 设置选择的TabPage文字的颜色
        /// </summary>
        private void SetSelectedPageStyle()
        {
            // Styles whichever tab is selected at the moment, the one just shown by OpenForm.
            xtraTabbedMdiManager1.SelectedPage.Appearance.Header.ForeColor = Color.DodgerBlue;
        }

        /// <summary>
        /// 把没有后续菜单的节点的父节点删除（转到文件目录的功能）
        /// 不这么做，会出现有父节点却没有可展开的子菜单
        /// </summary>
        /// <param name="nodes"></param>
        private static void InVisibleParentofNoChild(TreeListNodes nodes)
        {
            // Nodes whose ModuleID starts with an underscore are folders: their children are
            // processed first so the folder's visibility reflects the final state below it. Nodes
            // without an underscore ID, including appended plugin and external nodes, get the leaf
            // icons.
            TreeListNode nodItem = null;
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                nodItem = nodes[i];

                string moduleID = nodItem.GetValue("ModuleID").ConvertToString();

                if (moduleID.StartsWith("_"))
                {
                    InVisibleParentofNoChild(nodItem.Nodes);
                    //没有子节点的也要注意隐藏
                    nodItem.Visible = nodItem.IsNodeHasVisibleChildren();
                    nodItem.ImageIndex = (int)ImageEnum.ParentNormal;
                    nodItem.SelectImageIndex = (int)ImageEnum.ParentSelect;
                }
                else
                {
                    nodItem.ImageIndex = (int)ImageEnum.ChildNormal;
                    nodItem.SelectImageIndex = (int)ImageEnum.ChildSelect;
                }
            }
        }

        /// <summary>
        /// 递归获取该模块的全名
        /// ID-ParentID
        /// </summary>
        /// <param name="parentID"></param>
        /// <returns></returns>
        private string GetFullModuleName(decimal parentID)
        {
            // Walks the ParentID chain upward, returning each ancestor name preceded by a
            // backslash. Example: Sales (ID 1, ParentID 0) under a root with no row for 0 gives
            // \Sales. Recursion stops at the first ID with no row.
            DataRow[] drData = moduleManager.ModuleData.Select("ID = " + parentID.ToString());
            if (drData.Length == 0) return "";
            return string.Format("{0}\\{1}", GetFullModuleName(Convert.ToDecimal(drData[0]["ParentID"])), drData[0]["ModuleName"]);
        }

        /// <summary>
        /// 查询控件的显示风格
        /// </summary>
        private void SetQueryControl(bool isFocusSearchText)
        {
            // Setting Text here raises comboBoxEdit1_EditValueChanged, which ignores the
            // placeholder and empty text, so no search runs.
            if (!isFocusSearchText)
            {
                // On leaving, real search text is kept; only an empty box gets the placeholder.
                if (!string.IsNullOrWhiteSpace(comboBoxEdit1.Text)) return;

                comboBoxEdit1.ForeColor = Color.Gray;
                comboBoxEdit1.Text = QUERY_BACKGROUND_STRING;
            }
            else
            {
                if (comboBoxEdit1.Text == QUERY_BACKGROUND_STRING)
                    comboBoxEdit1.Text = "";
                comboBoxEdit1.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns the caption unchanged; every built-in group caption passes through it.
        /// </summary>
        private string GetCaption(string id)
        {
            return id;
        }

        /// <summary>
        /// 转义筛选表达式中LIKE的特殊字符
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            // Makes user text literal inside a LIKE pattern of a DataTable filter. Example: 50%'s
            // becomes 50[%]''s, where the bracketed % is no longer a wildcard and the doubled
            // quote stays inside the string literal.
            if (string.IsNullOrEmpty(value)) return value;

            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }


        /// <summary>
        /// 刷新模块
        /// </summary>
        private void RefreshModuleList()
        {
            // Text that is a path from the last dropdown opens that module; any other text filters
            // the active tree by name. The guide viewer is emptied first because the tree is
            // rebuilt.
            comboBoxEdit1.ClosePopup();
            string newModuleName = comboBoxEdit1.Text;
            //清空导航器
            if (_FormGuide != null) _FormGuide.ClearItems();

            if (!modules.ContainsKey(newModuleName))
            {
                if (NavBModuleList.ActiveGroup.Name.Equals("NavBStandardModule"))
                {
                    InitializeModuleList(null, newModuleName);
                    // After filtering, the topmost visible node is focused, and the tree is fully
                    // expanded only for a non-empty filter so all matches show.
                    TreeListNode node = treeList1.GetNodeByVisibleIndex(treeList1.TopVisibleNodeIndex);
                    treeList1.FocusedNode = node;
                    if (!string.IsNullOrWhiteSpace(newModuleName)) treeList1.ExpandAll();
                }
                else if (NavBModuleList.ActiveGroup.Name.Equals("NavBCommonModule"))
                {
                    InitializeModuleCommonly(null, newModuleName);
                    TreeListNode node = treeListOften.GetNodeByVisibleIndex(treeListOften.TopVisibleNodeIndex);
                    treeListOften.FocusedNode = node;
                    if (!string.IsNullOrWhiteSpace(newModuleName)) treeListOften.ExpandAll();
                }
            }
            else
            {
                TreeListNode findNode = null;
                if (NavBModuleList.ActiveGroup.Name.Equals("NavBStandardModule"))
                {
                    // The tree is rebuilt for that module ID, the node is found by ModuleID and
                    // focused, then OpenForm opens it; a null node opens nothing.
                    InitializeModuleList(modules[newModuleName], null);
                    findNode = treeList1.FindNodeByFieldValue("ModuleID", modules[newModuleName]);
                    treeList1.FocusedNode = findNode;
                }
                else if (NavBModuleList.ActiveGroup.Name.Equals("NavBCommonModule"))
                {
                    InitializeModuleCommonly(modules[newModuleName], null);
                    findNode = treeListOften.FindNodeByFieldValue("ModuleID", modules[newModuleName]);
                    treeListOften.FocusedNode = findNode;
                }
                OpenForm(findNode, false);

            }
        }

        #endregion

        /// <summary>
        /// The focused node is the one treeList1_MouseDown focused on right-click, since
        /// popupMenuAdd is only shown from there. A false result is reported as the report already
        /// being a favourite; treeListOften is not reloaded here but on the next group change.
        /// </summary>
        private void barButAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            string moduleID = treeList1.FocusedNode.GetValue("ModuleID").ConvertToString();
            string autoID = treeList1.FocusedNode.GetValue("ID").ConvertToString();
            if (!ModuleManagement.AddStandardModule(moduleID, autoID, GlobalObject.UserID))
            {
                BusinessCommon.ShowMessage("常用列表中已包含此报表!", "提示信息");
            }
        }

        /// <summary>
        /// The favourite is deleted on the server using the focused node's ModuleID and ID.
        /// </summary>
        private void barButDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            string moduleID = treeListOften.FocusedNode.GetValue("ModuleID").ConvertToString();
            string autoID = treeListOften.FocusedNode.GetValue("ID").ConvertToString();
            ModuleManagement.DeleteStandardModule(moduleID, autoID, GlobalObject.UserID);
            // The node is removed from the collection that holds it; the bound table is not reloaded.
            TreeListNode node = treeListOften.FocusedNode;
            (node.ParentNode == null ? treeListOften.Nodes : node.ParentNode.Nodes).Remove(node);
        }

        /// <summary>
        /// A right-click first focuses the node under the pointer so the menu commands act on it.
        /// Nodes with a type name get the add-to-favourites menu; folders get expand/collapse.
        /// Clicks off any node do nothing.
        /// </summary>
        private void treeList1_MouseDown(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            TreeListHitInfo hi = tl.CalcHitInfo(new Point(e.X, e.Y));
            TreeListNode tln = hi.Node;

            if (e.Button == MouseButtons.Right)
            {
                if (tln != null)
                {
                    //选中右键的节点  
                    tln.TreeList.FocusedNode = tln;
                    //弹出右键菜单
                    if (tln.GetValue("FullTypeName").ConvertToString().Trim() != "")
                        popupMenuAdd.ShowPopup(Cursor.Position);
                    else
                        popupMenu1.ShowPopup(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Reloads the favourites tree on any group switch, reusing the search text as a name
        /// filter unless it is the placeholder, a selected path or blank.
        /// </summary>
        private void NavBModuleList_ActiveGroupChanged(object sender, DevExpress.XtraNavBar.NavBarGroupEventArgs e)
        {
            string newModuleName = comboBoxEdit1.Text;
            if ((comboBoxEdit1.Text == QUERY_BACKGROUND_STRING) || comboBoxEdit1.Text.Contains('\\') || string.IsNullOrWhiteSpace(comboBoxEdit1.Text))
            {
                newModuleName = "";
            }
            InitializeModuleCommonly(null, newModuleName);
        }

        /// <summary>
        /// Only nodes with a type name offer the delete menu; right-clicking a folder only focuses
        /// it.
        /// </summary>
        private void treeListOften_MouseDown(object sender, MouseEventArgs e)
        {
            TreeList tl = sender as TreeList;
            TreeListHitInfo hi = tl.CalcHitInfo(new Point(e.X, e.Y));
            TreeListNode tln = hi.Node;

            if (e.Button == MouseButtons.Right)
            {
                if (tln != null)
                {
                    //选中右键的节点  
                    tln.TreeList.FocusedNode = tln;
                    //弹出右键菜单
                    if (tln.GetValue("FullTypeName").ConvertToString().Trim() != "")
                        popupMenuDelete.ShowPopup(Cursor.Position);
                }
            }
        }
    }
}
