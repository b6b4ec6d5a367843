/*
 * Drives the product scrap and grouting scrap screens from the menu, checking grid cells, the
 * messages shown and the DataStore rows that saves write. Rows are found by barcode, not position.
 * Select makes a barcode's row current for the toolbar buttons, Cell reads its displayed text, and
 * Record takes the newest store row for a barcode. Scan types a barcode into a dialog and raises
 * OnValidating so the dialog runs its barcode checks, and Review builds a handler for the approval
 * dialog. The last test calls the service proxies directly to pin their result codes.
 */
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Scrap reports: product scrap (F_PM_1101 with F_PM_1102 and F_PM_1103) and grouting scrap
    /// (F_PM_2701 with F_PM_2702, F_PM_1103 and F_PM_2801), and the stand-in's rules for them.
    /// </summary>
    public class ScrapTests : IDisposable
    {
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            Form list = _main.MdiChildren.Single(f => f.Text == title);
            Ui.Click(list, "btnSearch");
            return list;
        }

        private static DataGridView Grid(Form list)
        {
            return Ui.Get<DataGridView>(list, "dgvScrapProduct");
        }

        private static void Select(Form list, string barCode)
        {
            DataGridView grid = Grid(list);
            // Single throws when the barcode is absent or shown twice.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => barCode.Equals(r.Cells["BarCode"].Value)).Cells["BarCode"];
        }

        private static string Cell(Form list, string barCode, string column)
        {
            // FormattedValue gives the text the grid displays; BackOutFlag, for instance, reads
            // "True".
            return Grid(list).Rows.Cast<DataGridViewRow>().Single(r => barCode.Equals(r.Cells["BarCode"].Value)).Cells[column].FormattedValue.ToString();
        }

        private static void Scan(Form dialog, string barCode)
        {
            TextBox box = Ui.Get<TextBox>(dialog, "txtBarCode");
            box.Text = barCode;
            // A fresh CancelEventArgs is passed and never checked, so a refused barcode does not
            // stop the test; its message box is answered through the queue instead.
            Ui.Raise(box, "OnValidating", new CancelEventArgs());
        }

        private static DataRow Record(DataStore store, string table, string barCode)
        {
            // Last picks the newest row for the barcode, since a barcode can have more than one
            // report row.
            return store[table].Rows.Cast<DataRow>().Last(r => barCode.Equals(r["BarCode"]));
        }

        /// <summary>
        /// 1103: approve (or reject) with an opinion and save.
        /// </summary>
        private static Action<Form> Review(bool ok)
        {
            // The same handler serves the review dialogs of both scrap screens; the opinion text
            // is fixed.
            return dialog =>
            {
                Ui.Get<RadioButton>(dialog, ok ? "rbAuditStatusOK" : "rbAuditStatusNo").Checked = true;
                Ui.Get<TextBox>(dialog, "txtAuditOpinion").Text = "同意报损";
                Ui.Click(dialog, "btnSave");
            };
        }

        [Fact]
        public void ProductScrapIsSearchedAddedEditedApprovedAndViewed()
        {
            Form list = Open("产品报损");
            // Sorted before comparing, so only the set of barcodes is checked, not the grid's
            // order.
            Assert.Equal(new[] { "20000000002", "20000000003", "20000000004" }, Grid(list).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BarCode"].Value).OrderBy(b => b));
            // Responsible procedure 施釉 leaves one report. The box is emptied again so later
            // refreshes are unfiltered.
            Ui.Get<TextBox>(list, "txtResponProcedureName").Text = "施釉";
            Ui.Click(list, "btnSearch");
            Assert.Single(Grid(list).Rows);
            Ui.Get<TextBox>(list, "txtResponProcedureName").Text = "";

            Ui.Answer(dialog =>
            {
                // Scanning fills the completed procedure and lists three staff. Ticking the second
                // makes it the only ScrapResponsible row saved, staff 2.
                Scan(dialog, "20000000001");
                Assert.Equal("施釉", Ui.Get<TextBox>(dialog, "txtCompleteProcdure").Text);
                DataGridView staff = Ui.Get<DataGridView>(dialog, "dgvResponsible");
                Assert.Equal(3, staff.Rows.Count);
                Ui.Tick(staff, 1, "UserSelected");
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            DataRow added = Record(_store, "ScrapProduct", "20000000001");
            Assert.Equal(new object[] { "开裂", 3, 5, 0 }, new[] { added["Rreason"], added["ResponType"], added["ResponUserID"], added["AuditStatus"] });
            Assert.Equal(new object[] { 2 }, _store.Rows("ScrapResponsible", "ScrapProductID", added["ScrapProductID"]).Select(r => r["StaffID"]));
            Assert.Equal("未审批", Cell(list, "20000000001", "AuditStatusName"));

            Select(list, "20000000001");
            Ui.Answer(dialog =>
            {
                Ui.Get<TextBox>(dialog, "txtRemarks").Text = "釉裂";
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal("釉裂", Record(_store, "ScrapProduct", "20000000001")["Remarks"]);

            Select(list, "20000000002");
            Ui.Answer(Review(true), Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal("审批通过", Cell(list, "20000000002", "AuditStatusName"));
            // Approval removes the barcode from InProduction, so Find returns null.
            Assert.Null(_store.Find("InProduction", "BarCode", "20000000002"));

            Select(list, "20000000003");
            string auditor = null;
            Ui.Answer(dialog =>
            {
                // Report 3 is already reviewed, so its editor opens with save disabled.
                Assert.False(Ui.Get<Button>(dialog, "btnSave").Enabled);
                // The review dialog opens from this dialog's button, so its handler is queued
                // here, inside the outer handler. A hidden save button marks it read-only.
                Ui.Answer(review => { auditor = Ui.Get<Label>(review, "lblAuditorName").Text + (Ui.Get<Button>(review, "btnSave").Visible ? "" : "/只读"); review.Close(); }, Ui.Ok);
                Ui.Click(dialog, "btnViewApprover");
                dialog.Close();
            });
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal("管理员/只读", auditor);
            // Add, edit and approval each give one message; opening the viewer adds none.
            Assert.Equal(new[] { "废弃产品保存成功。", "废弃产品保存成功。", "废弃产品审核成功。" }, Ui.Messages);
        }

        [Fact]
        public void ReopenedScrapShowsAndKeepsItsResponsibleProcedure()
        {
            Form list = Open("产品报损");
            Select(list, "20000000002");
            string shown = null;
            Ui.Answer(dialog =>
            {
                // The text is read before validating to show the saved procedure was loaded.
                // Validating the unchanged procedure must keep it.
                ComboBox procedure = Ui.Get<ComboBox>(dialog, "cbResponProcedure");
                shown = procedure.Text;
                Ui.Raise(procedure, "OnValidating", new CancelEventArgs());
                Ui.Get<TextBox>(dialog, "txtRemarks").Text = "釉面开裂";
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal("施釉", shown);
            Assert.Equal("施釉", Cell(list, "20000000002", "ResponProcedureName"));
            // Reopened after the save and closed: closing validates no disabled box (its barcode).
            Ui.Answer(dialog =>
            {
                shown = Ui.Get<ComboBox>(dialog, "cbResponProcedure").Text;
                Ui.Click(dialog, "btnCancel");
            });
            Ui.Click(list, "tsbtnEdit");
            Assert.Equal("施釉", shown);
            // Only the save's message is expected, so cancelling the reopened dialog must show
            // none.
            Assert.Equal(new[] { string.Format(Basics.BaseResources.Messages.MSG_CMN_I001, "废弃产品", "保存") }, Ui.Messages);
        }

        [Fact]
        public void ChangedProcedureGivesItsWorkerAndIsShownAfterApproval()
        {
            Form list = Open("产品报损");
            Ui.Answer(dialog =>
            {
                Scan(dialog, "10000000007");
                // Row 0 of the responsible list is ticked for the new report.
                Ui.Tick(Ui.Get<DataGridView>(dialog, "dgvResponsible"), 0, "UserSelected");
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Select(list, "10000000007");
            // 施釉 was done by SC002, whose staff S001 is ticked besides the saved S003.
            Ui.Answer(dialog =>
            {
                ComboBox procedure = Ui.Get<ComboBox>(dialog, "cbResponProcedure");
                procedure.SelectedIndex = 1;
                Ui.Raise(procedure, "OnValidating", new CancelEventArgs());
                Ui.Tick(Ui.Get<DataGridView>(dialog, "dgvResponsible"), 0, "UserSelected");
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnEdit");
            // The list's UserCode follows the changed procedure's worker, SC002.
            Assert.Equal("SC002", Cell(list, "10000000007", "UserCode"));

            Select(list, "10000000007");
            Ui.Answer(Review(true), Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Select(list, "10000000007");
            string shown = null;
            Ui.Answer(dialog =>
            {
                // Only rows whose UserSelected cell holds the string "1" count as ticked.
                shown = Ui.Get<ComboBox>(dialog, "cbResponProcedure").Text + " " + string.Join(",", Ui.Get<DataGridView>(dialog, "dgvResponsible").Rows
                    .Cast<DataGridViewRow>().Where(r => "1".Equals(r.Cells["UserSelected"].Value)).Select(r => r.Cells["StaffCode"].Value));
                dialog.Close();
            });
            Ui.Click(list, "tsbtnEdit");
            // After approval, the dialog still shows 施釉 with both staff S001 and S003.
            Assert.Equal("施釉 S001,S003", shown);
        }

        [Fact]
        public void AFineBoxTakesOnlyTheDigitsItAllows()
        {
            Form list = Open("产品报损");
            Ui.Answer(dialog =>
            {
                Scan(dialog, "20000000001");
                Ui.Tick(Ui.Get<DataGridView>(dialog, "dgvResponsible"), 1, "UserSelected");
                // Typing ab-2.5 keeps only the 2 and the 5, so the fine is stored as 25m; the
                // letters, minus sign and point are all refused.
                Ui.Type(Ui.Get<TextBox>(dialog, "txtScrapFine"), "ab-2.5");
                Ui.Click(dialog, "btnSave");
                dialog.Close();
            }, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal(new[] { "废弃产品保存成功。" }, Ui.Messages);
            Assert.Equal(25m, Record(_store, "ScrapProduct", "20000000001")["ScrapFine"]);
        }

        [Fact]
        public void GroutingScrapIsSearchedAddedEditedApprovedAndReversed()
        {
            Form list = Open("成型报损");
            Assert.Equal(3, Grid(list).Rows.Count);
            Ui.Answer(dialog =>
            {
                Scan(dialog, "20000000011");
                Assert.Equal("G1001", Ui.Get<TextBox>(dialog, "txtGoodsCode").Text);
                // Setting the worker to SC002 loads three responsible staff rows.
                Ui.Get<Control>(dialog, "scbUser").Text = "SC002";
                Assert.Equal(3, Ui.Get<DataGridView>(dialog, "dgvResponsible").Rows.Count);
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal("坯体开裂", Cell(list, "20000000011", "ScrapReason"));
            // Saving marks the barcode's GroutingDailyDetail row with ScrapFlag "1".
            Assert.Equal("1", _store.Rows("GroutingDailyDetail", "BarCode", "20000000011")[0]["ScrapFlag"]);

            Ui.Answer(dialog =>
            {
                Assert.Equal(3, Ui.Get<DataGridView>(dialog, "dgvResponsible").Rows.Count);
                Ui.Get<TextBox>(dialog, "txtRemarks").Text = "脱模开裂";
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            // Double-clicking the barcode opens the editor, which must reload the same three staff
            // rows.
            Ui.DoubleClick(Grid(list), Grid(list).Rows.Cast<DataGridViewRow>().Single(r => "20000000011".Equals(r.Cells["BarCode"].Value)).Index, "BarCode");
            Assert.Equal("脱模开裂", Cell(list, "20000000011", "Remarks"));

            Select(list, "20000000012");
            Ui.Answer(Review(true), Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal("审批通过", Cell(list, "20000000012", "AuditStatusName"));

            Select(list, "20000000013");
            Ui.Answer(dialog =>
            {
                Assert.Equal("G2001", Ui.Get<TextBox>(dialog, "txtProductionInfo").Text.Split('\n').Select(l => l.Trim()).First(l => l.Contains("G2001")).Contains("G2001") ? "G2001" : "");
                Ui.Click(dialog, "btnSave");
                dialog.Close();
            }, Ui.Ok);
            // Reversal goes through a dialog too. After its save and a new search, BackOutFlag
            // reads True.
            Ui.Click(list, "tsbtnReverse");
            Ui.Click(list, "btnSearch");
            Assert.Equal("True", Cell(list, "20000000013", "BackOutFlag"));
            Assert.Equal(new[] { "成型报损保存成功。", "成型报损保存成功。", "废弃产品审核成功。", "成型报损撤销成功。" }, Ui.Messages);
        }

        [Fact]
        public void AMouldOpeningScrapsEditShowsItsReasonWorkerAndRemarkAndKeepsThem()
        {
            // Report 4's data is read and saved back with ScrapFlag, reason 2 and a remark on its
            // detail row, so the edit dialog has these to show.
            DataSet entry = PMModuleProxyNew.Service.GetFPM0103Data(4).Data;
            entry.Tables[1].Rows[0]["ScrapFlag"] = "1";
            entry.Tables[1].Rows[0]["SReasonID"] = 2;
            entry.Tables[1].Rows[0]["Remarks"] = "脱模后开裂";
            PMModuleProxyNew.Service.HandleRequest(new ClientRequestEntity { NameSpace = "GroutingScrapProduct", Name = "SaveScrapKm", Data = entry });
            Form list = Open("成型报损");
            string shown = null;
            Ui.Answer(dialog =>
            {
                ComboBox reason = Ui.Get<ComboBox>(dialog, "cboRreason");
                // Joins the remark, the reason text, the worker's name and the number of
                // responsible rows.
                shown = string.Join("/", Ui.Get<TextBox>(dialog, "txtRemarks").Text, reason.Text, Ui.Get<Control>(dialog, "scbUser").Text,
                    Ui.Get<DataGridView>(dialog, "dgvResponsible").Rows.Count);
                // Reason 1 replaces 2 on save. The list then shows the kept remark next to the new
                // reason.
                reason.SelectedValue = 1;
                Ui.Click(dialog, "btnSave");
            }, Ui.Ok);
            Ui.DoubleClick(Grid(list), Grid(list).Rows.Cast<DataGridViewRow>().Single(r => "10000000008".Equals(r.Cells["BarCode"].Value)).Index, "BarCode");
            Assert.Equal("脱模后开裂/开模开裂/张伟/1", shown);
            Assert.Equal("脱模后开裂/开模变形", Cell(list, "10000000008", "Remarks") + "/" + Cell(list, "10000000008", "ScrapReason"));
        }

        [Fact]
        public void RefusalsAreAnsweredWithTheFormsOwnMessages()
        {
            Form list = Open("产品报损");
            Ui.Answer(dialog =>
            {
                // Each barcode is refused with its own message, in the order the final assert
                // lists; five OKs answer them.
                foreach (string barCode in new[] { "29999999999", "20000000002", "20000000005", "20000000006", "20000000008" })
                {
                    Scan(dialog, barCode);
                }
                dialog.Close();
            }, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            // Someone else changes the report after the review dialog has read it.
            Select(list, "20000000002");
            Ui.Answer(dialog =>
            {
                // Moving OPTimeStamp a second ahead while the dialog is open makes its read stale.
                // The approval is refused with MSG_CMN_W012, and AuditStatus stays 0.
                Record(_store, "ScrapProduct", "20000000002")["OPTimeStamp"] = DateTime.Now.AddSeconds(1);
                Review(true)(dialog);
            }, Ui.Ok);
            Ui.Click(list, "tsbtnApprover");
            Assert.Equal(0, Record(_store, "ScrapProduct", "20000000002")["AuditStatus"]);

            // Closing the first main window before Open replaces _main means Dispose later has
            // only the second window to close.
            _main.Close();
            list = Open("成型报损");
            Ui.Answer(dialog =>
            {
                Scan(dialog, "20000000011");
                // An unknown barcode after a valid one empties the box. The save is then refused
                // for a missing barcode, and the first barcode's ScrapFlag stays "0".
                Scan(dialog, "29999999999");
                Assert.Equal("", Ui.Get<TextBox>(dialog, "txtBarCode").Text);
                Ui.Click(dialog, "btnSave");
                dialog.Close();
            }, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal("0", _store.Rows("GroutingDailyDetail", "BarCode", "20000000011")[0]["ScrapFlag"]);
            Select(list, "20000000014");
            // Report 14 is already reversed, so the reversal save is refused.
            Ui.Answer(dialog => { Ui.Click(dialog, "btnSave"); dialog.Close(); }, Ui.Ok);
            Ui.Click(list, "tsbtnReverse");
            Assert.Equal(new[] { "不是在产产品不能报损!", "该产品已经存在报损记录!", "该产品条码已经生产完成，无法报损!",
                "该产品条码已经是返工状态，无法报损!", "该产品处于无法报损的特殊工序中!", Basics.BaseResources.Messages.MSG_CMN_W012,
                "未查询到该产品信息，请确认该产品是否已经进行注浆!", "请输入产品条码。", "此产品已经撤销。" }, Ui.Messages);
        }

        [Fact]
        public void ScrapRulesFollowTheBarcodeAndTheAuditState()
        {
            // ScrapProductChack returns a code and a text joined by a colon: "1:" for these
            // barcodes, and for 20000000008 a code of 3 with a procedure name once SC001 is signed
            // in.
            Assert.Equal("1:", PMModuleProxy.Service.ScrapProductChack("20000000001"));
            Assert.Equal("1:", PMModuleProxy.Service.ScrapProductChack("20000000004"));
            Program.SignIn(_store, "SC001");
            Assert.Equal("3:重烧装窑", PMModuleProxy.Service.ScrapProductChack("20000000008"));
            Assert.Equal("1:", PMModuleProxy.Service.ScrapProductChack("20000000001"));

            // Report 3 is approved: auditing it even with its stored timestamp returns -500, and
            // the update returns 0.
            ScrapProductEntity approved = new ScrapProductEntity { ScrapProductID = 3, AuditStatus = 2, OPTimeStamp = (DateTime)_store.Find("ScrapProduct", "ScrapProductID", 3)["OPTimeStamp"] };
            Assert.Equal(-500, PMModuleProxy.Service.AuditScrapProduct(approved));
            Assert.Equal(0, PMModuleProxy.Service.UpdateScrapProduct(approved, null, new System.Collections.Generic.List<ScrapResponsibleEntity>(), null));

            Func<string, int> save = barCode =>
            {
                ClientRequestEntity cre = new ClientRequestEntity { NameSpace = "GroutingScrapProduct", Name = "SaveGroutingScrapProduct" };
                cre.Properties["BarCode"] = barCode;
                return (int)PMModuleProxyNew.Service.HandleRequest(cre).Result;
            };
            // Each barcode meets a different refusal of the grouting save, from -99 down to -102.
            Assert.Equal(new[] { -99, -100, -101, -102 }, new[] { "29999999999", "20000000016", "20000000015", "20000000013" }.Select(save));

            ClientRequestEntity audit = new ClientRequestEntity { NameSpace = "GroutingScrapProduct", Name = "AuditGroutingScrapProduct" };
            audit.Properties["ScrapProductID"] = 1;
            audit.Properties["AuditStatus"] = 2;
            // A current time as OPTimeStamp gives -500 and the stored one gives 1. The identical
            // request sent again is refused with -500.
            audit.Properties["OPTimeStamp"] = DateTime.Now;
            Assert.Equal(-500, PMModuleProxyNew.Service.HandleRequest(audit).Result);
            audit.Properties["OPTimeStamp"] = _store.Find("GroutingScrapProduct", "ScrapProductID", 1)["OPTimeStamp"];
            Assert.Equal(1, PMModuleProxyNew.Service.HandleRequest(audit).Result);
            Assert.Equal(-500, PMModuleProxyNew.Service.HandleRequest(audit).Result);
        }
    }
}
