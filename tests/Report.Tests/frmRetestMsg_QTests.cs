/*
 * Exercises the retest message query form opened for one line. Each test sets inputs, presses the
 * query tool, and reads the ORI_CBID cells of ultraGrid1 in grid order. Query sets the inputs,
 * clicks the tool, then collects the cells. Batch puts the form into batch-number mode and fills
 * the from and to boxes; it is only called inside Query's set action. Refusals are checked as one
 * entry in Ui.Messages together with an empty result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Report.Tests
{
    /// <summary>
    /// Sharing the services collection stops xUnit from running these tests in parallel with the
    /// other classes in it.
    /// </summary>
    [Collection("services")]
    public class frmRetestMsg_QTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test opens its own form and Dispose
        /// closes it.
        /// </summary>
        readonly frmRetestMsg_Q form = Ui.Open<frmRetestMsg_Q>("frmRetestMsg_Q@HB1");

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        string[] Query(Action set)
        {
            Ui.Run(set);
            Ui.Click(form, "tlbtnQuery");
            // Rows are read in the order the grid holds them, so the assertions check order as
            // well as content.
            return Ui.Run(() => Ui.Field<UltraGrid>(form, "ultraGrid1").Rows.Select(r => r.Cells["ORI_CBID"].Value.ToString()).ToArray());
        }

        /// <summary>
        /// Batch writes to the controls directly, without its own Ui.Run, so it is only used inside
        /// Query's set action.
        /// </summary>
        void Batch(string from, string to)
        {
            Ui.Field<RadioButton>(form, "rdbtnPMCID").Checked = true;
            Ui.Field<UltraTextEditor>(form, "ultxtPMCID1").Text = from;
            Ui.Field<UltraTextEditor>(form, "ultxtPMCID2").Text = to;
        }

        [Fact]
        public void ExcelExportIsHidden()
        {
            Assert.False(Ui.Run(() => Ui.Tool(form, "tlbtnExcel").Available));
        }

        [Fact]
        public void QueryBySendTimeShowsTheLinesMessagesInSendOrder()
        {
            string[] rows = Query(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = new DateTime(2024, 5, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").Value = new DateTime(2024, 5, 31);
            });
            Assert.Equal(new[] { "H2405001", "H2405002", "H2405013" }, rows);
            // The first row's send time keeps its time of day, not just the date.
            Assert.Equal(new DateTime(2024, 5, 3, 8, 15, 0), Ui.Run(() => Ui.Field<UltraGrid>(form, "ultraGrid1").Rows[0].Cells["SENDTIME"].Value));
        }

        [Fact]
        public void SendTimeRangeTheWrongWayRoundIsRefused()
        {
            string[] rows = Query(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = new DateTime(2024, 6, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").Value = new DateTime(2024, 5, 1);
            });
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
            Assert.Empty(rows);
        }

        [Fact]
        public void QueryByOneBatchFindsItByPart()
        {
            // The padded partial number with an empty upper bound must be trimmed and matched as
            // part of a batch number, finding the one batch that contains it.
            Assert.Equal(new[] { "H2405013" }, Query(() => Batch(" 2405013 ", "")));
        }

        [Fact]
        public void QueryByBatchRange()
        {
            Assert.Equal(new[] { "H2405002", "H2405013", "H2406001" }, Query(() => Batch("H2405002", "H2406001")));
        }

        [Fact]
        public void EmptyBatchNumberAsksForOne()
        {
            // A whitespace-only lower bound counts as missing, even though the upper bound is
            // filled.
            string[] rows = Query(() => Batch("  ", "H2406001"));
            Assert.Equal(new[] { "请输入要查询的轧批号！" }, Ui.Messages);
            Assert.Empty(rows);
        }
    }
}
