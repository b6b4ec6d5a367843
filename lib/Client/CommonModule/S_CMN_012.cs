/*
 * A modal approval dialog whose OK and Cancel buttons close it with the matching DialogResult;
 * callers read HRApprovalState afterwards.
 */
using Brisalin.LANLEVO.PRD.Basics.BaseResources;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.CommonModule
{
    /// <summary>
    /// 审批：选择通过或不通过
    /// </summary>
    public partial class S_CMN_012 : Form
    {
        #region 构造函数

        public S_CMN_012()
        {
            InitializeComponent();
            // The texts come from the shared resource classes and replace those set by
            // InitializeComponent, so that call must come first.
            this.Text = FormTitles.S_CMN_012;
            btnOK.Text = ButtonText.BTN_OK;
            btnCancel.Text = ButtonText.BTN_CANCEL;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 审批结果（true：通过，false：不通过）
        /// </summary>
        public bool HRApprovalState
        {
            get { return rdoApproved.Checked; }
        }

        #endregion
    }
}
