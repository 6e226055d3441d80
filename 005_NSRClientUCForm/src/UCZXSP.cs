/*
 * Shows four categories of guide videos in stacked flow panels, each filled with up to six
 * UCVideoInfo tiles fetched through VideoOnline.GetVideoInfo. On load, a worker thread fetches
 * page one of each category in a fixed order. Each list goes to SetPanelCon, which lays out the
 * tiles, and then to the matching buttonExtN_Click, which appends a LittlePageBar when that
 * category's total exceeds six. Each bar's PageChanged handler refetches one page of its category
 * and redraws through SetPanelCon, which keeps the existing bar at the end. The keyword search
 * reruns all four fetches with the search text and sets issearch, so later paging keeps filtering
 * by the text box; the myVideo fields carry each category's total between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ControlLibrary.Controls;
using ControlLibrary.Controls.Page;
using NSRClientCore;
using Obrabex.Library.Control;

namespace NSRClientUCForm
{
    /// <summary> 指导视频 </summary>
    public class UCZXSP : UCDecorator
    {
        private IContainer components;

        /// <summary>
        /// Sets up startup in order: placeholder labels first, then a fetch thread that is created
        /// here but started only when Load fires, so the network calls do not block the UI thread.
        /// </summary>
        public UCZXSP(UCBase uplevel)
            : base(uplevel)
        {
            // Must run before SetButtonShow, because the panels and buttons it touches are null
            // until InitializeComponent creates them.
            InitializeComponent();

            SetButtonShow();
            // IsBackground is left at its default of false, so the process does not exit while
            // this thread is still fetching.
            Thread thread = new Thread(ShowVideoInfo);
            // Because ShowVideoInfo runs on this thread rather than the UI thread, every control
            // change it reaches goes through an InvokeRequired/Invoke check.
            this.Load += delegate { thread.Start(); };
        }


        /// <summary>
        /// 设置按钮显示图片
        /// </summary>
        private void SetButtonShow()
        {
            // Hides the 更多 button and the three btn_jinxuangengduo buttons, so the page bars added
            // later are the only paging controls shown. Their Click handlers are still wired to
            // buttonExt1_Click..buttonExt4_Click in InitializeComponent.
            buttonExt1.Visible = false;
            btn_jinxuangengduo1.Visible = false;
            btn_jinxuangengduo2.Visible = false;
            btn_jinxuangengduo3.Visible = false;
            // Each of the four panels gets the same placeholder label and a 60-pixel height until
            // SetPanelCon replaces its contents; SetPanelCon builds this label again when a fetch
            // returns no videos.
            Label lab1 = new Label();
            lab1.Text = "当前没有视频信息";
            lab1.Font = new Font("微软雅黑", 8);
            lab1.ForeColor = Color.DarkGray;
            lab1.Margin = new Padding(16, 0, 0, 0);
            flowPanelHulianwangzixun.Controls.Add(lab1);
            flowPanelHulianwangzixun.Height = 60;

            Label lab2 = new Label();
            lab2.Text = "当前没有视频信息";
            lab2.Font = new Font("微软雅黑", 8);
            lab2.ForeColor = Color.DarkGray;
            lab2.Margin = new Padding(16, 0, 0, 0);
            flowPanelshuishoujigui.Controls.Add(lab2);
            flowPanelshuishoujigui.Height = 60;

            Label lab3 = new Label();
            lab3.Text = "当前没有视频信息";
            lab3.Font = new Font("微软雅黑", 8);
            lab3.ForeColor = Color.DarkGray;
            lab3.Margin = new Padding(16, 0, 0, 0);
            flowPanelzeshouguanli.Controls.Add(lab3);
            flowPanelzeshouguanli.Height = 60;

            Label lab4 = new Label();
            lab4.Text = "当前没有视频信息";
            lab4.Font = new Font("微软雅黑", 8);
            lab4.ForeColor = Color.DarkGray;
            lab4.Margin = new Padding(16, 0, 0, 0);
            flowPanelanquankechengzuo.Controls.Add(lab4);
            flowPanelanquankechengzuo.Height = 60;
        }
        /// <summary>
        /// 显示视频
        /// </summary>
        private void ShowVideoInfo()
        {
            try
            {
                // One list is passed by ref to all four fetches, and SetPanelCon reads it right
                // after each call, before the next fetch.
                List<VideoInfo> videolist = new List<NSRClientCore.VideoInfo>();
                string error = "";
                // The first string argument is the only one that differs between the four panels.
                // The fourth matches the six tiles per page used by SetPanelCon and the page-count
                // math, and the fifth is the page number, which the paging handlers fill from
                // CurPage. The total comes back in myVideo1.
                if (VideoOnline.GetVideoInfo("", string.Empty, string.Empty, "6", "1", string.Empty, ref myVideo1, ref videolist, ref error))
                {
                    SetPanelCon(videolist, flowPanelHulianwangzixun);
                    // Called directly, not as a click, to attach the page bar. It must follow
                    // SetPanelCon, because SetPanelCon clears the panel.
                    buttonExt1_Click(null, null);
                }
                else
                {

                    // A failed fetch stops the whole sequence: later categories keep their
                    // placeholder labels and the control height is not recalculated.
                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }

                // Second category: tiles go to flowPanelshuishoujigui and the total goes to
                // myVideo2.
                if (VideoOnline.GetVideoInfo("1", string.Empty, string.Empty, "6", "1", string.Empty, ref myVideo2, ref videolist, ref error))
                {
                    SetPanelCon(videolist, flowPanelshuishoujigui);
                    buttonExt2_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }

                // Third and fourth categories follow the same fetch, fill and page-bar order with
                // their own panel and total field.
                if (VideoOnline.GetVideoInfo("财务管理", string.Empty, string.Empty, "6", "1", string.Empty, ref myVideo3, ref videolist, ref error))
                {
                    SetPanelCon(videolist, flowPanelzeshouguanli);
                    buttonExt3_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }
                if (VideoOnline.GetVideoInfo("安全知识", string.Empty, string.Empty, "6", "1", string.Empty, ref myVideo4, ref videolist, ref error))
                {
                    SetPanelCon(videolist, flowPanelanquankechengzuo);
                    buttonExt4_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }


                //计算总的高度
                if (this.InvokeRequired)
                {
                    // The last video panel's Bottom is the lowest edge of the content, because the
                    // outer flow panel stacks its children top to bottom with zero margins.
                    // Reading and setting it inside the delegate keeps both on the UI thread.
                    MethodInvoker methodInvoker = delegate
                    {
                        this.Height = flowPanelanquankechengzuo.Bottom;
                    };
                    this.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                }
                else
                {
                    this.Height = flowPanelanquankechengzuo.Bottom;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the fetches or the UI updates ends here, including one
                // rethrown out of Invoke, and the remaining categories are skipped.
                FrmTip.Show("提示", "错误为：" + ex.Message, TipType.Failure);
            }
        }

        /// <summary>
        /// 以面板为基准显示视频
        /// </summary>
        /// <param name="videolist"></param>
        /// <param name="pnl"></param>
        /// <param name="args">context.totalcount</param>
        private void SetPanelCon(List<VideoInfo> videolist, Panel pnl, params string[] args)
        {

            // count2 is the number of tiles to draw, min(count, 6): for example, 4 videos give 4
            // tiles and 9 videos give 6.
            int count = videolist.Count;//总的数量
            int count2 = 6;//是否显示

            if (count < 6)
            {
                count2 = count;
                // With zero videos the panel is reset to the placeholder label and a 60-pixel
                // height. The method returns before any page-bar handling, and the Clear also
                // removes an existing bar.
                if (count == 0)
                {
                    //没数据时，换下旧的视频和分页控件，显示提示
                    MethodInvoker showTip = delegate
                    {
                        Label lab = new Label();
                        lab.Text = "当前没有视频信息";
                        lab.Font = new Font("微软雅黑", 8);
                        lab.ForeColor = Color.DarkGray;
                        lab.Margin = new Padding(16, 0, 0, 0);
                        pnl.Controls.Clear();
                        pnl.Controls.Add(lab);
                        pnl.Height = 60;
                    };
                    if (this.InvokeRequired)
                        this.Invoke(showTip);
                    else
                        showTip();
                    // Adds the placeholder's 60 pixels to totalheight; this runs on the calling
                    // thread after the delegate.
                    totalheight += 60;
                    return;
                }

            }
            // When a total is passed (SearchVideo does this), the current page bar is removed up
            // front. The keep-the-bar step below then finds none, and buttonExtN_Click can add a
            // fresh bar sized for the new total. The paging handlers pass no total, so their bar
            // is kept.
            if (args.Length > 0)
            {
                //需要显示总页数

                //先删除，分页控件
                int total = Convert.ToInt32(args[0]);
                {
                    // Only the last control is checked, since the code always appends the bar
                    // after the tiles.
                    if (pnl.Controls[pnl.Controls.Count - 1] is LittlePageBar)
                    {

                        pnl.Controls.RemoveAt(pnl.Controls.Count - 1);
                    }
                }
            }

            // Both branches do the same layout; this one marshals it to the UI thread when called
            // from the load thread.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate
                {
                    // The existing bar is set aside across Clear and re-added after the new tiles,
                    // so paging keeps the same bar and its PageChanged subscription instead of
                    // building a new one.
                    LittlePageBar page1 = null;
                    if (pnl.Controls[pnl.Controls.Count - 1] is LittlePageBar)
                    {
                        page1 = (LittlePageBar)pnl.Controls[pnl.Controls.Count - 1];
                    }


                    pnl.Controls.Clear();
                    for (int i = 0; i < count2; i++)
                    {
                        // Tiles use the first count2 entries, so any entries past the sixth are
                        // not shown.
                        UCVideoInfo ucvideo = new UCVideoInfo(videolist[i]);
                        Padding pd = new Padding(10, 5, 5, 1);
                        ucvideo.Margin = pd;
                        pnl.Controls.Add(ucvideo);
                    }

                    if (page1 != null)
                    {
                        pnl.Controls.Add(page1);
                    }
                    // Two tiles fit per row at 180 pixels each, so rows = ceil(count2 / 2). For
                    // example, 5 tiles give 2 + 1 = 3 rows = 540; 6 give 540; 1 gives 180. The
                    // bar's own height is not added.
                    pnl.Height = (count2 / 2 + count2 % 2) * 180;
                    // totalheight grows with every call and is reset only in SearchVideo.
                    totalheight += pnl.Height;
                };
                this.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
            }
            else
            {
                // Same steps run directly when already on the UI thread, as in the paging and
                // search paths.
                LittlePageBar page1 = null;
                if (pnl.Controls[pnl.Controls.Count - 1] is LittlePageBar)
                {
                    page1 = (LittlePageBar)pnl.Controls[pnl.Controls.Count - 1];
                }


                pnl.Controls.Clear();
                for (int i = 0; i < count2; i++)
                {
                    UCVideoInfo ucvideo = new UCVideoInfo(videolist[i]);
                    Padding pd = new Padding(10, 5, 5, 1);
                    ucvideo.Margin = pd;
                    pnl.Controls.Add(ucvideo);

                }

                if (page1 != null)
                {
                    pnl.Controls.Add(page1);
                }
                pnl.Height = (count2 / 2 + count2 % 2) * 180;
                totalheight += pnl.Height;

            }



        }
        //最新发布
        private void buttonExt1_Click(object sender, EventArgs e)
        {
            try
            {
                //绑定按钮后面的，最大数
                if (myVideo1 > 6)
                {
                    // A bar is built only when the total needs more than one page of six. The page
                    // count rounds up: 13 videos give 13 / 6 = 2, remainder 1, so 3 pages; 12 give
                    // exactly 2.
                    LittlePageBar page = new LittlePageBar();
                    PageData pagedata = new PageData();
                    pagedata.PageCount = myVideo1 / 6;
                    if (myVideo1 % 6 != 0)
                    {
                        pagedata.PageCount += 1;
                    }
                    pagedata.CurPage = 1;
                    page.DataSource = pagedata;
                    page.DataBind();
                    // page1_PageChanged refetches the chosen page of this category into this same
                    // panel.
                    page.PageChanged += new EventHandler(page1_PageChanged);
                    page.Margin = new Padding(190, 10, 0, 0);
                    // Checked on the panel because this runs on the load thread during
                    // ShowVideoInfo and on the UI thread from SearchVideo.
                    if (flowPanelHulianwangzixun.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            flowPanelHulianwangzixun.Controls.Add(page);
                        };
                        flowPanelHulianwangzixun.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                    }
                    else
                    {
                        flowPanelHulianwangzixun.Controls.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }

        }
        //页码事件
        private void page1_PageChanged(object sender, EventArgs e)
        {
            try
            {
                // sender is a bar built in buttonExt1_Click; its CurPage already holds the
                // requested page when this runs.
                LittlePageBar page = (LittlePageBar)sender;
                List<VideoInfo> video = new List<VideoInfo>();
                string Err = "";
                string sername = string.Empty;
                // After any search, paging reads the text box again, so the filter is whatever the
                // box holds now, which may differ from the text that was searched.
                if (issearch)
                {
                    sername = textBoxExt1.Text.Trim();
                }
                // myVideo1 is refreshed with the total, but the bar's PageCount is not rebuilt
                // from it here.
                if (VideoOnline.GetVideoInfo("", string.Empty, string.Empty, "6", page.CurPage.ToString(), sername, ref myVideo1, ref video, ref Err))
                {
                    // No total is passed, so SetPanelCon keeps this bar and re-appends it after
                    // the new tiles.
                    SetPanelCon(video, flowPanelHulianwangzixun);

                }
                else
                {

                    FrmTip.Show("提示", "网络错误，无法显示视频！", TipType.Failure);
                    return;
                }

                // The data source is synced and rebound after the tiles are drawn so the bar shows
                // the new current page. A failed fetch returns before this point, and the bar
                // keeps showing the old page.
                page.DataSource.CurPage = page.CurPage;
                page.DataBind();
                flowPanelHulianwangzixun.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }

        //后台管理
        private void buttonExt2_Click(object sender, EventArgs e)
        {
            try
            {
                //绑定按钮后面的，最大数
                if (myVideo2 > 6)
                {
                    // Same page-bar build as buttonExt1_Click for the second category, using
                    // myVideo2 and flowPanelshuishoujigui.
                    LittlePageBar page = new LittlePageBar();
                    PageData pagedata = new PageData();
                    pagedata.PageCount = myVideo2 / 6;
                    if (myVideo2 % 6 != 0)
                    {
                        pagedata.PageCount += 1;
                    }
                    pagedata.CurPage = 1;
                    page.DataSource = pagedata;
                    page.DataBind();
                    page.PageChanged += new EventHandler(page2_PageChanged);
                    page.Margin = new Padding(190, 10, 0, 0);
                    if (flowPanelshuishoujigui.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            flowPanelshuishoujigui.Controls.Add(page);
                        };
                        flowPanelshuishoujigui.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                    }
                    else
                    {
                        flowPanelshuishoujigui.Controls.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }
        //页码事件
        private void page2_PageChanged(object sender, EventArgs e)
        {
            try
            {
                // Same paging flow as page1_PageChanged, for the second category's panel and
                // total.
                LittlePageBar page = (LittlePageBar)sender;
                List<VideoInfo> video = new List<VideoInfo>();
                string Err = "";
                string sername = string.Empty;
                if (issearch)
                {
                    sername = textBoxExt1.Text.Trim();
                }
                if (VideoOnline.GetVideoInfo("1", string.Empty, string.Empty, "6", page.CurPage.ToString(), sername, ref myVideo2, ref video, ref Err))
                {
                    SetPanelCon(video, flowPanelshuishoujigui);

                }
                else
                {

                    FrmTip.Show("提示", "网络错误，无法显示视频！", TipType.Failure);
                    return;
                }

                page.DataSource.CurPage = page.CurPage;
                page.DataBind();
                flowPanelshuishoujigui.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }

        //财务管理
        private void buttonExt3_Click(object sender, EventArgs e)
        {
            try
            {
                //绑定按钮后面的，最大数
                if (myVideo3 > 6)
                {
                    // Page-bar build for the third category, using myVideo3 and
                    // flowPanelzeshouguanli.
                    LittlePageBar page = new LittlePageBar();
                    PageData pagedata = new PageData();
                    pagedata.PageCount = myVideo3 / 6;
                    if (myVideo3 % 6 != 0)
                    {
                        pagedata.PageCount += 1;
                    }
                    pagedata.CurPage = 1;
                    page.DataSource = pagedata;
                    page.DataBind();
                    page.PageChanged += new EventHandler(page3_PageChanged);
                    page.Margin = new Padding(190, 10, 0, 0);
                    if (flowPanelzeshouguanli.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            flowPanelzeshouguanli.Controls.Add(page);
                        };
                        flowPanelzeshouguanli.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                    }
                    else
                    {
                        flowPanelzeshouguanli.Controls.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }
        //页码事件
        private void page3_PageChanged(object sender, EventArgs e)
        {
            try
            {
                // Paging flow for the third category; the first fetch argument must match the one
                // used in ShowVideoInfo and SearchVideo, or pages come from a different list.
                LittlePageBar page = (LittlePageBar)sender;
                List<VideoInfo> video = new List<VideoInfo>();
                string Err = "";
                string sername = string.Empty;
                if (issearch)
                {
                    sername = textBoxExt1.Text.Trim();
                }
                if (VideoOnline.GetVideoInfo("财务管理", string.Empty, string.Empty, "6", page.CurPage.ToString(), sername, ref myVideo3, ref video, ref Err))
                {
                    SetPanelCon(video, flowPanelzeshouguanli);

                }
                else
                {

                    FrmTip.Show("提示", "网络错误，无法显示视频！", TipType.Failure);
                    return;
                }

                page.DataSource.CurPage = page.CurPage;
                page.DataBind();
                flowPanelzeshouguanli.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }

        //安全知识
        private void buttonExt4_Click(object sender, EventArgs e)
        {
            try
            {
                //绑定按钮后面的，最大数
                if (myVideo4 > 6)
                {
                    // Page-bar build for the fourth category, using myVideo4 and
                    // flowPanelanquankechengzuo.
                    LittlePageBar page = new LittlePageBar();
                    PageData pagedata = new PageData();
                    pagedata.PageCount = myVideo4 / 6;
                    if (myVideo4 % 6 != 0)
                    {
                        pagedata.PageCount += 1;
                    }
                    pagedata.CurPage = 1;
                    page.DataSource = pagedata;
                    page.DataBind();
                    page.PageChanged += new EventHandler(page4_PageChanged);
                    page.Margin = new Padding(190, 10, 0, 0);
                    if (flowPanelanquankechengzuo.InvokeRequired)
                    {
                        MethodInvoker methodInvoker = delegate
                        {
                            flowPanelanquankechengzuo.Controls.Add(page);
                        };
                        flowPanelanquankechengzuo.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                    }
                    else
                    {
                        flowPanelanquankechengzuo.Controls.Add(page);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("页码出错。错误为：" + ex.Message);
            }
        }
        //页码事件
        private void page4_PageChanged(object sender, EventArgs e)
        {
            try
            {
                // Paging flow for the fourth category.
                LittlePageBar page = (LittlePageBar)sender;
                List<VideoInfo> video = new List<VideoInfo>();
                string Err = "";
                string sername = string.Empty;
                if (issearch)
                {
                    sername = textBoxExt1.Text.Trim();
                }
                if (VideoOnline.GetVideoInfo(@"安全知识", string.Empty, string.Empty, "6", page.CurPage.ToString(), sername, ref myVideo4, ref video, ref Err))
                {
                    SetPanelCon(video, flowPanelanquankechengzuo);

                }
                else
                {

                    FrmTip.Show("提示", "网络错误，无法显示视频！", TipType.Failure);
                    return;
                }

                page.DataSource.CurPage = page.CurPage;
                page.DataBind();
                flowPanelanquankechengzuo.Focus();
            }
            catch (Exception)
            {
                MessageBox.Show("页码出错。");
            }
        }
        //查询
        private void buttonExt5_Click(object sender, EventArgs e)
        {
            // The search runs synchronously on the UI thread, so the control waits on all four
            // fetches. issearch is set only afterward and stays true from then on in this class,
            // so every later page change filters by the text box.
            SearchVideo(textBoxExt1.Text.Trim());
            issearch = true;
        }
        //搜索全部或指定关键字
        private void SearchVideo(string sername)
        {
            try
            {
                // The only place totalheight is reset.
                totalheight = 0;
                List<VideoInfo> totalcountvc = new List<VideoInfo>();
                string error = "";
                // Same four fetches as ShowVideoInfo in the same order, but filtered by sername.
                // Each total is passed to SetPanelCon so the old bar is dropped before
                // buttonExtN_Click adds one that matches the filtered count.
                if (VideoOnline.GetVideoInfo("", string.Empty, string.Empty, "6", "1", sername, ref myVideo1, ref totalcountvc, ref error))
                {
                    SetPanelCon(totalcountvc, flowPanelHulianwangzixun, myVideo1.ToString());
                    buttonExt1_Click(null, null);
                }
                else
                {

                    // On failure the later categories keep their previous, unfiltered contents.
                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }
                if (VideoOnline.GetVideoInfo("1", string.Empty, string.Empty, "6", "1", sername, ref myVideo2, ref totalcountvc, ref error))
                {
                    SetPanelCon(totalcountvc, flowPanelshuishoujigui, myVideo2.ToString());
                    buttonExt2_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }

                if (VideoOnline.GetVideoInfo("财务管理", string.Empty, string.Empty, "6", "1", sername, ref myVideo3, ref totalcountvc, ref error))
                {
                    SetPanelCon(totalcountvc, flowPanelzeshouguanli, myVideo3.ToString());
                    buttonExt3_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }
                if (VideoOnline.GetVideoInfo("安全知识", string.Empty, string.Empty, "6", "1", sername, ref myVideo4, ref totalcountvc, ref error))
                {
                    SetPanelCon(totalcountvc, flowPanelanquankechengzuo, myVideo4.ToString());
                    buttonExt4_Click(null, null);
                }
                else
                {

                    MessageBox.Show("网络错误，无法显示视频！");
                    return;
                }


                //计算总的高度
                if (this.InvokeRequired)
                {
                    // Recomputes the control height from the last panel's bottom, as ShowVideoInfo
                    // does.
                    MethodInvoker methodInvoker = delegate
                    {
                        this.Height = flowPanelanquankechengzuo.Bottom;
                    };
                    this.Invoke(methodInvoker);//当一个控件的InvokeRequired属性值为真时，用Invoke方法
                }
                else
                {
                    this.Height = flowPanelanquankechengzuo.Bottom;
                }
            }
            catch (Exception ex)
            {
                FrmTip.Show("提示", "错误为：" + ex.Message, TipType.Failure);
            }



        }

        #region 自动生成的
        /// <summary> 
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container; child controls are disposed through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.flowPanelzixunjingyan = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonExt5 = new Obrabex.Library.Control.ButtonExt();
            this.textBoxExt1 = new Obrabex.Library.Control.TextBoxExt();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonExt1 = new Obrabex.Library.Control.ButtonExt();
            this.label1 = new System.Windows.Forms.Label();
            this.panelline1 = new System.Windows.Forms.Panel();
            this.flowPanelHulianwangzixun = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_jinxuangengduo1 = new Obrabex.Library.Control.ButtonExt();
            this.label2 = new System.Windows.Forms.Label();
            this.panelline2 = new System.Windows.Forms.Panel();
            this.flowPanelshuishoujigui = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_jinxuangengduo2 = new Obrabex.Library.Control.ButtonExt();
            this.label4 = new System.Windows.Forms.Label();
            this.panelline3 = new System.Windows.Forms.Panel();
            this.flowPanelzeshouguanli = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btn_jinxuangengduo3 = new Obrabex.Library.Control.ButtonExt();
            this.label6 = new System.Windows.Forms.Label();
            this.panelline4 = new System.Windows.Forms.Panel();
            this.flowPanelanquankechengzuo = new System.Windows.Forms.FlowLayoutPanel();
            this.flowPanelzixunjingyan.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowPanelzixunjingyan
            // 
            this.flowPanelzixunjingyan.Controls.Add(this.panel2);
            this.flowPanelzixunjingyan.Controls.Add(this.panel1);
            this.flowPanelzixunjingyan.Controls.Add(this.flowPanelHulianwangzixun);
            this.flowPanelzixunjingyan.Controls.Add(this.panel3);
            this.flowPanelzixunjingyan.Controls.Add(this.flowPanelshuishoujigui);
            this.flowPanelzixunjingyan.Controls.Add(this.panel4);
            this.flowPanelzixunjingyan.Controls.Add(this.flowPanelzeshouguanli);
            this.flowPanelzixunjingyan.Controls.Add(this.panel5);
            this.flowPanelzixunjingyan.Controls.Add(this.flowPanelanquankechengzuo);
            this.flowPanelzixunjingyan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanelzixunjingyan.Location = new System.Drawing.Point(0, 0);
            this.flowPanelzixunjingyan.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelzixunjingyan.Name = "flowPanelzixunjingyan";
            this.flowPanelzixunjingyan.Size = new System.Drawing.Size(315, 1000);
            this.flowPanelzixunjingyan.TabIndex = 17;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonExt5);
            this.panel2.Controls.Add(this.textBoxExt1);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(315, 40);
            this.panel2.TabIndex = 8;
            // 
            // buttonExt5
            // 
            this.buttonExt5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(157)))), ((int)(((byte)(217)))));
            this.buttonExt5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExt5.DownImage = null;
            this.buttonExt5.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExt5.FlatAppearance.BorderSize = 0;
            this.buttonExt5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExt5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonExt5.ForeColor = System.Drawing.Color.White;
            this.buttonExt5.IsSelect = false;
            this.buttonExt5.Location = new System.Drawing.Point(241, 16);
            this.buttonExt5.MoveImage = null;
            this.buttonExt5.Name = "buttonExt5";
            this.buttonExt5.NormalImage = null;
            this.buttonExt5.Size = new System.Drawing.Size(55, 22);
            this.buttonExt5.TabIndex = 20;
            this.buttonExt5.Text = "查询";
            this.buttonExt5.UseVisualStyleBackColor = false;
            this.buttonExt5.Click += new System.EventHandler(this.buttonExt5_Click);
            // 
            // textBoxExt1
            // 
            this.textBoxExt1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(208)))), ((int)(((byte)(226)))));
            this.textBoxExt1.Location = new System.Drawing.Point(74, 16);
            this.textBoxExt1.Name = "textBoxExt1";
            this.textBoxExt1.Radius = 3;
            this.textBoxExt1.ShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(212)))), ((int)(((byte)(228)))));
            this.textBoxExt1.Size = new System.Drawing.Size(160, 21);
            this.textBoxExt1.TabIndex = 19;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(10, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 17);
            this.label8.TabIndex = 18;
            this.label8.Text = "关键字：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonExt1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panelline1);
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(315, 42);
            this.panel1.TabIndex = 0;
            // 
            // buttonExt1
            // 
            this.buttonExt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonExt1.DownImage = null;
            this.buttonExt1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.buttonExt1.FlatAppearance.BorderSize = 0;
            this.buttonExt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExt1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonExt1.IsSelect = false;
            this.buttonExt1.Location = new System.Drawing.Point(277, 12);
            this.buttonExt1.Margin = new System.Windows.Forms.Padding(0);
            this.buttonExt1.MoveImage = null;
            this.buttonExt1.Name = "buttonExt1";
            this.buttonExt1.NormalImage = null;
            this.buttonExt1.Size = new System.Drawing.Size(37, 23);
            this.buttonExt1.TabIndex = 19;
            this.buttonExt1.Text = "更多";
            this.buttonExt1.UseVisualStyleBackColor = true;
            this.buttonExt1.Click += new System.EventHandler(this.buttonExt1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 18;
            this.label1.Text = "最新发布";
            // 
            // panelline1
            // 
            this.panelline1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelline1.Location = new System.Drawing.Point(9, 35);
            this.panelline1.Name = "panelline1";
            this.panelline1.Size = new System.Drawing.Size(300, 2);
            this.panelline1.TabIndex = 17;
            this.panelline1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelline_Paint);
            // 
            // flowPanelHulianwangzixun
            // 
            this.flowPanelHulianwangzixun.Location = new System.Drawing.Point(0, 82);
            this.flowPanelHulianwangzixun.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelHulianwangzixun.Name = "flowPanelHulianwangzixun";
            this.flowPanelHulianwangzixun.Size = new System.Drawing.Size(315, 200);
            this.flowPanelHulianwangzixun.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_jinxuangengduo1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.panelline2);
            this.panel3.Location = new System.Drawing.Point(0, 282);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(315, 42);
            this.panel3.TabIndex = 2;
            // 
            // btn_jinxuangengduo1
            // 
            this.btn_jinxuangengduo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_jinxuangengduo1.DownImage = null;
            this.btn_jinxuangengduo1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_jinxuangengduo1.FlatAppearance.BorderSize = 0;
            this.btn_jinxuangengduo1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_jinxuangengduo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_jinxuangengduo1.IsSelect = false;
            this.btn_jinxuangengduo1.Location = new System.Drawing.Point(277, 12);
            this.btn_jinxuangengduo1.Margin = new System.Windows.Forms.Padding(0);
            this.btn_jinxuangengduo1.MoveImage = null;
            this.btn_jinxuangengduo1.Name = "btn_jinxuangengduo1";
            this.btn_jinxuangengduo1.NormalImage = null;
            this.btn_jinxuangengduo1.Size = new System.Drawing.Size(37, 23);
            this.btn_jinxuangengduo1.TabIndex = 19;
            this.btn_jinxuangengduo1.Text = "更多";
            this.btn_jinxuangengduo1.UseVisualStyleBackColor = true;
            this.btn_jinxuangengduo1.Click += new System.EventHandler(this.buttonExt2_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(18, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 18;
            this.label2.Text = "后台管理";
            // 
            // panelline2
            // 
            this.panelline2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelline2.Location = new System.Drawing.Point(8, 35);
            this.panelline2.Name = "panelline2";
            this.panelline2.Size = new System.Drawing.Size(300, 2);
            this.panelline2.TabIndex = 17;
            this.panelline2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelline2_Paint);
            // 
            // flowPanelshuishoujigui
            // 
            this.flowPanelshuishoujigui.Location = new System.Drawing.Point(0, 324);
            this.flowPanelshuishoujigui.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelshuishoujigui.Name = "flowPanelshuishoujigui";
            this.flowPanelshuishoujigui.Size = new System.Drawing.Size(315, 200);
            this.flowPanelshuishoujigui.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_jinxuangengduo2);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.panelline3);
            this.panel4.Location = new System.Drawing.Point(0, 524);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 42);
            this.panel4.TabIndex = 4;
            // 
            // btn_jinxuangengduo2
            // 
            this.btn_jinxuangengduo2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_jinxuangengduo2.DownImage = null;
            this.btn_jinxuangengduo2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_jinxuangengduo2.FlatAppearance.BorderSize = 0;
            this.btn_jinxuangengduo2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_jinxuangengduo2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_jinxuangengduo2.IsSelect = false;
            this.btn_jinxuangengduo2.Location = new System.Drawing.Point(277, 12);
            this.btn_jinxuangengduo2.Margin = new System.Windows.Forms.Padding(0);
            this.btn_jinxuangengduo2.MoveImage = null;
            this.btn_jinxuangengduo2.Name = "btn_jinxuangengduo2";
            this.btn_jinxuangengduo2.NormalImage = null;
            this.btn_jinxuangengduo2.Size = new System.Drawing.Size(37, 23);
            this.btn_jinxuangengduo2.TabIndex = 19;
            this.btn_jinxuangengduo2.Text = "更多";
            this.btn_jinxuangengduo2.UseVisualStyleBackColor = true;
            this.btn_jinxuangengduo2.Click += new System.EventHandler(this.buttonExt3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(18, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 17);
            this.label4.TabIndex = 18;
            this.label4.Text = "财务管理";
            // 
            // panelline3
            // 
            this.panelline3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelline3.Location = new System.Drawing.Point(9, 35);
            this.panelline3.Name = "panelline3";
            this.panelline3.Size = new System.Drawing.Size(300, 2);
            this.panelline3.TabIndex = 17;
            this.panelline3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelline3_Paint);
            // 
            // flowPanelzeshouguanli
            // 
            this.flowPanelzeshouguanli.Location = new System.Drawing.Point(0, 566);
            this.flowPanelzeshouguanli.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelzeshouguanli.Name = "flowPanelzeshouguanli";
            this.flowPanelzeshouguanli.Size = new System.Drawing.Size(315, 200);
            this.flowPanelzeshouguanli.TabIndex = 5;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btn_jinxuangengduo3);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.panelline4);
            this.panel5.Location = new System.Drawing.Point(0, 766);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(315, 42);
            this.panel5.TabIndex = 6;
            // 
            // btn_jinxuangengduo3
            // 
            this.btn_jinxuangengduo3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_jinxuangengduo3.DownImage = null;
            this.btn_jinxuangengduo3.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btn_jinxuangengduo3.FlatAppearance.BorderSize = 0;
            this.btn_jinxuangengduo3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_jinxuangengduo3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_jinxuangengduo3.IsSelect = false;
            this.btn_jinxuangengduo3.Location = new System.Drawing.Point(277, 12);
            this.btn_jinxuangengduo3.Margin = new System.Windows.Forms.Padding(0);
            this.btn_jinxuangengduo3.MoveImage = null;
            this.btn_jinxuangengduo3.Name = "btn_jinxuangengduo3";
            this.btn_jinxuangengduo3.NormalImage = null;
            this.btn_jinxuangengduo3.Size = new System.Drawing.Size(37, 23);
            this.btn_jinxuangengduo3.TabIndex = 19;
            this.btn_jinxuangengduo3.Text = "更多";
            this.btn_jinxuangengduo3.UseVisualStyleBackColor = true;
            this.btn_jinxuangengduo3.Click += new System.EventHandler(this.buttonExt4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(18, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 18;
            this.label6.Text = "安全课程";
            // 
            // panelline4
            // 
            this.panelline4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelline4.Location = new System.Drawing.Point(10, 35);
            this.panelline4.Name = "panelline4";
            this.panelline4.Size = new System.Drawing.Size(300, 2);
            this.panelline4.TabIndex = 17;
            this.panelline4.Paint += new System.Windows.Forms.PaintEventHandler(this.panelline4_Paint);
            // 
            // flowPanelanquankechengzuo
            // 
            this.flowPanelanquankechengzuo.Location = new System.Drawing.Point(0, 808);
            this.flowPanelanquankechengzuo.Margin = new System.Windows.Forms.Padding(0);
            this.flowPanelanquankechengzuo.Name = "flowPanelanquankechengzuo";
            this.flowPanelanquankechengzuo.Size = new System.Drawing.Size(315, 200);
            this.flowPanelanquankechengzuo.TabIndex = 7;
            // 
            // UCZXSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowPanelzixunjingyan);
            this.Name = "UCZXSP";
            this.Size = new System.Drawing.Size(315, 1000);
            this.flowPanelzixunjingyan.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }



        #region 自动生成的
        /// <summary>
        /// Outer flow panel docked to fill the control. It stacks the search bar, then four header
        /// panels each followed by its video panel, so a video panel's height change moves
        /// everything below it.
        /// </summary>
        private FlowLayoutPanel flowPanelzixunjingyan;
        private Panel panel2;
        private Panel panel1;
        private ButtonExt buttonExt5;
        private ButtonExt buttonExt1;
        private Label label1;
        /// <summary>
        /// Two-pixel strip painted as a dotted separator under the first header.
        /// </summary>
        private Panel panelline1;
        /// <summary>
        /// Video panel of the first category (最新发布), filled by SetPanelCon and paged through
        /// buttonExt1_Click and page1_PageChanged.
        /// </summary>
        private FlowLayoutPanel flowPanelHulianwangzixun;
        private Panel panel3;
        private ButtonExt btn_jinxuangengduo1;
        private Label label2;
        private Panel panelline2;
        /// <summary>
        /// Video panel of the second category (后台管理), tied to myVideo2.
        /// </summary>
        private FlowLayoutPanel flowPanelshuishoujigui;
        private Panel panel4;
        private ButtonExt btn_jinxuangengduo2;
        private Label label4;
        private Panel panelline3;
        /// <summary>
        /// Video panel of the third category (财务管理), tied to myVideo3.
        /// </summary>
        private FlowLayoutPanel flowPanelzeshouguanli;
        private Panel panel5;
        private ButtonExt btn_jinxuangengduo3;
        private Label label6;
        private Panel panelline4;
        /// <summary>
        /// Last video panel; its Bottom sets the control height after loading or searching.
        /// </summary>
        private FlowLayoutPanel flowPanelanquankechengzuo;
        /// <summary>
        /// Keyword box read by SearchVideo and, after a search, by every PageChanged handler.
        /// </summary>
        private TextBoxExt textBoxExt1;
        private Label label8;
        #endregion

        #endregion

        #endregion
        /// <summary>
        /// 统计高度
        /// </summary>
        int totalheight = 0;
        /// <summary>
        /// 分类获的视频的个数
        /// </summary>
        int myVideo1 = 0;
        /// <summary>
        /// Totals for the second, third and fourth categories, written by ref from GetVideoInfo and
        /// turned into page counts by buttonExt2_Click..buttonExt4_Click.
        /// </summary>
        int myVideo2 = 0;
        int myVideo3 = 0;
        int myVideo4 = 0;
        /// <summary>
        /// 是否有搜索
        /// </summary>
        bool issearch = false;
        //绘制虚线
        private void panelline_Paint(object sender, PaintEventArgs e)
        {

            // Draws a dotted line along the top edge of the strip, across panelline1's full width.
            Pen p = new Pen(SystemColors.ControlDark);//选择虚线轮廓画笔p
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(p, 0, 0, panelline1.Width, 0);

        }

        /// <summary>
        /// Same dotted separator for panelline2; each strip has its own handler because each reads
        /// its own panel's width.
        /// </summary>
        private void panelline2_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(SystemColors.ControlDark);//选择虚线轮廓画笔p
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(p, 0, 0, panelline2.Width, 0);
        }

        /// <summary>
        /// Dotted separator for panelline3.
        /// </summary>
        private void panelline3_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(SystemColors.ControlDark);//选择虚线轮廓画笔p
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(p, 0, 0, panelline3.Width, 0);
        }

        /// <summary>
        /// Dotted separator for panelline4.
        /// </summary>
        private void panelline4_Paint(object sender, PaintEventArgs e)
        {
            Pen p = new Pen(SystemColors.ControlDark);//选择虚线轮廓画笔p
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
            e.Graphics.DrawLine(p, 0, 0, panelline4.Width, 0);
        }
    }
}
