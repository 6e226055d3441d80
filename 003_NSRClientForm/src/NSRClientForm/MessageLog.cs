/*
 * Shows a user control that lists past service sessions for one identifier and displays the chat
 * log of the selected session. The constructor stores the identifier, creates the MessageLogManage
 * that every query goes through, loads images, then fills the date-range box and the session grid.
 * Changing the date range, clicking the grid, paging or searching all reread through GetTime and
 * the data layer, and each appends headed messages with their pictures to the chat box. The field
 * lastfwid is shared state that stops LoadHisMsg from reloading a session already on screen. The
 * title-bar pictures move, minimize, maximize and close the parent form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IMModule;
using ESBasic;
using IMFunction;
using ServerCommunication;
using MessageCenter;
using NSRClientGlobal;
using SessionList;
using Obrabex.Library.Control;


namespace NSRClientForm
{
    public partial class MessageLog : UserControl
    {
        /// <summary>
        /// Session id last rendered by LoadHisMsg; an empty string forces the next load to redraw.
        /// </summary>
        private string lastfwid = "";
        private string nsrsbh = "";
        public MessageLogManage mlm;

        /// <summary>
        /// nsrsbh and mlm must be set before InitData runs, because InitData queries through both.
        /// </summary>
        public MessageLog(string _nsrsbh)
        {
            InitializeComponent();
            nsrsbh = _nsrsbh;
            mlm = new MessageLogManage();
            InitControl();
            InitData();
        }


        private void InitControl()
        {
            picTs.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_tip.png");
            picMax.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_max.png");
            picClose.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory +@"Resources/survey_close.png");
            picIcon.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory +@"Resources/survey_close.png");
            picMove.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_move.gif");
            panTitle.BackgroundImage = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_titlebg.gif");
            searchButton.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/search_button.bmp");
            searchButton.BackColor = Color.White;
            panel5.BackColor = Color.FromArgb(157, 200, 231);
            pMsg.BackColor = Color.FromArgb(157, 200, 231); ;
            pPage.Visible = false;
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises the designer-wired SelectedIndexChanged handler, so
        /// the session list and messages are already loaded once before the explicit GetHisSev call
        /// below.
        /// </summary>
        private void InitData()
        {
            cb_date.Items.Add(new ComboBoxEx.ItemEx("一周", Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/ColorButton.bmp")));
            cb_date.Items.Add(new ComboBoxEx.ItemEx("半个月", Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/ColorButton.bmp")));
            cb_date.Items.Add(new ComboBoxEx.ItemEx("一个月", Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/ColorButton.bmp")));
            cb_date.Items.Add(new ComboBoxEx.ItemEx("自定义...", Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/ColorButton.bmp")));
            cb_date.SelectedIndex = 0;
            GetHisSev();
            pageBar1.DataControl = txtChat;
            pageBar1.PageChanged += new EventHandler(tc_page_changed);
            // With colIcon at its designer width of 50, the title column gets 338 - 50 = 288
            // pixels.
            dgHisSvr.Columns[2].Width = 338 - dgHisSvr.Columns[1].Width;
            // Without this, a grid with rows but no selection would make LoadHisMsg do nothing.
            if (dgHisSvr.Rows.Count > 0 && dgHisSvr.SelectedRows.Count == 0)
            {
                dgHisSvr.Rows[0].Selected = true;
            }
            LoadHisMsg();
            txtChat.ScrollToCaret();
        }
        void tc_page_changed(object sender, EventArgs e)
        {
            LoadHisMsg();
        }

        void dgHisSvr_Click(object sender, EventArgs e)
        {
            LoadHisMsg();
        }
        /// <summary>
        /// Returns a start and end date as "yyyy-MM-dd" strings, with the end always being tomorrow
        /// for the three fixed ranges. For example, the half-month choice gives a start 15 days
        /// back, so the span covers the last 15 days through all of today.
        /// </summary>
        private string[] GetTime()
        {
            string[] str = new string[2];
            switch (cb_date.SelectedIndex)
            {
                case 0:
                    str[0] = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                    str[1] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                    break;
                case 1:
                    str[0] =  DateTime.Now.AddDays(-15).ToString("yyyy-MM-dd");
                    str[1] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                    break;
                case 2:
                    str[0] = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
                    str[1] = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
                    break;
                // The custom entry and any other index leave both entries null, and callers pass
                // those nulls straight to the queries.
                case 3:
                    break;
                default:
                    break;
            }
            return str;
        }

     private void cb_date2_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetHisSev();
            // Clearing lastfwid makes LoadHisMsg redraw even when the same session stays selected,
            // so the new date range takes effect.
            lastfwid = "";
            LoadHisMsg();
        }

        /// <summary>
        /// Returns false only when an exception is swallowed; the shown callers ignore the result.
        /// </summary>
        private bool GetHisSev()
        {
            try
            {
                string[] str = GetTime(); 
                DataTable dt = mlm.GetServiceList(nsrsbh, str[0], str[1]);
                // An empty or null result leaves the grid bound to its previous rows, so the old
                // session list stays visible.
                if (dt != null && dt.Rows.Count > 0)
                {
                    dgHisSvr.DataSource = dt;
                }
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Renders the selected session's messages only when its id differs from lastfwid.
        /// </summary>
        private bool LoadHisMsg()
        {
            try
            {
                if (dgHisSvr.SelectedRows.Count > 0)
                {
                    // The hidden LSH column is bound to "serviceid", so this is the selected
                    // service's id.
                    string fwid = dgHisSvr.SelectedRows[0].Cells["LSH"].Value.ToString();
                    if (fwid != lastfwid)
                    {
                        string[] str = GetTime();
                        DataTable dt = mlm.dal.SearchChatLog("", nsrsbh, "", fwid, "", str[0], str[1], "");
                        // If the query finds no rows, the chat box is not cleared and keeps the
                        // previous session's text.
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            BaseIMFunction bf = new BaseIMFunction();
                            Font f = new Font("微软雅黑", 9);
                            txtChat.Font = f;
                            txtChat.Text = "";
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                DataTable dtpic = mlm.dal.SearchChatPic(dt.Rows[i]["messageId"].ToString());
                                // The trailing "\r" ends each message body with a line break, so
                                // the next header starts on its own line.
                                ChatContent cc = mlm.GetChatContent(dt.Rows[i]["content"].ToString() + "\r", dtpic);
                                ControlLibrary.Controls.ChatBoxContent cm = bf.ConvertChatConentToChatBoxContent(cc);
                                // Each message gets a header line holding the sender name, two
                                // spaces and the send time, drawn in Blackboard.Sendmsgcolor.
                                txtChat.AppendRichText(dt.Rows[i]["st_name"].ToString() + "  " + dt.Rows[i]["sendtime"].ToString() + "\r", f, Blackboard.Sendmsgcolor);
                                txtChat.AppendChatBoxContent(cm);
                            }
                            txtChat.ScrollToCaret();
                        }
                    }
                    // Set even when nothing was found, so clicking the same row again does not
                    // re-query.
                    lastfwid = fwid;
                }
                return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Fetches remote records newer than the local ones and stores them locally. The SENDTIME
        /// of the last locally stored service row is the starting point, and an empty string is
        /// sent when there are none.
        /// </summary>
        private bool GetLocalHistory_nomal()
        {
            try
            {
                DataTable dt=mlm.dal.SearchServices(nsrsbh, "", "");
                string lastTime="";
                if (dt != null && dt.Rows.Count > 0)
                {
                    lastTime= dt.Rows[dt.Rows.Count-1]["SENDTIME"].ToString();
                }
                
                DataSet ds=new DataSet();
                string errmsg="";
                
                    bool success = ServiceHelper.GetWB4001Service("", "", nsrsbh, "", "", "", lastTime, "", ref ds, ref errmsg);


                    // Assumes the reply holds services in table 0 and pictures in table 1; a
                    // missing table throws and is caught below, returning false.
                    DataTable dtService = ds.Tables[0];
                    DataTable dtPic = ds.Tables[1];

                    for (int i = 0; i < dtService.Rows.Count; i++)
                    {
                        mlm.dal.InsertChatLog(dtService.Rows[i]["WZXLH"].ToString(), dtService.Rows[i]["FWID"].ToString(), dtService.Rows[i]["NSRSBH"].ToString(), dtService.Rows[i]["TAXPAYER_NAME"].ToString(), dtService.Rows[i]["SERVICEID"].ToString(), dtService.Rows[i]["TOUSER"].ToString(), dtService.Rows[i]["SENDTIME"].ToString(), dtService.Rows[i]["CONTENT"].ToString(), dtService.Rows[i]["FROMUSER"].ToString());
                    }
                    for (int i = 0; i < dtPic.Rows.Count; i++)
                    {
                            string savepath = "";
                            string err = "";
                            // A picture row is recorded only when its file download succeeds, and
                            // the local path comes from savepath.
                            if (ServiceHelper.GetGetFileService(dtPic.Rows[i]["FILEID"].ToString(), ref savepath, ref err))
                            {
                                mlm.dal.InserChatPic(dtPic.Rows[i]["id"].ToString(), dtPic.Rows[i]["fwid"].ToString(), dtPic.Rows[i]["postion"].ToString(), savepath, dtPic.Rows[i]["WZXLH"].ToString());
                            }
                    }
                
            return true;
            }
            catch
            { return false; }
        }

        /// <summary>
        /// Clearing lastfwid first means a later grid click on the same row redraws the full
        /// unfiltered log instead of keeping the search results.
        /// </summary>
        private void searchButton_Click(object sender, EventArgs e)
        {
                txtChat.Text = string.Empty;
                lastfwid = "";
                string[] str = GetTime();
                if (dgHisSvr == null || dgHisSvr.Rows.Count == 0 || dgHisSvr.SelectedRows.Count==0) return;
                // Same query as LoadHisMsg, except the trimmed search text is passed as the final
                // argument.
                DataTable dt = mlm.dal.SearchChatLog("", nsrsbh, "", dgHisSvr.SelectedRows[0].Cells["LSH"].Value.ToString(), "", str[0], str[1], txtKey.Text.Trim());
                BaseIMFunction bf = new BaseIMFunction();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Search results use a 10-point font, while LoadHisMsg uses 9.
                    Font f = new Font("微软雅黑", 10);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataTable dtpic = mlm.dal.SearchChatPic(dt.Rows[i]["messageId"].ToString());
                        ChatContent cc = mlm.GetChatContent(dt.Rows[i]["content"].ToString() + "\r", dtpic);
                        ControlLibrary.Controls.ChatBoxContent cm = bf.ConvertChatConentToChatBoxContent(cc);
                        txtChat.AppendRichText(dt.Rows[i]["st_name"].ToString() + "  " + dt.Rows[i]["sendtime"].ToString() + "\r", f, Blackboard.Sendmsgcolor);
                        txtChat.AppendChatBoxContent(cm);
                    }
                }        
        }

        #region 窗体操作

        /// <summary>
        /// Fires on every mouse move over the title bar and hands the parent form's handle to
        /// MoveForm.
        /// </summary>
        private void panTitle_MouseMove(object sender, MouseEventArgs e)
        {
            Obrabex.Library.Control.FormMethod.MoveForm(this.ParentForm.Handle);
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            picTs.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_tip.png");
        }

        /// <summary>
        /// Wired to picTs; pressing it minimizes the parent form.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            picTs.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_closed1.png");
            this.ParentForm.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            picTs.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_tip.png");
        }

        private void btnMax_MouseDown(object sender, MouseEventArgs e)
        {
            picMax.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_max2.png");
            // Any state other than Normal, including Minimized, goes back to Normal.
            if (this.ParentForm.WindowState == FormWindowState.Normal)
                this.ParentForm.WindowState = FormWindowState.Maximized;
            else
                this.ParentForm.WindowState = FormWindowState.Normal;
        }

        private void btnMax_MouseEnter(object sender, EventArgs e)
        {
            picMax.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_max1.png");
        }

        private void btnMax_MouseLeave(object sender, EventArgs e)
        {
            picMax.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_max.png");
        }

        /// <summary>
        /// Wired to picClose; pressing it closes the parent form.
        /// </summary>
        private void btnMin_MouseDown(object sender, MouseEventArgs e)
        {
            picClose.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_close2.png");
            this.ParentForm.Close();
        }

        private void btnMin_MouseEnter(object sender, EventArgs e)
        {
            picClose.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_close1.png");
        }

        private void btnMin_MouseLeave(object sender, EventArgs e)
        {
            picClose.Image = Image.FromFile(AppDomain.CurrentDomain.BaseDirectory + @"Resources/survey_close.png");
        }

        #endregion



       
    }
}
