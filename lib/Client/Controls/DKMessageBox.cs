/*
 * Shows message boxes by code. Each code maps to a format string in Texts, the icon is chosen from
 * the code's name, and the caption follows the icon.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Brisalin.LANLEVO.PRD.Client.Controls
{
    /// <summary>
    /// 消息编码（I：信息，E：错误，Q：确认，M/MES：提示）
    /// </summary>
    public enum DKMessageCode
    {
        INFO,
        M0107,
        MES051,
        MSGQ0009,
        I_PUB_0001,
        E_PUB_0005,
        E_PM_0102_004,
        Exception_Save_Success,
        Exception_Save_Fail,
        Exception_Save_FormatError,
        Exception_InputError,
        DMC_E_CUSTOM,
        Save,
        AlertMessage,
    }

    /// <summary>
    /// 按消息编码显示的消息框
    /// </summary>
    public static class DKMessageBox
    {
        /// <summary>
        /// 消息文本（{0}…为参数）
        /// </summary>
        private static readonly Dictionary<DKMessageCode, string> Texts = new Dictionary<DKMessageCode, string>
        {
            { DKMessageCode.INFO, "请选择一条数据。" },
            { DKMessageCode.M0107, "请选择要编辑的数据。" },
            { DKMessageCode.MES051, "{0}" },
            { DKMessageCode.MSGQ0009, "没有选择任何数据。" },
            { DKMessageCode.I_PUB_0001, "保存成功。" },
            { DKMessageCode.E_PUB_0005, "处理失败。{0}" },
            { DKMessageCode.E_PM_0102_004, "{0}" },
            { DKMessageCode.Exception_Save_Success, "保存成功。" },
            { DKMessageCode.Exception_Save_Fail, "保存失败。{0}" },
            { DKMessageCode.Exception_Save_FormatError, "请输入{0}。" },
            { DKMessageCode.Exception_InputError, "【{0}】输入有误。" },
            { DKMessageCode.DMC_E_CUSTOM, "{0}" },
            { DKMessageCode.Save, "保存成功。" },
            { DKMessageCode.AlertMessage, "{0}" },
        };

        /// <summary>
        /// 显示消息
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window owner, DKMessageCode code, params string[] args)
        {
            // Every code needs an entry in Texts or the lookup throws. args must cover each
            // placeholder, and null args count as none.
            string text = string.Format(Texts[code], args ?? new string[0]);
            string name = code.ToString();
            MessageBoxIcon icon = name.StartsWith("I") || name.EndsWith("Success") ? MessageBoxIcon.Information
                : name.StartsWith("E") ? MessageBoxIcon.Error
                : MessageBoxIcon.Warning;
            // Only Error boxes get the 错误 caption; all others use 提示.
            return MessageBox.Show(owner, text, icon == MessageBoxIcon.Error ? "错误" : "提示", MessageBoxButtons.OK, icon);
        }
    }
}
