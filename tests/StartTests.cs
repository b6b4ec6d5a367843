using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// The start's sign-in and the buttons that the signed-in user's rights grant.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void ScreensShowOnlyTheButtonsTheUserHoldsTheRightsOf()
        {
            Ui.Start("BZ001");
            F_MainWindow main = Ui.OpenFromMenu(FormTitles.F_PM_0101);
            try
            {
                ToolStrip tools = Ui.Get<ToolStrip>(F_PM_0101.Instance, "tsrOperate");
                Assert.False(tools.Items["tsbtnAdd"].Visible);
                Assert.True(tools.Items["tsbtnEdit"].Visible);
                Assert.False(tools.Items["tsbtnBindBarCode"].Visible);
            }
            finally
            {
                main.Close();
            }
            Assert.False(Program.SignIn(DataStore.Load(), "LZ001"));
        }
    }
}
