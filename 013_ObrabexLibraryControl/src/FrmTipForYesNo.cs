/*
 * A yes/no variant of FrmTip with no detail box and no OK button. Show adds No and Yes buttons,
 * shows the box through the inherited ShowTip, and reduces the answer to Yes or No.
 */
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 是/否提示框：返回用户点击的按钮
    /// </summary>
    public class FrmTipForYesNo : FrmTip
    {
        private FrmTipForYesNo(string title, string msg, TipType type)
            : base(title, msg, null, type)
        {
        }

        /// <summary>
        /// 显示是/否提示框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msg">提示信息</param>
        /// <param name="type">提示类型</param>
        /// <returns>点“是”为 DialogResult.Yes，点“否”或关闭为 DialogResult.No</returns>
        public static new DialogResult Show(string title, string msg, TipType type)
        {
            using (FrmTipForYesNo tip = new FrmTipForYesNo(title, msg, type))
            {
                // With right-to-left flow, No is added first and so sits at the right edge, with
                // Yes to its left. Esc presses No.
                tip.CancelButton = tip.AddButton("btnNo", "否", DialogResult.No);
                tip.AcceptButton = tip.AddButton("btnYes", "是", DialogResult.Yes);
                DialogResult result = ShowTip(tip);
                // Any result other than Yes counts as No. For example, a Cancel from closing the
                // window another way returns No.
                return result == DialogResult.Yes ? DialogResult.Yes : DialogResult.No;
            }
        }
    }
}
