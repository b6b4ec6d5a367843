/*
 * Gathers the settings for an inventory-count sheet, shows them as a summary in the remarks box
 * and sends them to the service on save. Load fetches a user table for _InCheckedID, binds it to
 * the grid and keeps it in _dtGrid, so grid edits and the save path share one table. The procedure
 * box, date pickers, date checkbox, goods type and goods boxes all lead into
 * dkProcedureSearchBox_TextChanged, which rebuilds the remarks. Save drops user rows with no
 * UserID and packs name, filters and users into one entity. The editing constructor disables the
 * filter controls, so in that mode only the name, remarks and users change.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
	public partial class F_PM_2102 : DKFormBase
    {
        /// <summary>
        /// Holds the UserCode cell value captured in CellBeginEdit, before the edit;
        /// CellValueChanged passes it to the user lookup along with the new value.
        /// </summary>
        private String _userCodeValue = String.Empty;

        /// <summary>
        /// The same DataTable the grid is bound to, so rows added here show up in the grid; save
        /// sends this table as the user list.
        /// </summary>
        DataTable _dtGrid = null;

        /// <summary>
        /// Leaves _InCheckedID at 0, so Load asks the service for the user list of id 0 and the
        /// designer title stays.
        /// </summary>
        public F_PM_2102()
        {
            InitializeComponent();

            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
        }

        /// <summary>
        /// Id of the sheet being edited, 0 for a new one; Load uses it to fetch users and pick the
        /// title, and save sends it in ReworkProcedureID.
        /// </summary>
        private Int32 _InCheckedID = 0;
        /// <summary>
        /// 编辑盘点单
        /// </summary>
        public F_PM_2102(Int32 id, String remarks, String incheckname)
        {
            InitializeComponent();

            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;

            _InCheckedID = id;
            // With these disabled and the date pickers disabled by the designer, no filter event
            // fires, so the remarks set below are not rebuilt over.
            this.dkProcedureSearchBox.Enabled = false;
            this.scbGoods.Enabled = false;
            this.scbGoodsType.Enabled = false;
            this.chkDateTime.Enabled = false;

            this.txtInvoiceName.Text = incheckname;
            this.txtRemarks.Text = remarks;
        }

        private void tsbtnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void F_PM_2102_Load(object sender, EventArgs e)
        {
            // Defaults the range to the whole current day, 00:00:00 to 23:59:59; the values are
            // set before the handlers are attached, so the remarks from the editing constructor
            // are not replaced on load.
            dtpDateStart.Value = DateTime.Now.Date;
            dtpDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            dtpDateStart.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);
            dtpDateEnd.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);

            this.dkProcedureSearchBox.TextChanged += new EventHandler(dkProcedureSearchBox_TextChanged);
            this.scbGoods.SearchedItemChanged += new EventHandler(dkProcedureSearchBox_TextChanged);
            this.scbGoodsType.SearchedItemChanged += new EventHandler(dkProcedureSearchBox_TextChanged);

            // Only the three designer columns are shown; they bind by DataPropertyName to
            // UserCode, UserName and UserID of the returned table.
            this.dgvFunctionUsers.AutoGenerateColumns = false;
            DataSet ds = (DataSet)DoAsync(new BaseAsyncMethod(() =>
                {
                    return PMModuleProxy.Service.GetInCheckedUserList(_InCheckedID);
                }));
            if (_InCheckedID > 0)
            {
                this.Text = "编辑盘点单";
            }

            this.dgvFunctionUsers.DataSource = ds.Tables[0];
            _dtGrid = ds.Tables[0];
        }

        /// <summary>
        /// Both pickers share this handler, so a change to either end of the range refreshes the
        /// summary.
        /// </summary>
        private void dtpDateStart_ValueChanged(Object sender, EventArgs e)
        {
            this.dkProcedureSearchBox_TextChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds the remarks from scratch, overwriting anything typed there; each filled part
        /// becomes a line joined by CRLF, and with nothing filled the result is null. Example:
        /// procedure "A", box unchecked and goods type "B" give "盘点工序: A\r\n产品类别: B".
        /// </summary>
        private void dkProcedureSearchBox_TextChanged(Object sender, EventArgs e)
        {
            String stringResult = null;
            if (!string.IsNullOrWhiteSpace(this.dkProcedureSearchBox.Text))
            {
                stringResult = "盘点工序: " + this.dkProcedureSearchBox.Text;
            }
            if (this.chkDateTime.Checked)
            {
                if (stringResult != null)
                {
                    stringResult = stringResult + "\r\n";
                }
                stringResult = stringResult + "完成时间: " + this.dtpDateStart.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + this.dtpDateEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (!string.IsNullOrWhiteSpace(this.scbGoodsType.Text))
            {
                if (stringResult != null)
                {
                    stringResult = stringResult + "\r\n";
                }
                stringResult = stringResult + "产品类别: " + this.scbGoodsType.Text;
            }
            if (!string.IsNullOrWhiteSpace(this.scbGoods.Text))
            {
                if (stringResult != null)
                {
                    stringResult = stringResult + "\r\n";
                }
                stringResult = stringResult + "产品编码: " + this.scbGoods.Text;
            }
            this.txtRemarks.Text = stringResult;
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked first, so an over-long remark stops the save before any row of _dtGrid
                // is deleted.
                if (this.txtRemarks.Text.Length > 500)
                {
                    MessageBox.Show("备注的内容超过最大长度【500个字】，请重新输入", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    this.txtRemarks.Focus();
                    return;
                }
                // Rows whose UserID is null have no resolved user and are deleted so that only
                // resolved users are sent.
                DataRow[] delRows = _dtGrid.Select("userid is null");
                if (delRows != null && delRows.Length > 0)
                {
                    foreach(DataRow drow in delRows)
                    {
                        drow.Delete();
                    }
                }

				// One sheet is sent as a one-element array; the sheet name travels in
				// CompleteProcedureName and the sheet id in ReworkProcedureID.
				InProductionEntity[] inProductionEntitys = new InProductionEntity[1];
				InProductionEntity inProductionEntity = new InProductionEntity();
                inProductionEntity.ProcedureIDS = this.dkProcedureSearchBox.ProcedureIDS;
                inProductionEntity.CompleteProcedureName = this.txtInvoiceName.Text.Trim();
                inProductionEntity.ReworkProcedureID = this._InCheckedID;

                // AcceptChanges removes the rows deleted above and marks the rest Unchanged, so
                // the table sent holds only the remaining users with no pending changes.
                _dtGrid.AcceptChanges();
                inProductionEntity.UserTable = _dtGrid;
                // With the box unchecked the entity's date fields are left unset.
                if (this.chkDateTime.Checked)
                {
                    inProductionEntity.StartCompleteDate = dtpDateStart.Value;
                    inProductionEntity.EndCompleteDate = dtpDateEnd.Value;
                }

                inProductionEntity.GoodsCodeList = this.scbGoods.CheckedPKMember;
                // Appending "" turns a null SearchedValue into an empty string.
                inProductionEntity.GoodsTypeCode = this.scbGoodsType.SearchedValue + "";
				inProductionEntitys[0] = inProductionEntity;
				Int32 result = (Int32)DoAsync(new BaseAsyncMethod(() =>
				{
					return PMModuleProxy.Service.SaveInChecked(inProductionEntitys, this.txtRemarks.Text.Trim());
				}));

                // A positive result shows success and sets DialogResult to OK; 0 shows a warning
                // and keeps the form open; a negative result shows no message.
                if (result > 0)
                {
                    MessageBox.Show(String.Format(Messages.MSG_CMN_I001, "新建" + this.Text, "保存"), this.Text, 
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    //设置对话框返回值为OK
                    this.DialogResult = DialogResult.OK;
                }
                else if (result == 0)
                {
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// Enables the pickers together with the box and refreshes the summary so the time line
        /// appears or goes away.
        /// </summary>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateStart.Enabled = chkDateTime.Checked;
            dtpDateEnd.Enabled = chkDateTime.Checked;
            dkProcedureSearchBox_TextChanged(sender, e);
        }

        private void dgvFunctionUsers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // With one row or none, nothing is captured; CellValueChanged returns on the same
                // condition.
                if (dgvFunctionUsers.Rows.Count <= 1)
                {
                    return;
                }
                DataGridViewColumn column = dgvFunctionUsers.Columns[e.ColumnIndex];
                if ("UserCode".Equals(column.Name))
                {
                    // Concatenating with "" turns a null cell value into an empty string.
                    this._userCodeValue = "" + dgvFunctionUsers.Rows[e.RowIndex].Cells[column.Name].Value;
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        private void dgvFunctionUsers_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        /// <summary>
        /// Cleared while CellValueChanged adds rows to _dtGrid; nested calls of that handler see
        /// false and return at once.
        /// </summary>
        bool _ShowFlag = true;

        private void dgvFunctionUsers_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvFunctionUsers.Rows.Count <= 1 || !_ShowFlag)
                {
                    return;
                }
                DataGridViewRow row = dgvFunctionUsers.Rows[e.RowIndex];
                DataGridViewColumn column = dgvFunctionUsers.Columns[e.ColumnIndex];
                if ("UserCode".Equals(column.Name))
                {
                    _ShowFlag = false;
                    // The lookup receives the grid, row, column and previous code and returns the
                    // matching users; each is added only if its UserID is not in _dtGrid yet, so
                    // one user never appears twice.
                    DataTable dtUsers = FormUtility.BindUserRowDataSource(dgvFunctionUsers, e.RowIndex, column.Name, _userCodeValue);
                    if (dtUsers != null && dtUsers.Rows.Count > 0)
                    {
                        foreach (DataRow drow in dtUsers.Rows)
                        {
                            DataRow[] rows = _dtGrid.Select("UserID=" + drow["UserID"]);
                            if (rows.Length == 0)
                            {
                                DataRow rr = _dtGrid.NewRow();
                                rr["UserID"] = drow["UserID"];
                                rr["UserCode"] = drow["UserCode"];
                                rr["UserName"] = drow["UserName"];
                                _dtGrid.Rows.Add(rr);

                                // Once a user row has been added, the edited code cell becomes
                                // read-only.
                                dgvFunctionUsers.Rows[e.RowIndex].Cells["UserCode"].ReadOnly = true;
                            }
                        }
                    }
                    this.btnSave.Enabled = DataJudge.IsChange(_dtGrid);
                    this.dgvFunctionUsers.IsSetInputColumnsColor = true;
                }

                // Turns the re-entry guard back on for the next edit by the user.
                _ShowFlag = true;
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleEventException(this.ToString(), System.Reflection.MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
