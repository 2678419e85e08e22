/*
 * Tests the high-value output statistics form. Its configuration grid ulgridSSteel has three rows:
 * grades, alias and thickness spec, and each column after the first is one slot. AddSteel and
 * AddSpec go through the PH and GG tabs and real button clicks that write into the active cell, so
 * Activate must pick the row each button demands. Configure fills two slots, clears one cell of
 * the third and sets the period. One test reopens the form to check that the configuration was
 * saved.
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
    [Collection("services")]
    public class frmTongJi_GHJZTests : IDisposable
    {
        /// <summary>
        /// Not readonly, because one test assigns a freshly opened form.
        /// </summary>
        frmTongJi_GHJZ form = Ui.Open<frmTongJi_GHJZ>("frmTongJi_GHJZ");

        public void Dispose()
        {
            // Some tests close the form themselves, so Dispose closes it only if it is still open.
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Config { get { return F<UltraGrid>("ulgridSSteel"); } }
        void Press(string button) { F<Button>(button).PerformClick(); }

        string[] Messages(Action a)
        {
            // Clearing first means the returned array holds only messages raised by this action.
            Ui.Messages.Clear();
            Ui.Run(a);
            return Ui.Messages.ToArray();
        }

        void Activate(int row, int col)
        {
            // The row is made active before the cell inside it.
            Config.ActiveRow = Config.Rows[row];
            Config.ActiveCell = Config.Rows[row].Cells[col];
        }

        // On the PH tab: the grades of the plate and medium plate mills shown, grades selected, added into slot col.
        void AddSteel(int col, params string[] grades)
        {
            F<TabControl>("ultraTabControl1").SelectedIndex = 0;
            // Lines are chosen by their Tag code, not their display text, and every other line is
            // unchecked.
            foreach (ListViewItem i in F<ListView>("lvwCX").Items) i.Checked = (string)i.Tag == "4001HB1" || (string)i.Tag == "4001ZB1";
            Press("btnShowSteel");
            // Only the rows whose first cell is one of the requested grades end up selected.
            foreach (var r in F<UltraGrid>("ulgridAllSteel").Rows) r.Selected = grades.Contains(r.Cells[0].Text);
            Activate(0, col);
            Press("btnAddSteel");
        }

        // On the GG tab: the first spec row set to lo op hi, added into the spec row of slot col.
        void AddSpec(int col, string lo, string op, string hi)
        {
            F<TabControl>("ultraTabControl1").SelectedIndex = 1;
            var spec = F<UltraGrid>("ulgridSpecInfo");
            // The first spec row takes the lower bound, the operator and the upper bound, in that
            // order. An empty lower bound with a one-sided operator gives an upper-only condition.
            spec.Rows[0].Cells[0].Value = lo;
            spec.Rows[0].Cells[1].Value = op;
            spec.Rows[0].Cells[2].Value = hi;
            Activate(2, col);
            Press("btnAddSpec");
        }

        // Two slots (grades, alias, spec) set through the buttons, the third cleared; 2024-05-01 to 2024-05-25.
        void Configure()
        {
            AddSteel(1, "GHQ345R", "GHAH36");
            AddSteel(2, "GHX70");
            AddSpec(1, "", "<=", "40");
            AddSpec(2, "20", "~", "60");
            Config.Rows[1].Cells[1].Value = "船容板";
            Config.Rows[1].Cells[2].Value = "管线钢";
            // Clearing with row 0 column 3 active empties only the grades cell of the third slot.
            Activate(0, 3);
            Press("btnClear");
            F<UltraDateTimeEditor>("uldteBYSJ_S").Value = new DateTime(2024, 5, 1);
            F<UltraDateTimeEditor>("uldteBYSJ_E").Value = new DateTime(2024, 5, 25);
        }

        [Fact]
        public void LoadListsTheLinesAndTheConfigurationRows()
        {
            Ui.Run(() =>
            {
                Assert.Contains(F<ListView>("lvwCX").Items.Cast<ListViewItem>(), i => i.Text == "厚板厂" && (string)i.Tag == "4001HB1");
                var band = Config.DisplayLayout.Bands[0];
                Assert.Equal(3, Config.Rows.Count);
                Assert.Equal("ZHBGHJZ", Config.Rows[0].Cells[0].Text);
                Assert.False(band.ColHeadersVisible);
                // Column 0, which holds keys such as ZHBGHJZ, and SELVALUE are both hidden, along
                // with the headers.
                Assert.True(band.Columns[0].Hidden && band.Columns["SELVALUE"].Hidden);
            });
        }

        [Fact]
        public void ShowSteelListsTheGradesOfTheCheckedLines()
        {
            var grades = Ui.Run(() =>
            {
                foreach (ListViewItem i in F<ListView>("lvwCX").Items) i.Checked = (string)i.Tag == "4001HB1";
                Press("btnShowSteel");
                return F<UltraGrid>("ulgridAllSteel").Rows.Select(r => r.Cells[0].Text).ToList();
            });
            Assert.Contains("GHQ345R", grades);
            Assert.Contains("GHAH36", grades);
            Assert.DoesNotContain("GHX70", grades);
        }

        [Fact]
        public void AddSteelJoinsTheSelectedGradesAndRefusesTheAliasRow()
        {
            // The grades are joined with 、, and GHAH36 comes first even though it is passed
            // second, so the order comes from the form, not the call.
            Assert.Equal("GHAH36、GHQ345R", Ui.Run(() => { AddSteel(1, "GHQ345R", "GHAH36"); return Config.Rows[0].Cells[1].Text; }));
            Assert.Equal(new[] { "请在第一行进行统计牌号维护，请重新点击第一行！" }, Messages(() => { Activate(1, 1); Press("btnAddSteel"); }));
        }

        [Fact]
        public void AddSpecWritesTheThicknessConditionAndClearEmptiesTheCell()
        {
            // The < operator gives a one-sided condition with a trailing space, while ~ gives a
            // parenthesised range using both bounds.
            Assert.Equal("ply < 40 ", Ui.Run(() => { AddSpec(1, "", "<", "40"); return Config.Rows[2].Cells[1].Text; }));
            Assert.Equal("(ply >=20 and ply <=60)", Ui.Run(() => { AddSpec(1, "20", "~", "60"); return Config.Rows[2].Cells[1].Text; }));
            // The ~ operator requires both bounds, so an empty lower bound is refused.
            Assert.Equal(new[] { "下限或上限不能为空，请检查！" }, Messages(() => AddSpec(1, "", "~", "60")));
            Assert.Equal(new[] { "请在第三行进行统计规格维护，请重新点击第三行！" }, Messages(() => { Activate(0, 1); Press("btnAddSpec"); }));
            Assert.Equal("", Ui.Run(() => { Activate(2, 1); Press("btnClear"); return Config.Rows[2].Cells[1].Text; }));
        }

        [Fact]
        public void ClearWithTheFirstRowButNoCellActiveChangesNothing()
        {
            string before = Ui.Run(() => Config.Rows[0].Cells[1].Text);
            // A fresh form has no active cell, so Clear raises no message and leaves the cell as
            // it was.
            Assert.Empty(Messages(() => Press("btnClear")));
            Assert.Equal(before, Ui.Run(() => Config.Rows[0].Cells[1].Text));
        }

        [Fact]
        public void QuerySumsTheOutputPerAliasAndTheSavedConfigurationLoadsNextTime()
        {
            var row = Ui.Run(() =>
            {
                Configure();
                Ui.Press(form, "查询(&Q)");
                // Single requires the query to produce exactly one summary row, whose cells are
                // read afterwards.
                return F<UltraGrid>("ulgridShowData").Rows.Single().Cells;
            });
            Ui.Run(() =>
            {
                Assert.Equal("高附加值", row["高附加值"].Text);
                // The per-alias totals are decimals, and each column is named by the alias that
                // Configure typed.
                Assert.Equal(97m, row["船容板"].Value);
                Assert.Equal(55m, row["管线钢"].Value);
                Ui.Press(form, "关闭(&C)");
                Assert.True(form.IsDisposed);
            });
            form = Ui.Open<frmTongJi_GHJZ>("frmTongJi_GHJZ");
            Ui.Run(() =>
            {
                // The reopened form shows what Configure saved, including the <= 40 condition set
                // through AddSpec.
                Assert.Equal(new[] { "GHAH36、GHQ345R", "船容板", "ply <= 40 " }, Config.Rows.Select(r => r.Cells[1].Text));
                Assert.Equal(new[] { "GHX70", "管线钢", "(ply >=20 and ply <=60)" }, Config.Rows.Select(r => r.Cells[2].Text));
            });
        }

        [Fact]
        public void QueryNeedsAnAliasAndASpecAndAtLeastOneGrade()
        {
            Ui.Run(Configure);
            // Each edit carries over to the next query, so the second query runs with both the
            // alias and the grades emptied.
            Assert.Equal(new[] { "需统计的牌号对应的牌号别名和规格不能为空！请设置好再重新查询。" },
                Messages(() => { Config.Rows[1].Cells[2].Value = ""; Ui.Press(form, "查询(&Q)"); }));
            Assert.Equal(new[] { "您还没有添加要查询的牌号！请先添加您要查询的牌号！" },
                Messages(() => { Config.Rows[0].Cells[1].Value = ""; Ui.Press(form, "查询(&Q)"); }));
        }

        [Fact]
        public void ExportWritesTheTitledWorkbook()
        {
            // The export goes to a fixed name in the current directory, which is deleted first so
            // only this run's file is read.
            string file = Path.Combine(Directory.GetCurrentDirectory(), "高附加值产量统计.xls");
            File.Delete(file);
            Ui.Run(() =>
            {
                Configure();
                Ui.Press(form, "查询(&Q)");
                Ui.Press(form, "导出到Excel(&X)");
            });
            using (var fs = File.OpenRead(file))
            {
                var s = new HSSFWorkbook(fs).GetSheetAt(0);
                // Row 0 holds the title, row 2 the alias headers and row 3 the same totals the
                // query showed.
                Assert.Equal("高 附 加 值 产 量 统 计", s.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("填报单位：", s.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("船容板", s.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal(97, s.GetRow(3).GetCell(1).NumericCellValue);
                Assert.Equal(55, s.GetRow(3).GetCell(2).NumericCellValue);
            }
        }
    }
}
