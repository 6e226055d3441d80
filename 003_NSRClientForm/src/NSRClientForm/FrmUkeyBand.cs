/*
 * Binds the UKEY code passed to the constructor to a taxpayer. The user types a taxpayer number,
 * and the fetch button fills in the name through GetTax0200. Submit then checks the taxpayer's
 * records, calls the UKEY binding service and closes the form on success. The message field is
 * shared: GetTax0200 fills it through Get0200Service, and btnCheckDefault_Click shows it when the
 * lookup fails.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NSRClientGlobal;
using Obrabex.Library.IO;

namespace NSRClientForm
{
    public partial class FrmUkeyBand : Form
    {
        /// <summary>
        /// UKEY编码
        /// </summary>
        string ukeyid = string.Empty;
        string message = string.Empty;
        public FrmUkeyBand(string ukeyid)
        {
            InitializeComponent();
            this.ukeyid = ukeyid;
            // The buttons are styled after InitializeComponent because they exist only once it has
            // run.
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCancel);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(lklClose);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnCheckDefault);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(btnsubmit);
        }

        private void btnCheckDefault_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_nsrsbh.Text))
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人号码不能为空!");
            }
            else
            {
                string defaultName = txt_nsrsbh.Text;
                DataTable dt = new DataTable();
                // On failure the service text is already in the message field, so it is shown as
                // is.
                if (!GetTax0200(defaultName, ref dt))
                {
                    Obrabex.Library.Control.FrmTip.Show("提示", message);
                    return;
                }
                // A null or empty table gives a tip, and exactly one row puts its qymc into the
                // name box.
                if (dt == null || dt.Rows.Count == 0)
                {
                    Obrabex.Library.Control.FrmTip.Show("提示", "未获取到唯一纳税人名称");
                }
                else if (dt.Rows.Count == 1)
                    txt_nsrmc.Text = dt.Rows[0]["qymc"].ToString();
                else if (dt.Rows.Count > 1)
                {
                    // With several rows, the first row whose nsrzt is '1' wins. For example, with
                    // three rows where only the second has nsrzt '1', the second row's qymc is
                    // used. If no row matches, or Select throws, the first row's qymc is used.
                    try
                    {
                        DataRow[] firstRows = dt.Select("nsrzt='1'");
                        if (firstRows.Length > 0)
                        {
                            txt_nsrmc.Text = firstRows[0]["qymc"].ToString();
                        }
                        else
                        {
                            txt_nsrmc.Text = dt.Rows[0]["qymc"].ToString();
                        }
                    }
                    catch (System.Exception)
                    {
                        txt_nsrmc.Text = dt.Rows[0]["qymc"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// 根据纳税人号码查询纳税人信息
        /// </summary>
        /// <returns></returns>
        private bool GetTax0200(string nsrmc, ref DataTable dt)
        {
            // Any negative return code counts as failure; zero and positive codes count as
            // success. The argument passed in is the taxpayer number from txt_nsrsbh.
            int retutncode = Platform.PlatformHelper.Get0200Service(nsrmc, ref dt, ref message);
            if (retutncode < 0)
                return false;
            return true;
        }

        /// <summary>
        /// 提交时间，保存认证信息
        /// </summary>
        private void btnsubmit_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_nsrsbh.Text))
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人号码不能为空!");
                return;
            }
            if (string.IsNullOrEmpty(txt_nsrmc.Text))
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人名称不能为空!");
                return;
            }
            string yykljm = string.Empty;
            // This local shadows the field, so binding errors are held here only.
            string message = string.Empty;
            string nsrsbh = txt_nsrsbh.Text;
            DataTable qyxx = new DataTable();
            string nsrmctemp = string.Empty;
            string ispermissible = string.Empty;
            string regaddr = string.Empty;
            string fillphone = string.Empty;

            // Only qyxx is checked afterwards; the other ref outputs go unread.
            ServerCommunication.ServiceHelper.GetTAXPAYEREXPIREService(txt_nsrsbh.Text, ref qyxx, ref ispermissible, ref regaddr, ref fillphone, ref nsrmctemp);
            if (qyxx == null || qyxx.Rows.Count == 0)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人资格不存在！");
                return;
            }
            // At least one returned row must have CYBZ equal to '1'.
            if (qyxx.Select("CYBZ='1'").Length < 1)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", "纳税人状态为非注销状态不能操作!");
                return;
            }
            // Sends the UKEY code, number and name with the fixed flags "1", "1" and five "-1". On
            // false the form stays open and shows the service message.
            bool bl = ServerCommunication.ServiceHelper.GetserviceFW_TAXPAYER_UKEYService(ukeyid, txt_nsrsbh.Text, txt_nsrmc.Text, "1", "1", "-1", "-1", "-1", "-1", "-1", ref message);
            if (!bl)
            {
                Obrabex.Library.Control.FrmTip.Show("提示", message);
                return;
            }

            Obrabex.Library.Control.FrmTip.Show("提示", "绑定成功");
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pl_title_MouseMove(object sender, MouseEventArgs e)
        {
            // Both the title panel and the title label route MouseMove here, so dragging either
            // one moves the borderless form.
            Obrabex.Library.Control.FormMethod.MoveForm(this.Handle);
        }
    }
}
