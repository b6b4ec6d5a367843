using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Basics.Utility;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.CommonModule;
using Brisalin.LANLEVO.PRD.Client.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.IsolatedStorage;
using ScriptContro;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    /// <summary>
    /// 产品修正画面
    /// </summary>
    public partial class F_PM_1202 : FormBase
    {
        #region 显示了编辑状态的数据

        /// <summary>
        /// 设置编辑状态的数据源(DataSource)
        /// </summary>
        private void SetEditDataSource()
        {
            try
            {
                // 禁用条码和人员工号
                txtUserCode.Enabled = false;
                txtBarCode.Enabled = false;
                #region 查询条码的信息
                // 查询条码的信息
                DataSet dsProductionDataByID = DoAsync(() => PMModuleProxy.Service.GetProductionDataByID(_productiondataid)) as DataSet;
                if (dsProductionDataByID != null && dsProductionDataByID.Tables[0].Rows.Count > 0)
                {
                    // 判断此条码是否允许改判（r434优化调用的W330方法） 
                    if (_settingvaluedays > 0)// 存在时间限制时进行调用
                    {
                        // Runs only when a day limit is configured. The server decides from the
                        // record's creation time and the limit; a negative Result means the grade
                        // change window has passed.
                        ServiceResultEntity bcAllowCancel = DoAsync(() => PMModuleProxy.Service.BarcodeAllowCancel(Convert.ToDateTime(dsProductionDataByID.Tables[0].Rows[0]["createtime"]), _settingvaluedays, Constant.SettingType.MODIFYJUDGMENTDAYS.ToString())) as ServiceResultEntity;
                        // When the window has passed, saving is hidden but loading continues, so
                        // the record is still shown read-only. The add and edit buttons are turned
                        // off again at the end of this method.
                        if (Convert.ToInt32(bcAllowCancel.Result) < 0)
                        {
                            MessageBox.Show(bcAllowCancel.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtBarCode.Text = "";
                            this.btnSave.Visible = false;
                            // 不应该直接返回，因为超时后还是要显示条码信息
                        }
                    }
                    // 已回收的次品不允许改判
                    if (Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"]) == (int)Constant.DefectType.COMPOSE2)
                    {
                        // A recycled substandard item stops loading here. Barcode entry is
                        // re-enabled so another code can be scanned, and no row is added to the
                        // grid.
                        int retRecyclingflagByBarcode = (int)DoAsync(() => PMModuleProxy.Service.GetRecyclingflagByBarcode(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));
                        if (retRecyclingflagByBarcode > 0)
                        {
                            MessageBox.Show(String.Format("条码【{0}】已经回收，不允许改判", dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            this.txtBarCode.Enabled = true;
                            this.txtBarCode.Focus();
                            return;
                        }
                    }

                    int retVal = (int)DoAsync(() => PMModuleProxy.Service.GetSpecialRepairflagByBarcode(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));

                    DataRow drFinished = TableProductionData.NewRow();
                    drFinished["ProductionDataID"] = _productiondataid;
                    drFinished["BarCode"] = dsProductionDataByID.Tables[0].Rows[0]["BarCode"];
                    drFinished["GoodsID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsID"];
                    drFinished["GoodsCode"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsCode"];
                    drFinished["GoodsName"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsName"];
                    drFinished["DefectFlagID"] = dsProductionDataByID.Tables[0].Rows[0]["DefectFlagID"];
                    drFinished["ReworkProcedureID"] = dsProductionDataByID.Tables[0].Rows[0]["ReworkProcedureID"];
                    drFinished["Remarks"] = dsProductionDataByID.Tables[0].Rows[0]["Remarks"];
                    drFinished["UserID"] = dsProductionDataByID.Tables[0].Rows[0]["UserID"];
                    drFinished["GoodsLevelTypeID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];
                    drFinished["UserCode"] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    drFinished["UserName"] = dsProductionDataByID.Tables[0].Rows[0]["UserName"];
                    UserID = Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["UserID"]);
                    UserCode = dsProductionDataByID.Tables[0].Rows[0]["UserCode"].ToString();
                    UserName = dsProductionDataByID.Tables[0].Rows[0]["UserName"].ToString();
                    drFinished["OrgGoodsLevelTypeID"] = dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"];
                    drFinished["ReadOnly"] = _ReadOnly;
                    drFinished["KilnCarCode"] = dsProductionDataByID.Tables[0].Rows[0]["KilnCarCode"];
                    drFinished["KilnCode"] = dsProductionDataByID.Tables[0].Rows[0]["KilnCode"];
                    drFinished["Dictionaryvalue"] = dsProductionDataByID.Tables[0].Rows[0]["Dictionaryvalue"];
                    drFinished["UserCode"] = dsProductionDataByID.Tables[0].Rows[0]["UserCode"];
                    drFinished["MouldCode"] = dsProductionDataByID.Tables[0].Rows[0]["MouldCode"];
                    drFinished["GroutingUserCode"] = dsProductionDataByID.Tables[0].Rows[0]["GroutingUserCode"];
                    drFinished["GroutingNum"] = dsProductionDataByID.Tables[0].Rows[0]["GroutingNum"];
                    // Any value other than "1", including null or empty, is stored as 0.
                    drFinished["IsPublicBody"] = dsProductionDataByID.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                    drFinished["GroutingDate"] = Convert.ToDateTime(dsProductionDataByID.Tables[0].Rows[0]["GroutingDate"]);
                    drFinished["LogoCodeName"] = dsProductionDataByID.Tables[0].Rows[0]["LogoName"] + "[" + dsProductionDataByID.Tables[0].Rows[0]["LogoCode"] + "]";
                    drFinished["LogoId"] = dsProductionDataByID.Tables[0].Rows[0]["LogoId"];
                    drFinished["CheckTime"] = dsProductionDataByID.Tables[0].Rows[0]["CheckTime"];
                    //查询最终工序的计件时间
                    DataSet ds1 = DoAsync(() => PMModuleProxy.Service.GetCompleteProcedureIDPDA(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString())) as DataSet;
                    if (ds1 != null && ds1.Tables[0].Rows.Count > 0)
                    {
                        drFinished["OPTimeStamp"] = Convert.ToDateTime(ds1.Tables[0].Rows[0]["OPTimeStamp"]);
                    }
                    DataSet dsReFineByBarCode = DoAsync(() => PMModuleProxy.Service.GetReFine(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString())) as DataSet;
                    // The re-fire flag is 1 only when the first re-fine row has IsReFire equal to
                    // "6". No rows, or any other value, gives 0.
                    if (dsReFineByBarCode != null && dsReFineByBarCode.Tables[0].Rows.Count > 0 && dsReFineByBarCode.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                    {
                        drFinished["ReFine"] = 1;
                    }
                    else
                    {
                        drFinished["ReFine"] = 0;
                    }
                    // A special repair order exists only when the service returns exactly 1.
                    drFinished["SpecialRepairflag"] = retVal.ToString() == "1" ? 1 : 0;
                    this.TableProductionData.Rows.Add(drFinished);
                    // The new record is the last row of TableProductionData. Selection and
                    // _selectedRowIndex both point at it.
                    dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                    _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
                    _currentBarCode = dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString();
                    _currentGoodsID = Convert.ToInt32(dsProductionDataByID.Tables[0].Rows[0]["GoodsID"]);
                    if (dsProductionDataByID.Tables[0].Rows[0]["GoodsLevelTypeID"].ToString() == ((int)Constant.DefectType.COMPOSE2).ToString())
                    {
                        #region r434 如果是次品，在次品回收信息里校验，此条码有没有【操作】没有，不允许修改，再后面的程序就不要执行了


                        // A substandard item with no recycling-info record may not be changed. The
                        // method returns before any defects, staff or pictures are loaded.
                        DataSet dsSubstandardInfo = (DataSet)DoAsync(() => PMModuleProxy.Service.GetSubstandardInfo(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()));
                        if (dsSubstandardInfo != null && dsSubstandardInfo.Tables[0].Rows.Count == 0)
                        {
                            MessageBox.Show("次品条码：" + dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString() + "不允许修改", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        this.tsbtnAdd.Enabled = true;
                        #endregion
                    }
                    else
                    {
                        this.tsbtnAdd.Enabled = true;

                        #region r434 修改次品属性时要执行下面代码
                        // Editing defects is offered only when the record already has defect rows.
                        if (dsProductionDataByID != null && dsProductionDataByID.Tables[1].Rows.Count > 0)
                        {
                            this.tsbtnEdit.Enabled = true;
                        }
                        #endregion
                    }
                }

                // 缺陷信息
                // 界面显示参数集合表
                if (this.DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                {
                    DataTable dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                    dt.Columns.Add("BarCode");
                    dt.Columns.Add("DefectID", typeof(decimal));
                    dt.Columns.Add("DefectName");
                    dt.Columns.Add("DefectCode");
                    dt.Columns.Add("DefectPositionID", typeof(decimal));
                    dt.Columns.Add("DefectPositionName");
                    dt.Columns.Add("DefectPositionCode");
                    dt.Columns.Add("DefectProcedureID", typeof(decimal));
                    dt.Columns.Add("DefectProcedureName");
                    dt.Columns.Add("DefectProcedureCode");
                    dt.Columns.Add("DefectUserID", typeof(decimal));
                    dt.Columns.Add("DefectUserName");
                    dt.Columns.Add("DefectUserCode");
                    dt.Columns.Add("Jobs", typeof(decimal));
                    dt.Columns.Add("JobsText");
                    dt.Columns.Add("DefectRemarks");
                    dt.Columns.Add("TempCount");
                    dt.Columns.Add("ProductionDataID");
                    dt.Columns.Add("DefectFineID");
                    dt.Columns.Add("DefectFineValue");
                    dt.Columns.Add("MissedUserID");
                    dt.Columns.Add("MissedUserCode");
                    dt.Columns.Add("MissedUserName");
                    dt.Columns.Add("IsAllowEdit");
                    dt.Columns.Add("DefectDeductionID");
                    dt.Columns.Add("DefectDeductionNum");
                    dt.Columns.Add("IsOtherDefect");
                    dt.Columns.Add("CheckTime"); // r434 增加验货时间
                    this.DSTable.Tables.Add(dt);
                }
                if (dsProductionDataByID != null)
                {
                    if (dsProductionDataByID.Tables[1].Rows.Count > 0)
                    {
                        if (this.DSTable.Tables.IndexOf(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()) == -1)
                        {
                            DataTable dt = new DataTable(dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString());
                            dt.Columns.Add("BarCode");
                            dt.Columns.Add("DefectID", typeof(decimal));
                            dt.Columns.Add("DefectName");
                            dt.Columns.Add("DefectCode");
                            dt.Columns.Add("DefectPositionID", typeof(decimal));
                            dt.Columns.Add("DefectPositionName");
                            dt.Columns.Add("DefectPositionCode");
                            dt.Columns.Add("DefectProcedureID", typeof(decimal));
                            dt.Columns.Add("DefectProcedureName");
                            dt.Columns.Add("DefectProcedureCode");
                            dt.Columns.Add("DefectUserID", typeof(decimal));
                            dt.Columns.Add("DefectUserName");
                            dt.Columns.Add("DefectUserCode");
                            dt.Columns.Add("Jobs", typeof(decimal));
                            dt.Columns.Add("JobsText");
                            dt.Columns.Add("DefectRemarks");
                            dt.Columns.Add("TempCount");
                            dt.Columns.Add("ProductionDataID");
                            dt.Columns.Add("DefectFineID");
                            dt.Columns.Add("DefectFineValue");
                            dt.Columns.Add("MissedUserID");
                            dt.Columns.Add("MissedUserCode");
                            dt.Columns.Add("MissedUserName");
                            dt.Columns.Add("IsAllowEdit");
                            dt.Columns.Add("DefectDeductionID");
                            dt.Columns.Add("DefectDeductionNum");
                            dt.Columns.Add("IsOtherDefect");
                            dt.Columns.Add("CheckTime"); //r434 验货时间
                            this.DSTable.Tables.Add(dt);
                        }
                        dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                        _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
                        // The current grade, goods and barcode are read back from the selected
                        // grid row, so they match what the grid shows.
                        _currentDefectFlag = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsLevelTypeID"].Value.ToString());
                        _currentGoodsID = Convert.ToInt32(dgvProductionData.Rows[_selectedRowIndex].Cells["GoodsID"].Value);
                        _currentBarCode = dgvProductionData.Rows[_selectedRowIndex].Cells["BarCode"].Value.ToString();
                        // Tables[1] holds the defects. Staff (Tables[2]), pictures (Tables[3]) and
                        // missed-check staff (Tables[4]) are matched to each defect by
                        // ProductionDefectID.
                        for (int i = 0; i < dsProductionDataByID.Tables[1].Rows.Count; i++)
                        {
                            DataRow dr = this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].NewRow();
                            dr["BarCode"] = dsProductionDataByID.Tables[1].Rows[i]["BarCode"];
                            dr["DefectID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectID"];
                            dr["DefectName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectName"];
                            dr["DefectCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectCode"];
                            dr["DefectPositionID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionID"];
                            dr["DefectPositionName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionName"];
                            dr["DefectPositionCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectPositionCode"];
                            dr["DefectProcedureID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureID"];
                            dr["DefectProcedureName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureName"];
                            dr["DefectProcedureCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProcedureCode"];
                            dr["DefectUserID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserID"];
                            dr["DefectUserName"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserName"];
                            dr["DefectUserCode"] = dsProductionDataByID.Tables[1].Rows[i]["DefectUserCode"];
                            dr["Jobs"] = dsProductionDataByID.Tables[1].Rows[i]["Jobs"];
                            dr["JobsText"] = dsProductionDataByID.Tables[1].Rows[i]["JobsText"];
                            dr["DefectRemarks"] = dsProductionDataByID.Tables[1].Rows[i]["DefectRemarks"];
                            // TempCount ties this defect row to its "TempTable{n}" tables in
                            // DSTableStaff and DSTableMissedStaff. _tempCount only grows, so those
                            // names stay unique across every barcode loaded in this form.
                            dr["TempCount"] = _tempCount;
                            dr["ProductionDataID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectProductionDataID"];
                            dr["DefectFineID"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineID"];
                            dr["DefectFineValue"] = dsProductionDataByID.Tables[1].Rows[i]["DefectFineValue"];
                            dr["MissedUserID"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserID"];
                            dr["MissedUserCode"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserCode"];
                            dr["MissedUserName"] = dsProductionDataByID.Tables[1].Rows[i]["MissedUserName"];
                            dr["IsAllowEdit"] = _AllowEdit;
                            dr["DefectDeductionNum"] = dsProductionDataByID.Tables[1].Rows[i]["DefectDeductionNum"];
                            dr["IsOtherDefect"] = dsProductionDataByID.Tables[1].Rows[i]["SpecialDefect"];
                            dr["CheckTime"] = dsProductionDataByID.Tables[1].Rows[i]["CheckTime"]; //r434 验货时间
                            this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()].Rows.Add(dr);
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableStaff.Tables.Contains(string.Format("TempTable{0}", _tempCount)))
                            {
                                DataTable dtStaff = new DataTable(string.Format("TempTable{0}", _tempCount));
                                dtStaff.Columns.Add("IsSelected");
                                dtStaff.Columns.Add("StaffID");
                                dtStaff.Columns.Add("StaffCode");
                                dtStaff.Columns.Add("StaffName");
                                dtStaff.Columns.Add("StaffTempCount");
                                dtStaff.Columns.Add("StaffStatus");
                                DSTableStaff.Tables.Add(dtStaff);
                            }
                            // 过滤定责人表
                            DataRow[] drStaff = dsProductionDataByID.Tables[2].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            if (drStaff.Length > 0)
                            {
                                foreach (var item in drStaff)
                                {
                                    DataRow drStaffRow = DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].NewRow();
                                    // Loaded staff are pre-ticked because they are already
                                    // assigned to the defect.
                                    drStaffRow["IsSelected"] = 1;
                                    drStaffRow["StaffID"] = item["StaffID"];
                                    drStaffRow["StaffCode"] = item["StaffCode"];
                                    drStaffRow["StaffName"] = item["StaffName"];
                                    drStaffRow["StaffTempCount"] = _tempCount;
                                    drStaffRow["StaffStatus"] = item["StaffStatus"];
                                    DSTableStaff.Tables[string.Format("TempTable{0}", _tempCount)].Rows.Add(drStaffRow);
                                }
                            }
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableMissedStaff.Tables.Contains(string.Format("TempTable{0}", _tempCount)))
                            {
                                DataTable dtStaff = new DataTable(string.Format("TempTable{0}", _tempCount));
                                dtStaff.Columns.Add("IsSelected");
                                dtStaff.Columns.Add("StaffID");
                                dtStaff.Columns.Add("StaffCode");
                                dtStaff.Columns.Add("StaffName");
                                dtStaff.Columns.Add("StaffTempCount");
                                dtStaff.Columns.Add("StaffStatus");
                                dtStaff.Columns.Add("UJobsID");
                                dtStaff.Columns.Add("SJobsID");
                                DSTableMissedStaff.Tables.Add(dtStaff);

                            }
                            // 过滤漏检人表
                            DataRow[] drMStaff = dsProductionDataByID.Tables[4].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            if (drMStaff.Length > 0)
                            {
                                foreach (var item in drMStaff)
                                {
                                    DataRow drStaffRow = DSTableMissedStaff.Tables[string.Format("TempTable{0}", _tempCount)].NewRow();
                                    drStaffRow["IsSelected"] = 1;
                                    drStaffRow["StaffID"] = item["StaffID"];
                                    drStaffRow["StaffCode"] = item["StaffCode"];
                                    drStaffRow["StaffName"] = item["StaffName"];
                                    drStaffRow["StaffTempCount"] = _tempCount;
                                    drStaffRow["StaffStatus"] = item["StaffStatus"];
                                    drStaffRow["UJobsID"] = item["UJobsID"];
                                    drStaffRow["SJobsID"] = item["SJobsID"];
                                    DSTableMissedStaff.Tables[string.Format("TempTable{0}", _tempCount)].Rows.Add(drStaffRow);
                                }
                            }
                            // 【重要】将参数值传入结构列表中
                            if (!DSTableImage.Tables.Contains(string.Format("TempTable{0}", _tempCount.ToString())))
                            {
                                DataTable dtImage = new DataTable(string.Format("TempTable{0}", _tempCount.ToString()));
                                dtImage.Columns.Add("StaffTempCount");
                                dtImage.Columns.Add("ImageByte", typeof(byte[]));
                                dtImage.Columns.Add("OrgImageByte", typeof(byte[]));
                                DSTableImage.Tables.Add(dtImage);
                            }
                            // 过滤缺陷图片表
                            _currentTempSign = i.ToString();
                            DataRow[] drDefectPic = dsProductionDataByID.Tables[3].Select("ProductionDefectID=" + dsProductionDataByID.Tables[1].Rows[i]["ProductionDefectID"]);
                            if (drDefectPic.Length > 0)
                            {
                                foreach (var item in drDefectPic)
                                {
                                    if (item["SourcePathByte"] != DBNull.Value)
                                    {
                                        byte[] _tempByte = (byte[])item["SourcePathByte"];
                                        _PicByte.Add(_tempByte);
                                        // 存img的缓存
                                        if (!DSTableImage.Tables.Contains(string.Format("TempTable{0}", _currentTempSign.ToString())))
                                        {
                                            DataTable dtImage = new DataTable(string.Format("TempTable{0}", _currentTempSign.ToString()));
                                            dtImage.Columns.Add("StaffTempCount");
                                            dtImage.Columns.Add("ImageByte", typeof(byte[]));
                                            dtImage.Columns.Add("OrgImageByte", typeof(byte[]));
                                            DSTableImage.Tables.Add(dtImage);
                                        }
                                        DataRow drImg = DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].NewRow();
                                        drImg["StaffTempCount"] = _currentTempSign;
                                        drImg["ImageByte"] = _tempByte;
                                        // The original bytes are kept next to the working copy, so
                                        // later changes can be compared with what was loaded.
                                        drImg["OrgImageByte"] = _tempByte;

                                        DSTableImage.Tables[string.Format("TempTable{0}", _currentTempSign)].Rows.Add(drImg);
                                        // The picture list is rebuilt after every picture added.
                                        this.BindImg();// 数据组合放入整合表中   

                                    }
                                }
                            }
                            // Advanced once per defect, after all three kinds of per-defect tables
                            // have been filled.
                            _tempCount++;
                        }
                        dgvDefect.DataSource = this.DSTable.Tables[dsProductionDataByID.Tables[0].Rows[0]["BarCode"].ToString()];

                        #region 根据权限修改修正品等
                        // When grade editing is restricted, each row's grade drop-down lists only
                        // levels at or above the row's current level. For example, a row at level
                        // 2 can be set to 2 or higher, never to 1.
                        if (_AllowEdit == 0)
                        {
                            for (int i = 0; i < dgvProductionData.Rows.Count; i++)
                            {
                                // 产品来源品等
                                int _Sgoodslevel = Convert.ToInt32(this.TableProductionData.Rows[i]["GoodsLevelTypeID"]);
                                if (_dsGoodsLevel != null)
                                {
                                    //根据产品来源获取可选产品缺陷
                                    DataTable dtGoodsLeve = _dsGoodsLevel.Tables[0].Copy();
                                    DataView dvGoodsLeve = dtGoodsLeve.DefaultView;
                                    dvGoodsLeve.RowFilter = "GoodsLevelTypeID>=" + _Sgoodslevel;
                                    // Cell index 3 is the grade drop-down column. It shows
                                    // DefectFlagName and stores DefectFlagID.
                                    DataGridViewComboBoxCell okb = (DataGridViewComboBoxCell)dgvProductionData.Rows[i].Cells[3];
                                    okb.DisplayMember = "DefectFlagName";
                                    okb.ValueMember = "DefectFlagID";
                                    okb.DataSource = dvGoodsLeve.ToTable();
                                }
                            }
                        } 
                        #endregion
                    }
                }
                #region 处理没有按钮，ReFine和Enable
                // This runs after the add and edit buttons were enabled above, so a hidden save
                // button always leaves both disabled.
                if (!btnSave.Visible)
                {
                    this.tsbtnAdd.Enabled = false;
                    this.tsbtnEdit.Enabled = false;
                }
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are passed on to the caller.
                throw ex;
            }
        }
        #endregion

        #region 绑定再烧品条码信息
        /// <summary>
        /// 绑定再烧品条码信息
        /// </summary>
        /// <param name="dsCheckBarcode">条码校验结果</param>
        private void BindProductionDataReFine(DataSet dsCheckBarcode)
        {
            try
            {
                // A barcode already in the grid is ignored, so each barcode appears at most once.
                DataRow[] drProductionData = TableProductionData.Select("BarCode='" + txtBarCode.Text.Trim() + "'");
                if (drProductionData.Length > 0)
                {
                    return;
                }

                // 增加此条码是否存在特修单。
                int retVal = (int)DoAsync(() => PMModuleProxy.Service.GetSpecialRepairflagByBarcode(txtBarCode.Text.Trim()));
                string carCode = string.Empty;
                string kilnCode = string.Empty;
                string dicValue = string.Empty;
                DataSet dskilncarByBarCode = DoAsync(() => PMModuleProxy.Service.GetKilnCarByBarCode(txtBarCode.Text.Trim())) as DataSet;
                // With no kiln-car record, the car, kiln and dictionary fields stay empty strings.
                if (dskilncarByBarCode != null && dskilncarByBarCode.Tables[0].Rows.Count > 0)
                {
                    carCode = dskilncarByBarCode.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    kilnCode = dskilncarByBarCode.Tables[0].Rows[0]["KilnCode"].ToString();
                    dicValue = dskilncarByBarCode.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }
                DataRow drReFinished = TableProductionData.NewRow();
                drReFinished["BarCode"] = txtBarCode.Text.Trim();
                drReFinished["ProductionDataID"] = _productiondataid;
                drReFinished["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSID.ToString()];
                drReFinished["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSCODE.ToString()];
                drReFinished["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][Constant.BarCodeResultTableColumns.GOODSNAME.ToString()];
                // A re-fired product starts at the first grade in the level list.
                drReFinished["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];
                drReFinished["ReworkProcedureID"] = DBNull.Value;
                drReFinished["Remarks"] = "";
                drReFinished["UserID"] = UserID;
                drReFinished["UserCode"] = UserCode;
                drReFinished["UserName"] = UserName;
                drReFinished["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];
                // -1 marks a row added here that had no earlier grade, unlike loaded rows, which
                // copy their existing grade.
                drReFinished["OrgGoodsLevelTypeID"] = -1;
                drReFinished["SpecialRepairflag"] = retVal == 1 ? 1 : 0;
                drReFinished["KilnCarCode"] = carCode;
                drReFinished["KilnCode"] = kilnCode;
                drReFinished["Dictionaryvalue"] = dicValue;
                DataSet drReFine = DoAsync(() => PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim())) as DataSet;
                // The same rule as for loaded records applies: ReFine is 1 only when IsReFire is
                // "6".
                if (drReFine != null && drReFine.Tables[0].Rows.Count > 0 && drReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    drReFinished["ReFine"] = 1;
                }
                else
                {
                    drReFinished["ReFine"] = 0;
                }
                // The user code typed on the form replaces the one set a few lines above.
                drReFinished["UserCode"] = txtUserCode.Text.Trim();
                // The first grouting row supplies the mould, grouter, logo and grouting date.
                DataSet ds = DoAsync(() => PMModuleProxy.Service.GetGroutingProducttByBarCode(txtBarCode.Text.Trim())) as DataSet;
                drReFinished["MouldCode"] = ds.Tables[0].Rows[0]["MouldCode"];
                drReFinished["GroutingUserCode"] = ds.Tables[0].Rows[0]["GroutingUserCode"];
                drReFinished["GroutingNum"] = ds.Tables[0].Rows[0]["GroutingNum"];
                // Any value other than "1" is stored as 0.
                drReFinished["IsPublicBody"] = ds.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                drReFinished["GroutingDate"] = Convert.ToDateTime(ds.Tables[0].Rows[0]["GroutingDate"]);
                drReFinished["LogoCodeName"] = ds.Tables[0].Rows[0]["LogoName"] + "[" + ds.Tables[0].Rows[0]["LogoCode"] + "]";
                drReFinished["LogoID"] = ds.Tables[0].Rows[0]["LogoID"];
                this.TableProductionData.Rows.Add(drReFinished);
                // 界面显示参数集合表
                if (this.DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    DataTable dt = new DataTable(txtBarCode.Text.Trim());
                    dt.Columns.Add("BarCode");
                    dt.Columns.Add("DefectID", typeof(decimal));
                    dt.Columns.Add("DefectName");
                    dt.Columns.Add("DefectCode");
                    dt.Columns.Add("DefectPositionID", typeof(decimal));
                    dt.Columns.Add("DefectPositionName");
                    dt.Columns.Add("DefectPositionCode");
                    dt.Columns.Add("DefectProcedureID", typeof(decimal));
                    dt.Columns.Add("DefectProcedureName");
                    dt.Columns.Add("DefectProcedureCode");
                    dt.Columns.Add("DefectUserID", typeof(decimal));
                    dt.Columns.Add("DefectUserName");
                    dt.Columns.Add("DefectUserCode");
                    dt.Columns.Add("Jobs", typeof(decimal));
                    dt.Columns.Add("JobsText");
                    dt.Columns.Add("DefectRemarks");
                    dt.Columns.Add("TempCount");
                    dt.Columns.Add("ProductionDataID");
                    dt.Columns.Add("DefectFineID");
                    dt.Columns.Add("DefectFineValue");
                    dt.Columns.Add("MissedUserID");
                    dt.Columns.Add("MissedUserCode");
                    dt.Columns.Add("MissedUserName");
                    dt.Columns.Add("IsAllowEdit");
                    dt.Columns.Add("DefectDeductionID");
                    dt.Columns.Add("DefectDeductionNum");
                    dt.Columns.Add("IsOtherDefect");
                    dt.Columns.Add("CheckTime"); // r434 验货时间
                    this.DSTable.Tables.Add(dt);
                }
                dgvDefect.DataSource = this.DSTable.Tables[txtBarCode.Text.Trim()];
                dgvProductionData.Rows[this.TableProductionData.Rows.Count - 1].Selected = true;
                // 清除后续绑定的内容
                dgvDefect.DataSource = null;
                dgvDefectStaff.DataSource = null;
                lvPic.Clear();
                this.tsbtnAdd.Enabled = true;
                this.tsbtnAdd.Enabled = true;
                this.tsbtnAdd.Enabled = true;
                // Points at the row just added, which is always the last row.
                _selectedRowIndex = this.TableProductionData.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
