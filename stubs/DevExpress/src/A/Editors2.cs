// Stand-in for DevExpress (not served by any registry): more DevExpress.XtraEditors controls, only the members this program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A list box built on the Windows Forms ListBox; with AllowHtmlDraw it draws its items' HTML text.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        DefaultBoolean fAllowHtmlDraw;
        public IStyleController StyleController { get; set; }
        public DefaultBoolean AllowHtmlDraw { get => fAllowHtmlDraw; set { fAllowHtmlDraw = value; DrawMode = value == DefaultBoolean.True ? DrawMode.OwnerDrawVariable : DrawMode.Normal; } }
        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            base.OnMeasureItem(e);
            if (e.Index >= 0) e.ItemHeight = HtmlText.Draw(null, GetItemText(Items[e.Index]), Font, Rectangle.Empty, ForeColor, false).Height + 2;
        }
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0) HtmlText.DrawItem(e, GetItemText(Items[e.Index]));
            base.OnDrawItem(e);
        }
        public void UnSelectAll() => ClearSelected();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A list of check boxes built on the Windows Forms CheckedListBox; Items holds CheckedListBoxItems.</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        public CheckedListBoxControl()
        {
            Items = new CheckedListBoxItemCollection(this);
            ItemCheck += (s, e) => { if (e.Index >= 0 && e.Index < base.Items.Count && base.Items[e.Index] is CheckedListBoxItem item) item.CheckState = e.NewValue; };
        }
        public new CheckedListBoxItemCollection Items { get; }
        internal ObjectCollection BaseItems => base.Items;
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Descending also sets Sorted, so the list sorts ascending either way; in DevExpress,
        /// Descending sorts the items in reverse order.
        /// </summary>
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public void BeginInit() { }
        public void EndInit() { }
    }
    public class CheckedListBoxItemCollection
    {
        readonly CheckedListBoxControl fOwner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { fOwner = owner; }
        public int Count => fOwner.BaseItems.Count;
        public CheckedListBoxItem this[int index] => (CheckedListBoxItem)fOwner.BaseItems[index];
        public int Add(CheckedListBoxItem item) => fOwner.BaseItems.Add(item, item.CheckState);
        public int Add(object value) => Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value));
        public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) Add(i); }
        public void Clear() => fOwner.BaseItems.Clear();
        public void RemoveAt(int index) => fOwner.BaseItems.RemoveAt(index);
    }

    /// <summary>A track bar built on the Windows Forms TrackBar; Value and EditValue follow each other.</summary>
    public class TrackBarControl : TrackBar, ISupportInitialize
    {
        readonly ToolTip fToolTip = new ToolTip();
        public TrackBarControl() { ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e); }
        /// <summary>Tool tip text shown over the track bar.</summary>
        public string ToolTip { get => fToolTip.GetToolTip(this); set => fToolTip.SetToolTip(this, value); }
        public RepositoryItemTrackBar Properties { get; } = new RepositoryItemTrackBar();
        public IStyleController StyleController { get; set; }
        public object EditValue { get => Value; set => Value = Convert.ToInt32(value); }
        /// <summary>The ranges set in Properties apply before the value, as they do at once in the real control; a value outside them is clamped.</summary>
        public new int Value { get => base.Value; set { EndInit(); base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        protected override void OnCreateControl() { EndInit(); base.OnCreateControl(); }
        public event EventHandler EditValueChanged;
        public void BeginInit() { }
        public void EndInit()
        {
            Minimum = Properties.Minimum; Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            SmallChange = Properties.SmallChange; LargeChange = Properties.LargeChange; TickStyle = Properties.TickStyle;
        }
    }
    public class ZoomTrackBarControl : TrackBarControl
    {
        public new RepositoryItemZoomTrackBar Properties { get; } = new RepositoryItemZoomTrackBar();
    }

    /// <summary>A progress bar built on the Windows Forms ProgressBar.</summary>
    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { SetInner(new ProgressBar()); base.EditValue = 0; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        ProgressBar Bar => (ProgressBar)fInner;
        public int Position { get => Convert.ToInt32(EditValue ?? 0); set => EditValue = value; }
        /// <summary>
        /// This flag is only stored here; in DevExpress it shows the bar's progress on the
        /// application's taskbar button.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }
        protected override void UpdateInner()
        {
            if (fInner == null) return;
            Bar.Minimum = Properties.Minimum; Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            Bar.Value = Math.Max(Bar.Minimum, Math.Min(Bar.Maximum, Position));
        }
        protected internal override void OnPropertiesChanged() => UpdateInner();
    }
    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl() { SetInner(new ProgressBar { Style = ProgressBarStyle.Marquee }); }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }

    /// <summary>A colour editor: the colour is the edit value; the button opens a ColorDialog.</summary>
    public class ColorEdit : ButtonEdit
    {
        public ColorEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            ButtonClick += (s, e) =>
            {
                // The button opens the modal Windows Forms ColorDialog, where DevExpress opens a
                // drop-down colour palette; the chosen colour shows only as the box's back colour.
                using var dlg = new ColorDialog { Color = Color };
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemColorEdit();
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)base.Properties;
        public Color Color { get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty; set => EditValue = value; }
        protected override void UpdateInner() { base.UpdateInner(); if (fInner != null) fInner.BackColor = Color.IsEmpty ? SystemColors.Window : Color.FromArgb(255, Color); }
    }

    /// <summary>A text editor that opens its text as a link.</summary>
    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();
        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
        /// <summary>
        /// OpenLink is never raised and nothing here opens the text as a link, whereas DevExpress
        /// raises OpenLink and then opens the link when it is clicked.
        /// </summary>
        public event OpenLinkEventHandler OpenLink;
    }

    /// <summary>A search box: a text editor.</summary>
    public class SearchControl : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        /// <summary>
        /// No data is filtered in this stub: ClearFilter only empties the text and Client is only
        /// held, whereas DevExpress filters the client control's data by the search text.
        /// </summary>
        public void ClearFilter() => EditValue = "";
        public Control Client { get => Properties.Client; set => Properties.Client = value; }
    }

    /// <summary>A thin separator line.</summary>
    public class SeparatorControl : BaseControl
    {
        public SeparatorControl() { Size = new Size(100, 20); }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
        }
    }

    public class HScrollBar : System.Windows.Forms.HScrollBar { }
    public class VScrollBar : System.Windows.Forms.VScrollBar { }

    public enum SvgImageSizeMode { Clip, Stretch, Zoom, Squeeze, AutoSize }
    public enum SvgImageItemSelectionMode { None, Single, Multiple, Extended }

    /// <summary>Shows an SVG image and holds its items, found by tag. No SVG renderer stands in and the pictures are not
    /// here, so the items lie as their tags name them: axis letters each with a run of p (plus) or m (minus), X across and
    /// the others upwards, the run's length counting rings from the outside ("Xp" the outer ring on the right, "XppppYpppp"
    /// the inner ring upper right); an item of another tag is the centre. The item under the mouse raises the item events.</summary>
    public class SvgImageBox : BaseControl
    {
        SvgImage fSvgImage;
        SvgImageItem fHot;
        public SvgImageBox() { Size = new Size(100, 100); }
        public SvgImage SvgImage { get => fSvgImage; set { fSvgImage = value; Invalidate(); } }
        /// <summary>
        /// SizeMode, SvgImageColorizationMode, AllowHtmlTextInToolTips and OptionsSelection are
        /// only held, and item tool tips are never shown; OnPaint fills only the hovered item, so
        /// Select and Unselect change the item's Selected flag but not its look, unlike DevExpress,
        /// which draws selected items with their Selected appearance.
        /// </summary>
        public SvgImageSizeMode SizeMode { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTips { get; set; }
        public SvgImageBoxOptionsSelection OptionsSelection { get; } = new SvgImageBoxOptionsSelection();
        public SvgImageItemCollection CustomizedItems { get; } = new SvgImageItemCollection();
        public void Select(SvgImageItem item) { if (item != null) { item.Selected = true; Invalidate(); } }
        public void Unselect(SvgImageItem item) { if (item != null) { item.Selected = false; Invalidate(); } }
        public SvgImageItem FindItemByTag(object tag) => CustomizedItems.Find(i => Equals(i.Tag, tag));
        public SvgImageItem FindItemById(string id) => CustomizedItems.Find(i => i.Id == id);
        public event SvgImageItemEventHandler ItemEnter;
        public event SvgImageItemEventHandler ItemLeave;
        public event SvgImageItemMouseEventHandler ItemClick;
        public event SvgImageItemMouseEventHandler ItemPress;

        /// <summary>The item's direction (dy up is -1) and its run length; 0 for the centre.</summary>
        static int Place(SvgImageItem item, out int dx, out int dy)
        {
            dx = dy = 0; int run = 0;
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(item.Tag as string ?? "", "([XYZABC])(p+|m+)"))
            {
                int sign = m.Groups[2].Value[0] == 'p' ? 1 : -1;
                if (m.Groups[1].Value == "X") dx = sign; else dy = -sign;
                run = m.Groups[2].Length;
            }
            return run;
        }
        int Rings => Math.Max(1, CustomizedItems.ConvertAll(i => Place(i, out _, out _)).DefaultIfEmpty(0).Max());
        /// <summary>A pad (items across) is round; a bar's rings are bands above and below the middle.</summary>
        bool IsPad => CustomizedItems.Exists(i => Place(i, out var dx, out _) > 0 && dx != 0);
        float Radius => IsPad ? Math.Min(Width, Height) / 2f : Height / 2f;

        /// <summary>
        /// DevExpress hit-tests the shapes of the SVG's own elements; here the point is mapped to a
        /// ring and a direction. With a 100×100 pad and items up to "pppp", Rings is 4 and step is
        /// 50 / 5 = 10. For a click at (95, 50), x is 45 and y is 0, so k = 0 gives dx 1 and dy 0.
        /// The band is 45 / 10 = 4, so run = 4 + 1 − 4 = 1, which is the "Xp" item. A distance of
        /// 50 or more gives band 5, which is more than Rings, so the result is null.
        /// </summary>
        SvgImageItem ItemAt(Point p)
        {
            float x = p.X - Width / 2f, y = p.Y - Height / 2f, step = Radius / (Rings + 1);
            int dx = 0, dy = Math.Sign(y);
            if (IsPad)
            {
                // Screen y grows downwards, and Place turns "Yp" into dy −1, so both agree: a
                // point upper right has atan2 of about −π/4, k = −1, dx = round(0.707) = 1 and dy
                // = round(−0.707) = −1, which matches "XppppYpppp".
                var k = (int)Math.Round(Math.Atan2(y, x) / (Math.PI / 4));
                dx = (int)Math.Round(Math.Cos(k * Math.PI / 4)); dy = (int)Math.Round(Math.Sin(k * Math.PI / 4));
            }
            var band = (int)((IsPad ? Math.Sqrt(x * x + y * y) : Math.Abs(y)) / step);
            if (band > Rings) return null;
            int run = band == 0 ? 0 : Rings + 1 - band;
            return CustomizedItems.Find(i => i.Visible && i.Enabled && Place(i, out var ix, out var iy) == run && (run == 0 || ix == dx && iy == dy));
        }
        void SetHot(SvgImageItem item)
        {
            if (item == fHot) return;
            var old = fHot;
            fHot = item;
            if (old != null) ItemLeave?.Invoke(this, new SvgImageItemEventArgs(old));
            if (item != null) ItemEnter?.Invoke(this, new SvgImageItemEventArgs(item));
            Invalidate();
        }
        protected override void OnMouseMove(MouseEventArgs e) { SetHot(ItemAt(e.Location)); base.OnMouseMove(e); }
        protected override void OnMouseLeave(EventArgs e) { SetHot(null); base.OnMouseLeave(e); }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetHot(ItemAt(e.Location));
            if (fHot != null) ItemPress?.Invoke(this, new SvgImageItemMouseEventArgs(fHot, e));
            base.OnMouseDown(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (fHot != null) ItemClick?.Invoke(this, new SvgImageItemMouseEventArgs(fHot, e));
        }
        /// <summary>Draws the rings, the hovered item filled, and the outer ring's directions ("X+", "Y-" ...).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            if (fSvgImage != null) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlLight, ButtonBorderStyle.Dotted);
            if (CustomizedItems.Count == 0) { base.OnPaint(e); return; }
            float cx = Width / 2f, cy = Height / 2f, r = Radius, step = r / (Rings + 1);
            if (fHot != null)
            {
                int run = Place(fHot, out var dx, out var dy), band = run == 0 ? 0 : Rings + 1 - run;
                using var hot = new SolidBrush(fHot.Appearance.Hovered.FillColor.IsEmpty ? SystemColors.Highlight : fHot.Appearance.Hovered.FillColor);
                if (!IsPad) g.FillRectangle(hot, 0, dy < 0 ? cy - (band + 1) * step : cy + band * step, Width, step);
                else if (band == 0) g.FillEllipse(hot, cx - step, cy - step, 2 * step, 2 * step);
                else
                {
                    using var path = new System.Drawing.Drawing2D.GraphicsPath();
                    float a = (float)(Math.Atan2(dy, dx) * 180 / Math.PI) - 22.5f, o = (band + 1) * step, i = band * step;
                    path.AddArc(cx - o, cy - o, 2 * o, 2 * o, a, 45);
                    path.AddArc(cx - i, cy - i, 2 * i, 2 * i, a + 45, -45);
                    g.FillPath(hot, path);
                }
            }
            for (int k = 1; k <= Rings + 1; k++)
                if (IsPad) g.DrawEllipse(SystemPens.ControlDark, cx - k * step, cy - k * step, 2 * k * step, 2 * k * step);
                else { g.DrawLine(SystemPens.ControlDark, 0, cy - k * step, Width, cy - k * step); g.DrawLine(SystemPens.ControlDark, 0, cy + k * step, Width, cy + k * step); }
            for (int k = 0; IsPad && k < 8; k++)
            {
                double a = (k + 0.5) * Math.PI / 4;
                g.DrawLine(SystemPens.ControlDark, cx + step * (float)Math.Cos(a), cy + step * (float)Math.Sin(a), cx + r * (float)Math.Cos(a), cy + r * (float)Math.Sin(a));
            }
            foreach (var item in CustomizedItems)
            {
                if (!item.Visible || Place(item, out var dx, out var dy) != 1) continue;
                var text = System.Text.RegularExpressions.Regex.Replace((string)item.Tag, "([XYZABC])(p+|m+).*?(?=[XYZABC]|$)", m => m.Groups[1].Value + (m.Groups[2].Value[0] == 'p' ? "+" : "-"));
                float d = r - step / 2, tx = cx + dx * d * (dy != 0 && dx != 0 ? 0.7071f : 1), ty = cy + dy * d * (dy != 0 && dx != 0 ? 0.7071f : 1);
                var size = TextRenderer.MeasureText(text, Font);
                TextRenderer.DrawText(g, text, Font, new Point((int)(tx - size.Width / 2f), (int)(ty - size.Height / 2f)), item.Enabled ? ForeColor : SystemColors.GrayText);
            }
            base.OnPaint(e);
        }
    }

    public class SvgImageItem
    {
        public SvgImageItem() { }
        public SvgImageItem(object tag) { Tag = tag; }
        public object Tag { get; set; }
        public string Id { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Selected { get; set; }
        public string ToolTip { get; set; }
        public SvgImageItemAppearances Appearance { get; } = new SvgImageItemAppearances();
    }
    public class SvgImageItemAppearances
    {
        public SvgImageItemAppearance Normal { get; } = new SvgImageItemAppearance();
        public SvgImageItemAppearance Hovered { get; } = new SvgImageItemAppearance();
        public SvgImageItemAppearance Selected { get; } = new SvgImageItemAppearance();
    }
    public class SvgImageItemAppearance
    {
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
    }
    public class SvgImageBoxOptionsSelection { public SvgImageItemSelectionMode SelectionMode { get; set; } }
    public class SvgImageItemCollection : List<SvgImageItem> { }
    public class SvgImageItemEventArgs : EventArgs
    {
        public SvgImageItemEventArgs(SvgImageItem item) { Item = item; }
        public SvgImageItem Item { get; }
    }
    public delegate void SvgImageItemEventHandler(object sender, SvgImageItemEventArgs e);
    public class SvgImageItemMouseEventArgs : SvgImageItemEventArgs
    {
        public SvgImageItemMouseEventArgs(SvgImageItem item, MouseEventArgs mouse) : base(item) { Button = mouse.Button; }
        public MouseButtons Button { get; }
    }
    public delegate void SvgImageItemMouseEventHandler(object sender, SvgImageItemMouseEventArgs e);

    public enum StepProgressBarItemState { Inactive, Active }
    public enum StepProgressBarShadowDrawMode { Default, Draw, NoDraw }

    /// <summary>A row of steps; steps up to the selected one show as done.</summary>
    public class StepProgressBar : BaseStyleControl
    {
        int fSelected = -1;
        public StepProgressBar() { Size = new Size(400, 80); Items.Changed += (s, e) => Invalidate(); }
        public StepProgressBarItemCollection Items { get; } = new StepProgressBarItemCollection();
        public int SelectedItemIndex
        {
            get => fSelected;
            set { fSelected = value; for (int i = 0; i < Items.Count; i++) Items[i].State = i <= value ? StepProgressBarItemState.Active : StepProgressBarItemState.Inactive; Invalidate(); }
        }
        /// <summary>
        /// ShadowDrawMode, Images and ItemOptions are only held; OnPaint draws just a dot and the
        /// caption with its description for each step, while DevExpress draws its steps by these
        /// settings.
        /// </summary>
        public StepProgressBarShadowDrawMode ShadowDrawMode { get; set; }
        public object Images { get; set; }
        public StepProgressBarItemOptions ItemOptions { get; } = new StepProgressBarItemOptions();
        public StepProgressBarAppearances Appearances { get; } = new StepProgressBarAppearances();
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Items.Count == 0) return;
            var w = Width / Items.Count;
            for (int i = 0; i < Items.Count; i++)
            {
                var r = new Rectangle(i * w, 0, w, Height);
                var active = Items[i].State == StepProgressBarItemState.Active;
                using (var b = new SolidBrush(active ? (Appearances.CommonActiveColor.IsEmpty ? SystemColors.Highlight : Appearances.CommonActiveColor) : (Appearances.CommonInactiveColor.IsEmpty ? SystemColors.ControlDark : Appearances.CommonInactiveColor))) e.Graphics.FillEllipse(b, r.X + w / 2 - 8, 4, 16, 16);
                TextRenderer.DrawText(e.Graphics, Items[i].ContentBlock2.Caption + "\n" + Items[i].ContentBlock2.Description, Font, new Rectangle(r.X, 24, w, Height - 24), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak);
            }
        }
    }
    public class StepProgressBarAppearances
    {
        public Color CommonActiveColor { get; set; }
        public Color CommonInactiveColor { get; set; }
    }
    public class StepProgressBarItemOptions { public StepProgressBarIndicatorOptions Indicator { get; } = new StepProgressBarIndicatorOptions(); }
    public class StepProgressBarIndicatorOptions
    {
        public ImageOptions ActiveStateImageOptions { get; } = new ImageOptions();
    }
    public class StepProgressBarItem : Component
    {
        public StepProgressBarItem() { }
        public StepProgressBarItem(string caption) { ContentBlock2.Caption = caption; }
        public StepProgressBarItemState State { get; set; }
        public string Name { get; set; }
        public StepProgressBarItemContentBlock ContentBlock2 { get; } = new StepProgressBarItemContentBlock();
    }
    public class StepProgressBarItemContentBlock
    {
        public string Caption { get; set; } = "";
        public string Description { get; set; } = "";
    }
    public class StepProgressBarItemCollection : NotifyingCollection<StepProgressBarItem>
    {
        public void AddRange(StepProgressBarItem[] items) => base.AddRange(items);
    }

    /// <summary>A path editor: the path is the edit value; PathChanged is raised when it changes.
    /// GoBack / GoForward walk the paths shown before; GoUp drops the last part of the path.</summary>
    public class BreadCrumbEdit : ButtonEdit
    {
        readonly List<string> fHistory = new List<string>();
        int fHistoryIndex = -1;
        bool fWalking;
        public BreadCrumbEdit()
        {
            EditValueChanged += (s, e) =>
            {
                if (!fWalking) { fHistory.RemoveRange(fHistoryIndex + 1, fHistory.Count - fHistoryIndex - 1); fHistory.Add(Path); fHistoryIndex = fHistory.Count - 1; }
                PathChanged?.Invoke(this, new BreadCrumbPathChangedEventArgs(Path));
            };
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemBreadCrumbEdit();
        public new RepositoryItemBreadCrumbEdit Properties => (RepositoryItemBreadCrumbEdit)base.Properties;
        public string Path { get => EditValue?.ToString() ?? ""; set => EditValue = value; }
        public event BreadCrumbPathChangedEventHandler PathChanged;
        void Walk(int index) { if (index < 0 || index >= fHistory.Count) return; fHistoryIndex = index; fWalking = true; try { Path = fHistory[index]; } finally { fWalking = false; } }
        public void GoBack() => Walk(fHistoryIndex - 1);
        public void GoForward() => Walk(fHistoryIndex + 1);
        public void GoUp()
        {
            var path = Path.TrimEnd('\\');
            var i = path.LastIndexOf('\\');
            if (i >= 0) Path = path.Substring(0, i);
        }
    }
    public class BreadCrumbNode
    {
        public BreadCrumbNode() { }
        public BreadCrumbNode(string caption, object value) { Caption = caption; Value = value; }
        public string Caption { get; set; }
        public object Value { get; set; }
        public Image Image { get; set; }
    }
    public delegate void BreadCrumbPathChangedEventHandler(object sender, BreadCrumbPathChangedEventArgs e);
    public class BreadCrumbPathChangedEventArgs : EventArgs
    {
        public BreadCrumbPathChangedEventArgs(string path) { Path = path; }
        public string Path { get; }
    }

    /// <summary>File dialogs: the Windows Forms dialogs under the names the program uses.</summary>
    public class XtraOpenFileDialog : Component
    {
        readonly OpenFileDialog fDialog = new OpenFileDialog();
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => fDialog.FileName; set => fDialog.FileName = value; }
        public string Filter { get => fDialog.Filter; set => fDialog.Filter = value; }
        public string InitialDirectory { get => fDialog.InitialDirectory; set => fDialog.InitialDirectory = value; }
        public bool Multiselect { get => fDialog.Multiselect; set => fDialog.Multiselect = value; }
        public bool CheckPathExists { get => fDialog.CheckPathExists; set => fDialog.CheckPathExists = value; }
        public bool AddExtension { get => fDialog.AddExtension; set => fDialog.AddExtension = value; }
        public bool CheckFileExists { get => fDialog.CheckFileExists; set => fDialog.CheckFileExists = value; }
        public DialogResult ShowDialog() => fDialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => fDialog.ShowDialog(owner);
    }
    public class XtraSaveFileDialog : Component
    {
        readonly SaveFileDialog fDialog = new SaveFileDialog();
        public XtraSaveFileDialog() { }
        public XtraSaveFileDialog(IContainer container) { container?.Add(this); }
        public string FileName { get => fDialog.FileName; set => fDialog.FileName = value; }
        public string Filter { get => fDialog.Filter; set => fDialog.Filter = value; }
        public int FilterIndex { get => fDialog.FilterIndex; set => fDialog.FilterIndex = value; }
        public string InitialDirectory { get => fDialog.InitialDirectory; set => fDialog.InitialDirectory = value; }
        public bool AddExtension { get => fDialog.AddExtension; set => fDialog.AddExtension = value; }
        public bool OverwritePrompt { get => fDialog.OverwritePrompt; set => fDialog.OverwritePrompt = value; }
        public bool CheckPathExists { get => fDialog.CheckPathExists; set => fDialog.CheckPathExists = value; }
        public DialogResult ShowDialog() => fDialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => fDialog.ShowDialog(owner);
    }
    public class XtraFolderBrowserDialog : Component
    {
        readonly FolderBrowserDialog fDialog = new FolderBrowserDialog();
        public XtraFolderBrowserDialog() { }
        public XtraFolderBrowserDialog(IContainer container) { container?.Add(this); }
        public string SelectedPath { get => fDialog.SelectedPath; set => fDialog.SelectedPath = value; }
        public DialogResult ShowDialog() => fDialog.ShowDialog();
        public DialogResult ShowDialog(IWin32Window owner) => fDialog.ShowDialog(owner);
    }
}

