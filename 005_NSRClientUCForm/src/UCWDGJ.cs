/*
 * Hosts a flow panel of twelve tool buttons, one of them hidden, and wires each click to an
 * external action. Most handlers start a web address, a local page or an executable through
 * Process.Start, falling back to a tip dialog when a file is missing. Other handlers open a
 * dialog, ask for confirmation first, or hand a new page to the message center. The only state the
 * handlers share is the IsSelect flag of each button in flpTools, which MoveCurrentCtrl keeps to
 * at most one selected button. Load must run before any click to apply the skin styles.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Obrabex.Library.Control;
using NSRClientForm;
using Microsoft.Win32;
using Obrabex.Library.IO;
using MessageCenter;
using NSRClientCore;
using System.Diagnostics;
using NSRClientGlobal;
using NorviNix;

namespace NSRClientUCForm
{
    /// <summary>
    /// <b>功能描述：</b> 综合工具<br></br>
    /// <b>创建日期：</b> 2017年8月21日<br></br>
    /// <b>修改记录：</b>初版<br></br>
    /// </summary>
    public partial class UCWDGJ: UCBase
    {
        /// <summary>
        /// Control 构造函数
        /// </summary>
        public UCWDGJ()
        {
            InitializeComponent();
        }

        #region 组件事件

        /// <summary>
        /// 页面装载完成事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void UCWDGJ_Load(object sender, EventArgs e)
        {
            // Twelve buttons of 104x114 fill three per row in a 330-wide panel, so four rows reach
            // 456 pixels against a height of 373, and scrolling is what makes the fourth row
            // reachable.
            flpTools.AutoScroll = true;
            flpTools.Focus();

            // The special style is applied to every button, including btnEKEY, which the designer
            // makes invisible.
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnEKEY);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnGZPC);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnWZCX1);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnWZCX2);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnQSGG);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnBZY);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCSGJ);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCSCJ);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCD);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnFPCheck);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnHuCha);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnSJGJ);
        }

        /// <summary>
        /// 故障排除事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureGZPC_Click(object sender, EventArgs e)
        {
            // MoveCurrentCtrl runs only after Process.Start returns, so if the launch throws, the
            // selection is left unchanged.
            System.Diagnostics.Process.Start(@"https://support.example/");
            MoveCurrentCtrl(btnGZPC);
        }

        /// <summary>
        /// 系统维护事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureXttb_Click(object sender, EventArgs e)
        {
            #region 如果打开提供的地址失败 查询注册表里的安装路径 若都没有找到，则提示到官网上下载

            // Starting empty means File.Exists(instPath) is false when the registry value is
            // absent, which leads straight to the tip.
            string instPath = string.Empty;
            // The drive letter is the numeric constant cast to a char; for example, a value of 71
            // would build the path G:\EKEY.exe.
            char c = (char)ClientConstant.UkeyPanfu;
            string ekeyCombPath = c + @":\EKEY.exe"; //从U盘找
            if (File.Exists(ekeyCombPath))
            {
                System.Diagnostics.Process.Start(ekeyCombPath);
                MoveCurrentCtrl(btnEKEY);
            }
            else
            {
                // The value is read only after its existence is checked, so a missing key simply
                // leaves instPath empty.
                if (RegistryHelper.IsRegistryExist(Registry.CurrentUser, @"Software\evbedor\NSREKEYCOMB", "NSREKEYCOMB"))
                    instPath = RegistryHelper.GetRegistryData(Registry.CurrentUser, @"Software\evbedor\NSREKEYCOMB", "NSREKEYCOMB");

                if (File.Exists(instPath)) Process.Start(instPath);
                else FrmTip.Show("温馨提示", "请到易票联官网上下载Ekey组合工具！", TipType.Info);

                // The button is marked selected whether the tool was launched or only the tip was
                // shown.
                MoveCurrentCtrl(btnEKEY);
            }

            #endregion
        }

        /// <summary>
        /// 选中指定的tab，其余tab取消选中
        /// </summary>
        private void MoveCurrentCtrl(Control tab)
        {
            // Every child of flpTools is visited: the matching control gets IsSelect true and all
            // the others get false. The as cast assumes each child is a ButtonExt, which holds for
            // the controls the designer adds.
            for (int i = 0; i < flpTools.Controls.Count; i++)
            {
                if (flpTools.Controls[i] == tab)
                {
                    var i_tab = flpTools.Controls[i] as ButtonExt;
                    i_tab.IsSelect = true;

                    continue;
                }
                else
                {
                    var i_tab = flpTools.Controls[i] as ButtonExt;
                    i_tab.IsSelect = false;
                }
            }
        }

        /// <summary>
        /// 网站查询事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureWZCX_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://query.example/");
            MoveCurrentCtrl(btnWZCX1);
        }
        /// <summary>
        /// 网站查询事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void WZCX_Click(object sender, EventArgs e)
        {
            // Both website-query buttons open the same address, and each one marks only itself as
            // selected.
            System.Diagnostics.Process.Start(@"https://query.example/");
            MoveCurrentCtrl(btnWZCX2);
        }

        /// <summary>
        /// 缺税公告事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureQSGG_Click(object sender, EventArgs e)
        {
            // The file name is appended to SysConstant.DirectoryCurrent with no separator, so that
            // value has to end with one.
            System.Diagnostics.Process.Start(SysConstant.DirectoryCurrent + "缺抄缺报公告.html");
            MoveCurrentCtrl(btnQSGG);
        }

        /// <summary>
        /// 八爪鱼采集
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void picBapaoyu_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(@"https://download.bazhuayu.com/BaZhuaSetup(4.12.4.210824).exe");
            MoveCurrentCtrl(btnBZY);
        }

        /// <summary>
        /// 切换工作区到UCCSGJ页面
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void picCSGJ_Click(object sender, EventArgs e)
        {
            // The new page receives this control in its constructor. Like the handlers below, this
            // one does not call MoveCurrentCtrl, so the current selection stays as it was.
            UCCSGJ ucCSGJ = new UCCSGJ(this);
            MessageProcess.NotifyChangeWorkare(ucCSGJ);
        }

        /// <summary>
        /// 超速归集
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void cscj_Click(object sender, EventArgs e)
        {
            // The executable path is the returned base path plus a fixed subfolder, and the
            // program is started with a single command-line argument.
            string path = ScanTaxSoft.GetPGJPath() + "/FaxMachine/PFP_Win32_Client.exe";
            if (File.Exists(path))
            {
                Process.Start(path, "-lobbyware");
            }
            else
            {
                // A dialog shown with ShowDialog is not disposed when it closes, so it is disposed
                // here once the user dismisses it.
                FrmTipPGJ form = new FrmTipPGJ();
                form.ShowDialog();
                form.Dispose();
            }
        }

        /// <summary>
        /// 升级工具
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void picSJGJ_Click(object sender, EventArgs e)
        {
            // The tool is looked up next to the running application, since BaseDirectory is the
            // folder the app domain loaded from.
            string path = AppDomain.CurrentDomain.BaseDirectory + "升级工具.exe";
            if (File.Exists(path))
            {
                Process.Start(path);
            }
            else
                FrmTip.Show("温馨提示", "文件不存在！", TipType.Info);
        }

        /// <summary>
        /// 禅道 事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureCD_Click(object sender, EventArgs e)
        {
            // The address is opened only when the user answers Yes; any other result does nothing.
            if (FrmTipForYesNo.Show("温馨提示", "您现在访问的网站不是工商的网站！", TipType.Info) == DialogResult.Yes)
            {
                System.Diagnostics.Process.Start(ClientIniHelper.WebLink.Chandao);
            }
        }

        /// <summary>
        /// 发票查验 事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void pictureMM_Click(object sender, EventArgs e)
        {
            if (FrmTipForYesNo.Show("温馨提示", "您现在访问的网站不是工商的网站！", TipType.Info) == DialogResult.Yes)
            {
                // The check form gets host and port from the client settings. Show with the owning
                // form keeps it modeless while tying it to that window.
                FrmFPCheck frmFPCheck = new FrmFPCheck(ClientIniHelper.WebLink.FpcyHost, ClientIniHelper.WebLink.FpcyPort);
                frmFPCheck.Show(this.FindForm());
            }
        }

        /// <summary>
        /// 工商互查 事件处理
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        void picHuCha_Click(object sender, EventArgs e)
        {
            // Unlike the two handlers above, this one opens the configured address with no
            // confirmation and no selection change.
            Process.Start(ClientIniHelper.WebLink.Gshc);
        }
        
        #endregion
    }
}
