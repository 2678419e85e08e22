/*
 * Tests the mechanical-test query form. Query sets a sampling-time window, applies optional
 * filters, clicks query and returns the PID column in grid order. Beyond filtering, the tests
 * check how the query lays out its test columns. Each checked group has a hidden head column keyed
 * C_ plus a code, followed by suffixed value columns and hidden _E columns. Fore reads a cell's
 * fore colour, which shows that a failed value reddens its group and that rows are coloured by
 * ISZQ. In the refusal test, messages from several queries pile up in Ui.Messages in call order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using Core.TelreNex.Client.ZLGL.Report;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Report.Tests
{
    [Collection("services")]
    public class frmLXJY_QueryTests : IDisposable
    {
        readonly frmLXJY_Query form = Ui.Open<frmLXJY_Query>("frmLXJY_Query");

        public void Dispose()
        {
            Ui.Run(() => { if (!form.IsDisposed) form.Close(); });
        }

        T F<T>(string name) { return Ui.Field<T>(form, name); }
        UltraGrid Grid { get { return F<UltraGrid>("ultraGrid1"); } }

        // Queries September 2024 by sampling time, after set.
        string[] Query(Action set = null)
        {
            Ui.Run(() =>
            {
                F<UltraDateTimeEditor>("uldtpDate1").Value = new DateTime(2024, 9, 1);
                F<UltraDateTimeEditor>("uldtpDate2").Value = new DateTime(2024, 9, 30);
                if (set != null) set();
            });
            Ui.Click(form, "tlbtnQuery");
            // Rows are identified here by PID rather than by the batch-id column.
            return Ui.Run(() => Grid.Rows.Select(r => r.Cells["PID"].Text).ToArray());
        }

        /// <summary>
        /// An empty Color means no fore colour was set on that cell.
        /// </summary>
        Color Fore(int row, string key) { return Ui.Run(() => Grid.Rows[row].Cells[key].Appearance.ForeColor); }

        [Fact]
        public void LoadFillsTheListsSelectsTheFirstLineAndSetsTheTimesToNow()
        {
            Ui.Run(() =>
            {
                var cols = Grid.DisplayLayout.Bands[0].Columns;
                Assert.Equal(8, cols["SAMPLINGTYPE"].ValueList.ValueListItems.Count);
                // The S_TYPE value list maps the code 402203 to the display text compared here.
                Assert.Equal("追加样", cols["S_TYPE"].ValueList.ValueListItems.Single(i => (string)i.DataValue == "402203").DisplayText);
                Assert.Equal("ZB1", F<UltraComboEditor>("ulcmeSendUnit").Value);
                var steels = F<UltraComboEditor>("ulcmeSteelName");
                // Grade items carry the grade in single quotes as DataValue and the bare grade as
                // display text.
                Assert.Contains(steels.Items, i => (string)i.DataValue == "'Q235B'" && i.DisplayText == "Q235B");
                Assert.Equal(0, steels.SelectedIndex);
                foreach (string d in new[] { "uldtpDate1", "uldtpDate2", "uldtpSendTime1", "uldtpSendTime2" })
                    Assert.InRange((DateTime.Now - F<UltraDateTimeEditor>(d).DateTime).TotalSeconds, 0, 60);
            });
        }

        [Fact]
        public void ChangingTheLineReloadsTheGrades()
        {
            var items = Ui.Run(() =>
            {
                // The grade list is read inside the same Ui.Run block, so the refill has already
                // happened by the time the value is set.
                F<UltraComboEditor>("ulcmeSendUnit").Value = "HB1";
                return F<UltraComboEditor>("ulcmeSteelName").Items.Select(i => i.DisplayText).ToList();
            });
            Assert.Contains("Q345R", items);
            // The previous line's grades are gone, not just joined by new ones.
            Assert.DoesNotContain("Q235B", items);
        }

        [Fact]
        public void QueryShowsTheLinesSamplesWithTheirTestColumnsLaidOut()
        {
            Assert.Equal(new[] { "LX2409001", "LX2409002", "LX2409003", "LX2409004" }, Query());
            Ui.Run(() =>
            {
                var cols = Grid.DisplayLayout.Bands[0].Columns;
                Assert.Equal("正常样", Grid.Rows[0].Cells["SAMPLINGTYPE"].Text);
                Assert.Equal("复验", Grid.Rows[1].Cells["MEMO"].Text);
                Assert.Equal("备注", cols["MEMO"].Header.Caption);
                Assert.Equal("屈服(矩)", cols["C_40082001"].Header.Caption);
                Assert.True(cols["C_40082001_E"].Hidden);
                // The _AVG column shows the group average as text, 38.33 on the first sample.
                Assert.Equal("38.33", Grid.Rows[0].Cells["C_40085100_AVG"].Text);
                // head is the hidden group column; its five value columns follow it directly in
                // the column collection.
                int head = cols.ToList().IndexOf(cols["C_40085100"]);
                Assert.True(cols[head].Hidden);
                Assert.Equal(new[] { "温度", "横向V冲值1", "横向V冲值2", "横向V冲值3", "平均值" }, Enumerable.Range(1, 5).Select(j => cols[head + j].Header.Caption));
                // Value column j gets OriginX head + j − 1, so the five fill the layout starting
                // at the head's own position.
                Assert.Equal(Enumerable.Range(head, 5), Enumerable.Range(1, 5).Select(j => cols[head + j].RowLayoutColumnInfo.OriginX));
                // The headers of the group's value columns get a SkyBlue back colour.
                Assert.Equal(Color.SkyBlue, cols[head + 1].Header.Appearance.BackColor);
                Assert.Equal(new[] { "Z向值1", "Z向值2", "Z向值3", "平均值" }, new[] { "_1", "_2", "_3", "_AVG" }.Select(k => cols["C_40084001" + k].Header.Caption));
                Assert.True(cols["C_40084001"].Hidden && cols["C_40085100_E"].Hidden);
            });
        }

        [Fact]
        public void QueryKeepsTheDesignerColumnsPlacesAndSorting()
        {
            Query();
            Ui.Run(() =>
            {
                var cols = Grid.DisplayLayout.Bands[0].Columns;
                string[] keys = { "P_MB_CB_ID", "ISZQ", "RECODETIME", "SYZQ", "HEATNO" };
                // Columns present before the query keep fixed OriginX positions after the test
                // columns are added.
                Assert.Equal(new[] { 3, 9, 7, 8, 4 }, keys.Select(k => cols[k].RowLayoutColumnInfo.OriginX));
                // None of these columns has sorting disabled.
                Assert.DoesNotContain(keys, k => cols[k].SortIndicator == SortIndicator.Disabled);
            });
        }

        [Fact]
        public void AFailedValueIsRedWithTheValuesOfItsGroup()
        {
            Query();
            foreach (string k in new[] { "_T", "_1", "_2", "_3", "_AVG" })
            {
                // On row 1 every column of the impact group, temperature included, is red, while
                // the same group on row 0 has no colour.
                Assert.Equal(Color.Red, Fore(1, "C_40085100" + k));
                Assert.True(Fore(0, "C_40085100" + k).IsEmpty);
                // The Z group has no _T column, so _T is swapped for _1; that group stays
                // uncoloured on row 1.
                Assert.True(Fore(1, "C_40084001" + k.Replace("_T", "_1")).IsEmpty);
            }
            // Single-value columns are coloured on their own when they fail.
            Assert.Equal(Color.Red, Fore(1, "C_40082001"));
            Assert.Equal(Color.Red, Fore(2, "C_40081004"));
            Assert.True(Fore(0, "C_40081004").IsEmpty);
        }

        [Fact]
        public void RowsAreColouredByTheirCycleState()
        {
            Query();
            // Row fore colours follow ISZQ: the values 1, 2, 3 and 0 give Tan, Yellow, Green and
            // Black.
            Assert.Equal(new[] { Color.Tan, Color.Yellow, Color.Green, Color.Black }, Ui.Run(() => Grid.Rows.Select(r => r.Appearance.ForeColor).ToArray()));
            Assert.Equal(new[] { "1", "2", "3", "0" }, Ui.Run(() => Grid.Rows.Select(r => r.Cells["ISZQ"].Text).ToArray()));
        }

        [Fact]
        public void QueryByGrade()
        {
            Assert.Equal(new[] { "LX2409003", "LX2409004" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkSteelName").Checked = true;
                // Setting Text rather than Value is enough to pick the grade.
                F<UltraComboEditor>("ulcmeSteelName").Text = "Q235B";
            }));
        }

        [Fact]
        public void QueryByBatchRangeUpperCasesIt()
        {
            Assert.Equal(new[] { "LX2409002", "LX2409003" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkBH").Checked = true;
                F<UltraTextEditor>("ultxtBH1").Text = " lx2409002";
                F<UltraTextEditor>("ultxtBH2").Text = "lx2409003 ";
            }));
            // The start editor holds the trimmed, upper-cased text after the query.
            Assert.Equal("LX2409002", Ui.Run(() => F<UltraTextEditor>("ultxtBH1").Text));
        }

        [Fact]
        public void QueryBySendTimeTakesWholeDays()
        {
            Assert.Equal(new[] { "LX2409002" }, Query(() =>
            {
                F<UltraCheckEditor>("ulchkTime").Checked = false;
                F<UltraCheckEditor>("ulchkSendTime").Checked = true;
                // Two times an hour apart on one day still match a sample from that day, because
                // the filter covers whole days.
                F<UltraDateTimeEditor>("uldtpSendTime1").Value = new DateTime(2024, 9, 12, 1, 0, 0);
                F<UltraDateTimeEditor>("uldtpSendTime2").Value = new DateTime(2024, 9, 12, 2, 0, 0);
            }));
        }

        [Fact]
        public void ChecksStopTheQueryWithTheirMessages()
        {
            Query(() => F<UltraDateTimeEditor>("uldtpDate1").Value = new DateTime(2024, 10, 1));
            // Query resets only the two sampling dates, so the batch check box and texts set here
            // carry into the next call.
            Query(() => { F<UltraCheckEditor>("ulchkBH").Checked = true; F<UltraTextEditor>("ultxtBH2").Text = "LX2409003"; });
            // An end batch of a single space counts as empty.
            Query(() => { F<UltraTextEditor>("ultxtBH1").Text = "LX2409001"; F<UltraTextEditor>("ultxtBH2").Text = " "; });
            var rows = Query(() =>
            {
                F<UltraCheckEditor>("ulchkBH").Checked = false;
                F<UltraCheckEditor>("ulchkSendTime").Checked = true;
                F<UltraDateTimeEditor>("uldtpSendTime1").Value = new DateTime(2024, 9, 13);
                F<UltraDateTimeEditor>("uldtpSendTime2").Value = new DateTime(2024, 9, 12);
            });
            Assert.Equal(new[] { "请选择正确的时间范围！", "请输入要查询的开始轧批号！", "请输入要查询的结束轧批号！", "请选择正确的时间范围！" }, Ui.Messages);
            // The last refused query leaves the grid with no rows.
            Assert.Empty(rows);
        }

        [Fact]
        public void ExportWritesTheShownGridToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "中板厂_力学性能.xls");
            File.Delete(file);
            Query();
            // Ui.Export receives the fixed target path, deleted beforehand, so the file read next
            // comes from this click.
            Ui.Export(() => Ui.Click(form, "tlbtnExcel"), file);
            using (var fs = File.OpenRead(file))
            {
                var sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                var head = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                Assert.Contains("横向V冲值1", head);
                // The header row holds the value captions but not the bare group caption, and four
                // samples follow it.
                Assert.DoesNotContain("横向V冲", head);
                Assert.Equal(4, sheet.LastRowNum);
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
