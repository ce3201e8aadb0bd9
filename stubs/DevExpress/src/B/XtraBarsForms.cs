// Stand-in for DevExpress (not served by any registry): DevExpress.XtraBars.Docking, ToolbarForm, FluentDesignSystem,
// Docking2010 and the small XtraBars namespaces, only the members this program calls.
// Dock panels are docked Windows Forms panels with a caption (tabbed containers show one child at a time,
// floating panels open in a tool window); the toolbar form's title items are a tool strip at the top of the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility) { Panel = panel; Visibility = visibility; }
        public DockPanel Panel { get; }
        public DockVisibility Visibility { get; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    /// <summary>A panel docked at a form edge (or floating) with a caption bar; with Tabbed it shows one child panel at a time.</summary>
    public class DockPanel : Panel, ISupportInitialize
    {
        const int CaptionHeight = 20;
        DockingStyle fDock = DockingStyle.Left;
        DockVisibility fVisibility = DockVisibility.Visible;
        DockPanel fActive;
        bool fTabbed;
        ToolStrip fTabs;
        Form fFloatForm;
        string fText = "";
        public DockPanel() { Padding = new Padding(0, CaptionHeight, 0, 0); }
        public Guid ID { get; set; }
        public DockManager DockManager { get; internal set; }
        public override string Text { get => fText; set { fText = value ?? ""; if (fFloatForm != null) fFloatForm.Text = fText; UpdateTab(); Invalidate(); } }
        public string TabText { get; set; }
        public Size OriginalSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size FloatSize { get; set; }
        public bool FloatVertical { get; set; }
        public int SavedIndex { get; set; }
        public bool TabsScroll { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        internal DockPanel ParentPanel => Parent as DockPanel;
        public event VisibilityChangedEventHandler VisibilityChanged;

        public new DockingStyle Dock
        {
            get => fDock;
            set
            {
                fDock = value;
                ApplyDock();
            }
        }

        public bool Tabbed
        {
            get => fTabbed;
            set { fTabbed = value; ArrangeChildren(); }
        }

        public DockPanel ActiveChild
        {
            get => fActive;
            set
            {
                fActive = value;
                ArrangeChildren();
            }
        }

        public DockVisibility Visibility
        {
            get => fVisibility;
            set
            {
                if (fVisibility == value) return;
                fVisibility = value;
                ApplyDock();
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(this, value));
            }
        }

        public void Close() => Visibility = DockVisibility.Hidden;
        /// <summary>Puts the panel under the manager (as a hidden panel when it has no parent yet).</summary>
        public void Register(DockManager manager)
        {
            DockManager = manager;
            if (Parent == null && !manager.RootPanels.Contains(this) && !manager.HiddenPanels.Contains(this)) manager.HiddenPanels.Add(this);
        }
        public void BeginInit() { }
        public void EndInit() => ApplyDock();

        /// <summary>Shows the panel where its dock style says: at a form edge, in its parent panel, or in a floating window.</summary>
        internal void ApplyDock()
        {
            bool shown = fVisibility != DockVisibility.Hidden;
            if (ParentPanel != null)
            {
                base.Dock = DockStyle.Fill;
                ParentPanel.ArrangeChildren();
                return;
            }
            if (fDock == DockingStyle.Float && DockManager?.Form != null)
            {
                // Not while the designer code runs: it sets the dock style before the visibility, and a panel that lived in a
                // window of its own is not moved into a dock container under Mono (it stays in no window).
                if (shown && !DockManager.Initializing)
                {
                    if (fFloatForm == null)
                    {
                        fFloatForm = new Form
                        {
                            Text = Text, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false,
                            StartPosition = FormStartPosition.Manual, Location = FloatLocation,
                            Size = FloatSize.IsEmpty ? (OriginalSize.IsEmpty ? new Size(300, 300) : OriginalSize) : FloatSize
                        };
                        fFloatForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Close(); } };
                    }
                    base.Dock = DockStyle.Fill;
                    Padding = Padding.Empty;
                    fFloatForm.Controls.Add(this);
                    Visible = true;
                    if (!fFloatForm.Visible) fFloatForm.Show(DockManager.Form.FindForm());
                }
                else if (fFloatForm != null) fFloatForm.Hide();
                return;
            }
            if (fFloatForm != null) { fFloatForm.Hide(); fFloatForm.Controls.Remove(this); }
            Padding = new Padding(0, CaptionHeight, 0, 0);
            base.Dock = fDock == DockingStyle.Top ? DockStyle.Top : fDock == DockingStyle.Bottom ? DockStyle.Bottom
                : fDock == DockingStyle.Right ? DockStyle.Right : fDock == DockingStyle.Fill ? DockStyle.Fill : DockStyle.Left;
            if (!OriginalSize.IsEmpty && base.Dock != DockStyle.Fill)
            {
                if (base.Dock == DockStyle.Left || base.Dock == DockStyle.Right) Width = OriginalSize.Width; else Height = OriginalSize.Height;
            }
            if (DockManager?.Form != null && Parent == null) DockManager.Form.Controls.Add(this);
            if (Parent != null && base.Dock != DockStyle.Fill)
            {
                // Bars and title controls named in TopZIndexControls stay outside the dock panels.
                SendToBack();
                var names = DockManager?.TopZIndexControls ?? new List<string>();
                foreach (var c in Parent.Controls.Cast<Control>().Where(c => names.Contains(c.GetType().FullName)).ToArray()) c.SendToBack();
            }
            else if (Parent != null) BringToFront(); // the filling panel is docked last: it takes the space the others leave
            Visible = shown;
        }

        /// <summary>Shows the visible child panels: the active one under a tab strip when tabbed, else all of them.</summary>
        internal void ArrangeChildren()
        {
            var children = Controls.OfType<DockPanel>().Where(p => p.fVisibility != DockVisibility.Hidden).ToList();
            if (children.Count == 0) { if (fTabs != null) fTabs.Visible = false; return; }
            // The designer names the active child before adding it: it becomes active once it is added.
            if (fActive == null || fActive.Parent == this && !children.Contains(fActive)) fActive = children[0];
            var active = children.Contains(fActive) ? fActive : children[0];
            Padding = fTabbed ? new Padding(0, ParentPanel == null ? CaptionHeight : 0, 0, 0) : Padding;
            // Shown and hidden in the children's (the tabs') order: a child's VisibleChanged sees those before it switched.
            foreach (var child in Controls.OfType<DockPanel>())
            {
                child.Padding = fTabbed ? Padding.Empty : new Padding(0, CaptionHeight, 0, 0);
                child.Visible = children.Contains(child) && (!fTabbed || child == active);
                if (!fTabbed) child.base_Dock = child.fDock == DockingStyle.Fill || children.Count == 1 ? DockStyle.Fill : DockStyle.Top;
            }
            if (fTabbed)
            {
                if (fTabs == null)
                {
                    // The tabs wrap into more rows where one row is too narrow: every tab stays reachable.
                    fTabs = new ToolStrip { Dock = DockStyle.Bottom, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
                    Controls.Add(fTabs);
                }
                fTabs.Items.Clear();
                foreach (var child in children)
                {
                    var tab = new ToolStripButton(child.TabText ?? child.Text) { Checked = child == active, Tag = child };
                    tab.Click += (s, e) => ActiveChild = (DockPanel)((ToolStripItem)s).Tag;
                    fTabs.Items.Add(tab);
                }
                fTabs.Visible = true;
                fTabs.SendToBack(); // docked before the children, also before those added after it
            }
            Invalidate();
        }
        DockStyle base_Dock { set => base.Dock = value; }
        void UpdateTab() { if (ParentPanel?.fTabs != null) ParentPanel.ArrangeChildren(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is DockPanel child) { child.DockManager = DockManager; child.ApplyDock(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Padding.Top < CaptionHeight) return;
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
            TextRenderer.DrawText(e.Graphics, fTabbed ? fActive?.Text ?? Text : Text, Font, new Rectangle(4, 0, Width - 24, CaptionHeight), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            if (Options.ShowCloseButton) TextRenderer.DrawText(e.Graphics, "×", Font, new Rectangle(Width - 20, 0, 20, CaptionHeight), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Options.ShowCloseButton && Padding.Top >= CaptionHeight && e.Y < CaptionHeight && e.X > Width - 20) (fTabbed ? fActive : this)?.Close();
        }
        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
        protected override void Dispose(bool disposing) { if (disposing) fFloatForm?.Dispose(); base.Dispose(disposing); }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        readonly DockManager fManager;
        internal DockPanelCollection(DockManager manager) { fManager = manager; }
        public new void AddRange(IEnumerable<DockPanel> panels) { foreach (var p in panels) Add(p); }
        public new void Add(DockPanel panel) { base.Add(panel); fManager.Attach(panel); }
    }

    /// <summary>Holds the dock panels of a form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        Control fForm;
        int fInit;
        internal bool Initializing => fInit > 0;
        /// <summary>The managers not yet disposed: a WorkspaceManager finds the dock panels of its form through them.</summary>
        internal static readonly List<DockManager> Managers = new List<DockManager>();
        public DockManager() { RootPanels = new DockPanelCollection(this); HiddenPanels = new DockPanelCollection(this); Managers.Add(this); }
        protected override void Dispose(bool disposing) { Managers.Remove(this); base.Dispose(disposing); }
        public DockManager(IContainer container) : this() { container?.Add(this); }
        public Control Form
        {
            get => fForm;
            set { fForm = value; foreach (var p in RootPanels.Concat(HiddenPanels)) Attach(p); }
        }
        public DockPanelCollection RootPanels { get; }
        public DockPanelCollection HiddenPanels { get; }
        public object Images { get; set; }
        public string LayoutVersion { get; set; }
        public object MenuManager { get; set; }
        public int AutoHideSpeed { get; set; }
        public List<string> TopZIndexControls { get; } = new List<string>();
        public bool ValidateDockPanelOnDeactivate { get; set; }
        public bool ValidateFloatFormChildrenOnDeactivate { get; set; }
        public bool ValidateFormChildrenOnDeactivate { get; set; }
        public event DevExpress.Utils.LayoutUpgradeEventHandler LayoutUpgrade;

        internal static IEnumerable<DockPanel> All(DockPanel p) => new[] { p }.Concat(p.Controls.OfType<DockPanel>().SelectMany(All));

        internal void Attach(DockPanel panel)
        {
            foreach (var p in All(panel)) p.DockManager = this;
            if (fForm != null && fInit == 0) panel.ApplyDock();
        }

        public void BeginInit() => fInit++;
        public void EndInit() { if (fInit > 0) fInit--; if (fInit == 0 && fForm != null) foreach (var p in RootPanels.Concat(HiddenPanels)) p.ApplyDock(); }
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    /// <summary>A form whose caption row holds bar items (a tool strip docked at its top).</summary>
    public class ToolbarForm : XtraEditors.XtraForm
    {
        public ToolbarFormControl ToolbarFormControl { get; set; }
        public bool ShowText { get; set; } = true;
        /// <summary>The tool bar docks first, so the panels added after it stand below it instead of under it.</summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); ToolbarFormControl?.SendToBack(); }
    }

    /// <summary>The bar manager of a toolbar form.</summary>
    public class ToolbarFormManager : BarManager
    {
        public ToolbarFormManager() { }
        public ToolbarFormManager(IContainer container) : base(container) { }
    }

    /// <summary>Shows the title item links as a tool strip docked at the top of its form.</summary>
    public class ToolbarFormControl : Panel, ISupportInitialize
    {
        ToolbarForm fForm;
        internal readonly ToolStrip Strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        public ToolbarFormControl()
        {
            Dock = DockStyle.Top;
            Height = Strip.Height;
            Controls.Add(Strip);
            TitleItemLinks.Changed += (s, e) => BarManager.FillStrip(Strip, TitleItemLinks, false);
        }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection TitleItemLinks { get; } = new BarItemLinkCollection();
        public ToolbarForm ToolbarForm
        {
            get => fForm;
            set { fForm = value; if (value != null) value.ToolbarFormControl = this; }
        }
        public void BeginInit() { }
        /// <summary>Fills the strip; the control takes the strip's height, whatever size the form's resources gave it.</summary>
        public void EndInit()
        {
            BarManager.FillStrip(Strip, TitleItemLinks, false);
            Height = Strip.PreferredSize.Height;
        }
    }
}

namespace DevExpress.XtraBars.FluentDesignSystem
{
    /// <summary>A form with a navigation container: a plain form here.</summary>
    public class FluentDesignForm : XtraEditors.XtraForm
    {
        public FluentDesignFormControl FluentDesignFormControl { get; set; }
        public FluentDesignFormContainer ControlContainer { get; set; }
    }
    /// <summary>The client area of a fluent design form.</summary>
    public class FluentDesignFormContainer : XtraEditors.XtraUserControl { }
    /// <summary>The title bar of a fluent design form: its title item links as a tool strip.</summary>
    public class FluentDesignFormControl : ToolbarForm.ToolbarFormControl
    {
        FluentDesignForm fForm;
        public List<BarItem> Items { get; } = new List<BarItem>();
        public FluentDesignForm FluentDesignForm
        {
            get => fForm;
            set { fForm = value; if (value != null) value.FluentDesignFormControl = this; }
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }
    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public XtraEditors.ButtonPanel.IBaseButton Button { get; }
    }
    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    /// <summary>Holds the document view of a form; the program's documents are its own controls, so it only keeps its settings.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }
        public ContainerControl ContainerControl { get; set; }
        public object Images { get; set; }
        public Views.BaseView View { get; set; }
        public List<Views.BaseView> ViewCollection { get; } = new List<Views.BaseView>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseView : Component, ISupportInitialize
    {
        public BaseView() { }
        public BaseView(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class TabbedView : BaseView
    {
        public TabbedView() { }
        public TabbedView(IContainer container) : base(container) { }
    }
}




namespace DevExpress.XtraBars.Customization
{
    /// <summary>The bar customization window: a check list of the manager's bars, checked ones shown.</summary>
    public class CustomizationForm : XtraEditors.XtraForm
    {
        protected readonly Panel localizationManager = new Panel { Dock = DockStyle.Fill };
        readonly CheckedListBox fBars = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        public CustomizationForm()
        {
            localizationManager.Controls.Add(fBars);
            Controls.Add(localizationManager);
            fBars.ItemCheck += (s, e) => { if (fBars.Items[e.Index] is BarEntry b) b.Bar.Visible = e.NewValue == CheckState.Checked; };
        }
        public BarManager Manager { get; set; }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            fBars.Items.Clear();
            if (Manager != null) foreach (var bar in Manager.Bars) fBars.Items.Add(new BarEntry(bar), bar.Visible);
        }
        sealed class BarEntry
        {
            public BarEntry(Bar bar) { Bar = bar; }
            public Bar Bar { get; }
            public override string ToString() => Bar.Text.Length > 0 ? Bar.Text : Bar.BarName;
        }
    }
}
