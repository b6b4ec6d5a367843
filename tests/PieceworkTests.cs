/*
 * Works the piecework screens the way a user would. Each one is opened by its menu title and then
 * driven with clicks, typed text and scans through the Ui helpers. Results are checked on the
 * grids and in the DataStore that Ui.Start returns. Open and Dialog both close any earlier main
 * window first, so each test holds at most one. Handlers for modal entries and their message boxes
 * are queued with Ui.Answer before the click that shows them. Ui.Messages collects the message
 * texts in the order they appear, and the last tests call the service directly to pin its result
 * codes.
 */
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Piecework: the F_PM_2001 and F_PM_2501 lists with their entry F_PM_2002, the undo dialogs
    /// F_PM_2115 and F_PM_2116, the logo change F_PM_2118 and the handover revoke F_PM_2403, all
    /// opened from the main window's menu, and the stand-in's rules behind them.
    /// </summary>
    public class PieceworkTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own instance, so the store belongs to that test's Ui.Start call.
        /// Current and the store asserts read from it.
        /// </summary>
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            // Closing the MDI parent also closes any children that are still open in it.
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main?.Close();
            _main = Ui.OpenFromMenu(title);
            // Single throws unless exactly one child window carries the title as its caption.
            return _main.MdiChildren.Single(f => f.Text == title);
        }

        /// <summary>
        /// Opens a dialog from the menu, works it by the step, then answers the message boxes.
        /// </summary>
        private void Dialog(string title, Action<Form> step, int messages)
        {
            _main?.Close();
            // Queued answers are used in order: first the dialog, where step runs and the dialog
            // is then closed, then one Ui.Ok for each message box the step raises. Both must be
            // queued before OpenFromMenu shows the dialog.
            Ui.Answer(dialog => { step(dialog); dialog.Close(); });
            Ui.Answer(Enumerable.Repeat<Action<Form>>(Ui.Ok, messages).ToArray());
            _main = Ui.OpenFromMenu(title);
        }

        private static string[] Search(Form list, string box = null, string text = null)
        {
            // Clearing first stops conditions left from an earlier search from narrowing this one.
            // When no box is given, the list searches with its default conditions.
            Ui.Click(list, "btnClearCondition");
            if (box != null)
            {
                Ui.Get<TextBox>(list, box).Text = text;
            }
            Ui.Click(list, "btnSearch");
            // Codes keep the grid's order and are cut to their last three characters, e.g.
            // 10000000005 gives 005.
            return Ui.Get<DataGridView>(list, "dgvProduction").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["BarCode"].Value.ToString().Substring(8)).ToArray();
        }

        private object Current(string barCode)
        {
            // Returns null when the barcode has no InProduction row. The handover undo test relies
            // on this to check that the row was removed.
            return _store.Find("InProduction", "BarCode", barCode)?["ProcedureID"];
        }

        private static IPMModuleService Service
        {
            get { return PMModuleProxy.Service; }
        }

        [Fact]
        public void MenuOpensTheListOfEachPieceworkProcedure()
        {
            Form list = Open("修坯");
            Assert.IsType<F_PM_2001>(list);
            // The default list is in the grid's own order, not sorted. The worker and goods-code
            // boxes then narrow it.
            Assert.Equal(new[] { "010", "011", "007", "005", "008" }, Search(list));
            Assert.Equal(new[] { "005", "008" }, Search(list, "txtUserCode", "SC002"));
            Assert.Equal(new[] { "010" }, Search(list, "txtGoodsCode", "G3001"));
            // A search with no results shows one message box, so an Ok is queued before it.
            Ui.Answer(Ui.Ok);
            Assert.Empty(Search(list, "txtBarCode", "10000000104"));
            Assert.Equal(new[] { "没有符合条件的数据。" }, Ui.Messages);

            Form recycling = Open("回收");
            Assert.IsType<F_PM_2501>(recycling);
            Assert.Equal(new[] { "104" }, Search(recycling));
            // The recycling grid's procedure column is named in lower case, procedurename.
            Assert.Equal("回收", Ui.Get<DataGridView>(recycling, "dgvProduction").Rows[0].Cells["procedurename"].Value);
        }

        [Fact]
        public void NewPieceworkChecksTheWorkerAndEachBarcode()
        {
            Form list = Open("施釉");
            // Inside the one modal entry: save with no worker, enter a worker not allowed this
            // procedure, enter a valid worker, scan a good barcode, then scan one at another
            // procedure. The four Oks answer the four messages, and the refused barcode is not
            // saved.
            Ui.Answer(entry =>
            {
                Ui.Click(entry, "btnSave");
                Ui.Enter(entry, "txtUserCode", "ZJ001");
                Ui.Enter(entry, "txtUserCode", "SC001");
                Ui.Enter(entry, "txtBarCode", "10000000005");
                Ui.Enter(entry, "txtBarCode", "10000000001");
                Ui.Click(entry, "btnSave");
            }, Ui.Ok, Ui.Ok, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "请输入工号。", "工号[ZJ001]不能进行此工序。", "条码[10000000001]的当前工序为【检验】，不能进行此工序。", "保存成功。" }, Ui.Messages);
            DataGridViewRow added = Ui.Get<DataGridView>(list, "dgvProduction").Rows.Cast<DataGridViewRow>().Last();
            // The new record is the last row, and the creating user is shown by name rather than
            // by ID.
            Assert.Equal("10000000005/SC001/管理员", added.Cells["BarCode"].Value + "/" + added.Cells["UserCode"].Value + "/" + added.Cells["CreateUserID"].Value);

            Form recycling = Open("回收");
            // Barcode 001, which glazing refused, is accepted for recycling. Afterwards the store
            // shows it at ProcedureID 11.
            Ui.Answer(entry =>
            {
                Ui.Enter(entry, "txtUserCode", "SC002");
                Ui.Enter(entry, "txtBarCode", "10000000001");
                Ui.Click(entry, "btnSave");
            }, Ui.Ok);
            Ui.Click(recycling, "tsbtnAdd");
            Assert.Equal(new[] { "104", "001" }, Search(recycling));
            Assert.Equal(11, Current("10000000001"));
        }

        [Fact]
        public void DeleteRemovesTheBarcodeWhoseRowHeaderWasClicked()
        {
            Form list = Open("施釉");
            string[] left = null;
            Ui.Answer(entry =>
            {
                Ui.Enter(entry, "txtUserCode", "SC001");
                Ui.Enter(entry, "txtBarCode", "10000000005");
                Ui.Enter(entry, "txtBarCode", "21100000001");
                Ui.Enter(entry, "txtBarCode", "20000000004");
                DataGridView barCodes = Ui.Get<DataGridView>(entry, "dgvBarCode");
                // A cell in row 0 is clicked and then the header of row 2, and Delete removes row
                // 2. So Delete follows the header click, not the current cell.
                Ui.ClickCell(barCodes, 0, "BarCode");
                Ui.ClickRowHeader(barCodes, 2);
                Ui.Click(entry, "btnDelete");
                left = barCodes.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BarCode"].Value).ToArray();
                entry.Close();
            });
            Ui.Click(list, "tsbtnAdd");
            Assert.Equal(new[] { "10000000005", "21100000001" }, left);
        }

        [Fact]
        public void UndoesTheLastPieceCountOfABarcode()
        {
            string info = null;
            // Four messages are raised: empty code, unknown code, a successful undo of
            // 10000000008, and a refused 10000000002. The info text is read before saving.
            Dialog("计件撤销", undo =>
            {
                Ui.Enter(undo, "txtBarCode", "");
                Ui.Enter(undo, "txtBarCode", "99999999999");
                Ui.Enter(undo, "txtBarCode", "10000000008");
                info = Ui.Get<TextBox>(undo, "txtProductionInfo").Text;
                Ui.Click(undo, "btnSave");
                Ui.Enter(undo, "txtBarCode", "10000000002");
                Ui.Click(undo, "btnSave");
            }, 4);

            Assert.Contains("当前工序:施釉", info);
            Assert.Equal(new[] { "产品条码不能为空", "产品条码无效", "条码撤销成功", "此条码当前工序不允许进行撤销" }, Ui.Messages);
            // After the undo, the barcode is back at ProcedureID 2.
            Assert.Equal(2, Current("10000000008"));
        }

        [Fact]
        public void UndoesTheGreenBodyHandover()
        {
            // An empty code and a barcode no longer at the handover step are refused. The
            // successful undo of 10000000101 then removes its InProduction row and sets
            // DeliverFlag on detail 1001 back to the string "0".
            Dialog("交坯撤销", undo =>
            {
                Ui.Enter(undo, "txtBarCode", "");
                Ui.Enter(undo, "txtBarCode", "10000000005");
                Ui.Click(undo, "btnSave");
                Ui.Enter(undo, "txtBarCode", "10000000101");
                Ui.Click(undo, "btnSave");
            }, 3);

            Assert.Equal(new[] { "产品条码不能为空", "条码已经不在交坯工序，不允许撤销", "条码撤销成功" }, Ui.Messages);
            Assert.Null(Current("10000000101"));
            Assert.Equal("0", _store.Find("GroutingDailyDetail", "GroutingDailyDetailID", 1001)["DeliverFlag"]);
        }

        [Fact]
        public void ChangesTheLogoOfABarcode()
        {
            string original = null;
            // The unknown barcode only shows a message. After the valid scan, the current logo is
            // shown as name and code in brackets.
            Dialog("商标", logo =>
            {
                Ui.Enter(logo, "txtBarcode", "99999999999");
                Ui.Enter(logo, "txtBarcode", "10000000005");
                original = Ui.Get<TextBox>(logo, "txtOrgLogo").Text;
                Ui.Enter(logo, "txtLogo", "LF");
                Ui.Click(logo, "btnSave");
            }, 2);

            Assert.Equal("兰乐[LV]", original);
            Assert.Equal(new[] { "无效条码", "新建商标保存成功。" }, Ui.Messages);
            // GetBarCodeLogoID reads the change back through its lower-case logocode column.
            Assert.Equal("LF", Service.GetBarCodeLogoID("10000000005").Tables[0].Rows[0]["logocode"]);
        }

        [Fact]
        public void RevokesAFinishedGoodsHandover()
        {
            string info = null;
            // 10000000105 has left the warehouse and is refused. The third scan is accepted and
            // revoked. The last scan reports that 10000000102 has no handover.
            Dialog("撤销产成品交接", revoke =>
            {
                Ui.Enter(revoke, "txtBarCode", "");
                Ui.Enter(revoke, "txtBarCode", "10000000105");
                Ui.Enter(revoke, "txtBarCode", "90000000102");
                info = Ui.Get<TextBox>(revoke, "txtProductionInfo").Text;
                Ui.Click(revoke, "btnSave");
                Ui.Enter(revoke, "txtBarCode", "10000000102");
            }, 4);

            Assert.Contains("生产订单:SO240601", info);
            Assert.Equal(new[] { "产品条码不能为空", "条码[10000000105]已出库，不能撤销产成品交接。", "产成品交接撤销成功",
                "条码[10000000102]没有产成品交接。" }, Ui.Messages);
        }

        [Fact]
        public void UndoRefusesInTheOrderOfItsChecks()
        {
            // These local functions turn each Result into an int, so a whole sequence of codes can
            // be compared in one assert.
            int Undo(string barCode) => Convert.ToInt32(Service.AddChancelBarCode(barCode).Result);
            int UndoHandover(string barCode) => Convert.ToInt32(Service.AddChancelDeliverMudBarCode(barCode).Result);

            // Unknown, finished, scrap applied, off the line, no production data, rework.
            Assert.Equal(new[] { -1, -2, -3, -7, -5, -9 }, new[] { "99999999999", "10000000102", "10000000001", "10000000004", "10000000006", "10000000103" }.Select(Undo));
            // The handover undo makes the same first five checks. It returns -8 rather than -9 for
            // the rework barcode and adds -55 for 10000000008.
            Assert.Equal(new[] { -1, -2, -3, -7, -5, -8, -55 }, new[] { "99999999999", "10000000102", "10000000001", "10000000004", "10000000006", "10000000103", "10000000008" }.Select(UndoHandover));
            // Kiln-car procedures and the handover step are undone on their own screens.
            Assert.Equal(new[] { -4, -4 }, new[] { "10000000002", "10000000101" }.Select(Undo));

            // After a restart with user code BZ001, barcodes that the default user could pass give
            // -6 and -8.
            Ui.Start("BZ001");
            Assert.Equal(new[] { -6, -8 }, new[] { "10000000008", "10000000005" }.Select(Undo));
        }

        [Fact]
        public void ALogoCodeNotFoundChoosesTheDefaultLogo()
        {
            Dialog("商标", logo =>
            {
                Ui.Click(logo, "btnSave");
                Ui.Enter(logo, "txtLogo", "LF");
                Ui.Enter(logo, "txtLogo", "XX");
                // Saving before any scan raises the only message. LF, which is found, selects its
                // logo; XX, which is not found, leaves the combo on value 4.
                Assert.Equal(4, Ui.Get<ComboBox>(logo, "cmbLogo").SelectedValue);
            }, 1);
            Assert.Equal(new[] { "请先扫描条码" }, Ui.Messages);
            // Called directly, the service returns 0 for a barcode it does not know.
            Assert.Equal(0, Service.SaveBarCodeLogo("99999999999", 2));
        }
    }
}
