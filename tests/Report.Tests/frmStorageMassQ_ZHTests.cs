/*
 * Drives the storage mass query form for one line. Query ticks a mode radio button, sets both date
 * editors and optionally one text box, presses query, and returns the 块号 column as Shown.Column
 * renders it: a comma-joined string, empty when there are no rows. InMay and By are date presets
 * over Query. Filter runs an in-time query and then turns on the grid's own filter at a chosen
 * index, reading the column again without a second query.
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
    public class frmStorageMassQ_ZHTests : IDisposable
    {
        readonly frmStorageMassQ_ZH form = Ui.Open<frmStorageMassQ_ZH>("frmStorageMassQ_ZH@HB1");
        /// <summary>
        /// The grid is looked up again on every access rather than cached.
        /// </summary>
        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ultraGrid1"); } }

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        T F<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        string Query(string radio, DateTime d1, DateTime d2, string box = null, string text = null)
        {
            Ui.Run(() =>
            {
                F<RadioButton>(radio).Checked = true;
                F<UltraDateTimeEditor>("uldtpDate1").Value = d1;
                F<UltraDateTimeEditor>("uldtpDate2").Value = d2;
                // The text box is only written when a box name is given, so date-mode calls leave
                // every text box untouched.
                if (box != null) F<UltraTextEditor>(box).Text = text;
            });
            Ui.Click(form, "tlbtnQuery");
            return Shown.Column(Grid, "块号");
        }

        string InMay(string radio, int from, int to)
        {
            return Query(radio, new DateTime(2025, 5, from), new DateTime(2025, 5, to));
        }

        string By(string radio, string box, string text)
        {
            // A same-day range keeps the date inputs from being the reason a text query is
            // refused.
            return Query(radio, DateTime.Today, DateTime.Today, box, text);
        }

        string Filter(int choice)
        {
            // The query must run first because the filter below works on rows already loaded;
            // nothing presses query again.
            InMay("rdbtnInTime", 1, 10);
            Ui.Run(() =>
            {
                F<UltraComboEditor>("ulcmFilter").SelectedIndex = choice;
                F<UltraCheckEditor>("ulchkFilter").Checked = true;
            });
            return Shown.Column(Grid, "块号");
        }

        [Fact]
        public void QueryByStockInDateShowsCodesAsNamesAndTheFooter()
        {
            Assert.Equal("SM001,SM002,SM003,SM006", InMay("rdbtnInTime", 1, 10));
            // Blank entries are rows with no value, and codes appear as display names.
            Assert.Equal("合格,,,改判", Shown.Column(Grid, "判定结果"));
            Assert.Equal("是,否,是,是", Shown.Column(Grid, "探伤要求"));
            Assert.Equal("6.5,,3.0,2.0", Shown.Column(Grid, "取送时间"));
            // The footer count of four matches the four rows returned above.
            Assert.Equal("块数合计：4 重量合计：14.116", Shown.Footer(Grid));
        }

        [Fact]
        public void QueryByDeliveryDate()
        {
            Assert.Equal("SM001,SM002,SM006", InMay("rdbtnSendDate", 18, 22));
        }

        [Fact]
        public void QueryByPlannedProductionDate()
        {
            Assert.Equal("SM003,SM004", InMay("rdbtnPlanProductDate", 1, 5));
        }

        [Fact]
        public void QueryByContractNumber()
        {
            // The padded contract number must be trimmed before it is matched.
            Assert.Equal("SM003,SM004", By("rdbtnPactNo", "ultxtPactNo", " SMC02 "));
        }

        [Fact]
        public void QueryByPlanNumber()
        {
            Assert.Equal("SM001,SM002,SM006", By("rdbtnPlanNo", "ultxtPlanNo", "SMP01"));
        }

        [Fact]
        public void NormalisedTestedAndCertifiedPlatesOnly()
        {
            // The chained assignment ticks all three check editors in one statement, and only
            // SM001 passes all three.
            Ui.Run(() => F<UltraCheckEditor>("ulchkZS").Checked = F<UltraCheckEditor>("ulchkTS").Checked = F<UltraCheckEditor>("ulchkRZ").Checked = true);
            Assert.Equal("SM001", InMay("rdbtnInTime", 1, 10));
        }

        [Fact]
        public void TheKeysLineIsChosenAndAnotherLineCanBe()
        {
            // Opening with the @HB1 suffix preselects 4001HB1. Switching the line before the query
            // returns that line's plate instead.
            Assert.Equal("4001HB1", Ui.Run(() => F<ComboBox>("comboBox1").SelectedValue));
            Ui.Run(() => F<ComboBox>("comboBox1").SelectedValue = "4001ZB1");
            Assert.Equal("SM005", InMay("rdbtnInTime", 1, 10));
        }

        [Fact]
        public void FilterUnjudged()
        {
            Assert.Equal("SM002,SM003", Filter(0));
        }

        [Fact]
        public void FilterUnjudgedNeedingFlawTest()
        {
            Assert.Equal("SM003", Filter(1));
        }

        [Theory]
        [InlineData("rdbtnInTime", 10, 1, null, "请选择正确的时间范围！")]
        [InlineData("rdbtnSendDate", 1, 11, null, "查询时间的范围不可超过10天！")]
        [InlineData("rdbtnPactNo", 1, 1, "ultxtPactNo", "请输入要查询的合同号！")]
        [InlineData("rdbtnPlanNo", 1, 1, "ultxtPlanNo", "请输入要查询的计划号！")]
        public void MissingOrWrongInputIsRefused(string radio, int from, int to, string box, string message)
        {
            // For the date cases box is null, so the blank text is never applied. For the text
            // cases a whitespace-only entry counts as missing. An empty string means the grid
            // stayed empty.
            Assert.Equal("", Query(radio, new DateTime(2025, 5, from), new DateTime(2025, 5, to), box, " "));
            Assert.Equal(new[] { message }, Ui.Messages);
        }
    }
}
