using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The rules that the searches of the module rest on, in the stand-in server.
    /// </summary>
    public class PMModuleServiceNewTests
    {
        public PMModuleServiceNewTests()
        {
            Ui.Start();
        }

        private static string[] BarCodes(FPM0202_SE se)
        {
            return PMModuleProxyNew.Service.GetFPM0202SData(se).Data.Tables[0].Rows.Cast<DataRow>()
                .Select(r => r["BarCode"].ToString().Substring(8)).ToArray();
        }

        [Fact]
        public void BarcodeSearchShowsOnlyBoundPiecesAndMatchesTextsInAnyCase()
        {
            Assert.Equal(new[] { "001", "002", "004", "005", "006", "007", "008", "010", "011", "012", "013", "901", "902", "903" }, BarCodes(new FPM0202_SE()));
            Assert.Equal(new[] { "001", "002", "006", "007", "008", "012", "013", "901" }, BarCodes(new FPM0202_SE { GoodsCode = "g10" }));
            DataRow changed = PMModuleProxyNew.Service.GetFPM0202SData(new FPM0202_SE { BarCode = "10000000002" }).Data.Tables[0].Rows[0];
            Assert.Equal("09000000002", changed["BarCodeRecord"]);
            Assert.Equal("SC001", changed["WorkUserCodes"]);
            Assert.Equal("1", changed["IsPublicBody"]);
        }

        [Fact]
        public void BarcodeSearchDateRangesTakeWholeDaysAndSkipPiecesNotDelivered()
        {
            DateTime today = DateTime.Today;
            Assert.Equal(new[] { "005", "006" }, BarCodes(new FPM0202_SE { DeliverMudDateBegin = today, DeliverMudDateEnd = today }));
            Assert.Equal(new[] { "001", "002", "004", "005", "006" }, BarCodes(new FPM0202_SE { DeliverMudDateBegin = today.AddDays(-1), DeliverMudDateEnd = today }));
            Assert.Empty(BarCodes(new FPM0202_SE { GroutingDateBegin = today.AddDays(1), GroutingDateEnd = today.AddDays(1) }));
        }

        [Fact]
        public void LineTypesAreTheValidOnesInDisplayOrder()
        {
            DataTable types = PMModuleProxyNew.Service.GetFPM0101IData().Data.Tables[0];
            Assert.Equal(new[] { "高压成型线", "低压成型线" }, types.Rows.Cast<DataRow>().Select(r => (string)r["GMOULDTYPENAME"]));
        }
   
        private static IPMModuleServiceNew Service
        {
            get { return PMModuleProxyNew.Service; }
        }

        [Fact]
        public void EntriesBeforeTheAccountPeriodAreLockedAndMissingOnesFail()
        {
            ServiceResultEntity open = Service.GetFPM0102IData(4);
            Assert.Equal(1, (int)open.Result);
            ServiceResultEntity old = Service.GetFPM0102IData(6);
            Assert.Equal(0, (int)old.Result);
            Assert.Equal("已过会计期间，不能修改。", old.Message);
            Assert.Equal(0, (int)Service.GetFPM0103Data(6).Result);
            Assert.Equal(Constant.ServiceResultStatus.Fail, Service.GetFPM0102IData(99).Status);
            Assert.Equal(Constant.ServiceResultStatus.Fail, Service.GetFPM0103Data(99).Status);
            Assert.Equal(DateTime.Today, Service.GetFPM0102IData(0).Result);
        }

        [Fact]
        public void LinesGetTheNextBatchAndALineCastOnceADayIsRefusedTheSecondTime()
        {
            ServiceResultEntity lines = Service.GetFPM0102_GroutingLine(null, null);
            Assert.Equal("L01/3 L02/3 L03/1", string.Join(" ", lines.Data.Tables[0].Rows.Cast<DataRow>().Select(r => r["GroutingLineCode"] + "/" + r["GroutingBatchNo"])));
            Assert.Equal(new[] { "M01-01", "M01-02", "M02-01", "M02-02", "M03-01", "M03-02" },
                lines.Data.Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["GroutingMouldCode"]));
            lines.Data.Tables[1].Columns.Add("NoGroutingRreason", typeof(decimal));
            lines.Data.Tables[1].Columns.Add("Remarks", typeof(string));
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.SetFPM0102Data(DateTime.Today, lines.Data).Status);

            ServiceResultEntity again = Service.GetFPM0102_GroutingLine(DateTime.Today, "3");
            Assert.Equal(Constant.ServiceResultStatus.Fail, again.Status);
            Assert.Equal("成型线【L03】当日已注浆，不能再次注浆。", again.Message);
            Assert.Equal(Constant.ServiceResultStatus.Fail, Service.SetFPM0102Data(DateTime.Today, lines.Data).Status);
            ServiceResultEntity early = Service.GetFPM0102_GroutingLine(DateTime.Today.AddDays(-2), null);
            Assert.Equal(Constant.ServiceResultStatus.Fail, early.Status);
            Assert.Equal(DateTime.Today.AddDays(-2), early.Result);
        }

        [Fact]
        public void EditingRefusesFlagChangesOnBoundOrDeliveredPieces()
        {
            DataSet entry = Service.GetFPM0102IData(3).Data;
            entry.Tables.RemoveAt(0);
            entry.AcceptChanges();
            DataRow bound = entry.Tables[1].Rows[1];
            bound["GroutingFlag"] = "0";
            bound["NoGroutingRreason"] = 1m;
            Assert.Equal("模具【M01-02】已绑定条码或已损坯，不能修改注浆标识。", Service.SetFPM0102Data(null, entry).Message);
            entry.RejectChanges();
            entry.Tables[1].Rows[0]["LogoID"] = 2;
            Assert.Equal("模具【M01-01】已交坯，不能修改。", Service.SetFPM0102Data(null, entry).Message);
            entry.RejectChanges();
            entry.Tables[1].Rows[1]["Remarks"] = "修补";
            ServiceResultEntity saved = Service.SetFPM0102Data(null, entry);
            Assert.Equal("3", saved.Result);
            Assert.Equal("修补", Service.GetFPM0101SData("3").Data.Tables[0].Rows[1]["Remarks"]);
        }

        [Fact]
        public void BindingRefusesUsedChangedOrUncastBarcodesAndPutsNewOnesInProduction()
        {
            DataSet entry = Service.GetFPM0103Data(4).Data;
            DataRow unbound = entry.Tables[1].Rows[1];
            unbound["BarCode"] = "10000000001";
            Assert.Equal("条码【10000000001】已被使用。", Service.SetFPM0103Data(entry).Message);
            unbound["BarCode"] = "10000000030";
            entry.Tables[1].Rows[0]["BarCode"] = "10000000031";
            Assert.Equal("条码【10000000008】已绑定，不能修改。", Service.SetFPM0103Data(entry).Message);
            entry.Tables[1].Rows[0]["BarCode"] = "10000000008";
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.SetFPM0103Data(entry).Status);
            Assert.Equal("注浆", Service.GetFPM0202SData(new FPM0202_SE { BarCode = "10000000030" }).Data.Tables[0].Rows[0]["ProcedureName"]);

            DataSet old = Service.GetFPM0103Data(1).Data;
            old.Tables[1].Rows[2]["BarCode"] = "10000000032";
            Assert.Equal("模具【M01-03】没有注浆，不能绑定条码。", Service.SetFPM0103Data(old).Message);
        }

        [Fact]
        public void PickersWarnWhenNothingQualifiesAndPrefillALinesOnlyWorker()
        {
            DataTable lines = Service.GetFPM0104SData(new FPM0104_SE { GroutingDate = DateTime.Today }).Data.Tables[0];
            Assert.Equal("L01:/2 L02:ZJ002/1 L03:ZJ003/1", string.Join(" ", lines.Rows.Cast<DataRow>()
                .Select(r => r["GroutingLineCode"] + ":" + r["GroutingUserCode"] + "/" + r["UserCount"])));
            ServiceResultEntity none = Service.GetFPM0104SData(new FPM0104_SE { GroutingDate = DateTime.Today, GroutingUserCode = "SC001" });
            Assert.Equal(Constant.ServiceResultStatus.Warning, none.Status);
            Assert.Equal(-1, none.OtherStatus);
            Assert.Equal(Constant.ServiceResultStatus.Warning, Service.GetFPM0104SData(new FPM0104_SE { GroutingDate = DateTime.Today.AddDays(1) }).Status);

            Assert.Equal(new[] { 3, 4, 5, 7 }, Service.GetFPM0105SData(new FPM0104_SE { GroutingDate = DateTime.Today }).Data.Tables[0]
                .Rows.Cast<DataRow>().Select(r => (int)r["GroutingDailyID"]));
            ServiceResultEntity empty = Service.GetFPM0105SData(new FPM0104_SE { GroutingDate = DateTime.Today, GroutingLineCode = "L04" });
            Assert.Equal(Constant.ServiceResultStatus.Fault, empty.Status);
            Assert.Equal(-1, empty.OtherStatus);
        }
    }
}
