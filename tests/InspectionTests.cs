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
        private const int Inspection = 8;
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
            Form list = _main.MdiChildren.Single(f => f.Text == title);
            Ui.Click(list, "btnSearch");
            return list;
        }

        private static IPMModuleService Service
        {
            get { return PMModuleProxy.Service; }
        }

        [Fact]
        public void ListsShowTheChosenRecordsDefects()
        {
            Form list = Open("检验");
            Assert.IsType<F_PM_0901>(list);
            DataGridView defects = Ui.Get<DataGridView>(list, "dgvDefect");
            Assert.Equal("10000000001", Ui.Get<DataGridView>(list, "dgvProduction").Rows[0].Cells["BarCode"].Value);
            Assert.Equal(new[] { "缺釉/边缘/施釉/SC002" }, defects.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["DefectName"].Value + "/" + r.Cells["DefectPositionName"].Value + "/" + r.Cells["DefectProcedureName"].Value + "/" + r.Cells["DefectUserName"].Value));
            Form preKiln = Open("坯检");
            Assert.IsType<F_PM_1301>(preKiln);
            Assert.Equal("10000000007", Ui.Get<DataGridView>(preKiln, "dgvProduction").Rows[0].Cells["BarCode"].Value);
            Assert.Equal(0, Ui.Get<DataGridView>(preKiln, "dgvDefect").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        [Fact]
        public void EditRefusesARecordThatIsNotScrap()
        {
            Form preKiln = Open("坯检");
            Ui.Answer(Ui.Ok);
            Ui.Click(preKiln, "tsbtnEdit");
            Assert.Equal(new[] { "条码[10000000007]不是废品，不能进行编辑" }, Ui.Messages);

        }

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
            Assert.Equal("条码[10000000013]没有输入缺陷。", Service.SaveProcedureInspection(Inspection, 0, inspection).Message);

            DataTable defects = inspection.Tables.Add("Defect:10000000013");
            foreach (string column in new[] { "ProductionBarCode", "discarde", "DefectFlag", "DefectLocation", "DutyProcedureID", "DutyProcedureUserID", "Jobs", "DefectRemarks", "TempCount", "ProductionDataID" })
            {
                defects.Columns.Add(column);
            }
            defects.Rows.Add("10000000013", "1", 2, 1, 3, 5, 1, "裂", 0, 30);
            DataTable staff = inspection.Tables.Add("Staff:TempTable0");
            staff.Columns.Add("IsSelected");
            staff.Columns.Add("StaffID");
            staff.Rows.Add("1", 2);
            staff.Rows.Add("0", 1);
            DataTable images = inspection.Tables.Add("Image:TempTable0");
            images.Columns.Add("StaffTempCount");
            images.Columns.Add("ImageByte", typeof(byte[]));
            images.Rows.Add("0", new byte[] { 1, 2, 3 });
            Assert.Equal(-100, Service.CheckWasteScrapProduct("10000000013"));
            ServiceResultEntity saved = Service.SaveProcedureInspection(Inspection, 0, inspection);
            Assert.Equal(Constant.ServiceResultStatus.Success, saved.Status);
            Assert.Equal(1, Service.CheckWasteScrapProduct("10000000013"));
            Assert.StartsWith("条码[{0}]的当前工序为【检验】", (string)Service.CheckBarcode(Inspection, "10000000013").Tables[0].Rows[0]["WarningMSG"]);

            DataSet reloaded = Service.GetProcedureInspectionByID(Convert.ToInt32(saved.Result));
            Assert.Equal("1", reloaded.Tables["ProductionData"].Rows[0]["DefectFlagID"]);
            Assert.Equal(2m, reloaded.Tables["ProductionDefect"].Rows[0]["DefectFlag"]);
            Assert.Equal("钱进", reloaded.Tables["DefectStaff"].Rows.Cast<DataRow>().Single()["StaffName"]);
            Assert.Equal(new byte[] { 1, 2, 3 }, reloaded.Tables["DefectImage"].Rows[0]["ImageByte"]);

            defects.Rows[0]["discarde"] = "0";
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.SaveProcedureInspection(Inspection, Convert.ToInt32(saved.Result), inspection).Status);
            Assert.Equal(-100, Service.CheckWasteScrapProduct("10000000013"));
            Assert.Single(_store.Rows("ProductionDefect", "ProductionDataID", Convert.ToInt32(saved.Result)));
        }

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

        private static string[] Names(DataSet data, string column)
        {
            return data.Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }
    }
}
