/*
 * Exercises the query screens and the semi-inspection workflow through the menu. Results are read
 * back from grid columns and, after a save, from the DataStore tables. Open finds the child form
 * by its title or, for the grouting count report, by the form name F_PM_1901. Type writes into a
 * search box's inner _text box, Column reads a grid column as strings and skips the new-row
 * placeholder, and Choose picks a combo item by its shown text. EditDetails and SearchAndClick
 * prepare the semi-inspection list before the detail-grid key and click tests, each of which
 * expects at most one message.
 */
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Queries and semi-inspection: the in-production (F_PM_1401/1402) and finished-product
    /// (F_PM_1501/1502) queries, the semi-inspection list, entry and approval (F_PM_1601, 1602,
    /// 1603), the grouting count per worker (F_PM_1901), and the stand-in's rules behind them.
    /// </summary>
    public class QueriesTests : IDisposable
    {
        /// <summary>
        /// The empty-search message of the query screens, also shown when the defect lookup of a
        /// row finds nothing.
        /// </summary>
        private const string NoData = "没有符合条件的数据。";
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            // The name test finds the grouting count report by its form name, whatever its text.
            // Single still requires exactly one match.
            return _main.MdiChildren.Single(f => f.Text == title || f.Name == "F_PM_1901");
        }

        private static void Type(object form, string box, string text)
        {
            // Search boxes are composite controls, and the typed code goes into their inner
            // TextBox named _text.
            Ui.Get<TextBox>(Ui.Get<Control>(form, box), "_text").Text = text;
        }

        private static string[] Column(Form form, string grid, string column)
        {
            // IsNewRow rows are skipped so an editable grid's empty last row is not counted.
            // Convert.ToString turns a null cell into "", which is what the approval test expects
            // for a row without a defect.
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void InProductionProductsBySearchBoxesAndMoreConditions()
        {
            Form list = Open("在产产品");
            // This Open does not search by itself, so the first search is clicked here.
            Ui.Click(list, "btnSearch");
            // Without conditions, five barcodes come back in order. The second assert pairs each
            // with its completed procedure.
            Assert.Equal(new[] { "10000000006", "10000000007", "10000000008", "10000000010", "10000000011" }, Column(list, "dgvInProduction", "BarCode"));
            Assert.Equal(new[] { "注浆", "坯检", "施釉", "装窑", "装窑" }, Column(list, "dgvInProduction", "CompleteProcedureName"));
            // Line PL2 and user SC002 together leave one row, whose cells are joined with slashes
            // for the check.
            Type(list, "dkproductionLineSearchBox", "PL2");
            Type(list, "scbUser", "SC002");
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "10000000011/PL2/L02/SC002" }, Ui.Get<DataGridView>(list, "dgvInProduction").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["BarCode"].Value + "/" + r.Cells["ProductionLineCode"].Value + "/" + r.Cells["GroutingLineCode"].Value + "/" + r.Cells["UserCode"].Value));
            // Clearing the conditions lets the procedure filter and the start date act alone,
            // giving 10000000008.
            Ui.Click(list, "btnClearCondition");
            Type(list, "dkProcedureSearchBox", "P03");
            Ui.Get<DateTimePicker>(list, "dtpCreateTimeStart").Value = DateTime.Today.AddDays(-2);
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "10000000008" }, Column(list, "dgvInProduction", "BarCode"));

            Ui.Answer(Ui.Ok);
            // A barcode with no match shows the no-data message once and leaves the grid empty.
            Ui.Get<TextBox>(list, "txtBarCode").Text = "99999";
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { NoData }, Ui.Messages);
            Assert.Empty(Column(list, "dgvInProduction", "BarCode"));

            bool endPickerLeftOn = true;
            // The grouting date box is ticked, unticked and ticked again; unticking must disable
            // the end picker. With the box ticked and line code L01, OK copies the conditions into
            // the form's _inProductionEntity, whose start date is then today and ProcedureModel
            // "1".
            Ui.Answer(more =>
            {
                Assert.Equal("在产产品-更多条件", more.Text);
                CheckBox groutingDate = Ui.Get<CheckBox>(more, "cBoxGroutingDate");
                groutingDate.Checked = true;
                groutingDate.Checked = false;
                endPickerLeftOn = Ui.Get<DateTimePicker>(more, "dtPGroutingDateEnd").Enabled;
                groutingDate.Checked = true;
                Ui.Get<TextBox>(more, "txtGroutingLineCode").Text = "L01";
                Ui.Click(more, "btnOK");
            });
            Ui.Click(list, "tsbtnMoreCondition");
            // Reads the list's own condition object to see what OK copied back from the dialog.
            SearchInProductionEntity more = Ui.Get<SearchInProductionEntity>(list, "_inProductionEntity");
            Assert.False(endPickerLeftOn);
            Assert.Equal(new object[] { "L01", DateTime.Today, "1" }, new object[] { more.GroutingLineCode, more.GroutingDateStart, more.ProcedureModel });
        }

        [Fact]
        public void InProductionMoreConditionsNarrowTheSearch()
        {
            Form list = Open("在产产品");
            // The chained assignment sets start and end to the same day a week ago, which yields
            // six rows.
            Ui.Get<DateTimePicker>(list, "dtpCreateTimeStart").Value = Ui.Get<DateTimePicker>(list, "dtpCreateTimeEnd").Value = DateTime.Today.AddDays(-7);
            Ui.Click(list, "btnSearch");
            Assert.Equal(6, Column(list, "dgvInProduction", "BarCode").Length);
            // The mould code and the _true box of statusIsReFire only take effect on the next
            // search, hence the btnSearch click after the dialog.
            Ui.Answer(more =>
            {
                Ui.Get<TextBox>(more, "txtGroutingMouldCode").Text = "M01-02";
                Ui.Get<CheckBox>(Ui.Get<Control>(more, "statusIsReFire"), "_true").Checked = true;
                Ui.Click(more, "btnOK");
            });
            Ui.Click(list, "tsbtnMoreCondition");
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "20000000025" }, Column(list, "dgvInProduction", "BarCode"));
        }

        [Fact]
        public void InProductionGroutingDateUntickedAgainNoLongerFilters()
        {
            Form list = Open("在产产品");
            Ui.Get<DateTimePicker>(list, "dtpCreateTimeStart").Value = DateTime.Today.AddDays(-60);
            // Two handlers are queued for two openings. The first ticks the grouting date and sets
            // both pickers a week back, giving 2 rows. The second only presses OK, after which the
            // search returns 23 rows, so the date from the first round no longer filters.
            Ui.Answer(more =>
            {
                Ui.Get<CheckBox>(more, "cBoxGroutingDate").Checked = true;
                Ui.Get<DateTimePicker>(more, "dtPGroutingDateStart").Value = Ui.Get<DateTimePicker>(more, "dtPGroutingDateEnd").Value = DateTime.Today.AddDays(-7);
                Ui.Click(more, "btnOK");
            }, more => Ui.Click(more, "btnOK"));
            Ui.Click(list, "tsbtnMoreCondition");
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "20000000024", "20000000025" }, Column(list, "dgvInProduction", "BarCode"));
            Ui.Click(list, "tsbtnMoreCondition");
            Ui.Click(list, "btnSearch");
            Assert.Equal(23, Column(list, "dgvInProduction", "BarCode").Length);
        }
            /// <summary>
            /// Compares GetItemText so bound items are matched by their displayed text. Single
            /// throws if the text is missing or repeated.
            /// </summary>
            private static void Choose(ComboBox box, string item)
        {
            box.SelectedIndex = Enumerable.Range(0, box.Items.Count).Single(i => box.GetItemText(box.Items[i]) == item);
        }

        [Fact]
        public void AddsASemiInspectionWithItsDetailAndDefectsAndSeesIt()
        {
            Form list = Open("半检数据明细表");
            Ui.Answer(
                entry =>
                {
                    Choose(Ui.Get<ComboBox>(entry, "dropSemiTestType"), "日常半检");
                    Choose(Ui.Get<ComboBox>(entry, "dropUserID"), "SC001");
                    DataGridView details = Ui.Get<DataGridView>(entry, "dgvSemiTestDetail");
                    // Pick fills a picker cell by code; the goods code chosen here shows later in
                    // the list's GoodsCode column.
                    Ui.Pick(details, 0, "GroutingUserID", "ZJ003");
                    Ui.Pick(details, 0, "GoodsID", "G2001");
                    // TestNum is made current before values are written. OnLeave is then raised,
                    // as when the user leaves the grid.
                    details.CurrentCell = details.Rows[0].Cells["TestNum"];
                    details.Rows[0].Cells["TestNum"].Value = "9";
                    details.Rows[0].Cells["ScrapNum"].Value = "2";
                    Ui.Raise(details, "OnLeave", EventArgs.Empty);
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefectDetail");
                    // A click into the new row adds no row until the user types into it.
                    Ui.ClickCell(defects, 0, "DefectNum");
                    Assert.Equal(1, defects.Rows.Count);
                    defects.Rows[0].Cells["DefectNum"].Value = "2";
                    // DefectID 903 and DefectPositionID 912 are decimals. The lookup below returns
                    // the count 2 in a column named Col912 after that position ID.
                    defects.Rows[0].Cells["DefectID"].Value = 903m;
                    defects.Rows[0].Cells["DefectPositionID"].Value = 912m;
                    Ui.Raise(defects, "OnLeave", EventArgs.Empty);
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal(new[] { "新建半检数据（新建）保存成功。" }, Ui.Messages);
            DataRow saved = _store["SemiTest"].Rows.Cast<DataRow>().Last();
            // SC001 and 日常半检 are stored as ids 4 and 921, and a new record starts at AuditStatus
            // 0.
            Assert.Equal(new object[] { 4, 921, 0 }, new[] { saved["TestUserID"], saved["SemiTestType"], saved["AuditStatus"] });
            // The row is matched by SemiTestID rather than position, since the list also shows the
            // earlier records.
            DataGridViewRow shown = Ui.Get<DataGridView>(list, "dgvSemiTestDetail").Rows.Cast<DataGridViewRow>().Single(r => saved["SemiTestID"].Equals(r.Cells["SemiTestID"].Value));
            Assert.Equal("ZJ003/G2001/9/2", string.Join("/", new[] { "GroutingUserID", "GoodsCode", "TestNum", "ScrapNum" }.Select(c => shown.Cells[c].Value)));
            // SearchSemiTestInfo returns the defects in its first table, one row per defect, with
            // counts in columns named after position IDs.
            DataRow defect = PMModuleProxy.Service.SearchSemiTestInfo((int)saved["SemiTestID"]).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("气泡/2", defect["dictionaryvalue"] + "/" + defect["Col912"]);
        }

        [Fact]
        public void EditsASemiInspectionAndRefusesAStaleOne()
        {
            Form list = Open("半检数据明细表");
            Ui.Click(list, "btnSearch");
            Ui.Answer(entry =>
            {
                Ui.Get<TextBox>(entry, "txtRemarks").Text = "复检";
                Ui.Click(entry, "btnSave");
                // The dialog is closed after saving so the edit click returns. Per the assert
                // below, the edit writes a new SemiTest record with both details and sets the old
                // record's ValueFlag to "0".
                entry.Close();
            }, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal(new[] { "新建半检数据（编辑）保存成功。" }, Ui.Messages);
            DataRow edited = _store["SemiTest"].Rows.Cast<DataRow>().Last();
            Assert.Equal(new object[] { "0", "复检", 2 }, new[] { _store.Find("SemiTest", "SemiTestID", 1)["ValueFlag"], edited["Remarks"],
                _store.Rows("SemiTestDetail", "SemiTestID", edited["SemiTestID"]).Length });

            Ui.Click(list, "btnSearch");
            Ui.Answer(entry =>
            {
                // Changing the record's status while the dialog is open makes the dialog's copy
                // stale. The save is then refused with MSG_CMN_W012, and the record keeps
                // ValueFlag "1".
                PMModuleProxy.Service.UpdateSemiTestByID((int)edited["SemiTestID"], 2);
                Ui.Click(entry, "btnSave");
                entry.Close();
            }, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal(Basics.BaseResources.Messages.MSG_CMN_W012, Ui.Messages.Last());
            Assert.Equal("1", edited["ValueFlag"]);
        }

        /// <summary>
        /// 半检数据明细表 → 查询 → 编辑: the edits typed into the details grid, then Escape and 保存, its two messages answered.
        /// </summary>
        private void EditDetails(Action<DataGridView> edit)
        {
            Form list = Open("半检数据明细表");
            Ui.Click(list, "btnSearch");
            Ui.Answer(entry =>
            {
                DataGridView details = Ui.Get<DataGridView>(entry, "dgvSemiTestDetail");
                details.Focus();
                edit(details);
                // Escape goes through the grid's key processing to drop any cell still in edit,
                // and the save that follows must still succeed.
                Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Escape));
                Ui.Press(Ui.Get<Button>(entry, "btnSave"));
                entry.Close();
            }, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
        }

        [Fact]
        public void EscapeAfterARefusedScrapCountStillSavesTheEdit()
        {
            EditDetails(details =>
            {
                // A scrap count of 20 exceeds that row's total, so Enter brings the refusal.
                // Escape then drops the edit, and both details are saved unchanged.
                Ui.EditCell(details, 1, "ScrapNum", "20");
                Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
            });
            Assert.Equal(new[] { "报废数不能大于总数", "新建半检数据（编辑）保存成功。" }, Ui.Messages);
            Assert.Equal(2, _store.Rows("SemiTestDetail", "SemiTestID", _store["SemiTest"].Rows.Cast<DataRow>().Last()["SemiTestID"]).Length);
        }

        [Fact]
        public void AnEmptiedScrapCountIsTakenAsNoneAndAFractionalTotalIsRefused()
        {
            EditDetails(details =>
            {
                // Row 0's emptied scrap count is accepted as 0, while a total of 1.5 on row 1 is
                // refused. Tab commits each edit, and DoEvents runs pending work before the next.
                foreach (Tuple<int, string, string> edit in new[] { Tuple.Create(0, "ScrapNum", ""), Tuple.Create(1, "TestNum", "1.5") })
                {
                    Ui.EditCell(details, edit.Item1, edit.Item2, edit.Item3);
                    Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Tab));
                    Application.DoEvents();
                }
            });
            Assert.Equal(new[] { "总数输入有误。", "新建半检数据（编辑）保存成功。" }, Ui.Messages);
            // The rows read 20/0 and 15/0: the emptied scrap became 0, and the refused 1.5 left
            // the total at 15.
            Assert.Equal("20/0 15/0", string.Join(" ", _store.Rows("SemiTestDetail", "SemiTestID", _store["SemiTest"].Rows.Cast<DataRow>().Last()["SemiTestID"])
                .Select(r => r["TestNum"] + "/" + r["ScrapNum"])));
        }

        /// <summary>
        /// 半检数据明细表's list of today's details, with a cell of its first row clicked.
        /// </summary>
        private DataGridView SearchAndClick(string column)
        {
            Form list = Open("半检数据明细表");
            Ui.Click(list, "btnSearch");
            DataGridView details = Ui.Get<DataGridView>(list, "dgvSemiTestDetail");
            // This first click comes before any answer is queued, so it must not raise a message
            // box.
            Ui.ClickCell(details, 0, column);
            return details;
        }

        [Fact]
        public void ARowHeaderClickLooksUpTheRowsDefectsOnce()
        {
            DataGridView details = SearchAndClick("TestUserID");
            Ui.Answer(Ui.Ok);
            // Row 1 has no defects. Its header click yields exactly one no-data message, so the
            // lookup runs once, not once for the header and again for the row change.
            Ui.ClickRowHeader(details, 1);
            Assert.Equal(new[] { NoData }, Ui.Messages);
        }

        [Fact]
        public void ADownKeyLooksUpTheRowsDefectsOnce()
        {
            DataGridView details = SearchAndClick("TestUserID");
            Ui.Answer(Ui.Ok);
            // Down moves to row 1, with the same single lookup.
            Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Down));
            Assert.Equal(new[] { NoData }, Ui.Messages);
        }

        [Fact]
        public void AClickAfterAMessageGivesTheGridTheKeyboard()
        {
            DataGridView details = SearchAndClick("TestUserID");
            Ui.Answer(Ui.Ok);
            // After the row-change message is answered, pressing the grid must leave it holding
            // the focus.
            Ui.ClickCell(details, 1, "TestUserID");
            Ui.Press(details);
            Assert.Equal(new[] { NoData }, Ui.Messages);
            Assert.True(details.Focused);
        }

        [Fact]
        public void EndAndHomeGoToTheLastAndFirstShownColumns()
        {
            DataGridView details = SearchAndClick("Testdate");
            // End and Home skip hidden columns: the current cell lands on Feedback, then on
            // TestUserID.
            Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.End));
            Assert.Equal("Feedback", details.CurrentCell?.OwningColumn.Name);
            Ui.Raise(details, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Home));
            Assert.Equal("TestUserID", details.CurrentCell?.OwningColumn.Name);
        }

        [Fact]
        public void ApprovesAndRejectsSemiInspectionsAndRefusesAStaleOne()
        {
            Form list = Open("半检审核");
            Ui.Click(list, "btnSearch");
            DataGridView tests = Ui.Get<DataGridView>(list, "dgvSemiTest");
            // The list holds one unreviewed and one rejected test. The detail grid's third row has
            // no defect value and reads as "".
            Assert.Equal(new[] { "未审核", "审核不通过" }, Column(list, "dgvSemiTest", "审核状态"));
            Assert.Equal(new[] { "开裂", "变形", "" }, Column(list, "dgvSemiTestDetail", "dictionaryvalue"));
            // Yes confirms approval of the current test and OK answers the success message.
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(new[] { "审核通过", "审核不通过" }, Column(list, "dgvSemiTest", "审核状态"));
            // The handler logs "No" itself and clicks the message box's second button to choose
            // rejection, after which test 1 has AuditStatus 2.
            Ui.Answer(box => { Ui.Messages.Add("No"); box.Controls.OfType<Button>().ElementAt(1).PerformClick(); }, Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(2, _store.Find("SemiTest", "SemiTestID", 1)["AuditStatus"]);

            // Setting test 1 to status 1 behind the list makes the list's copy stale. The next
            // approval is refused, and AuditStatus stays at 1.
            PMModuleProxy.Service.UpdateSemiTestByID(1, 1);
            Ui.Answer(Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(Basics.BaseResources.Messages.MSG_CMN_W012, Ui.Messages.Last());
            Assert.Equal(1, _store.Find("SemiTest", "SemiTestID", 1)["AuditStatus"]);
        }

        [Fact]
        public void FinishedProductsByTheirConditions()
        {
            Form list = Open("产成品数据");
            Ui.Click(list, "btnSearch");
            // Unfiltered, two finished products show; goods G3001 leaves 10000000902, level 二级 and
            // reworked.
            Assert.Equal(new[] { "10000000901", "10000000902" }, Column(list, "dgvFinishedProduction", "BarCode"));
            Type(list, "scbGoods", "G3001");
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "10000000902/PL1/二级/1" }, Ui.Get<DataGridView>(list, "dgvFinishedProduction").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["BarCode"].Value + "/" + r.Cells["ProductionLineCode"].Value + "/" + r.Cells["GOODSLEVELNAME"].Value + "/" + r.Cells["IsReworked"].Value));
            // The OK answers the no-data message of a start date set to tomorrow. The second
            // handler logs the more-conditions dialog's title before OK, and SettlementFlag then
            // reads "0".
            Ui.Answer(Ui.Ok, more => { Ui.Messages.Add(more.Text); Ui.Click(more, "btnOK"); });
            Ui.Get<DateTimePicker>(list, "dtpAccountDateStart").Value = DateTime.Today.AddDays(1);
            Ui.Click(list, "btnSearch");
            Ui.Click(list, "tsbtnMoreCondition");
            Assert.Equal(new[] { NoData, "产成品数据-更多条件" }, Ui.Messages);
            Assert.Equal("0", Ui.Get<SearchFinishedProductEntity>(list, "_finishedProductionEntity").SettlementFlag);
        }

        [Fact]
        public void FinishedProductsMoreConditionsNarrowTheSearch()
        {
            Form list = Open("产成品数据");
            // Both start dates are set a day back, which gives three rows; goods G3001 and the
            // re-fire flag then narrow them to one.
            Ui.Get<DateTimePicker>(list, "dtpCreateTimeStart").Value = Ui.Get<DateTimePicker>(list, "dtpAccountDateStart").Value = DateTime.Today.AddDays(-1);
            Ui.Click(list, "btnSearch");
            Assert.Equal(3, Column(list, "dgvFinishedProduction", "BarCode").Length);
            Ui.Answer(more =>
            {
                Ui.Get<TextBox>(more, "txtGoodsCode").Text = "G3001";
                Ui.Get<CheckBox>(Ui.Get<Control>(more, "statusIsReFire"), "_true").Checked = true;
                Ui.Click(more, "btnOK");
            });
            Ui.Click(list, "tsbtnMoreCondition");
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "10000000902" }, Column(list, "dgvFinishedProduction", "BarCode"));
        }

        [Fact]
        public void GroutingCountsPerWorkerLineAndGoods()
        {
            Form report = Open("成型工注浆次数统计");
            Ui.Click(report, "btnSearch");
            // Each row joins every cell except GoodsName, giving worker/line/goods/count such as
            // ZJ001/L01/G1001/4.
            Assert.Equal(new[] { "ZJ001/L01/G1001/4", "ZJ002/L02/G2001/2", "ZJ002/L02/G3001/2" }, Ui.Get<DataGridView>(report, "dgvGroutingDaily").Rows
                .Cast<DataGridViewRow>().Select(r => string.Join("/", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.DataPropertyName != "GoodsName").Select(c => c.Value))));
            // The start box takes text in yyyy-MM-dd. Three days back with worker ZJ003 gives two
            // rows of 6 each.
            Ui.Get<Control>(report, "txtGroutingDateStart").Text = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd");
            Ui.Get<TextBox>(report, "txtUserCode").Text = "ZJ003";
            Ui.Click(report, "btnSearch");
            Assert.Equal(new[] { "6", "6" }, Column(report, "dgvGroutingDaily", "GroutingCount"));
            Ui.Answer(Ui.Ok);
            // An unknown goods code ends in the no-data message.
            Ui.Get<TextBox>(report, "txtGoodsCode").Text = "XX";
            Ui.Click(report, "btnSearch");
            Assert.Equal(new[] { NoData }, Ui.Messages);
        }
    }
}
