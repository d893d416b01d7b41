// Stands in for the DevExpress WinForms suite (DevExpress.XtraEditors and its Repository, Controls,
// Mask, DXErrorProvider, ButtonPanel and ButtonsPanelControl namespaces): plain editors built on
// System.Windows.Forms, holding the values and settings the program gives them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { TopCenter, MiddleCenter }

    // An editor the grid and the ribbon can place in a cell or on a bar.
    internal interface IEditor
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }

    public class XtraForm : Form
    {
    }

    public class BaseStyleControl : Control
    {
        public AppearanceObject Appearance { get; protected set; }
    }

    public class SimpleButton : Button
    {
        private ImageLocation imageLocation = ImageLocation.MiddleCenter;

        public SimpleButton() { Appearance = new ControlAppearance(this); }

        public ControlAppearance Appearance { get; }

        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }

        /// <summary>
        /// The real SimpleButton derives from BaseStyleControl, so a cast gives the same button;
        /// here each cast makes a new object that only shares this button's Appearance.
        /// </summary>
        public static explicit operator BaseStyleControl(SimpleButton button) => new ButtonStyle(button);

        // What the designer reaches through a cast to BaseStyleControl: the button's appearance.
        private sealed class ButtonStyle : BaseStyleControl
        {
            internal ButtonStyle(SimpleButton button) { Appearance = button.Appearance; }
        }
    }

    // Appearance of a control: a font set here is the control's font.
    public class ControlAppearance : AppearanceObject
    {
        private readonly Control control;

        internal ControlAppearance(Control control) { this.control = control; }

        /// <summary>
        /// Only the font reaches the control; colors and Options flags set on this appearance are
        /// kept but never applied, whereas the real controls paint with them when the matching Use
        /// flag is on.
        /// </summary>
        public override Font Font
        {
            get { return control.Font; }
            set { control.Font = value; }
        }
    }

    public class StyleController : Component, ISupportInitialize
    {
        public StyleController(IContainer container) { container.Add(this); }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LabelControl : Label
    {
        public LabelControl() { Appearance = new ControlAppearance(this); AutoSize = true; }

        public ControlAppearance Appearance { get; }

        public StyleController StyleController
        {
            get { return styleController; }
            set
            {
                styleController = value;
                // Only a centered horizontal alignment is taken from the controller, and only when
                // it is assigned; the real StyleController lends its whole appearance, fonts and
                // colors included, and its later changes reach the control too.
                if (value?.Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = ContentAlignment.MiddleCenter;
            }
        }

        private StyleController styleController;
    }

    public class TextEdit : TextBox, IEditor
    {
        private object editValue = "";
        private bool setting;
        private StyleController styleController;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }

        internal TextEdit(RepositoryItemTextEdit properties) { Properties = properties; }

        public RepositoryItemTextEdit Properties { get; }

        public StyleController StyleController
        {
            get { return styleController; }
            set
            {
                styleController = value;
                // As with the label, only a centered alignment is taken over, once, at assignment.
                if (value?.Appearance.TextOptions.HAlignment == HorzAlignment.Center) TextAlign = HorizontalAlignment.Center;
            }
        }

        public event EventHandler EditValueChanged;

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                editValue = value;
                setting = true;
                try { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
                finally { setting = false; }
                OnEditValueChanged();
            }
        }

        protected void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            decimal number;
            // The mask only decides whether the text is read as a decimal; any key is still
            // accepted and EditMask is ignored, while the real mask keeps text that does not fit
            // from being typed.
            editValue = Properties.Mask.MaskType == MaskType.Numeric && decimal.TryParse(Text, NumberStyles.Number, CultureInfo.CurrentCulture, out number) ? (object)number : Text;
            OnEditValueChanged();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Properties.RaiseKeyDown(this, e);
        }
    }

    public class ButtonEdit : TextEdit
    {
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }

        internal ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
        {
            properties.Buttons.Changed = ShowButtons;
            ShowButtons();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;

        // As the real editor, a button edit that was given no button has one ellipsis button.
        protected override void OnCreateControl()
        {
            if (Properties.Buttons.Count == 0 && !(this is SearchControl)) Properties.Buttons.Add(new EditorButton());
            base.OnCreateControl();
        }

        // Each editor button is a small button at the right end of the text box.
        private void ShowButtons()
        {
            foreach (var b in Controls.OfType<Button>().ToList()) { Controls.Remove(b); b.Dispose(); }
            foreach (var editorButton in Properties.Buttons)
            {
                var button = new Button { Dock = DockStyle.Right, Width = 20, Text = editorButton.Kind == ButtonPredefines.Combo ? "▾" : "…", Cursor = Cursors.Default };
                var pressed = editorButton;
                button.Click += (s, e) => PerformClick(pressed);
                Controls.Add(button);
            }
        }

        internal virtual void PerformClick(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    public class ColorPickEdit : ButtonEdit
    {
        private Color color = Color.Empty;

        public Color Color
        {
            get { return color; }
            set { EditValue = value; }
        }

        public override object EditValue
        {
            get { return color; }
            set
            {
                color = value is Color ? (Color)value : Color.Empty;
                base.EditValue = color.IsEmpty ? "" : color.IsNamedColor ? color.Name : "#" + color.ToArgb().ToString("X8");
            }
        }

        internal override void PerformClick(EditorButton button)
        {
            using (var dialog = new ColorDialog { Color = color })
                if (dialog.ShowDialog(this) == DialogResult.OK) Color = dialog.Color;
            base.PerformClick(button);
        }
    }

    public class SearchControl : ButtonEdit
    {
        internal SearchControl(RepositoryItemSearchControl properties) : base(properties) { }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; }
    }

    public class ComboBoxEdit : ComboBox, IEditor
    {
        internal ComboBoxEdit(RepositoryItemComboBox properties)
        {
            Properties = properties;
            // Only picking an item is possible here, while the real combo box lets the user type
            // text by default; the items are also copied once, so ones added to Properties.Items
            // later never appear.
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange(properties.Items.ToArray());
        }

        public RepositoryItemComboBox Properties { get; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedItem; }
            set { SelectedItem = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            Properties.RaiseSelectedIndexChanged(this, e);
            EditValueChanged?.Invoke(this, e);
        }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties = new RepositoryItemCheckEdit(this); }

        public RepositoryItemCheckEdit Properties { get; }

        public object EditValue
        {
            get { return Checked; }
            // Any value but a boxed true unchecks the box, null included; the real CheckEdit maps
            // values through Properties.ValueChecked and ValueUnchecked and can show null as the
            // grayed state when graying is allowed.
            set { Checked = value is bool && (bool)value; }
        }
    }

    // The items are radio buttons; the chosen one gives both SelectedIndex and EditValue (its value).
    public class RadioGroup : Panel, IEditor
    {
        private object editValue;
        private int selectedIndex = -1;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }

        internal RadioGroup(RepositoryItemRadioGroup properties)
        {
            Properties = properties;
            properties.Items.Changed = ShowItems;
            ShowItems();
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        public object EditValue
        {
            get { return editValue; }
            set { Select(Properties.Items.FindIndex(i => Equals(i.Value, value)), value); }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set { Select(value, value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null); }
        }

        private void Select(int index, object value)
        {
            bool valueChanged = !Equals(editValue, value), indexChanged = index != selectedIndex;
            editValue = value;
            selectedIndex = index;
            foreach (var b in Controls.OfType<RadioButton>()) b.Checked = (int)b.Tag == index;
            if (valueChanged)
            {
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                Properties.RaiseEditValueChanged(this);
            }
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        // The items lie in as many columns as the settings ask for (all side by side by default).
        private void ShowItems()
        {
            foreach (var b in Controls.OfType<RadioButton>().ToList()) { Controls.Remove(b); b.Dispose(); }
            var items = Properties.Items;
            if (selectedIndex < 0) selectedIndex = items.FindIndex(i => Equals(i.Value, editValue));
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            int rows = Math.Max(1, (items.Count + columns - 1) / columns);
            for (int i = 0; i < items.Count; i++)
            {
                var button = new RadioButton { Text = items[i].Description, Tag = i, AutoCheck = false, Checked = i == selectedIndex };
                button.SetBounds(i % columns * Width / columns, i / columns * Height / rows, Width / columns, Height / rows);
                button.Click += (s, e) => SelectedIndex = (int)((RadioButton)s).Tag;
                Controls.Add(button);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (Properties != null) ShowItems();
        }
    }

    public class PictureEdit : PictureBox
    {
        public PictureEdit() { SizeMode = PictureBoxSizeMode.Zoom; }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        private bool showCaption = true;
        private string caption;

        public GroupControl()
        {
            CustomHeaderButtons = new HeaderButtons(this);
        }

        public HeaderButtons CustomHeaderButtons { get; }

        public event BaseButtonEventHandler CustomButtonClick;

        public bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; base.Text = value ? caption : ""; }
        }

        public override string Text
        {
            get { return caption ?? ""; }
            set { caption = value; base.Text = showCaption ? value : ""; }
        }

        // The header buttons are small buttons along the group's top edge, right to left.
        internal void ShowButtons()
        {
            foreach (var b in Controls.OfType<Button>().Where(b => b.Tag is GroupBoxButton).ToList()) { Controls.Remove(b); b.Dispose(); }
            int right = Width - 4;
            foreach (GroupBoxButton headerButton in CustomHeaderButtons)
            {
                // Only the caption is shown; the header button's Image is never drawn, unlike the
                // real group box buttons.
                var button = new Button { Text = headerButton.Caption, Tag = headerButton, AutoSize = true, Height = 18, Anchor = AnchorStyles.Top | AnchorStyles.Right };
                button.Width = TextRenderer.MeasureText(headerButton.Caption ?? "", button.Font).Width + 10;
                right -= button.Width;
                button.Location = new Point(right, 0);
                button.Click += (s, e) => CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(headerButton));
                Controls.Add(button);
                button.BringToFront();
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class HeaderButtons : List<IBaseButton>
        {
            private readonly GroupControl group;

            internal HeaderButtons(GroupControl group) { this.group = group; }

            /// <summary>
            /// Only AddRange redraws the header; a button put in with Add or Insert is held in the
            /// list but not shown until the next AddRange.
            /// </summary>
            public new void AddRange(IEnumerable<IBaseButton> buttons)
            {
                base.AddRange(buttons);
                group.ShowButtons();
            }
        }
    }

    public class PanelControl : Panel
    {
    }

    // The splitter position is kept until the control is large enough to take it.
    public class SplitContainerControl : SplitContainer
    {
        private int position = -1;

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { position = value; ApplyPosition(); }
        }

        private void ApplyPosition()
        {
            int length = Orientation == Orientation.Vertical ? Width : Height;
            if (position < Panel1MinSize || position > length - Panel2MinSize - SplitterWidth) return;
            SplitterDistance = position;
            position = -1;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (position >= 0) ApplyPosition();
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Kinds that do not override CreateEditor, such as the check, picture and progress bar items,
    /// get a plain TextEdit in a cell or on a bar here, unlike the real editors, which show a check
    /// box, a picture or a bar.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;

        public event KeyEventHandler KeyDown;

        internal void RaiseKeyDown(object editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);

        // The editor that shows a value of this kind in a grid cell or on a bar.
        internal virtual Control CreateEditor() => new TextEdit();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();

        internal override Control CreateEditor() => new TextEdit();
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object editor, ButtonPressedEventArgs e) => ButtonClick?.Invoke(editor, e);

        internal override Control CreateEditor()
        {
            if (Buttons.Count == 0) Buttons.Add(new EditorButton());
            return new ButtonEdit(this);
        }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        internal override Control CreateEditor() => new SearchControl(this);
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        public List<object> Items { get; } = new List<object>();

        public event EventHandler SelectedIndexChanged;

        internal void RaiseSelectedIndexChanged(object editor, EventArgs e) => SelectedIndexChanged?.Invoke(editor, e);

        internal override Control CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public int Columns { get; set; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public event EventHandler EditValueChanged;

        internal void RaiseEditValueChanged(object editor) => EditValueChanged?.Invoke(editor, EventArgs.Empty);

        internal override Control CreateEditor() => new RadioGroup(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private readonly CheckEdit editor;

        internal RepositoryItemCheckEdit(CheckEdit editor) { this.editor = editor; }

        public string Caption
        {
            get { return editor.Text; }
            set { editor.Text = value; }
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class ClearButton : EditorButton
    {
    }

    public class SearchButton : EditorButton
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo }

    public enum ExceptionMode { DisplayError, Ignore, NoAction }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }

        public EditorButton(ButtonPredefines kind) { Kind = kind; }

        internal ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        internal Action Changed;

        public new void AddRange(IEnumerable<EditorButton> buttons)
        {
            base.AddRange(buttons);
            Changed?.Invoke();
        }

        public new void Add(EditorButton button)
        {
            base.Add(button);
            Changed?.Invoke();
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        internal string Description { get; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
        internal Action Changed;

        public new void AddRange(IEnumerable<RadioGroupItem> items)
        {
            base.AddRange(items);
            Changed?.Invoke();
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }

        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
    }

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public ExceptionMode ExceptionMode { get; set; }
    }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class DXErrorProvider : ErrorProvider
    {
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton(string caption, Image image)
        {
            Caption = caption;
            Image = image;
        }

        public string Caption { get; set; }
        public Image Image { get; set; }
    }
}
