/*
 * Builds a new production row for the barcode typed in txtBarCode and appends it to
 * TableProductionData. Goods, kiln, refire and grouting fields come either from service calls run
 * through DoAsync or from a barcode check result passed in. For each barcode a defect table named
 * after that barcode is kept in DSTable. The new grid row is then selected, and _selectedRowIndex
 * records its index. SetGridView applies a quality level choice to the current production row,
 * SetCheckBoxSelected sets a discarde value on every row of the bound defect table, and Dispose
 * releases the designer components.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.Basics.Library;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_2202 : FormBase
    {
        /// <summary>
        /// 绑定产品数据
        /// </summary>
        private void BindProductionDataEdit(DataSet dsCheckBarcode)
        {
            try
            {
                // The filter quotes the trimmed barcode and doubles any single quote so it stays
                // literal text. For example, A'1 becomes BarCode='A''1'.
                DataRow[] drChooseCompany = TableProductionData.Select("BarCode='" + this.txtBarCode.Text.Trim().Replace("'", "''") + "'");
                if (drChooseCompany.Length > 0)
                {
                    // A barcode that is already listed is not added again, so scanning the same
                    // code twice changes nothing.
                    return;
                }
                //2010-01-23 判断是否是消防产品
                int SpecialRepairflag = (int)DoAsync(delegate()
                                                         {
                                                             // Casting DoAsync's result to int requires the
                                                             // returned object to be a boxed int; any other type
                                                             // throws InvalidCastException.
                                                             return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(this.txtBarCode.Text.Trim());
                                                         });
                // These default to empty strings, so when no kiln record exists the row gets ""
                // rather than DBNull.
                string KilnCarCode = string.Empty;
                string KilnCode = string.Empty;
                string Dictionaryvalue = string.Empty;


                DataSet dsKi = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetKilnCarByBarCode(this.txtBarCode.Text.Trim()); });
                // Only the first row of the first table is read. A null result or an empty table
                // keeps the empty defaults.
                if (dsKi != null && dsKi.Tables[0].Rows.Count > 0)
                {
                    KilnCarCode = dsKi.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    KilnCode = dsKi.Tables[0].Rows[0]["KilnCode"].ToString();
                    Dictionaryvalue = dsKi.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }


                // NewRow gives a row with the table's schema that is not yet in the table. It
                // joins only at Rows.Add, so the duplicate check above never sees a half-built
                // row.
                DataRow dr = TableProductionData.NewRow();
                // Only this variant stamps _productiondataid into the new row.
                dr["ProductionDataID"] = _productiondataid;
                dr["BarCode"] = this.txtBarCode.Text.Trim();
                //绑定产品编号等信息
                DataSet dsGoodsInfo = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetGoodsInfoBybarcode(this.txtBarCode.Text.Trim()); });
                // When no goods info is found, GoodsID, GoodsCode and GoodsName keep their column
                // defaults.
                if (dsGoodsInfo != null && dsGoodsInfo.Tables[0].Rows.Count > 0)
                {
                    dr["GoodsID"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsID"];
                    dr["GoodsCode"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsCode"];
                    dr["GoodsName"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsName"];
                }
                // Row 0 of _dsGoodsLevel's first table supplies both the defect flag and the level
                // type, so that data set must already hold at least one row.
                dr["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];
                dr["ReworkProcedureID"] = DBNull.Value;
                dr["Remarks"] = "";
                dr["UserID"] = this.UserID;
                // This UserCode is overwritten further down with the txtUserCode text, so the
                // value set here does not survive.
                dr["UserCode"] = this.UserCode;
                dr["UserName"] = this.UserName;
                dr["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];
                dr["OrgGoodsLevelTypeID"] = -1;
                //2010-01-23 是否是消防产品
                dr["SpecialRepairflag"] = (SpecialRepairflag == 1 ? 1 : 0);

                dr["KilnCarCode"] = KilnCarCode;
                dr["KilnCode"] = KilnCode;
                dr["Dictionaryvalue"] = Dictionaryvalue;

                //绑定补烧信息
                DataSet dsRefie = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim()); });
                // ReFine becomes 1 only when the first row's IsReFire text is exactly "6". A null
                // result, no rows, or any other value gives 0.
                if (dsRefie != null && dsRefie.Tables[0].Rows.Count > 0 &&
                    dsRefie.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    dr["ReFine"] = 1;
                }
                else
                {
                    dr["ReFine"] = 0;
                }

                //根据条码获取成型信息
                dr["UserCode"] = this.txtUserCode.Text.Trim();
                // This result is read at row 0 without a null or row check, so the barcode must
                // have grouting data. Otherwise the exception leaves the method and no row is
                // added.
                DataSet dsGroutingProduct = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetGroutingProducttByBarCode(this.txtBarCode.Text.Trim()); });
                dr["MouldCode"] = dsGroutingProduct.Tables[0].Rows[0]["MouldCode"];
                dr["GroutingUserCode"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingUserCode"];
                dr["GroutingNum"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingNum"];
                // The text "1" gives 1. Any other text, including the empty text of DBNull, gives
                // 0.
                dr["IsPublicBody"] = (dsGroutingProduct.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1);
                // Convert.ToDateTime throws on DBNull or on text it cannot parse, so GroutingDate
                // must hold a date.
                dr["GroutingDate"] = Convert.ToDateTime(dsGroutingProduct.Tables[0].Rows[0]["GroutingDate"]);
                // The name and code are joined as name[code]; for example, LogoName Blue and
                // LogoCode B1 give "Blue[B1]".
                dr["LogoCodeName"] = dsGroutingProduct.Tables[0].Rows[0]["LogoName"] + "[" +
                                     dsGroutingProduct.Tables[0].Rows[0]["LogoCode"] + "]";
                dr["LogoId"] = dsGroutingProduct.Tables[0].Rows[0]["LogoId"];
                // The row is added only after every field is set, so an exception above leaves
                // TableProductionData unchanged.
                TableProductionData.Rows.Add(dr);
                //解决鼠标重复滑过无法添加问题
                if (DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    // The table's name is the trimmed barcode, which is how
                    // DSTable.Tables[barcode] finds it later. The IndexOf check keeps an existing
                    // table and its defect rows when the same barcode is bound again.
                    DataTable database = new DataTable(this.txtBarCode.Text.Trim());
                    database.Columns.Add("BarCode");
                    // Only the ID columns and Jobs are decimal; columns added by name alone
                    // default to string.
                    database.Columns.Add("DefectID", typeof(decimal));
                    database.Columns.Add("DefectName");
                    database.Columns.Add("DefectCode");
                    database.Columns.Add("DefectPositionID", typeof(decimal));
                    database.Columns.Add("DefectPositionName");
                    database.Columns.Add("DefectPositionCode");
                    database.Columns.Add("DefectProcedureID", typeof(decimal));
                    database.Columns.Add("DefectProcedureName");
                    database.Columns.Add("DefectProcedureCode");
                    database.Columns.Add("DefectUserID", typeof(decimal));
                    database.Columns.Add("DefectUserName");
                    database.Columns.Add("DefectUserCode");
                    database.Columns.Add("Jobs", typeof(decimal));
                    database.Columns.Add("JobsText");
                    database.Columns.Add("DefectRemarks");
                    database.Columns.Add("TempCount");
                    database.Columns.Add("ProductionDataID");
                    database.Columns.Add("DefectFineID");
                    database.Columns.Add("DefectFineValue");
                    database.Columns.Add("MissedUserID");
                    database.Columns.Add("MissedUserCode");
                    database.Columns.Add("MissedUserName");
                    database.Columns.Add("IsAllowEdit");
                    database.Columns.Add("DefectDeductionID");
                    database.Columns.Add("DefectDeductionNum");
                    database.Columns.Add("IsOtherDefect");
                    DSTable.Tables.Add(database);
                }
                // The table is looked up by name, so the text in txtBarCode must not change
                // between creating and binding it.
                dgvDefect.DataSource = DSTable.Tables[txtBarCode.Text.Trim()];
                // The last grid row is selected on the basis that dgvProductionData lists
                // TableProductionData rows in the same order, so Count - 1 is the row just added.
                this.dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;

                // Both detail grids are unbound afterwards, so no defect list is shown for the new
                // row. Its defect table stays in DSTable.
                dgvDefect.DataSource = null;
                dgvDefectStaff.DataSource = null;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                // This stores the index of the new row; for example, it becomes 3 once a fourth
                // row is added.
                _selectedRowIndex = TableProductionData.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                // Any failure from a service call or a column access ends up here and goes on to
                // the caller.
                throw ex;
            }
        }


        /// <summary>
        /// 绑定产品数据
        /// </summary>
        private void BindProductionData(DataSet dsCheckBarcode)
        {
            try
            {
                // This applies the same duplicate-barcode rule as the edit variant.
                DataRow[] drChooseCompany = TableProductionData.Select("BarCode='" + this.txtBarCode.Text.Trim().Replace("'", "''") + "'");
                if (drChooseCompany.Length > 0)
                {
                    return;
                }

                //2010-01-23 判断是否是消防产品
                int SpecialRepairflag = 0;
                // When a check result with at least one row is passed in, the flag is read from it
                // and no service call is made; otherwise the service supplies the flag.
                if (dsCheckBarcode == null || dsCheckBarcode.Tables[0].Rows.Count == 0)
                {
                    SpecialRepairflag = (int)DoAsync(delegate()
                                                         {
                                                             return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(this.txtBarCode.Text.Trim());
                                                         });
                }
                else
                {
                    // Each column name is the enum member's name, taken from its ToString.
                    SpecialRepairflag =
                        Convert.ToInt32(
                            dsCheckBarcode.Tables[0].Rows[0][
                                BarCodeResultTableColumns.SpecialRepairflag.ToString()]);
                }
                string KilnCarCode = string.Empty;
                string KilnCode = string.Empty;
                string Dictionaryvalue = string.Empty;

                DataSet dsKi = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetKilnCarByBarCode(this.txtBarCode.Text.Trim()); });
                if (dsKi != null && dsKi.Tables[0].Rows.Count > 0)
                {
                    KilnCarCode = dsKi.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    KilnCode = dsKi.Tables[0].Rows[0]["KilnCode"].ToString();
                    Dictionaryvalue = dsKi.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }

                // Unlike the edit variant, ProductionDataID is not set here.
                DataRow dr = TableProductionData.NewRow();
                dr["BarCode"] = this.txtBarCode.Text.Trim();
                //绑定产品编号等信息
                if (dsCheckBarcode != null)
                {
                    dr["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsID.ToString()];
                    dr["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsCode.ToString()];
                    dr["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsName.ToString()];
                }
                else
                {
                    //获取胎体信息
                    DataSet dsGoodsInfo = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetGoodsInfoBybarcode(this.txtBarCode.Text.Trim()); });
                    if (dsGoodsInfo != null && dsGoodsInfo.Tables[0].Rows.Count > 0)
                    {
                        dr["GoodsID"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsID"];
                        dr["GoodsCode"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsCode"];
                        dr["GoodsName"] = dsGoodsInfo.Tables[0].Rows[0]["GoodsName"];
                    }
                }

                dr["UserID"] = this.UserID;
                dr["KilnCarCode"] = KilnCarCode;
                dr["KilnCode"] = KilnCode;
                dr["Dictionaryvalue"] = Dictionaryvalue;
                dr["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];
                dr["ReworkProcedureID"] = DBNull.Value;
                dr["Remarks"] = "";
                dr["UserID"] = this.UserID;
                dr["UserCode"] = this.UserCode;
                dr["UserName"] = this.UserName;
                dr["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];
                dr["OrgGoodsLevelTypeID"] = -1;
                //2010-01-23 是否是消防产品
                dr["SpecialRepairflag"] = (SpecialRepairflag == 1 ? 1 : 0);
                // The logo fields are always read from dsCheckBarcode. This path therefore needs a
                // non-null check result with a row, even when the goods fields came from the
                // service.
                dr["LogoCodeName"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoName.ToString()]
                                     + "[" +
                                     dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoCode.ToString()] +
                                     "]";
                dr["LogoID"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoID.ToString()];
                //绑定补烧信息
                DataSet dsRefie = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim()); });
                // ReFine follows the same rule as the edit variant: 1 only for IsReFire text "6",
                // otherwise 0.
                if (dsRefie != null && dsRefie.Tables[0].Rows.Count > 0 &&
                    dsRefie.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    dr["ReFine"] = 1;
                }
                else
                {
                    dr["ReFine"] = 0;
                }

                //根据条码获取成型信息
                if (dsCheckBarcode == null || dsCheckBarcode.Tables[0].Rows.Count == 0)
                {
                    // Without a usable check result, grouting data comes from the service and is
                    // read at row 0, so the barcode must have a grouting record.
                    DataSet dsGroutingProduct = (DataSet)DoAsync(delegate() { return PMModuleProxy.Service.GetGroutingProducttByBarCode(this.txtBarCode.Text.Trim()); });
                    dr["UserCode"] = this.txtUserCode.Text.Trim();
                    dr["MouldCode"] = dsGroutingProduct.Tables[0].Rows[0]["MouldCode"];
                    dr["GroutingUserCode"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingUserCode"];
                    dr["GroutingNum"] = dsGroutingProduct.Tables[0].Rows[0]["GroutingNum"];
                    dr["IsPublicBody"] = (dsGroutingProduct.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1"
                                              ? 0
                                              : 1);
                    dr["GroutingDate"] = Convert.ToDateTime(dsGroutingProduct.Tables[0].Rows[0]["GroutingDate"]);
                }
                else
                {
                    // With a check result, every grouting field comes from its row 0, using the
                    // same "1" rule for IsPublicBody and the same date conversion.
                    dr["UserCode"] = this.txtUserCode.Text.Trim();
                    dr["MouldCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.MouldCode.ToString()];
                    dr["GroutingUserCode"] =
                        dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingUserCode.ToString()];
                    dr["GroutingNum"] =
                        dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingNum.ToString()];
                    dr["IsPublicBody"] =
                        (dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.IsPublicBody.ToString()].ToString() != "1"
                             ? 0
                             : 1);
                    dr["GroutingDate"] =
                        Convert.ToDateTime(dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingDate.ToString()]);
                }

                // The row is added only after all fields are filled, so a failure before this
                // point adds nothing.
                TableProductionData.Rows.Add(dr);
                //解决鼠标重复滑过无法添加问题
                if (DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    DataTable database = new DataTable(this.txtBarCode.Text.Trim());
                    database.Columns.Add("BarCode");
                    database.Columns.Add("DefectID", typeof(decimal));
                    database.Columns.Add("DefectName");
                    database.Columns.Add("DefectCode");
                    database.Columns.Add("DefectPositionID", typeof(decimal));
                    database.Columns.Add("DefectPositionName");
                    database.Columns.Add("DefectPositionCode");
                    database.Columns.Add("DefectProcedureID", typeof(decimal));
                    database.Columns.Add("DefectProcedureName");
                    database.Columns.Add("DefectProcedureCode");
                    database.Columns.Add("DefectUserID", typeof(decimal));
                    database.Columns.Add("DefectUserName");
                    database.Columns.Add("DefectUserCode");
                    database.Columns.Add("Jobs", typeof(decimal));
                    database.Columns.Add("JobsText");
                    database.Columns.Add("DefectRemarks");
                    database.Columns.Add("TempCount");
                    database.Columns.Add("ProductionDataID");
                    database.Columns.Add("DefectFineID");
                    database.Columns.Add("DefectFineValue");
                    database.Columns.Add("MissedUserID");
                    database.Columns.Add("MissedUserCode");
                    database.Columns.Add("MissedUserName");
                    database.Columns.Add("IsAllowEdit");
                    database.Columns.Add("DefectDeductionID");
                    database.Columns.Add("DefectDeductionNum");
                    database.Columns.Add("IsOtherDefect");
                    DSTable.Tables.Add(database);
                }
                // The defect table is found by the same barcode name, whether it was just created
                // or already existed.
                dgvDefect.DataSource = DSTable.Tables[txtBarCode.Text.Trim()];
                // The grid is expected to mirror TableProductionData in order, so the last index
                // is the row just added.
                this.dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;

                dgvDefect.DataSource = null;
                dgvDefectStaff.DataSource = null;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                // _selectedRowIndex always ends at the index of the newly added row.
                _selectedRowIndex = TableProductionData.Rows.Count - 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 是否补烧设置
        /// </summary>
        /// <param name="GoodsLevelID"></param>
        private void SetGridView(int GoodsLevelID)
        {
            // 根据品等设定品等类别并清空返工工序：合格时锁定返工工序、清空缺陷明细和缺陷人员，转二级、转三级时可选返工工序
            DataRow[] rows = ((DataTable)DefectFlag.DataSource).Select("DefectFlagID=" + GoodsLevelID);
            // A level ID that is not in the DefectFlag data source leaves the row untouched.
            if (rows.Length == 0)
            {
                return;
            }
            // This works on the row that holds dgvProductionData's current cell, not on
            // _selectedRowIndex, so a current cell must exist.
            DataGridViewRow row = dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex];
            // The level type comes from the first matching DefectFlag row.
            int goodsLevelTypeID = Convert.ToInt32(rows[0]["GoodsLevelTypeID"]);
            row.Cells[GoodsLevelTypeID.Name].Value = goodsLevelTypeID;
            // The rework ID, code and name are reset on every level change, whatever the new type
            // is.
            row.Cells[ReworkProcedureID.Name].Value = DBNull.Value;
            row.Cells[ReworkProcedureCode.Name].Value = string.Empty;
            row.Cells[ReworkProcedureName.Name].Value = string.Empty;
            if (goodsLevelTypeID == (int)GoodsLevelType.Pass)
            {
                row.Cells[ReworkProcedureID.Name].ReadOnly = true;
                // For Pass, the barcode's defect rows are cleared but its table stays in DSTable,
                // so a later bind finds an empty table.
                if (DSTable.Tables.Contains(row.Cells[BarCode.Name].Value.ToString()))
                {
                    DSTable.Tables[row.Cells[BarCode.Name].Value.ToString()].Rows.Clear();
                }
                dgvDefectStaff.DataSource = null;
            }
            else if (goodsLevelTypeID == (int)GoodsLevelType.ChangeToSeconds || goodsLevelTypeID == (int)GoodsLevelType.Change)
            {
                // Rework can be chosen for these two types. Any other type leaves the ReadOnly
                // state as it was.
                row.Cells[ReworkProcedureID.Name].ReadOnly = false;
            }
        }

        /// <summary>
        /// 设置次品注释
        /// </summary>
        /// <param name="checkValue"></param>
        /// <param name="rowIndex"></param>
        private void SetCheckBoxSelected(int checkValue, int rowIndex)
        {
            // dgvDefect must be bound to a DataTable. With any other source, dt is null and
            // reading TableName throws.
            DataTable dt = dgvDefect.DataSource as DataTable;
            // The row count comes from the DSTable table with the same name, while the writes go
            // to dt, so dt needs at least that many rows and a discarde column.
            for (int i = 0; i < DSTable.Tables[dt.TableName].Rows.Count; i++)
            {
                // For example, with four rows and rowIndex 2, the values become 0, 0, 1, 0. A
                // rowIndex outside the range sets every row to 0.
                if (i == rowIndex)
                {
                    dt.Rows[i]["discarde"] = 1;
                }
                else
                {
                    dt.Rows[i]["discarde"] = 0;
                }
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and only if they were
            // created; the base class then finishes its own cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
