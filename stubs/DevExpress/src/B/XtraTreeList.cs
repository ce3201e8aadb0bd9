// Stand-in for DevExpress (not served by any registry): DevExpress.XtraTreeList, only the members this program calls.
// A TreeList holds its nodes (unbound, bound to a list, or virtual through the VirtualTreeGet* events) and shows the
// expanded ones as rows of a Windows Forms DataGridView, the first column indented by level with +/- to expand.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum TreeListEditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused, DoubleClick }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum ScrollVisibility { Never, Always, Auto }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        /// <summary>
        /// The oldNode argument is dropped, and these arguments have no OldNode property.
        /// DevExpress's FocusedNodeChangedEventArgs exposes the previously focused node as OldNode.
        /// </summary>
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs
    {
        public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) { Column = column; Value = value; }
        public TreeListColumn Column { get; }
        public object Value { get; set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class ValidateNodeEventArgs : NodeEventArgs
    {
        public ValidateNodeEventArgs(TreeListNode node) : base(node) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateNodeEventHandler(object sender, ValidateNodeEventArgs e);
    public class GetCustomNodeCellStyleEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListColumn column, TreeListNode node, AppearanceObject appearance) : base(node) { Column = column; Appearance = appearance; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);
    public class GetCustomNodeCellEditEventArgs : NodeEventArgs
    {
        public GetCustomNodeCellEditEventArgs(TreeListColumn column, TreeListNode node, XtraEditors.Repository.RepositoryItem item) : base(node) { Column = column; RepositoryItem = item; }
        public TreeListColumn Column { get; }
        public XtraEditors.Repository.RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void GetCustomNodeCellEditEventHandler(object sender, GetCustomNodeCellEditEventArgs e);
    public class CustomDrawNodeCellEventArgs : NodeEventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListColumn column, TreeListNode node, string text, AppearanceObject appearance) : base(node) { Column = column; CellText = text; Appearance = appearance; }
        public TreeListColumn Column { get; }
        internal string CellText { get; set; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);
    public class CustomDrawNodeImagesEventArgs : NodeEventArgs
    {
        public CustomDrawNodeImagesEventArgs(TreeListNode node, Utils.Drawing.GraphicsCache cache, Point location) : base(node) { Cache = cache; SelectImageLocation = location; }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public Point SelectImageLocation { get; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
    public class GetSelectImageEventArgs : NodeEventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node, bool focused) : base(node) { FocusedNode = focused; }
        public bool FocusedNode { get; }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);
    public class VirtualTreeGetChildNodesInfo
    {
        public VirtualTreeGetChildNodesInfo(object node) { Node = node; }
        public object Node { get; }
        public IList Children { get; set; }
    }
    public delegate void VirtualTreeGetChildNodesEventHandler(object sender, VirtualTreeGetChildNodesInfo e);
    public class VirtualTreeGetCellValueInfo
    {
        public VirtualTreeGetCellValueInfo(object node, TreeListColumn column) { Node = node; Column = column; }
        public object Node { get; }
        public TreeListColumn Column { get; }
        public object CellData { get; set; }
    }
    public delegate void VirtualTreeGetCellValueEventHandler(object sender, VirtualTreeGetCellValueInfo e);

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListMultiSelection : List<TreeListNode> { }

    public class TreeListOptionsView
    {
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public DrawFocusRectStyle FocusRectStyle { get; set; }
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public TreeListEditorShowMode EditorShowMode { get; set; }
        public bool ShowEditorOnMouseUp { get; set; }
    }
    public class TreeListOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    public class TreeListOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowBandMoving { get; set; } = true;
    }
    public class TreeListOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public DefaultBoolean ShowCustomFunctions { get; set; }
    }
    public class TreeListOptionsMenu
    {
        public bool ShowAutoFilterRowItem { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool ShowExpandCollapseItems { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class TreeListOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
        public bool ShowSearchNavButtons { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowClearButton { get; set; } = true;
    }

    /// <summary>A tree of nodes with a value per column, shown as an indented grid; cells are edited in place.</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid;
        int fUpdate, fNextId;
        object fDataSource;
        TreeListNode fFocused;
        bool fFilling;
        readonly Dictionary<TreeListNode, Dictionary<TreeListColumn, string>> fErrors = new Dictionary<TreeListNode, Dictionary<TreeListColumn, string>>();

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null);
            Columns = new TreeListColumnCollection(this);
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window,
            };
            Grid.CurrentCellChanged += (s, e) => { if (!fFilling) InGridEvent(() => SetFocused(Grid.CurrentRow?.Tag as TreeListNode)); };
            Grid.SelectionChanged += (s, e) => { if (!fFilling) { Selection.Clear(); Selection.AddRange(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => (TreeListNode)r.Tag)); } };
            Grid.CellClick += (s, e) => InGridEvent(() => OnGridCellClick(s, e));
            Grid.CellBeginEdit += OnGridCellBeginEdit;
            Grid.CellParsing += OnGridCellParsing;
            Grid.CurrentCellDirtyStateChanged += (s, e) => { if (Grid.CurrentCell is DataGridViewCheckBoxCell) Grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            Grid.CellValueChanged += OnGridCellValueChanged;
            Grid.RowValidating += OnGridRowValidating;
            Grid.CellFormatting += OnGridCellFormatting;
            Grid.CellPainting += OnGridCellPainting;
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => { OnDoubleClick(e); OnMouseDoubleClick(e); };
            Grid.CellMouseDown += (s, e) => CellButton(e)?.RaiseMouseDown(this, e);
            Grid.CellMouseUp += (s, e) => CellButton(e)?.RaiseMouseUp(this, e);
            Grid.EditingControlShowing += (s, e) => { if (e.Control is ComboBox box) { box.SelectionChangeCommitted -= OnComboPicked; box.SelectionChangeCommitted += OnComboPicked; } };
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Controls.Add(Grid);
        }

        public TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListMultiSelection Selection { get; } = new TreeListMultiSelection();
        public List<XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<XtraEditors.Repository.RepositoryItem>();
        /// <summary>
        /// Only OptionsView.ShowColumns, OptionsSelection.MultiSelect and OptionsBehavior.Editable
        /// (with each column's OptionsColumn) change the grid. The other option groups are only
        /// stored, unlike DevExpress, where they change the indicator, grid lines, filtering, menus
        /// and find panel.
        /// </summary>
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsFilter OptionsFilter { get; } = new TreeListOptionsFilter();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsFind OptionsFind { get; } = new TreeListOptionsFind();
        /// <summary>
        /// The image lists are only stored and GetSelectImage is never raised. Nodes show no select
        /// or state image unless CustomDrawNodeImages draws one. DevExpress draws node images from
        /// these lists.
        /// </summary>
        public object SelectImageList { get; set; }
        public object StateImageList { get; set; }
        public object ColumnsImageList { get; set; }
        public int RowHeight { get => Grid.RowTemplate.Height; set => Grid.RowTemplate.Height = Math.Max(1, value); }
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public TreeListColumn AutoFillColumn { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeEventHandler AfterFocusNode;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateNodeEventHandler ValidateNode;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event GetCustomNodeCellEditEventHandler CustomNodeCellEdit;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
        public event GetSelectImageEventHandler GetSelectImage;
        public event VirtualTreeGetChildNodesEventHandler VirtualTreeGetChildNodes;
        public event VirtualTreeGetCellValueEventHandler VirtualTreeGetCellValue;

        public void BeginInit() => fUpdate++;
        public void EndInit() => EndUpdate();
        public void BeginUpdate() => fUpdate++;
        public void EndUpdate() { if (fUpdate > 0) fUpdate--; RefreshRows(); }
        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void ForceInitialize() => RefreshRows();
        public override void Refresh() { RefreshRows(); base.Refresh(); }

        /// <summary>The button editor of a button cell under the mouse.</summary>
        XtraEditors.Repository.RepositoryItemButtonEdit CellButton(DataGridViewCellMouseEventArgs e) =>
            e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn b ? (b.Tag as TreeListColumn)?.ColumnEdit as XtraEditors.Repository.RepositoryItemButtonEdit : null;
        void OnComboPicked(object sender, EventArgs e) => RaisePicked(((ComboBox)sender).SelectedItem);
        /// <summary>A pick in a combo cell raises its editor's EditValueChanged, the sender an editor holding the picked item, as the in-place editor does.</summary>
        void RaisePicked(object item)
        {
            if (Grid.CurrentCell?.OwningColumn.Tag is TreeListColumn { ColumnEdit: XtraEditors.Repository.RepositoryItemComboBox combo })
                using (var editor = new XtraEditors.ComboBoxEdit { EditValue = item }) InGridEvent(() => combo.RaiseEditValueChanged(editor, EventArgs.Empty));
        }
        /// <summary>Opens a combo-box cell's item list below it (Mono's grid opens no editor for such a cell); a pick sets the cell.</summary>
        void ShowItems(DataGridViewComboBoxColumn column, int row)
        {
            var menu = new ContextMenuStrip();
            foreach (var item in column.Items)
                menu.Items.Add(item.ToString(), null, (s, a) => { RaisePicked(item); Grid.Rows[row].Cells[column.Index].Value = item; });
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            var r = Grid.GetCellDisplayRectangle(column.Index, row, false);
            menu.Show(Grid, new Point(r.Left, r.Bottom));
        }
        internal int NewId() => fNextId++;
        /// <summary>Clearing the top nodes empties the tree's data, so the next node is Id 0 again (unbound, Id is the node's record index).</summary>
        internal void ClearIds() => fNextId = 0;

        /// <summary>Adds a node under parent (the top level when null); values are taken in column order.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) => AppendNode(nodeData, parentNode, null);
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            var node = new TreeListNode(this, NewId()) { Tag = tag };
            if (nodeData is object[] values)
                for (int i = 0; i < values.Length && i < Columns.Count; i++) node.Values[Columns[i]] = values[i];
            (parentNode?.Nodes ?? Nodes).Add(node);
            return node;
        }
        public TreeListNode AppendNode(object nodeData, int parentNodeId) => AppendNode(nodeData, FindNodeByID(parentNodeId));
        public void DeleteNode(TreeListNode node) => node?.ParentCollection?.Remove(node);
        internal TreeListNode FindNodeByID(int id) => Nodes.All().FirstOrDefault(n => n.Id == id);
        public void SetNodeIndex(TreeListNode node, int index)
        {
            var list = node.ParentCollection;
            if (list == null) return;
            list.Move(node, Math.Max(0, Math.Min(index, list.Count - 1)));
        }
        public void SetFocusedNode(TreeListNode node) => FocusedNode = node;
        public object GetRow(int nodeId) => FindNodeByID(nodeId)?.Row;

        /// <summary>Points an error mark at the cell of the column in the focused node.</summary>
        public void SetColumnError(TreeListColumn column, string errorText) => SetColumnError(column, errorText, XtraEditors.DXErrorProvider.ErrorType.Default);
        public void SetColumnError(TreeListColumn column, string errorText, XtraEditors.DXErrorProvider.ErrorType errorType)
        {
            var node = FocusedNode;
            if (node == null) return;
            if (!fErrors.TryGetValue(node, out var map)) fErrors[node] = map = new Dictionary<TreeListColumn, string>();
            // A null column with a non-empty text sets nothing here, and a null column with empty
            // text clears the node's errors. In DevExpress, a null column puts the error on the
            // whole node.
            if (column == null) { if (string.IsNullOrEmpty(errorText)) map.Clear(); }
            else if (string.IsNullOrEmpty(errorText)) map.Remove(column); else map[column] = errorText;
            ShowErrors(Row(node));
        }

        void ShowErrors(DataGridViewRow row)
        {
            if (row == null || !fErrors.TryGetValue((TreeListNode)row.Tag, out var map)) return;
            foreach (DataGridViewCell c in row.Cells) c.ErrorText = c.OwningColumn.Tag is TreeListColumn tc && map.TryGetValue(tc, out var t) ? t : "";
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var hit = Grid.HitTest(point.X - Grid.Left, point.Y - Grid.Top);
            var info = new TreeListHitInfo();
            if (hit.RowIndex >= 0) info.Node = Grid.Rows[hit.RowIndex].Tag as TreeListNode;
            if (hit.ColumnIndex >= 0) info.Column = Grid.Columns[hit.ColumnIndex].Tag as TreeListColumn;
            return info;
        }

        /// <summary>An IList (columns read the rows' properties) or, with the VirtualTreeGet* events, the root of a virtual tree.</summary>
        public object DataSource
        {
            get => fDataSource;
            set
            {
                fDataSource = value;
                BeginUpdate();
                Nodes.Clear();
                // A DataTable is an IListSource, not an IList, so binding one directly gives no
                // nodes here. DevExpress binds it.
                if (value is IList list && VirtualTreeGetChildNodes == null)
                    foreach (var row in list) Nodes.Add(new TreeListNode(this, NewId()) { Row = row });
                EndUpdate();
            }
        }

        /// <summary>Creates the child nodes of a virtual node from VirtualTreeGetChildNodes.</summary>
        internal void LoadChildren(TreeListNode node)
        {
            if (VirtualTreeGetChildNodes == null || node?.ChildrenLoaded != false) return;
            node.ChildrenLoaded = true;
            var e = new VirtualTreeGetChildNodesInfo(node.Row);
            VirtualTreeGetChildNodes(this, e);
            if (e.Children == null) return;
            foreach (var child in e.Children) node.Nodes.AddQuiet(new TreeListNode(this, NewId()) { Row = child, ChildrenLoaded = false });
        }

        void LoadVirtualRoot()
        {
            if (VirtualTreeGetChildNodes == null || fDataSource == null || Nodes.Count > 0) return;
            var e = new VirtualTreeGetChildNodesInfo(fDataSource);
            VirtualTreeGetChildNodes(this, e);
            if (e.Children != null)
                foreach (var child in e.Children) Nodes.AddQuiet(new TreeListNode(this, NewId()) { Row = child, ChildrenLoaded = false });
        }

        internal object ReadValue(TreeListNode node, TreeListColumn column)
        {
            if (node.Row == null || column == null) return null;
            if (VirtualTreeGetCellValue != null && fDataSource != null && !(fDataSource is IList && VirtualTreeGetChildNodes == null))
            {
                var e = new VirtualTreeGetCellValueInfo(node.Row, column);
                VirtualTreeGetCellValue(this, e);
                return e.CellData;
            }
            if (node.Row is System.Data.DataRowView view) return view.Row.Table.Columns.Contains(column.FieldName) ? view[column.FieldName] : null;
            return TypeDescriptor.GetProperties(node.Row).Find(column.FieldName, true)?.GetValue(node.Row);
        }

        internal void WriteValue(TreeListNode node, TreeListColumn column, object value)
        {
            if (node.Row is System.Data.DataRowView view) { view[column.FieldName] = value ?? DBNull.Value; return; }
            var prop = TypeDescriptor.GetProperties(node.Row).Find(column.FieldName, true);
            if (prop != null && !prop.IsReadOnly) prop.SetValue(node.Row, value);
        }

        public TreeListNode FocusedNode
        {
            get => fFocused != null && fFocused.TreeList == this && fFocused.IsAttached ? fFocused : null;
            set
            {
                for (var p = value?.ParentNode; p != null; p = p.ParentNode) if (!p.Expanded) p.Expanded = true;
                var row = Row(value);
                if (row != null && Grid.Columns.Count > 0)
                {
                    int col = Enumerable.Range(0, Grid.Columns.Count).FirstOrDefault(i => Grid.Columns[i].Visible);
                    fFilling = true;
                    try { Grid.CurrentCell = row.Cells[Grid.CurrentCell?.ColumnIndex ?? col]; Grid.ClearSelection(); row.Selected = true; }
                    finally { fFilling = false; }
                }
                SetFocused(value);
            }
        }

        void SetFocused(TreeListNode node)
        {
            if (node == fFocused) return;
            var old = fFocused;
            fFocused = node;
            Selection.Clear();
            if (node != null) Selection.Add(node);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
            AfterFocusNode?.Invoke(this, new NodeEventArgs(node));
        }

        internal DataGridViewRow Row(TreeListNode node) => node == null ? null : Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == node);
        int ColumnIndex(TreeListColumn column) => column == null ? -1 : Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == column)?.Index ?? -1;
        bool IsTree => Nodes.Any(n => n.HasChildren) || VirtualTreeGetChildNodes != null;

        /// <summary>Rebuilds columns and rows from the columns and the expanded nodes.</summary>
        internal void RefreshRows()
        {
            if (fUpdate > 0) return;
            // The grid cannot drop its rows inside its own events: the rebuild then waits for the event to end.
            if (fInGridEvent)
            {
                if (!fRefreshPending && IsHandleCreated) { fRefreshPending = true; BeginInvoke(new Action(() => { fRefreshPending = false; RefreshRows(); })); }
                return;
            }
            LoadVirtualRoot();
            var focused = fFocused;
            fFilling = true;
            try
            {
                Grid.Rows.Clear();
                Grid.Columns.Clear();
                // When no column is visible, every column is shown, ordered by VisibleIndex with
                // unplaced ones last. DevExpress shows no column that is not visible.
                var shown = Columns.Where(c => c.Visible || Columns.All(x => !x.Visible)).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();
                foreach (var col in shown) Grid.Columns.Add(col.CreateGridColumn(OptionsBehavior.Editable));
                                Grid.MultiSelect = OptionsSelection.MultiSelect;
                Grid.ColumnHeadersVisible = OptionsView.ShowColumns;
                if (Grid.Columns.Count == 0) return;
                if (CustomDrawNodeImages != null) Grid.Columns[0].DefaultCellStyle.Padding = new Padding(20, 0, 0, 0);
                foreach (var node in Nodes.Shown())
                {
                    var row = new DataGridViewRow { Tag = node, Visible = node.Visible };
                    row.CreateCells(Grid);
                    for (int i = 0; i < shown.Count; i++) row.Cells[i].Value = CellValue(node, shown[i]);
                    Grid.Rows.Add(row);
                    ShowErrors(row);
                }
                var frow = Row(focused);
                if (frow != null) { Grid.CurrentCell = frow.Cells[0]; frow.Selected = true; }
                else Grid.ClearSelection();
            }
            finally { fFilling = false; }
            if (focused != null && Row(focused) == null) SetFocused(Grid.CurrentRow?.Tag as TreeListNode);
            else if (focused == null && Grid.CurrentRow != null) SetFocused((TreeListNode)Grid.CurrentRow.Tag);
        }

        object CellValue(TreeListNode node, TreeListColumn column)
        {
            var value = node.GetValue(column);
            if (column.IsCheckColumn) return value is bool b && b;
            // A picture cell shows an image (an SVG image as the blank bitmap the stand-in renders), nothing else.
            if (column.IsPictureColumn) return value is Utils.Svg.SvgImage svg ? Utils.Svg.SvgImageExtension.Render(svg, new Size(16, 16)) : value as Image;
            return value;
        }

        /// <summary>Shows a changed value in its cell without rebuilding the grid.</summary>
        internal void UpdateCell(TreeListNode node, TreeListColumn column)
        {
            var row = fUpdate > 0 ? null : Row(node);
            int i = ColumnIndex(column);
            if (row == null || i < 0) return;
            bool filling = fFilling;
            fFilling = true;
            try { row.Cells[i].Value = CellValue(node, column); } finally { fFilling = filling; }
        }

        void OnGridCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(Grid.Rows[e.RowIndex].Tag is TreeListNode node) || !(Grid.Columns[e.ColumnIndex].Tag is TreeListColumn column)) return;
            var appearance = new AppearanceObject();
            // The handlers run while a cell is formatted, not painted. Only the ForeColor and
            // BackColor they set are applied, and CustomDrawNodeCell handlers get no surface to
            // draw on. In DevExpress they draw the cell themselves.
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(column, node, appearance));
            string text = column.DisplayText(e.Value);
            var draw = new CustomDrawNodeCellEventArgs(column, node, text, appearance);
            CustomDrawNodeCell?.Invoke(this, draw);
            if (!appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = appearance.ForeColor;
            if (!appearance.BackColor.IsEmpty) e.CellStyle.BackColor = appearance.BackColor;
            if (column.IsCheckColumn || column.IsPictureColumn) return;
            if (e.ColumnIndex == 0 && IsTree)
                draw.CellText = new string(' ', 4 * node.Level) + (node.HasChildren || node.ChildrenLoaded == false ? (node.Expanded ? "− " : "+ ") : "   ") + draw.CellText;
            e.Value = draw.CellText;
            e.FormattingApplied = true;
        }

        /// <summary>Lets CustomDrawNodeImages draw the node's image in front of the first cell's text; a picture cell with no image
        /// draws nothing (not Mono's red-cross error image), a colour cell a swatch of its colour.</summary>
        void OnGridCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var edit = e.RowIndex >= 0 && e.ColumnIndex >= 0 ? (Grid.Columns[e.ColumnIndex].Tag as TreeListColumn)?.ColumnEdit : null;
            if (edit is XtraEditors.Repository.RepositoryItemPictureEdit && e.Value == null || edit is XtraEditors.Repository.RepositoryItemColorEdit && e.Value is Color)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                if (e.Value is Color color) using (var brush = new SolidBrush(color)) e.Graphics.FillRectangle(brush, Rectangle.Inflate(e.CellBounds, -4, -3));
                e.Handled = true;
                return;
            }
            if (e.ColumnIndex != 0 || e.RowIndex < 0 || CustomDrawNodeImages == null || !(Grid.Rows[e.RowIndex].Tag is TreeListNode node)) return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            var location = new Point(e.CellBounds.X + 2, e.CellBounds.Y + Math.Max(0, (e.CellBounds.Height - 16) / 2));
            CustomDrawNodeImages(this, new CustomDrawNodeImagesEventArgs(node, new Utils.Drawing.GraphicsCache(e.Graphics), location));
            e.Handled = true;
        }

        /// <summary>A click on the +/- of the first column expands or collapses the node; one on a picture cell raises its editor's Click;
        /// one on a combo-box cell opens its item list.</summary>
        void OnGridCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Grid.Columns[e.ColumnIndex].ReadOnly && Grid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn combo) ShowItems(combo, e.RowIndex);
            else if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && !Grid.Columns[e.ColumnIndex].ReadOnly && !(Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)) Grid.BeginEdit(true);
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid.Columns[e.ColumnIndex].Tag is TreeListColumn { ColumnEdit: XtraEditors.Repository.RepositoryItemPictureEdit picture }) picture.RaiseClick(this, e);
            if (e.RowIndex < 0 || e.ColumnIndex != 0 || !IsTree || !(Grid.Rows[e.RowIndex].Tag is TreeListNode node)) return;
            var rect = Grid.GetCellDisplayRectangle(0, e.RowIndex, false);
            var pos = Grid.PointToClient(Cursor.Position);
            if (pos.X - rect.X <= 4 * node.Level * TextRenderer.MeasureText(" ", Grid.Font).Width + 24) node.Expanded = !node.Expanded;
        }

        bool fInGridEvent, fRefreshPending;

        /// <summary>Runs a handler of a grid event; a rebuild it asks for waits until the event has ended.</summary>
        void InGridEvent(Action action)
        {
            bool outer = fInGridEvent;
            fInGridEvent = true;
            try { action(); } finally { fInGridEvent = outer; }
        }

        void OnGridCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var node = Grid.Rows[e.RowIndex].Tag as TreeListNode;
            var column = Grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            var edit = new GetCustomNodeCellEditEventArgs(column, node, column?.ColumnEdit);
            // A RepositoryItem a handler sets here is not used: the cell is still edited by the
            // grid column built from the column's own ColumnEdit. DevExpress edits the cell with
            // the item the handler returns.
            CustomNodeCellEdit?.Invoke(this, edit);
            e.Cancel = !OptionsBehavior.Editable || column == null || !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly;
        }

        /// <summary>Keeps the type of the old value when the user types a new one.</summary>
        void OnGridCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            var node = Grid.Rows[e.RowIndex].Tag as TreeListNode;
            var column = Grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            var old = node?.GetValue(column);
            if (old == null || old is string || !(e.Value is string text)) return;
            try
            {
                e.Value = Convert.ChangeType(text, old.GetType(), System.Globalization.CultureInfo.CurrentCulture);
                e.ParsingApplied = true;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
        }

        void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (fFilling || e.RowIndex < 0) return;
            var node = Grid.Rows[e.RowIndex].Tag as TreeListNode;
            var column = Grid.Columns[e.ColumnIndex].Tag as TreeListColumn;
            if (node == null || column == null) return;
            var value = Grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            // A spin cell keeps its value within its editor's MinValue..MaxValue (no limit when both are 0), as the SpinEdit does.
            var spin = column.ColumnEdit as XtraEditors.Repository.RepositoryItemSpinEdit;
            bool clamp = spin != null && spin.MaxValue > spin.MinValue && value != null && !(value is string);
            if (clamp) value = Convert.ChangeType(Math.Max(spin.MinValue, Math.Min(spin.MaxValue, Convert.ToDecimal(value))), value.GetType());
            var args = new CellValueChangedEventArgs(column, node, value);
            InGridEvent(() =>
            {
                // CellValueChanging is raised only once a value is committed, just before
                // CellValueChanged and with the same arguments, so a handler may change Value
                // before it is stored. In DevExpress it is raised while the editor's value is
                // still changing, before it is posted.
                CellValueChanging?.Invoke(this, args);
                node.SetValueQuiet(column, args.Value);
                if (clamp) UpdateCell(node, column);
                CellValueChanged?.Invoke(this, args);
            });
        }

        void OnGridRowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (fFilling || ValidateNode == null || !(Grid.Rows[e.RowIndex].Tag is TreeListNode node) || !Grid.IsCurrentRowDirty) return;
            var args = new ValidateNodeEventArgs(node);
            InGridEvent(() => ValidateNode(this, args));
            if (!args.Valid)
            {
                e.Cancel = true;
                if (!string.IsNullOrEmpty(args.ErrorText)) Grid.Rows[e.RowIndex].ErrorText = args.ErrorText;
            }
        }

        /// <summary>
        /// Only each column's Name, Visible, VisibleIndex and Width are written.
        /// RestoreLayoutFromXml reads back just these four, matching columns by Name and skipping
        /// unknown ones. Sorting, filtering and option settings are not kept, unlike DevExpress
        /// layouts.
        /// </summary>
        public void SaveLayoutToXml(string path) => new System.Xml.Linq.XElement("TreeList", Columns.Select(c => new System.Xml.Linq.XElement("Column",
            new System.Xml.Linq.XAttribute("Name", c.Name ?? ""), new System.Xml.Linq.XAttribute("Visible", c.Visible),
            new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex), new System.Xml.Linq.XAttribute("Width", c.Width)))).Save(path);
        public void RestoreLayoutFromXml(string path)
        {
            var columns = System.Xml.Linq.XElement.Load(path).Elements("Column");
            BeginUpdate();
            foreach (var e in columns)
            {
                var c = Columns.FirstOrDefault(x => x.Name == (string)e.Attribute("Name"));
                if (c == null) continue;
                c.Visible = (bool)e.Attribute("Visible");
                c.VisibleIndex = (int)e.Attribute("VisibleIndex");
                c.Width = (int)e.Attribute("Width");
            }
            EndUpdate();
        }
    }

    /// <summary>A bread-crumb source over a tree list: named as a type only.</summary>
    public class TreeListBreadCrumbSource { }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A column: its caption, the field it shows and the editor of its cells.</summary>
    public class TreeListColumn
    {
        bool fVisible;
        int fVisibleIndex = -1;
        string fCaption = "";
        int fWidth = 60;
        XtraEditors.Repository.RepositoryItem fEdit;
        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Caption { get => fCaption; set { fCaption = value ?? ""; Changed(); } }
        public bool Visible { get => fVisible; set { fVisible = value; if (value && fVisibleIndex < 0) fVisibleIndex = TreeList?.Columns.Count(c => c.Visible) ?? 0; if (!value) fVisibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => fVisibleIndex; set { fVisibleIndex = value; fVisible = value >= 0; Changed(); } }
        public int Width { get => fWidth; set { fWidth = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get => fEdit; set { fEdit = value; Changed(); } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public FormatInfo Format { get; } = new FormatInfo();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        void Changed() => TreeList?.RefreshRows();
        internal bool IsCheckColumn => fEdit is XtraEditors.Repository.RepositoryItemCheckEdit;
        internal bool IsPictureColumn => fEdit is XtraEditors.Repository.RepositoryItemPictureEdit;

        internal string DisplayText(object value)
        {
            if (value == null) return "";
            if (!string.IsNullOrEmpty(Format.FormatString) && value is IFormattable f) return f.ToString(Format.FormatString, null);
            return value.ToString();
        }

        /// <summary>A drop-down column offering the editor's items and the values the nodes already hold.</summary>
        DataGridViewComboBoxColumn ComboColumn(XtraEditors.Repository.RepositoryItemComboBox combo)
        {
            var column = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
            var items = ((IEnumerable)combo.Items).Cast<object>().ToList();
            if (TreeList != null) items.AddRange(TreeList.Nodes.All().Select(n => n.GetValue(this)).Where(v => v != null && !items.Contains(v)).Distinct());
            column.Items.AddRange(items.ToArray());
            return column;
        }

        internal DataGridViewColumn CreateGridColumn(bool editable)
        {
            DataGridViewColumn column = IsCheckColumn ? new DataGridViewCheckBoxColumn()
                : IsPictureColumn ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } }
                : fEdit is XtraEditors.Repository.RepositoryItemComboBox combo && !(fEdit is XtraEditors.Repository.RepositoryItemImageComboBox) ? ComboColumn(combo)
                : fEdit?.GetType() == typeof(XtraEditors.Repository.RepositoryItemButtonEdit) ? new DataGridViewButtonColumn()
                : (DataGridViewColumn)new DataGridViewTextBoxColumn();
            column.HeaderText = Caption;
            column.Name = Name;
            column.Tag = this;
            column.MinimumWidth = Math.Max(2, MinWidth);
            column.FillWeight = Math.Max(1, Width);
            // Columns never sort here, whatever OptionsCustomization.AllowSort or
            // OptionsColumn.AllowSort say. In DevExpress, a header click sorts by default.
            column.SortMode = DataGridViewColumnSortMode.NotSortable;
            column.ReadOnly = !editable || !OptionsColumn.AllowEdit || OptionsColumn.ReadOnly;
            return column;
        }
        public override string ToString() => Caption;
    }

    public class TreeListColumnCollection : System.Collections.ObjectModel.Collection<TreeListColumn>
    {
        readonly TreeList fTreeList;
        internal TreeListColumnCollection(TreeList treeList) { fTreeList = treeList; }
        public void AddRange(TreeListColumn[] columns) { fTreeList.BeginUpdate(); foreach (var c in columns) Add(c); fTreeList.EndUpdate(); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public TreeListColumn this[string fieldName] => ColumnByFieldName(fieldName);
        internal TreeListColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);
        protected override void InsertItem(int index, TreeListColumn item) { base.InsertItem(index, item); item.TreeList = fTreeList; fTreeList.RefreshRows(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); fTreeList.RefreshRows(); }
        protected override void ClearItems() { base.ClearItems(); fTreeList.RefreshRows(); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A row of a tree list: its values (or data row), child nodes and state.</summary>
    public class TreeListNode
    {
        bool fExpanded, fVisible = true, fChecked;
        internal readonly Dictionary<TreeListColumn, object> Values = new Dictionary<TreeListColumn, object>();
        internal readonly Dictionary<string, object> NamedValues = new Dictionary<string, object>();
        internal bool? ChildrenLoaded;
        internal TreeListNode(TreeList treeList, int id) { TreeList = treeList; Id = id; Nodes = new TreeListNodes(treeList, this); }
        public TreeList TreeList { get; }
        public int Id { get; }
        public object Tag { get; set; }
        public object Row { get; internal set; }
        public TreeListNodes Nodes { get; }
        internal TreeListNode ParentNode { get; set; }
        internal TreeListNodes ParentCollection { get; set; }
        internal bool IsAttached => ParentCollection != null && (ParentNode == null || ParentNode.IsAttached);
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;
        internal bool HasChildren => Nodes.Count > 0;
        public TreeListNode PrevNode { get { int i = ParentCollection?.IndexOf(this) ?? -1; return i > 0 ? ParentCollection[i - 1] : null; } }
        public TreeListNode NextNode { get { int i = ParentCollection?.IndexOf(this) ?? -1; return i >= 0 && i + 1 < ParentCollection.Count ? ParentCollection[i + 1] : null; } }
        public int ImageIndex { get; set; } = -1;
        public int SelectImageIndex { get; set; } = -1;
        public bool Visible { get => fVisible; set { fVisible = value; var row = TreeList.Row(this); if (row != null) row.Visible = value; } }
        public bool Selected
        {
            get => TreeList.Selection.Contains(this);
            set
            {
                if (value) TreeList.FocusedNode = this;
                else { TreeList.Selection.Remove(this); var row = TreeList.Row(this); if (row != null) row.Selected = false; }
            }
        }
        public bool Expanded
        {
            get => fExpanded;
            set
            {
                if (fExpanded == value) return;
                fExpanded = value;
                if (value) TreeList.LoadChildren(this);
                // Every expand or collapse rebuilds all grid rows, and expanding a virtual node
                // first loads its children through VirtualTreeGetChildNodes.
                TreeList.RefreshRows();
            }
        }
        public void Expand() => Expanded = true;
        public void Expand(bool expandChildren) { if (expandChildren) ExpandAll(); else Expanded = true; }
        void ExpandAll() { Expanded = true; foreach (var n in Nodes) n.ExpandAll(); }

        TreeListColumn Column(object column) => column is TreeListColumn c ? c
            : column is int i ? (i >= 0 && i < TreeList.Columns.Count ? TreeList.Columns[i] : null)
            : column is string s ? TreeList.Columns.ColumnByFieldName(s) ?? TreeList.Columns.FirstOrDefault(x => x.Caption == s || x.Name == s) : null;

        /// <summary>The value of a column given as the column, its index or its field name.</summary>
        public object GetValue(object column)
        {
            var c = Column(column);
            if (Row != null) return TreeList.ReadValue(this, c);
            if (c != null) return Values.TryGetValue(c, out var v) ? v : null;
            return column is string s && NamedValues.TryGetValue(s, out var n) ? n : null;
        }
        public string GetDisplayText(object column)
        {
            var c = Column(column);
            var value = GetValue(column);
            return c != null ? c.DisplayText(value) : value?.ToString() ?? "";
        }
        public void SetValue(object column, object value)
        {
            var c = SetValueQuiet(Column(column), value, column as string);
            if (c != null) TreeList.UpdateCell(this, c);
        }
        internal TreeListColumn SetValueQuiet(TreeListColumn c, object value, string name = null)
        {
            if (c == null) { if (name != null) NamedValues[name] = value; return null; }
            if (Row != null) TreeList.WriteValue(this, c, value); else Values[c] = value;
            return c;
        }
        public object this[object column] { get => GetValue(column); set => SetValue(column, value); }
    }

    /// <summary>The child nodes of a node (or the top nodes of a tree list).</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> fList = new List<TreeListNode>();
        readonly TreeList fTreeList;
        internal TreeListNodes(TreeList treeList, TreeListNode owner) { fTreeList = treeList; ParentNode = owner; }
        internal TreeListNode ParentNode { get; }
        public int Count => fList.Count;
        public TreeListNode this[int index] => fList[index];
        public int IndexOf(TreeListNode node) => fList.IndexOf(node);
        public TreeListNode Add(object nodeData) => fTreeList.AppendNode(nodeData, ParentNode);
        internal void Add(TreeListNode node) { AddQuiet(node); fTreeList.RefreshRows(); }
        internal void AddQuiet(TreeListNode node) { node.ParentNode = ParentNode; node.ParentCollection = this; fList.Add(node); }
        public void Remove(TreeListNode node) { if (fList.Remove(node)) { node.ParentCollection = null; fTreeList.RefreshRows(); } }
        public void RemoveAt(int index) => Remove(fList[index]);
        public void Clear() { foreach (var n in fList) n.ParentCollection = null; fList.Clear(); if (ParentNode == null) fTreeList.ClearIds(); fTreeList.RefreshRows(); }
        internal void Move(TreeListNode node, int index) { fList.Remove(node); fList.Insert(index, node); fTreeList.RefreshRows(); }
        internal IEnumerable<TreeListNode> All() => fList.SelectMany(n => new[] { n }.Concat(n.Nodes.All()));
        internal IEnumerable<TreeListNode> Shown() => fList.SelectMany(n => n.Expanded ? new[] { n }.Concat(n.Nodes.Shown()) : new[] { n });
        public IEnumerator<TreeListNode> GetEnumerator() => fList.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => fList.GetEnumerator();
    }
}

