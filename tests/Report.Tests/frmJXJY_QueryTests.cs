/*
 * Tests the physical-test record query form. Its Query helper sets a report-date window, applies
 * optional filters, clicks query and returns the batch-id column. It returns one entry per grid
 * line, so the same batch can appear more than once. Most filters pair a check box with an editor:
 * checking enables the combo, and a checked filter with no value stops the query with a single
 * message. Texts reads any column as the grid shows it, which is how code columns are checked as
 * names. The export test points the process's working directory at a temp folder and restores it
 * afterwards.
 */
using System;
using System.ComponentModel;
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
    public class frmJXJY_QueryTests : IDisposable
    {
        readonly frmJXJY_Query form = Ui.Open<frmJXJY_Query>("frmJXJY_Query");

        public void Dispose()
        {
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Grid { get { return F<UltraGrid>("ulgridQuery"); } }

        // Queries February 2025 by report date, after set.
        string[] Query(Action set = null)
        {
            Ui.Run(() =>
            {
                F<UltraDateTimeEditor>("uldteBGRQ_S").Value = new DateTime(2025, 2, 1);
                F<UltraDateTimeEditor>("uldteBGRQ_E").Value = new DateTime(2025, 2, 20);
                if (set != null) set();
            });
            Ui.Click(form, "tlbtnQuery");
            return Ui.Run(() => Grid.Rows.Select(r => r.Cells["P_MB_CB_ID"].Text).ToArray());
        }

        /// <summary>
        /// Reads the displayed text of one column for every row, so value-list columns come back as
        /// names rather than codes.
        /// </summary>
        string[] Texts(string key) { return Ui.Run(() => Grid.Rows.Select(r => r.Cells[key].Text).ToArray()); }

        [Fact]
        public void LoadFillsTheFourCombos()
        {
            Ui.Run(() =>
            {
                // The first combo must hold exactly eleven items; the count changes with the
                // lookup data.
                Assert.Equal(11, F<UltraComboEditor>("ulcmeQYFL").Items.Count);
                // Line items keep a prefixed code as DataValue, the same form that QueryByLine
                // later assigns.
                Assert.Equal("4001BC1", F<UltraComboEditor>("ulcmePLID").Items[0].DataValue);
                Assert.Equal(new[] { "冷弯", "拉伸(矩)", "拉伸(圆)", "Z向", "冲击", "化学成分", "落锤" }, F<UltraComboEditor>("ulcmeJYXM").Items.Select(i => i.DisplayText));
                // Grade items use the same string for value and display text.
                Assert.Contains(F<UltraComboEditor>("ulcmeSteel_Q").Items, i => (string)i.DataValue == "Q345R" && i.DisplayText == "Q345R");
            });
            // Loading must record no message at all.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void QueryByReportDateShowsNamesForCodes()
        {
            // Four lines from three batches: the first batch contributes two test lines.
            Assert.Equal(new[] { "JX2502001", "JX2502001", "JX2502002", "JX2502101" }, Query());
            Assert.Equal(new[] { "Z向", "冲击", "落锤", "冲击" }, Texts("PHYNAME"));
            // The third line is a retest sample; SAMPLINGTYPE and S_TYPE both show that as a name.
            Assert.Equal(new[] { "正常样", "正常样", "复验样", "正常样" }, Texts("SAMPLINGTYPE"));
            Assert.Equal("复验样", Texts("S_TYPE")[2]);
            Assert.Equal("128", Texts("VAL3")[1]);
        }

        [Fact]
        public void QueryByOneBatch()
        {
            Assert.Equal(new[] { "JX2502002" }, Query(() =>
            {
                // With the report-date filter off, only the batch number, after trimming its
                // spaces, selects rows.
                F<UltraCheckEditor>("ulchkBGRQ_S").Checked = false;
                F<UltraCheckEditor>("ulchkZPH").Checked = true;
                F<UltraTextEditor>("ultxtZPH").Text = " JX2502002 ";
            }));
        }

        [Fact]
        public void QueryByBatchRangeAndGrade()
        {
            // The range spans two batches, but the grade filter keeps only the two lines of the
            // first one.
            Assert.Equal(new[] { "JX2502001", "JX2502001" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkZPH").Checked = true;
                F<UltraTextEditor>("ultxtZPH").Text = "JX2502001";
                F<UltraTextEditor>("ultxtZPH1").Text = "JX2502101";
                // The grade and line filters use plain WinForms CheckBoxes, not UltraCheckEditors.
                F<CheckBox>("chbxSteel").Checked = true;
                F<UltraComboEditor>("ulcmeSteel_Q").Value = "Q345B";
            }));
        }

        [Fact]
        public void QueryByLine()
        {
            Assert.Equal(new[] { "JX2502101" }, Query(() =>
            {
                F<CheckBox>("chbxPLID").Checked = true;
                F<UltraComboEditor>("ulcmePLID").Value = "4001HB1";
                // The line filter, together with a later end date, still yields that line's single
                // record.
                F<UltraDateTimeEditor>("uldteBGRQ_E").Value = new DateTime(2025, 2, 28);
            }));
        }

        [Fact]
        public void ReversedDatesAreRefused()
        {
            // The start lies after the end; only the single message is checked, not the rows.
            Query(() => F<UltraDateTimeEditor>("uldteBGRQ_S").Value = new DateTime(2025, 2, 21));
            Assert.Equal(new[] { "请选择正确的时间范围！" }, Ui.Messages);
        }

        [Fact]
        public void EmptyBatchIsRefused()
        {
            // Checking the batch filter while its text is empty refuses the query.
            Query(() => F<UltraCheckEditor>("ulchkZPH").Checked = true);
            Assert.Equal(new[] { "请输入轧批号" }, Ui.Messages);
        }

        [Fact]
        public void CheckedGradeWithoutOneIsRefused()
        {
            Query(() => F<CheckBox>("chbxSteel").Checked = true);
            Assert.Equal(new[] { "请输入牌号" }, Ui.Messages);
        }

        [Fact]
        public void CheckedLineWithoutOneIsRefused()
        {
            Query(() => F<CheckBox>("chbxPLID").Checked = true);
            Assert.Equal(new[] { "请输入产线" }, Ui.Messages);
        }

        [Fact]
        public void CheckBoxesEnableTheirCombos()
        {
            Ui.Run(() =>
            {
                // The grade combo is disabled on load, before its check box is checked.
                Assert.False(F<UltraComboEditor>("ulcmeSteel_Q").Enabled);
                F<CheckBox>("chbxSteel").Checked = true;
                Assert.True(F<UltraComboEditor>("ulcmeSteel_Q").Enabled);
                F<CheckBox>("chbxPLID").Checked = true;
                // Unchecking turns the combo off again, so enabling follows the check box both
                // ways.
                F<CheckBox>("chbxPLID").Checked = false;
                Assert.False(F<UltraComboEditor>("ulcmePLID").Enabled);
            });
        }

        [Fact]
        public void ExportWithoutRowsSaysSo()
        {
            // No query has run, so the grid is empty and export only reports that.
            Ui.Click(form, "tlbtnExport");
            Assert.Equal(new[] { "没有要导出的数据。" }, Ui.Messages);
        }

        [Fact]
        public void ExportWritesTheGridToTheCurrentFolderAndTellsThePath()
        {
            // The working directory is saved so the finally block can restore it, because the form
            // writes its export into that directory.
            string dir = Path.Combine(Path.GetTempPath(), "jxjy_export"), cwd = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(dir);
            Query();
            // The expected name is a fixed prefix followed by today's date as yyMMdd.
            string name = "物理性能原始记录" + DateTime.Today.ToString("yyMMdd") + ".xls", file = Path.Combine(dir, name);
            try
            {
                Directory.SetCurrentDirectory(dir);
                File.Delete(file);
                // The click runs while the working directory points at the temp folder, and the
                // old file is removed first, so the file read below must come from this export.
                Ui.Click(form, "tlbtnExport");
            }
            finally { Directory.SetCurrentDirectory(cwd); }
            // MONO_IOMAP=all (as run.sh and .ci/run set it) maps the form's '\\' to '/'.
            Assert.Equal(dir + "\\" + name, Ui.Messages[0]);
            // Mono 6.8 here never runs xdg-open: opening the file ends in "Access denied", which the form shows.
            Assert.All(Ui.Messages.Skip(1), m => Assert.Equal(new Win32Exception(5).Message, m));
            // A header row plus four lines gives a zero-based LastRowNum of 4; the second column
            // holds sampling types as names, with the retest on the third data row.
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                Assert.Equal("取样分类", sheet.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal(4, sheet.LastRowNum);
                Assert.Equal("复验样", sheet.GetRow(3).GetCell(1).StringCellValue);
            }
            // The file lies outside the try block's cleanup, so it is deleted here, once the
            // workbook has been read.
            File.Delete(file);
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            Ui.Click(form, "tlbtnClose");
            Assert.True(Ui.Run(() => form.IsDisposed));
        }
    }
}
