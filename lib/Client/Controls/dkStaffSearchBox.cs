/*
 * Staff picker built directly on UserControl from a label, an upper-casing code box and a
 * read-only name box. Every change to the code box reloads the staff table from the system module
 * service and narrows it with WhereCondition. It then takes the first row whose code or name
 * equals the trimmed text, ignoring case. That row fills UserRow, UserID, UserName and StaffEntity
 * together, and all four are cleared when nothing matches. Leaving the code box with text but no
 * UserID posts a not-found message that runs after the focus change.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 员工查询框：输入员工编码或姓名，找到符合WhereCondition的员工
    /// </summary>
    public class dkStaffSearchBox : UserControl
    {
        #region 控件

        private readonly Label lblStaff = new Label { Text = "员工", Dock = DockStyle.Left, Width = 32, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// Typed names are upper-cased as well. The case-insensitive comparison in the lookup still
        /// matches them against stored names.
        /// </summary>
        private readonly TextBox txtCode = new TextBox { Dock = DockStyle.Left, Width = 70, CharacterCasing = CharacterCasing.Upper };
        /// <summary>
        /// Shows only the matched name. It is read-only and skipped by Tab, so the code box is the
        /// single input.
        /// </summary>
        private readonly TextBox txtUser = new TextBox { Dock = DockStyle.Fill, ReadOnly = true, TabStop = false };

        #endregion

        #region 构造函数

        public dkStaffSearchBox()
        {
            // Added in reverse of the visual order. WinForms docks the last-added control first,
            // so the label is leftmost, the code box is next, and the Fill box takes what remains.
            this.Controls.Add(txtUser);
            this.Controls.Add(txtCode);
            this.Controls.Add(lblStaff);
            // Sizes the whole control to the height of one text box.
            this.Height = txtCode.Height;
            // The lookup is driven by TextChanged, so setting UserCode from code also runs it.
            // Assigning the value the box already holds raises no event and runs no lookup.
            txtCode.TextChanged += txtCode_TextChanged;
            txtCode.Leave += txtCode_Leave;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 数据源（设计器设定值）
        /// </summary>
        public object DataSource { get; set; }

        /// <summary>
        /// 是否必须输入（设计器设定值）
        /// </summary>
        public bool IsMustInput { get; set; }

        /// <summary>
        /// 权限范围（设计器设定值）
        /// </summary>
        public byte PurviewType { get; set; }

        /// <summary>
        /// 员工的条件（DataTable.Select的写法）
        /// </summary>
        public string WhereCondition { get; set; }

        /// <summary>
        /// 姓名框的背景色
        /// </summary>
        public Color TxtUserBackColor
        {
            get { return txtUser.BackColor; }
            set { txtUser.BackColor = value; }
        }

        /// <summary>
        /// 选中员工的ID，没有时为null
        /// </summary>
        public int? UserID { get; set; }

        /// <summary>
        /// 员工编码（设定时查找该员工）
        /// </summary>
        public string UserCode
        {
            get { return txtCode.Text; }
            // Null is stored as empty text. Through TextChanged, that clears UserID, UserRow,
            // UserName and StaffEntity.
            set { txtCode.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string UserName
        {
            get { return txtUser.Text; }
            set { txtUser.Text = value ?? string.Empty; }
        }

        /// <summary>
        /// 选中员工的行
        /// </summary>
        public DataRow UserRow { get; set; }

        /// <summary>
        /// 选中的员工
        /// </summary>
        public DKStaffEntity StaffEntity { get; set; }

        #endregion

        #region 事件

        /// <summary>
        /// 输入编码或姓名时查找员工
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            // Trimming makes " A01 " match code A01. Blank or whitespace-only text skips the
            // service call, and the selection becomes null.
            string text = txtCode.Text.Trim();
            // Code and name are tested against the same text. If several rows match, for example
            // two staff with the same name, the first row in table order is chosen.
            DataRow row = text.Length == 0 ? null : SearchStaff().FirstOrDefault(r =>
                string.Equals(Convert.ToString(r["StaffCode"]), text, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Convert.ToString(r["StaffName"]), text, StringComparison.OrdinalIgnoreCase));
            // All four selection properties are set from the same row on every change, so they
            // always describe one staff member or none.
            this.UserRow = row;
            this.UserID = row == null ? (int?)null : Convert.ToInt32(row["StaffID"]);
            this.UserName = row == null ? string.Empty : Convert.ToString(row["StaffName"]);
            this.StaffEntity = row == null ? null : ToStaffEntity(row);
        }

        /// <summary>
        /// 离开时，输入的员工不存在则在焦点的移动结束之后提示（Mono在Leave中显示消息框时，
        /// 焦点的移动和引起它的鼠标单击不能结束），窗口已关闭或正在关闭时不提示
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            // The warning applies only when text is present but matched nothing. An empty box
            // passes silently.
            if (txtCode.Text.Trim().Length > 0 && this.UserID == null)
            {
                // Posts the message to the message loop. The decision to warn is made now, and the
                // lambda only re-checks visibility and the form's state.
                BeginInvoke((Action)(() =>
                {
                    Form form = this.FindForm();
                    // A DialogResult other than None means the form is already closing with a
                    // result, so no message is shown.
                    if (this.Visible && form.DialogResult == DialogResult.None)
                    {
                        MessageBox.Show(Messages.MSG_CMN_I002, form.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Selects the entry so the next keystroke replaces it.
                        txtCode.SelectAll();
                    }
                }));
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 符合条件的员工
        /// </summary>
        private DataRow[] SearchStaff()
        {
            // Called from TextChanged, so the staff table is fetched from the service on every
            // keystroke.
            DataTable staff = SystemModuleProxy.Service.GetStaffData().Tables[0];
            // A null or empty WhereCondition returns every row. Otherwise it is a DataTable.Select
            // filter expression, for example "StaffStatus = 2", and a malformed expression makes
            // Select throw.
            return string.IsNullOrEmpty(this.WhereCondition) ? staff.Select() : staff.Select(this.WhereCondition);
        }

        /// <summary>
        /// 员工的行转为员工实体
        /// </summary>
        private static DKStaffEntity ToStaffEntity(DataRow row)
        {
            // ValueFlag becomes true only when the column's text is exactly "1". A null
            // OrganizationID or Jobs becomes 0, and DBNull text columns become empty through
            // Convert.ToString. Post, UserID, AccountID and the remaining entity members keep
            // their defaults.
            return new DKStaffEntity
            {
                StaffID = Convert.ToInt32(row["StaffID"]),
                StaffCode = Convert.ToString(row["StaffCode"]),
                StaffName = Convert.ToString(row["StaffName"]),
                StaffStatus = Convert.ToInt32(row["StaffStatus"]),
                ValueFlag = "1".Equals(Convert.ToString(row["ValueFlag"])),
                OrganizationID = row.IsNull("OrganizationID") ? 0 : Convert.ToInt32(row["OrganizationID"]),
                OrganizationName = Convert.ToString(row["OrganizationName"]),
                Jobs = row.IsNull("Jobs") ? 0 : Convert.ToInt32(row["Jobs"]),
                JobsName = Convert.ToString(row["JobsName"]),
            };
        }

        #endregion
    }
}
