/*
 * Tests the quality-loss statistics form against July 2024 data. Query fills the report-period
 * dates and presses the query button, and the tests then read ulgridShowData by column name or
 * check the exported workbook. A new form is opened for each test and closed in Dispose.
 */
using System;
using System.Collections.Generic;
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
    public class frmTongJi_ZLSSTests : IDisposable
    {
        readonly frmTongJi_ZLSS form = Ui.Open<frmTongJi_ZLSS>("frmTongJi_ZLSS");

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        UltraGrid Grid { get { return Ui.Field<UltraGrid>(form, "ulgridShowData"); } }

        void Query()
        {
            Ui.Run(() =>
            {
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_S").Value = new DateTime(2024, 7, 1);
                Ui.Field<UltraDateTimeEditor>(form, "uldteBYSJ_E").Value = new DateTime(2024, 7, 31);
            });
            Ui.Press(form, "查询(&Q)");
        }

        [Fact]
        public void QuerySumsEachLossKindOfThePeriod()
        {
            Query();
            // The rows are keyed by product name; ToDictionary throws on a repeated name, so this
            // also checks that each product appears once.
            var rows = Ui.Run(() => Grid.Rows.ToDictionary(r => r.Cells["产品名称"].Value.ToString(),
                r => new[] { "总量合计(吨)", "废品损失(吨)", "复样试样数(个)", "外部损失(吨)" }.Select(k => r.Cells[k].Value).ToArray()));
            // The total equals whichever loss kind is filled. For 钢质次 only the external loss,
            // 12.75, is present.
            Assert.Equal(new object[] { 12.75m, DBNull.Value, DBNull.Value, 12.75m }, rows["钢质次"]);
            Assert.Equal(new object[] { 13m, 13m, DBNull.Value, DBNull.Value }, rows["工艺次"]);
            Assert.Equal(new object[] { 3.5m, 3.5m, DBNull.Value, DBNull.Value }, rows["轧废"]);
            // 复验 has a total of 0 tonnes; its 3 is a count of retest samples, which does not add
            // to the total.
            Assert.Equal(new object[] { 0m, DBNull.Value, 3m, DBNull.Value }, rows["复验"]);
            Assert.Equal(4, rows.Count);
        }

        [Fact]
        public void ExportWritesTheTitledReport()
        {
            Query();
            // Written to a fixed name in the current directory, so the old file is deleted first
            // to prove that this export created it.
            string file = Directory.GetCurrentDirectory() + @"\质量损失统计表.xls";
            File.Delete(file);
            Ui.Press(form, "导出到Excel(&X)");
            Assert.Empty(Ui.Messages);
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            Assert.Equal("质  量  损  失  统  计  表", sheet.GetRow(0).GetCell(0).StringCellValue);
            // The title is merged across the twelve columns A to L of the first row.
            Assert.Equal("A1:L1", sheet.GetMergedRegion(0).FormatAsString());
            Assert.Equal("填报单位：检测中心轧检车间", sheet.GetRow(1).GetCell(0).StringCellValue);
            Assert.Equal(new[] { "产地", "产品名称", "总量合计(吨)" }, sheet.GetRow(2).Cells.Take(3).Select(c => c.StringCellValue));
            Assert.Equal("厚板", sheet.GetRow(3).GetCell(0).StringCellValue);
            Assert.Equal("审核人：", sheet.GetRow(8).GetCell(1).StringCellValue);
            // The sign-off row carries today's date as a date cell.
            Assert.Equal(DateTime.Today, sheet.GetRow(8).GetCell(6).DateCellValue);
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            Ui.Press(form, "关闭(&C)");
            Assert.True(form.IsDisposed);
        }
    }
}
