/*
 * Closes every open FrmWait in the application.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 等待窗
    /// </summary>
    public class FrmWait : Form
    {
        /// <summary>
        /// 关闭所有打开的等待窗
        /// </summary>
        public static void CloseForm()
        {
            // The forms are collected first, because closing one while looping over
            // Application.OpenForms would change that collection during the loop.
            List<Form> waits = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                if (form is FrmWait)
                    waits.Add(form);
            }
            foreach (Form form in waits)
                form.Close();
        }
    }
}
