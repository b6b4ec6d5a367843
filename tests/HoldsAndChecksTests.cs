/*
 * Checks mould-opening scrap, product holds and QA spot checks in two ways. Some tests work
 * through the forms opened from the main menu; others call the service proxies directly. Either
 * way, the results are read from the DataStore that Ui.Start returns. Direct calls set up data,
 * such as a piece already scrapped, or reach refusals the forms don't easily produce. Messages
 * from the forms are collected in order, each closed by a queued Ui.Ok.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.WinForm.Controls;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Mould-opening scrap (F_PM_2901), product holds (F_PM_3001 with F_PM_3002) and QA spot checks
    /// (F_PM_3101 with F_PM_3102), run from the main window's menu, and the stand-in's rules for them.
    /// </summary>
    public class HoldsAndChecksTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs for every test instance, so each test starts its own store.
        /// </summary>
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            // Tests that only call services never open the main window, so the field can still be
            // null here.
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            // Single finds the child window by its caption and throws if none or several match.
            return _main.MdiChildren.Single(f => f.Text == title);
        }

        private static ServiceResultEntity Request(string nameSpace, string name, DataSet data, params object[] properties)
        {
            ClientRequestEntity request = new ClientRequestEntity { NameSpace = nameSpace, Name = name, Data = data };
            // Properties come as name/value pairs: each even position holds a name and the next
            // item its value. An odd count would make properties[i + 1] throw.
            for (int i = 0; i < properties.Length; i += 2)
            {
                request.Properties[(string)properties[i]] = properties[i + 1];
            }
            return PMModuleProxyNew.Service.HandleRequest(request);
        }

        private static string Warning(int procedureID, string barCode)
        {
            // An empty WarningMSG means the barcode may pass that procedure; a hold warning comes
            // back with its {0} placeholder unfilled.
            return (string)PMModuleProxy.Service.CheckBarcode(procedureID, barCode).Tables[0].Rows[0]["WarningMSG"];
        }

        /// <summary>
        /// Opens the grouting entry L01 batch 2 of today (details 8 and 9) in F_PM_2901 through F_PM_0105.
        /// </summary>
        private static void PickEntry(Form scrap)
        {
            // The answer has to be queued before the click, because the picker opens modally from
            // it.
            Ui.Answer(picker =>
            {
                Ui.Click(picker, "btnSearch");
                DataGridView dailies = Ui.Get<DataGridView>(picker, "dgvGroutingDaily");
                // The row is chosen by daily ID 4, not by its position in the grid.
                dailies.CurrentCell = dailies.Rows.Cast<DataGridViewRow>().Single(r => 4.Equals(r.Cells["colGroutingDailyID"].Value)).Cells["GroutingLineCode"];
                Ui.Click(picker, "btnOK");
            });
            Ui.Click(scrap, "tsbtnGrouting");
        }

        [Fact]
        public void MouldOpeningScrapNeedsAReasonIsSavedAndShownAgain()
        {
            int seeded = _store["GroutingScrapProduct"].Rows.Count;
            // Flagging the first detail as scrapped through the binding data leaves that row
            // scrapped but without a reason.
            DataSet marked = PMModuleProxyNew.Service.GetFPM0103Data(4).Data;
            marked.Tables[1].Rows[0]["ScrapFlag"] = "1";
            PMModuleProxyNew.Service.SetFPM0103Data(marked);
            Form scrap = Open("开模报损");
            PickEntry(scrap);
            DataGridView grid = Ui.Get<DataGridView>(scrap, "dgvDetail");
            Assert.Equal("L01(3)", Ui.Get<TextBox>(scrap, "txtGrouting").Text);
            Ui.EditCell(grid, 0, "Remarks", "x1");
            Ui.Tick(grid, 1, "ScrapFlag");
            Ui.Click(scrap, "btnSave");
            // The save is refused on that row, and nothing is written to GroutingScrapProduct.
            Assert.Equal("报损原因为空。", grid.Rows[0].ErrorText);
            Assert.Equal(seeded, _store["GroutingScrapProduct"].Rows.Count);

            // After this button the save succeeds, and on reopening both scrapped rows show reason
            // 1.
            Ui.Click(scrap, "btnBindBarCode");
            Ui.Answer(Ui.Ok);
            Ui.Click(scrap, "btnSave");
            Assert.Equal(new[] { "开模报损保存成功。" }, Ui.Messages);
            DataRow saved = _store.Rows("GroutingScrapProduct", "GroutingDailyDetailID", 9).Single();
            // Detail 9 gets one scrap record with type "0" and reason 1, and the detail itself is
            // flagged.
            Assert.Equal(new object[] { 9, "0", 1 }, new[] { saved["GroutingDailyDetailID"], saved["ScrapType"], saved["ScrapRreasonID"] });
            Assert.Equal("1", _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", 9)["ScrapFlag"]);

            // Reopening loads the saved state into the same grid, including the remark x1.
            PickEntry(scrap);
            Assert.Equal(new object[] { "1", 1, "x1", "1", 1 }, new[] { grid.Rows[0].Cells["ScrapFlag"].Value, grid.Rows[0].Cells["SReasonID"].Value,
                grid.Rows[0].Cells["Remarks"].Value, grid.Rows[1].Cells["ScrapFlag"].Value, grid.Rows[1].Cells["SReasonID"].Value });
        }

        [Fact]
        public void HoldsArePlacedAndLiftedAndListed()
        {
            Form list = Open("产品挂起");
            Ui.Answer(hold =>
            {
                Ui.Scan(hold, "10000000004");
                Ui.Scan(hold, "10000000008");
                CkcCheckedComboBox procedures = Ui.Get<CkcCheckedComboBox>(hold, "ccbProcedure");
                procedures.SelectedIndex = 3;
                // Setting SelectedIndex in code doesn't raise SelectionChangeCommitted in Windows
                // Forms, so the handler is raised by hand for the choice to count.
                Ui.Raise(procedures, "OnSelectionChangeCommitted", EventArgs.Empty);
                Ui.Click(hold, "btnSave");
            }, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnSuspend");
            // Procedure 4 now warns about barcode 10000000008.
            Assert.Equal("条码[{0}]已在【装窑】挂起，不能进行此工序。", Warning(4, "10000000008"));

            Ui.Answer(lift =>
            {
                Ui.Scan(lift, "10000000005");
                Ui.Scan(lift, "10000000008");
                Ui.Click(lift, "btnSave");
            }, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnRevokeSuspend");
            Assert.Equal(new[] { "条码[10000000004]不在产，不能挂起。", "挂起保存成功。", "条码[10000000005]没有挂起记录。", "撤销保存成功。" }, Ui.Messages);
            // Lifting the hold clears that warning.
            Assert.Equal("", Warning(4, "10000000008"));

            Ui.Click(list, "btnSearch");
            DataTable holds = (DataTable)Ui.Get<DataGridView>(list, "dgvScrapProduct").DataSource;
            // Rows are sorted ordinally so the comparison does not depend on the grid's order;
            // only lifted holds carry a RevokeUserCode.
            Assert.Equal("10000000006/修坯/ADMIN/ 10000000006/施釉/ADMIN/ 10000000008/装窑/ADMIN/ADMIN 10000000011/入窑/BZ001/ADMIN",
                string.Join(" ", holds.Rows.Cast<DataRow>().Select(r => r["BarCode"] + "/" + r["suspendprocedurename"] + "/" + r["CreateUserCode"] + "/" + r["RevokeUserCode"])
                    .OrderBy(s => s, StringComparer.Ordinal)));
        }

        [Fact]
        public void HoldsRefuseAProcedureHeldAlreadyAndAHoldLiftedAlready()
        {
            DataSet held = Request("F_PM_3002", "CheckSuspendBarcode", null, "Barcode", "10000000006").Data;
            // Procedures 3 and 4 are requested while one is already held, and the whole request is
            // refused: the hold count stays 3.
            ServiceResultEntity again = Request("F_PM_3002", "SaveSuspendProduct", held, "Remarks", "", "ProcedureIDS", "3,4");
            Assert.Equal(new object[] { -1, "条码[10000000006]已在【施釉】挂起。" }, new[] { again.Result, again.Message });
            Assert.Equal(3, _store["ProductSuspend"].Rows.Count);
            Assert.Equal("条码[{0}]已在【修坯】挂起，不能进行此工序。", Warning(2, "10000000006"));

            DataSet lifted = Request("F_PM_3002", "GetSuspendProduct", null, "Barcode", "10000000006").Data;
            // Pointing the request at hold 3, already lifted, makes the delete refuse, and hold 2
            // keeps its null RevokeTime.
            lifted.Tables[0].Rows[0]["ProductSuspendID"] = 3;
            ServiceResultEntity liftAgain = Request("F_PM_3002", "DeleteSuspendProduct", lifted, "Remarks", "");
            Assert.Equal(new object[] { -1, "条码[10000000011]在【入窑】的挂起已撤销。" }, new[] { liftAgain.Result, liftAgain.Message });
            Assert.True(_store.Find("ProductSuspend", "ProductSuspendID", 2).IsNull("RevokeTime"));
        }

        [Fact]
        public void MouldOpeningScrapSkipsPiecesItMayNotScrapAndUntickingLiftsIt()
        {
            DataSet entry = PMModuleProxyNew.Service.GetFPM0103Data(1).Data;
            foreach (DataRow row in entry.Tables[1].Rows)
            {
                row["ScrapFlag"] = "1";
                row["SReasonID"] = 2;
            }
            int seeded = _store["GroutingScrapProduct"].Rows.Count;
            ServiceResultEntity refused = Request("GroutingScrapProduct", "SaveScrapKm", entry);
            // Even a refused save reports Success. The skipped moulds are listed in Message,
            // separated by semicolons, and no scrap row is added.
            Assert.Equal(Constant.ServiceResultStatus.Success, refused.Status);
            Assert.Equal("模具【M01-01】已交坯；模具【M01-02】已交坯；模具【M01-03】没有注浆", refused.Message);
            Assert.Equal(seeded, _store["GroutingScrapProduct"].Rows.Count);

            entry = PMModuleProxyNew.Service.GetFPM0103Data(4).Data;
            entry.Tables[1].Rows[1]["ScrapFlag"] = "1";
            entry.Tables[1].Rows[1]["SReasonID"] = 3;
            Request("GroutingScrapProduct", "SaveScrapKm", entry);
            entry.Tables[1].Rows[1]["ScrapFlag"] = "0";
            // Unticking a saved scrap keeps its record but sets BackOutFlag to "1" and clears the
            // detail's ScrapFlag.
            Request("GroutingScrapProduct", "SaveScrapKm", entry);
            Assert.Equal("1", _store.Rows("GroutingScrapProduct", "GroutingDailyDetailID", 9).Single()["BackOutFlag"]);
            Assert.Equal("0", _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", 9)["ScrapFlag"]);

            entry = PMModuleProxyNew.Service.GetFPM0103Data(102).Data;
            DataRow scrappedElsewhere = entry.Tables[1].Select("GroutingDailyDetailID = 112")[0];
            scrappedElsewhere["SReasonID"] = 3;
            Request("GroutingScrapProduct", "SaveScrapKm", entry);
            // Saving detail 112 again still leaves a single scrap record.
            Assert.Single(_store.Rows("GroutingScrapProduct", "GroutingDailyDetailID", 112));
            scrappedElsewhere["ScrapFlag"] = "0";
            // Unlike detail 9, detail 112 cannot be unticked: the save names its mould and the
            // flag stays "1". Detail 103 of entry 101 is refused the same way.
            Assert.Equal("模具【M01-02】已报损", Request("GroutingScrapProduct", "SaveScrapKm", entry).Message);
            Assert.Equal("1", _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", 112)["ScrapFlag"]);
            entry = PMModuleProxyNew.Service.GetFPM0103Data(101).Data;
            entry.Tables[1].Select("GroutingDailyDetailID = 103")[0]["ScrapFlag"] = "0";
            Assert.Equal("模具【M03-01】已报损", Request("GroutingScrapProduct", "SaveScrapKm", entry).Message);
        }

        [Fact]
        public void SpotChecksAreRecordedAndListedWithinTheirTimeWindow()
        {
            Form list = Open("品保抽查");
            string info = null;
            // Three answers, one for each expected message.
            Ui.Answer(entry =>
            {
                Ui.Scan(entry, "10000000004");
                Ui.Scan(entry, "10000000001");
                // Read after scanning a piece in production, which fills its details before any
                // save.
                info = Ui.Get<TextBox>(entry, "txtProductionInfo").Text;
                // Saving with no remarks is refused; the remarks carry the check result.
                Ui.Click(entry, "btnSave");
                Ui.Get<TextBox>(entry, "txtRemarks").Text = "抽查合格";
                Ui.Click(entry, "btnSave");
                entry.Close();
            }, Ui.Ok, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnSuspend");
            Assert.Equal(new[] { "条码[10000000004]不在产，不能抽查。", "请输入抽查结果。", "品保抽查保存成功。" }, Ui.Messages);
            Assert.Contains("当前工序:检验", info);
            Assert.EndsWith("成检缺陷:D01", info);

            Func<string> listed = () =>
            {
                Ui.Click(list, "btnSearch");
                DataTable checks = (DataTable)Ui.Get<DataGridView>(list, "dgvScrapProduct").DataSource;
                // A search with no results leaves DataSource null, which yields an empty string;
                // rows are sorted ordinally for a stable comparison.
                return checks == null ? "" : string.Join(" ", checks.Rows.Cast<DataRow>().Select(r => r["BarCode"] + "/" + r["procedurename"]
                    + "/" + r["CheckUserCode"] + "/" + r["remarks"] + "/" + r["ddefectcode"]).OrderBy(s => s, StringComparer.Ordinal));
            };
            // The default window holds three checks, including the one just saved by ADMIN.
            Assert.Equal("10000000001/检验/ADMIN/抽查合格/D01 10000000001/检验/BZ001/釉面合格/D01 10000000012/入窑/BZ001/尺寸偏差/", listed());

            // The check of yesterday 10:00: the start is inclusive, the end picker's minute is too, the minute after it is not.
            Ui.Get<DateTimePicker>(list, "txtDateStart").Value = DateTime.Today.AddDays(-1).AddHours(10);
            Ui.Get<DateTimePicker>(list, "txtDateEnd").Value = DateTime.Today.AddDays(-1).AddHours(10);
            Assert.Equal("10000000002/出窑/ADMIN/合格/", listed());
            // Queued for the message raised by the empty search below.
            Ui.Answer(Ui.Ok);
            Ui.Get<DateTimePicker>(list, "txtDateStart").Value = DateTime.Today.AddDays(-1).AddHours(9);
            Ui.Get<DateTimePicker>(list, "txtDateEnd").Value = DateTime.Today.AddDays(-1).AddHours(10).AddMinutes(-1);
            Assert.Equal("", listed());
            // The empty result is also reported in a message.
            Assert.Equal("没有符合条件的数据。", Ui.Messages.Last());
        }
    }
}
