// Stand-in for the DevExpress editors, forms and appearance types (not served by any registry
// here): plain Windows Forms controls with the members this program calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        private Color _ForeColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
        }

        public Font Font { get; set; }
        public AppearanceOptions Options { get; private set; }

        public Color ForeColor
        {
            get { return _ForeColor; }
            set { _ForeColor = value; if (Changed != null) Changed(this, EventArgs.Empty); }
        }

        public event EventHandler Changed;
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, UltraFlat }

    public enum ButtonPredefines { Combo, Glyph }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, DevExpress.Utils.KeyShortcut shortcut,
            DevExpress.Utils.AppearanceObject appearance, string toolTip, object tag, object superTip, bool imageTransparency)
        {
            Kind = kind;
            Visible = visible;
        }

        public ButtonPredefines Kind { get; private set; }
        public bool Visible { get; private set; }
    }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;

    public enum ImageLocation { Default, MiddleCenter }

    public class XtraForm : Form
    {
    }

    /// <summary>
    /// A plain dialog: the message in a label and one button for each answer.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            using (XtraForm form = new XtraForm())
            {
                form.Name = "XtraMessageBox";
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.AutoSize = true;
                form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true, WrapContents = false };
                DialogResult[] answers = buttons == MessageBoxButtons.YesNo ? new[] { DialogResult.No, DialogResult.Yes } : new[] { DialogResult.OK };
                foreach (DialogResult answer in answers)
                {
                    panel.Controls.Add(new Button { Text = answer.ToString(), DialogResult = answer });
                }
                form.Controls.Add(new Label { Text = text, AutoSize = true, Padding = new Padding(16), Dock = DockStyle.Fill });
                form.Controls.Add(panel);
                return form.ShowDialog();
            }
        }
    }

    public class ComboBoxItemCollection
    {
        private readonly ComboBox _Owner;

        internal ComboBoxItemCollection(ComboBox owner)
        {
            _Owner = owner;
        }

        public void Clear()
        {
            _Owner.Items.Clear();
        }

        public void AddRange(IEnumerable items)
        {
            foreach (object item in items) _Owner.Items.Add(item);
        }
    }

    public class RepositoryItemComboBox : ISupportInitialize
    {
        internal RepositoryItemComboBox(ComboBox owner)
        {
            Buttons = new System.Collections.Generic.List<EditorButton>();
            Items = new ComboBoxItemCollection(owner);
        }

        public System.Collections.Generic.List<EditorButton> Buttons { get; private set; }
        public ComboBoxItemCollection Items { get; private set; }
        public bool AutoComplete { get; set; }

        // Nothing is deferred while the designer sets the properties.
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// A text box with a drop-down list; EditValueChanged follows every change of the text.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        // Mono's ComboBox, when its list opens or closes with no item selected, picks the first
        // item that starts with the text and puts it in the box; DevExpress's leaves the text as
        // typed. So Text reads empty while the list opens or closes and while the ComboBox's own
        // key handling runs (Enter and Escape close the list there).
        private bool _HideTextFromList;

        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
            // Runs after the ComboBox's own key handling and before the program's handlers.
            KeyDown += (sender, e) => _HideTextFromList = false;
        }

        public override string Text
        {
            get { return _HideTextFromList ? "" : base.Text; }
            set { base.Text = value; }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            _HideTextFromList = true;
            base.OnKeyDown(e);
        }

        public RepositoryItemComboBox Properties { get; private set; }
        public object MenuManager { get; set; }
        public bool EnterMoveNextControl { get; set; }

        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (EditValueChanged != null) EditValueChanged(this, e);
        }

        public void ShowPopup()
        {
            if (Items.Count > 0) SetDroppedDown(true);
        }

        public void ClosePopup()
        {
            SetDroppedDown(false);
        }

        private void SetDroppedDown(bool value)
        {
            _HideTextFromList = true;
            try { DroppedDown = value; }
            finally { _HideTextFromList = false; }
        }
    }

    public class SimpleButton : Button
    {
        public BorderStyles ButtonStyle
        {
            get { return FlatStyle == FlatStyle.Flat ? BorderStyles.UltraFlat : BorderStyles.Default; }
            set { FlatStyle = value == BorderStyles.UltraFlat ? FlatStyle.Flat : FlatStyle.Standard; }
        }

        public ImageLocation ImageLocation { get; set; }
    }
}
