/*
 * Tests the physical-test anomaly report form by driving its date, filter and toolbar controls and
 * reading back its two grids and its exported workbooks. xUnit builds a new class instance for
 * each test, so every test gets a freshly opened form, and Dispose closes it. The shared Query
 * helper does three things in order: it sets the October 2024 range, applies any extra settings
 * and clicks the query button. It then returns the first-column batch numbers of Grid1, the batch
 * grid. Grid2 holds the plates of those batches, two per batch in this data.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmTongJi_PhyTestTests : IDisposable
    {
        /// <summary>
        /// Opened in the field initializer, so the form exists before any test method runs.
        /// </summary>
        readonly frmTongJi_PhyTest form = Ui.Open<frmTongJi_PhyTest>("frmTongJi_PhyTest");

        public void Dispose()
        {
            // Guarded by IsDisposed because CloseClosesTheForm has already closed the form by the
            // time Dispose runs.
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        /// <summary>
        /// Reads a non-public control of the form by its field name, so a renamed designer field
        /// breaks these tests rather than the form.
        /// </summary>
        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Grid1 { get { return F<UltraGrid>("ultraGrid1"); } }
        UltraGrid Grid2 { get { return F<UltraGrid>("ultraGrid2"); } }
        /// <summary>
        /// Keeps the grid's row order, so the assertions also check how the form sorts its rows.
        /// </summary>
        static string[] Pids(UltraGrid g) { return Ui.Run(() => g.Rows.Select(r => r.Cells[0].Text).ToArray()); }

        // Queries results sent in October 2024, after set.
        string[] Query(Action set = null)
        {
            Ui.Run(() =>
            {
                // Both dates are reset on every call, so a date changed by an earlier call's set
                // action does not carry over into the next query.
                F<UltraDateTimeEditor>("uldtpPDSJ_S").Value = new DateTime(2024, 10, 1);
                F<UltraDateTimeEditor>("uldtpPDSJ_E").Value = new DateTime(2024, 10, 31);
                // Runs after the dates are set, so set can override them, as the first check in
                // ChecksStopTheQueryWithTheirMessages does by moving the start past the end.
                if (set != null) set();
            });
            Ui.Click(form, "tlbtnQuery");
            return Pids(Grid1);
        }

        [Fact]
        public void LoadFillsTheSamplingTypesAndTheGradesOfThePlateMill()
        {
            Ui.Run(() =>
            {
                // The SAMPLINGTYPE column shows codes through a value list, which load fills with
                // six entries.
                Assert.Equal(6, Grid1.DisplayLayout.Bands[0].Columns["SAMPLINGTYPE"].ValueList.ValueListItems.Count);
                Assert.Equal("HB1", F<UltraComboEditor>("ulcmeSendUnit").Value);
                Assert.Contains(F<UltraComboEditor>("ulcmeSteelName").Items, i => (string)i.DataValue == "Q345R" && i.DisplayText == "Q345R");
            });
        }

        [Fact]
        public void ChangingTheLineReloadsTheGrades()
        {
            var items = Ui.Run(() =>
            {
                F<UltraComboEditor>("ulcmeSendUnit").Value = "ZB1";
                return F<UltraComboEditor>("ulcmeSteelName").Items.Select(i => i.DisplayText).ToList();
            });
            Assert.Contains("Q235B", items);
            Assert.DoesNotContain("Q345R", items);
        }

        [Fact]
        public void QueryShowsTheFailingBatchesWithGroupedTestColumnsAndTheirPlates()
        {
            // Batch PT2410002 is missing from the plain query; it only appears when filtering by a
            // physical result, as in QueryByPhysicalResultKeepsTheBatchesWithSuchPlates.
            Assert.Equal(new[] { "PT2410001", "PT2410003" }, Query());
            Assert.Equal(new[] { "PT2410001", "PT2410001", "PT2410003", "PT2410003" }, Pids(Grid2));
            Ui.Run(() =>
            {
                var cols = Grid1.DisplayLayout.Bands[0].Columns;
                Assert.Equal("工艺抽检样", Grid1.Rows[1].Cells["SAMPLINGTYPE"].Text);
                Assert.Equal("订单外合格", Grid2.Rows[0].Cells["PHYRESULT"].Text);
                // The group header sits in layout row 0 and spans five cells, so it covers the
                // five sub-columns that follow it.
                var head = cols["C_40085200"].RowLayoutColumnInfo;
                Assert.Equal("纵向V冲", cols["C_40085200"].Header.Caption);
                Assert.Equal(new[] { 0, 5 }, new[] { head.OriginY, head.SpanX });
                int i = cols.ToList().IndexOf(cols["C_40085200"]);
                Assert.Equal(new[] { "温度", "值1", "值2", "值3", "平均值" }, Enumerable.Range(1, 5).Select(j => cols[i + j].Header.Caption));
                // For j = 1 to 5, sub-column i + j must sit at OriginX i - 1 + j on row 1. That
                // places the temperature at OriginX i and the average at OriginX i + 4, directly
                // under the group header.
                Assert.All(Enumerable.Range(1, 5), j => Assert.Equal(new[] { i - 1 + j, 1 }, new[] { cols[i + j].RowLayoutColumnInfo.OriginX, cols[i + j].RowLayoutColumnInfo.OriginY }));
                // This group has four sub-columns rather than five; the assertion at 97 suggests
                // that it has no temperature column.
                Assert.Equal(4, cols["C_40084001"].RowLayoutColumnInfo.SpanX);
                // The _E columns stay in the band but are hidden from the user.
                Assert.True(cols["C_40085200_E"].Hidden && cols["C_40082001_E"].Hidden);
            });
        }

        [Fact]
        public void TheFailingValuesAreRed()
        {
            Query();
            Ui.Run(() =>
            {
                var r = Grid1.Rows;
                // Each of the five cells of the failing impact group on batch PT2410001 is
                // coloured, not just the average.
                Assert.All(new[] { "_T", "_1", "_2", "_3", "_AVG" }, k => Assert.Equal(Color.Red, r[0].Cells["C_40085200" + k].Appearance.ForeColor));
                Assert.Equal(Color.Red, r[1].Cells["C_40082001"].Appearance.ForeColor);
                // An empty ForeColor means that no colour was set, so only the failing column of
                // batch PT2410003 is marked.
                Assert.True(r[1].Cells["C_40082002"].Appearance.ForeColor.IsEmpty && r[1].Cells["C_40084001_AVG"].Appearance.ForeColor.IsEmpty);
            });
        }

        [Fact]
        public void QueryByPhysicalResultKeepsTheBatchesWithSuchPlates()
        {
            Assert.Equal(new[] { "PT2410002" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkPhyResult").Checked = true;
                F<UltraComboEditor>("ulcmePhyResult").Text = "订单内合格";
            }));
            Assert.Equal(new[] { "PT2410002" }, Pids(Grid2));
        }

        [Fact]
        public void QueryByGradeAndBatchRange()
        {
            Assert.Equal(new[] { "PT2410003" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkSteelName").Checked = true;
                F<UltraComboEditor>("ulcmeSteelName").Text = "X70";
                F<UltraCheckEditor>("ulchkBH").Checked = true;
                // The lower bound is typed in lower case and still matches PT2410001. Of the
                // batches from 001 to 003, only 003 has grade X70.
                F<UltraTextEditor>("ultxtBH1").Text = "pt2410001";
                F<UltraTextEditor>("ultxtBH2").Text = "PT2410003";
            }));
        }

        [Fact]
        public void ChecksStopTheQueryWithTheirMessages()
        {
            // The start date is moved past the end date, so the date check refuses this query.
            Query(() => F<UltraDateTimeEditor>("uldtpPDSJ_S").Value = new DateTime(2024, 11, 1));
            // The dates are valid again because Query resets them. The batch-range box is ticked
            // with only an end number, which triggers the start-number message.
            Query(() => { F<UltraCheckEditor>("ulchkBH").Checked = true; F<UltraTextEditor>("ultxtBH2").Text = "PT2410003"; });
            // The batch box stays ticked from the previous call, because Query resets only the
            // dates. With a start number and an empty end, the end-number message follows. None of
            // the three queries ran, so Grid1 is still empty.
            var rows = Query(() => { F<UltraTextEditor>("ultxtBH1").Text = "PT2410001"; F<UltraTextEditor>("ultxtBH2").Text = ""; });
            Assert.Equal(new[] { "请选择正确的时间范围！", "请输入要查询的开始轧批号！", "请输入要查询的结束轧批号！" }, Ui.Messages);
            Assert.Empty(rows);
        }

        [Fact]
        public void ChoosingABatchSelectsItsFirstPlate()
        {
            Query();
            // Waits up to 100 × 50 ms, about five seconds, for the DataGridView among Grid1's
            // child controls to have at least two rows before selecting one.
            DataGridView view = Ui.Run(() => Grid1.Controls.OfType<DataGridView>().First());
            for (int i = 0; i < 100 && Ui.Run(() => view.RowCount) < 2; i++)
                Thread.Sleep(50);
            // Row 1 is batch PT2410003. Its first plate is Grid2 row 2, because the plates are
            // listed as 001, 001, 003, 003.
            Ui.Run(() => view.CurrentCell = view.Rows[1].Cells[0]);
            Ui.Run(() =>
            {
                Assert.Same(Grid2.Rows[2], Grid2.ActiveRow);
                Assert.Equal(new[] { Grid2.Rows[2] }, Enumerable.Range(0, Grid2.Selected.Rows.Count).Select(i => Grid2.Selected.Rows[i]));
            });
        }

        [Fact]
        public void ExportWritesBothGridsToTheCurrentFolder()
        {
            // The export writes into the current directory, so the test switches to a unique
            // temporary folder and restores the old directory in finally, even if the click
            // throws.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), cwd = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(dir);
            Query();
            Directory.SetCurrentDirectory(dir);
            bool opened;
            // The second workbook is checked only when Ui.Export reports true.
            try { opened = Ui.Export(() => Ui.Click(form, "tlbtnExcel")); }
            finally { Directory.SetCurrentDirectory(cwd); }
            Func<int, int> rows = n =>
            {
                // Each grid goes to its own workbook, named by the report title plus the number n.
                using (var fs = File.OpenRead(Path.Combine(dir, "物理性能异常统计报表" + n + ".xls")))
                    return new HSSFWorkbook(fs).GetSheetAt(0).LastRowNum;
            };
            // LastRowNum is zero-based. A value of 3 means four rows for Grid1's two batches, and
            // 4 means five rows for Grid2's four plates.
            Assert.Equal(3, rows(1));
            if (opened) Assert.Equal(4, rows(2));
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            // The close button must dispose the form, not just hide it.
            Ui.Click(form, "tlbtnClose");
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
