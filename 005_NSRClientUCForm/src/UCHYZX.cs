/*
 * A user control that shows the current taxpayer's status level and expiry date and hosts buttons
 * that open dialogs, web pages and child forms. On load it styles the buttons, fills the status
 * labels through refreshnsr, and subscribes to the global ChangeNsrEvent so the labels refresh
 * whenever the taxpayer changes; Dispose removes that subscription. refreshnsr stores the chosen
 * level in labstatus_level, which the package button later reads to pick its query string. The
 * UKey handlers check an inserted USB key against the server, bind it and fill dg_nsrlist, or
 * unbind the checked rows. Slow actions run on a thread-pool thread through delegate BeginInvoke
 * and return to the UI thread with Invoke before showing messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Obrabex.Library.Control;
using NorviNix;
using NSRClientForm;

namespace NSRClientUCForm
{
    /// <summary>
    /// Built around the UCBase passed to the constructor through UCDecorator, and placed in the
    /// main work area by the global message process.
    /// </summary>
    public class UCHYZX : UCDecorator
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbnsrztTitle;
        private System.Windows.Forms.Label lbbjrqTitle;
        private Obrabex.Library.Control.ButtonExt btnZsgw;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Label lbhy;
        private System.Windows.Forms.Label lbnsrzt;
        private System.Windows.Forms.Label lbbjrq;
        private System.Windows.Forms.Label lbChangeTax;
        private System.Windows.Forms.Label lbPasswordReset;
        private System.Windows.Forms.Panel pnlUkey;
        /// <summary>
        /// Bound in btnCheck_Click to the DefaultView of a copy of the global taxpayer list, so row
        /// removals in unbind_Click change only that copy.
        /// </summary>
        private Obrabex.Library.Control.DataGridView.DataGridViewEx dg_nsrlist;
        /// <summary>
        /// Checked cells read "1" because the column's TrueValue is "1"; unbind_Click tests for
        /// exactly that string.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvSelected;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvName;
        /// <summary>
        /// Hidden column whose values are the IDs sent to the unbind service and matched against
        /// the table's ID column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvID;
        private Obrabex.Library.Control.ButtonExt btnUstart;
        private Obrabex.Library.Control.ButtonExt btnhyDetail;
        private System.Windows.Forms.Label lbUkeyTitle;
        private Obrabex.Library.Control.ButtonExt btnPassword;
        private Obrabex.Library.Control.ButtonExt btnSbsc;
        private Obrabex.Library.Control.ButtonExt btnZxbqy;
        private Obrabex.Library.Control.ButtonExt btnqsd;
        /// <summary>
        /// Highest status level found by refreshnsr, as a string; it stays null until a refresh
        /// returns rows, and UCHYZX_ZSWZ_Click treats null like "1".
        /// </summary>
        private string labstatus_level;

        public UCHYZX(UCBase control)
            : base(control)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Buttons are styled first, then the labels are filled, and only then is the change event
        /// hooked, so the first display does not wait for an event.
        /// </summary>
        private void UCHYZX_Load(object sender, EventArgs e)
        {
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnhyDetail);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnZsgw);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnUstart);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnPassword);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnZxbqy);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnSbsc);
            NorviNix.SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(this.btnqsd);

            //在加载时显示登录文本
            this.refreshnsr();
            NSRClientGlobal.MessageProcess.NotifyInHyzx(true);

            // Dispose removes this handler with a new delegate for the same method and target,
            // which delegate equality treats as the same handler.
            NSRClientGlobal.MessageProcess.ChangeNsrEvent += 
                new EventHandler(MessageProcess_ChangeNsrEvent);
        }

        private void MessageProcess_ChangeNsrEvent(object sender, EventArgs e)
        { 
           this.refreshnsr();
        }

        /// <summary>
        /// Picks the most severe status from the expiry table: among rows with Level above 0 it
        /// keeps the highest level from 2 to 3, stopping at 3. For example, levels 0, 2 and 3 give
        /// MAXLevel 2 from the first matching row, then 3 with that row's ZTMC and LastDate, and
        /// the loop breaks. Rows with level 1 or above 3 never replace the default "正常" status or
        /// the first row's date.
        /// </summary>
        private void refreshnsr()
        {
            DataTable dt = new DataTable();
            string nsrztmc = string.Empty;
            string nsrztdm = string.Empty;
            string LastDate = string.Empty, FwkssjZxdm = string.Empty;
            ServerCommunication.ServiceHelper.GetTAXPAYEREXPIREService(NSRClientGlobal.ClientConstant.NSRSBH, ref dt, ref nsrztmc, ref nsrztdm, ref LastDate, ref FwkssjZxdm);

            if (dt != null && dt.Rows.Count > 0)
            {
                // DataTable.Select filter expression; an empty result sends control to the ZTDM
                // fallback below.
                DataRow[] dr = dt.Select("Level>0");
                int MAXLevel = 1;
                string receipStatus = "正常";
                string overdueDate = dt.Rows[0]["LastDate"].ToString();
                if (dr.Length > 0)
                {
                    for (int i = 0; i < dr.Length; i++)
                    {
                        int dw = 0;
                        int.TryParse(dr[i]["Level"].ToString(), out dw);
                        if (dw > MAXLevel && dw <= 3)
                        {
                            MAXLevel = dw;
                            receipStatus = dr[i]["ZTMC"].ToString();
                            overdueDate = dr[i]["LastDate"].ToString();
                        }
                        if (MAXLevel == 3)
                            break;
                    }
                }
                else
                {
                    // Fallback when no row has a positive level: it searches ZTDM '3' first, then
                    // '2', and the first code with any row wins. For example, codes '1' and '2'
                    // skip i=3 and match at i=2.
                    DataRow[] exps = new DataRow[0];
                    for (int i = 3; i >= 2; i--)
                    {
                        exps = dt.Select("ZTDM='" + i.ToString() + "'");
                        if (exps.Length > 0)
                            break;
                    }
                    if (exps.Length > 0)
                    {
                        // TryParse leaves MAXLevel at 0 when Level is not a number, and 0 is what
                        // labstatus_level then gets.
                        int.TryParse(exps[0]["Level"].ToString(), out MAXLevel);
                        receipStatus = exps[0]["ZTMC"].ToString();
                        overdueDate = exps[0]["LastDate"].ToString();
                    }
                    else
                        overdueDate = dt.Rows[0]["LastDate"].ToString();

                }

                this.lbnsrzt.Text = receipStatus;
                this.labstatus_level = MAXLevel.ToString();
                // Keeps the first ten characters, e.g. "yyyy-MM-dd HH:mm:ss" becomes "yyyy-MM-dd";
                // the value must have at least ten characters, or Substring throws.
                this.lbbjrq.Text = overdueDate.Substring(0, 10);
            }
            else
                lbnsrzt.Text = "未登录";
        }

        /// <summary>
        /// Replaces the work area with a new UCApp through the global message process.
        /// </summary>
        private void lbhy_Click(object sender, EventArgs e)
        {
            UCApp control = new UCApp();
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(control);
        }

        /// <summary>
        /// UKey login: it reads the inserted key's serial number, rejects a key that is already
        /// logged in or whose USBSFZCF value marks it as a child key or main key, binds it to the
        /// current key on the server, and then reloads and shows the taxpayer list for the current
        /// key.
        /// </summary>
        private void btnCheck_Click(object sender, EventArgs e)
        {
            int ibackValue = CommonMethod.UkeyMethod.GetUSBNumber_DLL(1, NSRClientGlobal.ClientConstant.UkeyVolume);
            // A return below 2 is taken to mean no key is present.
            if (ibackValue < 2)
            {
                FrmTip.Show(TipConstant.TipTitle, "没有找到UKey，请插上UKey后重试！", TipType.Warning);
                return;
            }

            // The native call fills this 30-character buffer and returns a length; the text is cut
            // to that length only when the buffer holds at least that many characters.
            StringBuilder sVolLable = new StringBuilder(30);
            int iLenBack = CommonMethod.UkeyMethod.GetUDiskSerialNumber_DLL(sVolLable);
            string strVolLable = string.Empty;
            if (sVolLable.Length >= iLenBack)
                strVolLable = sVolLable.ToString(0, iLenBack);
            else
                strVolLable = sVolLable.ToString();
            if (strVolLable == NSRClientGlobal.ClientConstant.UkeySerialNumber)
            {
                FrmTip.Show(TipConstant.TipTitle, "该UKey已登录成功", TipType.Warning);
                return;
            }

            DataTable dt = null;
            string errmsg = string.Empty;
            // Success is expected to return at least one row, because row 0 is read below without
            // a count check.
            bool flag = ServerCommunication.ServiceHelper.GetUkeyNsrService(strVolLable, ref dt, ref errmsg);
            if (!flag)
            {
                FrmTip.Show(TipConstant.TipTitle, errmsg, TipType.Warning);
                return;
            }

            if (dt.Rows[0]["USBSFZCF"].ToString() == NSRClientGlobal.ClientConstant.ChildKey)
            {
                FrmTip.Show(TipConstant.TipTitle, "该U盘不是指定U盘，请插入指定U盘后重试！", TipType.Warning);
                return;
            }
            else if (dt.Rows[0]["USBSFZCF"].ToString() == NSRClientGlobal.ClientConstant.MainKey)
            {
                FrmTip.Show(TipConstant.TipTitle, "该U盘是主U盘，不能登录", TipType.Warning);
                return;
            }

            flag = ServerCommunication.ServiceHelper.GetUkeyBindService(NSRClientGlobal.ClientConstant.UkeySerialNumber, strVolLable, ref errmsg);
            if (!flag)
            {
                FrmTip.Show(TipConstant.TipTitle, errmsg, TipType.Warning);
                return;
            }

            DataTable dtNewNsr = new DataTable();
            // The result flag of this reload is not checked; whatever table comes back becomes the
            // shared global list.
            ServerCommunication.ServiceHelper.GetUkeyNsrService(NSRClientGlobal.ClientConstant.UkeySerialNumber, ref dtNewNsr, ref errmsg);
            NSRClientGlobal.ClientConstant.Nsrlist = dtNewNsr;

            // Filtering a copy leaves the global Nsrlist unfiltered for other consumers; the
            // RowFilter keeps only rows whose USBSERIALCODE equals the current key's serial.
            DataTable dtview = NSRClientGlobal.ClientConstant.Nsrlist.Copy();
            dtview.DefaultView.RowFilter = " USBSERIALCODE='" + NSRClientGlobal.ClientConstant.UkeySerialNumber + "'";
            dg_nsrlist.DataSource = dtview.DefaultView;
            FrmTip.Show(TipConstant.TipTitle, "登录成功", TipType.Warning);


            NSRClientGlobal.MessageProcess.NotifyRefreshNsrList();

            // Reached only after every check and service call above has passed.
            CommonMethod.UkeyMethod.CloseUsbDisk_DLL();
        }

        /// <summary>
        /// Collects the IDs of checked rows, asks for confirmation once, then calls the unbind
        /// service for each ID in turn. Each success notifies listeners and removes the matching
        /// row from the table behind the grid's DataView, and the grid updates through its binding.
        /// A failed ID is skipped without a message, and errmsg is reused across calls.
        /// </summary>
        private void unbind_Click(object sender, EventArgs e)
        {
            List<string> ids = new List<string>();
            for(int i=0;i<dg_nsrlist.Rows.Count;i++)
            {
                if (dg_nsrlist.Rows[i].Cells[dgvSelected.Index].Value != null && 
                    dg_nsrlist.Rows[i].Cells[dgvSelected.Index].Value.ToString() == "1")
                    ids.Add(dg_nsrlist.Rows[i].Cells[dgvID.Index].Value.ToString());
            }
            if (ids.Count == 0)
            {
                FrmTip.Show(TipConstant.TipTitle, "请选择要解绑的UKey信息", TipType.Warning);
                return;
            }
            if (FrmTipForYesNo.Show(TipConstant.TipTitle, "确认要解绑该UKey吗?", TipType.Warning) == DialogResult.Yes)
            {
                string errmsg=string.Empty;
                for (int j = 0; j < ids.Count; j++)
                {
                    bool flag = ServerCommunication.ServiceHelper.GetUkeyUnBindService(ids[j], ref errmsg);
                    if (flag)
                    {
                        NSRClientGlobal.MessageProcess.NotifyRefreshNsrList();
                        // The cast gives null when the grid is not bound to a DataView, as it is
                        // after btnCheck_Click.
                        DataView senders = dg_nsrlist.DataSource as DataView;
                        try
                        {
                            DataRow[] drS = senders.Table.Select("ID='" + ids[j] + "'");
                            if (drS.Length > 0)
                                senders.Table.Rows.Remove(drS[0]);
                        }
                        catch (Exception ex)
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to btnZsgw; opens the package selection dialog modally, owned by the containing
        /// form.
        /// </summary>
        private void UCHYZX_btnSwdzwhxg_Click(object sender, EventArgs e)
        {
            FrmPackgeSelect frmpackge = new FrmPackgeSelect();
            frmpackge.ShowDialog(this.FindForm());
        }

        /// <summary>
        /// Wired to lbChangeTax. After the change dialog returns OK, the lookup and update calls
        /// run off the UI thread so the form stays responsive.
        /// </summary>
        private void UCHYZX_btnPasswordResetmima_Click(object sender, EventArgs e)
        {
            FrmChangeTax change = new FrmChangeTax();
            if (change.ShowDialog(this.FindForm()) == DialogResult.OK)
            {
                // Runs on a thread-pool thread, so every message box below goes through Invoke
                // whenever InvokeRequired is true.
                MethodInvoker ts = delegate
                {
                    
                   
                    string newnsrsbh = change.newnsrsbh;
                    DataTable dtls = new DataTable();
                    string tags=string.Empty;
                    Platform.PlatformHelper.Get0200Service(newnsrsbh, ref dtls, ref tags);
                   
                    // No record for the new number ends the work here, and no update request is
                    // sent.
                    if(dtls == null||dtls.Rows.Count == 0)
                    {
                        if (InvokeRequired)
                            Invoke(new MethodInvoker(delegate
                            {
                                FrmTip.Show(TipConstant.TipTitle, "ERR_SBSZ_NOFIND", TipType.Warning);
                              
                            }));
                        else
                            FrmTip.Show(TipConstant.TipTitle, "ERR_SBSZ_NOFIND", TipType.Warning);
                        return;
                    }
                    string exid = string.Empty;
                    // Sends the old NSRSBH, the new number and the first found row's ID; the
                    // returned code in exid picks the message below.
                    ServerCommunication.ServiceHelper.GetupdateTaxpayerIdService("1",  NSRClientGlobal.ClientConstant.NSRSBH, newnsrsbh, dtls.Rows[0]["ID"].ToString(), ref exid, ref tags);


                    if (InvokeRequired)
                        Invoke(new MethodInvoker(delegate
                        {
                            // Only codes "-1", "1", "2" and "0" show a message; any other code,
                            // including an empty one, shows nothing.
                            switch (exid)
                            {
                                case "-1":
                                    FrmTip.Show(TipConstant.TipTitle, "纳税人状态异常，无法修改地点", TipType.Warning);
                                    break;
                                case "1":
                                    FrmTip.Show(TipConstant.TipTitle, "默认修改申请成功，请及时前往税务机关办理", TipType.Warning);
                                    break;
                                case "2":
                                    FrmTip.Show(TipConstant.TipTitle, "变更申请成功.", TipType.Warning);
                                    break;
                                case "0":
                                    FrmTip.Show(TipConstant.TipTitle, "设备初始化失败", TipType.Warning);
                                    break;
                                default:
                                    break;
                            }
                        }));


                    else
                        switch (exid)
                        {
                            case "-1":
                                FrmTip.Show(TipConstant.TipTitle, "纳税人状态异常，无法修改地点", TipType.Warning);
                                break;
                            case "1":
                                FrmTip.Show(TipConstant.TipTitle, "默认修改申请成功，请及时前往税务机关办理", TipType.Warning);
                                break;
                            case "2":
                                FrmTip.Show(TipConstant.TipTitle, "变更申请成功.", TipType.Warning);
                                break;
                            case "0":
                                FrmTip.Show(TipConstant.TipTitle, "设备初始化失败", TipType.Warning);
                                break;
                            default:
                                break;
                        };
                };
                // Starts the work asynchronously with no callback, so the click handler returns at
                // once.
                ts.BeginInvoke(null, null);
            }
        }

        /// <summary>
        /// Wired to lbPasswordReset, which starts hidden. It needs both a successful query and at
        /// least one operator row before the state-change form opens with that table.
        /// </summary>
        private void UCHYZX_btnPasswordReset_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            string strerror = string.Empty;
            bool flag = ServerCommunication.ServiceHelper.GetselectFW_TAXPAYER_CONFIRMService(NSRClientGlobal.ClientConstant.NSRSBH, ref dt, ref strerror);
            if (!flag)
            {
                FrmTip.Show(TipConstant.TipTitle, strerror, TipType.Warning);
                return;
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                FrmTip.Show(TipConstant.TipTitle, "请先维护登录密码操作人，才能继续操作", TipType.Warning);
                return;
            }
            FrmChangeTaxSate frm = new FrmChangeTaxSate(dt);
            frm.ShowDialog(this.FindForm());

        }

        /// <summary>
        /// Chooses the package page type from the last refreshed level: "2" and "3" give lx=2,
        /// while "1", null and any other value give lx=1. For example, a refresh that reached level
        /// 3 opens "?lx=2". The page opens in the work area as a UCWeb with this control as its
        /// parent.
        /// </summary>
        private void UCHYZX_ZSWZ_Click(object sender, EventArgs e)
        {
            string url = string.Empty;
            switch (labstatus_level)
            {
                case "1":
                    {
                        url = ClientIniHelper.WebLink.Package + "?lx=1";
                    }
                    break;
                case "2":
                    {
                        url = ClientIniHelper.WebLink.Package + "?lx=2";
                    }
                    break;
                case "3":
                    {
                        url = ClientIniHelper.WebLink.Package + "?lx=2";
                    }
                    break;
                default:
                    {
                        url = ClientIniHelper.WebLink.Package + "?lx=1";
                    }
                    break;
            }
            UCWeb ucreport = new UCWeb(this, url);
            NSRClientGlobal.MessageProcess.NotifyChangeWorkare(ucreport);
        }

        /// <summary>
        /// Wired to btnSbsc; opens the configured Zbkt link with the shell on a thread-pool thread
        /// so the UI thread does not wait for it.
        /// </summary>
        private void UCHYZX_SBSL_Click(object sender, EventArgs e)
        {
            MethodInvoker methodbysblq = delegate
            {
                System.Diagnostics.Process.Start(ClientIniHelper.WebLink.Zbkt);
            };
            methodbysblq.BeginInvoke(null, null);
        }

        /// <summary>
        /// Wired to btnZxbqy; opens the Xxbm link the same way as UCHYZX_SBSL_Click.
        /// </summary>
        private void UCHYZX_GJYY_Click(object sender, EventArgs e)
        {
            MethodInvoker methodbygjyy = delegate
            {
                System.Diagnostics.Process.Start(ClientIniHelper.WebLink.Xxbm);
            };
            methodbygjyy.BeginInvoke(null, null);
        }

        /// <summary>
        /// Keeps at most one scan form alive at a time; it is replaced only after it has been
        /// disposed.
        /// </summary>
        private FrmZsgw frmzsgw;

        /// <summary>
        /// Wired to btnqsd. UserLevel must be empty or numeric, because int.Parse throws on other
        /// text; levels of 2 and above may open the form, and "1" gets the no-permission tip. An
        /// existing undisposed form is left as it is, with no new window and no activation.
        /// </summary>
        private void UCHYZX_btnSbsc_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(NSRClientGlobal.ClientConstant.UserLevel) && int.Parse(NSRClientGlobal.ClientConstant.UserLevel) >= 2)
            {
                string zqlb = ClientIniHelper.WebLink.Zsgw + "?token=" + NSRClientGlobal.ClientConstant.NSRSBH;

                    if (frmzsgw == null)
                    {
                        frmzsgw = new FrmZsgw(zqlb, "上报扫描");
                        frmzsgw.Show(this);
                    }
                    else
                    {
                        if (frmzsgw.IsDisposed)
                        {
                            frmzsgw = new FrmZsgw(zqlb, "上报扫描");
                            frmzsgw.Show(this);
                        }
                    }
            }
            else
            {
                FrmTip.Show(TipConstant.TipTitle, "密码账户无权限使用该功能！", TipType.Warning);
            }
        }

        /// <summary>
        /// Unsubscribing stops the global message process from holding this control and calling
        /// refreshnsr on disposed labels.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                NSRClientGlobal.MessageProcess.ChangeNsrEvent -= new EventHandler(MessageProcess_ChangeNsrEvent);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides sizes and styles, it wires the click handlers, hides pnlUkey
        /// and lbPasswordReset, sets dgvSelected's TrueValue to "1" and hooks Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCHYZX));
            this.lbnsrztTitle = new System.Windows.Forms.Label();
            this.lbbjrqTitle = new System.Windows.Forms.Label();
            this.btnZsgw = new Obrabex.Library.Control.ButtonExt();
            this.lbTip = new System.Windows.Forms.Label();
            this.lbhy = new System.Windows.Forms.Label();
            this.lbnsrzt = new System.Windows.Forms.Label();
            this.lbbjrq = new System.Windows.Forms.Label();
            this.lbChangeTax = new System.Windows.Forms.Label();
            this.lbPasswordReset = new System.Windows.Forms.Label();
            this.pnlUkey = new System.Windows.Forms.Panel();
            this.dg_nsrlist = new Obrabex.Library.Control.DataGridView.DataGridViewEx();
            this.dgvSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnUstart = new Obrabex.Library.Control.ButtonExt();
            this.btnhyDetail = new Obrabex.Library.Control.ButtonExt();
            this.lbUkeyTitle = new System.Windows.Forms.Label();
            this.btnPassword = new Obrabex.Library.Control.ButtonExt();
            this.btnSbsc = new Obrabex.Library.Control.ButtonExt();
            this.btnZxbqy = new Obrabex.Library.Control.ButtonExt();
            this.btnqsd = new Obrabex.Library.Control.ButtonExt();
            this.pnlUkey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_nsrlist)).BeginInit();
            this.SuspendLayout();
            // 
            // lbnsrztTitle
            // 
            this.lbnsrztTitle.AutoSize = true;
            this.lbnsrztTitle.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbnsrztTitle.Location = new System.Drawing.Point(15, 30);
            this.lbnsrztTitle.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbnsrztTitle.Name = "lbnsrztTitle";
            this.lbnsrztTitle.Size = new System.Drawing.Size(79, 20);
            this.lbnsrztTitle.TabIndex = 0;
            this.lbnsrztTitle.Text = "";
            // 
            // lbbjrqTitle
            // 
            this.lbbjrqTitle.AutoSize = true;
            this.lbbjrqTitle.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbbjrqTitle.Location = new System.Drawing.Point(15, 59);
            this.lbbjrqTitle.Margin = new System.Windows.Forms.Padding(15, 10, 0, 0);
            this.lbbjrqTitle.Name = "lbbjrqTitle";
            this.lbbjrqTitle.Size = new System.Drawing.Size(79, 20);
            this.lbbjrqTitle.TabIndex = 1;
            this.lbbjrqTitle.Text = "";
            // 
            // btnZsgw
            // 
            this.btnZsgw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnZsgw.DownImage = null;
            this.btnZsgw.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnZsgw.FlatAppearance.BorderSize = 0;
            this.btnZsgw.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZsgw.IsSelect = false;
            this.btnZsgw.Location = new System.Drawing.Point(15, 88);
            this.btnZsgw.MoveImage = null;
            this.btnZsgw.Name = "btnZsgw";
            this.btnZsgw.NormalImage = null;
            this.btnZsgw.Size = new System.Drawing.Size(70, 24);
            this.btnZsgw.TabIndex = 2;
            this.btnZsgw.Tag = "";
            this.btnZsgw.UseVisualStyleBackColor = true;
            this.btnZsgw.Click += new System.EventHandler(this.UCHYZX_btnSwdzwhxg_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("", 7F);
            this.lbTip.Location = new System.Drawing.Point(3, 116);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(330, 10);
            this.lbTip.TabIndex = 3;
            this.lbTip.Text = "";
            // 
            // lbhy
            // 
            this.lbhy.AutoSize = true;
            this.lbhy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbhy.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbhy.ForeColor = System.Drawing.Color.FromArgb(53, 132, 192);
            this.lbhy.Location = new System.Drawing.Point(15, 1);
            this.lbhy.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbhy.Name = "lbhy";
            this.lbhy.Size = new System.Drawing.Size(37, 20);
            this.lbhy.TabIndex = 8;
            this.lbhy.Text = "";
            this.lbhy.Click += new System.EventHandler(this.lbhy_Click);
            // 
            // lbnsrzt
            // 
            this.lbnsrzt.AutoSize = true;
            this.lbnsrzt.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbnsrzt.Location = new System.Drawing.Point(89, 30);
            this.lbnsrzt.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbnsrzt.Name = "lbnsrzt";
            this.lbnsrzt.Size = new System.Drawing.Size(0, 20);
            this.lbnsrzt.TabIndex = 9;
            // 
            // lbbjrq
            // 
            this.lbbjrq.AutoSize = true;
            this.lbbjrq.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbbjrq.Location = new System.Drawing.Point(89, 59);
            this.lbbjrq.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbbjrq.Name = "lbbjrq";
            this.lbbjrq.Size = new System.Drawing.Size(0, 20);
            this.lbbjrq.TabIndex = 10;
            // 
            // lbChangeTax
            // 
            this.lbChangeTax.AutoSize = true;
            this.lbChangeTax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbChangeTax.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbChangeTax.ForeColor = System.Drawing.Color.FromArgb(53, 132, 192);
            this.lbChangeTax.Location = new System.Drawing.Point(263, 30);
            this.lbChangeTax.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbChangeTax.Name = "lbChangeTax";
            this.lbChangeTax.Size = new System.Drawing.Size(65, 20);
            this.lbChangeTax.TabIndex = 11;
            this.lbChangeTax.Text = "";
            this.lbChangeTax.Click += new System.EventHandler(this.UCHYZX_btnPasswordResetmima_Click);
            // 
            // lbPasswordReset
            // 
            this.lbPasswordReset.AutoSize = true;
            this.lbPasswordReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbPasswordReset.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPasswordReset.ForeColor = System.Drawing.Color.FromArgb(53, 132, 192);
            this.lbPasswordReset.Location = new System.Drawing.Point(235, 59);
            this.lbPasswordReset.Margin = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.lbPasswordReset.Name = "lbPasswordReset";
            this.lbPasswordReset.Size = new System.Drawing.Size(93, 20);
            this.lbPasswordReset.TabIndex = 12;
            this.lbPasswordReset.Text = "";
            this.lbPasswordReset.Visible = false;
            this.lbPasswordReset.Click += new System.EventHandler(this.UCHYZX_btnPasswordReset_Click);
            // 
            // pnlUkey
            // 
            this.pnlUkey.Controls.Add(this.dg_nsrlist);
            this.pnlUkey.Controls.Add(this.btnUstart);
            this.pnlUkey.Controls.Add(this.btnhyDetail);
            this.pnlUkey.Controls.Add(this.lbUkeyTitle);
            this.pnlUkey.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUkey.Location = new System.Drawing.Point(0, 316);
            this.pnlUkey.Margin = new System.Windows.Forms.Padding(0);
            this.pnlUkey.Name = "pnlUkey";
            this.pnlUkey.Size = new System.Drawing.Size(336, 120);
            this.pnlUkey.TabIndex = 13;
            this.pnlUkey.Visible = false;
            // 
            // dg_nsrlist
            // 
            this.dg_nsrlist.AllowUserToAddRows = false;
            this.dg_nsrlist.AllowUserToDeleteRows = false;
            this.dg_nsrlist.AllowUserToResizeColumns = false;
            this.dg_nsrlist.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(255, 230, 162);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dg_nsrlist.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_nsrlist.BackgroundColor = System.Drawing.Color.White;
            this.dg_nsrlist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dg_nsrlist.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenHorizontal;
            this.dg_nsrlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_nsrlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_nsrlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_nsrlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvSelected,
            this.dgvSerial,
            this.dgvName,
            this.dgvID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 230, 162);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_nsrlist.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_nsrlist.EnableHeadersVisualStyles = false;
            this.dg_nsrlist.GridColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.dg_nsrlist.Location = new System.Drawing.Point(8, 36);
            this.dg_nsrlist.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("dg_nsrlist.MergeColumnNames")));
            this.dg_nsrlist.Name = "dg_nsrlist";
            this.dg_nsrlist.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dg_nsrlist.RowHeadersVisible = false;
            this.dg_nsrlist.RowTemplate.Height = 25;
            this.dg_nsrlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_nsrlist.ShowNum = false;
            this.dg_nsrlist.Size = new System.Drawing.Size(321, 211);
            this.dg_nsrlist.TabIndex = 11;
            // 
            // dgvSelected
            // 
            this.dgvSelected.FalseValue = "";
            this.dgvSelected.HeaderText = "";
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSelected.TrueValue = "1";
            this.dgvSelected.Width = 30;
            // 
            // dgvSerial
            // 
            this.dgvSerial.DataPropertyName = "";
            this.dgvSerial.HeaderText = "";
            this.dgvSerial.MaxInputLength = 30;
            this.dgvSerial.Name = "dgvSerial";
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSerial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvSerial.Width = 170;
            // 
            // dgvName
            // 
            this.dgvName.DataPropertyName = "";
            this.dgvName.HeaderText = "";
            this.dgvName.Name = "dgvName";
            this.dgvName.ReadOnly = true;
            this.dgvName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dgvName.Width = 220;
            // 
            // dgvID
            // 
            this.dgvID.DataPropertyName = "";
            this.dgvID.HeaderText = "";
            this.dgvID.Name = "dgvID";
            this.dgvID.Visible = false;
            // 
            // btnUstart
            // 
            this.btnUstart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUstart.DownImage = null;
            this.btnUstart.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnUstart.FlatAppearance.BorderSize = 0;
            this.btnUstart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUstart.IsSelect = false;
            this.btnUstart.Location = new System.Drawing.Point(252, 271);
            this.btnUstart.MoveImage = null;
            this.btnUstart.Name = "btnUstart";
            this.btnUstart.NormalImage = null;
            this.btnUstart.Size = new System.Drawing.Size(70, 24);
            this.btnUstart.TabIndex = 10;
            this.btnUstart.Tag = "";
            this.btnUstart.UseVisualStyleBackColor = true;
            // 
            // btnhyDetail
            // 
            this.btnhyDetail.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnhyDetail.DownImage = null;
            this.btnhyDetail.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnhyDetail.FlatAppearance.BorderSize = 0;
            this.btnhyDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnhyDetail.IsSelect = false;
            this.btnhyDetail.Location = new System.Drawing.Point(174, 271);
            this.btnhyDetail.MoveImage = null;
            this.btnhyDetail.Name = "btnhyDetail";
            this.btnhyDetail.NormalImage = null;
            this.btnhyDetail.Size = new System.Drawing.Size(70, 24);
            this.btnhyDetail.TabIndex = 9;
            this.btnhyDetail.Tag = "";
            this.btnhyDetail.UseVisualStyleBackColor = true;
            // 
            // lbUkeyTitle
            // 
            this.lbUkeyTitle.AutoSize = true;
            this.lbUkeyTitle.Font = new System.Drawing.Font("", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbUkeyTitle.Location = new System.Drawing.Point(4, 10);
            this.lbUkeyTitle.Margin = new System.Windows.Forms.Padding(15, 10, 0, 0);
            this.lbUkeyTitle.Name = "lbUkeyTitle";
            this.lbUkeyTitle.Size = new System.Drawing.Size(65, 19);
            this.lbUkeyTitle.TabIndex = 8;
            this.lbUkeyTitle.Text = "";
            // 
            // btnPassword
            // 
            this.btnPassword.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPassword.DownImage = null;
            this.btnPassword.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPassword.FlatAppearance.BorderSize = 0;
            this.btnPassword.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPassword.IsSelect = false;
            this.btnPassword.Location = new System.Drawing.Point(99, 88);
            this.btnPassword.MoveImage = null;
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.NormalImage = null;
            this.btnPassword.Size = new System.Drawing.Size(84, 24);
            this.btnPassword.TabIndex = 14;
            this.btnPassword.Tag = "";
            this.btnPassword.UseVisualStyleBackColor = true;
            this.btnPassword.Click += new System.EventHandler(this.UCHYZX_ZSWZ_Click);
            // 
            // btnSbsc
            // 
            this.btnSbsc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSbsc.DownImage = null;
            this.btnSbsc.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnSbsc.FlatAppearance.BorderSize = 0;
            this.btnSbsc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSbsc.IsSelect = false;
            this.btnSbsc.Location = new System.Drawing.Point(9, 126);
            this.btnSbsc.Margin = new System.Windows.Forms.Padding(0);
            this.btnSbsc.MoveImage = null;
            this.btnSbsc.Name = "btnSbsc";
            this.btnSbsc.NormalImage = null;
            this.btnSbsc.Size = new System.Drawing.Size(104, 114);
            this.btnSbsc.TabIndex = 15;
            this.btnSbsc.Tag = "";
            this.btnSbsc.UseVisualStyleBackColor = true;
            this.btnSbsc.Click += new System.EventHandler(this.UCHYZX_SBSL_Click);
            // 
            // btnZxbqy
            // 
            this.btnZxbqy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnZxbqy.DownImage = null;
            this.btnZxbqy.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnZxbqy.FlatAppearance.BorderSize = 0;
            this.btnZxbqy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZxbqy.IsSelect = false;
            this.btnZxbqy.Location = new System.Drawing.Point(116, 126);
            this.btnZxbqy.Margin = new System.Windows.Forms.Padding(0);
            this.btnZxbqy.MoveImage = null;
            this.btnZxbqy.Name = "btnZxbqy";
            this.btnZxbqy.NormalImage = null;
            this.btnZxbqy.Size = new System.Drawing.Size(104, 114);
            this.btnZxbqy.TabIndex = 16;
            this.btnZxbqy.Tag = "";
            this.btnZxbqy.UseVisualStyleBackColor = true;
            this.btnZxbqy.Click += new System.EventHandler(this.UCHYZX_GJYY_Click);
            // 
            // btnqsd
            // 
            this.btnqsd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnqsd.DownImage = null;
            this.btnqsd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(222, 222, 222);
            this.btnqsd.FlatAppearance.BorderSize = 0;
            this.btnqsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnqsd.IsSelect = false;
            this.btnqsd.Location = new System.Drawing.Point(223, 126);
            this.btnqsd.Margin = new System.Windows.Forms.Padding(0);
            this.btnqsd.MoveImage = null;
            this.btnqsd.Name = "btnqsd";
            this.btnqsd.NormalImage = null;
            this.btnqsd.Size = new System.Drawing.Size(104, 114);
            this.btnqsd.TabIndex = 17;
            this.btnqsd.Tag = "";
            this.btnqsd.UseVisualStyleBackColor = true;
            this.btnqsd.Click += new System.EventHandler(this.UCHYZX_btnSbsc_Click);
            // 
            // UCHYZX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnqsd);
            this.Controls.Add(this.btnSbsc);
            this.Controls.Add(this.btnZxbqy);
            this.Controls.Add(this.btnPassword);
            this.Controls.Add(this.pnlUkey);
            this.Controls.Add(this.lbPasswordReset);
            this.Controls.Add(this.lbChangeTax);
            this.Controls.Add(this.lbbjrq);
            this.Controls.Add(this.lbnsrzt);
            this.Controls.Add(this.lbhy);
            this.Controls.Add(this.lbTip);
            this.Controls.Add(this.btnZsgw);
            this.Controls.Add(this.lbbjrqTitle);
            this.Controls.Add(this.lbnsrztTitle);
            this.Name = "UCHYZX";
            this.Load += new System.EventHandler(this.UCHYZX_Load);
            this.pnlUkey.ResumeLayout(false);
            this.pnlUkey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_nsrlist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
