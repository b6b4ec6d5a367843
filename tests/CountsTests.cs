/*
 * Drives the production forms end to end against the DataStore from Ui.Start. Each test opens a
 * form directly through Show, or from the main window's menu through Open, and works its controls
 * by name through Ui. It then checks the store tables and the strings in Ui.Messages. Show and
 * Open keep the last form and main window so that Dispose, which xUnit calls after every test,
 * closes them. Codes and Column both return ordered string arrays, so each assert compares a whole
 * sequence, order included.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchTextBox;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Count sheets (F_PM_2102/2103, F_PM_2602/2603), the grouting change (F_PM_2105), the damaged-blank
    /// cancel and public blank (F_PM_2106/2107), and the clearing and restoring of in-production
    /// leftovers (F_PM_2108 to F_PM_2114).
    /// </summary>
    public class CountsTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this initializer, and Ui.Start with it,
        /// runs once per test.
        /// </summary>
        private readonly DataStore _store = Ui.Start();
        /// <summary>
        /// Open sets this and a later Open overwrites it, so Dispose can close only the last main
        /// window; _form follows the same rule through Show.
        /// </summary>
        private F_MainWindow _main;
        private Form _form;

        public void Dispose()
        {
            // Both fields are null-checked because a test may use only Show or only Open.
            _form?.Close();
            _main?.Close();
        }

        private T Show<T>(T form) where T : Form
        {
            // The form is recorded before it is shown and is returned typed as T, so a test keeps
            // types such as F_PM_2102 in a single statement.
            _form = form;
            form.Show();
            return form;
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            // Single throws unless exactly one MDI child carries the title, so a title that
            // matches no child, or two children, fails the test here.
            return _main.MdiChildren.Single(f => f.Text == title);
        }

        private static void TypeUser(Form form, string code)
        {
            DataGridView users = Ui.Get<DataGridView>(form, "dgvFunctionUsers");
            Ui.Raise(users, "OnEnter", EventArgs.Empty);
            // The code goes into the grid's last row, and one string may carry several codes:
            // "SC002,ADMIN" in GreenBodySheetIsCreatedAndCounted is expected to save UserIDs 5 and
            // 1.
            int row = users.Rows.Count - 1;
            users.CurrentCell = users.Rows[row].Cells["UserCode"];
            users.Rows[row].Cells["UserCode"].Value = code;
        }

        private string[] Codes(string table, string filter)
        {
            // Rows come back sorted by BarCode, so expected arrays list barcodes in ascending
            // order, whatever order the rows were added in.
            return _store[table].Select(filter, "BarCode").Select(r => (string)r["BarCode"]).ToArray();
        }

        private static string[] Column(DataGridView grid, string column)
        {
            // Rows keep their display order, and Convert.ToString turns a null or DBNull cell into
            // the empty string, which is how an empty row equals string.Empty in the asserts.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void InProductionSheetIsCreatedEditedAndCounted()
        {
            F_PM_2102 sheet = Show(new F_PM_2102());
            Ui.Get<TextBox>(sheet, "txtInvoiceName").Text = "修坯盘点";
            Ui.Get<dkProcedureSearchBox>(sheet, "dkProcedureSearchBox").Text = "P02";
            // sc001 is typed in lower case, yet the asserts expect a name in row 0 before saving
            // and UserID 4 after it.
            TypeUser(sheet, "sc001");
            Assert.Equal("王芳", Ui.Get<DataGridView>(sheet, "dgvFunctionUsers").Rows[0].Cells["UserName"].Value);
            Ui.Answer(Ui.Ok);
            Ui.Click(sheet, "btnSave");
            DataRow saved = _store["InChecked"].Select("InCheckedName = '修坯盘点'").Single();
            Assert.Equal("盘点工序: P02", saved["Remarks"]);
            Assert.Equal(new[] { "10000000005", "20000000004", "20000000006", "21100000001", "21100000003" }, Codes("InCheckedDetail", "InCheckedID = " + saved["InCheckedID"]));
            Assert.Equal(new object[] { 4 }, _store.Rows("InCheckedUser", "InCheckedID", saved["InCheckedID"]).Select(r => r["UserID"]));

            // This opens existing sheet 1; the user count is checked before and after saving, so
            // renaming the sheet must neither add nor drop its two users.
            F_PM_2102 edit = Show(new F_PM_2102(1, "备注", "六月在产盘点"));
            Assert.Equal(2, _store.Rows("InCheckedUser", "InCheckedID", 1).Length);
            Ui.Get<TextBox>(edit, "txtInvoiceName").Text = "六月盘点";
            Ui.Answer(Ui.Ok);
            Ui.Click(edit, "btnSave");
            Assert.Equal("六月盘点", _store.Find("InChecked", "InCheckedID", 1)["InCheckedName"]);
            Assert.Equal(2, _store.Rows("InCheckedUser", "InCheckedID", 1).Length);

            // The scan made before any sheet number is chosen is expected to give its own text,
            // the second in the list below, ahead of the texts for the scans that follow.
            F_PM_2103 scan = Show(new F_PM_2103());
            Ui.Answer(Ui.Ok);
            Ui.Scan(scan, "10000000008");
            Ui.Get<dkInChecked>(scan, "dkInChecked1").Text = "PD20240604001";
            // Six values for the six scans below, which pair in order with the last six expected
            // texts; a repeated barcode gets a different text from its first scan, so adding or
            // reordering barcodes means editing both lists.
            Ui.Answer(Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok);
            foreach (string barCode in new[] { "10000000008", "10000000008", "10000000005", "10000000006", "10000000006", "99999999999" })
            {
                Ui.Scan(scan, barCode);
            }
            // Any text starting with 新建 is replaced by the sheet name before comparing, so the
            // rest of that text is not checked, and Skip(1) drops the first text.
            Assert.Equal(new[] { "修坯盘点", "盘点单号必须选择", "产品10000000008盘点成功", "产品10000000008己被此工号盘点",
                "产品10000000005己被其他工号盘点", "产品10000000006盘盈成功", "产品10000000006己被此工号盘盈", "产品99999999999不在在产产品" },
                Ui.Messages.Select(m => m.StartsWith("新建") ? "修坯盘点" : m).Skip(1));
        }

        [Fact]
        public void GreenBodySheetIsCreatedAndCounted()
        {
            F_PM_2602 sheet = Show(new F_PM_2602());
            Ui.Get<TextBox>(sheet, "txtInvoiceName").Text = "二号楼坯体";
            Ui.Get<TextBox>(sheet, "txtBUILDINGNO").Text = "B";
            // Two codes in one cell are expected to be saved in the order typed: SC002 as UserID
            // 5, then ADMIN as 1.
            TypeUser(sheet, "SC002,ADMIN");
            Ui.Answer(Ui.Ok);
            Ui.Click(sheet, "btnSave");
            DataRow saved = _store["GBChecked"].Select("GBCheckName = '二号楼坯体'").Single();
            Assert.Equal(new[] { "20000000001", "20000000002", "20000000004", "20000000005", "20000000006", "20000000008",
                "21100000001", "21100000002", "21100000003", "21100000004", "21100000005" },
                Codes("GBCheckedDetail", "GBCheckedID = " + saved["GBCheckedID"]));
            Assert.Equal(new object[] { 5, 1 }, _store.Rows("GBCheckedUser", "GBCheckedID", saved["GBCheckedID"]).Select(r => r["UserID"]));

            // The form opens directly on the saved sheet's ID and number, so unlike F_PM_2103 no
            // sheet has to be chosen, and the first scan is already expected to count.
            F_PM_2603 scan = Show(new F_PM_2603((int)saved["GBCheckedID"], (string)saved["GBCheckedNo"]));
            Ui.Answer(Ui.Ok, Ui.Ok, Ui.Ok);
            Ui.Scan(scan, "21100000005");
            Ui.Scan(scan, "21100000005");
            Ui.Scan(scan, "99999999999");
            Assert.Equal(new[] { "产品21100000005盘点成功", "产品21100000005己被此工号盘点", "产品99999999999不在在产产品" }, Ui.Messages.Skip(1));
        }

        [Fact]
        public void StaffCodesTypedIntoTheNewRowAreSavedBothAfterEnterAndWhenTheFocusLeaves()
        {
            F_PM_2602 sheet = Show(new F_PM_2602());
            Ui.Get<TextBox>(sheet, "txtInvoiceName").Text = "三号楼坯体";
            DataGridView users = Ui.Get<DataGridView>(sheet, "dgvFunctionUsers");
            users.Focus();
            // ZJ001 is committed with Return, while BZ001 is typed into the open editor and never
            // committed before Save, which is the focus-leaving case.
            Ui.EditCell(users, 0, "UserCode", "ZJ001");
            Ui.Raise(users, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Return));
            users.BeginEdit(true);
            users.EditingControl.Text = "BZ001";
            Ui.Answer(Ui.Ok);
            Ui.Press(Ui.Get<Button>(sheet, "btnSave"));
            DataRow saved = _store["GBChecked"].Select("GBCheckName = '三号楼坯体'").Single();
            // ZJ001 is UserID 2, as the grouting change test also expects, and BZ001 is 6, in the
            // order they were typed.
            Assert.Equal(new object[] { 2, 6 }, _store.Rows("GBCheckedUser", "GBCheckedID", saved["GBCheckedID"]).Select(r => r["UserID"]));
        }

        [Fact]
        public void ACtrlClickInTheSingleSelectStaffGridSelectsAndDeletesOneStaff()
        {
            // Sheet 1 comes with two staff, as InProductionSheetIsCreatedEditedAndCounted checks,
            // so row 1 holds the second staff.
            F_PM_2102 edit = Show(new F_PM_2102(1, "备注", "六月在产盘点"));
            DataGridView users = Ui.Get<DataGridView>(edit, "dgvFunctionUsers");
            string first = Convert.ToString(users.Rows[0].Cells["UserCode"].Value);
            Ui.ClickRowHeader(users, 0);
            // With Control held, the click on row 1 must leave only that row selected, so Delete
            // removes the second staff and leaves the first code plus an empty row.
            Ui.Holding(Keys.ControlKey, () => Ui.ClickRowHeader(users, 1));
            Ui.Raise(users, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
            Assert.Equal(new[] { first, string.Empty }, Column(users, "UserCode"));
        }

        [Fact]
        public void GroutingChangeReplacesTheWorkerAndUnbindsBarcodes()
        {
            F_PM_2105 change = Show(new F_PM_2105());
            Ui.Answer(Ui.Ok);
            // This first search runs with no grouting line chosen, and it matches the first
            // expected text at the end.
            Ui.Click(change, "btnSearch");
            // The search is kept as a delegate because it runs again after the replace. Its date
            // is relative to today, so the expected barcodes need grouting on line L03 three days
            // back.
            Action search = () =>
            {
                Ui.Get<ScbGroutingLine>(change, "scbGroutingLine").Text = "L03";
                Ui.Get<DateTimePicker>(change, "txtGroutingDate").Value = DateTime.Today.AddDays(-3);
                Ui.Click(change, "btnSearch");
            };
            search();
            DataGridView grid = Ui.Get<DataGridView>(change, "dgvGroutingDaily");
            Assert.Equal(new[] { "21100000001", "21100000005" }, Column(grid, "BarCode"));

            Ui.Get<TextBox>(change, "txtGroutingUserCode").Text = "ZJ001";
            Ui.Answer(Ui.Ok);
            // ZJ001 resolves to UserID 2, and every detail of grouting daily 1101 is expected to
            // carry it afterwards.
            Ui.Click(change, "btnReplace");
            Assert.All(_store.Rows("GroutingDailyDetail", "GroutingDailyID", 1101), d => Assert.Equal(2, d["UserID"]));

            search();
            // With chkUserChoose checked, the cancel takes in 21100000001 and the third expected
            // text names it; unchecking the box and ticking row 1 alone then cancels 21100000005.
            Ui.Get<CheckBox>(change, "chkUserChoose").Checked = true;
            Ui.Answer(Ui.Ok);
            Ui.Click(change, "btnCancelBarCode");
            Ui.Get<CheckBox>(change, "chkUserChoose").Checked = false;
            Ui.Tick(grid, 1, "Sel");
            Ui.Answer(Ui.Ok);
            Ui.Click(change, "btnCancelBarCode");
            Assert.Equal(new[] { "请选择成型线", "保存成功。", "条码[21100000001]已有生产数据，不能取消绑定。", "保存成功。" }, Ui.Messages);
            // A cancelled barcode leaves InProduction, and its grouting detail, 1102 here, stays
            // but with a null BarCode.
            Assert.Null(_store.Find("InProduction", "BarCode", "21100000005"));
            Assert.True(_store.Find("GroutingDailyDetail", "GroutingDailyDetailID", 1102).IsNull("BarCode"));
        }

        [Fact]
        public void DamagedBlankCancelAndPublicBlank()
        {
            F_PM_2106 cancel = Show(new F_PM_2106());
            Ui.Answer(Ui.Ok, Ui.Ok, Ui.Ok);
            // The three barcodes pair in order with the first three expected texts; only the last,
            // 21100000011, is expected to succeed, so it is found in InProduction and not in
            // InProductionTrash.
            foreach (string barCode in new[] { "21100000001", "21100000012", "21100000011" })
            {
                Ui.Scan(cancel, barCode);
                Ui.Click(cancel, "btnSave");
            }
            Assert.NotNull(_store.Find("InProduction", "BarCode", "21100000011"));
            Assert.Null(_store.Find("InProductionTrash", "BarCode", "21100000011"));

            F_PM_2107 publicBlank = Show(new F_PM_2107());
            Ui.Answer(Ui.Ok, Ui.Ok, Ui.Ok);
            // These pair with the last three texts; 21100000001, whose cancel was refused above,
            // is the one expected to become a public blank with IsPublicBody "1".
            foreach (string barCode in new[] { "21100000012", "10000000002", "21100000001" })
            {
                Ui.Scan(publicBlank, barCode);
                Ui.Click(publicBlank, "btnSave");
            }
            Assert.Equal("1", _store.Find("InProduction", "BarCode", "21100000001")["IsPublicBody"]);
            Assert.Equal(new[] { "此产品没有损坯，不能撤销", "此产品的损坯已经结算，不能撤销。", "损坯撤销成功",
                "此产品不在生产线上", "该产品已经标识为公坯", "公坯设定成功" }, Ui.Messages);
        }

        [Fact]
        public void ClearedRowsLeaveTheirListsAndAreRestored()
        {
            Form live = Open(FormTitles.F_PM_2108);
            Ui.Click(live, "btnSearch");
            DataGridView grid = Ui.Get<DataGridView>(live, "dgvInProductionData");
            // Rows are found by barcode rather than position, so the grid's order does not matter;
            // clearing 21100000003 is expected to give the first result text.
            Ui.Tick(grid, Array.IndexOf(Column(grid, "BarCode"), "21100000003"), "Sel");
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(live, "tsbtnClearSelected");
            Ui.Tick(grid, Array.IndexOf(Column(grid, "BarCode"), "21100000003"), "Sel");
            Ui.Tick(grid, Array.IndexOf(Column(grid, "BarCode"), "21100000001"), "Sel");
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(live, "tsbtnClearSelected");
            Assert.DoesNotContain("21100000001", Column(grid, "BarCode"));

            Form trash = Open(FormTitles.F_PM_2110);
            Ui.Click(trash, "btnSearch");
            DataGridView bin = Ui.Get<DataGridView>(trash, "dgvInProduction");
            // After row 0, 21100000011, is cleared from the bin, it is expected in InProductionTmp
            // with TrashFlag '1' beside 21100000022, while 21100000012 stays listed.
            Assert.Equal(new[] { "21100000011", "21100000012" }, Column(bin, "BarCode"));
            Ui.Tick(bin, 0, "Sel");
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(trash, "tsbtnClearSelected");
            Assert.Equal(new[] { "21100000012" }, Column(bin, "BarCode"));
            Assert.Equal(new[] { "21100000011", "21100000022" }, Codes("InProductionTmp", "BarCode LIKE '211%' AND TrashFlag = '1'"));

            Form cleared = Open(FormTitles.F_PM_2112);
            Ui.Click(cleared, "btnSearch");
            DataGridView tmp = Ui.Get<DataGridView>(cleared, "dgvInProduction");
            // 21100000001, cleared from the live list above, appears here; restoring row 0 puts it
            // back into InProduction and takes it off this list.
            Assert.Equal(new[] { "21100000001", "21100000021" }, Column(tmp, "BarCode"));
            Ui.Tick(tmp, 0, "Sel");
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(cleared, "tsbtnResetSelected");
            Assert.NotNull(_store.Find("InProduction", "BarCode", "21100000001"));
            Assert.Equal(new[] { "21100000021" }, Column(tmp, "BarCode"));
            // Texts starting with 确认 are dropped, so what is compared is the four result texts,
            // one for each clear or restore, in the order they were done.
            Assert.Equal(new[] { "返工产品不允许清除", "在产产品清除数据成功。", "在产回收站产品清除数据成功。", "恢复数据成功" },
                Ui.Messages.Where(m => !m.StartsWith("确认")));
        }

        [Fact]
        public void ClearedListsShowEachRowsGrade()
        {
            // An in-production piece has the grade of its last inspection, cleared too.
            Form live = Open(FormTitles.F_PM_2108);
            Ui.Click(live, "btnSearch");
            DataGridView grid = Ui.Get<DataGridView>(live, "dgvInProductionData");
            int row = Array.IndexOf(Column(grid, "BarCode"), "20000000020");
            Assert.Equal("二级", grid.Rows[row].Cells["GoodsLevelName"].Value);
            Ui.Tick(grid, row, "Sel");
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(live, "tsbtnClearSelected");

            // Open overwrites _main and Dispose closes only the last main window, so the previous
            // one is closed before the next Open.
            _main.Close();
            Form trash = Open(FormTitles.F_PM_2110);
            Ui.Click(trash, "btnSearch");
            Assert.Equal(new[] { "成型废品", "成型废品" }, Column(Ui.Get<DataGridView>(trash, "dgvInProduction"), "GoodsLevelName"));

            _main.Close();
            Form cleared = Open(FormTitles.F_PM_2112);
            Ui.Click(cleared, "btnSearch");
            // The first value is the grade cleared above, and the second is the empty string that
            // Column gives for a null or DBNull grade.
            Assert.Equal(new[] { "二级", "" }, Column(Ui.Get<DataGridView>(cleared, "dgvInProduction"), "GoodsLevelName"));
            Ui.Get<ComboBox>(cleared, "cmbDataSource").SelectedIndex = 1;
            Ui.Click(cleared, "btnSearch");
            Assert.Equal(new[] { "废品" }, Column(Ui.Get<DataGridView>(cleared, "dgvInProduction"), "GoodsLevelName"));
        }

        [Fact]
        public void BulkClearAndBulkRestoreMoveTheMatchingRows()
        {
            F_PM_2109 clearAll = Show(new F_PM_2109());
            // Clears pieces updated from five to three days back, and the asserts expect them in
            // InProductionTmp with TrashFlag '0'.
            Ui.Get<DateTimePicker>(clearAll, "dtpUpdateTimeStart").Value = DateTime.Today.AddDays(-5);
            Ui.Get<DateTimePicker>(clearAll, "dtpUpdateTimeEnd").Value = DateTime.Today.AddDays(-3);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(clearAll, "btnSave");
            // Rework (21100000003) and pending scrap (21100000004) stay; the rest of those days goes.
            // Only this test's seeded pieces (211...), whatever else the seed holds on those days.
            Assert.Equal(new[] { "21100000001", "21100000002", "21100000005", "21100000021" }, Codes("InProductionTmp", "BarCode LIKE '211%' AND TrashFlag = '0'"));
            Assert.NotNull(_store.Find("InProduction", "BarCode", "21100000003"));

            // The bin clear goes back ten days on both update and scrap date, which leaves
            // 21100000013 as the only 211 piece in InProductionTrash.
            F_PM_2111 clearTrash = Show(new F_PM_2111());
            Ui.Get<DateTimePicker>(clearTrash, "dtpUpdateTimeStart").Value = DateTime.Today.AddDays(-10);
            Ui.Get<DateTimePicker>(clearTrash, "dtpScrapDateStart").Value = DateTime.Today.AddDays(-10);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(clearTrash, "btnSave");
            Assert.Equal(new[] { "21100000013" }, Codes("InProductionTrash", "BarCode LIKE '211%'"));

            F_PM_2114 restore = Show(new F_PM_2114());
            // Restores with source index 1 from yesterday's scrap date: of the cleared bin pieces,
            // only 21100000011 returns to InProductionTrash, and 21100000012 stays in
            // InProductionTmp.
            Ui.Get<ComboBox>(restore, "cmbDataSource").SelectedIndex = 1;
            Ui.Get<DateTimePicker>(restore, "dtpScrapDateStart").Value = DateTime.Today.AddDays(-1);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(restore, "btnSave");
            Assert.Equal(new[] { "21100000011", "21100000013" }, Codes("InProductionTrash", "BarCode LIKE '211%'"));
            Assert.Equal(new[] { "21100000012", "21100000022" }, Codes("InProductionTmp", "BarCode LIKE '211%' AND TrashFlag = '1'"));
        }
    }
}
