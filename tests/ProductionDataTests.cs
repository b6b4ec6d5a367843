/*
 * Tests the inspection production-data screens end to end: the browse list, the product and
 * finished-product corrections, and the per-record items under the production-data menu. Results
 * are checked against the DataStore or a fresh read from the service. Correct carries out one full
 * correction and AssertCorrected checks the rows it must leave behind, so three different ways in
 * are held to the same outcome. Some tests create F_PM_1202 or F_PM_2202 directly with a record
 * ID, to read grade choices and read-only states. As elsewhere, Ui.Answer queues each entry
 * handler and Ok before the click that raises it.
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
    /// Production data: the F_PM_1201 browse, the F_PM_1202 product correction it opens, the
    /// F_PM_2202 finished-product correction, and the rules of a correction.
    /// </summary>
    public class ProductionDataTests : IDisposable
    {
        /// <summary>
        /// The ProcedureID used for inspection. Forms are built with it, and AssertCorrected uses
        /// it to pick the record.
        /// </summary>
        private const int Inspection = 8;
        private readonly DataStore _store;
        private F_MainWindow _main;

        public ProductionDataTests() : this(null) { }

        /// <summary>
        /// xUnit uses the public constructor, which passes a null user code to Ui.Start.
        /// </summary>
        private ProductionDataTests(string userCode)
        {
            _store = Ui.Start(userCode);
        }

        public void Dispose()
        {
            _main?.Close();
        }

        private Form Open(string title)
        {
            _main = Ui.OpenFromMenu(title);
            Form form = _main.MdiChildren.Single(f => f.Text == title);
            // The browse list's start date is moved back a day and searched again, so every test
            // that opens it sees yesterday's and today's records.
            if (form is F_PM_1201)
            {
                Ui.Get<DateTimePicker>(form, "dtpStartTime").Value = DateTime.Today.AddDays(-1);
                Ui.Click(form, "btnSearch");
            }
            return form;
        }

        private static string[] BarCodes(Form form, string grid)
        {
            // Codes are returned whole and in grid order.
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BarCode"].Value).ToArray();
        }

        /// <summary>
        /// Scans 20000000024 (after a wrong scan of an inspected barcode), grades it second with a
        /// crack charged to the glazing and its staff member 钱进, and saves.
        /// </summary>
        private static void Correct(Form entry)
        {
            // The worker is applied when focus leaves the box. The scan of 20000000020, which is
            // already at inspection, raises one message and adds nothing.
            Ui.Leave(entry, "txtUserCode", "SC002");
            Ui.Scan(entry, "20000000020");
            Ui.Scan(entry, "20000000024");
            DataGridView products = Ui.Get<DataGridView>(entry, "dgvProductionData");
            // The grade and rework are set on the last row, the one the good scan just added.
            Ui.Pick(products, products.RowCount - 1, "DefectFlag", "二级");
            Ui.Pick(products, products.RowCount - 1, "ReworkProcedureID", "施釉");
            // tsbtnAdd adds the defect row that is filled in below. Ticking 钱进 in the staff grid
            // charges the defect to that person.
            Ui.Click(entry, "tsbtnAdd");
            DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
            Ui.Pick(defects, 0, "DefectID", "裂纹");
            Ui.Pick(defects, 0, "DefectPositionID", "边缘");
            Ui.Pick(defects, 0, "DefectProcedureID", "施釉");
            DataGridView staff = Ui.Get<DataGridView>(entry, "dgvDefectStaff");
            Ui.Tick(staff, staff.Rows.Cast<DataGridViewRow>().Single(r => "钱进".Equals(r.Cells["StaffName"].Value)).Index, "chkSelected");
            Ui.Click(entry, "btnSave");
        }

        private void AssertCorrected(string barCode)
        {
            // Single fails unless the barcode has exactly one record at inspection.
            DataRow data = _store.Rows("ProductionData", "BarCode", barCode).Single(r => Inspection.Equals(r["ProcedureID"]));
            // The picks are stored as IDs. For example, 施釉 is 3 both as the rework step and as the
            // defect procedure.
            Assert.Equal("1/3", data["DefectFlagID"] + "/" + data["ReworkProcedureID"]);
            DataRow defect = _store.Rows("ProductionDefect", "ProductionDataID", data["ProductionDataID"]).Single();
            Assert.Equal("2/1/3/5", defect["DefectID"] + "/" + defect["DefectPositionID"] + "/" + defect["DefectProcedureID"] + "/" + defect["DefectUserID"]);
            // The ticked staff member is stored as StaffID 2.
            Assert.Equal(2, _store.Rows("ProductionDefectStaff", "ProductionDefectID", defect["ProductionDefectID"]).Single()["StaffID"]);
        }

        [Fact]
        public void BrowsesAProceduresRecordsAndShowsTheChosenOnesDefects()
        {
            Form list = Open("检验生产数据");
            Assert.IsType<F_PM_1201>(list);
            Assert.Equal(new[] { "20000000020", "20000000021", "20000000022", "10000000001" }, BarCodes(list, "dgvProduction"));
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            // Making row 0 current loads that record's defects into the lower grid.
            grid.CurrentCell = grid.Rows[0].Cells["GoodsCode"];
            Assert.Equal("缺釉/施釉/二级", Ui.Get<DataGridView>(list, "dgvDefect").Rows[0].Cells["DefectName"].Value + "/"
                + Ui.Get<DataGridView>(list, "dgvDefect").Rows[0].Cells["DefectProcedureName"].Value + "/" + grid.Rows[0].Cells["Goodsleveltype"].Value);
            // 0002 matches inside the codes and leaves three rows. Adding worker SC001 leaves none
            // and raises the single message.
            Ui.Get<TextBox>(list, "txtBarCode").Text = "0002";
            Ui.Click(list, "btnSearch");
            Assert.Equal(3, grid.Rows.Count);
            Ui.Answer(Ui.Ok);
            Ui.Get<TextBox>(list, "txtUserCode").Text = "SC001";
            Ui.Click(list, "btnSearch");
            Assert.Equal(new[] { "没有符合条件的数据。" }, Ui.Messages);
        }

        [Fact]
        public void NewScansProductsGradesThemWithDefectsAndStaffAndSaves()
        {
            Form list = Open("检验生产数据");
            object[] flags = null;
            Ui.Answer(
                entry =>
                {
                    // A scan before any worker is entered raises the first message and adds
                    // nothing. Once SC002 is entered, the same scan adds row 0, whose values are
                    // read before Correct scans further.
                    Ui.Scan(entry, "20000000025");
                    Ui.Leave(entry, "txtUserCode", "SC002");
                    Ui.Scan(entry, "20000000025");
                    DataRow row = ((F_PM_1202)entry).TableProductionData.Rows[0];
                    flags = new[] { row["GoodsCode"], row["MouldCode"], row["LogoCodeName"], row["IsPublicBody"], row["SpecialRepairflag"], row["ReFine"] };
                    Correct(entry);
                },
                Ui.Ok, Ui.Ok, Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "请输入工号。", "条码[20000000020]的当前工序为【检验】，不能进行此工序。", "保存成功。" }, Ui.Messages);
            Assert.Equal(new object[] { "G1001", "M01-02", "乐丰[LF]", "1", "1", "1" }, flags);
            // After saving, the list reloads. The four earlier records come first, and the two new
            // codes are sorted here because their grid order is not asserted.
            Assert.Equal(new[] { "20000000024", "20000000025" }, BarCodes(list, "dgvProduction").Skip(4).OrderBy(b => b));
            AssertCorrected("20000000024");
        }

        [Fact]
        public void EditChangesARecordsGradeAndDefectsAndTheCorrectionReloads()
        {
            Form list = Open("检验生产数据");
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            // Making row 0 current is what tells tsbtnEdit which record to open.
            grid.CurrentCell = grid.Rows[0].Cells["GoodsCode"];
            string loaded = null;
            Ui.Answer(
                entry =>
                {
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                    // The loaded record has its barcode box disabled and shows the defect's worker
                    // and one missed-staff row.
                    loaded = Ui.Get<TextBox>(entry, "txtBarCode").Enabled + "/" + defects.Rows[0].Cells["DefectUserCode"].Value + "/"
                        + Ui.Get<DataGridView>(entry, "dgvMissStaff").RowCount;
                    Ui.Pick(Ui.Get<DataGridView>(entry, "dgvProductionData"), 0, "DefectFlag", "三级");
                    Ui.Click(entry, "tsbtnEdit");
                    defects.CurrentCell = defects.Rows[0].Cells["DefectRemarks"];
                    defects.Rows[0].Cells["DefectRemarks"].Value = "复检";
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok);
            Ui.Click(list, "tsbtnEdit");

            Assert.Equal("False/SC002/1", loaded);
            Assert.Equal(new[] { "保存成功。" }, Ui.Messages);
            DataSet reloaded = PMModuleProxy().GetProductionDataByID(102);
            // In the reload, 三级 is stored as DefectFlagID 2 and GoodsLevelTypeID 4, and the edited
            // remark is saved on defect table 1.
            Assert.Equal("2/4/复检", reloaded.Tables[0].Rows[0]["DefectFlagID"] + "/" + reloaded.Tables[0].Rows[0]["GoodsLevelTypeID"] + "/" + reloaded.Tables[1].Rows[0]["DefectRemarks"]);
            // Tables 2 and 4 each hold exactly one staff row.
            Assert.Equal(new[] { "孙丽", "吴刚" }, new[] { reloaded.Tables[2], reloaded.Tables[4] }.Select(t => (string)t.Rows.Cast<DataRow>().Single()["StaffName"]));
        }

        [Fact]
        public void FinishedProductCorrectionScansFromTheMenu()
        {
            Form correction = Open("检验成品修改");
            Assert.IsType<F_PM_2202>(correction);
            Ui.Answer(Ui.Ok, Ui.Ok);
            Correct(correction);
            Assert.Equal(new[] { "条码[20000000020]的当前工序为【检验】，不能进行此工序。", "保存成功。" }, Ui.Messages);
            AssertCorrected("20000000024");
        }

        [Fact]
        public void FinishedProductGradeChangedToPassClearsTheDefects()
        {
            // Picking 合格 empties the defect grid at once. Saving then stores DefectFlagID 0 and
            // leaves no defect rows for the record.
            F_PM_2202 edit = new F_PM_2202(Inspection, "成品修改", 102, false);
            edit.Show();
            Ui.Answer(Ui.Ok);
            Ui.Pick(Ui.Get<DataGridView>(edit, "dgvProductionData"), 0, "DefectFlag", "合格");
            Assert.Equal(0, Ui.Get<DataGridView>(edit, "dgvDefect").RowCount);
            Ui.Click(edit, "btnSave");
            Assert.Equal("0/0", _store.Find("ProductionData", "ProductionDataID", 102)["DefectFlagID"] + "/" + _store.Rows("ProductionDefect", "ProductionDataID", 102).Length);
        }

        /// <summary>
        /// The item of the barcode's record under 生产数据 → 检验记录修改, as the opened menu lists it.
        /// </summary>
        private ToolStripItem Record(string barCode)
        {
            _main = new F_MainWindow();
            _main.Show();
            ToolStripMenuItem data = (ToolStripMenuItem)Ui.Get<MenuStrip>(_main, "mnuMain").Items["tsmiProductionData"];
            // Raising OnDropDownShow fills the submenu. The record's item is the one whose text
            // starts with the barcode followed by a space.
            Ui.Raise(data, "OnDropDownShow", EventArgs.Empty);
            return data.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "检验记录修改").DropDownItems.Cast<ToolStripItem>()
                .Single(i => i.Text.StartsWith(barCode + " "));
        }

        [Fact]
        public void FinishedProductRecordOpensFromTheMenuIsCorrectedAndReopensWithTheChange()
        {
            ToolStripItem record = Record("20000000020");
            string reopened = null;
            Ui.Answer(
                entry =>
                {
                    DataGridView products = Ui.Get<DataGridView>(entry, "dgvProductionData");
                    Ui.Pick(products, 0, "DefectFlag", "三级");
                    products.CurrentCell = products.Rows[0].Cells["Remarks"];
                    products.Rows[0].Cells["Remarks"].Value = "改判";
                    Ui.Click(entry, "tsbtnEdit");
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                    defects.CurrentCell = defects.Rows[0].Cells["DefectRemarks"];
                    defects.Rows[0].Cells["DefectRemarks"].Value = "复检";
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                entry =>
                {
                    DataGridViewRow product = Ui.Get<DataGridView>(entry, "dgvProductionData").Rows[0];
                    reopened = product.Cells["DefectFlag"].FormattedValue + "/" + product.Cells["Remarks"].Value + "/"
                        + Ui.Get<DataGridView>(entry, "dgvDefect").Rows[0].Cells["DefectRemarks"].Value;
                    entry.Close();
                });
            // The first click opens the record, edits it and saves. The second click reopens it,
            // and the second handler reads what was reloaded.
            record.PerformClick();
            record.PerformClick();
            Assert.Equal(new[] { "保存成功。" }, Ui.Messages);
            Assert.Equal("三级/改判/复检", reopened);
        }

        [Fact]
        public void ARecordThatEditOpensReadOnlyOpensReadOnlyFromTheMenu()
        {
            bool saveShown = true;
            Ui.Answer(entry => { saveShown = Ui.Get<Button>(entry, "btnSave").Visible; entry.Close(); });
            // Record 10000000001 opens with its save button hidden.
            Record("10000000001").PerformClick();
            Assert.False(saveShown);
        }

        [Fact]
        public void ACorrectionFromTheMenuKeepsTheMissedStaffAndPicturesOfTheDefectItSendsBack()
        {
            _store["ProductionDefectImage"].Rows.Add(1, 101, new byte[] { 1 });
            object[] second = _store.Find("ProductionDefect", "ProductionDefectID", 101).ItemArray;
            second[0] = 999;
            _store["ProductionDefect"].Rows.Add(second);
            // A picture for defect 101 and a copy of that defect under ID 999 are added.
            // AcceptChanges makes them count as stored before the form opens.
            _store.Data.AcceptChanges();
            Ui.Answer(
                entry =>
                {
                    DataGridView products = Ui.Get<DataGridView>(entry, "dgvProductionData");
                    products.CurrentCell = products.Rows[0].Cells["Remarks"];
                    products.Rows[0].Cells["Remarks"].Value = "改判";
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok);
            Record("20000000020").PerformClick();
            DataSet saved = PMModuleProxy().GetProductionDataByID(102);
            // Saving only a product remark keeps missed staff S003 and exactly one picture.
            Assert.Equal("S003/1", saved.Tables[4].Rows.Cast<DataRow>().Single()["StaffCode"] + "/" + saved.Tables[3].Rows.Count);
        }

        [Fact]
        public void ARecordUndoneAfterItWasListedOpensEmptyWithNoError()
        {
            Form list = Open("检验生产数据");
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => "20000000021".Equals(r.Cells["BarCode"].Value)).Cells["GoodsCode"];
            // The undo goes through the service after the list was filled, so the edit then finds
            // no record, raises no message and shows no rows.
            Assert.Equal(1, (int)PMModuleProxy().AddChancelBarCode("20000000021").Result);
            int shown = -1;
            Ui.Answer(entry => { shown = Ui.Get<DataGridView>(entry, "dgvProductionData").RowCount; entry.Close(); });
            Ui.Click(list, "tsbtnEdit");
            Assert.Empty(Ui.Messages);
            Assert.Equal(0, shown);
        }

        private static WCF.Proxys.IPMModuleService PMModuleProxy()
        {
            return WCF.Proxys.PMModuleProxy.Service;
        }

        /// <summary>
        /// The grades a record's grade cell offers, for the signed-in user.
        /// </summary>
        private static string[] Grades(int productionDataID)
        {
            using (F_PM_1202 edit = new F_PM_1202(Inspection, "产品修正", productionDataID, false))
            {
                edit.Show();
                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)Ui.Get<DataGridView>(edit, "dgvProductionData").Rows[0].Cells["DefectFlag"];
                // The cell's own list is used first, and the column's list when the cell has none.
                DataTable grades = (DataTable)(cell.DataSource ?? ((DataGridViewComboBoxColumn)cell.OwningColumn).DataSource);
                return grades.Rows.Cast<DataRow>().Select(r => (string)r["DefectFlagName"]).ToArray();
            }
        }

        [Fact]
        public void GradeMayOnlyBeLoweredWithoutTheRightToEditItFreely()
        {
            // The starting user is offered all four grades. SC002 gets only those below 合格.
            Assert.Equal(new[] { "合格", "二级", "三级", "次品" }, Grades(102));
            Ui.Start("SC002");
            Assert.Equal(new[] { "二级", "三级", "次品" }, Grades(102));
        }

        [Fact]
        public void ARecordPastItsTimeLimitOrLockedOpensReadOnlyAndASubstandardOneNeedsItsRecord()
        {
            // The two Oks answer the message boxes raised by 108 and 106. Each form's state is
            // added to Ui.Messages, so messages and states appear in the order they happened.
            Ui.Answer(Ui.Ok, Ui.Ok);
            foreach (int productionDataID in new[] { 108, 106, 104 })
            {
                using (F_PM_1202 edit = new F_PM_1202(Inspection, "产品修正", productionDataID, false))
                {
                    edit.Show();
                    Ui.Messages.Add(productionDataID + ":" + Ui.Get<Button>(edit, "btnSave").Visible + "/" + Ui.Get<ToolStripButton>(edit, "tsbtnAdd").Enabled);
                }
            }
            Form list = Open("检验生产数据");
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            // Row 3 is 10000000001, which opens with save hidden.
            grid.CurrentCell = grid.Rows[3].Cells["GoodsCode"];
            bool saveShown = true;
            Ui.Answer(entry => { saveShown = Ui.Get<Button>(entry, "btnSave").Visible; entry.Close(); });
            Ui.Click(list, "tsbtnEdit");
            // 108 is past the three-day limit and opens with no save and with add disabled. 106 is
            // substandard and gets a message, yet save is still shown. 104 opens with save and add
            // both available.
            Assert.Equal(new[] { "已超过3天，不允许改判。", "108:False/False", "次品条码：20000000022不允许修改", "106:True/False", "104:True/True" }, Ui.Messages);
            Assert.False(saveShown);
        }
    }
}
