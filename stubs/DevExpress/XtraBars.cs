// Stand-in for DevExpress XtraBars and its docking (not served by any registry here): the main
// menu bar becomes a MenuStrip, a popup menu a ContextMenuStrip and a dock panel a docked Panel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom }

    public enum BarLinkUserDefines { None, PaintStyle }

    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarItem
    {
        public string Caption { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>
        /// The menu entry that stands for this item; clicking it raises ItemClick.
        /// </summary>
        internal virtual ToolStripMenuItem CreateMenuItem(BarManager manager)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            menuItem.Click += (sender, e) => { if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this)); };
            return menuItem;
        }

        internal static void AddLinks(ToolStripItemCollection target, List<LinkPersistInfo> links, BarManager manager)
        {
            target.Clear();
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateMenuItem(manager));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo = new List<LinkPersistInfo>();
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }

        internal override ToolStripMenuItem CreateMenuItem(BarManager manager)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            AddLinks(menuItem.DropDownItems, LinksPersistInfo, manager);
            return menuItem;
        }
    }

    /// <summary>
    /// Lists the skins; picking one makes it the default look and feel's skin.
    /// </summary>
    public class SkinBarSubItem : BarSubItem
    {
        internal override ToolStripMenuItem CreateMenuItem(BarManager manager)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            foreach (string skinName in DevExpress.Skins.SkinManager.SkinNames)
            {
                string name = skinName;
                menuItem.DropDownItems.Add(name, null, (sender, e) => DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = name);
            }
            menuItem.DropDownOpening += (sender, e) =>
            {
                foreach (ToolStripMenuItem item in menuItem.DropDownItems)
                    item.Checked = item.Text == DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName;
            };
            return menuItem;
        }
    }

    /// <summary>
    /// Lists the MDI children of the manager's form; picking one activates it.
    /// </summary>
    public class BarMdiChildrenListItem : BarItem
    {
        internal override ToolStripMenuItem CreateMenuItem(BarManager manager)
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(Caption, Glyph);
            menuItem.DropDownItems.Add(new ToolStripMenuItem { Enabled = false });
            menuItem.DropDownOpening += (sender, e) =>
            {
                menuItem.DropDownItems.Clear();
                Form parent = (Form)manager.Form;
                foreach (Form child in parent.MdiChildren)
                {
                    Form window = child;
                    ToolStripMenuItem item = new ToolStripMenuItem(window.Text, null, (s, a) => window.Activate());
                    item.Checked = window == parent.ActiveMdiChild;
                    menuItem.DropDownItems.Add(item);
                }
                if (menuItem.DropDownItems.Count == 0) menuItem.DropDownItems.Add(new ToolStripMenuItem { Enabled = false });
            };
            return menuItem;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false)
        {
        }

        /// <summary>
        /// The key tip, visibility, width, glyph and paint style are ignored in this stub, so a
        /// link marked not visible still shows; DevExpress applies them to the link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string keyTip, bool beginGroup, bool visible,
            bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle) : this(item, beginGroup)
        {
        }

        public BarItem Item { get; private set; }
        public bool BeginGroup { get; private set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public Bar()
        {
            LinksPersistInfo = new List<LinkPersistInfo>();
            OptionsBar = new BarOptions();
            Visible = true;
        }

        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        public string Text { get; set; }
        public bool Visible { get; set; }
    }

    public class BarDockControl : Panel
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
            Bars = new List<Bar>();
            DockControls = new List<BarDockControl>();
            Items = new List<BarItem>();
        }

        public List<Bar> Bars { get; private set; }
        public List<BarDockControl> DockControls { get; private set; }
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public object Images { get; set; }
        public List<BarItem> Items { get; private set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }

        // The menu is built once the designer has set everything, in EndInit.
        public void BeginInit() { }

        /// <summary>
        /// Puts the main menu, built from its bar's links, in the top dock control.
        /// </summary>
        public void EndInit()
        {
            // Only the main menu bar is built here. Other entries in Bars, and their dock row and
            // column, are never shown, unlike DevExpress, which displays every bar.
            if (MainMenu == null) return;
            MenuStrip menu = new MenuStrip { Dock = DockStyle.Fill };
            BarItem.AddLinks(menu.Items, MainMenu.LinksPersistInfo, this);
            BarDockControl top = DockControls.Find(d => d.Dock == DockStyle.Top);
            top.Controls.Add(menu);
            top.Height = menu.PreferredSize.Height;
        }
    }

    /// <summary>
    /// A context menu made from its links each time it is shown.
    /// </summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container) : base(container)
        {
            LinksPersistInfo = new List<LinkPersistInfo>();
        }

        public List<LinkPersistInfo> LinksPersistInfo { get; private set; }
        public BarManager Manager { get; set; }

        public void ShowPopup(Point point)
        {
            BarItem.AddLinks(Items, LinksPersistInfo, Manager);
            Show(point);
        }

        // The items are made when the menu is shown.
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager(IContainer container)
        {
            container.Add(this);
            RootPanels = new List<DockPanel>();
            TopZIndexControls = new List<string>();
        }

        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public List<DockPanel> RootPanels { get; private set; }
        public List<string> TopZIndexControls { get; private set; }

        // The form docks its panels itself.
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class DockPanelOptions
    {
        /// <summary>
        /// Ignored in this stub: a panel never gets a close button, whereas DevExpress draws one
        /// when this is true.
        /// </summary>
        public bool ShowCloseButton { get; set; }
    }

    public class ControlContainer : Panel
    {
    }

    public class DockPanel : Panel
    {
        private DockVisibility _Visibility = DockVisibility.Visible;

        public DockPanel()
        {
            Options = new DockPanelOptions();
        }

        /// <summary>
        /// The enum values line up with DockStyle, so Float becomes DockStyle.None and the panel
        /// stays inside its parent. DevExpress instead moves a floating panel into a window of its
        /// own.
        /// </summary>
        public new DockingStyle Dock
        {
            get { return (DockingStyle)base.Dock; }
            set { base.Dock = (DockStyle)value; }
        }

        public Guid ID { get; set; }
        public DockPanelOptions Options { get; private set; }
        public Size OriginalSize { get; set; }

        public DockVisibility Visibility
        {
            get { return _Visibility; }
            // AutoHide leaves the panel fully shown in this stub; DevExpress collapses it to a tab
            // on its edge.
            set { _Visibility = value; Visible = value != DockVisibility.Hidden; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Dock = DockStyle.Fill;
        }
    }
}
