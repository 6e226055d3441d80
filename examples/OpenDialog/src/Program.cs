// 示例程序：打开命令行上指定的、程序中无人打开的对话框，只做宿主的那部分：
// 载入本地纳税人清单（账号中心：没有时先添加，以第一个为当前纳税人）、为登记序号选择给出序号表、承载找回密码的两步。
//   mono bin/OpenDialog.exe FrmLogin （或 ClientRegisterWin、FindPassword、FrmUserCentre、FrmRiskScan、FrmSoftCheck）
//   mono bin/OpenDialog.exe FrmDJXHSelect 登记序号1 登记序号2 …   （确定后在标准输出打印所选序号）
//   mono bin/OpenDialog.exe FrmVipTip 会员等级   （G 为金卡，其余为普通）
//   mono bin/OpenDialog.exe FrmSet   （设置与程序升级：主窗口打开它，这里启动在主窗口之前就停下）
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EBSForm;
using NSRClientCore;
using NSRClientForm;
using NSRClientForm.FindPassword;
using NSRClientGlobal;
using NSRClientUCForm;
using RiskScan;

namespace OpenDialog
{
    internal static class Program
    {
        /// <summary>
        /// WinForms dialogs and controls expect a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The local taxpayer list is loaded before any argument is checked, even for an
            // unknown one. Its result is only consulted by the FrmUserCentre case.
            bool hasNsr = new NsrManage().LoadingNsr();
            // With no argument the switch gets an empty string, which reaches the usage message
            // and exit code 1.
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "FrmLogin":
                    Application.Run(new FrmLogin());
                    break;
                case "ClientRegisterWin":
                    Application.Run(new ClientRegisterWin());
                    break;
                case "FindPassword":
                    Application.Run(FindPasswordHost());
                    break;
                case "FrmUserCentre":
                    // 同主程序启动：本地还没有纳税人时先添加一个，以第一个为当前纳税人
                    if (!hasNsr && new FrmTaxRecord().ShowDialog() != DialogResult.OK)
                        return 1;
                    // Row 0 of the loaded list becomes the current taxpayer, both number and name,
                    // before the user centre opens.
                    ClientConstant.NSRSBH = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrsbhcol].ToString();
                    ClientConstant.Nsrmc = ClientConstant.Nsrlist.Rows[0][ClientConstant.nsrmccol].ToString();
                    Application.Run(new FrmUserCentre());
                    break;
                case "FrmRiskScan":
                    Application.Run(new FrmRiskScan());
                    break;
                case "FrmSoftCheck":
                    Application.Run(new FrmSoftCheck());
                    break;
                case "FrmSet":
                    Application.Run(new FrmSet());
                    break;
                case "FrmVipTip":
                    // A missing level argument passes null.
                    Application.Run(new FrmVipTip(args.Length > 1 ? args[1] : null));
                    break;
                case "FrmDJXHSelect":
                    // A one-column table named DJXH with one row per remaining argument. With no
                    // extra arguments the list is empty.
                    DataTable djxh = new DataTable();
                    djxh.Columns.Add("DJXH");
                    for (int i = 1; i < args.Length; i++)
                        djxh.Rows.Add(args[i]);
                    // A form shown with ShowDialog is not disposed when it closes, so using
                    // disposes it after the chosen value has been read.
                    using (FrmDJXHSelect form = new FrmDJXHSelect(djxh))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                            Console.WriteLine(form.checkDjxh);
                    }
                    break;
                default:
                    Console.Error.WriteLine("OpenDialog.exe FrmLogin|ClientRegisterWin|FindPassword|FrmUserCentre|FrmRiskScan|FrmSoftCheck|FrmSet|FrmVipTip [等级]|FrmDJXHSelect [登记序号…]");
                    return 1;
            }
            // Exit code 0 after a dialog closes normally. Exit code 1 comes only from the usage
            // error or from cancelling the taxpayer entry.
            return 0;
        }

        /// <summary>
        /// 找回密码的宿主窗：先是确认账号（用户名与验证码），下一步换成完成页
        /// </summary>
        private static Form FindPasswordHost()
        {
            // Application.Run returns when this host window closes, so closing it at either step
            // ends the program.
            Form host = new Form();
            host.Text = "找回密码";
            host.ClientSize = new Size(554, 290);
            host.StartPosition = FormStartPosition.CenterScreen;
            sureAccount step = new sureAccount();
            step.btnNextClick += delegate
            {
                // The account step is swapped for the completion page in the same window. Nothing
                // here swaps it back.
                host.Controls.Clear();
                host.Controls.Add(new success());
            };
            host.Controls.Add(step);
            return host;
        }
    }
}
