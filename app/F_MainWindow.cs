/*
 * Builds the MDI main window's menus from fixed screen lists and from the Procedure rows in
 * Program.Store, so Program.Connect and Program.SignIn must have run before the constructor. Each
 * menu entry holds a factory that is called only when the entry is clicked. AddScreen passes that
 * form to OpenScreen, which shows it as a non-modal child. AddDialog shows its form modally and
 * disposes it afterwards. AddSheets fills a submenu with one dialog entry per matching table row,
 * rebuilding it each time its parent menu opens. Procedure rows are sent to different menus and
 * screens according to their ModelType value.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Shell
{
    /// <summary>
    /// 主画面：菜单打开生产管理的各画面
    /// </summary>
    public partial class F_MainWindow : Form
    {
        public F_MainWindow()
        {
            InitializeComponent();
            // 没有窗口管理器时 Mono 不按 WindowState 最大化：占满屏幕的工作区
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            // Reads the signed-in user set by Program.SignIn; constructing the window before a
            // user is signed in makes this line fail.
            this.Text += " - " + LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;

            #region 菜单
            // The lambda is only stored here; F_PM_0101.Instance is not evaluated until the user
            // clicks the entry.
            AddScreen(this.tsmiGrouting, FormTitles.F_PM_0101, () => F_PM_0101.Instance);
            AddScreen(this.tsmiGrouting, FormTitles.F_PM_0202, () => F_PM_0202.Instance);
            // Only rows whose ValueFlag is '1' are used, in ProcedureID order, so the menu order
            // follows the IDs rather than the table order.
            foreach (DataRow procedure in Program.Store["Procedure"].Select("ValueFlag = '1'", "ProcedureID"))
            {
                // Copying the ID and name into locals gives each click lambda its own values for
                // this row.
                int procedureID = (int)procedure["ProcedureID"];
                string title = (string)procedure["ProcedureName"];
                // ModelType decides both the parent menu and the screen type. Values not listed
                // here, such as 0 and 8, get no entry in this loop; those are picked up by the
                // piecework loop further down.
                switch ((int)procedure["ModelType"])
                {
                    case 1:
                    case 6:
                        AddScreen(this.tsmiKilnCar, title, () => F_PM_0501.Instance(procedureID, title));
                        break;
                    case 2:
                    case 3:
                    case 4:
                        AddScreen(this.tsmiKilnCar, title, () => F_PM_0601.Instance(procedureID, title));
                        break;
                    case 5:
                        AddScreen(this.tsmiInspection, title, () => F_PM_0901.Instance(procedureID, title));
                        break;
                    case 7:
                        AddScreen(this.tsmiInspection, title, () => F_PM_1301.Instance(procedureID, title));
                        break;
                }
            }
            AddScreen(this.tsmiRewardPenalty, FormTitles.F_PM_1104, () => F_PM_1104.Instance);
            AddScreen(this.tsmiRewardPenalty, FormTitles.F_PM_1106, () => F_PM_1106.Instance);
            #endregion

            #region 菜单：计件一览（按工序）和撤销画面
            foreach (DataRow procedure in Program.Store["Procedure"].Select("ValueFlag = '1' AND ModelType IN (0, 8)", "ProcedureID"))
            {
                int procedureID = (int)procedure["ProcedureID"];
                string title = (string)procedure["ProcedureName"];
                // ModelType is read from the captured row when the entry is clicked. Because the
                // filter keeps only 0 and 8, a 0 opens F_PM_2001 and an 8 opens F_PM_2501. The
                // cast to Form gives the conditional expression a single result type.
                AddScreen(this.tsmiPiecework, title, () => (int)procedure["ModelType"] == 0
                    ? (Form)F_PM_2001.Instance(procedureID, title) : F_PM_2501.Instance(procedureID, title));
            }
            // The dialog factories build a new form on every click, because AddDialog disposes the
            // form once it closes.
            AddDialog(this.tsmiPiecework, FormTitles.F_PM_2115, () => new F_PM_2115());
            AddDialog(this.tsmiPiecework, FormTitles.F_PM_2116, () => new F_PM_2116());
            AddDialog(this.tsmiPiecework, "商标", () => new F_PM_2118());
            AddDialog(this.tsmiPiecework, FormTitles.F_PM_2403, () => new F_PM_2403());
            // 检验工序的生产数据浏览（产品修正），检验的成品修改
            foreach (DataRow procedure in Program.Store["Procedure"].Select("ValueFlag = '1' AND ModelType IN (5, 7)", "ProcedureID"))
            {
                int procedureID = (int)procedure["ProcedureID"];
                // Appending to the row's object value builds the entry text, e.g. the procedure
                // name followed by the suffix.
                string title = procedure["ProcedureName"] + "生产数据";
                AddScreen(this.tsmiProductionData, title, () => F_PM_1201.Instance(procedureID, title));
                // Only ModelType 5 gets the two correction entries; ModelType 7 gets only the
                // production data browser.
                if ((int)procedure["ModelType"] == 5)
                {
                    string correction = procedure["ProcedureName"] + "成品修改";
                    // A new F_PM_2202 is created on each click and shown as a non-modal child, so
                    // repeated clicks open separate windows rather than reactivating one.
                    AddScreen(this.tsmiProductionData, correction, () => new F_PM_2202(procedureID, correction));
                    // Adds a submenu listing this procedure's ProductionData rows, newest
                    // CreateTime first, each labelled with its bar code and time in yyyy-MM-dd
                    // HH:mm form. The row's form is built only when its entry is clicked, so the
                    // three service calls for its bar code run at that moment. The boolean passed
                    // in is true as soon as any one of the three checks fails.
                    AddSheets(this.tsmiProductionData, procedure["ProcedureName"] + "记录修改", "ProductionData",
                        // 与检验生产数据的编辑相同：条码的完成工序是此工序、此记录是其完成的生产数据、且CheckScrapProduct为-100时才可修正
                        row => new F_PM_2202(procedureID, correction, (int)row["ProductionDataID"],
                            PMModuleProxy.Service.GetCompleteProcedureID((string)row["BarCode"]) != procedureID
                            || PMModuleProxy.Service.GetCompleteProductionDataID((string)row["BarCode"]) != (int)row["ProductionDataID"]
                            || PMModuleProxy.Service.CheckScrapProduct((string)row["BarCode"]) != -100), "ProcedureID = " + procedureID,
                        "CreateTime DESC", row => row["BarCode"] + " " + ((DateTime)row["CreateTime"]).ToString("yyyy-MM-dd HH:mm"));
                }
            }
            // Unlike the Instance screens, a new F_PM_2901 is created on each click.
            AddScreen(this.tsmiGrouting, FormTitles.F_PM_2901, () => new F_PM_2901());
            AddScreen(this.tsmiInspection, FormTitles.F_PM_3001, () => F_PM_3001.Instance);
            AddScreen(this.tsmiInspection, FormTitles.F_PM_3101, () => F_PM_3101.Instance);
            #endregion

            #region 菜单：盘点与清理
            AddDialog(this.tsmiCounts, "新建在产盘点单", () => new F_PM_2102());
            // Convert.ToString turns a DBNull Remarks or name into an empty string, while
            // InCheckedID must hold an int or the cast throws on click.
            AddSheets(this.tsmiCounts, "编辑在产盘点单", "InChecked", row => new F_PM_2102((int)row["InCheckedID"],
                Convert.ToString(row["Remarks"]), Convert.ToString(row["InCheckedName"])));
            AddDialog(this.tsmiCounts, "在产条码扫描盘点", () => new F_PM_2103());
            AddDialog(this.tsmiCounts, "新建坯体盘点单", () => new F_PM_2602());
            // With the default filter and sort, this lists active GBChecked rows in GBCheckedNo
            // order, each labelled with its number and GBCheckName.
            AddSheets(this.tsmiCounts, "编辑坯体盘点单", "GBChecked", row => new F_PM_2602((int)row["GBCheckedID"]));
            AddDialog(this.tsmiCounts, "坯体条码扫描盘点", () => new F_PM_2603());
            AddDialog(this.tsmiCounts, FormTitles.F_PM_2105, () => new F_PM_2105());
            AddDialog(this.tsmiCounts, FormTitles.F_PM_2106, () => new F_PM_2106());
            AddDialog(this.tsmiCounts, FormTitles.F_PM_2107, () => new F_PM_2107());
            AddScreen(this.tsmiCounts, FormTitles.F_PM_2108, () => F_PM_2108.Instance);
            AddScreen(this.tsmiCounts, FormTitles.F_PM_2110, () => F_PM_2110.Instance);
            AddScreen(this.tsmiCounts, FormTitles.F_PM_2112, () => F_PM_2112.Instance);
            AddScreen(this.tsmiScrap, FormTitles.F_PM_1101, () => F_PM_1101.Instance);
            AddScreen(this.tsmiScrap, FormTitles.F_PM_2701, () => F_PM_2701.Instance);
            AddScreen(this.tsmiInspection, FormTitles.F_PM_1601, () => F_PM_1601.Instance);
            AddScreen(this.tsmiInspection, FormTitles.F_RM_1603, () => F_PM_1603.Instance);
            AddScreen(this.tsmiQuery, FormTitles.F_PM_1401, () => F_PM_1401.Instance);
            AddScreen(this.tsmiQuery, FormTitles.F_PM_1501, () => F_PM_1501.Instance);
            AddScreen(this.tsmiQuery, FormTitles.F_PM_1901, () => F_PM_1901.Instance);
            #endregion
        }

        /// <summary>
        /// 在菜单中加入一个画面
        /// </summary>
        public ToolStripMenuItem AddScreen(ToolStripMenuItem menu, string title, Func<Form> screen)
        {
            // Returning the item lets a caller adjust it after it has been added.
            ToolStripMenuItem item = new ToolStripMenuItem(title);
            // The factory runs on every click; OpenScreen copes with a form that is already
            // showing.
            item.Click += (sender, e) => OpenScreen(screen());
            menu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// 在菜单中加入一个对话框（模式窗口）
        /// </summary>
        public ToolStripMenuItem AddDialog(ToolStripMenuItem menu, string title, Func<Form> dialog)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(title);
            item.Click += (sender, e) =>
            {
                // The form is disposed when ShowDialog returns. A factory for this method must
                // therefore return a new form each time; returning a shared instance would dispose
                // it.
                using (Form form = dialog())
                {
                    // Passing this as owner keeps the dialog above the main window and blocks the
                    // main window until the dialog closes.
                    form.ShowDialog(this);
                }
            };
            menu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// 在菜单中加入一个子菜单：打开菜单时列出该表的有效盘点单（或按filter、sort选出的行，以text显示），每项打开该行的对话框
        /// </summary>
        public ToolStripMenuItem AddSheets(ToolStripMenuItem menu, string title, string tableName, Func<DataRow, Form> dialog,
            string filter = "ValueFlag = '1'", string sort = null, Func<DataRow, string> text = null)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(title);
            menu.DropDownItems.Add(item);
            // The handler is attached to the parent menu, not to the new item, so the submenu is
            // rebuilt from Program.Store each time the parent drops down. It always reflects the
            // rows as they are at that moment.
            menu.DropDownOpening += (sender, e) =>
            {
                // Removing the entries from the previous opening avoids listing the same row
                // twice.
                item.DropDownItems.Clear();
                // When no sort is given, rows are ordered by the table's number column, e.g.
                // "InCheckedNo" for table "InChecked". An empty result leaves the submenu empty.
                foreach (DataRow row in Program.Store[tableName].Select(filter, sort ?? tableName + "No"))
                {
                    // Each dialog factory captures its own row.
                    DataRow sheet = row;
                    // Without a text function, the label is the number column, a space, and a name
                    // column: GBCheckName for GBChecked and InCheckedName for every other table.
                    // For example, number "A1" with name "B" gives "A1 B".
                    AddDialog(item, text != null ? text(sheet) : sheet[tableName + "No"] + " " + sheet[tableName == "GBChecked" ? "GBCheckName" : "InCheckedName"], () => dialog(sheet));
                }
            };
            return item;
        }

        /// <summary>
        /// 以子窗口打开画面，已打开时激活
        /// </summary>
        public void OpenScreen(Form form)
        {
            // Only a hidden form gets attached to this window and shown; a form that is already
            // open is just brought to the front by Activate.
            if (!form.Visible)
            {
                form.MdiParent = this;
                form.Show();
            }
            form.Activate();
        }
    }
}
