/*
 * Implements the main window of the check center. It shows a scan-hall control first and replaces
 * it with a scan control when the hall raises Startscan. Its custom header handles dragging,
 * minimize and close.
 */
using System;
using System.Windows.Forms;
using NorviNix;
using NSRClientCore;
using NSRClientGlobal;
using Obrabex.Library.Control;
using IniHelper;

namespace RiskScan
{
    /// <summary>
    /// 一键体检
    /// </summary>
    public partial class FrmRiskScan : ShadowFrom
    {
        /// <summary>
        /// 体检大厅用户控件
        /// </summary>
        UCNowScan hallform = new UCNowScan();

        /// <summary>
        /// 体检主界面
        /// </summary>
        public FrmRiskScan()
        {
            InitializeComponent();
            // Skin images and the 5 px shadow come from the shared SkinAssistant instance.
            ShadowImg = SkinAssistant.GetSkinInstance().Shadow;
            ShadowWidth = 5;
            BackgroundImage = SkinAssistant.GetSkinInstance().SCANBACKUP;
            Pic_Head.BackgroundImage = SkinAssistant.GetSkinInstance().RISKSCANLOGO;
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(Btn_Min);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(Btn_Close);
            panel_Body.Controls.Add(hallform);
            // The form reacts to the hall's Startscan event to switch views.
            hallform.Startscan += new EventHandler(hallform_Startscan);
        }

        /// <summary>
        /// 开始扫描
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void hallform_Startscan(object sender, EventArgs e)
        {
            // The hall is hidden rather than removed, and each Startscan event adds another
            // UCScanMain to the body.
            hallform.Visible = false;
            UCScanMain scanformandrepair = new UCScanMain();
            panel_Body.Controls.Add(scanformandrepair);
        }

        /// <summary>
        /// 拖动窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_Head_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the header and passes this window's handle to
            // FormMethod.MoveForm.
            FormMethod.MoveForm(this.Handle);
        }

        /// <summary>
        /// 关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 最小化事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Min_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
