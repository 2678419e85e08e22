using System;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Dundas.Charting.WinControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class TurnOffQualityReportTests : IDisposable
    {
        TurnOffQualityReport form;

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }

        void Open(string line, DateTime from, DateTime to)
        {
            // The text after '@' picks the line: HB1 rows read 厚板线, ZB1 rows read 中板线.
            form = Ui.Open<TurnOffQualityReport>("TurnOffQualityReport@" + line);
            Ui.Run(() =>
            {
                F<UltraDateTimeEditor>("uldtpDate1").Value = from;
                F<UltraDateTimeEditor>("uldtpDate2").Value = to;
            });
            Ui.Click(form, "tlbtnQuery");
        }

        string[] Rows()
        {
            string[] keys = { "CX", "RQ", "FL", "YL", "HGYL", "HGL", "CCN", "HGN", "GYCHJ", "GYCMD", "GYCPQ", "GYCZD", "GYCHS", "GYCHD", "GYCZS", "GYCQT", "GZCHJ", "GZCJS", "GZCLW", "GZCAK", "GZCQP", "GZCFC", "GZCQT" };
            return Ui.Run(() => F<UltraGrid>("ultraGrid1").Rows.Select(r => string.Join(" ", keys.Select(k =>
                r.Cells[k].Value is decimal ? Math.Round((decimal)r.Cells[k].Value, 3).ToString("0.###") : r.Cells[k].Value.ToString()))).ToArray());
        }

        string[] Chart(int item)
        {
            return Ui.Run(() =>
            {
                // Index 0 selects the column chart and 1 the pies; the series are read only after
                // the selection is set.
                F<ComboBox>("comboBox1").SelectedIndex = item;
                return F<Chart>("chart1").Series.Select(s => s.Type + string.Concat(s.Points.Select(p => " " + p.X + "=" + p.Y.ToString("0.###")))).ToArray();
            });
        }

        [Fact]
        public void LoadSetsTheCurrentMonthAndPutsGridAndChartOnTheTabs()
        {
            form = Ui.Open<TurnOffQualityReport>("TurnOffQualityReport@HB1");
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Assert.Equal(first, Ui.Run(() => F<UltraDateTimeEditor>("uldtpDate1").DateTime.Date));
            // AddMonths(1).AddDays(-1) gives the month's last day, e.g. 29 for February 2024.
            Assert.Equal(first.AddMonths(1).AddDays(-1), Ui.Run(() => F<UltraDateTimeEditor>("uldtpDate2").DateTime.Date));
            Assert.Equal("数据", Ui.Run(() => F<UltraGrid>("ultraGrid1").Parent.Text));
            Assert.Equal("图形", Ui.Run(() => F<Chart>("chart1").Parent.Text));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void QueryGivesEachDayFollowedByItsRunningTotalAndTheColumnChart()
        {
            Open("HB1", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
            // Each 当日 row is followed by that day's 月累 (FL 100+200=300, HGL 89+176=265). CCN is
            // HGL per 100 of HGYL (89/95.52→93.174). HGN is HGL over HGL+GYCHJ (89/94→94.681), and
            // GYCHJ and GZCHJ sum the items after them.
            Assert.Equal(new[]
            {
                "厚板线 2024-02-03 当日 100 95.52 89 93.174 94.681 5 0.5 1 0.5 1.4 0.3 1 0.3 4 1.5 0.5 0.5 0.5 0.2 0.8",
                "厚板线 2024-02-03 月累 100 95.52 89 93.174 94.681 5 0.5 1 0.5 1.4 0.3 1 0.3 4 1.5 0.5 0.5 0.5 0.2 0.8",
                "厚板线 2024-02-04 当日 200 193.28 176 91.06 95.652 8 1 2 1 1 0.5 2 0.5 6 1 1 1 1 1 1",
                "厚板线 2024-02-04 月累 300 288.8 265 91.759 95.324 13 1.5 3 1.5 2.4 0.8 3 0.8 10 2.5 1.5 1.5 1.5 1.2 1.8",
            }, Rows());
            // One column series each for GYCHJ, GZCHJ and HGL, plotted from the 当日 rows only (5
            // and 8, not 13).
            Assert.Equal(new[]
            {
                "Column 2024-02-03=5 2024-02-04=8",
                "Column 2024-02-03=4 2024-02-04=6",
                "Column 2024-02-03=89 2024-02-04=176",
            }, Chart(0));
        }

        [Fact]
        public void PieChartShowsTheDefectsOfTheLinesLastRunningTotal()
        {
            Open("ZB1", new DateTime(2024, 2, 1), new DateTime(2024, 2, 29));
            Assert.Equal("中板线 2024-02-05 月累 140 137.76 133 96.545 97.436 3.5 0.5 0.5 0.5 1 0.5 0.5 0 2 0.5 0.5 0.5 0 0 0.5", Rows().Last());
            // The two pies split GYCHJ and GZCHJ of the last 月累 row into their items
            // (0.5+0.5+0.5+1+0.5+0.5+0=3.5).
            Assert.Equal(new[]
            {
                "Pie 麻点=0.5 剽取=0.5 折叠=0.5 划伤=1 厚度出格=0.5 轧损=0.5 其他=0",
                "Pie 夹杂=0.5 裂纹=0.5 凹坑=0.5 气泡=0 分层=0 其他=0.5",
            }, Chart(1));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void PieChartTotalsOnlyTheChosenLinesRows()
        {
            Open("HB1", new DateTime(2024, 7, 1), new DateTime(2024, 7, 31));
            // These figures must come from HB1's rows alone.
            Assert.Equal(new[]
            {
                "Pie 麻点=1 剽取=1 折叠=1.5 划伤=1.5 厚度出格=0 轧损=1 其他=0.5",
                "Pie 夹杂=1 裂纹=0.5 凹坑=1.5 气泡=0 分层=0 其他=1",
            }, Chart(1));
            Assert.Empty(Ui.Messages);
        }

        [Theory]
        [InlineData(2024, 2, 29, 2024, 2, 3, "请选择正确的时间范围！")]
        [InlineData(2024, 2, 1, 2024, 3, 3, "查询时间的范围不可超过31天！")]
        public void RangeChecksRefuseTheQuery(int y1, int m1, int d1, int y2, int m2, int d2, string message)
        {
            // 1 Feb–3 Mar is 32 days counted inclusively, one more than allowed.
            Open("HB1", new DateTime(y1, m1, d1), new DateTime(y2, m2, d2));
            Assert.Equal(new[] { message }, Ui.Messages);
            // A refused query never binds the grid, so DataSource stays null.
            Assert.Null(Ui.Run(() => F<UltraGrid>("ultraGrid1").DataSource));
        }
    }
}
