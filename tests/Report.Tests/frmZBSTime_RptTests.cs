/*
 * Tests the shipment timing report. Query ticks the radio button that chooses the query mode,
 * fills the text box for that mode if one is given, and clicks the toolbar query button. It
 * returns the displayed shipment numbers of ultraGrid1 as one comma-joined string. Refused queries
 * leave that string empty and put exactly one message in Ui.Messages.
 */
using System;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmZBSTime_RptTests : IDisposable
    {
        readonly frmZBSTime_Rpt form = Ui.Open<frmZBSTime_Rpt>("frmZBSTime_Rpt");
        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ultraGrid1"); } }

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        string Query(string radio, string box = null, string text = null)
        {
            Ui.Run(() =>
            {
                Ui.Field<RadioButton>(form, radio).Checked = true;
                if (box != null) Ui.Field<UltraTextEditor>(form, box).Text = text;
            });
            Ui.Click(form, "tlbtnQuery");
            // Empty when the query is refused, which the refusal tests rely on.
            return Shown.Column(Grid, "发货号");
        }

        [Fact]
        public void QueryByCreationDateShowsTheLinesShipmentsAndSums()
        {
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = new DateTime(2025, 4, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldtpDate2").Value = new DateTime(2025, 4, 15);
            });
            // The creation-date mode with 1 to 15 April 2025 returns three shipments in order,
            // shown in group-by view.
            Assert.Equal("ZT0401,ZT0402,ZT0403", Query("rdbtnCreateTime"));
            Assert.Equal(ViewStyleBand.OutlookGroupBy, Grid.DisplayLayout.ViewStyleBand);
            // The first row's sixteen displayed cells, including formatted weight and times. The
            // last cell is empty in this data.
            Assert.Equal(new[] { "ZT0401", "JA8801", "ZTC01", "12", "245.600", "国内", "Q345B", "是", "ZTZ0401", "2025-04-02 15:00", "2025-04-02 08:30", "是", "2025-04-02 09:00", "2025-04-02 10:00", "刘洋", "" },
                Shown.Rows(Grid)[0]);
            // The footer gives the row count, the total pieces and the total weight to three
            // decimals.
            Assert.Equal("共3条 总数25块 总重504.250吨", Shown.Footer(Grid));
        }

        [Fact]
        public void QueryBySendIdUpperCasesIt()
        {
            // The spaces are trimmed and the lower-case input matches ZT0402.
            Assert.Equal("ZT0402", Query("rdbtnSendID", "ultxtSendID", " zt0402 "));
        }

        [Fact]
        public void QueryByContractNumber()
        {
            Assert.Equal("ZT0403,ZT0404", Query("rdbtnPactNo", "ultxtPactNo", "ztc02"));
        }

        [Fact]
        public void QueryByCarNumberKeepsToTheLine()
        {
            // JA8801 matches only ZT0401 and ZT0403, the shipments of the selected line.
            Assert.Equal("ZT0401,ZT0403", Query("rdbtnCarNo", "ultxtCarNo", "JA8801"));
        }

        [Fact]
        public void ClearedPlantAsksForOne()
        {
            // Clearing both the index and the text leaves no line chosen, so the line check stops
            // the query.
            Ui.Run(() => { UltraComboEditor c = Ui.Field<UltraComboEditor>(form, "ulcmePL"); c.SelectedIndex = -1; c.Text = ""; });
            Assert.Equal("", Query("rdbtnCreateTime"));
            Assert.Equal(new[] { "请选择产线！" }, Ui.Messages);
        }

        [Theory]
        [InlineData("rdbtnCreateTime", null, "请选择正确的时间范围！")]
        [InlineData("rdbtnSendID", "ultxtSendID", "请输入要查询的发货号！")]
        [InlineData("rdbtnPactNo", "ultxtPactNo", "请输入要查询的合同号！")]
        [InlineData("rdbtnCarNo", "ultxtCarNo", "请输入要查询的车号！")]
        public void MissingOrWrongInputIsRefused(string radio, string box, string message)
        {
            // A start date of tomorrow breaks the date mode. The other modes receive " ", which
            // counts as empty input, so each case yields just its own message.
            Ui.Run(() => Ui.Field<UltraDateTimeEditor>(form, "uldtpDate1").Value = DateTime.Today.AddDays(1));
            Assert.Equal("", Query(radio, box, " "));
            Assert.Equal(new[] { message }, Ui.Messages);
        }
    }
}
