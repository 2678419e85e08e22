using System;
using System.Linq;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class MediumPlateSlabReportTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test opens its own form and Dispose
        /// closes it again.
        /// </summary>
        readonly MediumPlateSlabReport form = Ui.Open<MediumPlateSlabReport>("MediumPlateSlabReport");

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ultraGrid1"); } }

        void Query(DateTime from, DateTime to)
        {
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = from;
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").Value = to;
            });
            Ui.Click(form, "tlbtnQuery");
        }

        [Fact]
        public void LoadHidesGZCAK()
        {
            // GZCAK is only hidden from view: the query test below still reads its values.
            Assert.True(Ui.Run(() => Grid.DisplayLayout.Bands[0].Columns["GZCAK"].Hidden));
        }

        [Fact]
        public void QueryGivesEachDaysOriginsThenDailySubtotalAndRunningTotals()
        {
            Query(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            // In the expected rows GZCHJ leaves GZCAK out (1.2+1.5+1.8=4.5). TFL is GZCHJ×1.12
            // (5.04) and TFN is TFL per 100 of YL (5.04/190×100≈2.653).
            string[] keys = { "RQ", "FL", "CD", "YL", "HGL", "GZCJZ", "GZCLW", "GZCAK", "GZCQT", "GZCHJ", "TFL", "TFN" };
            // Decimals are rounded to three places, and "0.###" drops trailing zeros, so 177.50
            // reads 177.5.
            string[] rows = Ui.Run(() => Grid.Rows.Select(r => string.Join(" ", keys.Select(k =>
                r.Cells[k].Value is decimal ? Math.Round((decimal)r.Cells[k].Value, 3).ToString("0.###") : r.Cells[k].Value.ToString()))).ToArray());
            // Each day with rows ends with its subtotal, then all three origins' running totals,
            // zero ones included, then their sum. For example, 一钢 reaches 190+60=250 by 6 Jan.
            // Blank cells show as double spaces, and 7 Jan gives no rows.
            Assert.Equal(new[]
            {
                "2024-01-05 当日 一钢 190 177.5 1.2 1.5 0.6 1.8 4.5 5.04 2.653",
                "2024-01-05 当日 二钢老系统 80 78 0 0 0 0 0 0 0",
                " 当日小计  270 255.5 1.2 1.5 0.6 1.8 4.5 5.04 1.867",
                " 二钢老系统月累  80 78 0 0 0 0 0 0 0",
                " 二钢210转炉月累  0 0 0 0 0 0 0 0 0",
                " 一钢月累  190 177.5 1.2 1.5 0.6 1.8 4.5 5.04 2.653",
                " 月累小计  270 255.5 1.2 1.5 0.6 1.8 4.5 5.04 1.867",
                "2024-01-06 当日 一钢 60 57 0 0.5 0.3 0.5 1 1.12 1.867",
                "2024-01-06 当日 二钢210转炉 120 105 2 1 1 2 5 5.6 4.667",
                " 当日小计  180 162 2 1.5 1.3 2.5 6 6.72 3.733",
                " 二钢老系统月累  80 78 0 0 0 0 0 0 0",
                " 二钢210转炉月累  120 105 2 1 1 2 5 5.6 4.667",
                " 一钢月累  250 234.5 1.2 2 0.9 2.3 5.5 6.16 2.464",
                " 月累小计  450 417.5 3.2 3 1.9 4.3 10.5 11.76 2.613",
                "2024-01-08 当日 二钢210转炉 30 28.7 0 0 0 0.3 0.3 0.336 1.12",
                "2024-01-08 当日 二钢老系统 90 83.5 1 0.5 0.2 1 2.5 2.8 3.111",
                " 当日小计  120 112.2 1 0.5 0.2 1.3 2.8 3.136 2.613",
                " 二钢老系统月累  170 161.5 1 0.5 0.2 1 2.5 2.8 1.647",
                " 二钢210转炉月累  150 133.7 2 1 1 2.3 5.3 5.936 3.957",
                " 一钢月累  250 234.5 1.2 2 0.9 2.3 5.5 6.16 2.464",
                " 月累小计  570 529.7 4.2 3.5 2.1 5.6 13.3 14.896 2.613",
            }, rows);
        }

        [Theory]
        [InlineData(2024, 1, 31, 2024, 1, 5, "请选择正确的时间范围！")]
        [InlineData(2024, 1, 1, 2024, 2, 1, "查询时间的范围不可超过31天！")]
        public void RangeChecksRefuseTheQuery(int y1, int m1, int d1, int y2, int m2, int d2, string message)
        {
            // The limit counts days inclusively: 1–31 Jan passes above, while 1 Jan–1 Feb (32
            // days) is refused.
            Query(new DateTime(y1, m1, d1), new DateTime(y2, m2, d2));
            Assert.Equal(new[] { message }, Ui.Messages);
            // A refused query leaves the grid without rows.
            Assert.Equal(0, Ui.Run(() => Grid.Rows.Count));
        }
    }
}
