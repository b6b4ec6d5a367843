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
            Assert.Equal(new[] { "001", "002", "004", "005", "006", "007", "008", "010", "011" }, BarCodes(new FPM0202_SE()));
            Assert.Equal(new[] { "001", "002", "006", "007", "008" }, BarCodes(new FPM0202_SE { GoodsCode = "g10" }));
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
    }
}
