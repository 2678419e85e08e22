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
    public class frmTongJi_GHJZTests
    {
        static Form Open() { return Ui.Open("高附加值产量统计"); }

        static void Activate(Form f, int row, int col)
        {
            var g = f.Get<UltraGrid>("ulgridSSteel");
            g.ActiveRow = g.Rows[row];
            g.ActiveCell = g.Rows[row].Cells[col];
        }

        // 显示所选产线的牌号，选中 grades 后加入第 col 栏的牌号行
        static void AddSteel(Form f, int col, params string[] grades)
        {
            f.Get<TabControl>("ultraTabControl1").SelectedIndex = 0;
            var lines = f.Get<ListView>("lvwCX");
            foreach (ListViewItem i in lines.Items) i.Checked = (string)i.Tag == "4001HB1" || (string)i.Tag == "4001ZB1";
            f.Press("btnShowSteel");
            var all = f.Get<UltraGrid>("ulgridAllSteel");
            foreach (var r in all.Rows) r.Selected = grades.Contains(r.Cells[0].Text);
            Activate(f, 0, col);
            f.Press("btnAddSteel");
        }

        static void AddSpec(Form f, int col, string lo, string op, string hi)
        {
            f.Get<TabControl>("ultraTabControl1").SelectedIndex = 1;
            var spec = f.Get<UltraGrid>("ulgridSpecInfo");
            spec.ActiveRow = spec.Rows[0];
            spec.Rows[0].Cells[0].Value = lo;
            spec.Rows[0].Cells[1].Value = op;
            spec.Rows[0].Cells[2].Value = hi;
            Activate(f, 2, col);
            f.Press("btnAddSpec");
        }

        static UltraGridRow[] Config(Form f) { return f.Get<UltraGrid>("ulgridSSteel").Rows.ToArray(); }

        // 两个统计项（牌号、别名、规格）经按钮配置好，第三栏清空；查询 2024-05-01 至 2024-05-25
        static void Configure(Form f)
        {
            AddSteel(f, 1, "GHQ345R", "GHAH36");
            AddSteel(f, 2, "GHX70");
            AddSpec(f, 1, "", "<=", "40");
            AddSpec(f, 2, "20", "~", "60");
            var rows = Config(f);
            rows[1].Cells[1].Value = "船容板";
            rows[1].Cells[2].Value = "管线钢";
            Activate(f, 0, 3);
            f.Press("btnClear");
            f.Get<UltraDateTimeEditor>("uldteBYSJ_S").Value = new DateTime(2024, 5, 1);
            f.Get<UltraDateTimeEditor>("uldteBYSJ_E").Value = new DateTime(2024, 5, 25);
        }

        [Fact]
        public void Load_lists_the_lines_and_the_configuration_rows()
        {
            var f = Open();
            var lines = f.Get<ListView>("lvwCX").Items.Cast<ListViewItem>();
            Assert.Contains(lines, i => i.Text == "厚板厂" && (string)i.Tag == "4001HB1");
            var g = f.Get<UltraGrid>("ulgridSSteel");
            Assert.Equal(3, g.Rows.Count);
            Assert.Equal("ZHBGHJZ", g.Rows[0].Cells[0].Text);
            Assert.False(g.DisplayLayout.Bands[0].ColHeadersVisible);
            Assert.True(g.DisplayLayout.Bands[0].Columns[0].Hidden);
            Assert.True(g.DisplayLayout.Bands[0].Columns["SELVALUE"].Hidden);
            Ui.Done(f);
        }

        [Fact]
        public void Show_steel_lists_the_grades_of_the_checked_lines()
        {
            var f = Open();
            foreach (ListViewItem i in f.Get<ListView>("lvwCX").Items) i.Checked = (string)i.Tag == "4001HB1";
            f.Press("btnShowSteel");
            var grades = f.Get<UltraGrid>("ulgridAllSteel").Rows.Select(r => r.Cells[0].Text).ToList();
            Assert.Contains("GHQ345R", grades);
            Assert.Contains("GHAH36", grades);
            Assert.DoesNotContain("GHX70", grades);
            Ui.Done(f);
        }

        [Fact]
        public void Add_steel_joins_the_selected_grades_into_the_first_row_only()
        {
            var f = Open();
            AddSteel(f, 1, "GHQ345R", "GHAH36");
            Assert.Equal("GHAH36、GHQ345R", Config(f)[0].Cells[1].Text);
            Activate(f, 1, 1);
            Assert.Equal(new[] { "请在第一行进行统计牌号维护，请重新点击第一行！" }, Ui.Messages(() => f.Press("btnAddSteel")));
            Ui.Done(f);
        }

        [Fact]
        public void Add_spec_writes_the_thickness_condition_and_clear_empties_the_cell()
        {
            var f = Open();
            AddSpec(f, 1, "", "<", "40");
            Assert.Equal("ply < 40 ", Config(f)[2].Cells[1].Text);
            AddSpec(f, 1, "20", "~", "60");
            Assert.Equal("(ply >=20 and ply <=60)", Config(f)[2].Cells[1].Text);
            Assert.Equal(new[] { "下限或上限不能为空，请检查！" }, Ui.Messages(() => AddSpec(f, 1, "", "~", "60")));
            Activate(f, 0, 1);
            Assert.Equal(new[] { "请在第三行进行统计规格维护，请重新点击第三行！" }, Ui.Messages(() => f.Press("btnAddSpec")));
            Activate(f, 2, 1);
            f.Press("btnClear");
            Assert.Equal("", Config(f)[2].Cells[1].Text);
            Ui.Done(f);
        }

        [Fact]
        public void Query_sums_the_output_per_alias_and_saves_the_configuration()
        {
            var f = Open();
            Configure(f);
            f.Tool("查询(&Q)");
            var r = f.Get<UltraGrid>("ulgridShowData").Rows.Single();
            Assert.Equal("高附加值", r.Cells["高附加值"].Text);
            Assert.Equal(97m, r.Cells["船容板"].Value);
            Assert.Equal(55m, r.Cells["管线钢"].Value);
            f.Tool("关闭(&C)");
            Assert.True(f.IsDisposed);
            Ui.Done(f);

            f = Open();
            var c = Config(f);
            Assert.Equal(new[] { "GHAH36、GHQ345R", "船容板", "ply <= 40 " }, c.Select(x => x.Cells[1].Text));
            Assert.Equal(new[] { "GHX70", "管线钢", "(ply >=20 and ply <=60)" }, c.Select(x => x.Cells[2].Text));
            Ui.Done(f);
        }

        [Fact]
        public void Query_needs_an_alias_and_a_spec_and_at_least_one_grade()
        {
            var f = Open();
            Configure(f);
            Config(f)[1].Cells[2].Value = "";
            Assert.Equal(new[] { "需统计的牌号对应的牌号别名和规格不能为空！请设置好再重新查询。" }, Ui.Messages(() => f.Tool("查询(&Q)")));
            Activate(f, 0, 1);
            f.Press("btnClear");
            Assert.Equal(new[] { "您还没有添加要查询的牌号！请先添加您要查询的牌号！" }, Ui.Messages(() => f.Tool("查询(&Q)")));
            Ui.Done(f);
        }

        [Fact]
        public void Export_writes_the_titled_workbook()
        {
            var f = Open();
            Configure(f);
            f.Tool("查询(&Q)");
            string file = Path.Combine(Directory.GetCurrentDirectory(), "高附加值产量统计.xls");
            File.Delete(file);
            f.Tool("导出到Excel(&X)");
            using (var fs = File.OpenRead(file))
            {
                var s = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("高 附 加 值 产 量 统 计", s.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("填报单位：", s.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("船容板", s.GetRow(2).GetCell(1).StringCellValue);
                Assert.Equal(97, s.GetRow(3).GetCell(1).NumericCellValue);
                Assert.Equal(55, s.GetRow(3).GetCell(2).NumericCellValue);
            }
            Ui.Done(f);
        }
    }
}
