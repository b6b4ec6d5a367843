using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.Client.PMModule;
using System;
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
