namespace Brisalin.LANLEVO.PRD.Client.Shell
{
    partial class F_MainWindow
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.tsmiGrouting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiKilnCar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInspection = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRewardPenalty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPiecework = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProductionData = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCounts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiScrap = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGrouting,
            this.tsmiKilnCar,
            this.tsmiInspection,
            this.tsmiRewardPenalty,
            this.tsmiPiecework,
            this.tsmiProductionData,
            this.tsmiCounts,
            this.tsmiScrap,
            this.tsmiQuery});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(1024, 25);
            this.mnuMain.TabIndex = 0;
            // 
            // tsmiGrouting
            // 
            this.tsmiGrouting.Name = "tsmiGrouting";
            this.tsmiGrouting.Text = "注浆管理(&G)";
            // 
            // tsmiKilnCar
            // 
            this.tsmiKilnCar.Name = "tsmiKilnCar";
            this.tsmiKilnCar.Text = "窑车计件(&K)";
            // 
            // tsmiInspection
            // 
            this.tsmiInspection.Name = "tsmiInspection";
            this.tsmiInspection.Text = "检验(&I)";
            // 
            // tsmiRewardPenalty
            // 
            this.tsmiRewardPenalty.Name = "tsmiRewardPenalty";
            this.tsmiRewardPenalty.Text = "进度奖惩(&R)";
            // 
            // tsmiPiecework
            // 
            this.tsmiPiecework.Name = "tsmiPiecework";
            this.tsmiPiecework.Text = "计件(&P)";
            // 
            // tsmiProductionData
            // 
            this.tsmiProductionData.Name = "tsmiProductionData";
            this.tsmiProductionData.Text = "生产数据(&D)";
            // 
            // tsmiCounts
            // 
            this.tsmiCounts.Name = "tsmiCounts";
            this.tsmiCounts.Text = "盘点与清理(&C)";
            // 
            // tsmiScrap
            // 
            this.tsmiScrap.Name = "tsmiScrap";
            this.tsmiScrap.Text = "报损(&S)";
            // 
            // tsmiQuery
            // 
            this.tsmiQuery.Name = "tsmiQuery";
            this.tsmiQuery.Text = "查询统计(&Q)";
            // 
            // F_MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "F_MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "生产管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiGrouting;
        private System.Windows.Forms.ToolStripMenuItem tsmiKilnCar;
        private System.Windows.Forms.ToolStripMenuItem tsmiInspection;
        private System.Windows.Forms.ToolStripMenuItem tsmiRewardPenalty;
        private System.Windows.Forms.ToolStripMenuItem tsmiPiecework;
        private System.Windows.Forms.ToolStripMenuItem tsmiProductionData;
        private System.Windows.Forms.ToolStripMenuItem tsmiCounts;
        private System.Windows.Forms.ToolStripMenuItem tsmiScrap;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuery;
    }
}
