/*
 * Calls the module service directly to check the order of the kiln-car steps, and reads each
 * barcode's current procedure from the InProduction table of a fresh store. A car must be loaded,
 * go into the kiln, come out and be unloaded in that order. Each undo puts the barcodes back at
 * the step before. Messages, statuses and Result counts are compared exactly.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Stubs;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System.Data;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The stand-in's checks that the kiln-car screens rest on: the state of a car and of a
    /// barcode at each procedure.
    /// </summary>
    public class KilnCarRulesTests
    {
        /// <summary>
        /// Procedure numbers of the four kiln-car steps, passed as the first argument of each call.
        /// </summary>
        private const int Loading = 4, IntoKiln = 5, OutOfKiln = 6, Unloading = 7;
        private readonly DataStore _store = Ui.Start();

        private static IPMModuleService Service
        {
            get { return PMModuleProxy.Service; }
        }

        private object Current(string barCode)
        {
            // Reads ProcedureID straight from the store, so asserts see what the service wrote,
            // not what it reports.
            return _store.Find("InProduction", "BarCode", barCode)["ProcedureID"];
        }

        [Fact]
        public void ACarGoesIntoTheKilnOutAndIsUnloadedOnlyInThatOrder()
        {
            Assert.Equal("窑车[C001]没有入窑或已出窑，不能进行此工序。", Service.AddKilnCarProcedure(OutOfKiln, 4, null, "C001").Message);
            Assert.Equal("窑车[C004]没有装车或已入窑，不能进行此工序。", Service.AddKilnCarProcedure(IntoKiln, 4, "K1", "C004").Message);
            // Result 2 counts the barcodes moved with C001, and 10000000011 now sits at the
            // kiln-in procedure.
            Assert.Equal(2, Service.AddKilnCarProcedure(IntoKiln, 4, "K2", "C001").Result);
            Assert.Equal(IntoKiln, Current("10000000011"));
            Assert.Equal("窑车[C001]已入窑，不能装车。", Service.AddLoadingKilnCar(Loading, 4, "K1", "C001", 11, new[] { "10000000007" }).Message);
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.AddKilnCarProcedure(OutOfKiln, 4, null, "C001").Status);
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.AddKilnCarProcedure(Unloading, 4, null, "C001").Status);
            // After unloading, 10000000010 is no longer found on any car.
            Assert.Equal(0, Service.GetKilnCarByBarCode("10000000010").Tables[0].Rows.Count);
            Assert.Equal("窑车[C001]没有出窑，不能进行此工序。", Service.AddKilnCarProcedure(Unloading, 4, null, "C001").Message);
            // Once unloaded, C001 can be loaded again, this time with one barcode.
            Assert.Equal(1, Service.AddLoadingKilnCar(Loading, 4, "K1", "C001", 11, new[] { "10000000007" }).Result);
        }

        [Fact]
        public void BarcodesAndWorkersAreCheckedAgainstTheProcedure()
        {
            DataRow ok = Service.CheckBarcode(Loading, "10000000007").Tables[0].Rows[0];
            Assert.Equal("", ok["WarningMSG"]);
            Assert.Equal("G1001", ok["GoodsCode"]);
            Assert.Equal("条码[{0}]的当前工序为【修坯】，不能进行此工序。", Service.CheckBarcode(Loading, "10000000005").Tables[0].Rows[0]["WarningMSG"]);
            Assert.Equal("条码[{0}]的当前工序为【装窑】，不能进行此工序。", Service.CheckBarcode(Loading, "10000000010").Tables[0].Rows[0]["WarningMSG"]);
            // An unknown barcode gets a not-in-production warning rather than an error.
            Assert.Equal("条码[{0}]不在产。", Service.CheckBarcode(Loading, "99999999999").Tables[0].Rows[0]["WarningMSG"]);
            // A batch with one wrong barcode fails as a whole, so 10000000007, which passed on its
            // own, stays at procedure 10.
            Assert.Equal("条码[10000000005]的当前工序为【修坯】，不能进行此工序。",
                Service.AddLoadingKilnCar(Loading, 4, "K1", "C004", 11, new[] { "10000000007", "10000000005" }).Message);
            Assert.Equal(10, Current("10000000007"));

            // Worker codes match regardless of case, as zj001 and sc001 show.
            Assert.Equal("工号[ZJ001]不能进行此工序。", Service.CheckProcedureUser(Loading, "zj001").ErrMsg);
            Assert.Equal("工号[XX]不存在。", Service.CheckProcedureUser(Loading, "XX").ErrMsg);
            Assert.Equal("王芳", Service.CheckProcedureUser(Loading, "sc001").UserName);
        }

        [Fact]
        public void UndoingPutsBackTheProcedureBefore()
        {
            // Undoing the loading of 10000000010 puts it back at procedure 3, and a second undo is
            // refused.
            Assert.Equal(Constant.ServiceResultStatus.Success, Service.CancelLoadingKilnCarByBarCode(Loading, "10000000010").Status);
            Assert.Equal(3, Current("10000000010"));
            Assert.Equal("条码[10000000010]没有装窑车或窑车已入窑，不能撤销。", Service.CancelLoadingKilnCarByBarCode(Loading, "10000000010").Message);
            // The car of 10000000012 is already in the kiln, so its loading cannot be undone.
            Assert.Equal(Constant.ServiceResultStatus.Fail, Service.CancelLoadingKilnCarByBarCode(Loading, "10000000012").Status);

            Assert.Equal(1, Service.CancelIntoKilnByKilnCar(IntoKiln, "C002").Result);
            Assert.Equal(Loading, Current("10000000012"));
            Assert.Equal("窑车[C002]没有入窑或已出窑，不能撤销。", Service.CancelIntoKilnByKilnCar(IntoKiln, "C002").Message);
            // C002 comes out of the kiln with one barcode, which returns to loading; C003 fails
            // the same check.
            Assert.Equal(Constant.ServiceResultStatus.Fail, Service.CancelIntoKilnByKilnCar(IntoKiln, "C003").Status);
        }
    }
}
