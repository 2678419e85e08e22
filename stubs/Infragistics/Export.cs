// Stand-in for the Infragistics WinForms grid Excel exporter and print preview dialog, written from the callers in src/.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class BeginExportEventArgs : EventArgs { }
    public delegate void BeginExportEventHandler(object sender, BeginExportEventArgs e);

    public class UltraGridExcelExporter : Component
    {
        public event BeginExportEventHandler BeginExport;
        // One sheet: the grid's shown columns (captions as header row) and shown rows, values as displayed,
        // numbers as numeric cells in the column's format.
        public void Export(UltraGrid grid, string fileName)
        {
            BeginExport?.Invoke(this, new BeginExportEventArgs());
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            var styles = new Dictionary<string, ICellStyle>();
            var cols = grid.ShownColumns();
            var head = sheet.CreateRow(0);
            for (int i = 0; i < cols.Count; i++)
            {
                head.CreateCell(i).SetCellValue(cols[i].Header.Caption);
                sheet.SetColumnWidth(i, Math.Min(cols[i].Width * 36, 255 * 256));
            }
            int r = 1;
            foreach (var row in grid.ShownRows)
            {
                var xr = sheet.CreateRow(r++);
                for (int i = 0; i < cols.Count; i++)
                {
                    var cell = row.Cells[cols[i].Key];
                    var xc = xr.CreateCell(i);
                    object v = cell.Value;
                    if ((v is decimal || v is double || v is float || v is int || v is long || v is short) && cols[i].ValueList == null && cols[i].EditorControl == null)
                    {
                        xc.SetCellValue(Convert.ToDouble(v));
                        string f = cols[i].Format;
                        if (string.IsNullOrEmpty(f)) continue;
                        ICellStyle st;
                        if (!styles.TryGetValue(f, out st)) { styles[f] = st = book.CreateCellStyle(); st.DataFormat = book.CreateDataFormat().GetFormat(f); }
                        xc.CellStyle = st;
                    }
                    else xc.SetCellValue(cell.Text);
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

namespace Infragistics.Win.UltraWinPrintPreviewDialog
{
    // The screens only import this namespace; a namespace needs a type to exist.
    public class UltraPrintPreviewControl { }
}
