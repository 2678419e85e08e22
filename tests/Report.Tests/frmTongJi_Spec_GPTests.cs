/*
 * Tests the thick-plate regrading report by grade and thickness range. The configuration grid has
 * a grade row and an alias row, and its columns 1 to 4 are the grade slots. Query resets that grid
 * and the June 2024 dates through Configure, then applies a test's change, presses the query
 * button and returns only the messages shown during that query. The main query test closes and
 * reopens the form to show that the grade configuration persists. For that reason the form field
 * is assignable rather than readonly.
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
    public class frmTongJi_Spec_GPTests : IDisposable
    {
        /// <summary>
        /// Reassigned in the main query test after closing the form, so it can check the saved
        /// configuration on a fresh instance.
        /// </summary>
        frmTongJi_Spec_GP form = Ui.Open<frmTongJi_Spec_GP>("frmTongJi_Spec_GP");

        public void Dispose()
        {
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Config { get { return F<UltraGrid>("ulgridSSteel"); } }

        /// <summary>
        /// The current period runs from dq to dqE and the cumulative period from ljS to ljE, all in
        /// June 2024.
        /// </summary>
        void Dates(int dq, int dqE, int ljS, int ljE)
        {
            F<UltraDateTimeEditor>("uldteDQSJ").Value = new DateTime(2024, 6, dq);
            F<UltraDateTimeEditor>("uldteDQSJ_E").Value = new DateTime(2024, 6, dqE);
            F<UltraDateTimeEditor>("uldteLJSJ_S").Value = new DateTime(2024, 6, ljS);
            F<UltraDateTimeEditor>("uldteLJSJ_E").Value = new DateTime(2024, 6, ljE);
        }

        // Three slots (a grade, two grades, 次板) with aliases typed in, the fourth empty; current 06-11~06-20 within June.
        void Configure()
        {
            // Each pair is a slot's grades and its alias; several grades in one slot are joined by
            // "、". The empty fourth slot shows that unused slots add no alias column.
            string[][] slots = { new[] { "GPQ345B", "Q345B" }, new[] { "GP16MnDR、GPAH36", "容器船板" }, new[] { "次板", "次板" }, new[] { "", "" } };
            for (int i = 0; i < slots.Length; i++)
            {
                // Cell 0 holds the row's label, so slot i is written to cell i + 1.
                Config.Rows[0].Cells[i + 1].Value = slots[i][0];
                Config.Rows[1].Cells[i + 1].Value = slots[i][1];
            }
            // The current period, 11 to 20 June, lies within the cumulative period, 1 to 30 June,
            // so the period check passes unless set changes it.
            Dates(11, 20, 1, 30);
        }

        string[] Query(Action set)
        {
            Ui.Messages.Clear();
            // Configure runs before set, so each check test only has to break one value. The
            // messages are cleared first so that the returned array belongs to this query alone.
            Ui.Run(() => { Configure(); set(); Ui.Press(form, "查询(&Q)"); });
            return Ui.Messages.ToArray();
        }

        [Fact]
        public void LoadListsTheLinesAndTheConfigurationAndTicksTheDefaultRanges()
        {
            Ui.Run(() =>
            {
                Assert.Contains(F<ListView>("lvwCX").Items.Cast<ListViewItem>(), i => i.Text == "厚板厂" && (string)i.Tag == "4001HB1");
                Assert.Equal(2, Config.Rows.Count);
                Assert.Equal("ZHBGUIGE_GP", Config.Rows[0].Cells[0].Text);
                Assert.True(Config.DisplayLayout.Bands[0].Columns["SELVALUE"].Hidden);
                var ranges = F<UltraGrid>("ulgridCPInfo").Rows;
                // Each range reads as lower bound, separator and upper bound, for example
                // "3~19.9", and all three are ticked by default.
                Assert.Equal(new[] { "3~19.9", "20~49.9", "50~999" }, ranges.Select(r => r.Cells[0].Text + r.Cells[1].Text + r.Cells[2].Text));
                Assert.All(ranges, r => Assert.Equal("True", r.Cells[3].Text));
            });
        }

        [Fact]
        public void ShowSteelListsTheLineGradesAndAddSteelWritesTheSelectedOnes()
        {
            Assert.Equal("GP16MnDR、GPAH36", Ui.Run(() =>
            {
                // Only the line tagged 4001HB1 is ticked, so btnShowSteel lists that line's
                // grades.
                foreach (ListViewItem i in F<ListView>("lvwCX").Items) i.Checked = (string)i.Tag == "4001HB1";
                F<Button>("btnShowSteel").PerformClick();
                foreach (var r in F<UltraGrid>("ulgridAllSteel").Rows) r.Selected = r.Cells[0].Text == "GP16MnDR" || r.Cells[0].Text == "GPAH36";
                Config.ActiveRow = Config.Rows[0];
                // The active cell decides where btnAddSteel writes. Here that is the grade row,
                // slot 2, which receives both selected grades joined by "、".
                Config.ActiveCell = Config.Rows[0].Cells[2];
                F<Button>("btnAddSteel").PerformClick();
                return Config.Rows[0].Cells[2].Text;
            }));
        }

        [Fact]
        public void QueryGivesPerRangeTheCurrentAndCumulativeWeightsWithSubtotalsAndSavesTheConfiguration()
        {
            Assert.Empty(Query(() => { }));
            Ui.Run(() =>
            {
                var g = F<UltraGrid>("ulgridShowData");
                var band = g.DisplayLayout.Bands[0];
                // Cells 1 to 6 are current and cumulative pairs. Columns 8 onward are label-only
                // group headers keyed by alias, each spanning one pair. Only the three non-empty
                // slots get one.
                Assert.Equal(new[] { "产品规格", "当前", "月累", "当前", "月累", "当前", "月累" }, band.Columns.Take(7).Select(c => c.Header.Caption));
                Assert.True(band.Columns[7].Hidden);
                Assert.Equal(new[] { "Q345B", "容器船板", "次板" }, band.Columns.Skip(8).Select(c => c.Key));
                Assert.All(band.Columns.Skip(8), c => Assert.True(c.RowLayoutColumnInfo.LabelPosition == LabelPosition.LabelOnly && c.RowLayoutColumnInfo.SpanX == 2));
                // Each range has a heading, its thickness rows, a 小计 subtotal and a blank
                // separator, and a final 合计 row follows. This puts the subtotals at indexes 3, 8
                // and 12 and the total at 14.
                Assert.Equal(new[] { "3≤厚度< 20", "10", "16", "小计", "", "20≤厚度< 50", "30", "40", "小计", "", "50≤厚度< 999", "60", "小计", "", "合计" },
                    g.Rows.Select(r => r.Cells[0].Text));
                // Reads cells 1 to 6 of a row as doubles and counts DBNull as 0, so empty alias
                // cells sum cleanly.
                Func<int, double[]> row = i => Enumerable.Range(1, 6).Select(c => g.Rows[i].Cells[c].Value is DBNull ? 0 : Convert.ToDouble(g.Rows[i].Cells[c].Value)).ToArray();
                Func<int[], double[]> sum = rs => Enumerable.Range(0, 6).Select(c => rs.Sum(r => row(r)[c])).ToArray();
                // In the first range only Q345B has weight: 9 current and 12 cumulative.
                Assert.Equal(new double[] { 9, 12, 0, 0, 0, 0 }, row(3));
                Assert.Equal(sum(new[] { 1, 2 }), row(3));
                Assert.Equal(sum(new[] { 6, 7 }), row(8));
                Assert.Equal(sum(new[] { 11 }), row(12));
                // The 合计 row holds Q345B 9/21, 容器船板 14/21 and 次板 3/3, and it equals the sum of the
                // three subtotal rows.
                Assert.Equal(new double[] { 9, 21, 14, 21, 3, 3 }, row(14));
                Assert.Equal(sum(new[] { 3, 8, 12 }), row(14));
                form.Close();
            });
            form = Ui.Open<frmTongJi_Spec_GP>("frmTongJi_Spec_GP");
            // The reopened form shows the grades and alias typed into slot 2 before the query, so
            // the query saved the configuration.
            Assert.Equal(new[] { "GP16MnDR、GPAH36", "容器船板" }, Ui.Run(() => Config.Rows.Select(r => r.Cells[2].Text).ToArray()));
        }

        [Fact]
        public void QueryNeedsTheCumulativePeriodToContainTheCurrentOne()
        {
            // The cumulative period starts on the 12th, after the current period's start on the
            // 11th, so it no longer contains it.
            Assert.Equal(new[] { "累计时间段必须要包含当前时间段，请修改要查询的时间段！" }, Query(() => Dates(11, 20, 12, 30)));
        }

        [Fact]
        public void QueryNeedsBothBoundsOfATickedRange()
        {
            // Blanks the upper bound of the second range, which is still ticked.
            Assert.Equal(new[] { "下限或上限不能为空，请检查！" }, Query(() => F<UltraGrid>("ulgridCPInfo").Rows[1].Cells[2].Value = ""));
        }

        [Fact]
        public void QueryNeedsAnAliasPerGrade()
        {
            // Slot 2 keeps its grades but loses its alias.
            Assert.Equal(new[] { "需统计的牌号对应的牌号别名不能为空！请设置好再重新查询。" }, Query(() => Config.Rows[1].Cells[2].Value = ""));
        }

        [Fact]
        public void QueryNeedsAGrade()
        {
            Assert.Equal(new[] { "您还没有添加要查询的牌号！请先添加您要查询的牌号！" }, Query(() => Config.Rows[0].Cells[1].Value = ""));
        }

        [Fact]
        public void ExportWritesTheWorkbookTitledWithTheYearAndCloseClosesTheForm()
        {
            // The export writes to a fixed name in the current directory. It is deleted first so
            // that the file read below comes from this run.
            string file = Path.Combine(Directory.GetCurrentDirectory(), "厚板改判分品种规格明细表.xls");
            File.Delete(file);
            Query(() => { });
            Ui.Run(() => Ui.Press(form, "导出到Excel(&X)"));
            using (var fs = File.OpenRead(file))
            {
                var s = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("2024年厚板改判分品种规格明细表", s.GetRow(0).GetCell(0).StringCellValue);
                // Row 1 carries the current period's start date as a date cell.
                Assert.Equal(new DateTime(2024, 6, 11), s.GetRow(1).GetCell(0).DateCellValue);
                Assert.Equal("月累", s.GetRow(3).GetCell(4).StringCellValue);
                // The grid's rows are shifted down by four sheet rows: title, date and two header
                // rows. So grid row 14, 合计, lands on sheet row 18, and its cell 2 is Q345B's
                // cumulative 21.
                Assert.Equal("合计", s.GetRow(18).GetCell(0).StringCellValue);
                Assert.Equal(21, s.GetRow(18).GetCell(2).NumericCellValue);
            }
            Assert.True(Ui.Run(() => { Ui.Press(form, "关闭(&C)"); return form.IsDisposed; }));
        }
    }
}
