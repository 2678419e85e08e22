using System.Collections.Generic;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Main;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel with one another.
    /// </summary>
    [Collection("services")]
    public class BilletJudgeReportTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets its own frmMain, which
        /// Dispose closes.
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

        void Open(string line)
        {
            // Cleared before each opening so that assertions on Ui.Messages see only what this
            // test's form reported.
            Ui.Messages.Clear();
            form = Ui.Run(() =>
            {
                // The menu text carries the line in parentheses; First throws if no such item
                // exists.
                main.ReportMenu.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == "性能改判判次统计(" + line + ")").PerformClick();
                // The form the menu item just opened is taken to be the last MDI child.
                return main.MdiChildren.Last();
            });
        }

        string[] Query(string line, string radio, Action set)
        {
            Open(line);
            Ui.Run(() => { F<RadioButton>(radio).Checked = true; set(); });
            Ui.Click(form, "tlbtnQuery");
            return Ui.Run(() => Grid.Rows.Select(r => r.Cells["BILLETID"].Value.ToString()).ToArray());
        }

        void Dates(string a, string b, DateTime from, DateTime to)
        {
            F<UltraDateTimeEditor>(a).Value = from;
            F<UltraDateTimeEditor>(b).Value = to;
        }

        string[] ByInDate(DateTime from, DateTime to)
        {
            return Query("厚板", "rdbtnInTime", () => Dates("uldtpDate1", "uldtpDate2", from, to));
        }

        [Fact]
        public void HeavyPlateLoadHidesJudgeTimeAndFillsTheLinesGrades()
        {
            Open("厚板");
            Ui.Run(() =>
            {
                Assert.Equal("性能改判判次统计", form.Text);
                Assert.False(F<RadioButton>("rdbtnJudeTime").Visible);
                Assert.False(F<UltraDateTimeEditor>("uldtpDate3").Visible);
                // On the 厚板 line these three columns start hidden.
                Assert.All(new[] { "SYSTIME", "ROLLNUMBER", "RECORDTIME" }, k => Assert.True(Grid.DisplayLayout.Bands[0].Columns[k].Hidden));
                UltraComboEditor steel = F<UltraComboEditor>("ulcmeSteelName");
                Assert.Superset(new HashSet<string> { "16MnDR", "AH36", "Q345B", "Q345R", "X70" }, new HashSet<string>(steel.Items.Select(i => i.DisplayText)));
                Assert.Equal("16MnDR", steel.Text);
            });
        }

        [Fact]
        public void QueryByStockInDateShowsJudgementNamesAndCountsThem()
        {
            Assert.Equal(new[] { "BJH001", "BJH002", "BJH003", "BJH004", "BJH005" }, ByInDate(new DateTime(2024, 11, 1), new DateTime(2024, 11, 10)));
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "改判", "改判", "改判", "判次", "判次" }, Grid.Rows.Select(r => r.Cells["DETERMINANTRESULT"].Text));
                Assert.Equal("40140201", Grid.Rows[0].Cells["DETERMINANTRESULT"].Value);
                Assert.Equal(5, Grid.Rows.SummaryValues[""].Value);
                Assert.Equal("合计:{0}", Grid.Rows.SummaryValues[""].SummarySettings.DisplayFormat);
            });
        }

        [Fact]
        public void ResultsAreMarkedUnderTheirReason()
        {
            ByInDate(new DateTime(2024, 11, 1), new DateTime(2024, 11, 30));
            string[] marks = Ui.Run(() => Grid.Rows.Select(r => string.Join(",", Grid.DisplayLayout.Bands[0].Columns
                .Where(c => (r.Cells[c.Key].Value as string) == "√").Select(c => c.Key))).ToArray());
            // Each row gives the keys of its columns holding "√". The 1–30 November range yields
            // six rows, one more than the 1–10 range.
            Assert.Equal(new[] { "G_QF", "G_KL", "G_YS", "C_CJ", "C_ZX", "C_QF" }, marks);
        }

        [Fact]
        public void QueryByJudgeTimeOnTheMediumPlateLine()
        {
            string[] rows = Query("中板", "rdbtnJudeTime", () => Dates("uldtpDate3", "uldtpDate4", new DateTime(2024, 11, 15), new DateTime(2024, 11, 15)));
            Assert.Equal(new[] { "BJZ001", "BJZ002" }, rows);
            // Unlike on the 厚板 line, RECORDTIME stays visible here.
            Assert.False(Ui.Run(() => Grid.DisplayLayout.Bands[0].Columns["RECORDTIME"].Hidden));
        }

        [Fact]
        public void QueryByPlannedGrade()
        {
            Assert.Equal(new[] { "BJH004", "BJH005" }, Query("厚板", "rdbtnSteel", () => F<UltraComboEditor>("ulcmeSteelName").Text = "Q345R"));
        }

        [Fact]
        public void QueryByBatchNumber()
        {
            // The spaces around the batch number must not stop the match.
            Assert.Equal(new[] { "BJZ003", "BJZ004" }, Query("中板", "rdbtnPMCID", () => F<UltraTextEditor>("ultxtBH").Text = " BJR12002 "));
        }

        [Fact]
        public void RowNotYetJudgedIsShownUnmarked()
        {
            Assert.Equal(new[] { "BJZ005" }, Query("中板", "rdbtnPMCID", () => F<UltraTextEditor>("ultxtBH").Text = "BJR10001"));
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void RangeTheWrongWayRoundIsRefused()
        {
            // A start date after the end date gives no rows and exactly one message.
            Assert.Empty(ByInDate(new DateTime(2024, 11, 10), new DateTime(2024, 11, 1)));
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
        }

        [Fact]
        public void EmptyBatchNumberAsksForOne()
        {
            Assert.Empty(Query("中板", "rdbtnPMCID", () => F<UltraTextEditor>("ultxtBH").Text = " "));
            Assert.Equal(new[] { "请输入要查询的轧批号！" }, Ui.Messages);
        }

        [Fact]
        public void ExportWritesTheShownGrid()
        {
            ByInDate(new DateTime(2024, 11, 1), new DateTime(2024, 11, 10));
            // A fresh Guid keeps files from different runs apart.
            string file = Path.Combine(Path.GetTempPath(), "bj-" + Guid.NewGuid() + ".xls");
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), file);
            using (FileStream fs = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("轧制编号", sheet.GetRow(1).GetCell(0).StringCellValue);
                // LastRowNum is zero-based. The header is row 1 and the five billets are rows 2–6,
                // so 6 is expected.
                Assert.Equal(6, sheet.LastRowNum);
                Assert.Equal("BJH005", sheet.GetRow(6).GetCell(0).StringCellValue);
                // Row 2 holds BJH001, which is 改判 with a single mark.
                Assert.Equal(new[] { "改判", "√" }, sheet.GetRow(2).Cells.Select(c => c.ToString()).Where(t => t == "改判" || t == "√"));
            }
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            Open("厚板");
            Ui.Click(form, "tlbtnClose");
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
