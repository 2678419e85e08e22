using System;
using System.IO;
using System.Linq;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class YieldReportTests : IDisposable
    {
        YieldReport form;
        UltraGrid grid;

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        // Load (summaries under the tagged columns) and a query of March 2024 (the sample rows' month).
        void Query(string line)
        {
            // The suffix after '@' picks the line.
            form = Ui.Open<YieldReport>("YieldReport@" + line);
            grid = Ui.Field<UltraGrid>(form, "ulgridShowData");
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_S").Value = new DateTime(2024, 3, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_E").Value = new DateTime(2024, 3, 31);
            });
            Ui.Click(form, "tlbtnQuery");
            // Any message here means the query was refused or failed, so the test stops before its
            // asserts.
            Assert.Empty(Ui.Messages);
        }

        string[] Column(string key)
        {
            // Sorted, because the grid's row order is not asserted.
            return Ui.Run(() => grid.Rows.Select(r => r.Cells[key].Text).OrderBy(s => s).ToArray());
        }

        decimal Sum(string key)
        {
            // Reads the band summaries set up on load, which total the shown rows.
            return Ui.Run(() => (decimal)grid.Rows.SummaryValues[key].Value);
        }

        [Fact]
        public void Gx1QueryShowsBatchesWithBilletSizeAndTotals()
        {
            Query("GX1");
            Assert.Equal(new[] { "Y3R01", "Y3R02" }, Column("ZPH"));
            Assert.Equal(new[] { "150*150", "160*160" }, Column("BPGG"));
            Assert.Equal(new[] { "100.636", "100.983" }, Column("CCN"));
            Assert.Equal(30m, Sum("YL"));
            Assert.Equal(28m, Sum("HGL"));
            Assert.Equal(0.5m, Sum("QPPC"));
        }

        [Fact]
        public void Gx2QueryShowsValidRollsWithFurnaceWeightAndTotals()
        {
            Query("GX2");
            Assert.Equal(new[] { "Y2A01", "Y2A02" }, Column("ZPH"));
            Assert.Equal(8.9m, Sum("YL"));
            Assert.Equal(5.2m, Sum("HGL"));
            Assert.Equal(3.1m, Sum("FPL"));
        }

        [Fact]
        public void ExportWritesTheShownRows()
        {
            Query("GX1");
            // Fixed file name in the temp folder, overwritten by every run.
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), Path.Combine(Path.GetTempPath(), "yield-export.xls"));
            using (FileStream fs = File.OpenRead(Path.Combine(Path.GetTempPath(), "yield-export.xls")))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // LastRowNum is zero-based: 3 means a row above the headers, the headers in row 1,
                // and the two batches in rows 2–3.
                Assert.Equal(3, sheet.LastRowNum);
                int zph = sheet.GetRow(1).Cells.FindIndex(c => c.StringCellValue == "轧批号");
                Assert.Equal(new[] { "Y3R01", "Y3R02" }, new[] { 2, 3 }.Select(r => sheet.GetRow(r).GetCell(zph).StringCellValue).OrderBy(s => s));
            }
        }
    }
}
