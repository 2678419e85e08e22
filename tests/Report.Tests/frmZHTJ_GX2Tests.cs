/*
 * Tests the wire-rod inspection statistics form, which opens for a line named after "@" in the
 * open key. Each test therefore opens its own form: through Query for a query on the April 2024
 * data, or directly in the close test. Dispose closes whichever form was opened. Column sorts the
 * cell texts so the order of the grid rows does not matter. Footer reads a summary's
 * DisplayFormat, where the form puts its computed rate text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmZHTJ_GX2Tests : IDisposable
    {
        frmZHTJ_GX2 form;
        UltraGrid grid;

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        // Load (summaries under the tagged columns) and a query of April 2024 (the sample rows' month).
        void Query(string line)
        {
            // The form and grid are created here rather than in a field initializer, because the
            // line must be known when the form opens.
            form = Ui.Open<frmZHTJ_GX2>("frmZHTJ_GX2@" + line);
            grid = Ui.Field<UltraGrid>(form, "ulgridShowData");
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_S").Value = new DateTime(2024, 4, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_E").Value = new DateTime(2024, 4, 30);
            });
            Ui.Press(form, "查询(&Q)");
            // A message here means a check refused the query, so the tests after it fail early.
            Assert.Empty(Ui.Messages);
        }

        string[] Column(string key)
        {
            return Ui.Run(() => grid.Rows.Select(r => r.Cells[key].Text).OrderBy(s => s).ToArray());
        }

        string Footer(string key)
        {
            // The rates are compared as display text, so they must match the form's format to
            // three decimals.
            return Ui.Run(() => grid.Rows.SummaryValues[key].SummarySettings.DisplayFormat);
        }

        [Fact]
        public void Gx1QueryShowsBatchesAndFooterRates()
        {
            Query("GX1");
            Assert.Equal(new[] { "G4R01", "G4R02" }, Column("ZPH"));
            Assert.Equal(new[] { "150*150", "160*160" }, Column("BPGG"));
            // sample totals: YL 20, HGL 11, steel scrap XJGPC 0.6, rolling scrap XJYPC 0.4
            Assert.Equal((100 * 11 / (20 - 0.6 * 1.12)).ToString("0.000"), Footer("CCN"));
            // The qualified rate divides HGL by itself plus the rolling scrap: 100 × 11 / 11.4
            // gives 96.491.
            Assert.Equal((100 * 11 / (11 + 0.4)).ToString("0.000"), Footer("HGN"));
        }

        [Fact]
        public void Gx2QueryShowsRollsAndFooterRates()
        {
            Query("GX2");
            Assert.Equal(new[] { "G2A01", "G2A02" }, Column("ZPH"));
            // The FPL summary sums to 2 on this line.
            Assert.Equal(2m, Ui.Run(() => (decimal)grid.Rows.SummaryValues["FPL"].Value));
            // sample totals: YL 9, HGL 6, no scrap columns on this line
            Assert.Equal((100.0 * 6 / 9).ToString("0.000"), Footer("CCN"));
            // No rolling scrap on GX2, so 100 × 6 / (6 + 0) gives 100.000.
            Assert.Equal("100.000", Footer("HGN"));
        }

        [Fact]
        public void ExportWritesTheTitledReport()
        {
            Query("GX1");
            Ui.Press(form, "导出到Excel(&X)");
            Assert.Empty(Ui.Messages);
            using (FileStream fs = File.OpenRead(Directory.GetCurrentDirectory() + "\\线材检验统计报表.xls"))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("线材检验统计报表", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("产品名称：", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("日期", sheet.GetRow(3).GetCell(0).StringCellValue);
                // Data starts on row 4 after the title, product name and header rows. Rows 4 and 5
                // each carry one G4R batch, in any order.
                Assert.Equal(new[] { "G4R01", "G4R02" }, new[] { 4, 5 }.Select(r => sheet.GetRow(r).Cells.Select(c => c.ToString()).First(s => s.StartsWith("G4R"))).OrderBy(s => s));
            }
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            // Opened without a query, so closing works on a freshly loaded form.
            form = Ui.Open<frmZHTJ_GX2>("frmZHTJ_GX2@GX2");
            Ui.Press(form, "关闭(&C)");
            Assert.True(form.IsDisposed);
        }
    }
}
