// Stand-in for DevExpress XtraNavBar, XtraTabbedMdi, LookAndFeel, Skins and XtraSplashScreen
// (not served by any registry here), built on Windows Forms. No skins are drawn: a skin is a name.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }

    public enum NavBarViewKind { Default, NavigationPane }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group)
        {
            Group = group;
        }

        public NavBarGroup Group { get; private set; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; }
        public string Name { get; set; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item)
        {
            Item = item;
        }

        public NavBarItem Item { get; private set; }
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup
    {
        public NavBarGroup()
        {
            ItemLinks = new List<NavBarItemLink>();
            Appearance = new AppearanceObject();
        }

        public string Name { get; set; }
        public string Caption { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public bool Expanded { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public List<NavBarItemLink> ItemLinks { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public class NavBarAppearances
    {
        public NavBarAppearances()
        {
            Item = new AppearanceObject();
        }

        public AppearanceObject Item { get; private set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; }
        public bool ShowOverflowButton { get; set; }
        public bool ShowOverflowPanel { get; set; }
    }

    /// <summary>
    /// A navigation pane: one button a group at the bottom, the active group's container above.
    /// </summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        private NavBarGroup _ActiveGroup;
        private bool _Initializing;

        public NavBarControl()
        {
            Groups = new List<NavBarGroup>();
            Items = new List<NavBarItem>();
            Appearance = new NavBarAppearances();
            OptionsNavPane = new NavPaneOptions();
        }

        public List<NavBarGroup> Groups { get; private set; }
        public List<NavBarItem> Items { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public string ContentButtonHint { get; set; }
        public NavPaneOptions OptionsNavPane { get; private set; }
        public NavBarViewKind PaintStyleKind { get; set; }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroup ActiveGroup
        {
            get { return _ActiveGroup; }
            set
            {
                if (_ActiveGroup == value) return;
                _ActiveGroup = value;
                foreach (NavBarGroup group in Groups)
                {
                    if (group.ControlContainer != null) group.ControlContainer.Visible = group == value;
                }
                if (!_Initializing && ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
            }
        }

        public void BeginInit()
        {
            _Initializing = true;
        }

        public void EndInit()
        {
            // Each group gets only a button and its control container. ItemLinks and the nav-pane
            // options are never shown, unlike DevExpress, which lists a group's links as items.
            for (int i = Groups.Count - 1; i >= 0; i--)
            {
                NavBarGroup group = Groups[i];
                Button button = new Button { Text = group.Caption, Dock = DockStyle.Bottom, Height = 28 };
                if (group.Appearance.Font != null) button.Font = group.Appearance.Font;
                button.Click += (sender, e) => ActiveGroup = group;
                Controls.Add(button);
                if (group.ControlContainer != null)
                {
                    group.ControlContainer.Dock = DockStyle.Fill;
                    group.ControlContainer.Visible = group == _ActiveGroup;
                    group.ControlContainer.BringToFront();
                }
            }
            _Initializing = false;
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageAndTabControlHeader }
}

namespace DevExpress.XtraTabbedMdi
{
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page)
        {
            Page = page;
        }

        public XtraMdiTabPage Page { get; private set; }
    }

    public class PageAppearance
    {
        public PageAppearance()
        {
            Header = new AppearanceObject();
        }

        public AppearanceObject Header { get; private set; }
    }

    public class XtraMdiTabPage
    {
        internal XtraMdiTabPage(Form mdiChild)
        {
            MdiChild = mdiChild;
            Appearance = new PageAppearance();
            Button = new ToolStripButton(mdiChild.Text, null, (sender, e) => mdiChild.Activate());
            // Only ForeColor reaches the button. A Font set on the header raises no Changed event
            // and is ignored, whereas DevExpress applies it to the tab header.
            Appearance.Header.Changed += (sender, e) => Button.ForeColor = Appearance.Header.ForeColor;
            mdiChild.TextChanged += (sender, e) => Button.Text = mdiChild.Text;
        }

        public Form MdiChild { get; private set; }
        public PageAppearance Appearance { get; private set; }
        internal ToolStripButton Button { get; private set; }
    }

    /// <summary>
    /// Keeps a page, shown as a button in a strip above the MDI area, for each MDI child, and
    /// raises PageRemoved when the child closes.
    /// </summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private readonly List<XtraMdiTabPage> _Pages = new List<XtraMdiTabPage>();
        private readonly ToolStrip _Strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
        private Form _MdiParent;

        public XtraTabbedMdiManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Ignored in this stub: the page buttons never get a close button, whatever mode is set.
        /// </summary>
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }

        public event MdiTabPageEventHandler PageRemoved;

        public Form MdiParent
        {
            get { return _MdiParent; }
            set
            {
                _MdiParent = value;
                value.MdiChildActivate += (sender, e) => { if (SelectedPage != null) SelectedPage.Button.Checked = true; };
            }
        }

        /// <summary>
        /// The page of the active MDI child, made when the child is first seen.
        /// </summary>
        public XtraMdiTabPage SelectedPage
        {
            get
            {
                Form child = _MdiParent.ActiveMdiChild;
                if (child == null) return null;
                XtraMdiTabPage page = _Pages.Find(p => p.MdiChild == child);
                if (page == null)
                {
                    page = new XtraMdiTabPage(child);
                    _Pages.Add(page);
                    _Strip.Items.Add(page.Button);
                    child.FormClosed += (sender, e) =>
                    {
                        _Pages.Remove(page);
                        _Strip.Items.Remove(page.Button);
                        if (PageRemoved != null) PageRemoved(this, new MdiTabPageEventArgs(page));
                    };
                }
                foreach (XtraMdiTabPage other in _Pages) other.Button.Checked = other == page;
                return page;
            }
        }

        // The strip is put on the form once the designer has added the form's controls.
        public void BeginInit() { }

        public void EndInit()
        {
            _MdiParent.Controls.Add(_Strip);
            _Strip.BringToFront();
            foreach (Control control in _MdiParent.Controls)
            {
                if (control is MdiClient) { control.BringToFront(); break; }
            }
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// This list is fixed. DevExpress enumerates the skins registered at run time, so the names
        /// it offers can differ.
        /// </summary>
        public static readonly string[] SkinNames = { "DevExpress Style", "Office 2007 Blue", "Office 2010 Blue", "Office 2013", "Black", "Blue", "Caramel" };
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static readonly UserLookAndFeel Default = new UserLookAndFeel();

        private string _SkinName = "DevExpress Style";

        public string SkinName
        {
            get { return _SkinName; }
            set
            {
                if (_SkinName == value) return;
                _SkinName = value;
                if (StyleChanged != null) StyleChanged(this, EventArgs.Empty);
            }
        }

        public event EventHandler StyleChanged;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container)
        {
            container.Add(this);
        }

        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly Label _Caption = new Label { Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _Description = new Label { Dock = DockStyle.Fill };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(260, 64);
            Padding = new Padding(12);
            Controls.Add(_Description);
            Controls.Add(_Caption);
        }

        public virtual void SetCaption(string caption)
        {
            _Caption.Text = caption;
            Refresh();
        }

        public virtual void SetDescription(string description)
        {
            _Description.Text = description;
            Refresh();
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>
    /// Shows one wait form at a time, on the calling thread.
    /// </summary>
    public class SplashScreenManager
    {
        private WaitForm _Form;

        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut)
        {
            Default = new SplashScreenManager { _Form = (WaitForm)Activator.CreateInstance(formType) };
            Default._Form.Show();
        }

        public static void CloseForm(bool throwException, int closingDelay, Form parentForm)
        {
            // With no wait form open, Default is null and this throws whatever throwException
            // says. DevExpress throws only when throwException is true, and it honours
            // closingDelay, which is ignored here.
            Default._Form.Close();
            Default = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            _Form.SetCaption(caption);
        }

        public void SetWaitFormDescription(string description)
        {
            _Form.SetDescription(description);
        }
    }
}