namespace DevExpress.XtraEditors.Behaviors
{
    /// <summary>Events of a bread-crumb behaviour: CustomItemContents lets the program fill a node made from a source row.</summary>
    public class BreadCrumbEvents : Component
    {
        public BreadCrumbEvents() { }
        public BreadCrumbEvents(IContainer container) { container?.Add(this); }
        /// <summary>
        /// CustomItemContents is never raised in this stub, since no nodes are ever built from a
        /// source.
        /// </summary>
        public event EventHandler<CustomItemContentsEventArgs> CustomItemContents;
    }
    public class CustomItemContentsEventArgs : EventArgs
    {
        public CustomItemContentsEventArgs(BreadCrumbNode item, object source) { Item = item; Source = source; }
        public BreadCrumbNode Item { get; }
        public object Source { get; }
    }
    /// <summary>Joins a bread-crumb editor to a data source (held only).</summary>
    public class BreadCrumbBehavior : Utils.Behaviors.Behavior
    {
        /// <summary>
        /// displayMember and valueMember are dropped, and no nodes are made from sourceType,
        /// whereas DevExpress fills the editor's nodes from the data source through these members.
        /// </summary>
        public static BreadCrumbBehavior Create(Type sourceType, BreadCrumbEdit edit, string displayMember, string valueMember, BreadCrumbEvents events) =>
            new BreadCrumbBehavior { SourceType = sourceType, Edit = edit, Events = events };
        public Type SourceType { get; private set; }
        public BreadCrumbEdit Edit { get; private set; }
        public BreadCrumbEvents Events { get; private set; }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public class Behavior { }
    /// <summary>Attaches behaviours to controls: held only.</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        readonly Dictionary<object, Behavior[]> fBehaviors = new Dictionary<object, Behavior[]>();
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void SetBehaviors(object target, Behavior[] behaviors) => fBehaviors[target] = behaviors;
        public void BeginInit() { }
        public void EndInit() { }
    }
}
