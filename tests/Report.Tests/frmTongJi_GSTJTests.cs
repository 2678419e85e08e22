/*
 * Checks the statistics form that counts tests per line, day and type. Query sets a fixed month
 * range, runs an optional extra setup, presses query, and flattens each grid row into one string
 * joining every band-0 column's text with spaces. The three constants are expected rows, where
 * empty cells show up as doubled spaces, so spacing is part of what is checked. The filter tests
 * tick a check editor and pick a combo entry. The export tests read the written workbook with
 * NPOI.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmTongJi_GSTJTests : IDisposable
    {
        /// <summary>
        /// Each constant has 17 space-separated fields, one per column, and an empty cell leaves
        /// two spaces side by side.
        /// </summary>
        const string HB1Day1 = "4001HB1 2024-08-05 正常样 2 正常样 3 1 3 2 3 2 2 1 2 1 3 1";
        const string HB1Day2 = "4001HB1 2024-08-06 正常样  正常样           1 ";
        const string ZB1Day2 = "4001ZB1 2024-08-06 复验样  追加样   1      1   2";

        readonly frmTongJi_GSTJ form = Ui.Open<frmTongJi_GSTJ>("frmTongJi_GSTJ");

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ulgridShowData"); } }

        string[] Query(Action set = null)
        {
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_S").Value = new DateTime(2024, 8, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_E").Value = new DateTime(2024, 8, 31);
                // The extra setup runs after the dates are set, so it can override the end date.
                if (set != null) set();
            });
            Ui.Press(form, "查询(&Q)");
            // Every cell is read as display text in the band's column order.
            return Ui.Run(() => Grid.Rows.Select(r => string.Join(" ", Grid.DisplayLayout.Bands[0].Columns.Select(c => r.Cells[c.Key].Text))).ToArray());
        }

        [Fact]
        public void LoadFillsBothTypeCombosAfterAnEmptyItem()
        {
            // Each combo starts with an empty item before the type names.
            Assert.Equal(new[] { "", "正常样", "复验样", "加严样", "加倍复验样" }, Ui.Run(() => Ui.Field<UltraComboEditor>(form, "cmb_qylx").Items.Select(i => i.DisplayText).ToArray()));
            Assert.Equal(new[] { "", "正常样", "复验样", "追加样" }, Ui.Run(() => Ui.Field<UltraComboEditor>(form, "utlcmd_QYLX").Items.Select(i => i.DisplayText).ToArray()));
        }

        [Fact]
        public void QueryCountsTheTestsPerLineDayAndType()
        {
            Assert.Equal(new[] { HB1Day1, HB1Day2, ZB1Day2 }, Query());
            Assert.Equal(17, Ui.Run(() => Grid.DisplayLayout.Bands[0].Columns.Count));
        }

        [Fact]
        public void EndDayCountsItsRecordsAfterMidnight()
        {
            // Ending the range on the day of HB1Day1 still returns that day's row, so the end day
            // includes records after midnight.
            Assert.Equal(new[] { HB1Day1 }, Query(() => Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_E").Value = new DateTime(2024, 8, 5)));
        }

        [Fact]
        public void ThicknessKeepsPlatesFromIt()
        {
            string[] rows = Query(() =>
            {
                Ui.Field<UltraCheckEditor>(form, "chk_GG").Checked = true;
                Ui.Field<TextBox>(form, "txt_GG").Text = "20";
            });
            // The thickness filter drops the ZB1 row and lowers one count on HB1Day1. Replace
            // changes only that field, since 正常样 2 occurs once in it.
            Assert.Equal(new[] { HB1Day1.Replace("正常样 2", "正常样 1"), HB1Day2 }, rows);
        }

        [Fact]
        public void SampleTypeFilter()
        {
            Assert.Equal(new[] { HB1Day1, HB1Day2 }, Query(() =>
            {
                Ui.Field<UltraCheckEditor>(form, "chk_Qyxl").Checked = true;
                Ui.Field<UltraComboEditor>(form, "cmb_qylx").Text = "正常样";
            }));
        }

        [Fact]
        public void SamplingStateFilter()
        {
            Assert.Equal(new[] { ZB1Day2 }, Query(() =>
            {
                Ui.Field<UltraCheckEditor>(form, "ultraCheckEditor1").Checked = true;
                Ui.Field<UltraComboEditor>(form, "utlcmd_QYLX").Text = "追加样";
            }));
        }

        [Fact]
        public void ExportWithoutActiveRowSaysThereIsNothing()
        {
            // No query has run, so the grid has no active row and nothing is exported.
            Ui.Press(form, "导出到Excel(&X)");
            Assert.Equal(new[] { "没有要导出的数据。" }, Ui.Messages);
        }

        [Fact]
        public void ExportWritesTheTitledReportWithThePeriod()
        {
            Query();
            string file = Directory.GetCurrentDirectory() + "\\力学工时统计报表.xls";
            File.Delete(file);
            Ui.Press(form, "导出到Excel(&X)");
            // A successful export adds no message.
            Assert.Empty(Ui.Messages);
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            Assert.Equal("力学工时统计报表", sheet.GetRow(0).GetCell(0).StringCellValue);
            Assert.Equal("统计时间:2024/8/1至2024/8/31", sheet.GetRow(1).GetCell(8).StringCellValue);
            // The title merge spans all 17 columns (A to Q), and the period cell at I2 is merged
            // across to Q2.
            Assert.Equal(new[] { "A1:Q1", "I2:Q2" }, Enumerable.Range(0, sheet.NumMergedRegions).Select(i => sheet.GetMergedRegion(i).FormatAsString()));
            Assert.Equal("产线", sheet.GetRow(2).GetCell(0).StringCellValue);
            // Row 2 holds the headers and rows 3 to 5 the three query rows, so row 5 is the ZB1
            // line.
            Assert.Equal("4001ZB1", sheet.GetRow(5).GetCell(0).StringCellValue);
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            // The close button must dispose the form.
            Ui.Press(form, "关闭(&C)");
            Assert.True(form.IsDisposed);
        }
    }
}
