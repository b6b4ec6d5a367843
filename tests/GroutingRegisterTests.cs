/*
 * Exercises the grouting register from its list form: each test queues answers for the dialogs and
 * message boxes that a click will raise, clicks a list button, then checks the recorded messages
 * and the rows the list shows. Answers given to Ui.Answer are used in the order the windows
 * appear, so each test queues one Ui.Ok per message it expects. The main window, the list and its
 * grid are set up before and closed after every test. Rows are compared by GroutingDailyDetailID,
 * read from the bound data rather than from cell text.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The grouting register: F_PM_0101 list, F_PM_0102 entry, F_PM_0103 barcode binding and
    /// the F_PM_0104_1 and F_PM_0105 pickers, run from the main window's menu.
    /// </summary>
    public class GroutingRegisterTests : IDisposable
    {
        private readonly F_MainWindow _main;
        private readonly F_PM_0101 _list;
        private readonly DataGridView _grid;

        /// <summary>
        /// Runs before each test: the list is reached through the main menu, and its instance and
        /// grid are kept for the helpers below.
        /// </summary>
        public GroutingRegisterTests()
        {
            Ui.Start();
            _main = Ui.OpenFromMenu(FormTitles.F_PM_0101);
            _list = F_PM_0101.Instance;
            _grid = Ui.Get<DataGridView>(_list, "dgvGroutingDaily");
        }

        /// <summary>
        /// Closing the main window also closes the list, which is a child of it, so the next test
        /// reopens everything fresh.
        /// </summary>
        public void Dispose()
        {
            _main.Close();
        }

        /// <summary>
        /// The GroutingDailyDetailIDs of the list's rows.
        /// </summary>
        private int[] Listed()
        {
            // An unbound grid row has no DataRowView, and the cast would then throw.
            return _grid.Rows.Cast<DataGridViewRow>().Select(r => (int)((DataRowView)r.DataBoundItem)["GroutingDailyDetailID"]).ToArray();
        }

        private DataRowView ListedRow(int index)
        {
            return (DataRowView)_grid.Rows[index].DataBoundItem;
        }

        /// <summary>
        /// Clearing first means each call tests only the conditions its own action sets.
        /// </summary>
        private int[] Search(Action conditions)
        {
            Ui.Click(_list, "btnClearCondition");
            conditions();
            Ui.Click(_list, "btnSearch");
            return Listed();
        }

        private void Type(string box, string text) => Ui.Get<TextBox>(_list, box).Text = text;
        private void Days(string picker, int days) => Ui.Get<DateTimePicker>(_list, picker).Value = DateTime.Today.AddDays(days);
        /// <summary>
        /// Unticks the opposite half of a two-part status box, "_false" for true and "_true" for
        /// false, so that when both halves start ticked only the wanted value is searched.
        /// </summary>
        private void Only(string statusBox, bool value) => Ui.Get<CheckBox>(Ui.Get<C_StatusCheckBox>(_list, statusBox), value ? "_false" : "_true").Checked = false;

        [Fact]
        public void ListSearchesByEachCondition()
        {
            // With no conditions only today's details are listed; yesterday's 1 to 5 appear only
            // once the date range is moved back.
            Assert.Equal(new[] { 6, 7, 8, 9, 10, 11, 15, 16 }, Search(() => { }));
            Assert.Equal(new[] { 10, 11, 15, 16 }, Search(() => Type("txtGroutingLineCode", "L02")));
            Assert.Equal(new[] { 6, 7, 8, 9 }, Search(() => Type("txtGroutingLineName", "高压")));
            Assert.Equal(new[] { 11, 16 }, Search(() => Type("txtGroutingMouldCode", "M02-02")));
            Assert.Equal(new[] { 10, 15 }, Search(() => Type("txtGoodsCode", "G3001")));
            Assert.Equal(new[] { 11, 16 }, Search(() => Type("txtGoodsName", "台盆")));
            Assert.Equal(new[] { 8 }, Search(() => Type("txtRemarks", "夜班")));
            Assert.Equal(new[] { 8, 9, 15, 16 }, Search(() => Type("txtGroutingBatchNo", "2")));
            Assert.Equal(new[] { 10, 11, 15, 16 }, Search(() => Ui.Get<DKListBoxComboBox>(_list, "cboGroutingLineType").SelectedValue = 2));
            Assert.Equal(new[] { 10, 11, 15, 16 }, Search(() => Type("txtGroutingUser", "ZJ002")));
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Search(() => { Days("txtGroutingDateBegin", -1); Days("txtGroutingDateEnd", -1); }));
            // The end date keeps its cleared default, so the range runs from yesterday onward, and
            // among those details only 3 is not grouted.
            Assert.Equal(new[] { 3 }, Search(() => { Days("txtGroutingDateBegin", -1); Only("chkGroutingFlag", false); }));
            Assert.Equal(new[] { 4 }, Search(() => { Days("txtGroutingDateBegin", -1); Only("chkScrapFlag", true); }));
            Assert.Equal(new[] { 9, 15, 16 }, Search(() => Only("chkBarcodeFlag", false)));
            // Delivery status starts with neither half ticked, so it is filtered by ticking
            // "_true" rather than through Only.
            Assert.Equal(new[] { 6 }, Search(() => Ui.Get<CheckBox>(Ui.Get<C_StatusCheckBox>(_list, "chkDeliverFlag"), "_true").Checked = true));
            // chkDeliverTime switches on the delivery-time range, whose picker is disabled while
            // the box is unticked.
            Assert.Equal(new[] { 5, 6 }, Search(() => { Days("txtGroutingDateBegin", -1); Ui.Get<CheckBox>(_list, "chkDeliverTime").Checked = true; }));
            Assert.Empty(Search(() => Type("txtGoodsCode", "NONE")));

            Ui.Click(_list, "btnClearCondition");
            Assert.Equal("", Ui.Get<TextBox>(_list, "txtGoodsCode").Text);
            // After clearing, grouting status selects both "1" and "0", while delivery status
            // selects nothing.
            Assert.Equal(new object[] { "1", "0" }, Ui.Get<C_StatusCheckBox>(_list, "chkGroutingFlag").SelectedValues);
            Assert.Empty(Ui.Get<C_StatusCheckBox>(_list, "chkDeliverFlag").SelectedValues);
            Assert.False(Ui.Get<DateTimePicker>(_list, "dtpDeliverTimeBegin").Enabled);
        }

        [Fact]
        public void AddsAllLinesAndListsTheNewRows()
        {
            // The entry form takes the scripted answer; the first Ui.Ok closes the refusal about
            // the unticked mould and the second closes the save confirmation.
            Ui.Answer(
                entry =>
                {
                    Ui.Click(entry, "tsbtnAllGrouting");
                    DataGridView grid = Ui.Get<DataGridView>(entry, "dgvDetail");
                    // After all-grouting every mould is ticked; M03-02 is found by its code so the
                    // test does not rely on row order.
                    int m0302 = grid.Rows.Cast<DataGridViewRow>().Single(r => "M03-02".Equals(r.Cells["GroutingMouldCode"].Value)).Index;
                    // Unticking it without a reason makes the first save refuse and name that
                    // mould.
                    Ui.Tick(grid, m0302, "GroutingFlag");
                    Ui.Click(entry, "btnSave");
                    // New mode hides the bulk reasons: the unticked mould's own cell takes its reason.
                    Ui.ClickCell(grid, m0302, "NoGroutingRreason");
                    Ui.Choose(grid, "缺泥浆");
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                Ui.Ok);
            Ui.Click(_list, "tsbtnAdd");

            Assert.Equal(new[] { "以下模具编号既没有注浆也没有未注浆原因" + Environment.NewLine + "M03-02", "保存成功。" },
                Ui.Messages);
            // The list then holds only the six new details. Batch numbers follow each line's
            // batches for the day: L01 and L02 already have batch 2 today, so they get 3, while
            // L03 has none and gets 1. Each batch has two moulds, so each appears twice.
            Assert.Equal(6, _grid.Rows.Count);
            Assert.Equal("L01/3 L01/3 L02/3 L02/3 L03/1 L03/1", string.Join(" ", Enumerable.Range(0, 6)
                .Select(i => ListedRow(i)["GroutingLineCode"] + "/" + ListedRow(i)["GroutingBatchNo"])));
            // The chosen reason is stored on the last row, the one for M03-02.
            Assert.Equal("缺泥浆", ListedRow(5)["NoGroutingRreason"]);
        }

        [Fact]
        public void AMouldUntickedInTheCurrentRowIsRefusedWhenSaveIsPressedAtOnce()
        {
            string mould = null;
            Ui.Answer(
                entry =>
                {
                    Ui.Click(entry, "tsbtnAllGrouting");
                    DataGridView grid = Ui.Get<DataGridView>(entry, "dgvDetail");
                    // Focusing the grid gives it a current row, and the untick goes into that
                    // current row.
                    grid.Focus();
                    Ui.Tick(grid, grid.CurrentRow.Index, "GroutingFlag");
                    mould = (string)grid.CurrentRow.Cells["GroutingMouldCode"].Value;
                    // Save is pressed straight after the untick, while the current row still holds
                    // the change; the refusal naming that mould shows the change is seen.
                    Ui.Press(Ui.Get<Button>(entry, "btnSave"));
                    // The only message is the one refusal; closing the entry afterwards raises
                    // none.
                    entry.Close();
                },
                Ui.Ok);
            Ui.Click(_list, "tsbtnAdd");

            Assert.Equal(new[] { "以下模具编号既没有注浆也没有未注浆原因" + Environment.NewLine + mould }, Ui.Messages);
        }

        [Fact]
        public void AddsPickedLinesWithTheirWorkerAndCount()
        {
            string workersAfterSearch = null;
            Ui.Answer(
                entry =>
                {
                    // The partial-grouting button opens the line picker, which takes the second
                    // answer; the entry saves only once the picker has closed.
                    Ui.Click(entry, "tsbtnGrouting");
                    Ui.Click(entry, "btnSave");
                },
                picker =>
                {
                    // OK with nothing ticked raises the first message and leaves the picker open.
                    Ui.Click(picker, "btnOK");
                    Ui.Click(picker, "btnSearch");
                    DataGridView users = Ui.Get<DataGridView>(picker, "dgvGroutingUser");
                    workersAfterSearch = string.Join(" ", users.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GUUserCode"].Value));
                    DataGridView lines = Ui.Get<DataGridView>(picker, "dgvGroutingLine");
                    DataGridViewRow l01 = lines.Rows.Cast<DataGridViewRow>().Single(r => "L01".Equals(r.Cells["GroutingLineCode"].Value));
                    Ui.Tick(lines, l01.Index, "sel");
                    // A count of 2 makes L01 cast twice: today's last L01 batch is 2, so the new
                    // rows get batches 3 and 4, two moulds each.
                    l01.Cells["GroutingNum"].Value = 2;
                    Ui.Pick(lines, 2, "NoGroutingRreason", "模具维修");
                    // With L01 as the current line, OK names it as the line without a worker, and
                    // the double-click below gives ZJ002 to it.
                    lines.CurrentCell = l01.Cells["GroutingLineCode"];
                    Ui.Click(picker, "btnOK");
                    Ui.DoubleClick(users, users.Rows.Cast<DataGridViewRow>().Single(r => "ZJ002".Equals(r.Cells["GUUserCode"].Value)).Index, "GUUserCode");
                    // This OK passes the check and closes the picker; the entry's save then raises
                    // the success message.
                    Ui.Click(picker, "btnOK");
                },
                Ui.Ok,
                Ui.Ok,
                Ui.Ok);
            Ui.Click(_list, "tsbtnAdd");

            Assert.Equal(new[] { "没有选择任何数据。", "成型线【L01】没有选择成型工号。", "保存成功。" }, Ui.Messages);
            // Captured after the search and before any worker is chosen.
            Assert.Equal("ZJ001 ZJ002", workersAfterSearch);
            Assert.Equal("L01/3/ZJ002/ L01/3/ZJ002/ L01/4/ZJ002/ L01/4/ZJ002/ L03/1/ZJ003/模具维修 L03/1/ZJ003/模具维修", string.Join(" ", Enumerable.Range(0, _grid.Rows.Count)
                .Select(i => ListedRow(i)["GroutingLineCode"] + "/" + ListedRow(i)["GroutingBatchNo"] + "/" + ListedRow(i)["UserCode"] + "/" + ListedRow(i)["NoGroutingRreason"])));
        }

        /// <summary>
        /// Searches the partial-grouting picker, ticks line L02 and makes its cast count the current cell.
        /// </summary>
        private static DataGridView EditL02CastCount(Form picker)
        {
            Ui.Click(picker, "btnSearch");
            DataGridView lines = Ui.Get<DataGridView>(picker, "dgvGroutingLine");
            DataGridViewRow l02 = lines.Rows.Cast<DataGridViewRow>().Single(r => "L02".Equals(r.Cells["GroutingLineCode"].Value));
            Ui.Tick(lines, l02.Index, "sel");
            lines.Focus();
            lines.CurrentCell = l02.Cells["GroutingNum"];
            return lines;
        }

        [Fact]
        public void AnEmptiedCastCountIsRefused()
        {
            Ui.Answer(
                entry =>
                {
                    Ui.Click(entry, "tsbtnGrouting");
                    entry.Close();
                },
                picker =>
                {
                    DataGridView lines = EditL02CastCount(picker);
                    // Only the editor's text is emptied, not the cell value, so OK must check the
                    // text still being edited.
                    lines.BeginEdit(true);
                    lines.EditingControl.Text = string.Empty;
                    Ui.Press(Ui.Get<Button>(picker, "btnOK"));
                    // Closing the picker and then the entry ends the test without any save.
                    picker.Close();
                },
                Ui.Ok);
            Ui.Click(_list, "tsbtnAdd");

            Assert.Equal(new[] { "成型线【L02】没有输入注浆次数。" }, Ui.Messages);
        }

        [Fact]
        public void LettersOrAZeroCastCountAreRefusedAndTheCellStaysInEdit()
        {
            string loaded = null;
            Ui.Answer(
                entry =>
                {
                    Ui.Click(entry, "tsbtnGrouting");
                    DataGridView details = Ui.Get<DataGridView>(entry, "dgvDetail");
                    // Distinct folds the mould rows of each batch into one line/batch pair.
                    loaded = string.Join(" ", details.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["GroutingLineCode"].Value + "/" + r.Cells["GroutingBatchNo"].Value).Distinct());
                    entry.Close();
                },
                picker =>
                {
                    DataGridView lines = EditL02CastCount(picker);
                    // "ab" and "0" are each refused with a message and the cell stays in edit for
                    // the next try; "2" is accepted and the picker closes, so the entry loads L02
                    // batches 3 and 4.
                    foreach (string text in new[] { "ab", "0", "2" })
                    {
                        lines.BeginEdit(true);
                        lines.EditingControl.Text = text;
                        Ui.Press(Ui.Get<Button>(picker, "btnOK"));
                        // Handles pending window messages, so each refusal, or the close after
                        // "2", completes before the next text is typed.
                        Application.DoEvents();
                    }
                },
                Ui.Ok,
                Ui.Ok);
            Ui.Click(_list, "tsbtnAdd");

            Assert.Equal(new[] { "注浆次数输入有误。", "注浆次数输入有误。" }, Ui.Messages);
            Assert.Equal("L02/3 L02/4", loaded);
        }

        [Fact]
        public void EditsAnEntryFromTheListAndShowsWhyAnOldOneIsLocked()
        {
            // This answer closes the refusal raised when Edit is clicked on an empty list.
            Ui.Answer(Ui.Ok);
            Search(() => Type("txtGroutingLineCode", "NONE"));
            Ui.Click(_list, "tsbtnEdit");

            Search(() => Type("txtRemarks", "夜班"));
            // The search leaves detail 8 as the current row, so Edit opens its entry, which also
            // holds detail 9.
            Ui.Answer(entry =>
            {
                DataGridView grid = Ui.Get<DataGridView>(entry, "dgvDetail");
                DataRow m0102 = ((DataTable)grid.DataSource).Select("GroutingMouldCode = 'M01-02'")[0];
                Ui.Tick(grid, grid.Rows.Cast<DataGridViewRow>().Single(r => "M01-02".Equals(r.Cells["GroutingMouldCode"].Value)).Index, "GroutingFlag");
                // The reason is written into the bound table as a decimal ID; the list afterwards
                // shows it by name.
                m0102["NoGroutingRreason"] = 1m;
                m0102["Remarks"] = "漏浆";
                Ui.Click(entry, "btnSave");
            }, Ui.Ok);
            Ui.Click(_list, "tsbtnEdit");
            Assert.Equal(new[] { 8, 9 }, Listed());
            Assert.Equal("模具维修", ListedRow(1)["NoGroutingRreason"]);
            Assert.Equal("漏浆", ListedRow(1)["Remarks"]);

            string locked = null;
            Search(() => { Days("txtGroutingDateBegin", -2); Days("txtGroutingDateEnd", -2); });
            Ui.Answer(entry =>
            {
                locked = Ui.Get<Label>(entry, "txtGrouting1").Text;
                entry.Close();
            });
            // An entry from two days ago opens read-only, with the explanation in txtGrouting1 and
            // no message box. The only messages are the first refusal and the save.
            Ui.DoubleClick(_grid, 0, "GroutingLineCode");
            Assert.Equal(new[] { "请选择要编辑的数据。", "保存成功。" }, Ui.Messages);
            Assert.EndsWith("已过会计期间，不能修改。", locked);
        }

        [Fact]
        public void BindsBarcodesToAnEntryPickedInTheDialog()
        {
            // Emptying the list first means the rows listed at the end come from the binding's
            // save.
            Search(() => Type("txtGroutingLineCode", "NONE"));
            Ui.Answer(
                binding =>
                {
                    Ui.Click(binding, "tsbtnGrouting");
                    DataGridView details = Ui.Get<DataGridView>(binding, "dgvDetail");
                    // Binding before a start barcode is entered raises the second message.
                    Ui.Click(binding, "btnBindBarCode");
                    Ui.EditCell(details, 0, "Remarks", "b1");
                    // The scrapped M02-02 piece receives no barcode, as the last check shows.
                    Ui.Tick(details, details.Rows.Cast<DataGridViewRow>().Single(r => "M02-02".Equals(r.Cells["GroutingMouldCode"].Value)).Index, "ScrapFlag");
                    Ui.Get<TextBox>(binding, "txtBarCodeStart").Text = "10000000020";
                    Ui.Click(binding, "btnBindBarCode");
                    Ui.Get<ComboBox>(binding, "cmbLogo").SelectedValue = 2;
                    Ui.Click(binding, "btnNGRSetting");
                    Ui.Click(binding, "btnSave");
                    Ui.Click(binding, "btnClose");
                },
                picker =>
                {
                    // OK before any search raises the first message and keeps the picker open.
                    Ui.Click(picker, "btnOK");
                    Ui.Get<TextBox>(picker, "txtGroutingLineCode").Text = "L02";
                    Ui.Get<TextBox>(picker, "txtGroutingBatchNo").Text = "2";
                    Ui.Click(picker, "btnSearch");
                    Ui.Click(picker, "btnOK");
                },
                Ui.Ok,
                Ui.Ok,
                Ui.Ok);
            Ui.Click(_list, "tsbtnBindBarCode");

            Assert.Equal(new[] { "请选择一条数据。", "请输入起始条码。", "保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { 15, 16 }, Listed());
            // Binding starts from the entered barcode on the first listed row.
            Assert.Equal("10000000020", ListedRow(0)["BarCode"]);
            Assert.Equal("乐丰(LF)", ListedRow(0)["LogoNameCode"]);
            Assert.Equal("b1", ListedRow(0)["Remarks"]);
            Assert.Equal("1", ListedRow(1)["ScrapFlag"]);
            Assert.Equal(DBNull.Value, ListedRow(1)["BarCode"]);
        }
    }
}
