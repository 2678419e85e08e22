using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("ui")]
    public class frmTongJi_Spec_GPTests
    {
        const string Query = "查询(&Q)";

        static Form Open() { return Ui.Open("改判规格统计"); }

        static UltraGrid Grid(Form f, string name) { return f.Get<UltraGrid>(name); }

        static void Dates(Form f, int dq, int dqE, int ljS, int ljE)
        {
            f.Get<UltraDateTimeEditor>("uldteDQSJ").Value = new DateTime(2024, 6, dq);
            f.Get<UltraDateTimeEditor>("uldteDQSJ_E").Value = new DateTime(2024, 6, dqE);
            f.Get<UltraDateTimeEditor>("uldteLJSJ_S").Value = new DateTime(2024, 6, ljS);
            f.Get<UltraDateTimeEditor>("uldteLJSJ_E").Value = new DateTime(2024, 6, ljE);
        }

        // 三个统计项（两组牌号和次板）及其别名，第四栏空；当前 06-11~06-20，累计 06-01~06-30
        static void Configure(Form f)
        {
            var rows = Grid(f, "ulgridSSteel").Rows;
            string[][] items = { new[] { "GPQ345B", "Q345B" }, new[] { "GP16MnDR、GPAH36", "容器船板" }, new[] { "次板", "次板" }, new[] { "", "" } };
            for (int i = 0; i < items.Length; i++)
            {
                rows[0].Cells[i + 1].Value = items[i][0];
                rows[1].Cells[i + 1].Value = items[i][1];
            }
            Dates(f, 11, 20, 1, 30);
        }

        static string[] Messages(Form f) { return Ui.Messages(() => f.Tool(Query)).ToArray(); }

        [Fact]
        public void Load_lists_the_lines_the_configuration_and_ticks_the_default_ranges()
        {
            var f = Open();
            Assert.Contains(f.Get<ListView>("lvwCX").Items.Cast<ListViewItem>(), i => i.Text == "厚板厂" && (string)i.Tag == "4001HB1");
            var g = Grid(f, "ulgridSSteel");
            Assert.Equal(2, g.Rows.Count);
            Assert.Equal("ZHBGUIGE_GP", g.Rows[0].Cells[0].Text);
            Assert.True(g.DisplayLayout.Bands[0].Columns["SELVALUE"].Hidden);
            var ranges = Grid(f, "ulgridCPInfo").Rows;
            Assert.Equal(new[] { "3~19.9", "20~49.9", "50~999" }, ranges.Select(r => r.Cells[0].Text + r.Cells[1].Text + r.Cells[2].Text));
            Assert.All(ranges, r => Assert.Equal("True", r.Cells[3].Text));
            Ui.Done(f);
        }

        [Fact]
        public void Show_steel_lists_the_line_grades_and_add_steel_writes_the_selected_ones()
        {
            var f = Open();
            foreach (ListViewItem i in f.Get<ListView>("lvwCX").Items) i.Checked = (string)i.Tag == "4001HB1";
            f.Press("btnShowSteel");
            var all = Grid(f, "ulgridAllSteel");
            foreach (var r in all.Rows) r.Selected = r.Cells[0].Text == "GP16MnDR" || r.Cells[0].Text == "GPAH36";
            var g = Grid(f, "ulgridSSteel");
            g.ActiveRow = g.Rows[0];
            g.ActiveCell = g.Rows[0].Cells[2];
            f.Press("btnAddSteel");
            Assert.Equal("GP16MnDR、GPAH36", g.Rows[0].Cells[2].Text);
            Ui.Done(f);
        }

        [Fact]
        public void Query_gives_per_range_the_current_and_cumulative_weights_with_subtotals_and_saves_the_configuration()
        {
            var f = Open();
            Configure(f);
            Assert.Empty(Messages(f));
            var g = Grid(f, "ulgridShowData");
            var band = g.DisplayLayout.Bands[0];
            Assert.Equal(new[] { "产品规格", "当前", "月累", "当前", "月累", "当前", "月累" }, band.Columns.Take(7).Select(c => c.Header.Caption));
            Assert.True(band.Columns[7].Hidden);
            Assert.Equal(new[] { "Q345B", "容器船板", "次板" }, band.Columns.Skip(8).Select(c => c.Key));
            Assert.All(band.Columns.Skip(8), c => Assert.Equal(LabelPosition.LabelOnly, c.RowLayoutColumnInfo.LabelPosition));
            Assert.Equal(new[] { "3≤厚度< 20", "10", "16", "小计", "", "20≤厚度< 50", "30", "40", "小计", "", "50≤厚度< 999", "60", "小计", "", "合计" },
                g.Rows.Select(r => r.Cells[0].Text));
            Func<int, double[]> values = i => Enumerable.Range(1, 6).Select(c => g.Rows[i].Cells[c].Value is DBNull ? 0 : Convert.ToDouble(g.Rows[i].Cells[c].Value)).ToArray();
            Func<int[], double[]> sum = rs => Enumerable.Range(0, 6).Select(c => rs.Sum(r => values(r)[c])).ToArray();
            Assert.Equal(new double[] { 9, 12, 0, 0, 0, 0 }, values(3));
            Assert.Equal(sum(new[] { 6, 7 }), values(8));
            Assert.Equal(sum(new[] { 11 }), values(12));
            Assert.Equal(new double[] { 9, 21, 14, 21, 3, 3 }, values(14));
            Assert.Equal(sum(new[] { 3, 8, 12 }), values(14));
            Ui.Done(f);

            f = Open();
            var rows = Grid(f, "ulgridSSteel").Rows;
            Assert.Equal(new[] { "GP16MnDR、GPAH36", "容器船板" }, rows.Select(r => r.Cells[2].Text));
            Ui.Done(f);
        }

        [Fact]
        public void Query_needs_the_cumulative_period_to_contain_the_current_one()
        {
            var f = Open();
            Configure(f);
            Dates(f, 11, 20, 12, 30);
            Assert.Equal(new[] { "累计时间段必须要包含当前时间段，请修改要查询的时间段！" }, Messages(f));
            Ui.Done(f);
        }

        [Fact]
        public void Query_needs_both_bounds_of_a_ticked_range()
        {
            var f = Open();
            Configure(f);
            Grid(f, "ulgridCPInfo").Rows[1].Cells[2].Value = "";
            Assert.Equal(new[] { "下限或上限不能为空，请检查！" }, Messages(f));
            Ui.Done(f);
        }

        [Fact]
        public void Query_needs_an_alias_per_grade_and_at_least_one_grade()
        {
            var f = Open();
            Configure(f);
            var rows = Grid(f, "ulgridSSteel").Rows;
            rows[1].Cells[2].Value = "";
            Assert.Equal(new[] { "需统计的牌号对应的牌号别名不能为空！请设置好再重新查询。" }, Messages(f));
            rows[0].Cells[1].Value = "";
            Assert.Equal(new[] { "您还没有添加要查询的牌号！请先添加您要查询的牌号！" }, Messages(f));
            Ui.Done(f);
        }

        [Fact]
        public void Export_writes_the_workbook_titled_with_the_year_and_close_closes()
        {
            var f = Open();
            Configure(f);
            f.Tool(Query);
            string file = Path.Combine(Directory.GetCurrentDirectory(), "厚板改判分品种规格明细表.xls");
            File.Delete(file);
            f.Tool("导出到Excel(&X)");
            using (var fs = File.OpenRead(file))
            {
                var s = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("2024年厚板改判分品种规格明细表", s.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal(new DateTime(2024, 6, 11), s.GetRow(1).GetCell(0).DateCellValue);
                Assert.Equal("当前", s.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal("合计", s.GetRow(17).GetCell(0).StringCellValue);
                Assert.Equal(21, s.GetRow(17).GetCell(2).NumericCellValue);
            }
            f.Tool("关闭(&C)");
            Assert.True(f.IsDisposed);
            Ui.Done(f);
        }
    }
}
