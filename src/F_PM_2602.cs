/*
 * Creates a new stock-check record, or edits an existing one when built with an id, from a name, a
 * remarks text and a grid of participating users, and sends it to the PM service. The chosen
 * constructor sets _checkedID, and F_PM_2102_Load uses it to either fetch the record and its user
 * table or build an empty three-column table, then binds that table to the grid. Every filter
 * control feeds one handler that rebuilds the remarks text from the current filters. User codes
 * typed into the grid are turned into user rows through FormUtility, skipping any UserID already
 * present. Saving drops rows without a user id and sends the table and form values as one
 * SaveGBChecked request, adding the filter values only for a new record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.Client.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using Brisalin.LANLEVO.PRD.Client.Controls.SearchBox;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;

namespace Brisalin.LANLEVO.PRD.Client.PMModule {
    /// <summary>
    /// 新建盘点单
    /// </summary>
    public partial class F_PM_2602 : DKFormBase {
        //定义变量填充Grid数据的变量
        private DataTable _dtGrid = null;

        //显示与否
        private Boolean _ShowFlag = true;

        //用户编码的值
        private string _userCodeValue;

        //已选【盘点ID】
        private int _checkedID = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public F_PM_2602() {
            InitializeComponent();
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            // The button captions from the designer are replaced here with the shared ButtonText
            // values, so the designer text is never what the user sees.
            this.btnSave.Text = ButtonText.BTN_SAVE;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="id"></param>
        public F_PM_2602(int id) {
            InitializeComponent();
            this.btnClose.Text = ButtonText.BTN_CLOSE;
            this.btnSave.Text = ButtonText.BTN_SAVE;
            // A nonzero id switches the form to edit mode: Load fetches the record, and
            // btnSave_Click sends the filter values only while this stays 0.
            _checkedID = id;

            // The filters are disabled in edit mode because the save request ignores them for an
            // existing record, so changing them would have no effect.
            this.scbGoods.Enabled = false;
            this.scbGoodsType.Enabled = false;
            this.chkDateTime.Enabled = false;
            this.txtBUILDINGNO.Enabled = false;
            this.txtFLOORNO.Enabled = false;
        }

        /// <summary>
        /// 关闭处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbtnClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// 画面载入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void F_PM_2102_Load(object sender, EventArgs e) {

            this.dtpDateStart.Value = DateTime.Now.Date;
            // The default range covers the whole current day, from 00:00:00 to 23:59:59.
            this.dtpDateEnd.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            // These handlers are attached only after the default values are assigned, so setting
            // the defaults does not rebuild the remarks.
            this.dtpDateStart.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);
            this.dtpDateEnd.ValueChanged += new EventHandler(dtpDateStart_ValueChanged);

            //产品编码
            this.scbGoods.SearchedItemChanged += new EventHandler(dkProcedureSearchBox_TextChanged);
            //产品类别
            this.scbGoodsType.SearchedItemChanged += new EventHandler(dkProcedureSearchBox_TextChanged);

            // The grid columns come from the designer and are matched to table columns through
            // DataPropertyName, so automatic columns would show duplicates.
            this.dgvFunctionUsers.AutoGenerateColumns = false;

            if (_checkedID > 0) {

                //设置标题
                this.Text = "编辑盘点单";

                //取得【盘点单信息和参加用户】
                ClientRequestEntity clientRequest = new ClientRequestEntity();
                clientRequest.NameSpace = "GBChecked";
                clientRequest.Name = "GetGBCheckedInfoForUpdate";
                clientRequest.Properties["CheckedID"] = this._checkedID;

                ServiceResultEntity result = PMModuleProxyNew.Service.HandleRequest(clientRequest);
                // Table 0 must hold the record header and table 1 the user list. If the result is
                // missing, has fewer than two tables or has no header row, the form keeps its
                // defaults and _dtGrid stays null.
                if (result != null && result.Data != null && result.Data.Tables.Count > 1 && result.Data.Tables[0].Rows.Count > 0) {

                    this.Text += "【" + result.Data.Tables[0].Rows[0]["gbcheckedno"] + "】";

                    #region 初始化数据

                    txtInvoiceName.Text = result.Data.Tables[0].Rows[0]["gbcheckname"].ToString();
                    txtRemarks.Text = result.Data.Tables[0].Rows[0]["remarks"].ToString();
                    // The grid edits the returned user table directly, and the same table is sent
                    // back on save.
                    _dtGrid = result.Data.Tables[1];

                    #endregion
                }
            } else {

                #region 初始化表格

                //初始化表格用的dt
                _dtGrid = new DataTable("CheckedUser");
                // These column names and types match the user table loaded in edit mode and the
                // DataPropertyName of each grid column.
                _dtGrid.Columns.Add("UserID", typeof(Int32));
                _dtGrid.Columns.Add("UserCode", typeof(string));
                _dtGrid.Columns.Add("UserName", typeof(string));

                #endregion
            }

            //数据绑定
            this.dgvFunctionUsers.DataSource = _dtGrid;


        }

        /// <summary>
        /// 日期改变产生的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpDateStart_ValueChanged(object sender, EventArgs e) {
            // Both date pickers share this handler, so a change to either end of the range
            // rebuilds the remarks.
            dkProcedureSearchBox_TextChanged(sender, e);
        }

        /// <summary>
        /// 变更备注
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dkProcedureSearchBox_TextChanged(Object sender, EventArgs e) {
            // The whole remarks text is rebuilt from the current filters each time, which replaces
            // anything typed into it by hand.
            string wRemarks = null;
            if (this.chkDateTime.Checked) {
                // wRemarks stays null until the first part is added, so a line break goes only
                // before the second and later parts. Example: a checked date range with floor "3"
                // gives two lines joined by a CRLF.
                if (wRemarks != null) { wRemarks += "\r\n"; }
                wRemarks += "注浆时间: " + this.dtpDateStart.Value.ToString("yyyy-MM-dd HH:mm:ss") + " 至 " + this.dtpDateEnd.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (!string.IsNullOrWhiteSpace(this.scbGoodsType.Text)) {
                if (wRemarks != null) { wRemarks += "\r\n"; }
                wRemarks += "产品类别: " + this.scbGoodsType.Text;
            }
            if (!string.IsNullOrWhiteSpace(this.scbGoods.Text)) {
                if (wRemarks != null) { wRemarks += "\r\n"; }
                wRemarks += "产品编码: " + this.scbGoods.Text;
            }
            if (!string.IsNullOrWhiteSpace(this.txtBUILDINGNO.Text)) {
                if (wRemarks != null) { wRemarks += "\r\n"; }
                wRemarks += "楼号: " + this.txtBUILDINGNO.Text.Trim();
            }
            if (!string.IsNullOrWhiteSpace(this.txtFLOORNO.Text)) {
                if (wRemarks != null) { wRemarks += "\r\n"; }
                wRemarks += "楼层: " + this.txtFLOORNO.Text.Trim();
            }
            // When no filter is set, wRemarks is still null, and that null is assigned to the
            // remarks box.
            this.txtRemarks.Text = wRemarks;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e) {
            try {
                #region check
                //备注验证
                if (this.txtRemarks.Text.Length > 500) {
                    // The MaxLength of 500 limits only typing, and the generated filter text is
                    // assigned in code, so the length is checked again here.
                    MessageBox.Show("备注的内容超过最大长度【500个字】，请重新输入", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    this.txtRemarks.Focus();
                    return;
                }
                #endregion

                //删除空的资料
                DataRow[] rows = this._dtGrid.Select("userid is null");
                if (rows != null && rows.Length > 0) {
                    foreach (DataRow row in rows) {
                        row.Delete();
                    }
                }
                // AcceptChanges removes the deleted rows from the table and marks all other rows
                // as unchanged before the table is merged into the request.
                this._dtGrid.AcceptChanges();

                //保存【盘点单信息和参加用户】
                ClientRequestEntity clientRequest = new ClientRequestEntity();
                clientRequest.NameSpace = "GBChecked";
                clientRequest.Name = "SaveGBChecked";
                clientRequest.Data = new DataSet();
                // Merge copies the user table into a new DataSet for the request, so the bound
                // table is not handed over itself.
                clientRequest.Data.Merge(_dtGrid);
                clientRequest.Properties["CheckedID"] = this._checkedID;
                clientRequest.Properties["CheckedName"] = this.txtInvoiceName.Text.Trim();
                clientRequest.Properties["Remarks"] = this.txtRemarks.Text.Trim();

                if (_checkedID == 0) {
                    // Filter values apply only when creating a record. The date range is added
                    // only while the checkbox is ticked, so the keys are absent when it is not
                    // ticked.
                    clientRequest.Properties["GoodsCodeList"] = this.scbGoods.CheckedPKMember;
                    clientRequest.Properties["GoodsTypeCode"] = this.scbGoodsType.SearchedValue + "";
                    if (this.chkDateTime.Checked) {
                        clientRequest.Properties["DateBegin"] = this.dtpDateStart.Value;
                        clientRequest.Properties["DateEnd"] = this.dtpDateEnd.Value;
                    }
                    clientRequest.Properties["BUILDINGNO"] = this.txtBUILDINGNO.Text.Trim();
                    clientRequest.Properties["FLOORNO"] = this.txtFLOORNO.Text.Trim();
                }

                // The service call runs through the base class DoAsync, and its return value is
                // cast back to ServiceResultEntity.
                ServiceResultEntity result = (ServiceResultEntity)base.DoAsync(delegate() { return PMModuleProxyNew.Service.HandleRequest(clientRequest); });

                if (result != null && result.Status == Constant.ServiceResultStatus.Successful) {
                    MessageBox.Show(string.Format(Messages.MSG_CMN_I001, this.Text, "保存"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Setting DialogResult to OK closes the modal form and tells the caller that
                    // the save worked. On failure the form stays open.
                    DialogResult = DialogResult.OK;
                } else {
                    MessageBox.Show("保存失败", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } catch (Exception exception) {
                // Exceptions from checks, the request or the message boxes are all passed to
                // ExceptionManager instead of escaping the click handler.
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, exception);
            }
        }

        /// <summary>
        /// 抓注浆时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDateTime_CheckedChanged(object sender, EventArgs e) {
            // The pickers can be edited only while the checkbox is ticked, and the remarks are
            // rebuilt so the date line appears or disappears at once.
            dtpDateStart.Enabled = chkDateTime.Checked;
            dtpDateEnd.Enabled = chkDateTime.Checked;
            dkProcedureSearchBox_TextChanged(sender, e);
        }

        /// <summary>
        /// 开始编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFunctionUsers_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e) {

            try {
                // 行数＞1场合
                if (dgvFunctionUsers.Rows.Count > 1) {
                    DataGridViewColumn viewColumn = dgvFunctionUsers.Columns[e.ColumnIndex];
                    if ("UserCode".Equals(viewColumn.Name)) {
                        // 保存用户编号
                        _userCodeValue = dgvFunctionUsers.Rows[e.RowIndex].Cells[viewColumn.Name].Value + "";
                    }
                }

            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }

        /// <summary>
        /// 删除行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFunctionUsers_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e) {

        }

        /// <summary>
        /// GRID 值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvFunctionUsers_CellValueChanged(object sender, DataGridViewCellEventArgs e) {

            try {
                // 行数＞1场合
                if (dgvFunctionUsers.Rows.Count > 1 && _ShowFlag) {
                    DataGridViewRow viewRow = dgvFunctionUsers.Rows[e.RowIndex];
                    DataGridViewColumn viewColumn = dgvFunctionUsers.Columns[e.ColumnIndex];

                    if ("UserCode".Equals(viewColumn.Name)) {
                        this._ShowFlag = false;

                        // The helper receives the edited row, the column name and the earlier
                        // code, and returns the matching user rows.
                        DataTable dt = FormUtility.BindUserRowDataSource(dgvFunctionUsers, e.RowIndex, viewColumn.Name, _userCodeValue);
                        if (dt != null && dt.Rows.Count > 0) {
                            foreach (DataRow item in dt.Rows) {
                                // Users are keyed by UserID. Example: if users 5 and 7 come back
                                // and 5 is already listed, only 7 is added.
                                DataRow[] exitrows = _dtGrid.Select("UserID=" + item["UserID"]);
                                if (exitrows.Length == 0) {
                                    DataRow entity = this._dtGrid.NewRow();
                                    entity["UserID"] = item["UserID"];
                                    entity["UserCode"] = item["UserCode"];
                                    entity["UserName"] = item["UserName"];
                                    this._dtGrid.Rows.Add(entity);
                                    // Once a user row is added, the edited UserCode cell is made
                                    // read-only so the code cannot be changed afterwards.
                                    dgvFunctionUsers.Rows[e.RowIndex].Cells["UserCode"].ReadOnly = true;
                                }
                            }                            
                        }
                        // Save stays enabled only while DataJudge.IsChange reports changes in the
                        // user table.
                        this.btnSave.Enabled = DataJudge.IsChange(_dtGrid);
                        dgvFunctionUsers.IsSetInputColumnsColor = true;
                    }
                    _ShowFlag = true;
                }
            } catch (Exception ex) {
                ExceptionManager.HandleEventException(this.ToString(), MethodBase.GetCurrentMethod().Name, this.Text, ex);
            }
        }
    }
}
