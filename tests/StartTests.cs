/*
 * Checks that the signed-in user's rights hide toolbar buttons. BZ001 sees Edit but not Add or
 * Bind on F_PM_0101, and no Add on three other screens, while LZ001 cannot sign in at all. The
 * second test checks that a dialog which has been saved, closed and garbage-collected leaves no
 * message box owned by it and does not stop the program.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using Brisalin.LANLEVO.PRD.Stubs;
using System;
using System.Linq;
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
            // Signs in BZ001 instead of the first seeded user, so the buttons reflect that user's
            // rights.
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
            foreach (string title in new[] { "检验", "坯检", "检验生产数据" })
            {
                main = Ui.OpenFromMenu(title);
                Assert.False(Ui.Get<ToolStripButton>(main.MdiChildren.Single(), "tsbtnAdd").Visible);
                main.Close();
            }
            // Uses freshly loaded seed data, in which signing in as LZ001 fails.
            Assert.False(Program.SignIn(DataStore.Load(), "LZ001"));
        }

        [Fact]
        public void ADialogShownClosedAndCollectedLeavesTheProgramRunning()
        {
            Ui.Start();
            F_MainWindow main = Ui.OpenFromMenu("施釉");
            // A weak reference keeps the test from holding the dialog alive, so the collection
            // below can reach it.
            WeakReference entry = null;
            Ui.Answer(dialog =>
                {
                    entry = new WeakReference(dialog);
                    Ui.Enter(dialog, "txtUserCode", "SC001");
                    Ui.Scan(dialog, "10000000005");
                    Ui.Click(dialog, "btnSave");
                },
                Ui.Ok);
            Ui.Click(main.MdiChildren.Single(), "tsbtnAdd");
            main.Close();
            // Under Mono a message box still owned by its closed dialog lays the dialog out when collected.
            Assert.Empty(((Form)entry.Target).OwnedForms);
            // Forces the collection and its finalizers to run now, inside the test, instead of at
            // some later moment.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(new[] { "保存成功。" }, Ui.Messages);
        }
    }
}
