/*
 * Drives the inspection screens through the Ui helper and checks the PM module service directly.
 * xUnit builds a new instance for each test, so the field initializer gives every test fresh seed
 * data through Ui.Start, along with an empty Messages list and step queue. A UI test opens a list
 * with Open, queues one step for each modal window that the screen will show, in the order they
 * appear, and then clicks the button that opens the dialog. The service tests build the DataSet
 * the dialog would send and read back what CheckWasteScrapProduct and GetProcedureInspectionByID
 * report.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// Inspection: the F_PM_0901 and F_PM_1301 lists with their defects, the F_PM_0902 dialog they
    /// open, and the stand-in's rules for an inspection.
    /// </summary>
    public class InspectionTests : IDisposable
    {
        /// <summary>
        /// Passed as the procedure argument to SaveProcedureInspection, CheckBarcode and
        /// CheckProcedureUser; the CheckBarcode warning names 【检验】 for it.
        /// </summary>
        private const int Inspection = 8;
        /// <summary>
        /// Runs once per test because each test gets its own instance; this connects the proxies to
        /// this store and signs in the first seeded user.
        /// </summary>
        private readonly DataStore _store = Ui.Start();
        /// <summary>
        /// Holds the one open main window, so that Open can close it before opening the next and
        /// Dispose can close the last.
        /// </summary>
        private F_MainWindow _main;

        /// <summary>
        /// Closes whatever main window the test left open, even when an assertion failed, so its
        /// forms do not linger into the next test.
        /// </summary>
        public void Dispose()
        {
            _main?.Close();
        }

        /// <summary>
        /// Finds the screen among the MDI children by its title (Single throws unless there is
        /// exactly one) and searches once, so that its grids hold rows before the test reads them.
        /// </summary>
        private Form Open(string title)
        {
            _main?.Close();
            _main = Ui.OpenFromMenu(title);
            Form list = _main.MdiChildren.Single(f => f.Text == title);
            Ui.Click(list, "btnSearch");
            return list;
        }

        /// <summary>
        /// Reaches the same service the screens call, because Ui.Start connected the proxies to the
        /// store.
        /// </summary>
        private static IPMModuleService Service
        {
            get { return PMModuleProxy.Service; }
        }

        /// <summary>
        /// Needs the seeded data: the first inspection record is 10000000001 with one defect, and
        /// the first pre-kiln record is 10000000007 with none.
        /// </summary>
        [Fact]
        public void ListsShowTheChosenRecordsDefects()
        {
            Form list = Open("检验");
            Assert.IsType<F_PM_0901>(list);
            DataGridView defects = Ui.Get<DataGridView>(list, "dgvDefect");
            Assert.Equal("10000000001", Ui.Get<DataGridView>(list, "dgvProduction").Rows[0].Cells["BarCode"].Value);
            Assert.Equal(new[] { "缺釉/边缘/施釉/SC002" }, defects.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["DefectName"].Value + "/" + r.Cells["DefectPositionName"].Value + "/" + r.Cells["DefectProcedureName"].Value + "/" + r.Cells["DefectUserName"].Value));
            // Answers the "no data" box that the SC001 search below shows when it finds nothing.
            Ui.Answer(Ui.Ok);
            Ui.Get<TextBox>(list, "txtUserCode").Text = "SC001";
            Ui.Click(list, "btnSearch");
            Assert.Empty(Ui.Get<DataGridView>(list, "dgvProduction").Rows);

            Form preKiln = Open("坯检");
            Assert.IsType<F_PM_1301>(preKiln);
            Assert.Equal("10000000007", Ui.Get<DataGridView>(preKiln, "dgvProduction").Rows[0].Cells["BarCode"].Value);
            // Counts only real rows, because the grid may add an empty new row at the end.
            Assert.Equal(0, Ui.Get<DataGridView>(preKiln, "dgvDefect").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));

            // This Ok is used by the kiln search, not the G1001 search: the G1001 search finds a
            // row and shows no box. That is why Messages ends up with exactly two "no data" texts,
            // one from each screen.
            Ui.Answer(Ui.Ok);
            Ui.Get<TextBox>(preKiln, "txtGoodsCode").Text = "G1001";
            Ui.Click(preKiln, "btnSearch");
            Assert.Single(Ui.Get<DataGridView>(preKiln, "dgvProduction").Rows);
            Ui.Get<ComboBox>(preKiln, "cobKilnName").SelectedValue = "K1";
            Ui.Click(preKiln, "btnSearch");
            Assert.Equal(new[] { "没有符合条件的数据。", "没有符合条件的数据。" }, Ui.Messages);
            Assert.Empty(Ui.Get<DataGridView>(preKiln, "dgvProduction").Rows);
        }

        /// <summary>
        /// The first pre-kiln record is not scrap, so Edit shows a refusal box instead of the
        /// dialog, and the queued Ok answers it.
        /// </summary>
        [Fact]
        public void EditRefusesARecordThatIsNotScrap()
        {
            Form preKiln = Open("坯检");
            Ui.Answer(Ui.Ok);
            Ui.Click(preKiln, "tsbtnEdit");
            Assert.Equal(new[] { "条码[10000000007]不是废品，不能进行编辑" }, Ui.Messages);

        }

        /// <summary>
        /// Builds by hand the DataSet that the entry dialog sends. The defect, staff and picture
        /// tables are found by name: "Defect:" plus the barcode, and "Staff:" or "Image:" plus a
        /// temp key.
        /// </summary>
        [Fact]
        public void AnInspectionIsSavedWithItsDefectsStaffAndPicturesAndReloaded()
        {
            DataSet inspection = new DataSet();
            DataTable products = inspection.Tables.Add("ProductionData");
            foreach (string column in new[] { "BarCode", "GoodsID", "GoodsCode", "GoodsName", "DefectFlagID", "ReworkProcedureID", "Remarks", "UserID" })
            {
                products.Columns.Add(column);
            }
            products.Rows.Add("10000000013", 1, "G1001", "连体座便器", "1", "3", "", 5);
            // A product row that is marked defective but has no "Defect:10000000013" table is
            // refused with a message naming the barcode.
            Assert.Equal("条码[10000000013]没有输入缺陷。", Service.SaveProcedureInspection(Inspection, 0, inspection).Message);

            DataTable defects = inspection.Tables.Add("Defect:10000000013");
            foreach (string column in new[] { "ProductionBarCode", "discarde", "DefectFlag", "DefectLocation", "DutyProcedureID", "DutyProcedureUserID", "Jobs", "DefectRemarks", "TempCount", "ProductionDataID" })
            {
                defects.Columns.Add(column);
            }
            // Here discarde "1" marks the line as scrap, and TempCount 0 ties it to the
            // Staff:TempTable0 and Image:TempTable0 tables.
            defects.Rows.Add("10000000013", "1", 2, 1, 3, 5, 1, "裂", 0, 30);
            DataTable staff = inspection.Tables.Add("Staff:TempTable0");
            staff.Columns.Add("IsSelected");
            staff.Columns.Add("StaffID");
            // Only the row with IsSelected "1" is kept. The reload below holds a single staff row,
            // 钱进.
            staff.Rows.Add("1", 2);
            staff.Rows.Add("0", 1);
            DataTable images = inspection.Tables.Add("Image:TempTable0");
            images.Columns.Add("StaffTempCount");
            images.Columns.Add("ImageByte", typeof(byte[]));
            images.Rows.Add("0", new byte[] { 1, 2, 3 });
            // The barcode is not scrap before the save (-100) and is scrap after it (1).
            Assert.Equal(-100, Service.CheckWasteScrapProduct("10000000013"));
            ServiceResultEntity saved = Service.SaveProcedureInspection(Inspection, 0, inspection);
            Assert.Equal(Constant.ServiceResultStatus.Success, saved.Status);
            Assert.Equal(1, Service.CheckWasteScrapProduct("10000000013"));
            // The warning is checked as a template, with its {0} still unfilled.
            Assert.StartsWith("条码[{0}]的当前工序为【检验】", (string)Service.CheckBarcode(Inspection, "10000000013").Tables[0].Rows[0]["WarningMSG"]);

            // saved.Result carries the ID of the new production record, which the reload and the
            // later resave both use.
            DataSet reloaded = Service.GetProcedureInspectionByID(Convert.ToInt32(saved.Result));
            Assert.Equal("1", reloaded.Tables["ProductionData"].Rows[0]["DefectFlagID"]);
            // DefectFlag comes back as a decimal, and the object comparison checks the type as
            // well as the value, so 2m is needed.
            Assert.Equal(2m, reloaded.Tables["ProductionDefect"].Rows[0]["DefectFlag"]);
            Assert.Equal("钱进", reloaded.Tables["DefectStaff"].Rows.Cast<DataRow>().Single()["StaffName"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, reloaded.Tables["DefectImage"].Rows[0]["ImageByte"]);

            // Resaving under the same ID with discarde cleared removes the scrap state and still
            // leaves a single defect row, so a resave replaces the defects instead of adding to
            // them.
            defects.Rows[0]["discarde"] = "0";
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.SaveProcedureInspection(Inspection, Convert.ToInt32(saved.Result), inspection).Status);
            Assert.Equal(-100, Service.CheckWasteScrapProduct("10000000013"));
            Assert.Single(_store.Rows("ProductionDefect", "ProductionDataID", Convert.ToInt32(saved.Result)));
        }

        /// <summary>
        /// Each call is checked in row order for seeded IDs. Goods ID 0 has no defect locations.
        /// </summary>
        [Fact]
        public void DutyListsFollowTheBarcodeTheDefectAndTheWorker()
        {
            Assert.Equal("工号[ZJ001]不能进行此工序。", Service.CheckProcedureUser(Inspection, "ZJ001").ErrMsg);
            Assert.Equal(new[] { "修坯", "施釉" }, Names(Service.GetDutyProcedureByBarCode("10000000013", 2), "DutyProcedureName"));
            Assert.Equal(new[] { "SC002" }, Names(Service.GetDutyProcedureCodeByBarCode("10000000013", 3), "UserCode"));
            Assert.Equal(new[] { "施釉工", "修坯工" }, Names(Service.GetDutyJobsCodeByUser(5, 30), "JobsName"));
            Assert.Equal(new[] { "孙丽", "钱进" }, Names(Service.GetDutyStaffByUserIDAndJobs(30, 5, 1), "StaffName"));
            Assert.Equal(new[] { "边缘", "内壁" }, Names(Service.GetDefectLocaionByGoodsID(2), "DEFECTPOSITIONNAME"));
            Assert.Empty(Names(Service.GetDefectLocaionByGoodsID(0), "DEFECTPOSITIONNAME"));
        }

        /// <summary>
        /// Returns one column of the first table as strings in row order, so the asserted arrays
        /// also fix the order.
        /// </summary>
        private static string[] Names(DataSet data, string column)
        {
            return data.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }
   
        /// <summary>
        /// Writes a blank 40×30 JPEG into the temp folder and returns its path for a ChooseFile
        /// step. A second call with the same name overwrites the file.
        /// </summary>
        private static string Picture(string name)
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), name + ".jpg");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return path;
        }

        /// <summary>
        /// The steps are used in the order the windows open: the entry dialog, the refusal box for
        /// ZJ001, the file dialog from Upload, and the save confirmation. The later three open
        /// while the entry step is still running, and the timer answers each one as it appears.
        /// </summary>
        [Fact]
        public void InspectsABarcodeWithADefectItsDutyStaffAndAPicture()
        {
            Form list = Open("检验");
            string picture = Picture("defect");
            object unticked = null;
            Ui.Answer(
                entry =>
                {
                    Ui.Leave(entry, "txtUserCode", "ZJ001");
                    Ui.Leave(entry, "txtUserCode", "SC002");
                    Ui.Scan(entry, "10000000013");
                    Ui.Pick(Ui.Get<DataGridView>(entry, "dgvProductionData"), 0, "DefectFlag", "缺陷");
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                    Ui.Pick(defects, 0, "Column1", "裂纹");
                    Ui.Pick(defects, 0, "DefectLocationColumn", "边缘");
                    Ui.Pick(defects, 0, "DutyProcedureIDLocation", "施釉");
                    // Ticking three times leaves the box ticked, and the value read after the
                    // second tick shows that unticking stores "0".
                    Ui.Tick(defects, 0, "chkdiscarde");
                    Ui.Tick(defects, 0, "chkdiscarde");
                    unticked = defects.Rows[0].Cells["chkdiscarde"].Value;
                    Ui.Tick(defects, 0, "chkdiscarde");
                    DataGridView staff = Ui.Get<DataGridView>(entry, "dgvDefectStaff");
                    // Ticks 钱进's row, found by name rather than by position.
                    Ui.Tick(staff, staff.Rows.Cast<DataGridViewRow>().Single(r => "钱进".Equals(r.Cells["StaffName"].Value)).Index, "chkSelected");
                    defects.CurrentCell = defects.Rows[0].Cells["DefectRemarks"];
                    Ui.Click(entry, "btnUpload");
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok,
                Ui.ChooseFile(picture),
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "工号[ZJ001]不能进行此工序。", "保存成功。" }, Ui.Messages);
            Assert.Equal("0", unticked);
            DataGridView grid = Ui.Get<DataGridView>(list, "dgvProduction");
            // The saved barcode appears after the seeded one once the list searches again after
            // the dialog.
            Assert.Equal(new[] { "10000000001", "10000000013" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["BarCode"].Value));
            // Making the new record's row current switches the defect grid to its lines.
            grid.CurrentCell = grid.Rows[1].Cells["GoodsCode"];
            DataGridViewRow defect = Ui.Get<DataGridView>(list, "dgvDefect").Rows[0];
            Assert.Equal("裂纹/边缘/施釉/SC002", defect.Cells["DefectName"].Value + "/" + defect.Cells["DefectPositionName"].Value + "/" + defect.Cells["DefectProcedureName"].Value + "/" + defect.Cells["DefectUserName"].Value);
            Assert.Equal(1, Service.CheckWasteScrapProduct("10000000013"));
            DataSet saved = Service.GetProcedureInspectionByID(Convert.ToInt32(grid.Rows[1].Cells["ProductionDataID"].Value));
            Assert.Equal("钱进", saved.Tables["DefectStaff"].Rows.Cast<DataRow>().Single()["StaffName"]);
            Assert.Single(saved.Tables["DefectImage"].Rows);
        }
   
        /// <summary>
        /// Two products are scanned and each gets its own defect. Clicking a product row has to
        /// switch the defect grid to that barcode's table, so a line picked there is stored under
        /// the right barcode.
        /// </summary>
        [Fact]
        public void TheDefectGridShowsTheLinesOfTheBarcodeClickedOn()
        {
            Form list = Open("检验");
            string[] shown = new string[2];
            Ui.Answer(entry =>
            {
                Ui.Leave(entry, "txtUserCode", "SC002");
                Ui.Scan(entry, "10000000013");
                Ui.Scan(entry, "20000000024");
                DataGridView products = Ui.Get<DataGridView>(entry, "dgvProductionData");
                DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                // The barcode whose lines the grid shows (they are saved under it), and each line's own barcode and defect.
                Func<string> lines = () => ((DataTable)defects.DataSource).TableName + ":" + string.Join(",", defects.Rows.Cast<DataGridViewRow>()
                    .Where(r => r.Cells["Column1"].Value != DBNull.Value).Select(r => r.Cells["ProductionBarCode"].Value + "/" + r.Cells["Column1"].FormattedValue));
                Ui.Pick(products, 0, "DefectFlag", "缺陷");
                Ui.Pick(products, 1, "DefectFlag", "缺陷");
                Ui.ClickCell(products, 0, "GoodsName");
                Ui.Pick(defects, 0, "Column1", "裂纹");
                Ui.ClickCell(products, 1, "GoodsName");
                Ui.Pick(defects, 0, "Column1", "缺釉");
                shown[1] = lines();
                Ui.ClickCell(products, 0, "GoodsName");
                shown[0] = lines();
                // Closes the dialog without saving; only what the grid showed is checked.
                entry.Close();
            });
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { "10000000013:10000000013/裂纹", "20000000024:20000000024/缺釉" }, shown);
        }

        /// <summary>
        /// No duty procedure has been picked on the line, so the duty worker cell has no list yet.
        /// Clicking it must end its edit without an error box, which is why Messages stays empty.
        /// </summary>
        [Fact]
        public void ADutyWorkerCellOpenedBeforeItHasAListEndsItsEditQuietly()
        {
            Form preKiln = Open("坯检");
            string moved = null;
            Ui.Answer(entry =>
            {
                Ui.Leave(entry, "txtUserCode", "SC001");
                Ui.Scan(entry, "10000000008");
                Ui.Pick(Ui.Get<DataGridView>(entry, "dgvProductionData"), 0, "DefectFlag", "缺陷");
                DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                Ui.Pick(defects, 0, "Column1", "缺釉");
                Ui.ClickCell(defects, 0, "DutyProcedureCodeLocation");
                Ui.ClickCell(defects, 0, "DutyProcedureCodeLocation");
                // The first click ends the edit (as in a cell with its list), the second moves.
                Ui.ClickCell(defects, 0, "DefectRemarks");
                Ui.ClickCell(defects, 0, "DefectRemarks");
                moved = defects.CurrentCell.OwningColumn.Name + "/" + defects.IsCurrentCellInEditMode;
                // Escape first, so that an edit still refused cannot hold the dialog open.
                Ui.Raise(defects, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Escape));
                entry.Close();
            });
            Ui.Click(preKiln, "tsbtnAdd");

            Assert.Equal("DefectRemarks/False", moved);
            Assert.Empty(Ui.Messages);
        }

        /// <summary>
        /// Edits the first record, 10000000001, which is scrap in the seed data, so Edit opens the
        /// dialog with the record loaded.
        /// </summary>
        [Fact]
        public void EditsAScrapInspectionAndSavesTheChange()
        {
            Form list = Open("检验");
            string loaded = null;
            Ui.Answer(
                entry =>
                {
                    F_PM_0902 inspection = (F_PM_0902)entry;
                    // Records the loaded barcode, the user code, and whether the barcode box is
                    // enabled; it is asserted to be disabled while editing.
                    loaded = inspection.TableProductionData.Rows[0]["BarCode"] + "/" + inspection.UserCode + "/" + Ui.Get<TextBox>(entry, "txtBarCode").Enabled;
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                    // Enters the grid first, as Tick and Pick do, before cells are made current
                    // and written.
                    Ui.Raise(defects, "OnEnter", EventArgs.Empty);
                    defects.CurrentCell = defects.Rows[0].Cells["DefectRemarks"];
                    defects.Rows[0].Cells["DefectRemarks"].Value = "复检确认";
                    // Moving to the next row ends the edit of the first, so the new remark reaches
                    // its data row before Save.
                    defects.CurrentCell = defects.Rows[1].Cells["DefectRemarks"];
                    Ui.Click(entry, "btnSave");
                },
                Ui.Ok);
            Ui.Click(list, "tsbtnEdit");

            Assert.Equal("10000000001/SC002/False", loaded);
            Assert.Equal(new[] { "保存成功。" }, Ui.Messages);
            // ID 27 is the seeded production record behind 10000000001; after the save its single
            // defect carries the new remark.
            DataRow defect = Service.GetProductionDefectByProductionDataID(27).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("缺釉/复检确认", defect["DefectName"] + "/" + defect["Remarks"]);
            Assert.Equal(1, Service.CheckWasteScrapProduct("10000000001"));
        }

        /// <summary>
        /// Copies the record's defect under a new key in the first column (998) and gives both
        /// defects a staff row. AcceptChanges makes these rows unchanged, like the seeded ones,
        /// before the dialog loads them.
        /// </summary>
        [Fact]
        public void AnInspectionWithTwoDefectsAndTheirStaffIsEditedAndSaved()
        {
            DataRow first = _store.Rows("ProductionDefect", "ProductionDataID", 27).First();
            object[] second = first.ItemArray;
            second[0] = 998;
            _store["ProductionDefect"].Rows.Add(second);
            _store["ProductionDefectStaff"].Rows.Add(first["ProductionDefectID"], 3);
            _store["ProductionDefectStaff"].Rows.Add(998, 3);
            _store.Data.AcceptChanges();
            Form list = Open("检验");
            // Saves without any change; the record must still have both defect lines afterwards.
            Ui.Answer(entry => Ui.Click(entry, "btnSave"), Ui.Ok);
            Ui.Click(list, "tsbtnEdit");

            Assert.Equal(new[] { "保存成功。" }, Ui.Messages);
            Assert.Equal(2, _store.Rows("ProductionDefect", "ProductionDataID", 27).Length);
        }

        [Fact]
        public void AReopenedInspectionShowsItsDutyProcedureWorkerAndJobByName()
        {
            Form list = Open("检验");
            string[] shown = null;
            Ui.Answer(
                entry =>
                {
                    DataGridViewRow defect = Ui.Get<DataGridView>(entry, "dgvDefect").Rows[0];
                    // Reads the formatted values, so the check sees the names shown for the stored
                    // IDs.
                    shown = new[] { "DutyProcedureIDLocation", "DutyProcedureCodeLocation", "JobsLocation" }.Select(c => Convert.ToString(defect.Cells[c].FormattedValue)).ToArray();
                    entry.Close();
                });
            Ui.Click(list, "tsbtnEdit");

            Assert.Equal(new[] { "施釉", "SC002", "施釉工" }, shown);
        }

        /// <summary>
        /// The file dialogs opened by the four uploads are answered in order by the four ChooseFile
        /// steps; the final Ok answers the box shown by Save.
        /// </summary>
        [Fact]
        public void DeletesPicturesDefectRowsAndProductRows()
        {
            Form list = Open("检验");
            int[] pictures = new int[4];
            int defectRows = -1;
            Ui.Answer(
                entry =>
                {
                    ListView thumbnails = Ui.Get<ListView>(entry, "lvPic");
                    Ui.Leave(entry, "txtUserCode", "SC002");
                    Ui.Scan(entry, "10000000013");
                    Ui.Click(entry, "btnUpload");
                    thumbnails.Items[0].Selected = true;
                    Ui.Click(entry, "btnDelete");
                    // A picture uploaded before any defect is picked can be deleted, which leaves
                    // no thumbnails.
                    pictures[0] = thumbnails.Items.Count;

                    Ui.Pick(Ui.Get<DataGridView>(entry, "dgvProductionData"), 0, "DefectFlag", "缺陷");
                    DataGridView defects = Ui.Get<DataGridView>(entry, "dgvDefect");
                    Ui.Pick(defects, 0, "Column1", "裂纹");
                    Ui.Pick(defects, 1, "Column1", "缺釉");
                    defects.CurrentCell = defects.Rows[0].Cells["DefectRemarks"];
                    Ui.Click(entry, "btnUpload");
                    Ui.Click(entry, "btnUpload");
                    Ui.Click(entry, "btnUpload");
                    pictures[1] = thumbnails.Items.Count;
                    thumbnails.Items[0].Selected = true;
                    thumbnails.Items[2].Selected = true;
                    // Deleting two selected thumbnails out of three leaves one. Deleting that one
                    // leaves none, giving the counts 0, 3, 1, 0.
                    Ui.Click(entry, "btnDelete");
                    pictures[2] = thumbnails.Items.Count;
                    thumbnails.Items[0].Selected = true;
                    Ui.Click(entry, "btnDelete");
                    pictures[3] = thumbnails.Items.Count;

                    defects.CurrentCell = defects.Rows[1].Cells["DefectRemarks"];
                    defects.Rows[1].Selected = true;
                    Ui.Raise(defects, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    // Counts the lines that are neither deleted nor blank, so the grid's empty new
                    // line is left out.
                    defectRows = ((DataTable)defects.DataSource).Rows.Cast<DataRow>().Count(r => r.RowState != DataRowState.Deleted && r["DefectFlag"] != DBNull.Value);

                    DataGridView products = Ui.Get<DataGridView>(entry, "dgvProductionData");
                    products.Rows[0].Selected = true;
                    Ui.Raise(products, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    // With the only product row deleted, Save asks for a barcode instead of
                    // saving.
                    Ui.Click(entry, "btnSave");
                    entry.Close();
                },
                Ui.ChooseFile(Picture("one")),
                Ui.ChooseFile(Picture("two")),
                Ui.ChooseFile(Picture("three")),
                Ui.ChooseFile(Picture("four")),
                Ui.Ok);
            Ui.Click(list, "tsbtnAdd");

            Assert.Equal(new[] { 0, 3, 1, 0 }, pictures);
            Assert.Equal(1, defectRows);
            Assert.Equal(new[] { "请扫描产品条码。" }, Ui.Messages);
        }
    }
}
