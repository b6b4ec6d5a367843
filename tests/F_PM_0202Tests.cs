/*
 * Drives the barcode search form through its own controls and checks the barcodes it shows against
 * the data each test starts from. The menu test fills one condition at a time, searches, and
 * compares the grid's barcodes with the expected pieces. It also checks what the clear button
 * restores and that the column-fit button resizes a column. The picker test sets a barcode before
 * showing the form modally and reads back what a double-click hands over.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.Client.Shell;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Brisalin.LANLEVO.PRD.Tests
{
    /// <summary>
    /// F_PM_0202 barcode search, opened from the main window's menu and as a picker.
    /// </summary>
    public class F_PM_0202Tests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Ui.Start runs before each one and every
        /// test begins from the same data.
        /// </summary>
        public F_PM_0202Tests()
        {
            Ui.Start();
        }

        [Fact]
        public void SearchesBarcodesByEachConditionFromTheMenu()
        {
            F_MainWindow main = Ui.OpenFromMenu(FormTitles.F_PM_0202);
            try
            {
                F_PM_0202 form = F_PM_0202.Instance;
                Assert.Same(main, form.MdiParent);
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvBarCode");
                // Each search clears all conditions first, so only those set by the passed action
                // apply. It returns each barcode minus its first eight characters, so 10000000006
                // becomes 006. A null barcode cell, or one shorter than eight characters, would
                // throw here.
                string[] Search(Action conditions)
                {
                    Ui.Get<Button>(form, "btnClearCondition").PerformClick();
                    conditions();
                    Ui.Get<Button>(form, "btnSearch").PerformClick();
                    return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colBarCode"].Value.ToString().Substring(8)).ToArray();
                }
                void Type(string box, string text) => Ui.Get<TextBox>(form, box).Text = text;
                void Check(string box, bool value) => Ui.Get<CheckBox>(form, box).Checked = value;
                void Days(string picker, int days) => Ui.Get<DateTimePicker>(form, picker).Value = DateTime.Today.AddDays(days);

                // Today's bound pieces, with their grouting origin, procedure and workers.
                Assert.Equal(new[] { "006", "007", "008", "010", "011" }, Search(() => { }));
                Assert.Equal("注浆", grid.Rows[0].Cells["ProcedureName"].Value);
                Assert.Equal(new[] { "008" }, Search(() => Type("txtBarcode", "08")));
                Assert.Equal(new[] { "010", "011" }, Search(() => Type("txtGroutingLineCode", "L02")));
                Assert.Equal(new[] { "006", "007", "008" }, Search(() => Type("txtGroutingLineName", "高压")));
                Assert.Equal(new[] { "010" }, Search(() => Type("txtGroutingMouldCode", "M02-01")));
                Assert.Equal(new[] { "010" }, Search(() => Type("txtGoodsCode", "G3001")));
                Assert.Equal(new[] { "011" }, Search(() => Type("txtGoodsName", "台盆")));
                Assert.Equal(new[] { "008" }, Search(() => Type("txtRemarks", "夜班")));
                Assert.Equal(new[] { "008" }, Search(() => Type("txtGroutingBatchNo", "2")));
                Assert.Equal(new[] { "010", "011" }, Search(() => Type("txtGroutingUser", "ZJ002")));
                Assert.Equal(new[] { "010", "011" }, Search(() => Ui.Get<DKListBoxComboBox>(form, "cboGroutingLineType").SelectedValue = 2));
                // With the grouting-date box unticked the date range no longer applies, so the
                // worker filter alone picks pieces from any day.
                Assert.Equal(new[] { "001", "002", "007", "010", "011", "012" }, Search(() => { Check("chkGroutingDate", false); Type("txtWorkUserCode", "SC001"); }));
                // The clear leaves the date box ticked, and moving both ends to yesterday lists
                // only yesterday's pieces.
                Assert.Equal(new[] { "001", "002", "004", "005" }, Search(() => { Days("dtpGroutingDateBegin", -1); Days("dtpGroutingDateEnd", -1); }));
                Assert.Equal(new[] { "005", "006" }, Search(() => { Check("chkGroutingDate", false); Check("chkDMDate", true); }));

                // A search that matches nothing leaves the grid empty.
                Assert.Empty(Search(() => Type("txtBarcode", "99999")));

                // Clearing restores the defaults, and the columns fit their contents.
                Ui.Get<Button>(form, "btnClearCondition").PerformClick();
                Assert.Equal("", Ui.Get<TextBox>(form, "txtBarcode").Text);
                Assert.True(Ui.Get<CheckBox>(form, "chkGroutingDate").Checked);
                Assert.False(Ui.Get<CheckBox>(form, "chkDMDate").Checked);
                Assert.Null(Ui.Get<DKListBoxComboBox>(form, "cboGroutingLineType").SelectedValue);
                // Searching first fills the grid, so the fit has contents to size the barcode
                // column to.
                Search(() => { });
                int width = grid.Columns["colBarCode"].Width;
                Ui.Get<ToolStrip>(form, "tsrOperate").Items["tsbtnAdaptive"].PerformClick();
                Assert.NotEqual(width, grid.Columns["colBarCode"].Width);
            }
            finally
            {
                main.Close();
            }
        }

        [Fact]
        public void PickerSearchesAtOnceAndHandsBackTheDoubleClickedBarcode()
        {
            F_PM_0202 form = F_PM_0202.Instance;
            form.BarCode = "10000000002";
            DataGridView grid = Ui.Get<DataGridView>(form, "dgvBarCode");
            // Starts at -1 so that the later check of 1 proves the answer ran and found the grid
            // already searched.
            int rows = -1;
            // The queued answer runs once the modal form is shown; the double-click on row 0 is
            // what closes it with OK.
            Ui.Answer(f =>
            {
                rows = grid.Rows.Count;
                Ui.DoubleClick(grid, 0, "colBarCode");
            });

            Assert.Equal(DialogResult.OK, form.ShowDialog());
            // One row shows that the preset BarCode narrowed the search made on opening.
            Assert.Equal(1, rows);
            Assert.Equal("10000000002", form.BarCode);
            Assert.Equal("G1001", form.GoodsCodeText);
        }
    }
}
