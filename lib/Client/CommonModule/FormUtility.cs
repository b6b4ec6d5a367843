/*
 * Resolves the comma-separated user codes typed in a grid cell against the full user list from the
 * service, and writes the first match back to the row's bound data.
 */
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 画面的共通处理
    /// </summary>
    public static class FormUtility
    {
        /// <summary>
        /// 按表格行中输入的工号（多个时以逗号分隔）查找用户，第一个用户的UserID、UserCode、UserName
        /// 写入该行，返回找到的全部用户；没有找到时该列恢复原值，返回空表
        /// </summary>
        public static DataTable BindUserRowDataSource(DataGridView grid, int rowIndex, string columnName, string oldValue)
        {
            DataGridViewRow row = grid.Rows[rowIndex];
            string text = Convert.ToString(row.Cells[columnName].Value);
            DataTable all = SystemModuleProxy.Service.SearchUserData(new SUserEntity()).Tables[0];
            DataTable users = all.Clone();
            // Blank items are dropped, codes match without regard to case and unknown codes are
            // ignored. A user entered twice is imported once, so "a01, A01, zz" yields one row.
            foreach (string code in text.Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
            {
                DataRow user = all.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(Convert.ToString(r["UserCode"]), code, StringComparison.OrdinalIgnoreCase));
                if (user != null && users.Select("UserID=" + user["UserID"]).Length == 0)
                {
                    users.ImportRow(user);
                }
            }
            DataRowView view = row.DataBoundItem as DataRowView;
            if (users.Rows.Count == 0)
            {
                // When nothing matches, the cell goes back to oldValue, and a message naming the
                // input is shown unless the input was blank.
                row.Cells[columnName].Value = oldValue;
                if (text.Trim().Length > 0)
                {
                    DKMessageBox.ShowDialog(grid.FindForm(), DKMessageCode.Exception_InputError, text.Trim());
                }
                return users;
            }
            // Only data-bound rows receive the first user's ID, code and name; EndEdit commits
            // them to the underlying DataRow.
            if (view != null)
            {
                view["UserID"] = users.Rows[0]["UserID"];
                view["UserCode"] = users.Rows[0]["UserCode"];
                view["UserName"] = users.Rows[0]["UserName"];
                view.EndEdit();
            }
            return users;
        }
    }
}
