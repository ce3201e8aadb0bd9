// Stand-in for DevExpress (not served by any registry): DevExpress.XtraLayout, only the members this program calls.
// LayoutControl places each item's control inside the item's cell (group offsets and caption width added),
// paints captions, group frames and tab headers, and saves/restores item geometry as plain XML.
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

    public class TabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
        public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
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
        internal bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;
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
        public ImageOptions ContentImageOptions { get; } = new ImageOptions();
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
        internal virtual IEnumerable<BaseLayoutItem> ShownItems => Items;
    }

    public class LayoutControlGroup : LayoutGroup { }

    /// <summary>Shows one of its groups at a time under a row of tab headers.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        int fSelected;
        public TabbedControlGroup() { TabPages = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection TabPages { get; }
        public new TabPageAppearance AppearanceTabPage { get; } = new TabPageAppearance();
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
        internal override IEnumerable<BaseLayoutItem> ShownItems => TabPages.Where((p, i) => i == fSelected);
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
        public bool AllowHotTrack { get; set; }
    }
    public class OptionsFocus
    {
        public bool EnableAutoTabOrder { get; set; } = true;
        public MoveFocusDirectionGroup MoveFocusDirection { get; set; }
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
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsSerialization OptionsSerialization { get; } = new OptionsSerialization();
        public LayoutAppearance OptionsPrint { get; } = new LayoutAppearance();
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
            var shown = new HashSet<Control>();
            Place(fRoot, new Point(AutoScrollPosition.X - fRoot.Location.X, AutoScrollPosition.Y - fRoot.Location.Y), true, shown);
            foreach (var c in Items.OfType<LayoutControlItem>().Select(i => i.Control).Where(c => c != null && c.Parent == this))
            {
                // Only controls hidden here are shown again, so a control the program hides itself stays hidden.
                if (shown.Contains(c)) { if (fHidden.Remove(c)) c.Visible = true; }
                else if (fHidden.Add(c)) c.Visible = false;
            }
        }
        readonly HashSet<Control> fHidden = new HashSet<Control>();

        void Place(BaseLayoutItem item, Point origin, bool visible, HashSet<Control> shown)
        {
            visible &= !item.IsHidden;
            var r = new Rectangle(origin.X + item.Location.X, origin.Y + item.Location.Y, item.Size.Width, item.Size.Height);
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
                var inner = new Point(r.X + offset.X, r.Y + offset.Y);
                foreach (var child in group.ShownItems) Place(child, inner, visible, shown);
                if (group is TabbedControlGroup t)
                    foreach (var page in t.TabPages.Where(p => !t.ShownItems.Contains(p))) Place(page, inner, false, shown);
                return;
            }
            if (!(item is LayoutControlItem ci)) return;
            r.Inflate(-2, -2);
            bool caption = ci.TextVisible && ci.Text.Length > 0;
            if (visible && caption)
            {
                int tw = ci.TextSize.Width > 0 ? ci.TextSize.Width : TextRenderer.MeasureText(ci.Text, Font).Width;
                int th = ci.TextSize.Height > 0 ? ci.TextSize.Height : Font.Height;
                if (ci.TextLocation == Locations.Top)
                {
                    fPainted.Add((new Rectangle(r.X, r.Y, r.Width, th), ci.Text, ci, 0, null));
                    r = Rectangle.FromLTRB(r.X, r.Y + th + ci.TextToControlDistance, r.Right, r.Bottom);
                }
                else
                {
                    fPainted.Add((new Rectangle(r.X, r.Y, tw, r.Height), ci.Text, ci, 0, null));
                    r = Rectangle.FromLTRB(r.X + tw + ci.TextToControlDistance + 7, r.Y, r.Right, r.Bottom);
                }
            }
            if (ci.Control == null || ci.Control.Parent != this) return;
            if (visible)
            {
                shown.Add(ci.Control);
                if (r.Width > 0 && r.Height > 0)
                {
                    // A label or check box keeps its own height, like a one-line editor.
                    int h = ci.Control.MaximumSize.Height > 0 ? Math.Min(r.Height, ci.Control.MaximumSize.Height) : r.Height;
                    if (ci.Control is Label || ci.Control.AutoSize) h = Math.Min(h, Math.Max(ci.Control.Height, 1));
                    ci.Control.SetBounds(r.X, r.Y, r.Width, h);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var (rect, text, item, kind, _) in fPainted)
            {
                if (kind == 0)
                    TextRenderer.DrawText(e.Graphics, text, Font, rect, item.Enabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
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
