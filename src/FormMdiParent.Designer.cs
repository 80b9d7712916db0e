namespace Torvoza.Report.Main
{
    partial class FormMdiParent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMdiParent));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barTool = new DevExpress.XtraBars.Bar();
            this.bbiBrowse = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReLogin = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExit = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.skinBarSubItem1 = new DevExpress.XtraBars.SkinBarSubItem();
            this.bbiExit = new DevExpress.XtraBars.BarButtonItem();
            this.barMdiChildrenListItem1 = new DevExpress.XtraBars.BarMdiChildrenListItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelGuide = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxEdit1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NavBModuleList = new DevExpress.XtraNavBar.NavBarControl();
            this.NavBStandardModule = new DevExpress.XtraNavBar.NavBarGroup();
            this.NavBStandardModuleControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem();
            this.NavBCommonModuleControlContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.treeListOften = new DevExpress.XtraTreeList.TreeList();
            this.NavBCommonModule = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem();
            this.barStaticEmpty = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonExpandAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonCollapseAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButDelete = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuAdd = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuDelete = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelGuide.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavBModuleList)).BeginInit();
            this.NavBModuleList.SuspendLayout();
            this.NavBStandardModuleControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            this.NavBCommonModuleControlContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListOften)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.xtraTabbedMdiManager1.MdiParent = this;
            this.xtraTabbedMdiManager1.PageRemoved += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.xtraTabbedMdiManager1_PageRemoved);
            // 
            // barManager1
            // 
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barTool,
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiBrowse,
            this.barButtonExit,
            this.barStaticEmpty,
            this.bbiReLogin,
            this.barButtonExpandAll,
            this.barButtonCollapseAll,
            this.bsiMenu,
            this.skinBarSubItem1,
            this.barMdiChildrenListItem1,
            this.bbiExit,
            this.barButAdd,
            this.barButDelete});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 47;
            // 
            // barTool
            // 
            this.barTool.BarName = "工具";
            this.barTool.DockCol = 0;
            this.barTool.DockRow = 1;
            this.barTool.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barTool.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiBrowse, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.bbiReLogin, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonExit, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barTool.OptionsBar.AllowQuickCustomization = false;
            this.barTool.OptionsBar.DrawDragBorder = false;
            this.barTool.OptionsBar.UseWholeRow = true;
            this.barTool.Text = "工具";
            this.barTool.Visible = false;
            // 
            // bbiBrowse
            // 
            this.bbiBrowse.Caption = "导航界面(&G)";
            this.bbiBrowse.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiBrowse.Glyph")));
            this.bbiBrowse.Id = 0;
            this.bbiBrowse.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiBrowse.LargeGlyph")));
            this.bbiBrowse.Name = "bbiBrowse";
            this.bbiBrowse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBrowse_ItemClick);
            // 
            // bbiReLogin
            // 
            this.bbiReLogin.Caption = "重新登录(&R)";
            this.bbiReLogin.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiReLogin.Glyph")));
            this.bbiReLogin.Id = 17;
            this.bbiReLogin.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiReLogin.LargeGlyph")));
            this.bbiReLogin.Name = "bbiReLogin";
            this.bbiReLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReLogin_ItemClick);
            // 
            // barButtonExit
            // 
            this.barButtonExit.Caption = "退出(&X)";
            this.barButtonExit.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonExit.Glyph")));
            this.barButtonExit.Id = 1;
            this.barButtonExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonExit.LargeGlyph")));
            this.barButtonExit.Name = "barButtonExit";
            this.barButtonExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExit_ItemClick);
            // 
            // bar1
            // 
            this.bar1.BarName = "主菜单";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barMdiChildrenListItem1)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "主菜单";
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "菜单(&M)";
            this.bsiMenu.Id = 27;
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.skinBarSubItem1, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExit, true)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "皮肤";
            this.skinBarSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("skinBarSubItem1.Glyph")));
            this.skinBarSubItem1.Id = 37;
            this.skinBarSubItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("skinBarSubItem1.LargeGlyph")));
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // bbiExit
            // 
            this.bbiExit.Caption = "退出(&X)";
            this.bbiExit.Glyph = ((System.Drawing.Image)(resources.GetObject("bbiExit.Glyph")));
            this.bbiExit.Id = 39;
            this.bbiExit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("bbiExit.LargeGlyph")));
            this.bbiExit.Name = "bbiExit";
            this.bbiExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExit_ItemClick);
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "窗口(&W)";
            this.barMdiChildrenListItem1.Id = 38;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(897, 55);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 499);
            this.barDockControlBottom.Size = new System.Drawing.Size(897, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 55);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 444);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(897, 55);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 444);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.MenuManager = this.barManager1;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelGuide});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelGuide
            // 
            this.dockPanelGuide.Controls.Add(this.dockPanel1_Container);
            this.dockPanelGuide.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelGuide.ID = new System.Guid("468863d5-e45b-4ef6-8fda-44d491f5e372");
            this.dockPanelGuide.Location = new System.Drawing.Point(0, 55);
            this.dockPanelGuide.Name = "dockPanelGuide";
            this.dockPanelGuide.Options.ShowCloseButton = false;
            this.dockPanelGuide.OriginalSize = new System.Drawing.Size(250, 441);
            this.dockPanelGuide.Size = new System.Drawing.Size(250, 444);
            this.dockPanelGuide.Text = "导航";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(242, 417);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(242, 417);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxEdit1);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(236, 20);
            this.panel1.TabIndex = 6;
            // 
            // comboBoxEdit1
            // 
            this.comboBoxEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit1.EnterMoveNextControl = true;
            this.comboBoxEdit1.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit1.MenuManager = this.barManager1;
            this.comboBoxEdit1.Name = "comboBoxEdit1";
            this.comboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.comboBoxEdit1.Size = new System.Drawing.Size(217, 20);
            this.comboBoxEdit1.TabIndex = 0;
            this.comboBoxEdit1.EditValueChanged += new System.EventHandler(this.comboBoxEdit1_EditValueChanged);
            this.comboBoxEdit1.Enter += new System.EventHandler(this.comboBoxEdit1_Enter);
            this.comboBoxEdit1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxEdit1_KeyDown);
            this.comboBoxEdit1.Leave += new System.EventHandler(this.comboBoxEdit1_Leave);
            // 
            // btnClear
            // 
            this.btnClear.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClear.Location = new System.Drawing.Point(217, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(19, 20);
            this.btnClear.TabIndex = 1;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.NavBModuleList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 385);
            this.panel2.TabIndex = 6;
            // 
            // NavBModuleList
            // 
            this.NavBModuleList.ActiveGroup = this.NavBStandardModule;
            this.NavBModuleList.Appearance.Item.Options.UseFont = true;
            this.NavBModuleList.ContentButtonHint = null;
            this.NavBModuleList.Controls.Add(this.NavBStandardModuleControlContainer);
            this.NavBModuleList.Controls.Add(this.NavBCommonModuleControlContainer);
            this.NavBModuleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NavBModuleList.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.NavBStandardModule,
            this.NavBCommonModule});
            this.NavBModuleList.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navBarItem1,
            this.navBarItem2});
            this.NavBModuleList.Location = new System.Drawing.Point(0, 0);
            this.NavBModuleList.Name = "NavBModuleList";
            this.NavBModuleList.OptionsNavPane.ExpandedWidth = 236;
            this.NavBModuleList.OptionsNavPane.ShowExpandButton = false;
            this.NavBModuleList.OptionsNavPane.ShowOverflowButton = false;
            this.NavBModuleList.OptionsNavPane.ShowOverflowPanel = false;
            this.NavBModuleList.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.NavBModuleList.Size = new System.Drawing.Size(236, 385);
            this.NavBModuleList.TabIndex = 13;
            this.NavBModuleList.Text = "NavBModuleList";
            this.NavBModuleList.ActiveGroupChanged += new DevExpress.XtraNavBar.NavBarGroupEventHandler(this.NavBModuleList_ActiveGroupChanged);
            // 
            // NavBStandardModule
            // 
            this.NavBStandardModule.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavBStandardModule.Caption = "所有报表";
            this.NavBStandardModule.ControlContainer = this.NavBStandardModuleControlContainer;
            this.NavBStandardModule.Expanded = true;
            this.NavBStandardModule.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBStandardModule.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem1)});
            this.NavBStandardModule.Name = "NavBStandardModule";
            // 
            // NavBStandardModuleControlContainer
            // 
            this.NavBStandardModuleControlContainer.Controls.Add(this.treeList1);
            this.NavBStandardModuleControlContainer.Name = "NavBStandardModuleControlContainer";
            this.NavBStandardModuleControlContainer.Size = new System.Drawing.Size(236, 287);
            this.NavBStandardModuleControlContainer.TabIndex = 1;
            // 
            // treeList1
            // 
            this.treeList1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.MenuManager = this.barManager1;
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsBehavior.EnableFiltering = true;
            this.treeList1.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.treeList1.OptionsSelection.InvertSelection = true;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.SelectImageList = this.imageList1;
            this.treeList1.Size = new System.Drawing.Size(236, 287);
            this.treeList1.TabIndex = 1;
            this.treeList1.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList1_FocusedNodeChanged);
            this.treeList1.Click += new System.EventHandler(this.treeList1_Click);
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.treeList1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeList1_KeyDown);
            this.treeList1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeList1_MouseDown);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "logo.bmp");
            this.imageList1.Images.SetKeyName(1, "App.ico");
            this.imageList1.Images.SetKeyName(2, "点2.ico");
            this.imageList1.Images.SetKeyName(3, "5.ico");
            this.imageList1.Images.SetKeyName(4, "Close.ico");
            this.imageList1.Images.SetKeyName(5, "Cross.ico");
            this.imageList1.Images.SetKeyName(6, "flag green.ico");
            this.imageList1.Images.SetKeyName(7, "Folder.ico");
            this.imageList1.Images.SetKeyName(8, "Folder-Closed.ico");
            this.imageList1.Images.SetKeyName(9, "Home.ico");
            this.imageList1.Images.SetKeyName(10, "The Internet.ico");
            this.imageList1.Images.SetKeyName(11, "无标题 (81).ico");
            this.imageList1.Images.SetKeyName(12, "logintitle.bmp");
            this.imageList1.Images.SetKeyName(13, "07.png");
            this.imageList1.Images.SetKeyName(14, "03.png");
            this.imageList1.Images.SetKeyName(15, "05.png");
            this.imageList1.Images.SetKeyName(16, "world.png");
            this.imageList1.Images.SetKeyName(17, "点.ico");
            // 
            // navBarItem1
            // 
            this.navBarItem1.Caption = "navBarItem1";
            this.navBarItem1.Name = "navBarItem1";
            // 
            // NavBCommonModuleControlContainer
            // 
            this.NavBCommonModuleControlContainer.Controls.Add(this.treeListOften);
            this.NavBCommonModuleControlContainer.Name = "NavBCommonModuleControlContainer";
            this.NavBCommonModuleControlContainer.Size = new System.Drawing.Size(236, 225);
            this.NavBCommonModuleControlContainer.TabIndex = 0;
            // 
            // treeListOften
            // 
            this.treeListOften.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeListOften.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListOften.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListOften.Location = new System.Drawing.Point(0, 0);
            this.treeListOften.MenuManager = this.barManager1;
            this.treeListOften.Name = "treeListOften";
            this.treeListOften.OptionsBehavior.Editable = false;
            this.treeListOften.OptionsBehavior.EnableFiltering = true;
            this.treeListOften.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.treeListOften.OptionsSelection.InvertSelection = true;
            this.treeListOften.OptionsView.ShowColumns = false;
            this.treeListOften.OptionsView.ShowFilterPanelMode = DevExpress.XtraTreeList.ShowFilterPanelMode.Never;
            this.treeListOften.OptionsView.ShowHorzLines = false;
            this.treeListOften.OptionsView.ShowIndicator = false;
            this.treeListOften.OptionsView.ShowVertLines = false;
            this.treeListOften.SelectImageList = this.imageList1;
            this.treeListOften.Size = new System.Drawing.Size(236, 225);
            this.treeListOften.TabIndex = 1;
            this.treeListOften.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListOften_FocusedNodeChanged);
            this.treeListOften.Click += new System.EventHandler(this.treeListOften_Click);
            this.treeListOften.DoubleClick += new System.EventHandler(this.treeListOften_DoubleClick);
            this.treeListOften.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeListOften_KeyDown);
            this.treeListOften.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeListOften_MouseDown);
            // 
            // NavBCommonModule
            // 
            this.NavBCommonModule.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NavBCommonModule.Caption = "常用报表";
            this.NavBCommonModule.ControlContainer = this.NavBCommonModuleControlContainer;
            this.NavBCommonModule.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBCommonModule.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navBarItem2)});
            this.NavBCommonModule.Name = "NavBCommonModule";
            // 
            // navBarItem2
            // 
            this.navBarItem2.Caption = "navBarItem2";
            this.navBarItem2.Name = "navBarItem2";
            // 
            // barStaticEmpty
            // 
            this.barStaticEmpty.Caption = " ";
            this.barStaticEmpty.Id = 2;
            this.barStaticEmpty.Name = "barStaticEmpty";
            this.barStaticEmpty.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barButtonExpandAll
            // 
            this.barButtonExpandAll.Caption = "展开全部";
            this.barButtonExpandAll.Id = 20;
            this.barButtonExpandAll.Name = "barButtonExpandAll";
            this.barButtonExpandAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExpandAll_ItemClick);
            // 
            // barButtonCollapseAll
            // 
            this.barButtonCollapseAll.Caption = "折叠全部";
            this.barButtonCollapseAll.Id = 21;
            this.barButtonCollapseAll.Name = "barButtonCollapseAll";
            this.barButtonCollapseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonCollapseAll_ItemClick);
            // 
            // barButAdd
            // 
            this.barButAdd.Caption = "添加到常用报表";
            this.barButAdd.Id = 88;
            this.barButAdd.Name = "barButAdd";
            this.barButAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButAdd_ItemClick);
            // 
            // barButDelete
            // 
            this.barButDelete.Caption = "删除";
            this.barButDelete.Id = 89;
            this.barButDelete.Name = "barButDelete";
            this.barButDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButDelete_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExpandAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonCollapseAll)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // popupMenuAdd
            // 
            this.popupMenuAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButAdd)});
            this.popupMenuAdd.Manager = this.barManager1;
            this.popupMenuAdd.Name = "popupMenuAdd";
            // 
            // popupMenuDelete
            // 
            this.popupMenuDelete.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButDelete)});
            this.popupMenuDelete.Manager = this.barManager1;
            this.popupMenuDelete.Name = "popupMenuDelete";
            // 
            // bar2
            // 
            this.bar2.BarName = "主菜单";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "主菜单";
            // 
            // FormMdiParent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 499);
            this.Controls.Add(this.dockPanelGuide);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormMdiParent";
            this.Text = "MyRegent";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMdiParent_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMdiParent_FormClosed);
            this.Shown += new System.EventHandler(this.FormMdiParent_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelGuide.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavBModuleList)).EndInit();
            this.NavBModuleList.ResumeLayout(false);
            this.NavBStandardModuleControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            this.NavBCommonModuleControlContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListOften)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barTool;
        private DevExpress.XtraBars.BarButtonItem bbiBrowse;
        private DevExpress.XtraBars.BarButtonItem barButtonExit;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGuide;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.TreeList treeListOften;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barStaticEmpty;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraBars.BarButtonItem bbiReLogin;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.PopupMenu popupMenuAdd;
        private DevExpress.XtraBars.PopupMenu popupMenuDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonExpandAll;
        private DevExpress.XtraBars.BarButtonItem barButtonCollapseAll;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem bsiMenu;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarMdiChildrenListItem barMdiChildrenListItem1;
        private DevExpress.XtraBars.BarButtonItem bbiExit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public DevExpress.XtraNavBar.NavBarControl NavBModuleList;
        private DevExpress.XtraNavBar.NavBarGroup NavBStandardModule;
        public DevExpress.XtraNavBar.NavBarGroup NavBCommonModule;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer NavBStandardModuleControlContainer;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer NavBCommonModuleControlContainer;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraBars.BarButtonItem barButAdd;
        private DevExpress.XtraBars.BarButtonItem barButDelete;
    }
}
