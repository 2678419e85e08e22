/*
 * Tests the one-pass hit-rate report form, which uses plain DateTimePicker and Button controls
 * instead of a toolbar. Query sets both pickers and presses the query button in one Ui.Run block.
 * Row then reads ten numeric cells of one report row, and the rates are rounded so they compare
 * exactly with the D literals. The header caption of the REPORTDATE column carries the start date,
 * which the export copies into its title row. The print test clicks from a background task and
 * polls for the preview dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmLGYCMZLTests : IDisposable
    {
        readonly frmLGYCMZL form = Ui.Open<frmLGYCMZL>("frmLGYCMZL");

        public void Dispose()
        {
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Grid { get { return F<UltraGrid>("ultraGrid1"); } }
        /// <summary>
        /// The report date is shown in a column header caption, not in a cell.
        /// </summary>
        string Caption { get { return Ui.Run(() => Grid.DisplayLayout.Bands[0].Columns["REPORTDATE"].Header.Caption); } }

        void Query(DateTime from, DateTime to)
        {
            Ui.Run(() =>
            {
                F<DateTimePicker>("dateTimePicker1").Value = from;
                F<DateTimePicker>("dateTimePicker2").Value = to;
                F<Button>("bQuery").PerformClick();
            });
        }

        // Row ROWINDEX as DAY1, MON1 … DAYALL, MONALL; the rate rounded to 3 places, null where left blank.
        decimal?[] Row(int rowIndex)
        {
            // rowIndex counts from one, so it is shifted down; Enumerable.Range(2, 10) reads
            // columns 2 through 11, the ten value cells.
            return Ui.Run(() => Enumerable.Range(2, 10).Select(c => Grid.Rows[rowIndex - 1].Cells[c].Value)
                .Select(v => v is DBNull ? (decimal?)null : Math.Round(Convert.ToDecimal(v), 3)).ToArray());
        }

        /// <summary>
        /// Turns double literals into decimal? so expected rows compare directly with Row's output;
        /// null stays null.
        /// </summary>
        static decimal?[] D(params double?[] v) { return v.Select(x => x == null ? (decimal?)null : (decimal)x).ToArray(); }

        [Fact]
        public void LoadShowsTheStartDateInTheHeader()
        {
            // Before any query the caption shows today's date as yyyy-MM-dd.
            Assert.Equal("报表日期 : " + DateTime.Today.ToString("yyyy-MM-dd"), Caption);
        }

        // Crew 1: 总量 100.5 (+120 on the 1st), 备料量 80 later 改判, 内控成分 50; crew 2: 总量 90 later 轧前退料 and 30 later
        // 用户异议, 表面 60.25; crew 3: 70 on the 5th only; crew 4: nothing (rate left blank); a heat on the 13th is outside.
        [Fact]
        public void QueryComputesTheTotalsAndTheHitRatePerCrew()
        {
            Query(new DateTime(2025, 3, 10), new DateTime(2025, 3, 12));
            // Twenty-two report rows; index 20 is a label row under ZB.
            Assert.Equal(22, Ui.Run(() => Grid.Rows.Count));
            Assert.Equal("其中：用户异议", Ui.Run(() => Grid.Rows[20].Cells["ZB"].Text));
            // Row 3 for crew 1 is 100.5 in the period and 100.5 + 120 = 220.5 for the month; the
            // plant period is 100.5 + 120 = 220.5, and the plant month adds crew 3's 70 to reach
            // 410.5.
            Assert.Equal(D(100.5, 220.5, 120, 120, 0, 70, 0, 0, 220.5, 410.5), Row(3));
            Assert.Equal(D(230.5, 350.5, 180.25, 180.25, 0, 70, 0, 0, 410.75, 600.75), Row(1));
            Assert.Equal(D(180.5, 300.5, 120, 120, 0, 70, 0, 0, 300.5, 490.5), Row(2));
            // Row 5 is row 6 over row 1 in percent: 100.5 / 230.5 gives 43.601 for crew 1. Crew 3
            // has no period volume, so its period rate stays null, while its month rate is 70 / 70
            // = 100. The plant period is 100.5 / 410.75 = 24.467.
            Assert.Equal(D(43.601, 62.910, 0, 0, null, 100, null, null, 24.467, 48.356), Row(5));
            Assert.Equal(D(100.5, 220.5, 0, 0, 0, 70, 0, 0, 100.5, 290.5), Row(6));
            // Row 7 repeats every value of row 1.
            Assert.Equal(Row(1), Row(7));
            Assert.Equal(D(130, 130, 180.25, 180.25, 0, 0, 0, 0, 310.25, 310.25), Row(8));
            Assert.Equal(D(50, 50, 60.25, 60.25, 0, 0, 0, 0, 110.25, 110.25), Row(9));
            Assert.Equal(D(80, 80, 120, 120, 0, 0, 0, 0, 200, 200), Row(15));
            // After the query the caption shows the start date instead of today.
            Assert.Equal("报表日期 : 2025-03-10", Caption);
        }

        [Fact]
        public void AcrossMonthsTheMonthColumnsTakeThePeriod()
        {
            Query(new DateTime(2025, 2, 28), new DateTime(2025, 3, 10));
            // When the range crosses a month boundary, each month column equals its period column,
            // as every pair in this row shows.
            Assert.Equal(D(220.5, 220.5, 90, 90, 70, 70, 0, 0, 380.5, 380.5), Row(3));
        }

        [Fact]
        public void ExportWritesTheGridNamedAfterTheReport()
        {
            Query(new DateTime(2025, 3, 10), new DateTime(2025, 3, 12));
            // The export is written to the working directory under a fixed prefix plus today's
            // yyMMdd.
            string file = Path.Combine(Directory.GetCurrentDirectory(), "现场一次命中率统计表" + DateTime.Now.ToString("yyMMdd") + ".xls");
            File.Delete(file);
            Ui.Export(() => Ui.Run(() => F<Button>("bExc").PerformClick()));
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal(new[] { "炼钢一次命中率统计表", "报表日期 : 2025-03-10" }, new[] { 0, 1 }.Select(r => sheet.GetRow(r).GetCell(0).StringCellValue));
                Assert.Equal(new[] { "班组", "1#", "2#", "3#", "4#", "全厂" }, new[] { 0, 2, 4, 6, 8, 10 }.Select(c => sheet.GetRow(2).GetCell(c).StringCellValue));
                // Regions are sorted by length, then text, so the check does not depend on the
                // order NPOI returns them; the title rows span A to L and each crew header spans
                // two columns.
                Assert.Equal(new[] { "A1:L1", "A2:L2", "A3:B3", "C3:D3", "E3:F3", "G3:H3", "I3:J3", "K3:L3" },
                    Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()).OrderBy(a => a.Length).ThenBy(a => a));
                Assert.Equal(new[] { "序号", "指标", "当期", "月累" }, sheet.GetRow(3).Cells.Take(4).Select(c => c.StringCellValue));
                // A zero-based 25 means 26 rows: two title rows, the crew row, the period row and
                // the 22 data rows.
                Assert.Equal(25, sheet.LastRowNum);
                Assert.Equal("现场检验量", sheet.GetRow(4).GetCell(1).StringCellValue);
                // Row 4 is the first data row, and its first value is crew 1's period figure from
                // report row 1, 230.5.
                Assert.Equal(230.5, sheet.GetRow(4).GetCell(2).NumericCellValue);
            }
            File.Delete(file);
        }

        [Fact]
        public void PrintShowsThePreviewOfTheGrid()
        {
            Query(new DateTime(2025, 3, 10), new DateTime(2025, 3, 12));
            int pages = 0;
            // Counting PrintPage calls shows the preview actually rendered a page, not just that a
            // dialog opened.
            Ui.Run(() => F<UltraGridPrintDocument>("ultraGridPrintDocument1").PrintPage += (s, e) => pages++);
            // The click runs on another task so this thread can keep polling, up to 300 times
            // every 100 ms, for both the dialog and a rendered page.
            Task click = Task.Run(() => Ui.Run(() => F<Button>("bPrint").PerformClick()));
            Form preview = null;
            for (int i = 0; i < 300 && (preview == null || pages == 0); i++)
            {
                Thread.Sleep(100);
                preview = Ui.Run(() => Application.OpenForms.OfType<Infragistics.Win.Printing.UltraPrintPreviewDialog>().FirstOrDefault());
            }
            // The preview is closed first, and only then must the click's task finish within 30
            // seconds.
            Ui.Run(() => { if (preview != null) preview.Close(); });
            Assert.True(click.Wait(30000));
            Assert.NotNull(preview);
            Assert.True(pages >= 1);
            Assert.Empty(Ui.Messages);
        }
    }
}
