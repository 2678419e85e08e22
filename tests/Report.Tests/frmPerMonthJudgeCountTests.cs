/*
 * Tests the monthly judge-count form by reading what its grid actually displays. Shown raises
 * Application.Idle and then reads the DataGridView controls inside the UltraGrid. Captions and
 * formatted cell texts come from the first of them and the footer from the second, so checks see
 * the rendered view, not the data source. The form tests query one month and compare the same
 * expected table against the screen, after a refused query, and in the exported sheet.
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
    /// <summary>What a grid shows once the UI is idle: captions, rows of cell texts, the footer under it.</summary>
    static class Shown
    {
        static DataGridView View(UltraGrid g)
        {
            // Idle is raised before each read, so work queued for the idle event runs before the
            // view is taken.
            Application.RaiseIdle(EventArgs.Empty);
            return g.Controls.OfType<DataGridView>().First();
        }

        public static string[] Captions(UltraGrid g)
        {
            return Ui.Run(() => View(g).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
        }

        public static string[][] Rows(UltraGrid g)
        {
            return Ui.Run(() => View(g).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray());
        }

        public static string Column(UltraGrid g, string caption)
        {
            int i = Array.IndexOf(Captions(g), caption);
            // Joins one column's texts with commas, row by row.
            return string.Join(",", Rows(g).Select(r => r[i]));
        }

        /// <summary>The summary row under the grid: its caption and the summaries shown, space-separated.</summary>
        public static string Footer(UltraGrid g)
        {
            return Ui.Run(() =>
            {
                View(g);
                // The footer lives in the second DataGridView, and only its first row is read.
                DataGridViewRow r = g.Controls.OfType<DataGridView>().ElementAt(1).Rows[0];
                // Empty texts are dropped: summing the July columns gives 2 + 1 = 3, 1 + 3 = 4 and
                // 1, so the footer reads as the caption followed by 3 4 1.
                return string.Join(" ", new[] { r.HeaderCell.Value }.Concat(r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)).Select(Convert.ToString).Where(t => t != ""));
            });
        }
    }

    [Collection("services")]
    public class frmPerMonthJudgeCountTests : IDisposable
    {
        readonly frmPerMonthJudgeCount form = Ui.Open<frmPerMonthJudgeCount>("frmPerMonthJudgeCount");
        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ultraGrid1"); } }

        public void Dispose()
        {
            // This class has no close test, so Dispose closes the form without checking
            // IsDisposed.
            Ui.Run(form.Close);
        }

        void Query(DateTime d1, DateTime d2)
        {
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = d1;
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").Value = d2;
            });
            Ui.Click(form, "tlbtnQuery");
        }

        /// <summary>
        /// Each row is a date followed by counts per person; blank cells are days without a count.
        /// </summary>
        static readonly string[][] July =
        {
            new[] { "2025-07-01", "2", "1", "" },
            new[] { "2025-07-02", "", "3", "" },
            new[] { "2025-07-03", "1", "", "1" },
        };

        [Fact]
        public void LoadShowsTheCurrentMonth()
        {
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Assert.Equal(first, Ui.Run(() => Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").DateTime));
            // By default the range runs from the first to the last day of the current month.
            Assert.Equal(first.AddMonths(1).AddDays(-1), Ui.Run(() => Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").DateTime));
        }

        [Fact]
        public void QueryCountsPerInspectorAndDayWithSums()
        {
            Query(new DateTime(2025, 7, 1), new DateTime(2025, 7, 31));
            Assert.Equal(new[] { "日期", "张三", "李四", "王五" }, Shown.Captions(Grid));
            Assert.Equal(July, Shown.Rows(Grid));
            Assert.Equal("合计 3 4 1", Shown.Footer(Grid));
        }

        [Fact]
        public void ReversedRangeIsRefusedAndKeepsTheGrid()
        {
            Query(new DateTime(2025, 7, 1), new DateTime(2025, 7, 31));
            // The reversed query is refused, and the grid keeps the rows of the first query.
            Query(new DateTime(2025, 7, 31), new DateTime(2025, 7, 1));
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
            Assert.Equal(July, Shown.Rows(Grid));
        }

        [Fact]
        public void ClearedLineAsksForOne()
        {
            // Both the index and the text are cleared, so the line combo has neither a selection
            // nor typed text.
            Ui.Run(() => { UltraComboEditor c = Ui.Field<UltraComboEditor>(form, "ultPlid"); c.SelectedIndex = -1; c.Text = ""; });
            Query(new DateTime(2025, 7, 1), new DateTime(2025, 7, 31));
            Assert.Equal(new[] { "请选择产线！" }, Ui.Messages);
        }

        [Fact]
        public void ExportWritesTheShownGrid()
        {
            Query(new DateTime(2025, 7, 1), new DateTime(2025, 7, 31));
            string file = Path.Combine(Path.GetTempPath(), "permonth.xls");
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), file);
            HSSFWorkbook book;
            using (FileStream fs = File.OpenRead(file))
                book = new HSSFWorkbook(fs);
            // Reads the first four rows and columns through StringCellValue, so the dates and
            // counts are expected to be exported as text cells.
            string[][] sheet = Enumerable.Range(0, 4).Select(i => Enumerable.Range(0, 4).Select(j => book.GetSheetAt(0).GetRow(i).GetCell(j).StringCellValue).ToArray()).ToArray();
            Assert.Equal(new[] { new[] { "日期", "张三", "李四", "王五" } }.Concat(July), sheet);
            Assert.Empty(Ui.Messages);
        }
    }
}
