/*
 * Turns a scanned barcode into a production-data row, and keeps per-barcode defect detail tables
 * and defect thumbnails for the quality-check form. BindProductionDataEdit and BindProductionData
 * both read txtBarCode, skip barcodes already in TableProductionData, gather goods, kiln car,
 * rework-firing and grouting data, append one row, make sure DSTable holds a defect table named
 * after the barcode, and set _selectedRowIndex to that row. SetGridView applies a chosen defect
 * flag to the current grid row and, for a pass level, empties that barcode's defect table.
 * GetThumbnail appends 100-pixel-wide JPEG thumbnails to _smallByte, and may also record them in
 * DSTableImage under _currentTempSign. BindImg then rebuilds lvPic from _smallByte, and
 * BindByteImage refills _smallByte before calling it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using static Brisalin.LANLEVO.PRD.Basics.BaseResources.Constant;
using Brisalin.LANLEVO.PRD.WCF.Proxys;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    public partial class F_PM_1202 : FormBase
    {
        /// <summary>
        /// 加载生产数据（编辑状态）
        /// </summary>
        private void BindProductionDataEdit(DataSet dsCheckBarcode)
        {
            try
            {
                #region BindProductionDataEdit

                // 如果当前条码在datagridview已经存在，提示不做任何处理
                DataRow[] tempdrow = TableProductionData.Select("BarCode='" + txtBarCode.Text.Trim().Replace("'", "''") + "'");
                // The filter above doubles single quotes, so barcode A'1 is matched as the literal
                // 'A''1'. Any match means the barcode is already listed, and the method returns
                // before any service call, row or defect table is made.
                if (tempdrow.Length > 0)
                    return;

                // The service result is converted to int, and only the value 1 later counts as
                // set. For example, 2 is stored as 0 below.
                int specialRepairflag = Convert.ToInt32(DoAsync(() => { return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(txtBarCode.Text.Trim()); }));

                // These stay empty strings when the kiln car lookup returns null or no rows, so
                // the row still gets non-null kiln values.
                string kiln_carCode = string.Empty;
                string kilnCode = string.Empty;
                string dictionaryvalue = string.Empty;

                // Only the first row of the first table is read. Any extra rows returned for the
                // barcode are ignored.
                DataSet dscar = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetKilnCarByBarCode(txtBarCode.Text.Trim()); });
                if (dscar != null && dscar.Tables[0].Rows.Count > 0)
                {
                    kiln_carCode = dscar.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    kilnCode = dscar.Tables[0].Rows[0]["KilnCode"].ToString();
                    dictionaryvalue = dscar.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }

                // NewRow gives the table's schema, but the row is not part of TableProductionData
                // until Rows.Add further down. The fields set in between are not seen by the grid
                // until then.
                DataRow row = TableProductionData.NewRow();
                // The edit path carries the current _productiondataid into the new row. The
                // non-edit path leaves that column at its default.
                row["ProductionDataID"] = _productiondataid;
                row["BarCode"] = txtBarCode.Text.Trim();
                // 取得商品表
                DataSet dsGoods = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetGoodsInfoBybarcode(txtBarCode.Text.Trim()); });
                // When no goods row is found, GoodsID, GoodsCode and GoodsName keep their column
                // defaults instead of failing.
                if (dsGoods != null && dsGoods.Tables[0].Rows.Count > 0)
                {
                    row["GoodsID"] = dsGoods.Tables[0].Rows[0]["GoodsID"];
                    row["GoodsCode"] = dsGoods.Tables[0].Rows[0]["GoodsCode"];
                    row["GoodsName"] = dsGoods.Tables[0].Rows[0]["GoodsName"];
                }

                // Both the default flag and the default level type come from the first row of
                // _dsGoodsLevel, so that table must hold at least one row before a barcode is
                // bound.
                row["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];//合格
                row["ReworkProcedureID"] = DBNull.Value;
                row["Remarks"] = "";
                row["UserID"] = UserID;
                row["UserCode"] = UserCode;
                row["UserName"] = UserName;
                row["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];//合格
                // -1 marks that the row has no original level type yet.
                row["OrgGoodsLevelTypeID"] = -1;
                row["SpecialRepairflag"] = specialRepairflag == 1 ? 1 : 0;

                row["KilnCarCode"] = kiln_carCode;
                row["KilnCode"] = kilnCode;
                row["Dictionaryvalue"] = dictionaryvalue;

                //是否翻烧产品
                DataSet dsReFine = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim()); });
                // ReFine becomes 1 only when the first returned row's IsReFire text is exactly
                // "6". A null set, an empty table or any other text gives 0.
                if (dsReFine != null
                    && dsReFine.Tables[0].Rows.Count > 0
                    && dsReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    row["ReFine"] = 1; //是否翻烧
                }
                else {
                    row["ReFine"] = 0; //是否翻烧   0:不是
                }
              
                //成型工序信息
                row["UserCode"] = txtUserCode.Text.Trim();

                // Unlike the lookups above, the grouting result is read at Rows[0] without a
                // row-count test. A barcode with no grouting record therefore throws, and the
                // exception leaves the method with no row added. UserCode, set earlier from the
                // logged-in user, has just been replaced by the text box value.
                DataSet dsPublic = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetGroutingProducttByBarCode(txtBarCode.Text.Trim()); });
                row["MouldCode"] = dsPublic.Tables[0].Rows[0]["MouldCode"];
                row["GroutingUserCode"] = dsPublic.Tables[0].Rows[0]["GroutingUserCode"];
                row["GroutingNum"] = dsPublic.Tables[0].Rows[0]["GroutingNum"];
                // Only the text "1" gives 1. Values such as "0", "" or "True" all give 0.
                row["IsPublicBody"] = dsPublic.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                row["GroutingDate"] = Convert.ToDateTime(dsPublic.Tables[0].Rows[0]["GroutingDate"]);

               // 新加了产品条码客户Logo
                row["LogoCodeName"] = dsPublic.Tables[0].Rows[0]["LogoName"] + "[" + dsPublic.Tables[0].Rows[0]["LogoCode"] + "]";
                // The line above builds the logo display text as name followed by code in
                // brackets. For example, name ABC with code 01 gives "ABC[01]".
                row["LogoId"] = dsPublic.Tables[0].Rows[0]["LogoId"];

                // The row is appended at the end, so its index is Rows.Count - 1. The grid
                // selection and _selectedRowIndex below rely on that.
                TableProductionData.Rows.Add(row);

                // Each barcode gets its own defect table in DSTable, named by the barcode itself.
                // If a table with that name already exists, it is reused with whatever rows it
                // holds.
                if (DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    // ID columns and Jobs are typed decimal. Every other column is left at the
                    // default string type.
                    DataTable newtable = new DataTable(txtBarCode.Text.Trim());
                    newtable.Columns.Add("BarCode");
                    newtable.Columns.Add("DefectID", typeof(decimal));
                    newtable.Columns.Add("DefectName");
                    newtable.Columns.Add("DefectCode");
                    newtable.Columns.Add("DefectPositionID", typeof(decimal));
                    newtable.Columns.Add("DefectPositionName");
                    newtable.Columns.Add("DefectPositionCode");
                    newtable.Columns.Add("DefectProcedureID", typeof(decimal));
                    newtable.Columns.Add("DefectProcedureName");
                    newtable.Columns.Add("DefectProcedureCode");
                    newtable.Columns.Add("DefectUserID", typeof(decimal));
                    newtable.Columns.Add("DefectUserName");
                    newtable.Columns.Add("DefectUserCode");
                    newtable.Columns.Add("Jobs", typeof(decimal));
                    newtable.Columns.Add("JobsText");
                    newtable.Columns.Add("DefectRemarks");
                    newtable.Columns.Add("TempCount");
                    newtable.Columns.Add("ProductionDataID");
                    newtable.Columns.Add("DefectFineID");
                    newtable.Columns.Add("DefectFineValue");
                    newtable.Columns.Add("MissedUserID");
                    newtable.Columns.Add("MissedUserCode");
                    newtable.Columns.Add("MissedUserName");
                    newtable.Columns.Add("IsAllowEdit");
                    newtable.Columns.Add("DefectDeductionID");
                    newtable.Columns.Add("DefectDeductionNum");
                    newtable.Columns.Add("IsOtherDefect");
                    newtable.Columns.Add("CheckTime");
                    DSTable.Tables.Add(newtable);
                }
                // 将缺陷明细的数据显示出来（此时是个空表）
                dgvDefect.DataSource = DSTable.Tables[txtBarCode.Text.Trim()];
                // 生产数据指向当前行
                dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;

                // 清空缺陷明细
                dgvDefect.DataSource = null;
                // 清空缺陷人员
                dgvDefectStaff.DataSource = null;
                //清空图片
                lvPic.Clear();

                // 添加缺陷
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;

                // For example, after a third barcode is added, _selectedRowIndex becomes 2.
                _selectedRowIndex = TableProductionData.Rows.Count - 1;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 加载生产数据（非编辑状态）
        /// </summary>
        private void BindProductionData(DataSet dsCheckBarcode)
        {
            try
            {
                #region BindProductionData

                // 如果当前条码在datagridview已经存在，提示不做任何处理
                DataRow[] tempdrow = TableProductionData.Select("BarCode='" + txtBarCode.Text.Trim().Replace("'", "''") + "'");
                // The duplicate check is the same as in BindProductionDataEdit. A repeated barcode
                // leaves the table, grids and selection untouched.
                if (tempdrow.Length > 0)
                    return;

                int specialRepairflag = 0;

                // The flag is taken from the barcode check result when it has a row. The service
                // is called only when that result is null or empty.
                if (dsCheckBarcode == null || dsCheckBarcode.Tables[0].Rows.Count == 0)
                {
                    specialRepairflag = Convert.ToInt32(DoAsync(() => { return PMModuleProxy.Service.GetSpecialRepairflagByBarcode(txtBarCode.Text.Trim()); }));
                }
                else
                {
                    // Column names in the check result come from the BarCodeResultTableColumns
                    // enum member names through ToString.
                    specialRepairflag = Convert.ToInt32(dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.SpecialRepairflag.ToString()]);
                }

                string kiln_carCode = string.Empty;
                string kilnCode = string.Empty;
                string dictionaryvalue = string.Empty;

                DataSet dscar = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetKilnCarByBarCode(txtBarCode.Text.Trim()); });
                if (dscar != null && dscar.Tables[0].Rows.Count > 0)
                {
                    kiln_carCode = dscar.Tables[0].Rows[0]["KilnCarCode"].ToString();
                    kilnCode = dscar.Tables[0].Rows[0]["KilnCode"].ToString();
                    dictionaryvalue = dscar.Tables[0].Rows[0]["Dictionaryvalue"].ToString();
                }

                DataRow row = TableProductionData.NewRow();
                row["BarCode"] = txtBarCode.Text.Trim();
                // Here only null is tested, unlike the row-count test above. A non-null check
                // result goes straight to its first row for the goods fields.
                if (dsCheckBarcode != null)
                {
                    row["GoodsID"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsID.ToString()];
                    row["GoodsCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsCode.ToString()];
                    row["GoodsName"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GoodsName.ToString()];
                }
                else
                {
                    // 取得商品表
                    DataSet dsGoods = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetGoodsInfoBybarcode(txtBarCode.Text.Trim()); });
                    if (dsGoods != null && dsGoods.Tables[0].Rows.Count > 0)
                    {
                        row["GoodsID"] = dsGoods.Tables[0].Rows[0]["GoodsID"];
                        row["GoodsCode"] = dsGoods.Tables[0].Rows[0]["GoodsCode"];
                        row["GoodsName"] = dsGoods.Tables[0].Rows[0]["GoodsName"];
                    }

                }

                // The kiln values are the same empty-string defaults or first-row values as in the
                // edit path.
                row["UserID"] = UserID;
                row["KilnCarCode"] = kiln_carCode;
                row["KilnCode"] = kilnCode;
                row["Dictionaryvalue"] = dictionaryvalue;

                row["DefectFlagID"] = _dsGoodsLevel.Tables[0].Rows[0]["DefectFlagID"];//合格
                row["ReworkProcedureID"] = DBNull.Value;
                row["Remarks"] = "";
                row["UserID"] = UserID;
                row["UserCode"] = UserCode;
                row["UserName"] = UserName;
                row["GoodsLevelTypeID"] = _dsGoodsLevel.Tables[0].Rows[0]["GoodsLevelTypeID"];//合格;
                row["OrgGoodsLevelTypeID"] = -1;
                row["SpecialRepairflag"] = specialRepairflag == 1 ? 1 : 0;

                // 新加了产品条码客户Logo
                row["LogoCodeName"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoName.ToString()] + "[" + dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoCode.ToString()] + "]";
                // The logo text and LogoID are read from the check result's first row on every
                // call, so this path expects dsCheckBarcode to hold a row.
                row["LogoID"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.LogoID.ToString()];

                //是否翻烧产品
                DataSet dsReFine = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetReFine(txtBarCode.Text.Trim()); });
                // The rework-firing test is the same as in the edit path: 1 only when IsReFire is
                // "6".
                if (dsReFine != null
                    && dsReFine.Tables[0].Rows.Count > 0
                    && dsReFine.Tables[0].Rows[0]["IsReFire"].ToString() == "6")
                {
                    row["ReFine"] = 1; //是否翻烧
                }
                else {
                    row["ReFine"] = 0; //是否翻烧   0:不是
                }


                //成型工序信息
                if (dsCheckBarcode == null || dsCheckBarcode.Tables[0].Rows.Count == 0)
                {
                    // When the check result is empty, the grouting data comes from the service and
                    // its first row is read unchecked. Otherwise the same five fields are copied
                    // from the check result.
                    DataSet dsP = (DataSet)DoAsync(() => { return PMModuleProxy.Service.GetGroutingProducttByBarCode(txtBarCode.Text.Trim()); });
                    row["UserCode"] = txtUserCode.Text.Trim();

                    row["MouldCode"] = dsP.Tables[0].Rows[0]["MouldCode"];
                    row["GroutingUserCode"] = dsP.Tables[0].Rows[0]["GroutingUserCode"];
                    row["GroutingNum"] = dsP.Tables[0].Rows[0]["GroutingNum"];
                    row["IsPublicBody"] = dsP.Tables[0].Rows[0]["IsPublicBody"].ToString() != "1" ? 0 : 1;
                    row["GroutingDate"] = Convert.ToDateTime(dsP.Tables[0].Rows[0]["GroutingDate"]);
                }
                else
                {
                    row["UserCode"] = txtUserCode.Text.Trim();
                    row["MouldCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.MouldCode.ToString()];
                    row["GroutingUserCode"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingUserCode.ToString()];
                    row["GroutingNum"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingNum.ToString()];
                    // The same rule as the other branch applies: "1" gives 1, anything else gives
                    // 0.
                    row["IsPublicBody"] = dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.IsPublicBody.ToString()].ToString() != "1" ? 0 : 1;
                    row["GroutingDate"] = Convert.ToDateTime(dsCheckBarcode.Tables[0].Rows[0][BarCodeResultTableColumns.GroutingDate.ToString()]);
                }

                // The row is appended last, so its index Rows.Count - 1 is used for selection and
                // _selectedRowIndex.
                TableProductionData.Rows.Add(row);

                // The per-barcode defect table is made with the same 28 columns as in
                // BindProductionDataEdit. Both layouts must stay in step, because either method
                // can create the table.
                if (DSTable.Tables.IndexOf(txtBarCode.Text.Trim()) == -1)
                {
                    DataTable newtable = new DataTable(txtBarCode.Text.Trim());
                    newtable.Columns.Add("BarCode");
                    newtable.Columns.Add("DefectID", typeof(decimal));
                    newtable.Columns.Add("DefectName");
                    newtable.Columns.Add("DefectCode");
                    newtable.Columns.Add("DefectPositionID", typeof(decimal));
                    newtable.Columns.Add("DefectPositionName");
                    newtable.Columns.Add("DefectPositionCode");
                    newtable.Columns.Add("DefectProcedureID", typeof(decimal));
                    newtable.Columns.Add("DefectProcedureName");
                    newtable.Columns.Add("DefectProcedureCode");
                    newtable.Columns.Add("DefectUserID", typeof(decimal));
                    newtable.Columns.Add("DefectUserName");
                    newtable.Columns.Add("DefectUserCode");
                    newtable.Columns.Add("Jobs", typeof(decimal));
                    newtable.Columns.Add("JobsText");
                    newtable.Columns.Add("DefectRemarks");
                    newtable.Columns.Add("TempCount");
                    newtable.Columns.Add("ProductionDataID");
                    newtable.Columns.Add("DefectFineID");
                    newtable.Columns.Add("DefectFineValue");
                    newtable.Columns.Add("MissedUserID");
                    newtable.Columns.Add("MissedUserCode");
                    newtable.Columns.Add("MissedUserName");
                    newtable.Columns.Add("IsAllowEdit");
                    newtable.Columns.Add("DefectDeductionID");
                    newtable.Columns.Add("DefectDeductionNum");
                    newtable.Columns.Add("IsOtherDefect");
                    newtable.Columns.Add("CheckTime");
                    DSTable.Tables.Add(newtable);
                }
                // 将缺陷明细的数据显示出来（此时是个空表）
                dgvDefect.DataSource = DSTable.Tables[txtBarCode.Text.Trim()];
                // 生产数据指向当前行
                dgvProductionData.Rows[TableProductionData.Rows.Count - 1].Selected = true;

                // 清空缺陷明细
                dgvDefect.DataSource = null;
                // 清空缺陷人员
                dgvDefectStaff.DataSource = null;
                //清空图片
                lvPic.Clear();

                // 添加缺陷
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;
                tsbtnAdd.Enabled = true;

                // _selectedRowIndex always points at the row just added.
                _selectedRowIndex = TableProductionData.Rows.Count - 1;
                #endregion
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据缺陷类型，判断其是否可编辑
        /// </summary>
        /// <param name="GoodsLevelID">缺陷类型</param>
        private void SetGridView(int GoodsLevelID)
        {
            // 根据接口传过来的GoodsLevelID，配置页面显示状态
            DataTable dt = (DataTable)DefectFlag.DataSource;
            // -1 means no flag matched. In that case nothing in the row is changed.
            int goodsLevelTypeID = -1;
            // The flag list is the DataTable behind the DefectFlag column. GoodsLevelID is an int,
            // so the filter needs no quoting, e.g. "DefectFlagID=3".
            DataRow[] rows = dt.Select("DefectFlagID=" + GoodsLevelID);
            if (rows.Length > 0)
            {
                goodsLevelTypeID = Convert.ToInt32(rows[0]["GoodsLevelTypeID"]);
                // Only the first matching flag row is used, and its level type is written into the
                // current grid row.
                dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells[GoodsLevelTypeID.Name].Value = goodsLevelTypeID;
            }
            // Any matched level clears the rework procedure ID, code and name first. The branches
            // below then decide whether the procedure cell can be edited.
            if (goodsLevelTypeID != -1)
            {
                dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells["ReworkProcedureID"].Value = DBNull.Value;
                dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells["ReworkProcedureCode"].Value = string.Empty;
                dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells["ReworkProcedureName"].Value = string.Empty;
                // 当前缺陷类型为合格
                if (goodsLevelTypeID == (int)GoodsLevelType.Pass)
                {
                    // A pass level locks the rework procedure cell and throws away recorded
                    // defects for this barcode, along with the staff grid and thumbnails.
                    dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells[ReworkProcedureID.Name].ReadOnly = true;

                    try
                    {
                        // 缺陷明细清空数据
                        string sourceKey = dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells["BarCode"].Value.ToString();
                        // The Contains test skips barcodes that have no defect table yet.
                        if (DSTable.Tables.Contains(sourceKey))
                        {
                            // Rows.Clear keeps the table and its columns, so a grid bound to it
                            // stays bound and just shows no rows.
                            DSTable.Tables[sourceKey].Rows.Clear();
                        }
                        // 缺陷人员清空数据
                        dgvDefectStaff.DataSource = null;
                        // 缺陷图片清空数据
                        lvPic.Clear();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                else if (goodsLevelTypeID == (int)GoodsLevelType.ChangeToSeconds) // 转二级
                {
                    // Second-grade and third-grade levels unlock the rework procedure cell. Any
                    // other level type leaves its ReadOnly state as it was.
                    dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells[ReworkProcedureID.Name].ReadOnly = false;
                }
                else if (goodsLevelTypeID == (int)GoodsLevelType.Change) // 转三级
                {
                    dgvProductionData.Rows[dgvProductionData.CurrentCell.RowIndex].Cells[ReworkProcedureID.Name].ReadOnly = false;
                }
            }
        }
        /// <summary>
        /// 缺陷是否处理选中方法
        /// </summary>
        /// <param name="checkValue">是否缺陷处理的值</param>
        /// <param name="rowIndex">当前行序号</param>
        private void SetCheckBoxSelected(int checkValue, int rowIndex)
        {
            // The bound table's name is used to find the same table in DSTable, and only that
            // table's rows are set.
            DataTable dt = (DataTable)dgvDefect.DataSource;
            for (int i = 0; i < DSTable.Tables[dt.TableName].Rows.Count; i++)
            {
                // Only the row at rowIndex gets discarde 1, and every other row gets 0. For
                // example, rowIndex 2 in four rows gives 0,0,1,0, and an out-of-range index leaves
                // all rows at 0.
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
        ///  绑定图片
        /// </summary>
        /// <param name="ImageData"></param>
        public void BindByteImage(DataTable ImageData)
        {
            // The thumbnail list is replaced, not added to, so lvPic afterwards shows only the
            // images in ImageData.
            _smallByte.Clear();
            foreach (DataRow row in ImageData.Rows)
            {
                // The second column of each row must hold a byte array. A DBNull or other value
                // makes the cast throw.
                _smallByte.Add((Byte[])(row[1]));
            }
            BindImg(); //加载图片集合
        }
        public static byte[] ImageToByte(Image img)
        {
            // The image is always re-encoded as JPEG, whatever its source format.
            byte[] data = null;
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                img.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                // Save leaves the stream at its end, so the position is reset before reading. A
                // single Read returns the whole buffer from a MemoryStream.
                ms.Position = 0;
                data = new byte[ms.Length];
                ms.Read(data, 0, Convert.ToInt32(ms.Length));
                ms.Flush();
            }
            return data;
        }
        /// <summary>
        /// 缩略图
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="orgImageByte"></param>
        public void GetThumbnail(System.IO.FileInfo sourceFile, byte[] orgImageByte)
        {
            #region GetThumbnail

            // The thumbnail is drawn from the file on disk. orgImageByte is stored only as the
            // original image and is not decoded here.
            System.Drawing.Image sourceImage = System.Drawing.Image.FromStream(sourceFile.OpenRead());
            System.Drawing.Imaging.ImageFormat format = sourceImage.RawFormat;
            int frameWidth = 0;  
            int frameHeight = 0;  
            int targetWidth = sourceImage.Width;
            int targetHeight = sourceImage.Height;
            // Thumbnails are always 100 pixels wide, and their height follows the source aspect
            // ratio.
            int targetFrameWidth = 100; //取得图片宽度

            // For example, a 400x300 source gives a ratio of 1.333, so the frame height is 75.
            int targetFrameHeight = getSmallImageHeight(targetWidth, targetHeight, targetFrameWidth); //取得图片高度

            // 当图片大小超出预定义的（宽度或高度）时，缩放到指定大小
            if ((targetHeight > targetFrameHeight) || (targetWidth > targetFrameWidth))
            {
                //以满足目标宽度进行的缩放
                if (targetWidth * targetFrameHeight > targetHeight * targetFrameWidth)
                {
                    // The cross-multiplication compares aspect ratios without division. A source
                    // wider than the frame is fitted to the 100-pixel width.
                    frameWidth = targetFrameWidth;
                    frameHeight = targetFrameWidth * targetHeight / targetWidth;
                }
                else
                {   //以满足目标高度进行的缩放
                    // For 400x300 with a 100x75 frame, 400*75 equals 300*100, so this branch runs.
                    // The height is 75 and the width is 400*75/300 = 100, which fills the frame
                    // exactly.
                    frameHeight = targetFrameHeight;
                    frameWidth = targetWidth * targetFrameHeight / targetHeight;
                }
            }
            else
            {
                // A source no larger than the frame is not scaled up. For example, 80x60 in a
                // 100x75 frame is drawn at 80x60.
                frameWidth = targetWidth;
                frameHeight = targetHeight;
            }

            //调用Bitmap方法转图片类型,
            Bitmap bmp = new Bitmap(targetFrameWidth, targetFrameHeight);
            //使用Graphics类方法把原图绘制到缩略图上
            Graphics g = Graphics.FromImage(bmp);
            // The black fill shows around any image smaller than the frame.
            g.Clear(System.Drawing.Color.Black);
            // 按（高度和宽度的较大比例能完整）缩放原图作为目标缩略图的大小
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The image is centred in the frame. For 80x60 in 100x75, the offsets are (10,7) after
            // integer division.
            g.DrawImage(sourceImage, new Rectangle((targetFrameWidth - frameWidth) / 2,
                (targetFrameHeight - frameHeight) / 2, frameWidth, frameHeight),
                0, 0, sourceImage.Width, sourceImage.Height, GraphicsUnit.Pixel);
            g.Dispose(); 
            Image img1 = bmp;
            // The thumbnail bytes are JPEG data produced by ImageToByte.
            byte[] smalldata = ImageToByte(img1);

             //为了确认保存方式*************************
            if (_currentTempSign != string.Empty)
            {
                // The image is recorded in a temporary table only when a staff sequence sign is
                // set. The table "TempTable" plus the sign is created on first use and then
                // reused, with one row per image holding the sign, the thumbnail and the original
                // bytes.
                if (!DSTableImage.Tables.Contains("TempTable" + string.Format("{0}", _currentTempSign)))
                {
                    DataTable newtable = new DataTable("TempTable" + _currentTempSign); // 创建新的缺陷详细临时表
                    newtable.Columns.Add("StaffTempCount");  // 缺陷人员临时表序号
                    newtable.Columns.Add("ImageByte", typeof(byte[]));  // 缺陷图片
                    newtable.Columns.Add("OrgImageByte", typeof(byte[]));  // 原始图片
                    DSTableImage.Tables.Add(newtable);   // 加载缺陷详细临时表
                }
                DataRow row = DSTableImage.Tables["TempTable" + string.Format("{0}", _currentTempSign)].NewRow(); // 新建缺陷详细行
                row["StaffTempCount"] = _currentTempSign; // 给缺陷人员临时表序号赋值
                row["ImageByte"] = smalldata;  // 给缺陷图片赋值
                row["OrgImageByte"] = orgImageByte;  // 给原始图片赋值
                DSTableImage.Tables["TempTable" + string.Format("{0}", _currentTempSign)].Rows.Add(row); // 将当前缺陷加入缺陷图片临时表
            }
            //***************************************

            _smallByte.Add(smalldata);

            // The thumbnail is also added to _smallByte, but BindImg is not called here. lvPic
            // shows it only after BindImg runs.
            sourceImage.Dispose();
            bmp.Dispose();
            #endregion
        }

        /// <summary>
        /// Height is the small width divided by the source width/height ratio, rounded to the
        /// nearest integer. For example, 1000x333 gives a ratio of 3.003 and a height of 33. A
        /// source height of 0 makes the decimal division throw.
        /// </summary>
        protected int getSmallImageHeight(int BigWidth, int BigHeight, int SmallWidth) //缩放图片高度转换方法
        {
            //按比例缩放图片
            decimal tor = (Convert.ToDecimal(BigWidth) / Convert.ToDecimal(BigHeight));
            int SmallHeight = (Convert.ToInt32(SmallWidth / tor));
            return SmallHeight;
        }

        /// <summary>
        /// A new ImageList is built on every call from all bytes in _smallByte. ListView item i
        /// uses image index i, so item order matches _smallByte order.
        /// </summary>
        protected void BindImg()  //绑定图片显示列表
        {
            #region BindImg

            //产生序列图片  
            ImageList imageList = new ImageList();
            imageList.Images.Clear();  //清空图像集合
            List<Image> SmallImageList = new List<Image>();
            foreach (byte[] bytes in _smallByte)
            {
                SmallImageList.Add(byteArrayToImage(bytes));
            }
            foreach (System.Drawing.Image image in SmallImageList) //图像添加到imageList
            {
                imageList.Images.Add(image);
            }

            // The ImageList scales every thumbnail to 100x100 for display, whatever frame height
            // it was drawn with.
            imageList.ImageSize = new Size(100, 100);
            lvPic.LargeImageList = imageList;
            // 产生序列图片 
            lvPic.BeginUpdate();    //数据更新，UI暂时挂起
            lvPic.Items.Clear();    //清空原有项
            for (int i = 0; i < imageList.Images.Count; i++)   //向ListView添加图片
            {
                ListViewItem item = new ListViewItem();
                item.ImageIndex = i;
                lvPic.Items.Add(item);
            }
            lvPic.EndUpdate();  //结束数据处理，UI界面一次性绘制
            #endregion
        }

        /// <summary>
        /// The stream is left open because an Image created by Image.FromStream needs its stream
        /// for the lifetime of the image.
        /// </summary>
        public static Image byteArrayToImage(object data)
        {
            System.IO.MemoryStream memStream = new System.IO.MemoryStream((byte[])data);
            Image rtnImg = Image.FromStream(memStream);
            return rtnImg;
        }


        private void dgvDefectStaff_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            //返修产品提线时 删除 不能操作
            try
            {
                // Index -1 is skipped; the defect of the staff is the current dgvDefect row. Deletion
                // is cancelled when ProductionDataID is above 0 and IsAllowEdit is "0". An empty
                // ProductionDataID never blocks it.
                if (e.Row.Index != -1)
                {
                    // With no current cell in dgvDefect, there is no defect row to check, and
                    // deletion goes ahead.
                    if (dgvDefect.CurrentCell != null)
                    {
                        // The empty-string test comes first so that Convert.ToInt32 never receives
                        // "". The && short-circuit stops at the first false test.
                        if (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[ProductionDataID.Name].Value.ToString() != ""
                            && Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[ProductionDataID.Name].Value) > 0
                            && dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[IsAllowEdit.Name].Value.ToString() == "0")
                        {
                            // Setting Cancel keeps the staff row in the grid.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        private void dgvMissStaff_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            //返修产品提线时 删除 不能操作
            try
            {
                // This uses the same rule as the defect staff grid, also checking the current row
                // in dgvDefect.
                if (e.Row.Index != -1)
                {
                    // Deletion is cancelled only under the same three conditions on the current
                    // dgvDefect row.
                    if (dgvDefect.CurrentCell != null)
                    {
                        if (dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[ProductionDataID.Name].Value.ToString() != ""
                            && Convert.ToInt32(dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[ProductionDataID.Name].Value) > 0
                            && dgvDefect.Rows[dgvDefect.CurrentCell.RowIndex].Cells[IsAllowEdit.Name].Value.ToString() == "0")
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. The base Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
