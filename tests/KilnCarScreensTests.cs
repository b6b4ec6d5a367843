/*
 * Opens each kiln-car list from the main window's menu and drives its search conditions and its
 * entry, undo and cancel dialogs. It checks the messages shown and the procedure each barcode ends
 * at in the store. Open here does not search. Search clears the conditions, applies one set and
 * searches, then returns the listed barcodes by their last three digits. Dialog steps and answers
 * are queued with Ui.Answer before the toolbar click that opens the dialog, and Ui.Messages
 * gathers every message in order.
 */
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
    /// The kiln-car screens: F_PM_0501 loading list with F_PM_0502/0503, and F_PM_0601 kiln-in,
    /// kiln-out and unloading list with F_PM_0602/0603, opened from the main window's menu.
    /// </summary>
    public class KilnCarScreensTests : IDisposable
    {
        private readonly DataStore _store = Ui.Start();
        private F_MainWindow _main;

        public void Dispose()
        {
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main?.Close();
            _main = Ui.OpenFromMenu(title);
            return _main.MdiChildren.Single(f => f.Text == title);
        }

        private static string[] Listed(Form list)
        {
            // Substring(8) keeps the last three of the eleven digits, so 10000000011 is listed as
            // "011"; a barcode shorter than nine characters would throw.
            return Ui.Get<DataGridView>(list, "dgvProduction").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["BarCode"].Value.ToString().Substring(8)).ToArray();
        }

        private static string[] Search(Form list, Action conditions)
        {
            // Clearing first keeps one search's conditions out of the next.
            Ui.Click(list, "btnClearCondition");
            conditions();
            Ui.Click(list, "btnSearch");
            return Listed(list);
        }

        private static void Type(Form form, string box, string text)
        {
            Ui.Get<TextBox>(form, box).Text = text;
        }

        private object Current(string barCode)
        {
            return _store.Find("InProduction", "BarCode", barCode)["ProcedureID"];
        }

        [Fact]
        public void MenuOpensAListForEachKilnCarProcedure()
        {
            // The 重烧装窑 entry opens the loading list too, but with the undo-loading button hidden.
            Form reload = Open("重烧装窑");
            Assert.IsType<F_PM_0501>(reload);
            Assert.False(Ui.Get<ToolStripButton>(reload, "tsbtnUnDoLoading").Visible);
            Assert.True(Ui.Get<ToolStripButton>(Open("装窑"), "tsbtnUnDoLoading").Visible);
            Assert.True(Ui.Get<ToolStripButton>(Open("入窑"), "tsbtnCancelIntoCar").Visible);
            Assert.False(Ui.Get<ToolStripButton>(Open("出窑"), "tsbtnCancelIntoCar").Visible);
            Assert.IsType<F_PM_0601>(Open("卸车"));
        }

        [Fact]
        public void ListsSearchByEachCondition()
        {
            Form list = Open("装窑");
            void Days(int begin, int end)
            {
                Ui.Get<DateTimePicker>(list, "dtpStartTime").Value = DateTime.Today.AddDays(begin);
                // The end is one second before midnight after the last day, so Days(-1, -1) covers
                // all of yesterday.
                Ui.Get<DateTimePicker>(list, "dtpEndTime").Value = DateTime.Today.AddDays(end + 1).AddSeconds(-1);
            }
            // With no conditions the loading list shows 001, 010 and 011; each later search adds a
            // single condition.
            Assert.Equal(new[] { "001", "010", "011" }, Search(list, () => { }));
            Assert.Equal(new[] { "011" }, Search(list, () => Type(list, "txtBarCode", "011")));
            Assert.Equal(new[] { "010" }, Search(list, () => Type(list, "txtGoodsCode", "G3001")));
            Assert.Equal(new[] { "011" }, Search(list, () => Type(list, "txtGoodsName", "台盆")));
            Assert.Equal(new[] { "011" }, Search(list, () => Type(list, "txtUserCode", "SC002")));
            // The goods type picker is a composite control, so its inner _text box is set
            // directly.
            Assert.Equal(new[] { "010" }, Search(list, () => Ui.Get<TextBox>(Ui.Get<Control>(list, "scbGoodsType"), "_text").Text = "03"));
            Assert.Equal(new[] { "001" }, Search(list, () => Type(list, "txtKilnCarName", "C004")));
            Assert.Equal(new[] { "011" }, Search(list, () => Ui.Get<ComboBox>(list, "cobKilnCarPosition").SelectedValue = 12));
            // 002 and 012 are dated yesterday, which is why the search without conditions left
            // them out.
            Assert.Equal(new[] { "002", "012" }, Search(list, () => Days(-1, -1)));
            Assert.Equal(new[] { "002", "012" }, Search(list, () => { Days(-1, 0); Ui.Get<ComboBox>(list, "cobKilnName").SelectedValue = "K2"; }));
            // Queues OK for the no-data message of the organization search.
            Ui.Answer(Ui.Ok);
            Assert.Empty(Search(list, () => Ui.Get<TextBox>(Ui.Get<Control>(list, "scbOrganization"), "_text").Text = "CX"));
            Assert.Equal(new[] { "没有符合条件的数据。" }, Ui.Messages);

            Form kilnIn = Open("入窑");
            // Sorted before comparing, so only which barcodes are listed is checked.
            Assert.Equal(new[] { "001", "012" }, Search(kilnIn, () => { }).OrderBy(b => b));
            Assert.Equal(new[] { "012" }, Search(kilnIn, () => Type(kilnIn, "txtKilnCarName", "C002")));
            Assert.Equal(new[] { "001" }, Search(kilnIn, () => Ui.Get<ComboBox>(kilnIn, "cobKilnName").SelectedValue = "K1"));
            Assert.Equal(new[] { "012" }, Search(kilnIn, () => Ui.Get<ComboBox>(kilnIn, "cobKilnCarPosition").SelectedValue = 13));
        }

        [Fact]
        public void LoadsScannedBarcodesOntoACar()
        {
            Form list = Open("装窑");
            Ui.Answer(
                entry =>
                {
                    // Saving before a worker is entered gives the first message and its OK.
                    Ui.Click(entry, "btnSave");
                    Ui.Enter(entry, "txtUserCode", "SC001");
                    Ui.Get<ComboBox>(entry, "cboKiln").SelectedValue = "K1";
                    Type(entry, "txtKilnCarCode", "C004");
                    Ui.Get<ComboBox>(entry, "cboKilnCarPosition").SelectedValue = 13;
                    // 10000000005 is refused when scanned because it is still at 修坯; the other two
                    // load onto C004.
                    Ui.Enter(entry, "txtBarCode", "10000000005");
                    Ui.Enter(entry, "txtBarCode", "10000000007");
                    Ui.Enter(entry, "txtBarCode", "10000000008");
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                Ui.Ok,
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "请输入工号。", "条码[10000000005]的当前工序为【修坯】，不能进行此工序。", "保存成功。" }, Ui.Messages);
            // The new barcodes 007 and 008 join the listed ones.
            Assert.Equal(new[] { "001", "007", "008", "010", "011" }, Listed(list).OrderBy(b => b));
            Assert.Equal("C004", PMModuleProxy().GetKilnCarByBarCode("10000000008").Tables[0].Rows[0]["KilnCarCode"]);
        }

        [Fact]
        public void UndoesTheLoadingOfTheChosenBarcode()
        {
            Form list = Open("装窑");
            Ui.Click(list, "btnSearch");
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            string car = null;
            // The undo dialog acts on the current row; row 1 is 10000000010, on car C001.
            grid.CurrentCell = grid.Rows[1].Cells["BarCode"];
            Ui.Answer(undo =>
            {
                car = Ui.Get<Label>(undo, "lblKilnCarCode").Text;
                Ui.Click(undo, "btnOK");
            }, Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnUnDoLoading");
            Assert.Equal("C001", car);
            Assert.Equal(3, Current("10000000010"));

            grid.CurrentCell = grid.Rows[0].Cells["BarCode"];
            // Row 0, 10000000001, has no loading record. The OK answers that message, the dialog
            // still opens, and after Yes the undo is refused.
            Ui.Answer(Ui.Ok, undo =>
            {
                Ui.Click(undo, "btnOK");
                undo.Close();
            }, Ui.Yes, Ui.Ok);
            Ui.Click(list, "tsbtnUnDoLoading");
            Assert.Equal(new[] { "确定撤销条码[10000000010]的装窑车吗？", "撤销成功。", "条码[10000000001]没有装窑车记录。",
                "确定撤销条码[10000000001]的装窑车吗？", "条码[10000000001]没有装窑车或窑车已入窑，不能撤销。" }, Ui.Messages);
        }

        [Fact]
        public void MovesAWholeCarIntoTheKiln()
        {
            Form list = Open("入窑");
            Ui.Answer(
                entry =>
                {
                    Ui.Enter(entry, "txtUserCode", "SC001");
                    Type(entry, "txtKilnCarCode", "C001");
                    // With no kiln chosen the save is refused. With K2 chosen, C002 is refused
                    // because it is not loaded, and C001 then goes into K2.
                    Ui.Click(entry, "btnSave");
                    Ui.Get<ComboBox>(entry, "cboKiln").SelectedValue = "K2";
                    Type(entry, "txtKilnCarCode", "C002");
                    Ui.Click(entry, "btnSave");
                    Type(entry, "txtKilnCarCode", "C001");
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                Ui.Ok,
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "请选择窑炉。", "窑车[C002]没有装车或已入窑，不能进行此工序。", "保存成功。" }, Ui.Messages);
            Assert.Equal(new[] { "001", "010", "011", "012" }, Listed(list).OrderBy(b => b));
            // 10000000011, on C001, is now at procedure 5, the kiln-in step.
            Assert.Equal(5, Current("10000000011"));
        }

        [Fact]
        public void CancelsTheKilnInOfACar()
        {
            Form list = Open("入窑");
            Ui.Answer(
                cancel =>
                {
                    Type(cancel, "txtKilnCarCode", "C003");
                    // Each OK asks to confirm first. C003 is refused, while C002 is cancelled,
                    // putting 10000000012 back at loading, procedure 4.
                    Ui.Click(cancel, "btnOK");
                    Type(cancel, "txtKilnCarCode", "C002");
                    Ui.Click(cancel, "btnOK");
                },
                Ui.Yes,
                Ui.Ok,
                Ui.Yes,
                Ui.Ok);
            Ui.Click(list, "tsbtnCancelIntoCar");

            Assert.Equal(new[] { "确定撤销窑车[C003]的入窑吗？", "窑车[C003]没有入窑或已出窑，不能撤销。", "确定撤销窑车[C002]的入窑吗？", "撤销成功。" }, Ui.Messages);
            Assert.Equal(4, Current("10000000012"));
        }

        private static WCF.Proxys.IPMModuleService PMModuleProxy()
        {
            // The same service as the Service property in the other test classes, reached through
            // the qualified proxy name.
            return WCF.Proxys.PMModuleProxy.Service;
        }
    }
}
