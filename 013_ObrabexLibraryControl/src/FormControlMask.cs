/*
 * Finds every open FormControlMask in the application and closes it. The forms are gathered into a
 * list first and closed in a second pass.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 控件遮罩窗：盖住正在等待的界面
    /// </summary>
    public class FormControlMask : Form
    {
        /// <summary>
        /// 关闭所有打开的遮罩窗
        /// </summary>
        public static void EndLoading()
        {
            // Closing a form removes it from Application.OpenForms, and changing that collection
            // inside its own foreach would throw, so the forms are closed only after the loop.
            List<Form> masks = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                if (form is FormControlMask)
                    masks.Add(form);
            }
            foreach (Form form in masks)
                form.Close();
        }
    }
}
