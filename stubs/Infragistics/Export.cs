// Stand-in for the Infragistics WinForms grid Excel exporter and print preview dialog, written from the callers in src/.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    /// <summary>
    /// Carries nothing here, whereas the Infragistics arguments give the workbook and worksheet
    /// being written.
    /// </summary>
    public class BeginExportEventArgs : EventArgs { }
    public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

    public class UltraGridExcelExporter : Component
    {
        public event BeginExportEventHandler BeginExport;
        // One sheet: the grid's group heads (merged over their columns) and shown columns (captions as header row), then
        // the shown rows, each followed by its child band rows under their captions, one column in; values as displayed,
        // numbers as numeric cells in the column's format.
        public void Export(UltraGrid grid, string fileName)
        {
            BeginExport?.Invoke(this, new BeginExportEventArgs());
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var styles = new Dictionary<string, ICellStyle>();
            var centre = book.CreateCellStyle();
            centre.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            Action<IRow, int, UltraGridColumn, object> put = (xr, i, c, v) =>
            {
                var xc = xr.CreateCell(i);
                if ((v is decimal || v is double || v is float || v is int || v is long || v is short) && c.ValueList == null && c.EditorControl == null)
                {
                    xc.SetCellValue(Convert.ToDouble(v));
                    string f = c.Format;
                    if (string.IsNullOrEmpty(f)) return;
                    ICellStyle st;
                    if (!styles.TryGetValue(f, out st)) { styles[f] = st = book.CreateCellStyle(); st.DataFormat = book.CreateDataFormat().GetFormat(f); }
                    xc.CellStyle = st;
                }
                else xc.SetCellValue(UltraGrid.TextOf(c, v));
            };
            Action<IRow, int, List<UltraGridColumn>> captions = (xr, at, list) => { for (int i = 0; i < list.Count; i++) xr.CreateCell(at + i).SetCellValue(list[i].Header.Caption); };
            var cols = grid.ShownColumns();
            var heads = grid.Heads(cols);
            foreach (var h in heads)
            {
                var xc = (sheet.GetRow(h.Line) ?? sheet.CreateRow(h.Line)).CreateCell(h.First);
                xc.SetCellValue(h.Caption);
                xc.CellStyle = centre;
                if (h.Count > 1) sheet.AddMergedRegion(new CellRangeAddress(h.Line, h.Line, h.First, h.First + h.Count - 1));
            }
            int r = HeadCell.Lines(heads);
            captions(sheet.CreateRow(r++), 0, cols);
            for (int i = 0; i < cols.Count; i++) sheet.SetColumnWidth(i, Math.Min(cols[i].Width * 36, 255 * 256));
            foreach (var row in grid.ShownRows)
            {
                var xr = sheet.CreateRow(r++);
                for (int i = 0; i < cols.Count; i++) put(xr, i, cols[i], row.Cells[cols[i].Key].Value);
                var children = grid.ChildRows(row);
                if (children.Length == 0) continue;
                var childCols = grid.ChildColumns();
                captions(sheet.CreateRow(r++), 1, childCols);
                foreach (var child in children)
                {
                    xr = sheet.CreateRow(r++);
                    for (int i = 0; i < childCols.Count; i++) put(xr, 1 + i, childCols[i], child[childCols[i].Key]);
                }
            }
            using (var fs = File.Create(fileName)) book.Write(fs);
        }
    }
}

namespace Infragistics.Win.Printing
{
    // A window showing the grid document's pages one under another.
    public class UltraPrintPreviewDialog : Form
    {
        public UltraPrintPreviewDialog(IContainer container) { container.Add(this); Text = "打印预览"; AutoScroll = true; Size = new System.Drawing.Size(1200, 800); }
        public System.Drawing.Printing.PrintDocument Document { get; set; }
        /// <summary>
        /// Only an UltraGridPrintDocument can be shown here, and its pages are listed as images
        /// with no print or zoom controls, whereas the Infragistics dialog previews any
        /// PrintDocument and can print it.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            Controls.Clear();
            int y = 0;
            foreach (var page in ((UltraWinGrid.UltraGridPrintDocument)Document).Pages())
            {
                Controls.Add(new PictureBox { Image = page, Size = page.Size, Top = y });
                y += page.Height + 8;
            }
            return base.ShowDialog();
        }
    }
}
