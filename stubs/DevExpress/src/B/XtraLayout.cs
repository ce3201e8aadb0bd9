// Stand-in for DevExpress (not served by any registry): DevExpress.XtraLayout, only the members this program calls.
// LayoutControl fits the designer's item cells into its size (fixed labels and one-line editors keep theirs), places each item's
// control inside its cell (group offsets and the caption width, measured in its font, added), paints captions, group frames and tab headers,
// and saves/restores item geometry as plain XML.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom, Minimum, SupportHorzAlignment }
    public enum TextAlignModeItem { UseParentOptions, AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize }
    public enum MoveFocusDirectionGroup { AcrossThenDown, DownThenAcross }

    public class LayoutAppearance
    {
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    /// <summary>Any cell of a layout: item, empty space, separator or group.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        string fText = "";
        LayoutVisibility fVisibility;
        Point fLocation;
        Size fSize;
        bool fTextVisible = true;
        public string Name { get; set; } = "";
        public virtual string Text { get => fText; set { fText = value ?? ""; Changed(); } }
        public string CustomizationFormText { get; set; } = "";
        public virtual string TypeName => GetType().Name;
        public LayoutVisibility Visibility { get => fVisibility; set { fVisibility = value; Changed(); } }
        public Point Location { get => fLocation; set { fLocation = value; Changed(); } }
        public Size Size { get => fSize; set { fSize = value; Changed(); } }
        public Size TextSize { get; set; }
        public bool TextVisible { get => fTextVisible; set { fTextVisible = value; Changed(); } }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public bool StartNewLine { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2);
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaptionDisabled { get; } = new AppearanceObject();
        public LayoutAppearance OptionsPrint { get; } = new LayoutAppearance();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public LayoutGroup Parent { get; set; }
        public ILayoutControl Owner { get; set; }
        internal bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization || this is LayoutControlItem { ControlHidden: true };
        /// <summary>Whether the item shows: not hidden, in a shown group, and on the selected page of a tabbed group.</summary>
        public bool Visible => !IsHidden && (Parent == null || Parent.Visible && (!(Parent is TabbedControlGroup t) || t.SelectedTabPage == this));
        bool fEnabled = true;
        /// <summary>Enables or disables the controls of the item (of all items of a group).</summary>
        public bool Enabled
        {
            get => fEnabled;
            set
            {
                fEnabled = value;
                foreach (var c in Controls()) c.Enabled = value && EnabledInParents();
                Changed();
            }
        }
        bool EnabledInParents() => Parent == null || Parent.Enabled && Parent.EnabledInParents();
        internal virtual IEnumerable<Control> Controls() => Enumerable.Empty<Control>();
        internal bool Selected { get; set; }
        internal LayoutControl GetLayoutControl() => Owner as LayoutControl ?? Parent?.GetLayoutControl();
        protected void Changed() => GetLayoutControl()?.RefreshLayout();
        public void BeginInit() { }
        public void EndInit() => Changed();
        public override string ToString() => Name;
    }

    /// <summary>A cell that holds one control, with an optional caption on its left or top.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        Control fControl;
        public Control Control
        {
            get => fControl;
            set
            {
                fControl = value;
                if (value != null && !Enabled) value.Enabled = false;
                var owner = GetLayoutControl();
                if (value != null && owner != null && value.Parent != owner) owner.Controls.Add(value);
                Changed();
            }
        }
        internal override IEnumerable<Control> Controls() => fControl == null ? Enumerable.Empty<Control>() : new[] { fControl };
        public ContentAlignment ControlAlignment { get; set; }
        /// <summary>The program has hidden the control: the item is hidden with it.</summary>
        internal bool ControlHidden { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SimpleLabelItem : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { }

    /// <summary>Custom item types offered in the customization form.</summary>
    public interface IFixedLayoutControlItem
    {
        void OnInitialize();
        Control OnCreateControl();
        void OnDestroy();
        string CustomizationName { get; }
        Image CustomizationImage { get; }
        bool AllowChangeTextLocation { get; }
        bool AllowChangeTextVisibility { get; }
        bool AllowClipText { get; }
        ILayoutControl Owner { get; set; }
    }

    public interface ILayoutControl { }

    public class GroupCaptionImageOptions : ImageOptions { }
    /// <summary>A group of cells, drawn with a frame and caption when GroupBordersVisible.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; }
        internal override IEnumerable<Control> Controls() => (this is TabbedControlGroup t ? t.TabPages : Items).SelectMany(i => i.Controls());
        public MoveFocusDirectionGroup MoveFocusDirection { get; set; }
        public ImageOptions ContentImageOptions { get; } = new ImageOptions();
        bool fBorders = true;
        public bool GroupBordersVisible { get => fBorders; set { fBorders = value; Changed(); } }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public XtraTab.PageAppearance AppearanceTabPage { get; } = new XtraTab.PageAppearance();
        public GroupCaptionImageOptions CaptionImageOptions { get; } = new GroupCaptionImageOptions();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection CustomHeaderButtons { get; } = new XtraEditors.ButtonsPanelControl.GroupBoxButtonCollection();
        public event XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;
        internal void OnCustomButtonClick(XtraEditors.ButtonPanel.IBaseButton button) => CustomButtonClick?.Invoke(this, new XtraBars.Docking2010.BaseButtonEventArgs(button));
        /// <summary>Offset from the group's corner to the area its items are placed in.</summary>
        internal virtual Point ClientOffset => Parent == null ? (GroupBordersVisible ? new Point(12, 33) : new Point(10, 10))
            : GroupBordersVisible ? new Point(12, 33) : Point.Empty;
    }

    public class LayoutControlGroup : LayoutGroup { }

    /// <summary>Shows one of its groups at a time under a row of tab headers.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        int fSelected;
        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection TabPages { get; }
        public int SelectedTabPageIndex
        {
            get => fSelected;
            set
            {
                if (value == fSelected || value < 0 || value >= TabPages.Count) return;
                fSelected = value;
                Changed();
            }
        }
        public LayoutGroup SelectedTabPage
        {
            get => fSelected < TabPages.Count ? (LayoutGroup)TabPages[fSelected] : null;
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
        internal override Point ClientOffset => new Point(12, 35);
    }

    public class LayoutGroupItemCollection : BaseItemCollection
    {
        readonly LayoutGroup fOwner;
        public LayoutGroupItemCollection(LayoutGroup owner) { fOwner = owner; }
        protected override void Attach(BaseLayoutItem item)
        {
            item.Parent = fOwner;
            item.GetLayoutControl()?.Adopt(item);
        }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
        public bool ShowSaveButton { get; set; } = true;
        public bool ShowPropertyGrid { get; set; }
        public bool ShowLayoutTreeView { get; set; } = true;
    }
    public class OptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; } = true;
        public bool DrawItemBorders { get; set; }
    }
    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
    }
    public class OptionsSerialization
    {
        public bool RestoreTextToControlDistance { get; set; }
        public bool RestoreTabbedGroupSpacing { get; set; }
        public bool RestoreTabbedGroupPadding { get; set; }
        public bool RestoreRootGroupSpacing { get; set; }
        public bool RestoreRootGroupPadding { get; set; }
        public bool RestoreLayoutItemSpacing { get; set; }
        public bool RestoreLayoutItemPadding { get; set; }
        public bool RestoreLayoutItemEnabled { get; set; }
        public bool RestoreLayoutGroupAppearanceGroup { get; set; }
        public bool RestoreGroupSpacing { get; set; }
        public bool RestoreGroupPadding { get; set; }
        public bool RestoreGroupEnabled { get; set; }
        public bool RestoreAppearanceTabPage { get; set; }
        public bool RestoreAppearanceItemCaption { get; set; }
        public bool DiscardOldItems { get; set; }
    }

    /// <summary>Edits of the layout that can be taken back: each entry is the XML of the layout before it.</summary>
    public class UndoManager
    {
        readonly LayoutControl fOwner;
        readonly Stack<XElement> fUndo = new Stack<XElement>(), fRedo = new Stack<XElement>();
        internal UndoManager(LayoutControl owner) { fOwner = owner; }
        internal void Remember() { fUndo.Push(fOwner.ToXml()); fRedo.Clear(); }
        public void Undo() { if (fUndo.Count == 0) return; fRedo.Push(fOwner.ToXml()); fOwner.FromXml(fUndo.Pop()); }
        public void Redo() { if (fRedo.Count == 0) return; fUndo.Push(fOwner.ToXml()); fOwner.FromXml(fRedo.Pop()); }
    }

    /// <summary>Wraps a layout item for the property grid of the customization form.</summary>
    public abstract class BasePropertyGridObjectWrapper
    {
        [Browsable(false)] public object WrappedObject { get; set; }
        public abstract BasePropertyGridObjectWrapper Clone();
    }

    /// <summary>A panel that places the controls of its Root group's items.</summary>
    public class LayoutControl : ContainerControl, ILayoutControl, XtraEditors.IStyleController, ISupportInitialize
    {
        LayoutControlGroup fRoot;
        int fInit;
        readonly Dictionary<Type, Type> fWrappers = new Dictionary<Type, Type>();
        readonly List<Type> fFixedTypes = new List<Type>();
        Type fCustomizationFormType;
        public LayoutControl()
        {
            UndoManager = new UndoManager(this);
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false };
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AutoScroll = true;
        }
        public LayoutControlGroup Root
        {
            get => fRoot;
            set { fRoot = value; if (value != null) { value.Owner = this; Adopt(value); } RefreshLayout(); }
        }
        public IEnumerable<BaseLayoutItem> Items => fRoot == null ? Enumerable.Empty<BaseLayoutItem>() : All(fRoot);
        public bool AllowCustomizationMenu { get; set; } = true;
        public bool AllowCustomization { get; set; } = true;
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsFocus OptionsFocus { get; } = new OptionsFocus();
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object Images { get; set; }
        public UndoManager UndoManager { get; }
        public Form CustomizationForm { get; private set; }
        internal bool IsCustomizationMode => CustomizationForm != null;
        BaseLayoutItem SelectedItem;
        public event EventHandler ItemSelectionChanged;
        public event EventHandler ShowCustomization;
        public event EventHandler HideCustomization;

        public void BeginInit() => fInit++;
        public void EndInit() { if (fInit > 0) fInit--; RefreshLayout(); }
        public void BeginUpdate() => fInit++;
        public void EndUpdate() => EndInit();

        static IEnumerable<BaseLayoutItem> All(LayoutGroup group)
        {
            var sub = group is TabbedControlGroup tab ? tab.TabPages : group.Items;
            foreach (var item in sub)
            {
                yield return item;
                if (item is LayoutGroup g) foreach (var i in All(g)) yield return i;
            }
        }

        /// <summary>Puts the controls of a newly attached item (or group) into this control.</summary>
        internal void Adopt(BaseLayoutItem item)
        {
            var items = item is LayoutGroup g ? All(g).Prepend(item) : new[] { item };
            foreach (var i in items)
                if (i is LayoutControlItem ci && ci.Control != null && ci.Control.Parent != this) Controls.Add(ci.Control);
            RefreshLayout();
        }

        internal void RefreshLayout()
        {
            if (fInit > 0 || fRoot == null) return;
            PerformLayout();
            Invalidate();
        }

        public void RegisterCustomPropertyGridWrapper(Type itemType, Type wrapperType) => fWrappers[itemType] = wrapperType;
        public void UnRegisterCustomPropertyGridWrapper(Type itemType) => fWrappers.Remove(itemType);
        public void RegisterFixedItemType(Type itemType) { if (!fFixedTypes.Contains(itemType)) fFixedTypes.Add(itemType); }
        public void RegisterUserCustomizationForm(Type formType) => fCustomizationFormType = formType;

        /// <summary>Opens the registered customization form (a plain form listing the items when none is registered).</summary>
        internal void ShowCustomizationForm()
        {
            if (CustomizationForm != null) { CustomizationForm.Activate(); return; }
            var form = fCustomizationFormType != null ? (Form)Activator.CreateInstance(fCustomizationFormType) : new Customization.UserCustomizationForm();
            if (form is Customization.UserCustomizationForm user) user.LayoutControl = this;
            CustomizationForm = form;
            UndoManager.Remember();
            form.FormClosed += (s, e) =>
            {
                CustomizationForm = null;
                HideCustomization?.Invoke(this, EventArgs.Empty);
            };
            ShowCustomization?.Invoke(this, EventArgs.Empty);
            form.Show(FindForm());
        }

        /// <summary>Selects an item (as a click does in customization mode).</summary>
        internal void SelectItem(BaseLayoutItem item)
        {
            if (SelectedItem != null) SelectedItem.Selected = false;
            SelectedItem = item;
            if (item != null) item.Selected = true;
            ItemSelectionChanged?.Invoke(item, EventArgs.Empty);
        }

        /// <summary>The wrapper registered for the selected item's type, wrapping it.</summary>
        internal BasePropertyGridObjectWrapper GetPropertyGridWrapper(BaseLayoutItem item)
        {
            if (item == null || !fWrappers.TryGetValue(item.GetType(), out var type)) return null;
            var wrapper = (BasePropertyGridObjectWrapper)Activator.CreateInstance(type);
            wrapper.WrappedObject = item;
            return wrapper;
        }

        internal XElement ToXml() => new XElement("Layout", Items.Select(i => new XElement("Item",
            new XAttribute("Name", i.Name), new XAttribute("Text", i.Text),
            new XAttribute("X", i.Location.X), new XAttribute("Y", i.Location.Y),
            new XAttribute("Width", i.Size.Width), new XAttribute("Height", i.Size.Height),
            new XAttribute("Visibility", i.Visibility), new XAttribute("TextVisible", i.TextVisible))));

        internal void FromXml(XElement layout)
        {
            var byName = Items.Where(i => !string.IsNullOrEmpty(i.Name)).GroupBy(i => i.Name).ToDictionary(g => g.Key, g => g.First());
            fInit++;
            foreach (var e in layout.Elements("Item"))
            {
                if (!byName.TryGetValue((string)e.Attribute("Name") ?? "", out var item)) continue;
                item.Text = (string)e.Attribute("Text") ?? item.Text;
                item.Location = new Point((int)e.Attribute("X"), (int)e.Attribute("Y"));
                item.Size = new Size((int)e.Attribute("Width"), (int)e.Attribute("Height"));
                if (Enum.TryParse((string)e.Attribute("Visibility"), out LayoutVisibility v)) item.Visibility = v;
                item.TextVisible = (bool?)e.Attribute("TextVisible") ?? item.TextVisible;
            }
            fInit--;
            RefreshLayout();
        }

        public void SaveLayoutToXml(string path) => ToXml().Save(path);
        public void RestoreLayoutFromXml(string path) => FromXml(XElement.Load(path));

        /// <summary>Captions (kind 0), frames (1), tab headers (2, 3 when selected) and header buttons (4) of the last layout pass.</summary>
        readonly List<(Rectangle rect, string text, BaseLayoutItem item, int kind, XtraEditors.ButtonPanel.IBaseButton button)> fPainted
            = new List<(Rectangle, string, BaseLayoutItem, int, XtraEditors.ButtonPanel.IBaseButton)>();

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (fInit > 0 || fRoot == null) return;
            fPainted.Clear();
            fTextWidths.Clear();
            var shown = new HashSet<Control>();
            // While the layout shows, a control's Visible is its own: one hidden other than by the layout was hidden by the program.
            if (Visible) foreach (var i in Items.OfType<LayoutControlItem>().Where(i => i.Control?.Parent == this && !fHidden.Contains(i.Control))) i.ControlHidden = !i.Control.Visible;
            // The root fills the panel, or more when its items need more: then the panel scrolls.
            var size = new Size(Math.Max(ClientSize.Width, Least(fRoot, true)), Math.Max(ClientSize.Height, Least(fRoot, false)));
            Place(fRoot, new Rectangle(AutoScrollPosition, size), true, shown);
            AdjustFormScrollbars(AutoScroll); // the scroll range follows the controls as now placed
            foreach (var c in Items.OfType<LayoutControlItem>().Where(i => !i.ControlHidden).Select(i => i.Control).Where(c => c != null && c.Parent == this))
            {
                // Only controls hidden here are shown again, so a control the program hides itself stays hidden.
                if (shown.Contains(c)) { if (fHidden.Remove(c)) c.Visible = true; }
                else if (fHidden.Add(c)) c.Visible = false;
            }
        }
        readonly HashSet<Control> fHidden = new HashSet<Control>();

        /// <summary>Width of an item's caption on the left of its control, with the distance to the control.</summary>
        int CaptionWidth(LayoutControlItem ci) => LeftCaption(ci) ? TextWidth(ci) + ci.TextToControlDistance + 7 : 0;
        static bool LeftCaption(LayoutControlItem ci) => ci.TextVisible && ci.Text.Length > 0 && ci.TextLocation != Locations.Top;

        /// <summary>
        /// Width of a caption's text as this font draws it: a custom size keeps the designer's, an auto-sized caption its own text's,
        /// and the others align: the widest caption of their group (AlignInGroups) or of the whole layout.
        /// </summary>
        int TextWidth(LayoutControlItem ci)
        {
            int Own(LayoutControlItem i) => Math.Max(i.TextSize.Width, TextRenderer.MeasureText(i.Text, Font).Width);
            if (ci.TextAlignMode == TextAlignModeItem.CustomSize && ci.TextSize.Width > 0) return ci.TextSize.Width;
            if (ci.TextAlignMode == TextAlignModeItem.AutoSize || ci.TextAlignMode == TextAlignModeItem.CustomSize) return TextRenderer.MeasureText(ci.Text, Font).Width;
            var group = ci.TextAlignMode == TextAlignModeItem.AlignInGroups ? ci.Parent : null;
            if (!fTextWidths.TryGetValue(group ?? fRoot, out int width))
                fTextWidths[group ?? fRoot] = width = (group?.Items ?? Items).OfType<LayoutControlItem>()
                    .Where(i => !i.IsHidden && LeftCaption(i) && (i.TextAlignMode == TextAlignModeItem.AlignInGroups) == (group != null)
                        && i.TextAlignMode != TextAlignModeItem.AutoSize && i.TextAlignMode != TextAlignModeItem.CustomSize)
                    .Select(Own).DefaultIfEmpty(Own(ci)).Max();
            return width;
        }
        readonly Dictionary<LayoutGroup, int> fTextWidths = new Dictionary<LayoutGroup, int>();

        /// <summary>Width an item keeps: set by equal custom size constraints, or its auto-sized label's text; -1 when it stretches.</summary>
        int FixedWidth(BaseLayoutItem i)
        {
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Width > 0 && i.MaxSize.Width == i.MinSize.Width) return i.MaxSize.Width;
            if (!(i is LayoutControlItem ci) || !(ci.Control is Control c) || !c.AutoSize || !(c is Label || c is XtraEditors.LabelControl)) return -1;
            if (c is XtraEditors.LabelControl l && (l.AutoSizeMode == XtraEditors.LabelAutoSizeMode.None || l.AutoSizeMode == XtraEditors.LabelAutoSizeMode.Vertical)) return -1;
            return c.PreferredSize.Width + 4 + CaptionWidth(ci);
        }

        /// <summary>Height an item keeps: set by equal custom size constraints, or a one-line or auto-sized control's; -1 when it stretches.</summary>
        static int FixedHeight(BaseLayoutItem i)
        {
            if (i.SizeConstraintsType == SizeConstraintsType.Custom && i.MaxSize.Height > 0 && i.MaxSize.Height == i.MinSize.Height) return i.MaxSize.Height;
            var c = (i as LayoutControlItem)?.Control;
            // A control sized by the layout (a radio group) gets the height of what it holds.
            if (c is XtraEditors.BaseControl b && b.AutoSizeInLayoutControl)
                return Math.Max(i.Size.Height, (c is XtraEditors.RadioGroup ? new[] { c } : c.Controls.Cast<Control>()).Select(k => k.PreferredSize.Height + 4).DefaultIfEmpty(0).Max());
            // A label sized vertically takes the height of its text at its width (all lines of a wrapped or HTML text).
            if (c is XtraEditors.LabelControl l && l.AutoSizeMode == XtraEditors.LabelAutoSizeMode.Vertical) return l.GetPreferredSize(new Size(l.Width, 0)).Height + 4;
            // A one-line or auto-sized control's cell is no taller than the control: the space a designer cell has below it goes to the others.
            return c != null && (c.AutoSize || OneLine(c)) ? Math.Min(i.Size.Height, c.Height + 4) : -1;
        }

        static bool OneLine(Control c) => c is Label || c is CheckBox || c is RadioButton || c is System.Windows.Forms.ComboBox || c is TextBox box && !box.Multiline
            || c is XtraEditors.LabelControl || c is XtraEditors.BaseEdit && !(c is XtraEditors.MemoEdit || c is XtraEditors.RadioGroup || c is XtraEditors.PictureEdit);

        /// <summary>Least length of an item along an axis: its fixed size, a group's frame and the least length of its items, or a small cell.</summary>
        int Least(BaseLayoutItem i, bool horizontal)
        {
            int fix = horizontal ? FixedWidth(i) : FixedHeight(i);
            if (fix >= 0) return fix;
            if (i is LayoutGroup g)
            {
                var (children, frame) = Inside(g);
                return children.Count == 0 ? 0 : (horizontal ? frame.Width : frame.Height) + Fit(children, 0, horizontal).Values.Max();
            }
            int least = i.SizeConstraintsType == SizeConstraintsType.Custom ? (horizontal ? i.MinSize.Width : i.MinSize.Height) : 0;
            if (i is LayoutControlItem ci)
            {
                // An editor keeps room for its caption and some text beside the buttons docked at its sides, however narrow its cell.
                int sides = ci.Control?.Controls.Cast<Control>().Where(k => k.Dock == DockStyle.Left || k.Dock == DockStyle.Right).Sum(k => k.Width) ?? 0;
                least = Math.Max(least, horizontal ? CaptionWidth(ci) + 40 + sides : Math.Min(i.Size.Height, 24));
            }
            return least;
        }

        /// <summary>The items a group lays out (a tabbed group: its pages) and the width and height of its frame around them.</summary>
        static (List<BaseLayoutItem> children, Size frame) Inside(LayoutGroup group)
        {
            var children = (group is TabbedControlGroup t ? t.TabPages : group.Items).ToList();
            if (children.Count == 0) return (children, Size.Empty);
            var offset = group.Parent is TabbedControlGroup ? Point.Empty : group.ClientOffset;
            var extent = new Size(children.Max(i => i.Location.X + i.Size.Width), children.Max(i => i.Location.Y + i.Size.Height));
            bool designed = !group.Size.IsEmpty && group.Size.Width >= extent.Width && group.Size.Height >= extent.Height;
            return (children, designed ? group.Size - extent : new Size(2 * offset.X, 2 * offset.Y));
        }

        /// <summary>
        /// Maps the designer's item edges along one axis into the given length. The edges cut the axis into cells; a cell that an
        /// item of fixed size fills alone keeps that size, no item gets less than its least length, and the other cells share
        /// what is left in the designer's proportions. Where the least lengths do not fit, the layout is longer than asked.
        /// </summary>
        Dictionary<int, int> Fit(List<BaseLayoutItem> items, int length, bool horizontal)
        {
            int Start(BaseLayoutItem i) => horizontal ? i.Location.X : i.Location.Y;
            int End(BaseLayoutItem i) => Start(i) + (horizontal ? i.Size.Width : i.Size.Height);
            var lines = items.SelectMany(i => new[] { Start(i), End(i) }).Append(0).Distinct().OrderBy(v => v).ToList();
            int n = lines.Count - 1;
            var design = new double[n];
            var least = new double[n];
            var pinned = new bool[n];
            for (int k = 0; k < n; k++) design[k] = lines[k + 1] - lines[k];
            foreach (var i in items.Where(i => !i.IsHidden).OrderBy(i => lines.IndexOf(End(i)) - lines.IndexOf(Start(i))))
            {
                int a = lines.IndexOf(Start(i)), b = lines.IndexOf(End(i)), fix = horizontal ? FixedWidth(i) : FixedHeight(i);
                if (b == a + 1 && fix >= 0) { least[a] = pinned[a] ? Math.Max(least[a], fix) : fix; pinned[a] = true; continue; }
                double need = b > a ? Least(i, horizontal) - least.Skip(a).Take(b - a).Sum() : 0;
                if (need <= 0) continue;
                var grow = Enumerable.Range(a, b - a).Where(k => !pinned[k]).DefaultIfEmpty(b - 1).ToList();
                double share = grow.Sum(k => design[k]);
                foreach (int k in grow) least[k] += share > 0 ? need * design[k] / share : need / grow.Count;
            }
            var cell = least.ToArray();
            for (bool again = true; again;)
            {
                double free = design.Where((d, k) => !pinned[k]).Sum();
                double factor = free > 0 ? Math.Max(0, (length - cell.Where((c, k) => pinned[k]).Sum()) / free) : 0;
                again = false;
                for (int k = 0; k < n; k++)
                    if (!pinned[k] && design[k] * factor < least[k]) pinned[k] = again = true;
                if (!again) for (int k = 0; k < n; k++) if (!pinned[k]) cell[k] = design[k] * factor;
            }
            var at = new Dictionary<int, int> { [lines[0]] = lines[0] };
            double p = lines[0];
            for (int k = 0; k < n; k++) at[lines[k + 1]] = (int)Math.Round(p += cell[k]);
            return at;
        }

        /// <summary>Places an item in the rectangle the layout gives it; a group fits its items into its own rectangle.</summary>
        void Place(BaseLayoutItem item, Rectangle r, bool visible, HashSet<Control> shown)
        {
            visible &= !item.IsHidden;
            if (item is LayoutGroup group)
            {
                if (visible && item is TabbedControlGroup tabs)
                {
                    int x = r.X + 2;
                    for (int i = 0; i < tabs.TabPages.Count; i++)
                    {
                        var page = tabs.TabPages[i];
                        if (page.IsHidden) continue;
                        int w = TextRenderer.MeasureText(page.Text, Font).Width + 16;
                        fPainted.Add((new Rectangle(x, r.Y + 2, w, 22), page.Text, page, i == tabs.SelectedTabPageIndex ? 3 : 2, null));
                        x += w;
                    }
                    fPainted.Add((Rectangle.FromLTRB(r.X, r.Y + 24, r.Right, r.Bottom), "", item, 1, null));
                }
                else if (visible && group.GroupBordersVisible && group.Parent != null && !(group.Parent is TabbedControlGroup))
                {
                    fPainted.Add((r, group.Text, item, 1, null));
                    int right = r.Right - 4;
                    foreach (var button in group.CustomHeaderButtons.Where(b => b.Visible).Reverse())
                    {
                        string label = string.IsNullOrEmpty(button.Caption) ? "..." : button.Caption;
                        int w = TextRenderer.MeasureText(label, Font).Width + 12;
                        right -= w;
                        fPainted.Add((new Rectangle(right, r.Y + 3, w, 20), label, item, 4, button));
                    }
                }
                var offset = group.Parent is TabbedControlGroup ? Point.Empty : group.ClientOffset;
                var (children, frame) = Inside(group);
                if (children.Count == 0) return;
                var xs = Fit(children, r.Width - frame.Width, true);
                // A label sized vertically takes its cell's width first: its height is that of its text at that width.
                foreach (var li in children.OfType<LayoutControlItem>().Where(i => i.Control is XtraEditors.LabelControl { AutoSizeMode: XtraEditors.LabelAutoSizeMode.Vertical }))
                    li.Control.Width = Math.Max(1, xs[li.Location.X + li.Size.Width] - xs[li.Location.X] - 4 - CaptionWidth(li));
                var ys = Fit(children, r.Height - frame.Height, false);
                foreach (var child in children)
                {
                    int x = xs[child.Location.X], y = ys[child.Location.Y];
                    var cell = new Rectangle(r.X + offset.X + x, r.Y + offset.Y + y,
                        xs[child.Location.X + child.Size.Width] - x, ys[child.Location.Y + child.Size.Height] - y);
                    Place(child, cell, visible && (!(group is TabbedControlGroup tg) || tg.SelectedTabPage == child), shown);
                }
                return;
            }
            if (!(item is LayoutControlItem ci)) return;
            r.Inflate(-2, -2);
            var text = Rectangle.Empty;
            if (visible && ci.TextVisible && ci.Text.Length > 0)
            {
                int th = ci.TextSize.Height > 0 ? ci.TextSize.Height : Font.Height;
                if (ci.TextLocation == Locations.Top)
                {
                    fPainted.Add((new Rectangle(r.X, r.Y, r.Width, th), ci.Text, ci, 0, null));
                    r = Rectangle.FromLTRB(r.X, r.Y + th + ci.TextToControlDistance, r.Right, r.Bottom);
                }
                else
                {
                    int tw = TextWidth(ci);
                    text = new Rectangle(r.X, r.Y, tw, r.Height);
                    r = Rectangle.FromLTRB(r.X + tw + ci.TextToControlDistance + 7, r.Y, r.Right, r.Bottom);
                }
            }
            var c = ci.Control?.Parent == this ? ci.Control : null;
            if (visible && c != null)
            {
                shown.Add(c);
                if (r.Width > 0 && r.Height > 0)
                {
                    // A label or check box keeps its own height, a one-line editor its designer's, at the top of a taller cell.
                    int h = c.MaximumSize.Height > 0 ? Math.Min(r.Height, c.MaximumSize.Height) : r.Height;
                    if (c is XtraEditors.LabelControl l && l.AutoSizeMode == XtraEditors.LabelAutoSizeMode.Vertical) h = Math.Min(h, l.GetPreferredSize(new Size(r.Width, 0)).Height);
                    else if (c is Label || c.AutoSize) h = Math.Min(h, Math.Max(c.Height, 1));
                    else if (OneLine(c)) h = Math.Min(h, fLineHeights.TryGetValue(c, out int line) ? line : fLineHeights[c] = Math.Max(c.Height, 1));
                    c.SetBounds(r.X, r.Y, r.Width, h);
                    text.Height = Math.Min(text.Height, h); // the caption on its left stands beside it
                }
            }
            if (text.Width > 0) fPainted.Add((text, ci.Text, ci, 0, null));
        }
        readonly Dictionary<Control, int> fLineHeights = new Dictionary<Control, int>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (rect, text, item, kind, _) in fPainted)
            {
                if (kind == 0)
                    TextRenderer.DrawText(e.Graphics, text, Font, rect, item.Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
                else if (kind == 1)
                {
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    if (text.Length > 0)
                        TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(rect.X + 8, rect.Y + 4, rect.Width - 16, 20), ForeColor, TextFormatFlags.Left);
                }
                else
                {
                    if (kind == 3 || kind == 4) e.Graphics.FillRectangle(SystemBrushes.ControlLightLight, rect);
                    e.Graphics.DrawRectangle(SystemPens.ControlDark, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                    TextRenderer.DrawText(e.Graphics, text, Font, rect, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        /// <summary>Scrolling moves the controls; the captions are placed again with them.</summary>
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); PerformLayout(); Invalidate(); }
        protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); PerformLayout(); Invalidate(); }

        /// <summary>A right click offers the customization form, when the customization menu is allowed.</summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right || !AllowCustomizationMenu || !AllowCustomization || IsCustomizationMode) return;
            var menu = new ContextMenuStrip();
            menu.Items.Add("Customize Layout", null, (s, a) => ShowCustomizationForm());
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, e.Location);
        }

        /// <summary>A click on a tab header selects its page; in customization mode a click selects the item.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var (rect, text, item, kind, button) in fPainted.ToList())
            {
                if (!rect.Contains(e.Location)) continue;
                if (kind == 4) { ((LayoutGroup)item).OnCustomButtonClick(button); return; }
                if (kind >= 2 && item.Parent is TabbedControlGroup tabs) { tabs.SelectedTabPage = (LayoutGroup)item; return; }
                if (IsCustomizationMode && kind == 0) { SelectItem(item); return; }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.MouseDown += (s, a) => { if (IsCustomizationMode) SelectItem(Items.OfType<LayoutControlItem>().FirstOrDefault(i => i.Control == s)); };
        }
    }
}


namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    /// <summary>Inner margins of a layout item.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    /// <summary>Items of a group; adding an item attaches it to the group.</summary>
    public class BaseItemCollection : System.Collections.ObjectModel.Collection<BaseLayoutItem>
    {
        protected virtual void Attach(BaseLayoutItem item) { }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); Attach(item); }
        protected override void SetItem(int index, BaseLayoutItem item) { base.SetItem(index, item); Attach(item); }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>The customization window of a LayoutControl; the controls of Customization.Controls on it act on that layout.</summary>
    public class UserCustomizationForm : XtraEditors.XtraForm
    {
        public LayoutControl LayoutControl { get; set; }
    }
}

namespace DevExpress.XtraLayout.Customization.Controls
{
    public enum TreeViewRoles { None, TreeView, HiddenItems }

    static class CustomizationHelper
    {
        internal static LayoutControl Layout(Control c) => (c.FindForm() as UserCustomizationForm)?.LayoutControl;
    }

    /// <summary>Shows the selected item, through the wrapper registered for its type when there is one.</summary>
    public class CustomizationPropertyGrid : PropertyGrid
    {
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var layout = CustomizationHelper.Layout(this);
            if (layout != null) layout.ItemSelectionChanged += (s, a) =>
                SelectedObject = (object)layout.GetPropertyGridWrapper(s as BaseLayoutItem) ?? s;
        }
    }

    /// <summary>Lists the hidden items; a double click shows the item again.</summary>
    public class HiddenItemsList : ListBox
    {
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Fill(); }
        void Fill()
        {
            var layout = CustomizationHelper.Layout(this);
            Items.Clear();
            if (layout != null) Items.AddRange(layout.Items.Where(i => i.IsHidden).Cast<object>().ToArray());
        }
        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var layout = CustomizationHelper.Layout(this);
            if (!(SelectedItem is BaseLayoutItem item) || layout == null) return;
            layout.UndoManager.Remember();
            item.Visibility = LayoutVisibility.Always;
            Fill();
        }
    }

    /// <summary>The items as a tree; the check box shows or hides an item, selecting a node selects the item.</summary>
    public class LayoutTreeView : TreeView
    {
        public TreeViewRoles Role { get; set; }
        public bool ShowHiddenItemsInTreeView { get; set; } = true;
        public LayoutTreeView() { CheckBoxes = true; }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            var layout = CustomizationHelper.Layout(this);
            if (layout?.Root == null) return;
            Nodes.Clear();
            Nodes.Add(Node(layout.Root));
            ExpandAll();
        }
        static TreeNode Node(BaseLayoutItem item)
        {
            var node = new TreeNode(item.Text.Length > 0 ? item.Text : item.Name) { Tag = item, Checked = !item.IsHidden };
            if (item is LayoutGroup g)
                foreach (var child in g is TabbedControlGroup t ? t.TabPages : g.Items) node.Nodes.Add(Node(child));
            return node;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!(e.Node.Tag is BaseLayoutItem item) || e.Action == TreeViewAction.Unknown) return;
            CustomizationHelper.Layout(this)?.UndoManager.Remember();
            item.Visibility = e.Node.Checked ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            CustomizationHelper.Layout(this)?.SelectItem(e.Node.Tag as BaseLayoutItem);
        }
    }
}
