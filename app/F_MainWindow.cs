using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule;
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
            this.Text += " - " + LogInUserInfo.CurrentUser.CurrentUserEntity.UserName;

            #region 菜单
            AddScreen(this.tsmiGrouting, FormTitles.F_PM_0101, () => F_PM_0101.Instance);
            AddScreen(this.tsmiGrouting, FormTitles.F_PM_0202, () => F_PM_0202.Instance);
            foreach (DataRow procedure in Program.Store["Procedure"].Select("ValueFlag = '1'", "ProcedureID"))
            {
                int procedureID = (int)procedure["ProcedureID"];
                string title = (string)procedure["ProcedureName"];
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
            ToolStripMenuItem item = new ToolStripMenuItem(title);
            item.Click += (sender, e) => OpenScreen(screen());
            menu.DropDownItems.Add(item);
            return item;
        }

        /// <summary>
        /// 以子窗口打开画面，已打开时激活
        /// </summary>
        public void OpenScreen(Form form)
        {
            if (!form.Visible)
            {
                form.MdiParent = this;
                form.Show();
            }
            form.Activate();
        }
    }
}
