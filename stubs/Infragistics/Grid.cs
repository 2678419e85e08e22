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
    public enum ScrollStyle { Default, Immediate }
    public enum ScrollBounds { Default, ScrollToFill, ScrollToLastItem }
    public enum SortIndicator { Default, None, Disabled, Ascending, Descending }
    public enum SummaryType { Average, Count, Maximum, Minimum, Sum }
    public enum SelectType { Default, None, Extended }
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum FixedHeaderIndicator { Default, Button }
    public enum RowSelectorNumberStyle { None, RowIndex, VisibleIndex, RowNumbers, RowNumber, ListIndex }
    public enum SummaryPosition { UseSummaryPositionColumn, Left, Right, Center }
    public enum FilterComparisionOperator { Equals, NotEquals }
    public enum ColumnStyle { Default, CheckBox }
    [Flags] public enum SummaryDisplayAreas { Default = 0, Bottom = 1, TopFixed = 2 }
    public enum LabelPosition { Default, LabelOnly, CellWithinBand }
    public enum MergedCellStyle { Default, Always }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText }
    public enum ViewStyleBand { Vertical, OutlookGroupBy }
    public enum FilterUIType { Default, HeaderIcons }
    public enum ChildRow { First, Last }
    public enum SiblingRow { First, Previous, Next, Last }
    public enum AllowRowSummaries { Default, False }
    public enum AllowAddNew { Default, No, FixedAddRowOnBottom, TemplateOnTopWithTabRepeat }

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
        public Appearance Appearance { get; set; }
    }

    public class ColumnHeader : HeaderBase
    {
        internal string caption;
        public string Caption { get { return caption; } set { caption = value; } }
        public int VisiblePosition { get; set; }
    }

    public class Insets { public int Top { get; set; } }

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

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; Header.caption = key; }
        public UltraGridColumn(string key, int index) : this(key) { }
        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sort, bool descending) : this(key) { SortIndicator = sort; }
        public string Key { get; }
        public UltraGridBand Band { get; internal set; }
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

    public class UltraGridSummary
    {
        public string DisplayFormat { get; set; }
    }

    public class SummarySettings : UltraGridSummary
    {
        public SummarySettings(string key, SummaryType summaryType, object customSummaryCalculator, string sourceColumnKey, int sourceColumnIndex, bool sourceColumnIsBound,
            string bandKey, int bandIndex, SummaryPosition summaryPosition, string summaryPositionColumnKey, int summaryPositionColumnIndex, bool summaryPositionColumnIsBound)
        { Key = key; SummaryType = summaryType; SourceColumnKey = sourceColumnKey; }
        internal string SourceColumnKey;
        public string Key { get; }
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
        public void Clear() { }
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
        public UltraGridBand(string key, int parentIndex) { Key = key; Columns = new ColumnsCollection { Band = this }; }
        public string Key { get; internal set; }
        internal DataTable Table;
        public ColumnsCollection Columns { get; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public HeaderBase Header { get; } = new HeaderBase();
        public SummarySettingsCollection Summaries { get; } = new SummarySettingsCollection();
        public SortedColumnsCollection SortedColumns { get; } = new SortedColumnsCollection();
        public ColumnFiltersCollection ColumnFilters { get; } = new ColumnFiltersCollection();
        public bool ColHeadersVisible { get; set; } = true;
        public bool UseRowLayout { get; set; }
        public string SummaryFooterCaption { get; set; }
        internal bool IsBound(UltraGridColumn c) { return Table != null && Table.Columns.Contains(c.Key); }
    }

    public class BandsCollection : Collection<UltraGridBand> { }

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
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public Appearance Appearance { get { Appearance a; if (!Row.CellAppearances.TryGetValue(Column.Key, out a)) Row.CellAppearances[Column.Key] = a = new Appearance(); return a; } }
        public object Value
        {
            get { object v; return Column.Band.IsBound(Column) ? Row.DataRow[Column.Key] : Row.Unbound.TryGetValue(Column.Key, out v) ? v : null; }
            set { if (Column.Band.IsBound(Column)) Row.DataRow[Column.Key] = value ?? DBNull.Value; else Row.Unbound[Column.Key] = value; Row.Grid.Invalidate(true); }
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
        internal UltraGridRow(UltraGrid grid, UltraGridBand band, DataRow row) { Grid = grid; Band = band; DataRow = row; Cells = new CellsCollection { Row = this }; }
        public UltraGridBand Band { get; }
        public CellsCollection Cells { get; }
        public Appearance Appearance { get; } = new Appearance();
        public int Index { get { return Grid.Rows.List.IndexOf(this); } }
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
        internal object value;
        public object Value { get { return value; } }
        public SummarySettings SummarySettings { get; internal set; }
    }

    public class SummaryValuesCollection
    {
        internal UltraGrid Grid;
        public SummaryValue this[string key] { get { var s = Grid.Band0.Summaries.First(x => x.Key == key); return new SummaryValue { SummarySettings = s, value = Grid.Compute(s) }; } }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        internal UltraGrid Grid;
        public int Count { get { return List.Count; } }
        public UltraGridRow this[int i] { get { return List[i]; } }
        public SummaryValuesCollection SummaryValues { get { return new SummaryValuesCollection { Grid = Grid }; } }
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
        public void Clear() { List.Clear(); }
    }

    public class Selected
    {
        public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        public UltraGridLayout Layout { get; internal set; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public UltraGridRow Row { get; internal set; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class UltraGrid : UserControl, ISupportInitialize
    {
        object dataSource;
        public UltraGrid()
        {
            Rows = new RowsCollection { Grid = this };
        }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public RowsCollection Rows { get; }
        public Selected Selected { get; } = new Selected();
        public UltraGridRow ActiveRow { get; set; }
        public UltraGridCell ActiveCell { get; set; }
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event EventHandler AfterRowActivate;
        public void BeginInit() { }
        public void EndInit() { }
        public object DataSource { get { return dataSource; } set { dataSource = value; } }
        public UltraGridRow GetRow(ChildRow which) { var s = ShownRows; return s.Count == 0 ? null : s[0]; }
        public void UpdateData() { }

        internal UltraGridBand Band0 { get { return DisplayLayout.Bands[0]; } }
        internal List<UltraGridRow> ShownRows { get { return Rows.List; } }
        internal void ShowSelection() { }
        internal object Compute(SummarySettings s) { return null; }
        internal static string TextOf(UltraGridColumn c, object v) { return v == null ? "" : v.ToString(); }
    }

    public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        public UltraGridPrintDocument(IContainer container) { container.Add(this); }
        public UltraGrid Grid { get; set; }
    }
}
