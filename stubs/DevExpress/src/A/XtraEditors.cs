// Stand-in for DevExpress (not served by any registry): DevExpress.XtraEditors, only the members this program calls.
// Each control is built on the matching Windows Forms control, holds its values and raises its events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController { AppearanceObject Appearance { get; } }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight, LeftText }
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ShowNullValuePromptOptions { Default = 0, EditorFocused = 1, EditorReadOnly = 2, EmptyValue = 4, NullValue = 8, ShowAlways = 16, FocusIn = 32, AllowBlankText = 64, EditorIsEmpty = 128, EditorIsNull = 256, ShowCaption = 512, ShowOutsideEditor = 1024 }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum RadioGroupItemsLayout { Default, Column, Flow }

    /// <summary>Base of the stand-in controls: a plain Windows Forms control with the look-and-feel and tool-tip values.</summary>
    public class BaseControl : Control, ISupportInitialize
    {
        public BaseControl() { SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true); }
        /// <summary>
        /// Held only: the controller's Appearance is never applied to the control. DevExpress takes
        /// the look of a control from its style controller.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// ToolTip, SuperTip and the tool-tip HTML switch are only held, so no tool tip appears on
        /// hover. DevExpress shows them through its tool-tip controller.
        /// </summary>
        public string ToolTip { get; set; } = "";
        public SuperToolTip SuperTip { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool AllowTouchScroll { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class BaseStyleControl : BaseControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        protected virtual ViewInfo.BaseStyleControlViewInfo CreateViewInfo() => new ViewInfo.BaseStyleControlViewInfo(this);
    }

    /// <summary>Base of the editors: holds EditValue and raises EditValueChanging / EditValueChanged.</summary>
    public class BaseEdit : BaseControl
    {
        object fEditValue;
        readonly RepositoryItem fProperties;
        protected Control fInner;
        protected bool fUpdating;

        public BaseEdit()
        {
            fProperties = CreateRepositoryItem();
            fProperties.OwnerEdit = this;
            Size = new Size(100, 20);
        }
        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();
        public RepositoryItem Properties => fProperties;

        /// <summary>Puts a Windows Forms control into this editor and passes its key, mouse and focus events on.</summary>
        protected void SetInner(Control inner)
        {
            fInner = inner;
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.Enter += (s, e) => OnEnter(e);
            inner.Leave += (s, e) => OnLeave(e);
            inner.Validating += (s, e) => OnValidating(e);
            Controls.Add(inner);
        }

        public virtual object EditValue
        {
            get => fEditValue;
            set
            {
                if (Equals(fEditValue, value)) return;
                var args = new ChangingEventArgs(fEditValue, value);
                Properties.RaiseEditValueChanging(this, args);
                if (args.Cancel) { UpdateInner(); return; }
                fEditValue = args.NewValue;
                UpdateInner();
                OnEditValueChanged();
            }
        }
        protected virtual void OnEditValueChanged() => Properties.RaiseEditValueChanged(this, EventArgs.Empty);

        /// <summary>Shows the current value in the inner control.</summary>
        protected virtual void UpdateInner() { }
        protected internal virtual void OnPropertiesChanged() { if (fInner != null) fInner.Enabled = !Properties.ReadOnly || this is TextEdit; }

        public event EventHandler EditValueChanged { add => Properties.EditValueChanged += value; remove => Properties.EditValueChanged -= value; }
        public event ChangingEventHandler EditValueChanging { add => Properties.EditValueChanging += value; remove => Properties.EditValueChanging -= value; }
        public string ErrorText { get; set; } = "";
        public ImageOptions ErrorImageOptions { get; } = new ImageOptions();
        /// <summary>True while the user edits the value (the editor holds the focus).</summary>
        public bool IsEditorActive => ContainsFocus;
        public virtual void Reset() => EditValue = null;
        public override string Text { get => EditValue?.ToString() ?? ""; set => EditValue = value; }
    }

    /// <summary>A text box editor.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            var box = CreateBox();
            box.TextChanged += (s, e) => { if (!fUpdating) OnBoxTextChanged(box.Text); };
            SetInner(box);
        }
        protected virtual TextBox CreateBox() => new TextBoxMaskBox();
        protected TextBox Box => (TextBox)fInner;
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>Text typed by the user becomes the edit value.</summary>
        protected virtual void OnBoxTextChanged(string text) => EditValue = text;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); OnTextChanged(EventArgs.Empty); }
        protected override void UpdateInner()
        {
            if (fInner == null) return;
            fUpdating = true;
            try { fInner.Text = FormatValue(EditValue); } finally { fUpdating = false; }
        }
        protected virtual string FormatValue(object value)
        {
            var f = Properties.DisplayFormat;
            if (value is IFormattable fv && !string.IsNullOrEmpty(f.FormatString)) return fv.ToString(f.FormatString, null);
            return value?.ToString() ?? "";
        }
        protected internal override void OnPropertiesChanged()
        {
            if (fInner is TextBox box)
            {
                box.ReadOnly = Properties.ReadOnly;
                // A MaxLength of 0 gives the text box its own default limit of 32767 characters.
                // In DevExpress a MaxLength of 0 means no limit.
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                if (Properties.PasswordChar != '\0') box.PasswordChar = Properties.PasswordChar;
                box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                box.CharacterCasing = Properties.CharacterCasing;
            }
        }
        public override string Text { get => fInner?.Text ?? ""; set => EditValue = value; }
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public void ScrollToCaret() => Box?.ScrollToCaret();
    }

    /// <summary>The text box inside a text editor.</summary>
    public class TextBoxMaskBox : TextBox { }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        protected override TextBox CreateBox() => new TextBoxMaskBox { Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        public string[] Lines { get => Box.Lines; set => EditValue = string.Join(Environment.NewLine, value); }
        /// <summary>Mono gives the text box a one-line height when its handle is made: it fills the editor again.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
    }

    /// <summary>A text editor with buttons beside the text; a button click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel fButtonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
        public ButtonEdit()
        {
            Controls.Add(fButtonPanel);
            Properties.Buttons.Changed += (s, e) => UpdateButtons();
            UpdateButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        /// <summary>TextEditStyle other than Standard leaves the text to the buttons.</summary>
        protected internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (fInner is TextBox box) { box.ReadOnly |= Properties.TextEditStyle != TextEditStyles.Standard; box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor; }
        }

        protected void UpdateButtons()
        {
            fButtonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons) if (b.Visible) AddButtons(b);
        }
        /// <summary>Shows the editor button as Windows Forms button(s) beside the text.</summary>
        protected virtual void AddButtons(EditorButton b) => AddButton(b, b.Caption.Length > 0 ? b.Caption : ButtonText(b.Kind));
        protected Button AddButton(EditorButton b, string text)
        {
            var btn = new Button { Text = text, Width = b.Width > 0 ? b.Width : 17, Margin = Padding.Empty, Enabled = b.Enabled, Image = b.ImageOptions.Image, Dock = DockStyle.Right, Tag = b };
            btn.Click += (s, e) => PerformClick(b);
            fButtonPanel.Controls.Add(btn);
            return btn;
        }
        protected Control.ControlCollection ShownButtons => fButtonPanel.Controls;
        static string ButtonText(ButtonPredefines kind) => kind switch
        {
            ButtonPredefines.Combo or ButtonPredefines.DropDown => "▼",
            ButtonPredefines.Delete or ButtonPredefines.Close => "×",
            ButtonPredefines.Plus => "+",
            ButtonPredefines.Minus => "-",
            ButtonPredefines.SpinUp => "▲",
            ButtonPredefines.SpinDown => "▼",
            ButtonPredefines.Ok => "OK",
            _ => "…",
        };
        /// <summary>Raises ButtonPressed and ButtonClick for the button.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null) return;
            var args = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, args);
            Properties.RaiseButtonClick(this, args);
        }
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
    }

    /// <summary>A numeric editor: its value is a decimal kept between MinValue and MaxValue (no limit when both are 0).</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.EditValue = 0m;
            UpdateInner();
            Box.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up) { Value += Properties.Increment; e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Value -= Properties.Increment; e.Handled = true; }
            };
            Box.MouseWheel += (s, e) => { if (!Properties.ReadOnly) Value += e.Delta > 0 ? Properties.Increment : -Properties.Increment; };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }
        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                decimal d;
                if (value == null || value is string s && s.Trim().Length == 0) d = 0m;
                else try { d = Convert.ToDecimal(value, System.Globalization.CultureInfo.CurrentCulture); } catch (FormatException) { UpdateInner(); return; }
                if (Properties.MaxValue > Properties.MinValue) d = Math.Max(Properties.MinValue, Math.Min(Properties.MaxValue, d));
                base.EditValue = d;
            }
        }
        protected override void OnBoxTextChanged(string text)
        {
            if (decimal.TryParse(text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var d)) { fUpdating = true; try { EditValue = d; } finally { fUpdating = false; } }
        }
        protected override void UpdateInner() { if (!fUpdating) base.UpdateInner(); }
        /// <summary>The spin button (given as Combo, or as a plain default button) shows as an up and a down button; only one pair is shown.</summary>
        protected override void AddButtons(EditorButton b)
        {
            bool plain = b.Kind == ButtonPredefines.Glyph && b.Caption.Length == 0 && b.ImageOptions.Image == null;
            if (!plain && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown) { base.AddButtons(b); return; }
            foreach (Control c in ShownButtons) if (c.Tag is EditorButton e && e.Kind == ButtonPredefines.SpinUp) return;
            AddButton(new EditorButton(ButtonPredefines.SpinDown), "▼");
            AddButton(new EditorButton(ButtonPredefines.SpinUp), "▲");
        }
        public override void PerformClick(EditorButton button)
        {
            if (Properties.ReadOnly) return;
            if (button?.Kind == ButtonPredefines.SpinUp) Value += Properties.Increment;
            else if (button?.Kind == ButtonPredefines.SpinDown) Value -= Properties.Increment;
            base.PerformClick(button);
        }
    }

    /// <summary>A calculator editor: a numeric text editor.</summary>
    public class CalcEdit : SpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
    }

    /// <summary>A drop-down list editor built on a ComboBox.</summary>
    public class ComboBoxEdit : BaseEdit
    {
        public ComboBoxEdit()
        {
            var combo = new System.Windows.Forms.ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            combo.SelectedIndexChanged += (s, e) => { if (!fUpdating && combo.SelectedIndex >= 0) SelectedIndex = combo.SelectedIndex; };
            combo.TextChanged += (s, e) => { if (!fUpdating && combo.SelectedIndex < 0 && Properties.TextEditStyle == TextEditStyles.Standard) EditValue = combo.Text; };
            combo.DrawItem += (s, e) => { e.DrawBackground(); if (e.Index >= 0) HtmlText.DrawItem(e, combo.GetItemText(combo.Items[e.Index])); };
            SetInner(combo);
            Properties.Items.Changed += (s, e) => FillItems();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        System.Windows.Forms.ComboBox Combo => (System.Windows.Forms.ComboBox)fInner;

        void FillItems()
        {
            fUpdating = true;
            try { Combo.Items.Clear(); foreach (var i in Properties.Items) Combo.Items.Add(i); } finally { fUpdating = false; }
            UpdateInner();
        }
        protected override void UpdateInner()
        {
            if (fInner == null) return;
            fUpdating = true;
            try
            {
                var index = SelectedIndex;
                Combo.SelectedIndex = index;
                if (index < 0 && Combo.DropDownStyle != ComboBoxStyle.DropDownList) Combo.Text = EditValue?.ToString() ?? "";
            }
            finally { fUpdating = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            if (fInner == null) return;
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.DrawMode = Properties.AllowHtmlDraw == DefaultBoolean.True ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            Combo.Enabled = !Properties.ReadOnly;
            UpdateInner();
        }
        /// <summary>The edit value that an item stands for.</summary>
        protected virtual object ValueOf(object item) => item;
        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(ValueOf(Properties.Items[i]), EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? ValueOf(Properties.Items[value]) : null;
        }
        int fLastIndex = -1;
        /// <summary>A new edit value that moves the selection raises SelectedIndexChanged.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var index = SelectedIndex;
            if (index != fLastIndex) { fLastIndex = index; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
        }
        public object SelectedItem { get => SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; set => SelectedIndex = Properties.Items.IndexOf(value); }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
    }

    /// <summary>An older name of ComboBoxEdit that one form of the program uses.</summary>
    public class ComboBox : ComboBoxEdit { }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();
        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
        protected override object ValueOf(object item) => item is ImageComboBoxItem i ? i.Value : item;
    }

    /// <summary>A check box editor: Checked and EditValue follow each other and raise CheckedChanged.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            var box = new CheckBox { AutoCheck = true };
            box.CheckStateChanged += (s, e) => { if (!fUpdating) CheckState = box.CheckState; };
            SetInner(box);
            base.EditValue = false;
            UpdateInner();
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        CheckBox Box => (CheckBox)fInner;

        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState
        {
            get => Properties.GetCheckState(EditValue);
            set
            {
                EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed;
                UpdateInner();
            }
        }
        CheckState fLastState = CheckState.Unchecked;
        /// <summary>A new edit value that changes the check state raises CheckedChanged.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var state = CheckState;
            if (state != fLastState) { fLastState = state; CheckedChanged?.Invoke(this, EventArgs.Empty); }
        }
        protected override void UpdateInner()
        {
            if (fInner == null) return;
            fUpdating = true;
            try { Box.CheckState = CheckState; } finally { fUpdating = false; }
        }
        protected internal override void OnPropertiesChanged()
        {
            if (fInner == null) return;
            Box.Text = Properties.Caption;
            Box.ThreeState = Properties.AllowGrayed;
            Box.AutoCheck = !Properties.ReadOnly;
            UpdateInner();
        }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }
        public event EventHandler CheckedChanged;
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        /// <summary>
        /// Drawn as a plain check box with the caption. DevExpress draws a sliding switch with on
        /// and off texts.
        /// </summary>
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled { add => CheckedChanged += value; remove => CheckedChanged -= value; }
    }

    /// <summary>A group of radio buttons made from Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel fPanel = new TableLayoutPanel { Dock = DockStyle.Fill };
        public RadioGroup()
        {
            Controls.Add(fPanel);
            Size = new Size(100, 96);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        /// <summary>The rows of items at their own height (Mono gives a table of shared rows no preferred height).</summary>
        public override Size GetPreferredSize(Size proposedSize) => new Size(Width, fPanel.Controls.Count == 0 ? 0 : fPanel.RowCount * fPanel.Controls[0].PreferredSize.Height);

        void FillItems()
        {
            fPanel.SuspendLayout();
            fPanel.Controls.Clear();
            var columns = Properties.Columns > 0 ? Properties.Columns : 1;
            fPanel.ColumnCount = columns;
            // The rows share the group's height, as the items of the control do.
            fPanel.RowCount = Math.Max(1, (Properties.Items.Count + columns - 1) / columns);
            fPanel.RowStyles.Clear();
            for (int i = 0; i < fPanel.RowCount; i++) fPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / fPanel.RowCount));
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var item = Properties.Items[i];
                var index = i;
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled && !Properties.ReadOnly, AutoSize = true, Anchor = AnchorStyles.Left, Margin = new Padding(3, 0, 3, 0), Tag = item };
                rb.CheckedChanged += (s, e) => { if (!fUpdating && rb.Checked) SelectedIndex = index; };
                rb.MouseDown += (s, e) => OnMouseDown(e);
                rb.MouseUp += (s, e) => OnMouseUp(e);
                rb.Click += (s, e) => OnClick(e);
                fPanel.Controls.Add(rb, i % columns, i / columns);
            }
            fPanel.ResumeLayout();
            UpdateInner();
        }
        protected override void UpdateInner()
        {
            fUpdating = true;
            try
            {
                var index = SelectedIndex;
                for (int i = 0; i < fPanel.Controls.Count; i++) ((RadioButton)fPanel.Controls[i]).Checked = i == index;
            }
            finally { fUpdating = false; }
        }
        protected internal override void OnPropertiesChanged() => FillItems();
        /// <summary>The index last set is kept while its item's value still equals the edit value (items may share a value, e.g. all null).</summary>
        public int SelectedIndex
        {
            get
            {
                if (fIndex >= 0 && fIndex < Properties.Items.Count && Equals(Properties.Items[fIndex].Value, EditValue)) return fIndex;
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1;
            }
            set
            {
                fIndex = value;
                var v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (!Equals(v, EditValue)) { EditValue = v; return; }
                UpdateInner();
                var index = SelectedIndex;
                if (index != fLastIndex) { fLastIndex = index; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
            }
        }
        int fIndex = -1;
        int fLastIndex = -1;
        /// <summary>A new edit value that moves the selection raises SelectedIndexChanged.</summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            var index = SelectedIndex;
            if (index != fLastIndex) { fLastIndex = index; Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
        }
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }
    }

    /// <summary>An image editor built on a PictureBox; the image is the edit value.</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            SetInner(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom });
            fInner.Paint += (s, e) => OnPaint(e);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => EditValue as Image; set => EditValue = value; }
        Utils.Svg.SvgImage fSvgImage;
        /// <summary>An SVG image is shown as a blank image of the editor's size: no SVG renderer stands in.</summary>
        public Utils.Svg.SvgImage SvgImage { get => fSvgImage; set { fSvgImage = value; Image = value == null ? null : Utils.Svg.SvgImageExtension.Render(value, Size); } }
        protected override void UpdateInner() { if (fInner is PictureBox pb) pb.Image = Image; }
        protected internal override void OnPropertiesChanged()
        {
            if (fInner is PictureBox pb) pb.SizeMode = Properties.SizeMode switch
            {
                PictureSizeMode.Stretch => PictureBoxSizeMode.StretchImage,
                PictureSizeMode.Clip => PictureBoxSizeMode.Normal,
                _ => PictureBoxSizeMode.Zoom,
            };
        }
        public override string Text { get => ""; set { } }
    }

    /// <summary>A push button that paints itself; after its Click handlers it gives its form its DialogResult, like a Button.</summary>
    public class SimpleButton : BaseStyleControl, IButtonControl
    {
        bool fDefault, fPressed;
        public SimpleButton() { Size = new Size(75, 23); SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true); }
        public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BorderStyles ButtonStyle { get; set; }
        public DialogResult DialogResult { get; set; }
        public bool AllowFocus { get; set; } = true;
        public void NotifyDefault(bool value) { fDefault = value; Invalidate(); }
        public void PerformClick() { if (CanSelect || Enabled) OnClick(EventArgs.Empty); }
        /// <summary>As on .NET, the form closes only after the Click handlers (Mono closes a modal form as soon as it has a
        /// result); a result that a handler gives the form, None included, stands.</summary>
        protected override void OnClick(EventArgs e)
        {
            var form = FindForm();
            if (form is XtraForm xtraForm) xtraForm.ResultGiven = false;
            base.OnClick(e);
            if (DialogResult != DialogResult.None && form != null && form.DialogResult == DialogResult.None && !(form is XtraForm { ResultGiven: true })) form.DialogResult = DialogResult;
        }
        protected override void OnMouseDown(MouseEventArgs e) { fPressed = true; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { fPressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnKeyUp(KeyEventArgs e) { if (e.KeyCode == Keys.Space || e.KeyCode == Keys.Enter) PerformClick(); base.OnKeyUp(e); }
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnEnabledChanged(EventArgs e) { Invalidate(); base.OnEnabledChanged(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var state = !Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled : fPressed ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed : fDefault ? System.Windows.Forms.VisualStyles.PushButtonState.Default : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            // Drawn with the system push-button look. ButtonStyle, the skin, ImageIndex and
            // ImageOptions' location, alignment and image list are not read. DevExpress lays the
            // button and its image out by them.
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Text, Appearance.Options.UseFont ? Appearance.Font : Font, Image, Rectangle.Empty, false, state);
            base.OnPaint(e);
        }
    }
    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public object ImageList { get; set; }
    }

    /// <summary>A text label that paints its text (and image) itself.</summary>
    public class LabelControl : BaseStyleControl
    {
        public LabelControl() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.SupportsTransparentBackColor, true); AutoSize = true; }
        public LabelControlImageOptions ImageOptions { get; } = new LabelControlImageOptions();
        /// <summary>
        /// These three appearances are held only: OnPaint reads Appearance alone and draws a
        /// disabled label in the system grey text colour. DevExpress switches to them on hover,
        /// press and when disabled.
        /// </summary>
        public LabelControlAppearanceObject AppearanceHovered { get; } = new LabelControlAppearanceObject();
        public LabelControlAppearanceObject AppearancePressed { get; } = new LabelControlAppearanceObject();
        public LabelControlAppearanceObject AppearanceDisabled { get; } = new LabelControlAppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        bool fAllowHtmlString;
        /// <summary>The text is DevExpress HTML: &lt;b&gt; draws bold, &lt;br&gt; starts a new line, other tags are left out.</summary>
        public bool AllowHtmlString { get => fAllowHtmlString; set { fAllowHtmlString = value; FitText(); } }
        public ImageAlignToText ImageAlignToText { get; set; }
        public bool ShowToolTips { get; set; } = true;
        /// <summary>
        /// In this stub only HyperlinkLabelControl raises it. A label whose HTML text holds an href
        /// tag never does, while DevExpress raises it for a click on such a link.
        /// </summary>
        public event HyperlinkClickEventHandler HyperlinkClick;
        protected void OnHyperlinkClick(HyperlinkClickEventArgs e) => HyperlinkClick?.Invoke(this, e);
        protected override void OnTextChanged(EventArgs e) { FitText(); base.OnTextChanged(e); }
        void FitText() { if (AutoSize && AutoSizeMode != LabelAutoSizeMode.None && AutoSizeMode != LabelAutoSizeMode.Vertical) Size = GetPreferredSize(Size.Empty); Invalidate(); }
        /// <summary>The text's size; a wrapping text wraps at a given width as the label wraps it (a label sized vertically keeps its width).</summary>
        public override Size GetPreferredSize(Size proposedSize) => AutoSizeMode == LabelAutoSizeMode.Vertical && proposedSize.Width <= 0 && Width > 0 ? new Size(Width, GetPreferredSize(new Size(Width, 0)).Height)
            : (AllowHtmlString ? DrawHtml(null, new Rectangle(Point.Empty, proposedSize), Color.Empty, proposedSize.Width > 0 && Wraps)
            : proposedSize.Width > 0 && Wraps ? TextRenderer.MeasureText(Text, Font, new Size(proposedSize.Width, 0), TextFormatFlags.WordBreak) : TextRenderer.MeasureText(Text, Font)) + new Size(4, 2);
        bool Wraps => Appearance.TextOptions.WordWrap == WordWrap.Wrap || AutoSizeMode == LabelAutoSizeMode.Vertical;
        Size DrawHtml(Graphics g, Rectangle r, Color color, bool wrap) => HtmlText.Draw(g, Text, Appearance.Options.UseFont ? Appearance.Font : Font, r, color, wrap);
        protected override void OnPaint(PaintEventArgs e)
        {
            var image = ImageOptions.Image;
            var r = ClientRectangle;
            // The image is always drawn at the left edge, centred vertically. ImageAlignToText and
            // ImageOptions.Alignment are not read, while DevExpress places the image by them.
            if (image != null) { e.Graphics.DrawImage(image, 0, Math.Max(0, (r.Height - image.Height) / 2)); r.X += image.Width + 2; r.Width -= image.Width + 2; }
            // VerticalCenter is always set, so TextOptions.VAlignment is ignored here. DevExpress
            // honours it.
            var flags = TextFormatFlags.Left | TextFormatFlags.VerticalCenter | (Wraps ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
            if (Appearance.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (Appearance.TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            var color = Enabled ? (Appearance.Options.UseForeColor ? Appearance.ForeColor : ForeColor) : SystemColors.GrayText;
            var font = Appearance.Options.UseFont ? Appearance.Font : Font;
            // Centred as one block; a block taller than the label starts with its first line where one line would stand.
            if (AllowHtmlString) { r.Y += (int)Math.Floor(Math.Max(r.Height - DrawHtml(null, r, color, Wraps).Height, Math.Min(0, r.Height - HtmlText.LineHeight(font))) / 2.0); DrawHtml(e.Graphics, r, color, Wraps); }
            else TextRenderer.DrawText(e.Graphics, Text, font, r, color, flags);
            base.OnPaint(e);
        }
    }
    /// <summary>DevExpress HTML text as labels, lists and combo boxes with HTML drawing show it: &lt;b&gt; bold, &lt;br&gt; a new line,
    /// &lt;color=...&gt; (r,g,b, an ARGB number or a colour name) in its colour, other tags left out.</summary>
    internal static class HtmlText
    {
        /// <summary>Lays the HTML text out word by word from the rectangle's top left (draws it when g is given); gives its size.</summary>
        internal static Size Draw(Graphics g, string text, Font font, Rectangle r, Color color, bool wrap)
        {
            using var bold = new Font(font, FontStyle.Bold);
            int x = 0, y = 0, width = 0, line = LineHeight(font);
            bool isBold = false;
            var colors = new Stack<Color>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(text ?? "", @"<(/?)(\w+)=?([^>]*)>|\r?\n|[ \t]+|[^<\s]+|<"))
            {
                var tag = m.Groups[2].Value.ToLowerInvariant();
                if (tag == "br" || m.Value.EndsWith("\n")) { x = 0; y += line; continue; }
                if (tag == "color" && m.Groups[1].Length == 0) colors.Push(ParseColor(m.Groups[3].Value.Trim(), colors.Count > 0 ? colors.Peek() : color));
                else if (tag == "color" && colors.Count > 0) colors.Pop();
                if (tag.Length > 0) { if (tag == "b") isBold = m.Groups[1].Length == 0; continue; }
                var f = isBold ? bold : font;
                int w = TextRenderer.MeasureText(m.Value, f, Size.Empty, TextFormatFlags.NoPadding).Width;
                if (wrap && x > 0 && x + w > r.Width && m.Value.Trim().Length > 0) { x = 0; y += line; }
                if (x == 0 && m.Value.Trim().Length == 0) continue;
                if (g != null) TextRenderer.DrawText(g, m.Value, f, new Point(r.X + x, r.Y + y), colors.Count > 0 ? colors.Peek() : color, TextFormatFlags.NoPadding);
                x += w; width = Math.Max(width, x);
            }
            return new Size(width, y + line);
        }

        internal static int LineHeight(Font font) => TextRenderer.MeasureText("Ag", font, Size.Empty, TextFormatFlags.NoPadding).Height;

        /// <summary>Draws a list item's HTML text in its bounds, centred vertically.</summary>
        internal static void DrawItem(DrawItemEventArgs e, string text)
        {
            var r = e.Bounds;
            r.Y += (r.Height - Draw(null, text, e.Font, r, e.ForeColor, false).Height) / 2;
            Draw(e.Graphics, text, e.Font, r, e.ForeColor, false);
        }

        /// <summary>A colour given as r,g,b, an ARGB number or a name; one that cannot be read, or with no alpha, leaves the text plain.</summary>
        static Color ParseColor(string value, Color plain)
        {
            var parts = value.Split(',');
            Color c;
            if (parts.Length == 3 && Array.TrueForAll(parts, p => int.TryParse(p, out var v) && v >= 0 && v < 256)) c = Color.FromArgb(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
            else if (int.TryParse(value, out var argb)) c = Color.FromArgb(argb);
            else try { c = ColorTranslator.FromHtml(value); } catch (Exception) { c = plain; }
            return c.A == 0 ? plain : c;
        }
    }

    public class LabelControlAppearanceObject : AppearanceObject { }
    public class LabelControlImageOptions : ImageOptions
    {
    }

    /// <summary>A label whose link text raises HyperlinkClick when clicked.</summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; }
        public bool LinkVisited { get; set; }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            var text = Text;
            var start = text.IndexOf("href=", StringComparison.OrdinalIgnoreCase);
            string link = "";
            // Every click raises HyperlinkClick. Link is the first quoted href value in the text,
            // whichever part was clicked, and empty when there is none. Text is the whole label
            // text with its tags.
            if (start >= 0) { var s = text.IndexOfAny(new[] { '"', '\'' }, start); var end = s >= 0 ? text.IndexOf(text[s], s + 1) : -1; if (end > s) link = text.Substring(s + 1, end - s - 1); }
            OnHyperlinkClick(new HyperlinkClickEventArgs { Link = link, Text = text });
        }
    }

    /// <summary>A container panel.</summary>
    public class PanelControl : BaseStyleControl
    {
        public PanelControl() { SetStyle(ControlStyles.ContainerControl | ControlStyles.SupportsTransparentBackColor, true); Size = new Size(200, 100); }
        public bool ShowCaption { get; set; }
        Image fContentImage;
        /// <summary>An image drawn as the panel's background.</summary>
        public Image ContentImage { get => fContentImage; set { fContentImage = value; Invalidate(); } }
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (fContentImage != null) e.Graphics.DrawImage(fContentImage, (Width - fContentImage.Width) / 2, (Height - fContentImage.Height) / 2, fContentImage.Width, fContentImage.Height);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (BorderStyle != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
    }

    /// <summary>A panel with a caption above its content.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); ShowCaption = true; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ShowCaption) TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font, new Rectangle(4, 2, Width - 8, 16), ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>A panel that scrolls its content.</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
    }

    /// <summary>A form (skins, icon options and border effects are only held).</summary>
    public class XtraForm : Form
    {
        /// <summary>Set when the program gives the form a result; read by a SimpleButton after its Click handlers.</summary>
        internal bool ResultGiven;
        public new DialogResult DialogResult { get => base.DialogResult; set { ResultGiven = true; base.DialogResult = value; } }
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormBorderEffect FormBorderEffect { get; set; }
        protected Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        protected ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
        /// <summary>Keeps the form within the screen's working area, as .NET does when it centres a form on a smaller parent (Mono does not).</summary>
        protected override void OnShown(EventArgs e)
        {
            var area = Screen.FromControl(this).WorkingArea;
            if (TopLevel && WindowState == FormWindowState.Normal)
                Location = new Point(Math.Max(area.X, Math.Min(Left, area.Right - Width)), Math.Max(area.Y, Math.Min(Top, area.Bottom - Height)));
            base.OnShown(e);
        }

        // Mono without a window manager activates no form again when a dialog over it closes: its
        // owner, or else the form that had the keyboard focus, gets the focus back.
        Form fBelow;
        protected override void OnLoad(EventArgs e)
        {
            if (Modal) fBelow = Owner ?? System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), f => f != this && f.ContainsFocus);
            base.OnLoad(e);
        }
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Form aBelow = fBelow;
            if (aBelow != null && aBelow.IsHandleCreated) aBelow.BeginInvoke(new Action(() => aBelow.ActiveControl?.Focus()));
        }
    }
    public class FormIconOptions : ImageOptions
    {
        public Icon Icon { get; set; }
        public bool ShowIcon { get; set; } = true;
        public DefaultBoolean ColorizeInactiveIcon { get; set; }
    }
    public class BaseFormIconOptions : FormIconOptions { }

    /// <summary>A form whose content sits in ChildControls and whose title bar holds the bar items of Links.</summary>
    public class DirectXForm : XtraForm
    {
        public Control.ControlCollection ChildControls => Controls;
        /// <summary>
        /// Only a list: no title bar is drawn and no item in it is shown. DevExpress shows these
        /// items in the form's title bar.
        /// </summary>
        public List<XtraBars.BarItem> Links { get; } = new List<XtraBars.BarItem>();
    }
    public class DirectXFormContainerControl : Panel { public DirectXFormContainerControl() { Dock = DockStyle.Fill; } }

    /// <summary>A user control.</summary>
    public class XtraUserControl : UserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Utils.Drawing.ScaleHelper ScaleHelper => new Utils.Drawing.ScaleHelper(this);
    }

    /// <summary>Message box: shown as a Windows Forms MessageBox.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }

    /// <summary>Start-up settings of the skinned controls: held only, they change nothing here.</summary>
    public static class WindowsFormsSettings
    {
        // DirectX painting is not used here: nothing to switch on.
        public static void ForceDirectXPaint() { }
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public static Font DefaultMenuFont { get; set; } = Control.DefaultFont;
        public static float TouchScaleFactor { get; set; } = 1f;
        public static TouchUIMode TouchUIMode { get; set; }
        public static DefaultBoolean AllowRoundedWindowCorners { get; set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseStyleControlViewInfo
    {
        public BaseStyleControlViewInfo(Control owner) { Owner = owner; }
        public Control Owner { get; }
        public virtual bool AllowAnimation => true;
    }
    public class SimpleButtonViewInfo : BaseStyleControlViewInfo { public SimpleButtonViewInfo(SimpleButton owner) : base(owner) { } }
}

namespace DevExpress.XtraEditors
{
    /// <summary>A panel that a PopupContainerEdit shows as its drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>A button editor whose drop-down shows a PopupContainerControl under the editor.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        ToolStripDropDown fDropDown;
        public PopupContainerEdit() { Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo)); ButtonClick += (s, e) => ShowPopup(); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        public void ShowPopup()
        {
            var control = Properties.PopupControl;
            var args = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, args);
            if (control == null || args.Cancel) return;
            control.OwnerEdit = this;
            fDropDown = new ToolStripDropDown { Padding = Padding.Empty };
            fDropDown.Items.Add(new ToolStripControlHost(control) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = control.Size });
            fDropDown.Show(this, new Point(0, Height));
        }
        /// <summary>Closes the drop-down; QueryResultValue gives the new edit value.</summary>
        public void ClosePopup()
        {
            if (fDropDown == null) return;
            var args = new QueryResultValueEventArgs { Value = EditValue };
            Properties.RaiseQueryResultValue(this, args);
            fDropDown.Close();
            fDropDown = null;
            EditValue = args.Value;
        }
    }
}
