/*
 * Drives the progress reward-and-penalty screens through the main window's menu. It checks both
 * what the grids show and what the DataStore returned by Ui.Start holds afterwards. Each test
 * opens a screen by its title and hands Ui.Answer the dialog handlers and message-box answers in
 * the order they will be needed, before the click that raises them. It then compares Ui.Messages
 * with the exact texts shown. RAPIDs, Select and RAP address records by RAPID rather than by row
 * position. The last test calls the service proxy directly to pin the status codes behind the
 * screens.
 */
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Progress rewards and penalties: the F_PM_1104 list with its editor F_PM_1105, the F_PM_1106
    /// approval with S_CMN_012, and the stand-in's rules for an entry.
    /// </summary>
    public class ProgressRAPTests : IDisposable
    {
        /// <summary>
        /// Each test gets a store of its own from Ui.Start, since xUnit builds a new instance for
        /// every test method. RAP reads this store to check what a save really wrote.
        /// </summary>
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            // Null-conditional because the service-only test never calls Open, so _main is still
            // null when it is disposed.
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            // Single throws unless exactly one MDI child carries the title, so a screen opened
            // twice would fail here.
            Form list = _main.MdiChildren.Single(f => f.Text == title);
            // The list is searched once on opening, so every caller starts from the unfiltered
            // rows, e.g. IDs 1 to 5 on the rewards list.
            Ui.Click(list, "btnSearch");
            return list;
        }

        private static int[] RAPIDs(Form list)
        {
            // Reads the RAPID cell of each row in display order through Convert.ToInt32, so
            // assertions compare plain int arrays.
            return Ui.Get<DataGridView>(list, "dgvStaff").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["RAPID"].Value)).ToArray();
        }

        private static void Select(Form list, int rapID)
        {
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvStaff");
            // If the ID is not shown, Array.IndexOf returns -1 and Rows[-1] throws, so a missing
            // record fails the test instead of selecting some other row. The current cell is the
            // row the following edit and disable clicks are expected to act on.
            grid.CurrentCell = grid.Rows[Array.IndexOf(RAPIDs(list), rapID)].Cells["StaffName"];
        }

        private object RAP(int rapID, string column)
        {
            // Returns the raw column value of the ProgressRAP row, so callers compare against
            // typed values such as 70m, 1 or "0".
            return _store.Find("ProgressRAP", "RAPID", rapID)[column];
        }

        [Fact]
        public void ListSearchesByStaffTypeStatusAndSettlement()
        {
            Form list = Open("进度考核奖惩");
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, RAPIDs(list));
            dkStaffSearchBox staff = Ui.Get<dkStaffSearchBox>(list, "dkStaffName");
            // The lower-case code still resolves to a name, as the next assert shows.
            staff.UserCode = "s004";
            Assert.Equal("郑洁", staff.UserName);
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { 1, 3, 5 }, RAPIDs(list));
            // The type and audit filters are added while the staff filter is still set, narrowing
            // 1, 3, 5 down to 3.
            Ui.Get<ComboBox>(list, "comRAPType").SelectedValue = "-1";
            Ui.Get<ComboBox>(list, "comAuditStatus").SelectedValue = 1;
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { 3 }, RAPIDs(list));
            // Two OKs are queued: one for the no-data message of this empty search, and one for
            // the same message when the departed staff member is looked up below.
            Ui.Get<ComboBox>(list, "comSettlementFlag").SelectedValue = "1";
            Ui.Answer(Ui.Ok, Ui.Ok);
            Ui.Click(list, "btnSearch");
            Assert.Empty(RAPIDs(list));

            // A staff member who has left is not found by the box.
            TextBox code = Ui.Get<TextBox>(staff, "txtCode");
            code.Text = "S006";
            // The lookup is driven through the box's inner code TextBox by raising OnLeave.
            // DoEvents lets queued work run before UserID is checked.
            Ui.Raise(code, "OnLeave", EventArgs.Empty);
            Application.DoEvents();
            Assert.Null(staff.UserID);
            Assert.Equal(new[] { "没有符合条件的数据。", "没有符合条件的数据。" }, Ui.Messages);
        }

        [Fact]
        public void AddsAndEditsAnUnapprovedEntryAndRefusesToEditAnApprovedOne()
        {
            Form list = Open("进度考核奖惩");
            // The first save has no amount and is refused, which gives the first message. The
            // second save, with 60, succeeds. The two OKs answer those two messages.
            Ui.Answer(
                entry =>
                {
                    Ui.Get<dkStaffSearchBox>(entry, "dkStaffName").UserCode = "S005";
                    Ui.Get<ComboBox>(entry, "cboRAPType").SelectedValue = -1;
                    Ui.Get<TextBox>(entry, "txtReason").Text = "交坯延误";
                    Ui.Click(entry, "btnSave");
                    Ui.Get<TextBox>(entry, "txtRAPAmount").Text = "60";
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            // The list refreshes after the save, and the new entry is ID 7 in the third row, which
            // the next assert reads by column name.
            Assert.Equal(new[] { 2, 4, 7 }, RAPIDs(list));
            Assert.Equal("惩罚/交坯延误/未审批", string.Join("/", new[] { "RAPTypeName", "REASON", "AuditStatusName" }
                .Select(c => Ui.Get<DataGridView>(list, "dgvStaff").Rows[2].Cells[c].Value)));

            Select(list, 7);
            string loaded = null;
            Ui.Answer(
                entry =>
                {
                    // Capturing name and reason before changing anything shows the editor loaded
                    // the stored entry.
                    loaded = Ui.Get<dkStaffSearchBox>(entry, "dkStaffName").UserName + "/" + Ui.Get<TextBox>(entry, "txtReason").Text;
                    Ui.Get<TextBox>(entry, "txtRAPAmount").Text = "70";
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal("冯磊/交坯延误", loaded);
            // Read from the store rather than the grid, so the assert proves the edit reached the
            // record. The amount is held as a decimal.
            Assert.Equal(70m, RAP(7, "RAPAmount"));

            // Entry 4 is approved, so no editor opens and a single OK is queued for the refusal.
            Select(list, 4);
            Ui.Answer(Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal(new[] { "请输入奖惩金额。", "进度考核奖惩保存成功。", "进度考核奖惩保存成功。", "不能进行此操作： 审批状态错误。" }, Ui.Messages);
        }

        [Fact]
        public void AnUnknownStaffIsToldOnceAndTheEntryCanStillBeCancelled()
        {
            Form list = Open("进度考核奖惩");
            Ui.Answer(entry =>
            {
                TextBox code = Ui.Get<TextBox>(Ui.Get<dkStaffSearchBox>(entry, "dkStaffName"), "txtCode");
                code.Focus();
                code.Text = "S099";
                Ui.Press(entry);
                Application.DoEvents();
                Ui.Press(Ui.Get<Button>(entry, "btnCancel"));
            }, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal(new[] { "没有符合条件的数据。" }, Ui.Messages);
        }

        [Fact]
        public void DisablesAnUnapprovedEntryAfterConfirmingButNotAnApprovedOrSettledOne()
        {
            Form list = Open("进度考核奖惩");
            // Entry 1 is unapproved. Yes confirms the prompt and OK answers the success message;
            // the entry then leaves the list and its ValueFlag becomes "0".
            Select(list, 1);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnDisable");
            Assert.Equal(new[] { 2, 3, 4, 5 }, RAPIDs(list));
            Assert.Equal("0", RAP(1, "ValueFlag"));

            // Entries 3 and 4 are approved and settled respectively. Each still shows the
            // confirmation first and is refused only after Yes, so the list keeps both.
            Select(list, 3);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnDisable");
            Select(list, 4);
            Ui.Answer(Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnDisable");
            Assert.Equal(new[] { "确定要停用该信息吗？", "进度考核奖惩停用成功。", "确定要停用该信息吗？", "该进度考核奖惩已审批，不能操作。",
                "确定要停用该信息吗？", "该进度考核奖惩已结算，不能操作。" }, Ui.Messages);
            Assert.Equal(new[] { 2, 3, 4, 5 }, RAPIDs(list));
        }

        [Fact]
        public void ApprovesAndRejectsPendingEntriesAndRefusesAStaleOne()
        {
            Form list = Open("进度奖惩审核");
            // Only pending entries are listed here, 1 and 2.
            Assert.Equal(new[] { 1, 2 }, RAPIDs(list));
            // Cancelling the approval dialog shows no message, which the final message list
            // confirms.
            Ui.Answer(approval => Ui.Click(approval, "btnCancel"));
            Ui.Click(list, "tsbtnApprover");
            Ui.Answer(approval => Ui.Click(approval, "btnOK"), Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(new[] { 2 }, RAPIDs(list));
            // Approving takes entry 1 off the pending list and sets AuditStatus to 1.
            Assert.Equal(1, RAP(1, "AuditStatus"));

            // Entry 2 is changed in F_PM_1104 after this list read it.
            PMModuleProxy.Service.SaveStaffProgressRAPInfo(PMModuleProxy.Service.GetStaffProgressRAPInfo(2));
            Action<Form> reject = approval =>
            {
                Ui.Get<RadioButton>(approval, "rdoRejected").Checked = true;
                Ui.Click(approval, "btnOK");
            };
            Ui.Answer(reject, Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(0, RAP(2, "AuditStatus"));
            // A fresh search reloads entry 2, after which the reject succeeds with AuditStatus 2.
            // The extra OK answers the no-data message of the now empty list.
            Ui.Click(list, "btnSearch");
            Ui.Answer(reject, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(2, RAP(2, "AuditStatus"));
            // The success text starts with a space, and the expectation keeps it.
            Assert.Equal(new[] { " 进度考核奖惩审核成功。", "数据已被其他用户修改，请重新查询后再操作。", " 进度考核奖惩审核成功。", "没有符合条件的数据。" }, Ui.Messages);
        }

        [Fact]
        public void AnEntryIsChangedOnlyWhileUnapprovedAndAsRead()
        {
            IPMModuleService service = PMModuleProxy.Service;
            PMProgressRAPEntity approved = service.GetStaffProgressRAPInfo(3);
            // Entry 3 is approved, so both a plain save and an approval return -1.
            Assert.Equal(-1, service.SaveStaffProgressRAPInfo(approved).OperateStatus);
            Assert.Equal(-1, service.SaveStaffProgressRAPApprovalInfo(approved, true).OperateStatus);
            PMProgressRAPEntity pending = service.GetStaffProgressRAPInfo(1);
            // The first save of a freshly read entry returns 1. Saving that same object again is
            // refused with -2, because its read no longer matches the stored entry.
            Assert.Equal(1, service.SaveStaffProgressRAPInfo(pending).OperateStatus);
            Assert.Equal(-2, service.SaveStaffProgressRAPInfo(pending).OperateStatus);
            // ID 6, which the list never shows, gives 0 from the disable call and null from the
            // getter.
            Assert.Equal(0, service.SetStaffProgressRAPValueFlag(6).OperateStatus);
            Assert.Null(service.GetStaffProgressRAPInfo(6));
        }
    }
}
