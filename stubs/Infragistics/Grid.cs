// Stand-in for the Infragistics WinForms grid (UltraGrid over a DataGridView), written from the callers in src/.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ScrollStyle { Immediate }
    public enum ScrollBounds { ScrollToFill, ScrollToLastItem }
    public enum SortIndicator { None, Disabled, Ascending }
    public enum SummaryType { Count, Sum }
    public enum SelectType { None, Extended }
    public enum HeaderClickAction { SortSingle, SortMulti }
    public enum FixedHeaderIndicator { Button }
    public enum RowSelectorNumberStyle { RowIndex, VisibleIndex, ListIndex }
    public enum SummaryPosition { UseSummaryPositionColumn, Left, Right }
    public enum FilterComparisionOperator { Equals, NotEquals }
    public enum ColumnStyle { Default, CheckBox }
    [Flags] public enum SummaryDisplayAreas { Bottom = 1, TopFixed = 2 }
    public enum LabelPosition { Default, LabelOnly }
    public enum MergedCellStyle { Always }
    public enum CellClickAction { RowSelect, EditAndSelectText }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum FilterUIType { HeaderIcons }
    public enum ChildRow { First }
    public enum SiblingRow { Next }
    public enum AllowRowSummaries { False }
    public enum AllowAddNew { FixedAddRowOnBottom, TemplateOnTopWithTabRepeat }

    /// <summary>
    /// Of all these settings, only AllowUpdate on DisplayLayout.Override is read, and False makes
    /// every column read-only; a band's Override and the rest are stored without effect, whereas
    /// the Infragistics grid applies them to look, editing, filtering and selection.
    /// </summary>
    public class UltraGridOverride
    {
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
        public string TemplateAddRowPrompt { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public int DefaultRowHeight { get; set; }
        public int MinRowHeight { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public int RowSelectorWidth { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
    }

    /// <summary>
    /// Only Hidden and Prompt are read, by OnIdle; the appearances and border style are stored
    /// without effect, unlike in the Infragistics group-by box.
    /// </summary>
    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
    }

    public class HeaderBase
    {
        Appearance a;
        public Appearance Appearance { get { return a ?? (a = new Appearance()); } set { a = value; } }
    }

    public class ColumnHeader : HeaderBase
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class Insets { public int Top { get; set; } }

    /// <summary>
    /// Only LabelPosition, OriginX, OriginY and SpanX are read here; SpanY, the preferred sizes and
    /// the label insets are stored without effect, whereas the Infragistics row layout sizes and
    /// places cells with them.
    /// </summary>
    public class RowLayoutColumnInfo
    {
        public Insets LabelInsets { get; } = new Insets();
        public LabelPosition LabelPosition { get; set; }
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
    }

    /// <summary>
    /// MaskInput, MergedCellStyle, AutoEdit, AllowGroupBy, AllowRowFiltering and AllowRowSummaries
    /// are stored but change nothing here; in the Infragistics grid they shape editing, merging,
    /// grouping, filtering and summaries.
    /// </summary>
    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; Header.Caption = key; }
        public UltraGridColumn(string key, int index) : this(key) { }
        /// <summary>
        /// Only the key and the sort indicator are kept; the index, the value list and the other
        /// arguments are ignored here, while the Infragistics constructor applies them.
        /// </summary>
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sort, bool descending) : this(key) { SortIndicator = sort; }
        internal bool Added;
        public string Key { get; }
        internal UltraGridBand Band;
        public ColumnHeader Header { get; } = new ColumnHeader();
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; } = new RowLayoutColumnInfo();
        public DefaultableBoolean AllowGroupBy { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public bool AutoEdit { get; set; }
        public Activation CellActivation { get; set; }
        public Appearance CellAppearance { get; set; }
        public Type DataType { get; set; }
        public object DefaultCellValue { get; set; }
        public Control EditorControl { get; set; }
        public string Format { get; set; }
        public bool Hidden { get; set; }
        public string MaskInput { get; set; }
        public MergedCellStyle MergedCellStyle { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public ColumnStyle Style { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; } = 100;
        public ValueList ValueList { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal UltraGridBand Band;
        public int Count { get { return List.Count; } }
        public int BoundColumnsCount { get { return List.Count(c => Band.IsBound(c)); } }
        public UltraGridColumn this[int i] { get { return List[i]; } }
        public UltraGridColumn this[string key] { get { return List.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        internal bool Exists(string key) { return List.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        internal void Add(UltraGridColumn c) { c.Band = Band; List.Add(c); }
        public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) Add(c); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SummarySettings
    {
        /// <summary>
        /// Only the key, summary type and source column key are kept, and the position, band and
        /// display-area arguments are ignored; every summary shows in one footer row under the
        /// first band's columns, whereas the Infragistics grid places each one as its settings say.
        /// </summary>
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsBound,
            string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsBound)
        { Key = key; SummaryType = summaryType; SourceColumnKey = sourceColumnKey; }
        internal string SourceColumnKey;
        public string Key { get; }
        public string DisplayFormat { get; set; }
        public SummaryType SummaryType { get; }
        public Appearance GroupBySummaryValueAppearance { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
    }

    public class SummarySettingsCollection : Collection<SummarySettings>
    {
        public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            var s = new SummarySettings(key, summaryType, null, sourceColumn.Key, -1, true, null, 0, SummaryPosition.UseSummaryPositionColumn, null, -1, false);
            Add(s);
            return s;
        }
        public void AddRange(SummarySettings[] items) { foreach (var s in items) Add(s); }
    }

    public class SortedColumnsCollection
    {
        internal UltraGridBand Band;
        public void Clear() { foreach (var c in Band.Columns) c.SortIndicator = SortIndicator.None; }
    }

    public class FilterConditionsCollection
    {
        internal readonly List<KeyValuePair<FilterComparisionOperator, object>> List = new List<KeyValuePair<FilterComparisionOperator, object>>();
        internal Action Changed;
        public void Add(FilterComparisionOperator op, object value) { List.Add(new KeyValuePair<FilterComparisionOperator, object>(op, value)); Changed(); }
    }

    public class ColumnFilter
    {
        public FilterConditionsCollection FilterConditions { get; } = new FilterConditionsCollection();
    }

    public class ColumnFiltersCollection
    {
        internal readonly Dictionary<string, ColumnFilter> Map = new Dictionary<string, ColumnFilter>(StringComparer.OrdinalIgnoreCase);
        internal Action Changed = () => { };
        public ColumnFilter this[string key]
        {
            get
            {
                ColumnFilter f;
                if (!Map.TryGetValue(key, out f)) { Map[key] = f = new ColumnFilter(); f.FilterConditions.Changed = () => Changed(); }
                return f;
            }
        }
        public void ClearAllFilters() { Map.Clear(); Changed(); }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection { Band = this }; SortedColumns = new SortedColumnsCollection { Band = this }; }
        public string Key { get; }
        internal DataTable Table;
        internal bool Auto;
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public HeaderBase Header { get; } = new HeaderBase();
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public SortedColumnsCollection SortedColumns { get; }
        public ColumnFiltersCollection ColumnFilters { get; } = new ColumnFiltersCollection();
        public bool ColHeadersVisible { get; set; } = true;
        public bool UseRowLayout { get; set; }
        public string SummaryFooterCaption { get; set; }
        internal bool IsBound(UltraGridColumn c) { return Table != null && Table.Columns.Contains(c.Key); }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        // Designer bands replace the band made by a binding before them (a base form's).
        protected override void InsertItem(int index, UltraGridBand band)
        {
            if (Count == 1 && this[0].Auto) { Clear(); index = 0; }
            base.InsertItem(index, band);
        }
    }

    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public BandsCollection Bands { get; } = new BandsCollection();
        public BandsCollection BandsSerializer { get { return Bands; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridCell
    {
        internal readonly UltraGridRow Row;
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridColumn Column { get; }
        public Appearance Appearance { get { Appearance a; if (!Row.CellAppearances.TryGetValue(Column.Key, out a)) Row.CellAppearances[Column.Key] = a = new Appearance(); return a; } }
        public object Value
        {
            get { object v; return Column.Band.IsBound(Column) ? Row.DataRow[Column.Key] : Row.Unbound.TryGetValue(Column.Key, out v) ? v : Column.DefaultCellValue; }
            set { if (Column.Band.IsBound(Column)) Row.DataRow[Column.Key] = value ?? DBNull.Value; else { Row.Unbound[Column.Key] = value; Row.Grid.Changed(); } }
        }
        public string Text { get { return UltraGrid.TextOf(Column, Value); } }
    }

    public class CellsCollection
    {
        internal UltraGridRow Row;
        public int Count { get { return Row.Band.Columns.Count; } }
        public UltraGridCell this[int i] { get { return new UltraGridCell(Row, Row.Band.Columns[i]); } }
        public UltraGridCell this[string key] { get { return new UltraGridCell(Row, Row.Band.Columns[key]); } }
    }

    public class UltraGridRow
    {
        internal UltraGrid Grid;
        internal DataRow DataRow;
        internal readonly Dictionary<string, object> Unbound = new Dictionary<string, object>();
        internal readonly Dictionary<string, Appearance> CellAppearances = new Dictionary<string, Appearance>();
        internal UltraGridBand Band;
        internal UltraGridRow(UltraGrid grid, UltraGridBand band, DataRow row) { Grid = grid; Band = band; DataRow = row; Cells = new CellsCollection { Row = this }; }
        public CellsCollection Cells { get; }
        public Appearance Appearance { get; } = new Appearance();
        public int Index { get { return Grid.Rows.List.IndexOf(this); } }
        /// <summary>
        /// Stored only, so rows keep the view's height, whereas setting it in the Infragistics grid
        /// resizes the row.
        /// </summary>
        public int Height { get; set; }
        public bool Selected
        {
            get { return Grid.Selected.Rows.List.Contains(this); }
            set { Grid.Selected.Rows.List.Remove(this); if (value) Grid.Selected.Rows.List.Add(this); Grid.ShowSelection(); }
        }
        public UltraGridRow GetSibling(SiblingRow which)
        {
            var shown = Grid.ShownRows;
            int i = shown.IndexOf(this) + 1;
            return i < shown.Count ? shown[i] : null;
        }
    }

    public class SummaryValue
    {
        public object Value { get; internal set; }
        public SummarySettings SummarySettings { get; internal set; }
    }

    public class SummaryValuesCollection
    {
        internal UltraGrid Grid;
        public SummaryValue this[string key] { get { var s = Grid.Band0.Summaries.First(x => x.Key == key); return new SummaryValue { SummarySettings = s, Value = Grid.Compute(s) }; } }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal UltraGrid Grid;
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int i] { get { return List[i]; } }
        public SummaryValuesCollection SummaryValues { get { return new SummaryValuesCollection { Grid = Grid }; } }
        /// <summary>
        /// Both do nothing here, because child rows are not nested under their parents but are
        /// listed for the active row in a separate view below the grid, whereas the Infragistics
        /// grid expands or collapses them in place.
        /// </summary>
        public void ExpandAll(bool recursive) { }
        public void CollapseAll(bool recursive) { }
        public IEnumerator<UltraGridRow> GetEnumerator() { return List.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedRowsCollection
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int i] { get { return List[i]; } }
        /// <summary>
        /// Clears the list only; the view keeps its highlighted rows until ShowSelection runs (from
        /// a row's Selected setter or an idle refresh after a change), whereas the Infragistics
        /// Clear also unselects the rows on screen.
        /// </summary>
        public void Clear() { List.Clear(); }
    }

    public class Selected
    {
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
    }

    public class InitializeLayoutEventArgs : EventArgs { }

    public class InitializeRowEventArgs : EventArgs
    {
        public UltraGridRow Row { get; internal set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    // A group head (a row-layout column shown as a label only) over the shown columns: its line, first column and column count.
    internal class HeadCell
    {
        internal int Line, First, Count;
        internal string Caption;
        internal static int Lines(List<HeadCell> heads) { return heads.Select(h => h.Line + 1).DefaultIfEmpty(0).Max(); }
    }

    public class UltraGrid : UserControl, ISupportInitialize
    {
        object dataSource;
        bool initializing, syncing, dirty = true;
        DataTable table;
        DataRelation relation;
        List<UltraGridRow> shown;
        List<object> lines = new List<object>();
        UltraGridColumn groupBy, dragged;
        readonly Label groupByBox = new Label { Dock = DockStyle.Top, Height = 24, BorderStyle = BorderStyle.FixedSingle, Visible = false };
        string sig;
        readonly System.Threading.Thread owner = System.Threading.Thread.CurrentThread;
        // view: the band's rows; sumView: one row of summaries under their columns; childView: child band rows of the active row.
        readonly DataGridView view = new DataGridView(), sumView = new DataGridView(), childView = new DataGridView();
        // head: the row layout's group heads (columns shown as a label only) over their columns, a line per OriginY.
        readonly Panel head = new Panel { Dock = DockStyle.Top, Height = 0 };

        public UltraGrid()
        {
            Rows = new RowsCollection { Grid = this };
            foreach (var v in new[] { view, sumView, childView })
            {
                v.AllowUserToAddRows = v.AllowUserToDeleteRows = false;
                v.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                v.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                v.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                v.RowHeadersWidth = 30;
            }
            view.Dock = DockStyle.Fill;
            view.VirtualMode = true;
            view.EnableHeadersVisualStyles = false;
            view.CellValueNeeded += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) e.Value = c.Column.Style == ColumnStyle.CheckBox ? (object)IsTrue(c.Value) : c.Text; else if (e.ColumnIndex == 0 && e.RowIndex < lines.Count) e.Value = lines[e.RowIndex]; };
            // OutlookGroupBy: a column header dragged up onto the group-by box groups the rows by that column.
            view.MouseDown += (s, e) => { var h = view.HitTest(e.X, e.Y); dragged = h.Type == DataGridViewHitTestType.ColumnHeader && groupByBox.Visible ? (UltraGridColumn)view.Columns[h.ColumnIndex].Tag : null; };
            view.MouseUp += (s, e) => { if (dragged != null && e.Y < 0) { groupBy = dragged; dirty = true; } dragged = null; };
            view.CellValuePushed += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) c.Value = e.Value; };
            view.CellFormatting += (s, e) => ApplyAppearance(CellAt(e.RowIndex, e.ColumnIndex), e.CellStyle);
            view.CurrentCellChanged += (s, e) => { if (!syncing && view.CurrentCell != null) Activate(CellAt(view.CurrentCell.RowIndex, view.CurrentCell.ColumnIndex)); };
            view.CellClick += (s, e) => Activate(CellAt(e.RowIndex, e.ColumnIndex));
            view.SelectionChanged += (s, e) =>
            {
                if (syncing) return;
                Selected.Rows.List.Clear();
                Selected.Rows.List.AddRange(view.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).Where(r => r.Index < lines.Count).Select(r => lines[r.Index]).OfType<UltraGridRow>());
            };
            view.Scroll += (s, e) => { sumView.HorizontalScrollingOffset = view.HorizontalScrollingOffset; head.Invalidate(); };
            head.Paint += PaintHead;
            view.ColumnWidthChanged += (s, e) => sumView.Columns[e.Column.Index].Width = e.Column.Width;
            sumView.ColumnHeadersVisible = false;
            sumView.DefaultCellStyle.BackColor = sumView.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
            sumView.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            sumView.ScrollBars = ScrollBars.None;
            sumView.Height = 24;
            sumView.Dock = childView.Dock = DockStyle.Bottom;
            sumView.ReadOnly = childView.ReadOnly = true;
            sumView.Visible = childView.Visible = false;
            Controls.Add(view);
            Controls.Add(groupByBox);
            Controls.Add(sumView);
            Controls.Add(childView);
            Controls.Add(head);
            Application.Idle += OnIdle;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public RowsCollection Rows { get; }
        public Selected Selected { get; } = new Selected();
        /// <summary>
        /// Setting either one only stores the value: the view's current cell does not move and
        /// AfterRowActivate is not raised, unlike in the Infragistics grid, which activates the row
        /// and raises its activation events.
        /// </summary>
        public UltraGridRow ActiveRow { get; set; }
        public UltraGridCell ActiveCell { get; set; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }
        public object DataSource { get { return dataSource; } set { dataSource = value; if (!initializing) Bind(); } }
        public UltraGridRow GetRow(ChildRow which) { return ShownRows.FirstOrDefault(); }
        public void UpdateData() { view.EndEdit(); }

        internal UltraGridBand Band0 { get { return DisplayLayout.Bands[0]; } }

        // Binding: the designer band (or a new one) takes the data columns it lacks; rows are made per data row.
        void Bind()
        {
            if (table != null)
            {
                table.Columns.CollectionChanged -= OnColumns;
                table.RowChanged -= OnRow;
                table.RowDeleted -= OnRow;
                table.TableCleared -= OnCleared;
            }
            var ds = dataSource as DataSet;
            // Only the first table of a DataSet and that table's first child relation are bound,
            // which gives at most two bands, whereas the Infragistics grid builds a band for each
            // relation down the hierarchy.
            table = ds != null ? (ds.Tables.Count > 0 ? ds.Tables[0] : null) : dataSource as DataTable ?? (dataSource as UltraDataSource)?.Table;
            relation = table != null && table.ChildRelations.Count > 0 ? table.ChildRelations[0] : null;
            if (DisplayLayout.Bands.Count == 0) DisplayLayout.Bands.Add(new UltraGridBand(table == null ? "Band 0" : table.TableName, -1) { Auto = true });
            BindBand(Band0, table);
            if (relation != null)
            {
                if (DisplayLayout.Bands.Count < 2) DisplayLayout.Bands.Add(new UltraGridBand(relation.RelationName, 0));
                BindBand(DisplayLayout.Bands[1], relation.ChildTable);
            }
            Band0.ColumnFilters.Changed = Changed;
            ActiveRow = null;
            ActiveCell = null;
            Selected.Rows.List.Clear();
            InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs());
            Rows.List.Clear();
            if (table != null)
            {
                foreach (DataRow r in table.Rows) if (r.RowState != DataRowState.Deleted) AddRow(r);
                table.Columns.CollectionChanged += OnColumns;
                table.RowChanged += OnRow;
                table.RowDeleted += OnRow;
                table.TableCleared += OnCleared;
            }
            Changed();
            ActivateFirst();
        }

        // A bound grid's active row follows the binding's position: the first shown row once there are rows.
        void ActivateFirst()
        {
            ActiveCell = null;
            ActiveRow = null;
            ActivateRow(ShownRows.FirstOrDefault());
        }

        static void BindBand(UltraGridBand band, DataTable t)
        {
            band.Table = t;
            band.Columns.List.RemoveAll(c => c.Added && (t == null || !t.Columns.Contains(c.Key)));
            if (t != null)
                foreach (DataColumn dc in t.Columns)
                    if (!band.Columns.Exists(dc.ColumnName)) band.Columns.Add(new UltraGridColumn(dc.ColumnName) { Added = true, DataType = dc.DataType, Header = { Caption = dc.Caption } });
        }

        void AddRow(DataRow r)
        {
            var row = new UltraGridRow(this, Band0, r);
            Rows.List.Add(row);
            InitializeRow?.Invoke(this, new InitializeRowEventArgs { Row = row });
        }

        void OnColumns(object sender, CollectionChangeEventArgs e) { Bind(); }
        void OnCleared(object sender, DataTableClearEventArgs e) { Rows.List.Clear(); Changed(); ActivateFirst(); }
        void OnRow(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Add) AddRow(e.Row);
            else if (e.Action == DataRowAction.Delete) Rows.List.RemoveAll(r => r.DataRow == e.Row);
            Changed();
            if (ActiveRow == null || !Rows.List.Contains(ActiveRow)) ActivateFirst();
        }
        internal void Changed() { shown = null; dirty = true; }

        // Rows left after the band's column filters, in the order of a sorted designer column if any.
        internal List<UltraGridRow> ShownRows
        {
            get
            {
                if (shown != null) return shown;
                var f = Band0.ColumnFilters.Map.Where(p => Band0.Columns.Exists(p.Key)).ToList();
                IEnumerable<UltraGridRow> q = Rows.List.Where(r => f.All(p => p.Value.FilterConditions.List.All(c => Matches(r.Cells[p.Key], c.Key, c.Value))));
                // Only the first column whose SortIndicator is Ascending orders the rows, whereas
                // the Infragistics grid sorts by every column in SortedColumns in turn.
                var sc = Band0.Columns.FirstOrDefault(c => c.SortIndicator == SortIndicator.Ascending);
                if (sc != null) q = q.OrderBy(r => r.Cells[sc.Key].Value as IComparable);
                return shown = q.ToList();
            }
        }

        static bool Matches(UltraGridCell cell, FilterComparisionOperator op, object operand)
        {
            object v = cell.Value;
            bool eq = operand == null || operand is DBNull ? v == null || v is DBNull
                : string.Equals(Convert.ToString(v), operand.ToString(), StringComparison.OrdinalIgnoreCase) || cell.Text == operand.ToString();
            return op == FilterComparisionOperator.Equals ? eq : !eq;
        }

        // Columns as shown: designer order (row-layout origin or visible position), then the added data columns.
        internal static List<UltraGridColumn> ShownColumns(UltraGridBand band, BandsCollection bands)
        {
            // With UseRowLayout, all cells stay on one line, ordered by OriginX and then OriginY:
            // origin (2,0) keys as 2000 and comes before (2,1) at 2001. The Infragistics row
            // layout instead places a cell with a larger OriginY below the others.
            return band.Columns.Where(c => !c.Hidden && c.RowLayoutColumnInfo.LabelPosition == LabelPosition.Default && !(bands.Any(b => b.Key == c.Key) && !band.IsBound(c)))
                .Select((c, i) => new { c, i })
                .OrderBy(x => x.c.Added ? 1 : 0)
                .ThenBy(x => x.c.Added ? x.i : band.UseRowLayout ? x.c.RowLayoutColumnInfo.OriginX * 1000 + x.c.RowLayoutColumnInfo.OriginY : x.c.Header.VisiblePosition)
                .ThenBy(x => x.i).Select(x => x.c).ToList();
        }
        internal List<UltraGridColumn> ShownColumns() { return ShownColumns(Band0, DisplayLayout.Bands); }

        internal static string TextOf(UltraGridColumn c, object v)
        {
            if (v == null || v is DBNull) return "";
            var combo = c.EditorControl as UltraWinEditors.UltraComboEditor;
            string t = c.ValueList != null ? c.ValueList.ValueListItems.TextOf(v) : combo != null ? combo.Items.TextOf(v) : null;
            if (t != null) return t;
            if (!string.IsNullOrEmpty(c.Format) && v is IFormattable) return ((IFormattable)v).ToString(c.Format, null);
            return v.ToString();
        }

        static bool IsTrue(object v) { return v is bool ? (bool)v : v != null && (string.Equals(v.ToString(), "True", StringComparison.OrdinalIgnoreCase) || v.ToString() == "1"); }

        internal object Compute(SummarySettings s)
        {
            if (s.SummaryType == SummaryType.Count) return ShownRows.Count;
            decimal sum = 0, d;
            foreach (var r in ShownRows) { var v = r.Cells[s.SourceColumnKey].Value; if (v != null && decimal.TryParse(v.ToString(), out d)) sum += d; }
            return sum;
        }

        UltraGridCell CellAt(int row, int col)
        {
            var cols = view.Columns;
            return row >= 0 && row < lines.Count && lines[row] is UltraGridRow && ((UltraGridRow)lines[row]).DataRow?.RowState != DataRowState.Detached && col >= 0 && col < cols.Count ? new UltraGridCell((UltraGridRow)lines[row], (UltraGridColumn)cols[col].Tag) : null;
        }

        static void ApplyAppearance(UltraGridCell c, DataGridViewCellStyle style)
        {
            if (c == null) return;
            Appearance a;
            // Only fore and back colours are taken, from the column, then the row, then the cell,
            // with the later one winning; fonts and other appearance settings have no effect here,
            // unlike in the Infragistics grid.
            foreach (var ap in new[] { c.Column.CellAppearance, c.Row.Appearance, c.Row.CellAppearances.TryGetValue(c.Column.Key, out a) ? a : null })
            {
                if (ap == null) continue;
                if (!ap.ForeColor.IsEmpty) style.ForeColor = ap.ForeColor;
                if (!ap.BackColor.IsEmpty) style.BackColor = ap.BackColor;
            }
        }

        void Activate(UltraGridCell cell)
        {
            if (cell == null) return;
            ActiveCell = cell;
            ActivateRow(cell.Row);
        }

        void ActivateRow(UltraGridRow row)
        {
            if (row == null || ActiveRow == row) return;
            ActiveRow = row;
            ShowChildRows();
            AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        void ShowChildRows()
        {
            childView.Visible = relation != null;
            if (relation == null) return;
            var cols = ChildColumns();
            childView.Columns.Clear();
            foreach (var c in cols) childView.Columns[childView.Columns.Add(c.Key, c.Header.Caption)].Width = c.Width;
            if (ActiveRow != null)
                foreach (var r in ChildRows(ActiveRow))
                    childView.Rows.Add(cols.Select(c => (object)TextOf(c, r[c.Key])).ToArray());
        }

        // The child band's shown bound columns, and a row's child rows (none without a second band).
        internal List<UltraGridColumn> ChildColumns()
        {
            var band = DisplayLayout.Bands[1];
            return ShownColumns(band, DisplayLayout.Bands).Where(band.IsBound).ToList();
        }

        internal DataRow[] ChildRows(UltraGridRow row) { return relation == null ? new DataRow[0] : row.DataRow.GetChildRows(relation); }

        internal void ShowSelection()
        {
            syncing = true;
            view.ClearSelection();
            foreach (var r in Selected.Rows.List) { int i = lines.IndexOf(r); if (i >= 0 && i < view.RowCount) view.Rows[i].Selected = true; }
            syncing = false;
        }

        // Column captions, widths and hidden flags are plain properties the screens set at any time,
        // so the view is brought in line with the model whenever the application is idle (on the grid's own thread:
        // Mono raises Idle for every thread's loop).
        void OnIdle(object sender, EventArgs e)
        {
            if (IsDisposed || DisplayLayout.Bands.Count == 0 || System.Threading.Thread.CurrentThread != owner) return;
            var cols = ShownColumns();
            bool grouping = DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy && !DisplayLayout.GroupByBox.Hidden;
            string s = grouping + string.Join("|", cols.Select(c => c.Key + "\t" + c.Header.Caption + "\t" + c.Width + "\t" + c.CellActivation + "\t" + c.Header.Appearance.BackColor.ToArgb())) + Band0.ColHeadersVisible + string.Join("|", Band0.Summaries.Select(x => x.DisplayFormat)) + string.Join("|", Groups().Select(c => c.Header.Caption));
            if (s == sig && !dirty) return;
            syncing = true;
            if (s != sig)
            {
                view.Columns.Clear();
                sumView.Columns.Clear();
                foreach (var c in cols)
                {
                    var vc = c.Style == ColumnStyle.CheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    vc.Name = c.Key;
                    vc.HeaderText = c.Header.Caption;
                    vc.Width = Math.Max(c.Width, 5);
                    vc.Tag = c;
                    // Header clicks never sort here, whatever HeaderClickAction says, whereas in
                    // the Infragistics grid SortSingle or SortMulti sorts on a header click.
                    vc.SortMode = DataGridViewColumnSortMode.NotSortable;
                    if (!c.Header.Appearance.BackColor.IsEmpty) vc.HeaderCell.Style.BackColor = c.Header.Appearance.BackColor;
                    vc.ReadOnly = c.CellActivation != Activation.AllowEdit || DisplayLayout.Override.AllowUpdate == DefaultableBoolean.False;
                    view.Columns.Add(vc);
                    sumView.Columns[sumView.Columns.Add(c.Key, "")].Width = vc.Width;
                }
                view.ColumnHeadersVisible = Band0.ColHeadersVisible;
                head.Height = 22 * Groups().Select(c => c.RowLayoutColumnInfo.OriginY).Distinct().Count();
                head.Invalidate();
                sig = s;
            }
            // Only one column groups at a time, and a new drop replaces it. Each group is a
            // caption line such as "Status : Open (3)" followed by its rows, ordered by text and
            // never collapsed, whereas Infragistics group-by rows can nest several columns and
            // collapse.
            var by = grouping && Band0.Columns.List.Contains(groupBy) ? groupBy : null;
            groupByBox.Visible = grouping;
            groupByBox.Text = by != null ? by.Header.Caption : DisplayLayout.GroupByBox.Prompt ?? "拖动列标题到此处，按该列分组";
            lines = by != null
                ? ShownRows.GroupBy(r => r.Cells[by.Key].Text).OrderBy(g => g.Key, StringComparer.Ordinal).SelectMany(g => new object[] { by.Header.Caption + " : " + g.Key + " (" + g.Count() + ")" }.Concat(g)).ToList()
                : ShownRows.Cast<object>().ToList();
            view.RowCount = 0;
            view.RowCount = lines.Count;
            view.Invalidate();
            sumView.Rows.Clear();
            sumView.Visible = Band0.Summaries.Count > 0 && cols.Count > 0;
            if (sumView.Visible)
            {
                sumView.Rows.Add(cols.Select(c => (object)string.Join(" ", Band0.Summaries.Where(x => string.Equals(x.SourceColumnKey, c.Key, StringComparison.OrdinalIgnoreCase))
                    .Select(x => string.Format(x.DisplayFormat ?? "{0}", Compute(x))))).ToArray());
                sumView.Rows[0].HeaderCell.Value = Band0.SummaryFooterCaption;
                sumView.CurrentCell = null;
            }
            if (ActiveRow != null && !ShownRows.Contains(ActiveRow)) ActivateFirst();
            ShowChildRows();
            dirty = false;
            syncing = false;
            ShowSelection();
        }

        IEnumerable<UltraGridColumn> Groups()
        {
            return Band0.UseRowLayout ? Band0.Columns.Where(c => !c.Hidden && c.RowLayoutColumnInfo.LabelPosition != LabelPosition.Default) : Enumerable.Empty<UltraGridColumn>();
        }

        // The group heads over the given shown columns: the line (one per OriginY), and the first to the last column whose
        // origin lies in the head's span (heads over no shown column left out).
        internal List<HeadCell> Heads(List<UltraGridColumn> cols)
        {
            var levels = Groups().Select(c => c.RowLayoutColumnInfo.OriginY).Distinct().OrderBy(y => y).ToList();
            return Groups().Select(g =>
            {
                var info = g.RowLayoutColumnInfo;
                var under = Enumerable.Range(0, cols.Count).Where(i => cols[i].RowLayoutColumnInfo.OriginX >= info.OriginX && cols[i].RowLayoutColumnInfo.OriginX < info.OriginX + info.SpanX).DefaultIfEmpty(-1).ToList();
                return new HeadCell { Line = levels.IndexOf(info.OriginY), First = under.Min(), Count = under.Max() < 0 ? 0 : under.Max() - under.Min() + 1, Caption = g.Header.Caption };
            }).Where(h => h.Count > 0).ToList();
        }

        void PaintHead(object sender, PaintEventArgs e)
        {
            var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var shown = view.Columns.Cast<DataGridViewColumn>().ToList();
            int left = (view.RowHeadersVisible ? view.RowHeadersWidth : 0) - view.HorizontalScrollingOffset;
            foreach (var h in Heads(shown.Select(vc => (UltraGridColumn)vc.Tag).ToList()))
            {
                var r = new Rectangle(left + shown.Take(h.First).Sum(vc => vc.Width), h.Line * 22, shown.Skip(h.First).Take(h.Count).Sum(vc => vc.Width), 22);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                e.Graphics.DrawString(h.Caption, Font, Brushes.Black, r, centre);
            }
        }

        protected override void Dispose(bool disposing)
        {
            Application.Idle -= OnIdle;
            base.Dispose(disposing);
        }
    }

    // Prints the grid's group heads, shown columns and rows as a table, as many rows per page as fit.
    public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        int next;
        public UltraGridPrintDocument(IContainer container) { container.Add(this); }
        public UltraGrid Grid { get; set; }
        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) { next = 0; base.OnBeginPrint(e); }
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            var cols = Grid.ShownColumns();
            var rows = Grid.ShownRows;
            var font = Grid.Font;
            float h = font.GetHeight(e.Graphics) + 4, y = e.MarginBounds.Top;
            Action<Func<UltraGridColumn, string>> line = text =>
            {
                float x = e.MarginBounds.Left;
                foreach (var c in cols)
                {
                    e.Graphics.DrawRectangle(Pens.Black, x, y, c.Width, h);
                    e.Graphics.DrawString(text(c), font, Brushes.Black, new RectangleF(x + 1, y + 2, c.Width - 2, h - 2));
                    x += c.Width;
                }
                y += h;
            };
            var heads = Grid.Heads(cols);
            foreach (var hc in heads)
            {
                var r = new RectangleF(e.MarginBounds.Left + cols.Take(hc.First).Sum(c => c.Width), y + hc.Line * h, cols.Skip(hc.First).Take(hc.Count).Sum(c => c.Width), h);
                e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                e.Graphics.DrawString(hc.Caption, font, Brushes.Black, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            }
            y += HeadCell.Lines(heads) * h;
            line(c => c.Header.Caption);
            while (next < rows.Count && y + 2 * h <= e.MarginBounds.Bottom) { var row = rows[next++]; line(c => row.Cells[c.Key].Text); }
            e.HasMorePages = next < rows.Count;
        }

        // The pages drawn on A4 landscape images at 100 dpi (Mono's PrintDocument.Print needs an installed printer).
        internal List<Image> Pages()
        {
            var pages = new List<Image>();
            System.Drawing.Printing.PrintPageEventArgs e;
            OnBeginPrint(new System.Drawing.Printing.PrintEventArgs());
            do
            {
                var page = new Bitmap(1169, 827);
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    e = new System.Drawing.Printing.PrintPageEventArgs(g, new Rectangle(100, 100, 969, 627), new Rectangle(0, 0, 1169, 827), null);
                    OnPrintPage(e);
                }
                pages.Add(page);
            } while (e.HasMorePages);
            return pages;
        }
    }
}
