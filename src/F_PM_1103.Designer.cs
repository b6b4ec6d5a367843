using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Brisalin.LANLEVO.PRD.Client;
using Brisalin.LANLEVO.PRD.Basics.BaseControls;
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using Brisalin.LANLEVO.PRD.Client.DataModels;
using Brisalin.LANLEVO.PRD.WCF.DataModels;
using Brisalin.LANLEVO.PRD.WCF.Proxys;
using Brisalin.LANLEVO.PRD.Client.CommonModule;

namespace Brisalin.LANLEVO.PRD.Client.PMModule
{
    partial class F_PM_1103
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 审核人
        /// </summary>
        private C_Label lblAuditor;
        /// <summary>
        /// 审核人姓名
        /// </summary>
        private C_Label lblAuditorName;
        /// <summary>
        /// 审核日期
        /// </summary>
        private C_Label lblAuditDate;
        /// <summary>
        /// 时间
        /// </summary>
        private C_Label lblTime;
        /// <summary>
        /// 审核意见
        /// </summary>
        private C_Label lblAuditOpinion;
        /// <summary>
        /// 审核意见
        /// </summary>
        private C_TextBox txtAuditOpinion;
        /// <summary>
        /// 审核结果
        /// </summary>
        private C_Label lblAuditStatus;
        /// <summary>
        /// 损坯通过
        /// </summary>
        private C_RadioButton rbAuditStatusOK;
        /// <summary>
        /// 损坯驳回
        /// </summary>
        private C_RadioButton rbAuditStatusNo;
        /// <summary>
        /// 取消
        /// </summary>
        private C_Button btnCancel;
        /// <summary>
        /// 保存
        /// </summary>
        private C_Button btnSave;

        /// <summary>
        /// 条形码
        /// </summary>
        private string _barCode = "";



