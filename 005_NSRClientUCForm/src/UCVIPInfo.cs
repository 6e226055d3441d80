/*
 * Shows a VIP info panel wrapped around another control. On load it puts the skin's VIP barcode
 * image into the picture box. The account label replaces the work area with a new UCApp. The link
 * label opens a web page only when isNsrTest returns true, and otherwise shows a warning tip.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;
using NSRClientGlobal;
using NSRClientForm;
using MessageCenter;
using NorviNix;
namespace NSRClientUCForm
{
    /// <summary>
    /// 操作装饰器
    /// </summary>
    public partial class UCVIPInfo : UCDecorator
    {
        public UCVIPInfo(UCBase control)
            : base(control)
        {
            InitializeComponent();
        }
        /// <summary>
        /// 切换到应用页面
        /// </summary>
        private void OfficialAccount_Click(object sender, EventArgs e)
        {
            UCApp app = new UCApp();
            MessageProcess.NotifyChangeWorkare(app);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void UCVIPInfo_Load(object sender, EventArgs e)
        {
            pictureBoxQRcode.Image = SkinAssistant.GetSkinInstance().VIPBARCODE;

        }

        /// <summary>
        /// 开通VIP
        /// </summary>
        private void tbLink_Click(object sender, EventArgs e)
        {
            // A false result shows a warning and returns here, so the browser is never started.
            if (isNsrTest() == false)
            {

                FrmTip.Show("提示", "您目前是试用版 ,试用版无法开通VIP", TipType.Warning);
                return;
            }
            System.Diagnostics.Process.Start("https://ybInfo.chinatax.gov.cn/unloginTaxInfosvr/queryList.do?fplxdm=AAA");
        }

        /// <summary>
        /// 判断是试用版还是企业版
        /// </summary>
        private bool isNsrTest()
        {
            // When SoftArg matches the blackboard run type, the result is Expireflag itself.
            // Otherwise, exactly one Nsrlist row with Expireflag false gives false, and every
            // other case gives true.
            if (ClientConstant.SoftArg == MessageCenter.Blackboard.RunType)
            {
                return ClientConstant.Expireflag;
            }
            else if (ClientConstant.Nsrlist.Rows.Count == 1 && (!ClientConstant.Expireflag))
            {
                return false;
            }
            else
            {
                return true;
            }


        }
    }
}
