/*
 * Drives the chemistry-and-mechanics query form through its own grid and editors. Each test gets a
 * freshly opened form from the field initializer, and Dispose closes it unless the test already
 * has. Query sets the two date editors and lets the caller change further filters in the same
 * Ui.Run block. It then clicks the query button and reads back the batch-id column, so row
 * assertions work on that list or on single cells fetched with Cell. Each refusal test expects an
 * empty grid together with exactly one entry in Ui.Messages.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so this form and the other forms
    /// in "services" take turns.
    /// </summary>
    [Collection("services")]
    public class frmChem_Phy_QTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every fact, so every test starts from a
        /// newly opened form.
        /// </summary>
        readonly frmChem_Phy_Q form = Ui.Open<frmChem_Phy_Q>("frmChem_Phy_Q");

        public void Dispose()
        {
            // The close test disposes the form itself, so the IsDisposed check keeps Dispose from
            // closing it a second time.
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        /// <summary>
        /// Fetches a member of the form by its exact field name, typed as T; a wrong name or type
        /// fails the test at this lookup.
        /// </summary>
        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Grid { get { return F<UltraGrid>("ultraGrid1"); } }

        // Queries 2025-01-01 to 2025-01-05 by creation time, after set.
        string[] Query(Action set = null)
        {
            Ui.Run(() =>
            {
                F<UltraDateTimeEditor>("uldtpDate1").Value = new DateTime(2025, 1, 1);
                F<UltraDateTimeEditor>("uldtpDate2").Value = new DateTime(2025, 1, 5);
                // The caller's changes run after the default dates, so a test can override either
                // date or switch the filters.
                if (set != null) set();
            });
            Ui.Click(form, "tlbtnQuery");
            // Rows are read in grid order, so each expected array also fixes the order in which
            // the form returns the batches.
            return Ui.Run(() => Grid.Rows.Select(r => r.Cells["P_MB_CB_ID"].Text).ToArray());
        }

        string Cell(int row, string key) { return Ui.Run(() => Grid.Rows[row].Cells[key].Text); }

        [Fact]
        public void LoadListsTheStatesAndTheFirstLinesGrades()
        {
            Ui.Run(() =>
            {
                Assert.Equal(new[] { "待判", "已判" }, Grid.DisplayLayout.Bands[0].Columns["DETERMINANTSTATE"].ValueList.ValueListItems.Select(i => i.DisplayText));
                Assert.Equal("ZB1", F<UltraComboEditor>("ulcmePL").Value);
                var steels = F<UltraComboEditor>("ulcmeSteelName");
                Assert.Superset(new HashSet<string> { "Q235B", "Q345B" }, new HashSet<string>(steels.Items.Select(i => i.DisplayText)));
                // The combo's value is the first item's text wrapped in single quotes, so Value
                // and display text differ here.
                Assert.Equal("'" + steels.Items[0].DisplayText + "'", steels.Value);
            });
        }

        [Fact]
        public void ChangingTheLineReloadsTheGradesAndQueriesThatLine()
        {
            // Setting the line alone must refill the grade list; no query click is involved in
            // that part.
            Ui.Run(() => F<UltraComboEditor>("ulcmePL").Value = "HB1");
            Assert.Contains("Q345R", Ui.Run(() => F<UltraComboEditor>("ulcmeSteelName").Items.Select(i => i.DisplayText).ToList()));
            // Query resets only the dates, so the line chosen above stays in force and yields a
            // single batch.
            Assert.Equal(new[] { "CH2501001" }, Query());
        }

        [Fact]
        public void QueryByTimeGivesOneRowPerBatchWithChemistryAndMechanics()
        {
            Assert.Equal(new[] { "CZ2501001", "CZ2501002" }, Query());
            Assert.Equal("已判", Cell(0, "DETERMINANTSTATE"));
            Assert.Equal("0.16", Cell(0, "C"));
            Assert.Equal("0.025", Cell(1, "NB"));
            Assert.Equal("合格", Cell(0, "P_401804"));
            Assert.Equal("120", Cell(0, "P_401807_A"));
            Assert.Equal("0.71", Cell(1, "P_401816"));
            // The impact group on row 1 uses suffixes T, 1, 2, 3 and A; its three values 80, 85
            // and 96 sum to 261, and 261 / 3 gives the 87 expected under A.
            Assert.Equal(new[] { "-20", "80", "85", "96", "87" }, new[] { "T", "1", "2", "3", "A" }.Select(k => Cell(1, "P_401806_" + k)));
            Assert.Equal("62.5", Cell(1, "P_401810_A"));
            Assert.Equal("38", Cell(1, "P_401813_A"));
            // Counts the columns of the first table in the data source; adding or dropping any
            // query column changes this number.
            Assert.Equal(86, Ui.Run(() => ((System.Data.DataSet)Grid.DataSource).Tables[0].Columns.Count));
        }

        [Fact]
        public void QueryByGrade()
        {
            Assert.Equal(new[] { "CZ2501002", "CZ2501003" }, Query(() =>
            {
                // With the time filter off, the grade alone selects rows, so a batch outside the
                // default date window also appears.
                F<UltraCheckEditor>("ulchkTime").Checked = false;
                F<UltraCheckEditor>("ulchkSteelName").Checked = true;
                F<UltraComboEditor>("ulcmeSteelName").Text = "Q345B";
            }));
        }

        [Fact]
        public void QueryByBatchRangeWithTheTimeUpperCasesIt()
        {
            Assert.Equal(new[] { "CZ2501002" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkBH").Checked = true;
                // Both ends carry spaces and lower case; because the time filter stays on, only
                // one batch of the range falls inside the window.
                F<UltraTextEditor>("ultxtBH1").Text = " cz2501002";
                F<UltraTextEditor>("ultxtBH2").Text = "cz2501003 ";
            }));
            // The form writes the trimmed, upper-cased batch number back into the end editor.
            Assert.Equal("CZ2501003", Ui.Run(() => F<UltraTextEditor>("ultxtBH2").Text));
        }

        [Fact]
        public void ReversedTimeIsRefused()
        {
            // A successful query fills the grid first, so the empty result below shows that a
            // refused query leaves no rows.
            Query();
            Assert.Empty(Query(() => F<UltraDateTimeEditor>("uldtpDate1").Value = new DateTime(2025, 1, 6)));
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
        }

        [Fact]
        public void MoreThanFiveDaysIsRefused()
        {
            // Moving the end one day later makes the span exceed five days while the start stays
            // put.
            Assert.Empty(Query(() => F<UltraDateTimeEditor>("uldtpDate2").Value = new DateTime(2025, 1, 6)));
            Assert.Equal(new[] { "查询时间的范围不可超过5天！" }, Ui.Messages);
        }

        [Fact]
        public void EmptyFirstBatchIsRefused()
        {
            // Batch filter on with only the end batch filled.
            Assert.Empty(Query(() => { F<UltraCheckEditor>("ulchkBH").Checked = true; F<UltraTextEditor>("ultxtBH2").Text = "CZ2501003"; }));
            Assert.Equal(new[] { "请输入要查询的开始轧批号！" }, Ui.Messages);
        }

        [Fact]
        public void EmptyLastBatchIsRefused()
        {
            Assert.Empty(Query(() => { F<UltraCheckEditor>("ulchkBH").Checked = true; F<UltraTextEditor>("ultxtBH1").Text = "CZ2501001"; }));
            Assert.Equal(new[] { "请输入要查询的结束轧批号！" }, Ui.Messages);
        }

        [Fact]
        public void ExportOffersTheLineNameAndWritesTheGrid()
        {
            Query();
            Ui.Click(form, "tlbtnExcel");
            // The first click only sets the name offered in saveFileDialog1: a fixed prefix plus
            // today's date as yyMMdd.
            Assert.Equal("中板厂_成分力学" + DateTime.Now.ToString("yyMMdd") + ".xls", Ui.Run(() => F<System.Windows.Forms.SaveFileDialog>("saveFileDialog1").FileName));
            string file = Path.Combine(Path.GetTempPath(), "chem_export.xls");
            File.Delete(file);
            // Ui.Export receives the target path for the second click; the sheet is a header row
            // plus two batches, so the zero-based LastRowNum is 2.
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), file);
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("轧批号", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(2, sheet.LastRowNum);
                Assert.Equal("CZ2501002", sheet.GetRow(2).GetCell(0).StringCellValue);
            }
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            Ui.Click(form, "tlbtnClose");
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