        #region 设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_PM_1103));
            this.lblAuditor = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblAuditorName = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblAuditDate = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblTime = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.lblAuditOpinion = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.txtAuditOpinion = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_TextBox();
            this.lblAuditStatus = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Label();
            this.rbAuditStatusOK = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.rbAuditStatusNo = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_RadioButton();
            this.btnCancel = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.btnSave = new Brisalin.LANLEVO.PRD.Basics.BaseControls.C_Button();
            this.SuspendLayout();
            // 
            // lblAuditor
            // 
            this.lblAuditor.AutoSize = true;
            this.lblAuditor.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditor.Location = new System.Drawing.Point(24, 9);
            this.lblAuditor.Name = "lblAuditor";
            this.lblAuditor.Size = new System.Drawing.Size(41, 12);
            this.lblAuditor.TabIndex = 0;
            this.lblAuditor.Text = "审核人";
            // 
            // lblAuditorName
            // 
            this.lblAuditorName.AutoSize = true;
            this.lblAuditorName.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditorName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditorName.Location = new System.Drawing.Point(71, 9);
            this.lblAuditorName.Name = "lblAuditorName";
            this.lblAuditorName.Size = new System.Drawing.Size(89, 12);
            this.lblAuditorName.TabIndex = 1;
            this.lblAuditorName.Text = "lblAuditorName";
            // 
            // lblAuditDate
            // 
            this.lblAuditDate.AutoSize = true;
            this.lblAuditDate.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditDate.Location = new System.Drawing.Point(12, 33);
            this.lblAuditDate.Name = "lblAuditDate";
            this.lblAuditDate.Size = new System.Drawing.Size(53, 12);
            this.lblAuditDate.TabIndex = 2;
            this.lblAuditDate.Text = "审核日期";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.BackColor = System.Drawing.Color.Transparent;
            this.lblTime.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTime.Location = new System.Drawing.Point(71, 33);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 12);
            this.lblTime.TabIndex = 3;
            // 
            // lblAuditOpinion
            // 
            this.lblAuditOpinion.AutoSize = true;
            this.lblAuditOpinion.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditOpinion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditOpinion.Location = new System.Drawing.Point(12, 57);
            this.lblAuditOpinion.Name = "lblAuditOpinion";
            this.lblAuditOpinion.Size = new System.Drawing.Size(53, 12);
            this.lblAuditOpinion.TabIndex = 4;
            this.lblAuditOpinion.Text = "审核意见";
            // 
            // txtAuditOpinion
            // 
            this.txtAuditOpinion.BackColor = System.Drawing.SystemColors.Window;
            this.txtAuditOpinion.BackgroundColor = System.Drawing.SystemColors.Window;
            this.txtAuditOpinion.ErrorMessage = "";
            this.txtAuditOpinion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtAuditOpinion.Location = new System.Drawing.Point(71, 57);
            this.txtAuditOpinion.MaxLength = 500;
            this.txtAuditOpinion.Multiline = true;
            this.txtAuditOpinion.Name = "txtAuditOpinion";
            this.txtAuditOpinion.Size = new System.Drawing.Size(335, 130);
            this.txtAuditOpinion.TabIndex = 1;
            this.txtAuditOpinion.TextValue = "";
            // 
            // lblAuditStatus
            // 
            this.lblAuditStatus.AutoSize = true;
            this.lblAuditStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblAuditStatus.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAuditStatus.Location = new System.Drawing.Point(12, 199);
            this.lblAuditStatus.Name = "lblAuditStatus";
            this.lblAuditStatus.Size = new System.Drawing.Size(53, 12);
            this.lblAuditStatus.TabIndex = 6;
            this.lblAuditStatus.Text = "审核结果";
            // 
            // rbAuditStatusOK
            // 
            this.rbAuditStatusOK.AutoSize = true;
            this.rbAuditStatusOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbAuditStatusOK.Location = new System.Drawing.Point(71, 197);
            this.rbAuditStatusOK.Name = "rbAuditStatusOK";
            this.rbAuditStatusOK.Size = new System.Drawing.Size(71, 16);
            this.rbAuditStatusOK.TabIndex = 2;
            this.rbAuditStatusOK.Text = "损坯通过";
            this.rbAuditStatusOK.UseVisualStyleBackColor = true;
            // 
            // rbAuditStatusNo
            // 
            this.rbAuditStatusNo.AutoSize = true;
            this.rbAuditStatusNo.Checked = true;
            this.rbAuditStatusNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbAuditStatusNo.Location = new System.Drawing.Point(151, 197);
            this.rbAuditStatusNo.Name = "rbAuditStatusNo";
            this.rbAuditStatusNo.Size = new System.Drawing.Size(71, 16);
            this.rbAuditStatusNo.TabIndex = 3;
            this.rbAuditStatusNo.TabStop = true;
            this.rbAuditStatusNo.Text = "损坯驳回";
            this.rbAuditStatusNo.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(321, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消(&X";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(230, 220);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // F_PM_1103
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(418, 281);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rbAuditStatusNo);
            this.Controls.Add(this.rbAuditStatusOK);
            this.Controls.Add(this.lblAuditStatus);
            this.Controls.Add(this.txtAuditOpinion);
            this.Controls.Add(this.lblAuditOpinion);
            this.Controls.Add(this.lblTime);
            this.Controls.Add(this.lblAuditDate);
            this.Controls.Add(this.lblAuditorName);
            this.Controls.Add(this.lblAuditor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsSaveFormSize = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_PM_1103";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "F_PM_1103";
            this.Load += new System.EventHandler(this.F_PM_1103_Load);
            this.Controls.SetChildIndex(this.lblAuditor, 0);
            this.Controls.SetChildIndex(this.lblAuditorName, 0);
            this.Controls.SetChildIndex(this.lblAuditDate, 0);
            this.Controls.SetChildIndex(this.lblTime, 0);
            this.Controls.SetChildIndex(this.lblAuditOpinion, 0);
            this.Controls.SetChildIndex(this.txtAuditOpinion, 0);
            this.Controls.SetChildIndex(this.lblAuditStatus, 0);
            this.Controls.SetChildIndex(this.rbAuditStatusOK, 0);
            this.Controls.SetChildIndex(this.rbAuditStatusNo, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
