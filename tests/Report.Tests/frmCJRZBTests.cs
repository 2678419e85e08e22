using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Main;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmCJRZBTests : IDisposable
    {
        /// <summary>
        /// The report is reached through the main form's menu, so each test gets a fresh main form;
        /// closing it also closes its MDI children.
        /// </summary>
        readonly frmMain main = Ui.Run(() => { frmMain m = new frmMain(); m.Show(); return m; });
        Form form;

        public void Dispose()
        {
            Ui.Run(main.Close);
        }

        T F<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        UltraGrid Grid { get { return F<UltraGrid>("ultraGrid1"); } }

        string[] Query(string line, string radio, Action set)
        {
            // Messages pile up across calls, so they are cleared to let each test see only its own
            // query's.
            Ui.Messages.Clear();
            form = Ui.Run(() =>
            {
                // The menu text picks the line, and the report just opened is the last MDI child.
                main.ReportMenu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "计划板坯查询(" + line + ")").PerformClick();
                return main.MdiChildren.Last();
            });
            // The radio button picks the query mode before set() fills that mode's inputs.
            Ui.Run(() => { F<RadioButton>(radio).Checked = true; set(); });
            Ui.Click(form, "tlbtnQuery");
            return Ui.Run(() => Grid.Rows.Select(r => r.Cells["PACTINDEX"].Value.ToString()).ToArray());
        }

        string[] ByInDate(int from, int to)
        {
            return Query("厚板", "rdbtnInTime", () =>
            {
                F<UltraDateTimeEditor>("uldtpDate1").Value = new DateTime(2024, 12, from);
                F<UltraDateTimeEditor>("uldtpDate2").Value = new DateTime(2024, 12, to);
            });
        }

        // Clicks the plan's row as the user does and reads the billets shown under the grid.
        string[] Billets(int plan)
        {
            return Ui.Run(() =>
            {
                // Raises Application.Idle so handlers waiting on it run before the views are read.
                Application.RaiseIdle(EventArgs.Empty);
                // The first DataGridView holds the plans and the last one the chosen plan's
                // billets.
                DataGridView[] views = Grid.Controls.OfType<DataGridView>().ToArray();
                // Cleared first: setting CurrentCell to the cell it already holds raises no
                // change, so the billets would not reload.
                views[0].CurrentCell = null;
                views[0].CurrentCell = views[0].Rows[plan].Cells[0];
                return views.Last().Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BILLETID"].Value.ToString()).ToArray();
            });
        }

        [Fact]
        public void QueryByStockInDateShowsThePlansAndTheChosenPlansBillets()
        {
            // 1–10 Dec is the widest range allowed, ten days counted inclusively.
            Assert.Equal(new[] { "CJH2412001", "CJH2412002" }, ByInDate(1, 10));
            Ui.Run(() =>
            {
                Assert.Equal("计划板坯查询", form.Text);
                Assert.Superset(new HashSet<string> { "16MnDR", "AH36", "Q345B", "Q345R", "X70" }, new HashSet<string>(F<UltraComboEditor>("ulcmeSteelName").Items.Select(i => i.DisplayText)));
                Assert.Equal(2m, Grid.Rows[0].Cells["CONSQUANTITY"].Value);
                Assert.Equal(42.6m, Grid.Rows[0].Cells["CONSWEIGHT"].Value);
            });
            // Plan 1 is read before plan 0, so the billets must follow the selection rather than
            // stay from the first load.
            Assert.Equal(new[] { "CJH004", "CJH005" }, Billets(1));
            Assert.Equal(new[] { "CJH001", "CJH002" }, Billets(0));
        }

        [Fact]
        public void ExportWritesEachPlanFollowedByItsBillets()
        {
            ByInDate(1, 10);
            string file = Path.Combine(Path.GetTempPath(), "cjrzb-" + Guid.NewGuid() + ".xls");
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), file);
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // Plan rows start in column 0; their billets follow in column 1 under a 板块号 header
                // row.
                Assert.Equal(new[] { "0 计划号", "0 CJH2412001", "1 板块号", "1 CJH001", "1 CJH002", "0 CJH2412002", "1 板块号", "1 CJH004", "1 CJH005" },
                    Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).Select(r => r.FirstCellNum + " " + r.GetCell(r.FirstCellNum)));
            }
        }

        [Fact]
        public void RangeOfMoreThanTenDaysIsRefused()
        {
            // A refused query leaves the grid empty and shows exactly one message.
            Assert.Empty(ByInDate(1, 11));
            Assert.Equal(new[] { "查询时间的范围不可超过10天！" }, Ui.Messages);
        }

        [Fact]
        public void RangeTheWrongWayRoundIsRefused()
        {
            Assert.Empty(ByInDate(10, 1));
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
        }

        [Fact]
        public void QueryByPlannedGradeOnTheMediumPlateLine()
        {
            Assert.Equal(new[] { "CJZ2412002" }, Query("中板", "rdbtnSteel", () => F<UltraComboEditor>("ulcmeSteelName").Text = "Q345B"));
            Assert.Equal(new[] { "CJZ003" }, Billets(0));
        }

        [Fact]
        public void QueryByBatchNumberShowsOnlyThatBatchsBillets()
        {
            // The billets depend on the mode: by batch only CJH003, by stock-in date CJH001–002,
            // by plan number all three.
            Assert.Equal(new[] { "CJH2412001" }, Query("厚板", "rdbtnPMCID", () => F<UltraTextEditor>("ultxtBH").Text = "CJR21002"));
            Assert.Equal(new[] { "CJH003" }, Billets(0));
        }

        [Fact]
        public void EmptyBatchNumberAsksForOne()
        {
            Assert.Empty(Query("厚板", "rdbtnPMCID", () => { }));
            Assert.Equal(new[] { "请输入要查询的轧批号！" }, Ui.Messages);
        }

        [Fact]
        public void QueryByPlanNumberShowsAllItsBillets()
        {
            // Spaces around the plan number are trimmed before the query.
            Assert.Equal(new[] { "CJH2412001" }, Query("厚板", "rdbtnPactNo", () => F<UltraTextEditor>("ultxtPactNo").Text = " CJH2412001 "));
            Assert.Equal(new[] { "CJH001", "CJH002", "CJH003" }, Billets(0));
        }

        [Fact]
        public void EmptyPlanNumberAsksForOne()
        {
            Assert.Empty(Query("厚板", "rdbtnPactNo", () => { }));
            Assert.Equal(new[] { "请输入要查询的计划号！" }, Ui.Messages);
        }
    }
}
