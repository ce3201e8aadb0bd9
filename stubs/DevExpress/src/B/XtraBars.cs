// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars, only the members this program calls.
// Bars are shown as Windows Forms tool strips (menu strip for the main menu, status strip for the status bar)
// inside their BarDockControl; each link of an item is one tool strip item that raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarCanDockStyle { None = 0, Floating = 1, Top = 2, Left = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class CreateCustomizationFormEventArgs : EventArgs
    {
        public Customization.CustomizationForm CustomizationForm { get; set; }
    }
    public delegate void CreateCustomizationFormEventHandler(object sender, CreateCustomizationFormEventArgs e);

    /// <summary>A key combination that performs an item.</summary>
    public class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
        public bool IsExist => Key != Keys.None;
        public override string ToString() => IsExist ? new KeysConverter().ConvertToString(Key) : "";
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class BarItemImageOptions : ImageOptions { }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// DevExpress lets a single link override its item's caption. In this stub, a link always
        /// shows the item's caption.
        /// </summary>
        public string Caption => Item.Caption;
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    /// <summary>The links of a bar, sub menu or popup menu.</summary>
    public class BarItemLinkCollection : System.Collections.ObjectModel.Collection<BarItemLink>
    {
        internal event EventHandler Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(item, beginGroup);
            Add(link);
            return link;
        }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItemLink item) { base.InsertItem(index, item); item.Item.Links.Add(item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { this[index].Item.Links.Remove(this[index]); base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { foreach (var l in this) l.Item.Links.Remove(l); base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>A link as the designer writes it: the item and whether a separator comes before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection fLinks;
        internal LinksInfo(BarItemLinkCollection links) { fLinks = links; }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
        public new void Add(LinkPersistInfo info) { base.Add(info); fLinks.Add(info.Item, info.BeginGroup); }
    }

    /// <summary>A command of a bar or menu.</summary>
    public class BarItem : Component
    {
        string fCaption = "";
        bool fEnabled = true;
        BarItemVisibility fVisibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();
        public string Name { get; set; } = "";
        public int Id { get; set; } = -1;
        public string Caption { get => fCaption; set { fCaption = value ?? ""; Refresh(); } }
        public bool Enabled { get => fEnabled; set { fEnabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => fVisibility; set { fVisibility = value; Refresh(); } }
        public SuperToolTip SuperTip { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public int ImageIndex { get => ImageOptions.ImageIndex; set => ImageOptions.ImageIndex = value; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        /// <summary>
        /// The paint style is only stored here, and every view shows the caption and any image
        /// alike. DevExpress uses the paint style to choose whether the caption, the image or both
        /// are drawn.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public XtraEditors.Controls.BorderStyles Border { get; set; }
        public int Width { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public AppearanceObject Appearance => ItemAppearance.Normal;
        public BarManager Manager { get; set; }
        public List<BarItemLink> Links { get; } = new List<BarItemLink>();
        public event ItemClickEventHandler ItemClick;

        internal virtual void OnClick(BarItemLink link)
        {
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
        }

        internal virtual ToolStripItem CreateView(bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(view.Tag as BarItemLink);
            return view;
        }

        internal ToolStripItem NewView(BarItemLink link, bool inMenu)
        {
            var view = CreateView(inMenu);
            view.Tag = link;
            if (Alignment == BarItemLinkAlignment.Right) view.Alignment = ToolStripItemAlignment.Right;
            if (inMenu && view is ToolStripMenuItem m && ItemShortcut.IsExist) m.ShortcutKeyDisplayString = ItemShortcut.ToString();
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            UpdateView(view);
            return view;
        }

        protected void Refresh() { foreach (var v in Views.ToArray()) UpdateView(v); }
        internal virtual void UpdateView(ToolStripItem view)
        {
            view.Text = Caption;
            view.ToolTipText = SuperTip?.ToString() ?? "";
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            // Only ImageOptions.Image reaches a view. An ImageIndex into the manager's Images is
            // stored but draws nothing here, whereas DevExpress takes the item's image from that
            // list.
            if (ImageOptions.Image != null) view.Image = ImageOptions.Image;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var v in Views.ToArray()) v.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        bool fDown;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public bool Down
        {
            get => fDown;
            set
            {
                if (fDown == value) return;
                fDown = value;
                Refresh();
            }
        }
        internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
                Down = !Down;
            base.OnClick(link);
        }
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = fDown;
            else if (view is ToolStripMenuItem m) m.Checked = fDown;
        }
    }

    public class BarCheckItem : BarItem
    {
        bool fChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool isChecked) { fChecked = isChecked; manager?.Items.Add(this); }
        public bool Checked
        {
            get => fChecked;
            set
            {
                if (fChecked == value) return;
                fChecked = value;
                Refresh();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, null));
            }
        }
        public bool BindableChecked { get => Checked; set => Checked = value; }
        public event ItemClickEventHandler CheckedChanged;
        internal override void OnClick(BarItemLink link)
        {
            Checked = !Checked;
            base.OnClick(link);
        }
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripButton b) b.Checked = fChecked;
            else if (view is ToolStripMenuItem m) m.Checked = fChecked;
        }
    }

    public class BarToggleSwitchItem : BarCheckItem { }

    /// <summary>A text (and image) shown in a bar; a click still raises ItemClick.</summary>
    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public Size Size { get; set; }
        public int MinWidth { get; set; }
        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripLabel();
            view.Click += (s, e) => OnClick(view.Tag as BarItemLink);
            return view;
        }
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripLabel && Width > 0 && AutoSize == BarStaticItemSize.None) { view.AutoSize = false; view.Width = Width; }
            view.ForeColor = ItemAppearance.Normal.ForeColor.IsEmpty ? SystemColors.ControlText : ItemAppearance.Normal.ForeColor;
            if (ItemAppearance.Normal.Options.UseFont) view.Font = ItemAppearance.Normal.Font;
        }
    }

    /// <summary>A sub menu: its links open below it.</summary>
    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += (s, e) => Refresh(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void ClearLinks() { ItemLinks.Clear(); LinksPersistInfo.Clear(); }
        internal override ToolStripItem CreateView(bool inMenu)
        {
            var view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton { ShowDropDownArrow = true };
            return view;
        }
        internal override void UpdateView(ToolStripItem view)
        {
            base.UpdateView(view);
            if (view is ToolStripDropDownItem drop) BarManager.FillMenu(drop.DropDownItems, ItemLinks);
        }
    }

    /// <summary>An editor in a bar, shown as a text box whatever its repository item.</summary>
    public class BarEditItem : BarItem
    {
        object fValue;
        public XtraEditors.Repository.RepositoryItem Edit { get; set; }
        public bool AutoFillWidth { get; set; }
        public object EditValue
        {
            get => fValue;
            set
            {
                if (Equals(fValue, value)) return;
                // The editor's EditValueChanging sees every new value and may cancel or replace it.
                var args = new XtraEditors.Controls.ChangingEventArgs(fValue, value);
                Edit?.RaiseEditValueChanging(this, args);
                if (!args.Cancel) fValue = args.NewValue;
                Refresh();
                if (!args.Cancel) EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        public event ItemClickEventHandler ShownEditor;

        internal override ToolStripItem CreateView(bool inMenu)
        {
            var box = new EditBox { EditWidth = Width > 0 ? Width : 100 };
            box.Enter += (s, e) => ShownEditor?.Invoke(this, new ItemClickEventArgs(this, box.Tag as BarItemLink));
            box.Leave += (s, e) => Commit(box.Text);
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Commit(box.Text); };
            return box;
        }

        /// <summary>Keeps the type of the value (a number stays a number) when the user edits its text.</summary>
        void Commit(string text)
        {
            object value = text;
            switch (fValue)
            {
                case int _: if (int.TryParse(text, out var i)) value = i; else return; break;
                case decimal _: if (decimal.TryParse(text, out var m)) value = m; else return; break;
                case double _: if (double.TryParse(text, out var d)) value = d; else return; break;
            }
            EditValue = value;
        }

        /// <summary>A box as wide as its editor: Mono lays a text box out at the width of the text it held then
        /// (none at the start), so a value written later fell into a box a few pixels wide.</summary>
        class EditBox : ToolStripTextBox
        {
            internal int EditWidth;
            public override Size GetPreferredSize(Size constrainingSize) => new Size(EditWidth, base.GetPreferredSize(constrainingSize).Height);
        }

        internal override void UpdateView(ToolStripItem view)
        {
            view.Enabled = Enabled;
            view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
            view.ToolTipText = Caption;
            if (!(view is ToolStripTextBox box && box.Focused)) view.Text = fValue?.ToString() ?? "";
            if (Edit?.Appearance?.Options.UseFont == true) view.Font = Edit.Appearance.Font;
        }
    }

    /// <summary>A button that would list skins: skins are not served, so it shows an empty drop-down.</summary>
    public class SkinDropDownButtonItem : BarSubItem { }
    /// <summary>A list of strings in a menu: the program adds none, so it shows as an empty sub menu.</summary>
    public class BarListItem : BarSubItem { }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
    }

    /// <summary>A tool bar, main menu or status bar.</summary>
    public class Bar : IDisposable
    {
        bool fVisible = true;
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); ItemLinks.Changed += (s, e) => Rebuild(); }
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Size Size { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }
        public bool Visible { get => fVisible; set { fVisible = value; if (Strip != null) Strip.Visible = value; } }
        internal ToolStrip Strip;
        /// <summary>
        /// This body is empty. The strip is rebuilt on each link change and again at EndUpdate,
        /// while DevExpress holds back the bar's layout until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Rebuild();
        internal void Rebuild() { if (Strip != null) BarManager.FillStrip(Strip, ItemLinks, Strip is MenuStrip); }
        public void Dispose() { Strip?.Dispose(); Strip = null; }
    }

    public class BarsCollection : System.Collections.ObjectModel.Collection<Bar>
    {
        readonly BarManager fManager;
        internal BarsCollection(BarManager manager) { fManager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = fManager; fManager.Arrange(); }
    }

    public class BarManagerItems : System.Collections.ObjectModel.Collection<BarItem>
    {
        readonly BarManager fManager;
        internal BarManagerItems(BarManager manager) { fManager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = fManager; }
    }

    /// <summary>Holds the items and bars of a form and puts each bar into the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        int fInit;
        Control fForm;
        public BarManager() { Bars = new BarsCollection(this); Items = new BarManagerItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public BarsCollection Bars { get; }
        public BarManagerItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form
        {
            get => fForm;
            set
            {
                if (fForm is Form old) old.KeyDown -= OnFormKeyDown;
                fForm = value;
                if (value is Form form) { form.KeyPreview = true; form.KeyDown += OnFormKeyDown; }
                Arrange();
            }
        }

        /// <summary>Performs the enabled, shown item whose shortcut is the pressed key.</summary>
        void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            var item = Items.FirstOrDefault(i => i.ItemShortcut.IsExist && i.ItemShortcut.Key == e.KeyData && i.Enabled
                && i.Visibility != BarItemVisibility.Never && i.Visibility != BarItemVisibility.OnlyInCustomizing);
            if (item == null) return;
            e.Handled = true;
            e.SuppressKeyPress = true;
            item.OnClick(item.Links.FirstOrDefault());
        }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public int MaxItemId { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowMdiChildButtons { get; set; } = true;
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        public event CreateCustomizationFormEventHandler CreateCustomizationForm;

        public void BeginInit() => fInit++;
        public void EndInit() { if (fInit > 0) fInit--; Arrange(); }
        public void BeginUpdate() => fInit++;
        public void EndUpdate() => EndInit();

        internal void ShowCustomizationForm()
        {
            var e = new CreateCustomizationFormEventArgs();
            CreateCustomizationForm?.Invoke(this, e);
            var form = e.CustomizationForm ?? new Customization.CustomizationForm();
            form.Manager = this;
            form.Show(fForm?.FindForm());
        }

        /// <summary>Builds a tool strip per bar and puts it into the dock control of the bar's side.</summary>
        internal void Arrange()
        {
            if (fInit > 0) return;
            foreach (var bar in Bars)
            {
                if (bar.Strip == null)
                {
                    // Tool bars get a hidden grip and no drag handling, so a bar stays in the dock
                    // control it was put in. In DevExpress, a user can drag bars to other edges or
                    // float them.
                    bar.Strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                    bar.Strip.Text = bar.Text;
                    bar.Strip.MouseUp += OnStripMouseUp;
                    bar.Strip.Visible = bar.Visible;
                    bar.Rebuild();
                }
                // A bar whose DockStyle has no dock control of that side, such as None, gets no
                // parent and is not shown. DevExpress shows a bar with DockStyle None floating in
                // its own window.
                var dock = DockControls.FirstOrDefault(d => d.Side == (bar == StatusBar ? BarDockStyle.Bottom : bar.DockStyle));
                if (dock != null && bar.Strip.Parent != dock) dock.Controls.Add(bar.Strip);
            }
            foreach (var dock in DockControls) dock.Arrange(Bars);
        }

        /// <summary>A right click on a bar offers the customization form, when customization is allowed.</summary>
        void OnStripMouseUp(object sender, MouseEventArgs e)
        {
            var strip = (ToolStrip)sender;
            if (e.Button != MouseButtons.Right || !AllowCustomization || strip.GetItemAt(e.Location) != null) return;
            // The popup holds only "Customize...", and AllowShowToolbarsPopup has no effect on it.
            // In DevExpress, this popup also lists the manager's bars so they can be shown or
            // hidden.
            var menu = new ContextMenuStrip();
            menu.Items.Add("Customize...", null, (s, a) => ShowCustomizationForm());
            menu.Closed += (s, a) => strip.BeginInvoke(new Action(menu.Dispose));
            menu.Show(strip, e.Location);
        }

        internal static void FillStrip(ToolStrip strip, BarItemLinkCollection links, bool menu)
        {
            strip.SuspendLayout();
            Clear(strip.Items);
            foreach (var link in links)
            {
                if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(link.Item.NewView(link, menu));
            }
            strip.ResumeLayout();
        }

        internal static void FillMenu(ToolStripItemCollection items, IEnumerable<BarItemLink> links)
        {
            Clear(items);
            foreach (var link in links)
            {
                if (link.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
                items.Add(link.Item.NewView(link, true));
            }
        }

        static void Clear(ToolStripItemCollection items)
        {
            var old = items.Cast<ToolStripItem>().ToArray();
            items.Clear();
            foreach (var v in old) v.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (var b in Bars) b.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The strip of a form edge that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        BarManager fManager;
        public BarManager Manager
        {
            get => fManager;
            set { fManager = value; if (value != null && !value.DockControls.Contains(this)) value.DockControls.Add(this); }
        }
        internal BarDockStyle Side => Dock == DockStyle.Left ? BarDockStyle.Left : Dock == DockStyle.Right ? BarDockStyle.Right
            : Dock == DockStyle.Bottom ? BarDockStyle.Bottom : Dock == DockStyle.Top ? BarDockStyle.Top : BarDockStyle.Standalone;

        /// <summary>Stacks the strips in row order and sizes the dock control to them.</summary>
        internal void Arrange(IEnumerable<Bar> bars)
        {
            bool vertical = Side == BarDockStyle.Left || Side == BarDockStyle.Right;
            var strips = bars.Where(b => b.Strip?.Parent == this).OrderBy(b => b.DockRow).ThenBy(b => b.DockCol).Select(b => b.Strip).ToList();
            foreach (var s in strips)
            {
                // Each strip docks across the whole edge, so bars that share a DockRow still take
                // one line each, in DockRow and then DockCol order. DevExpress places the bars of
                // one row side by side.
                s.Dock = vertical ? DockStyle.Left : DockStyle.Top;
                if (vertical) s.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
                s.BringToFront();
            }
            int size = strips.Where(s => s.Visible).Sum(s => vertical ? s.Width : s.Height);
            if (vertical) Width = size; else Height = size;
        }
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.VisibleChanged += Resize; }
        void Resize(object sender, EventArgs e) { if (fManager != null) Arrange(fManager.Bars); }
    }



}
