// Stand-in for DevExpress (not served by any registry): DevExpress.XtraEditors.Controls, only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Delete, Close, Right, Left, Up, Down, OK, Ok = OK, Plus, Minus, Redo, Undo, Search, Clear, SpinUp, SpinDown, SpinRight, SpinLeft, Separator }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }

    /// <summary>A collection that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        public event EventHandler Changed;
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); OnChanged(); }
        /// <summary>
        /// BeginUpdate does nothing in this stub, so every change made before EndUpdate still
        /// raises Changed, and EndUpdate raises it once more; DevExpress collections hold their
        /// change notifications until EndUpdate instead.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnChanged();
    }

    public class ComboBoxItemCollection : NotifyingCollection<object>
    {
        public void AddRange(object[] items) => base.AddRange(items);
        public void AddRange(ICollection items) { foreach (var i in items) Items.Add(i); OnChanged(); }
    }
    public class ComboBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Value?.ToString() ?? "";
    }
    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) : this(value?.ToString(), value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value) { Description = description; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(value?.ToString(), value, imageIndex) { }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description ?? base.ToString();
    }
    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)base[index]; set => base[index] = value; }
        public void AddRange(ImageComboBoxItem[] items) => base.AddRange(items);
    }
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, bool isChecked) : this(value) { CheckState = isChecked ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description, System.Windows.Forms.CheckState state) : this(value) { Description = description; CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public RadioGroupItem(object value, string description, bool enabled, object tag, string name) : this(value, description, enabled, tag) { Name = name; }
        public string Name { get; set; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        bool fEnabled = true;
        internal RadioGroupItemCollection Owner;
        /// <summary>A disabled item cannot be chosen; its group shows the change.</summary>
        public bool Enabled { get => fEnabled; set { fEnabled = value; Owner?.ItemChanged(); } }
        public object Tag { get; set; }
        public override string ToString() => Description;
    }
    public class RadioGroupItemCollection : NotifyingCollection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) i.Owner = this; base.AddRange(items); }
        protected override void InsertItem(int index, RadioGroupItem item) { item.Owner = this; base.InsertItem(index, item); }
        internal void ItemChanged() => OnChanged();
    }

    /// <summary>A button of a ButtonEdit.</summary>
    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public EditorButtonImageOptions ImageOptions { get; set; } = new EditorButtonImageOptions();
        public int Index { get; internal set; }
    }
    public class EditorButtonImageOptions : ImageOptions
    {
        public EditorButtonImageOptions() { }
        public EditorButtonImageOptions(Image image) { Image = image; }
    }
    public class EditorButtonCollection : NotifyingCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) => base.AddRange(buttons);
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); for (int i = 0; i < Count; i++) this[i].Index = i; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : System.ComponentModel.CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);



    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object link) { EditValue = link; }
        public object EditValue { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    /// <summary>Texts of the editors' own dialogs and menus.</summary>
    public class Localizer
    {
        /// <summary>
        /// Active is only held here: this Localizer carries no texts, so setting it changes nothing
        /// on screen, whereas DevExpress editors take the texts of their own dialogs and menus from
        /// the active localizer.
        /// </summary>
        public static Localizer Active { get; set; } = new Localizer();
        public static Localizer CreateDefaultLocalizer() => new Localizer();
    }

    /// <summary>Shows one image of its list at a time.</summary>
    public class ImageSlider : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Appearance and StyleController are only held; OnPaint uses neither of them, while
        /// DevExpress draws the slider with its appearance and style settings.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// LayoutMode is never read here: OnPaint always scales the image to fit and centres it,
        /// whereas DevExpress lays the image out by this mode. A 200×100 image in a 100×100 slider
        /// gets scale min(0.5, 1) = 0.5 and is drawn 100×50, 25 pixels down.
        /// </summary>
        public Utils.Drawing.ImageLayoutMode LayoutMode { get; set; }
        public IStyleController StyleController { get; set; }
        public List<Image> Images { get; } = new List<Image>();
        int fIndex;
        public int CurrentImageIndex { get => fIndex; set { fIndex = value; Invalidate(); } }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            if (fIndex < 0 || fIndex >= Images.Count || Images[fIndex] == null) return;
            var image = Images[fIndex];
            var scale = Math.Min((float)Width / image.Width, (float)Height / image.Height);
            e.Graphics.DrawImage(image, (Width - image.Width * scale) / 2, (Height - image.Height * scale) / 2, image.Width * scale, image.Height * scale);
        }
    }
}
