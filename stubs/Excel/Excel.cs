// Stand-in for the Excel program driven by automation (the host program that the report forms start
// through namespace Excel). Workbooks.Open reads the .xls with NPOI; cell writes, row inserts, merges
// and the formats an .xls can hold change that workbook, and Visible = true writes it back to its
// file so the titled report can be opened. Only the members the report forms call.
using System;
using System.Collections.Generic;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Excel
{
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum Constants { xlCenter = -4108 }

    public class Application
    {
        private bool visible;
        internal string File;
        internal HSSFWorkbook Book;
        internal Dictionary<string, ICellStyle> Styles = new Dictionary<string, ICellStyle>();

        public Application() { Workbooks = new Workbooks(this); }
        public Workbooks Workbooks { get; private set; }
        public Sheets Worksheets { get { return new Sheets(this); } }
        /// <summary>All cells of the first sheet; Cells[row, column] counts from 1.</summary>
        public Range Cells { get { return new Range(this, Book.GetSheetAt(0), 0, 0, 65535, 255); } }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, a.Sheet, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1), Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
        }

        /// <summary>Showing the program saves the workbook to the file it was opened from.</summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) using (FileStream fs = new FileStream(File, FileMode.Create)) Book.Write(fs);
            }
        }
    }

    public class ApplicationClass : Application
    {
        public Application Application { get { return this; } }
    }

    public class Workbooks
    {
        private Application app;
        internal Workbooks(Application app) { this.app = app; }

        public void Open(string Filename, params object[] options)
        {
            using (FileStream fs = System.IO.File.OpenRead(Filename)) app.Book = new HSSFWorkbook(fs);
            app.File = Filename;
            app.Styles.Clear();
        }
    }

    public class Sheets
    {
        private Application app;
        internal Sheets(Application app) { this.app = app; }
        public object this[object index] { get { return new Worksheet(app, app.Book.GetSheetAt(Convert.ToInt32(index) - 1)); } }
    }

    public class Worksheet
    {
        private Application app;
        private ISheet sheet;
        internal Worksheet(Application app, ISheet sheet) { this.app = app; this.sheet = sheet; }

        /// <summary>From the first row and column to the last row and the longest row's end.</summary>
        public Range UsedRange
        {
            get
            {
                int last = 0;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                    if (sheet.GetRow(r) != null) last = Math.Max(last, sheet.GetRow(r).LastCellNum);
                return new Range(app, sheet, sheet.FirstRowNum, 0, sheet.LastRowNum, last - 1);
            }
        }
    }

    /// <summary>A block of cells, rows and columns counted from 0 inside.</summary>
    public class Range
    {
        internal Application App;
        internal ISheet Sheet;
        internal int Row1, Col1, Row2, Col2;

        internal Range(Application app, ISheet sheet, int row1, int col1, int row2, int col2)
        {
            App = app; Sheet = sheet; Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
        }

        private HSSFWorkbook Book { get { return App.Book; } }

        /// <summary>Cells[row, column] inside this range, from 1; writing stores the value as Excel
        /// would take it typed in: numbers and dates become numbers, the rest text.</summary>
        public object this[object row, object column]
        {
            get { int r = Row1 + Convert.ToInt32(row) - 1, c = Col1 + Convert.ToInt32(column) - 1; return new Range(App, Sheet, r, c, r, c); }
            set
            {
                ICell cell = Cell(Row1 + Convert.ToInt32(row) - 1, Col1 + Convert.ToInt32(column) - 1);
                string text = Convert.ToString(value);
                double number;
                DateTime date;
                if (double.TryParse(text, out number)) cell.SetCellValue(number);
                else if (DateTime.TryParse(text, out date)) cell.SetCellValue(date);
                else cell.SetCellValue(text);
            }
        }

        private ICell Cell(int r, int c)
        {
            IRow row = Sheet.GetRow(r) ?? Sheet.CreateRow(r);
            return row.GetCell(c) ?? row.CreateCell(c);
        }

        /// <summary>Gives every cell of the range a style changed by change; the styles are shared
        /// per old style and change, as an .xls holds only a few thousand.</summary>
        private void Style(string key, Action<ICellStyle> change)
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Col1; c <= Col2; c++)
                {
                    ICell cell = Cell(r, c);
                    string k = cell.CellStyle.Index + "|" + key;
                    ICellStyle style;
                    if (!App.Styles.TryGetValue(k, out style))
                    {
                        style = Book.CreateCellStyle();
                        style.CloneStyleFrom(cell.CellStyle);
                        change(style);
                        App.Styles[k] = style;
                    }
                    cell.CellStyle = style;
                }
        }

        private void FontStyle(string key, Action<IFont> change)
        {
            Style(key, s =>
            {
                IFont font = Book.CreateFont();
                font.CloneStyleFrom(s.GetFont(Book));
                change(font);
                s.SetFont(font);
            });
        }

        public Range EntireRow { get { return new Range(App, Sheet, Row1, 0, Row2, 255); } }
        public Lines Rows { get { return new Lines(this, Row2 - Row1 + 1); } }
        public Lines Columns { get { return new Lines(this, Col2 - Col1 + 1); } }
        public FontPart Font { get { return new FontPart(this); } }
        public InteriorPart Interior { get { return new InteriorPart(this); } }
        public BordersPart Borders { get { return new BordersPart(this); } }

        /// <summary>Inserts as many rows as the range has above it; the rows below move down.</summary>
        public void Insert(object Shift, object CopyOrigin = null)
        {
            if (Row1 <= Sheet.LastRowNum) Sheet.ShiftRows(Row1, Sheet.LastRowNum, Row2 - Row1 + 1);
        }

        /// <summary>Merges the range into one cell, taking in merged areas it overlaps; when the
        /// top-left cell is empty, the range's first value (row by row) is moved into it.</summary>
        public void Merge(object Across)
        {
            ICell first = Cell(Row1, Col1);
            for (int r = Row1; r <= Row2 && Empty(first); r++)
                for (int c = Col1; c <= Col2 && Sheet.GetRow(r) != null; c++)
                {
                    ICell from = Sheet.GetRow(r).GetCell(c);
                    if (Empty(from)) continue;
                    if (from.CellType == CellType.Numeric) first.SetCellValue(from.NumericCellValue); else first.SetCellValue(from.ToString());
                    first.CellStyle = from.CellStyle;
                    from.SetCellType(CellType.Blank);
                    break;
                }
            for (int i = Sheet.NumMergedRegions - 1; i >= 0; i--)
            {
                CellRangeAddress m = Sheet.GetMergedRegion(i);
                if (m.FirstRow <= Row2 && m.LastRow >= Row1 && m.FirstColumn <= Col2 && m.LastColumn >= Col1) Sheet.RemoveMergedRegion(i);
            }
            if (Row2 > Row1 || Col2 > Col1) Sheet.AddMergedRegion(new CellRangeAddress(Row1, Row2, Col1, Col2));
        }

        public bool MergeCells { set { if (value) Merge(null); } }

        private static bool Empty(ICell cell)
        {
            return cell == null || cell.CellType == CellType.Blank || (cell.CellType == CellType.String && cell.StringCellValue == "");
        }
        public void Select() { }

        public double RowHeight
        {
            set { for (int r = Row1; r <= Row2; r++) (Sheet.GetRow(r) ?? Sheet.CreateRow(r)).HeightInPoints = (float)value; }
        }

        public double ColumnWidth
        {
            set { for (int c = Col1; c <= Col2; c++) Sheet.SetColumnWidth(c, (int)(value * 256)); }
        }

        public string NumberFormatLocal
        {
            set { short format = Book.CreateDataFormat().GetFormat(value); Style("format" + value, s => s.DataFormat = format); }
        }

        /// <summary>xlCenter centres; other values leave the cells' own alignment.</summary>
        public object HorizontalAlignment
        {
            set { if (Convert.ToInt32(value) == (int)Constants.xlCenter) Style("hcenter", s => s.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center); }
        }

        /// <summary>1 top, 2 middle, 3 bottom; xlCenter middle.</summary>
        public object VerticalAlignment
        {
            set
            {
                int v = Convert.ToInt32(value);
                NPOI.SS.UserModel.VerticalAlignment a = v == 1 ? NPOI.SS.UserModel.VerticalAlignment.Top : v == 3 ? NPOI.SS.UserModel.VerticalAlignment.Bottom : NPOI.SS.UserModel.VerticalAlignment.Center;
                Style("valign" + a, s => s.VerticalAlignment = a);
            }
        }

        public bool WrapText { set { Style("wrap" + value, s => s.WrapText = value); } }
        public bool ShrinkToFit { set { Style("shrink" + value, s => s.ShrinkToFit = value); } }
        public int Orientation { set { Style("rotation" + value, s => s.Rotation = (short)value); } }
        public int IndentLevel { set { Style("indent" + value, s => s.Indention = (short)value); } }
        /// <summary>An .xls cell style holds neither; kept only as settings.</summary>
        public bool AddIndent { get; set; }
        public int ReadingOrder { get; set; }

        public class Lines
        {
            private Range range;
            internal Lines(Range range, int count) { this.range = range; Count = count; }
            public int Count { get; private set; }
            /// <summary>Rows go back to the height that fits their text.</summary>
            public void AutoFit() { for (int r = range.Row1; r <= range.Row2; r++) if (range.Sheet.GetRow(r) != null) range.Sheet.GetRow(r).Height = -1; }
        }

        public class FontPart
        {
            private Range range;
            internal FontPart(Range range) { this.range = range; }
            public double Size { set { range.FontStyle("size" + value, f => f.FontHeightInPoints = (short)value); } }
            public string Name { set { range.FontStyle("font" + value, f => f.FontName = value); } }
        }

        public class InteriorPart
        {
            private Range range;
            internal InteriorPart(Range range) { this.range = range; }
            /// <summary>null (xlNone) takes the fill away.</summary>
            public object ColorIndex { set { if (value == null) range.Style("nofill", s => s.FillPattern = FillPattern.NoFill); } }
        }

        public class BordersPart
        {
            private Range range;
            internal BordersPart(Range range) { this.range = range; }
            /// <summary>1 (continuous) draws a thin line round every cell.</summary>
            public int LineStyle
            {
                set { if (value == 1) range.Style("border", s => s.BorderTop = s.BorderBottom = s.BorderLeft = s.BorderRight = BorderStyle.Thin); }
            }
        }
    }
}

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>The same program under the namespace of later Excel versions; the forms that import
    /// this namespace use none of its members.</summary>
    public class ApplicationClass : global::Excel.ApplicationClass { }
}
