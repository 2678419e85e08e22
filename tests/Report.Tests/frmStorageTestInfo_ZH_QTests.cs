/*
 * Covers the storage test-info query form: the query modes, the validation messages, row
 * colouring, the state filter, drag-to-group and Excel export. Plates reads the grid's non-public
 * ShownRows through reflection, so its results reflect the filter and grouping in a way Rows does
 * not. Query sets inputs, clicks the query tool and returns those plates. Check and Range write to
 * controls directly and run inside Query's action. The form field is not readonly because one test
 * closes it and opens the form again for another line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmStorageTestInfo_ZH_QTests : IDisposable
    {
        frmStorageTestInfo_ZH_Q form = Ui.Open<frmStorageTestInfo_ZH_Q>("frmStorageTestInfo_ZH_Q@HB1");

        public void Dispose()
        {
            Ui.Run(form.Close);
        }

        T F<T>(string name)
        {
            return Ui.Field<T>(form, name);
        }

        // The shown (filtered) rows' plate numbers.
        string[] Plates()
        {
            UltraGrid g = F<UltraGrid>("ultraGrid1");
            // The property lookup and cast run outside Ui.Run. Only the cell reads below go
            // through it. The cast assumes ShownRows is a List<UltraGridRow>.
            var rows = (List<UltraGridRow>)typeof(UltraGrid).GetProperty("ShownRows", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(g);
            return Ui.Run(() => rows.Select(r => r.Cells["BILLETID"].Text).ToArray());
        }

        string[] Query(Action set)
        {
            Ui.Run(set);
            Ui.Click(form, "tlbtnQuery");
            return Plates();
        }

        /// <summary>
        /// The mode controls here are UltraCheckEditors despite their rdbtn names. The text is
        /// written only when an editor name is given, so Check(box) alone just ticks the box.
        /// </summary>
        void Check(string box, string text = null, string editor = null)
        {
            F<UltraCheckEditor>(box).Checked = true;
            if (editor != null) F<UltraTextEditor>(editor).Text = text;
        }

        /// <summary>
        /// Range ticks the mode box and sets the DateTime property of the two named editors to days
        /// of the same month.
        /// </summary>
        void Range(string box, string from, string to, int day1, int day2)
        {
            Check(box);
            F<UltraDateTimeEditor>(from).DateTime = new DateTime(2025, 6, day1);
            F<UltraDateTimeEditor>(to).DateTime = new DateTime(2025, 6, day2);
        }

        [Fact]
        public void LoadListsTheLinesGradesAndFilterStates()
        {
            Ui.Run(() =>
            {
                // Superset lets the loaded grade list hold more grades than these, as long as each
                // listed one is present.
                Assert.Superset(new HashSet<string> { "16MnDR", "AH36", "Q345B", "Q345R", "X70" }, new HashSet<string>(F<UltraComboEditor>("ulcmeSteelName").Items.Select(i => i.DisplayText)));
                Assert.Equal("16MnDR", F<UltraComboEditor>("ulcmeSteelName").Text);
                Assert.Equal("4001HB1", F<ComboBox>("comboBox1").SelectedValue);
                Assert.Equal("未取样", F<UltraComboEditor>("ulcmFilter").Text);
                // The defect list must hold exactly these four items, in this order.
                Assert.Equal(new[] { "麻点", "轧废", "夹杂", "裂纹" }, F<UltraComboEditor>("ulcme4124").Items.Select(i => i.DisplayText));
            });
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void QueryByStockInDateShowsTheLinesPlatesWithLists()
        {
            Assert.Equal(new[] { "T250600101", "T250600102", "T250600201", "T250600202" }, Query(() => Range("rdbtnInTime", "uldtpDate1", "uldtpDate2", 1, 10)));
            // The first row's code columns must show display text, not stored codes.
            Assert.Equal(new[] { "切边", "待判", "否", "TP2506001" }, Ui.Run(() =>
                new[] { "CUTSIDESTATE", "DETERMINANTSTATE", "DETECTMARNEED", "PLANNUMBER" }.Select(k => F<UltraGrid>("ultraGrid1").Rows[0].Cells[k].Text)));
        }

        [Fact]
        public void QueryByReceiveDateShowsThePlatesReceivedThen()
        {
            Assert.Equal(new[] { "T250600202", "T250600301", "T250600302", "T250600303" }, Query(() => Range("rdbtnRecviceTime", "uldtpDate3", "uldtpDate4", 6, 12)));
        }

        [Fact]
        public void MediumPlateQueryUsesItsInTimeAndPlanNumber()
        {
            // The original form is closed before the field is replaced, and Dispose then closes
            // the reopened one.
            Ui.Run(form.Close);
            form = Ui.Open<frmStorageTestInfo_ZH_Q>("frmStorageTestInfo_ZH_Q@ZB1");
            Assert.Equal(new[] { "TZ250600101" }, Query(() => Range("rdbtnInTime", "uldtpDate1", "uldtpDate2", 1, 10)));
            Assert.Equal(new[] { "TZ250600201" }, Query(() =>
            {
                // In-time is unticked so that only the plan number limits the second query.
                F<UltraCheckEditor>("rdbtnInTime").Checked = false;
                Check("rdbtnPlanNo", "ZP2506002", "ultxtPlanNo");
            }));
        }

        [Fact]
        public void QueryByGradeShowsTheGradesPlatesOfTheLine()
        {
            Assert.Equal(new[] { "T250600201", "T250600202", "T250600401" }, Query(() =>
            {
                Check("rdbtnSteel");
                F<UltraComboEditor>("ulcmeSteelName").Text = "Q345B";
            }));
        }

        [Theory]
        [InlineData("rdbtnPMCID", "ultxtBH", "T2506003", "T250600301,T250600302,T250600303")]
        [InlineData("rdbtnPlanNo", "ultxtPlanNo", "TP2506002", "T250600201,T250600202")]
        [InlineData("rdbtnPactNo", "ultxtPactNo", "TC2506A", "T250600101,T250600102,T250600201,T250600202")]
        public void QueryByTextFindsByStart(string box, string editor, string text, string plates)
        {
            // The text is a prefix. For example, T2506003 matches the three plates T250600301 to
            // T250600303. Split builds the ordered array that is compared.
            Assert.Equal(plates.Split(','), Query(() => Check(box, text, editor)));
        }

        [Theory]
        [InlineData("rdbtnPMCID", "ultxtBH", "请输入要查询的轧批号！")]
        [InlineData("rdbtnPlanNo", "ultxtPlanNo", "请输入要查询的计划号！")]
        [InlineData("rdbtnPactNo", "ultxtPactNo", "请输入要查询的合同号！")]
        public void EmptyTextAsksForIt(string box, string editor, string message)
        {
            // A single space counts as empty input, so no query runs and the one message appears.
            Assert.Empty(Query(() => Check(box, " ", editor)));
            Assert.Equal(new[] { message }, Ui.Messages);
        }

        [Theory]
        [InlineData("rdbtnInTime", "uldtpDate1", "uldtpDate2", 10, 1, "请选择正确的时间范围！")]
        [InlineData("rdbtnInTime", "uldtpDate1", "uldtpDate2", 1, 11, "查询时间的范围不可超过10天！")]
        [InlineData("rdbtnRecviceTime", "uldtpDate3", "uldtpDate4", 10, 1, "请选择正确的时间范围！")]
        [InlineData("rdbtnRecviceTime", "uldtpDate3", "uldtpDate4", 1, 11, "查询时间的范围不可超过10天！")]
        public void BadDateRangeIsRefused(string box, string from, string to, int day1, int day2, string message)
        {
            // Each mode is refused both for a reversed range (10 to 1) and for a span of 1 to 11.
            Assert.Empty(Query(() => Range(box, from, to, day1, day2)));
            Assert.Equal(new[] { message }, Ui.Messages);
        }

        [Fact]
        public void RowsAreColouredByCycleStateRetestAndUnjudged()
        {
            // An empty action queries with the inputs the form loads with, which yields eight rows
            // here.
            Query(() => { });
            // Rows are keyed by plate number, so a repeated plate would make ToDictionary throw.
            var rows = Ui.Run(() => F<UltraGrid>("ultraGrid1").Rows.ToDictionary(r => r.Cells["BILLETID"].Text,
                r => new[] { r.Appearance.BackColor, r.Appearance.ForeColor, r.Cells["DETERMINANTSTATE"].Appearance.ForeColor }));
            // Color.Empty means that appearance was never given a colour. A row can carry a back
            // colour, a fore colour and a separately coloured DETERMINANTSTATE cell.
            Assert.Equal(new[] { Color.Red, Color.DodgerBlue, Color.Red }, rows["T250600101"]);
            Assert.Equal(new[] { Color.Yellow, Color.Empty, Color.Empty }, rows["T250600301"]);
            Assert.Equal(new[] { Color.Green, Color.Empty, Color.Empty }, rows["T250600302"]);
            Assert.Equal(new[] { Color.White, Color.Empty, Color.Empty }, rows["T250600303"]);
            Assert.Equal(new[] { Color.Red, Color.Empty, Color.Red }, rows["T250600201"]);
        }

        [Theory]
        [InlineData(0, "T250600101,T250600401")]
        [InlineData(1, "T250600102")]
        [InlineData(2, "T250600201")]
        [InlineData(3, "T250600202")]
        [InlineData(4, "T250600201")]
        public void FilterShowsThePlatesInThatState(int state, string plates)
        {
            Query(() => { });
            Ui.Run(() =>
            {
                // The filter index picks a state, and ticking ulchkFilter applies it to the rows
                // already queried.
                F<UltraComboEditor>("ulcmFilter").SelectedIndex = state;
                F<UltraCheckEditor>("ulchkFilter").Checked = true;
            });
            Assert.Equal(plates.Split(','), Plates());
            Ui.Run(() => F<UltraCheckEditor>("ulchkFilter").Checked = false);
            // Unticking the filter brings back all eight rows of the unfiltered query.
            Assert.Equal(8, Plates().Length);
        }

        [Fact]
        public void GroupingGroupsTheRowsByAHeaderDraggedOntoTheBox()
        {
            // Grouping is switched on before the query runs.
            Query(() => F<UltraCheckEditor>("ulchkGroup").Checked = true);
            UltraGrid g = F<UltraGrid>("ultraGrid1");
            // The grid's private view field is reached, because the drag is simulated on that
            // DataGridView.
            DataGridView view = Ui.Field<DataGridView>(g, "view");
            // The protected OnMouseDown and OnMouseUp handlers are invoked by reflection with a
            // left button, standing in for real mouse input.
            void Mouse(string on, int x, int y) =>
                typeof(DataGridView).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
            // the 轧批号 header dragged up onto the group-by box
            Ui.Run(() =>
            {
                // Raising Idle lets handlers that wait for idle time finish before the header is
                // measured, and again after the drop.
                Application.RaiseIdle(EventArgs.Empty);
                // Row index -1 gives the PID column header cell. The press lands 5 pixels inside
                // it and the release at y = -10, above the grid.
                Rectangle r = view.GetCellDisplayRectangle(view.Columns["PID"].Index, -1, true);
                Mouse("OnMouseDown", r.X + 5, r.Y + 5);
                Mouse("OnMouseUp", r.X + 5, -10);
                Application.RaiseIdle(EventArgs.Empty);
            });
            // The lines list mixes group header strings with rows. The bracketed counts 2+2+3+1
            // add up to the eight queried rows.
            Assert.Equal(new[] { "轧批号 : T2506001 (2)", "轧批号 : T2506002 (2)", "轧批号 : T2506003 (3)", "轧批号 : T2506004 (1)" }, Ui.Field<List<object>>(g, "lines").OfType<string>());
            Ui.Run(() => { F<UltraCheckEditor>("ulchkGroup").Checked = false; Application.RaiseIdle(EventArgs.Empty); });
            // After ungrouping, all eight entries are rows again and no header strings remain.
            Assert.Equal(8, Ui.Field<List<object>>(g, "lines").OfType<UltraGridRow>().Count());
            Assert.Empty(Ui.Field<List<object>>(g, "lines").OfType<string>());
        }

        [Fact]
        public void ExportWritesTheShownRows()
        {
            Query(() => Check("rdbtnPMCID", "T2506003", "ultxtBH"));
            string path = Path.Combine(Path.GetTempPath(), "storagetestinfo-export.xls");
            // Deleting the fixed file first keeps an earlier run's export from passing this test.
            File.Delete(path);
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), path);
            using (FileStream fs = File.OpenRead(path))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The 块号 column is found by its header in row 0. Data starts at row 1, and
                // LastRowNum of 3 (zero-based) means exactly three rows under the header.
                int col = sheet.GetRow(0).Cells.FindIndex(c => c.StringCellValue == "块号");
                Assert.Equal(new[] { "T250600301", "T250600302", "T250600303" }, new[] { 1, 2, 3 }.Select(r => sheet.GetRow(r).GetCell(col).StringCellValue));
                Assert.Equal(3, sheet.LastRowNum);
            }
        }

        [Fact]
        public void CloseClosesTheForm()
        {
            // The close tool must dispose the form, not merely hide it.
            Ui.Click(form, "tlbtnClose");
            Assert.True(form.IsDisposed);
        }
    }
}
