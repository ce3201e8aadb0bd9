// Stand-in for DevExpress (not served by any registry): DevExpress.XtraEditors.Repository, only the members this program calls.
// A repository item holds an editor's settings and events; the editor that owns it re-reads the settings when they change.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum ScrollThumbStyle { Default, Rectangle, ArrowDownRight, ArrowUpLeft }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool fReadOnly;
        public BaseEdit OwnerEdit { get; internal set; }
        protected void Changed() => OwnerEdit?.OnPropertiesChanged();
        public bool ReadOnly { get => fReadOnly; set { fReadOnly = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AllowMouseWheel { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
        public string Name { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler SelectedIndexChanged;
        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) => SelectedIndexChanged?.Invoke(sender, e);
        public virtual void BeginInit() { }
        public virtual void EndInit() => Changed();
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int fMaxLength; char fPasswordChar; bool fUseSystemPasswordChar; CharacterCasing fCasing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public Data.Mask.Internal.MaskSettings MaskSettings { get; } = new Data.Mask.Internal.MaskSettings<MaskType>();
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public ShowNullValuePromptOptions ShowNullValuePrompt { get; set; }
        public int MaxLength { get => fMaxLength; set { fMaxLength = value; Changed(); } }
        public char PasswordChar { get => fPasswordChar; set { fPasswordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get => fUseSystemPasswordChar; set { fUseSystemPasswordChar = value; Changed(); } }
        public CharacterCasing CharacterCasing { get => fCasing; set { fCasing = value; Changed(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public string EditMask { get => Mask.EditMask; set => Mask.EditMask = value; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles fTextEditStyle;
        public RepositoryItemButtonEdit() { }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => fTextEditStyle; set { fTextEditStyle = value; Changed(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        /// <summary>Raised by a grid when the button of one of its cells that this item edits is pressed and let go.</summary>
        internal void RaiseMouseDown(object sender, MouseEventArgs e) => MouseDown?.Invoke(sender, e);
        internal void RaiseMouseUp(object sender, MouseEventArgs e) => MouseUp?.Invoke(sender, e);
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1m;
    }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
        protected RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public ComboBoxItemCollection Items { get; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
        public object SmallImages { get; set; }
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        string fCaption = ""; bool fAllowGrayed;
        public string Caption { get => fCaption; set { fCaption = value ?? ""; Changed(); } }
        public bool AllowGrayed { get => fAllowGrayed; set { fAllowGrayed = value; Changed(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public string DisplayValueChecked { get; set; }
        public string DisplayValueUnchecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public CheckState GetCheckState(object value) =>
            Equals(value, ValueChecked) ? CheckState.Checked : Equals(value, ValueUnchecked) || value == null && !AllowGrayed ? CheckState.Unchecked : CheckState.Indeterminate;
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit { }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int fColumns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => fColumns; set { fColumns = value; Changed(); } }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode fSizeMode;
        public PictureSizeMode SizeMode { get => fSizeMode; set { fSizeMode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public Size SvgImageSize { get; set; }
        public event EventHandler Click;
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemColorEdit : RepositoryItemButtonEdit
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowWebColors { get; set; } = true;
        public HorzAlignment ColorAlignment { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public ShowDropDown ShowDropDown { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Maximum { get; set; } = 10;
        public int Minimum { get; set; }
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int Middle { get; set; }
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public bool ShowLabels { get; set; }
        public TrackBarLabelCollection Labels { get; } = new TrackBarLabelCollection();
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
        public AppearanceObject LabelAppearance { get; } = new AppearanceObject();
    }
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }
    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
    }
    public class TrackBarLabelCollection : List<TrackBarLabel> { }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Maximum { get; set; } = 100;
        public int Minimum { get; set; }
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
    }
    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar { }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event CancelEventHandler QueryPopUp;
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) => QueryResultValue?.Invoke(sender, e);
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) => QueryPopUp?.Invoke(sender, e);
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public Control Client { get; set; }
    }
    public class RepositoryItemBreadCrumbEdit : RepositoryItemButtonEdit
    {
        public Image RootGlyph { get; set; }
        public int RootImageIndex { get; set; } = -1;
    }

    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Delete) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }
}
