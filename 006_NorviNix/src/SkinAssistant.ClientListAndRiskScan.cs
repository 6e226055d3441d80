using System;
using System.Drawing;
using System.IO;

namespace NorviNix
{
    public partial class SkinAssistant
    {
        /// <summary>
        /// Cache behind CLIENTLL_C. Null means either not loaded yet or the file was missing, and
        /// the getter cannot tell these apart, so a missing file is looked up again on every read.
        /// </summary>
        private Image clientll_c;//公共界面  公共部分底部左侧logo图片
        public System.Drawing.Image CLIENTLL_C
        {
            // The image is loaded on first use, so only images that some code actually reads touch
            // the disk, and a skin folder may leave out images that are never read without causing
            // an error.
            get
            {
                // This null test is the whole cache check. Once a Bitmap is stored, the disk is
                // not touched again for this image until the setter puts null back.
                if (clientll_c == null)
                {
                    // Example: with BaseDirectory C:\App\ and SkinName Blue the path is
                    // C:\App\PIC\Blue\clientll_c.png. No separator is added before PIC, so the
                    // path relies on BaseDirectory ending in one. A null SkinName concatenates as
                    // empty, giving C:\App\PIC\\clientll_c.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientll_c.png";
                    // File.Exists returns false instead of throwing for a missing file or a
                    // malformed path, so a bad skin name yields null rather than an exception. The
                    // @ in @pic is only the verbatim-identifier prefix and names the same local. A
                    // file that exists but is not a readable image makes the Bitmap constructor
                    // throw, and the field stays null.
                    if (File.Exists(@pic))
                        clientll_c = new Bitmap(@pic);
                }
                // Callers must handle null here, because it is returned whenever the PNG is absent
                // from the current skin folder; passing null on to Graphics.DrawImage would throw
                // ArgumentNullException.
                return clientll_c;
            }
            // An assigned image overrides the skin file for as long as the field is non-null,
            // because the getter never loads over a non-null value. Assigning null is how this
            // image is made to reload.
            set { clientll_c = value; }
        }
        /// <summary>
        /// Cache for CLIENTQD_A; null until the first successful load of clientqd_a.png.
        /// </summary>
        private Image clientqd_a; //移动图标未选中
        public System.Drawing.Image CLIENTQD_A
        {
            get
            {
                // Same check as CLIENTLL_C. Only this one field is tested, so loading this state
                // never loads or affects the _b and _c images.
                if (clientqd_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqd_a.png";
                    // A Bitmap built from a path keeps that file open for the life of the image,
                    // so clientqd_a.png cannot be overwritten on disk while this cached copy
                    // exists.
                    if (File.Exists(@pic))
                        clientqd_a = new Bitmap(@pic);
                }
                return clientqd_a;
            }
            set { clientqd_a = value; }
        }
        /// <summary>
        /// The _b variant is cached apart from _a and _c, so a skin that ships only some states
        /// returns real images for those and null for the rest.
        /// </summary>
        private Image clientqd_b; //移动图标选中
        public System.Drawing.Image CLIENTQD_B
        {
            get
            {
                if (clientqd_b == null)
                {
                    // Reads clientqd_b.png from the same skin folder as its _a and _c siblings,
                    // but only if SkinName has not changed between their first reads.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqd_b.png";
                    if (File.Exists(@pic))
                        clientqd_b = new Bitmap(@pic);
                }
                return clientqd_b;
            }
            set { clientqd_b = value; }
        }
        /// <summary>
        /// There is no fallback when clientqd_c.png is missing: the getter does not try another
        /// skin or the _a image, it just returns null.
        /// </summary>
        private Image clientqd_c; //移动图标无效果
        public System.Drawing.Image CLIENTQD_C
        {
            get
            {
                if (clientqd_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqd_c.png";
                    if (File.Exists(@pic))
                        clientqd_c = new Bitmap(@pic);
                }
                return clientqd_c;
            }
            set { clientqd_c = value; }
        }
        /// <summary>
        /// Example: if SkinName changes from Blue to Red after CLIENTQX_A was first read, it still
        /// returns the Blue image, while any state not read until now loads from the Red folder.
        /// </summary>
        private Image clientqx_a;  //取消图标未选中
        public System.Drawing.Image CLIENTQX_A
        {
            get
            {
                if (clientqx_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqx_a.png";
                    if (File.Exists(@pic))
                        clientqx_a = new Bitmap(@pic);
                }
                return clientqx_a;
            }
            set { clientqx_a = value; }
        }
        /// <summary>
        /// Loaded from clientqx_b.png; like the other states it is looked up only while its field
        /// is null.
        /// </summary>
        private Image clientqx_b;  //取消图标选中
        public System.Drawing.Image CLIENTQX_B
        {
            get
            {
                if (clientqx_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqx_b.png";
                    if (File.Exists(@pic))
                        clientqx_b = new Bitmap(@pic);
                }
                return clientqx_b;
            }
            set { clientqx_b = value; }
        }
        /// <summary>
        /// Setting CLIENTQX_C to null and reading it again is the only way this code offers to pick
        /// up a changed file or a new skin for this one image.
        /// </summary>
        private Image clientqx_c;  //取消图标无效果
        public System.Drawing.Image CLIENTQX_C
        {
            get
            {
                if (clientqx_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientqx_c.png";
                    if (File.Exists(@pic))
                        clientqx_c = new Bitmap(@pic);
                }
                return clientqx_c;
            }
            set { clientqx_c = value; }
        }
        /// <summary>
        /// A single image rather than a three-state set; the same path rule gives
        /// PIC\&lt;skin&gt;\clientsrk.png.
        /// </summary>
        private Image clientsrk;  //搜索框图片
        public System.Drawing.Image CLIENTSRK
        {
            get
            {
                if (clientsrk == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clientsrk.png";
                    if (File.Exists(@pic))
                        clientsrk = new Bitmap(@pic);
                }
                return clientsrk;
            }
            set { clientsrk = value; }
        }
        /// <summary>
        /// While clienttj_a.png is missing, every read runs File.Exists again, because nothing
        /// records the failed attempt.
        /// </summary>
        private Image clienttj_a;  //添加图标未选中
        public System.Drawing.Image CLIENTTJ_A
        {
            get
            {
                if (clienttj_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clienttj_a.png";
                    if (File.Exists(@pic))
                        clienttj_a = new Bitmap(@pic);
                }
                return clienttj_a;
            }
            set { clienttj_a = value; }
        }
        /// <summary>
        /// clienttj_b.png is loaded on its own first read, independent of whether clienttj_a.png
        /// was found.
        /// </summary>
        private Image clienttj_b;  //添加图标选中
        public System.Drawing.Image CLIENTTJ_B
        {
            get
            {
                if (clienttj_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clienttj_b.png";
                    if (File.Exists(@pic))
                        clienttj_b = new Bitmap(@pic);
                }
                return clienttj_b;
            }
            set { clienttj_b = value; }
        }
        /// <summary>
        /// Completes the clienttj set; a null from here says only that clienttj_c.png was not
        /// present or not yet loadable when read.
        /// </summary>
        private Image clienttj_c;  //添加图标无效果
        public System.Drawing.Image CLIENTTJ_C
        {
            get
            {
                if (clienttj_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\clienttj_c.png";
                    if (File.Exists(@pic))
                        clienttj_c = new Bitmap(@pic);
                }
                return clienttj_c;
            }
            set { clienttj_c = value; }
        }

        /// <summary>
        /// Declared as Image rather than System.Drawing.Image, which is the same type through the
        /// using directive; it loads xzml.png.
        /// </summary>
        private Image xzml; //新增名录小按钮背景图
        public Image XZML
        {
            get
            {
                if (xzml == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xzml.png";
                    if (File.Exists(@pic))
                        xzml = new Bitmap(@pic);
                }
                return xzml;
            }
            // This expanded setter behaves the same as the one-line setters elsewhere in this
            // class: it stores the value with no check or reload.
            set
            {
                xzml = value;
            }
        }


        /// <summary>
        /// The three cksc states each open their own file the first time that state is read, so
        /// cksc_b.png may be loaded well after cksc_a.png.
        /// </summary>
        private Image cksc_a;  //查看示例未选中
        public System.Drawing.Image CKSC_A
        {
            get
            {
                if (cksc_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cksc_a.png";
                    if (File.Exists(@pic))
                        cksc_a = new Bitmap(@pic);
                }
                return cksc_a;
            }
            set { cksc_a = value; }
        }
        /// <summary>
        /// Middle state of the cksc set, read from cksc_b.png.
        /// </summary>
        private Image cksc_b;  //查看示例选中
        public System.Drawing.Image CKSC_B
        {
            get
            {
                if (cksc_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cksc_b.png";
                    if (File.Exists(@pic))
                        cksc_b = new Bitmap(@pic);
                }
                return cksc_b;
            }
            set { cksc_b = value; }
        }
        /// <summary>
        /// Last of the cksc states, cached separately like the other two.
        /// </summary>
        private Image cksc_c;  //查看示例无效果
        public System.Drawing.Image CKSC_C
        {
            get
            {
                if (cksc_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cksc_c.png";
                    if (File.Exists(@pic))
                        cksc_c = new Bitmap(@pic);
                }
                return cksc_c;
            }
            set { cksc_c = value; }
        }

        /// <summary>
        /// The digit is part of the file name: the lookup is fh2_a.png, not fh_a.png.
        /// </summary>
        private Image fh2_a;  //返回按钮图标未选中
        public System.Drawing.Image FH2_A
        {
            get
            {
                if (fh2_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fh2_a.png";
                    if (File.Exists(@pic))
                        fh2_a = new Bitmap(@pic);
                }
                return fh2_a;
            }
            set { fh2_a = value; }
        }
        /// <summary>
        /// Reads fh2_b.png; a skin without it gets null for this state while FH2_A may still load.
        /// </summary>
        private Image fh2_b;  //返回按钮图标选中
        public System.Drawing.Image FH2_B
        {
            get
            {
                if (fh2_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fh2_b.png";
                    if (File.Exists(@pic))
                        fh2_b = new Bitmap(@pic);
                }
                return fh2_b;
            }
            set { fh2_b = value; }
        }
        /// <summary>
        /// Reads fh2_c.png, with the same null result as its siblings when the file is absent.
        /// </summary>
        private Image fh2_c;  //返回按钮图标无效果
        public System.Drawing.Image FH2_C
        {
            get
            {
                if (fh2_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fh2_c.png";
                    if (File.Exists(@pic))
                        fh2_c = new Bitmap(@pic);
                }
                return fh2_c;
            }
            set { fh2_c = value; }
        }

        /// <summary>
        /// File names follow the field names exactly here: ss_a.png, ss_b.png and ss_c.png in the
        /// current skin folder.
        /// </summary>
        private Image ss_a; //删除未选中
        public System.Drawing.Image SS_A
        {
            get
            {
                if (ss_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ss_a.png";
                    if (File.Exists(@pic))
                        ss_a = new Bitmap(@pic);
                }
                return ss_a;
            }
            set { ss_a = value; }
        }
        /// <summary>
        /// Cached independently of SS_A and SS_C.
        /// </summary>
        private Image ss_b; //删除选中
        public System.Drawing.Image SS_B
        {
            get
            {
                if (ss_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ss_b.png";
                    if (File.Exists(@pic))
                        ss_b = new Bitmap(@pic);
                }
                return ss_b;
            }
            set { ss_b = value; }
        }
        /// <summary>
        /// Third ss state; a corrupt ss_c.png throws from this getter on every read, since the
        /// field never gets set.
        /// </summary>
        private Image ss_c; //删除无效果
        public System.Drawing.Image SS_C
        {
            get
            {
                if (ss_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ss_c.png";
                    if (File.Exists(@pic))
                        ss_c = new Bitmap(@pic);
                }
                return ss_c;
            }
            set { ss_c = value; }
        }

        /// <summary>
        /// The rl set follows the same three-file layout: rl_a.png, rl_b.png and rl_c.png.
        /// </summary>
        private Image rl_a; //录入未选中
        public System.Drawing.Image RL_A
        {
            get
            {
                if (rl_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\rl_a.png";
                    if (File.Exists(@pic))
                        rl_a = new Bitmap(@pic);
                }
                return rl_a;
            }
            set { rl_a = value; }
        }
        /// <summary>
        /// Reads rl_b.png on first use.
        /// </summary>
        private Image rl_b; //录入选中
        public System.Drawing.Image RL_B
        {
            get
            {
                if (rl_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\rl_b.png";
                    if (File.Exists(@pic))
                        rl_b = new Bitmap(@pic);
                }
                return rl_b;
            }
            set { rl_b = value; }
        }
        /// <summary>
        /// Reads rl_c.png on first use.
        /// </summary>
        private Image rl_c; //录入无效果
        public System.Drawing.Image RL_C
        {
            get
            {
                if (rl_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\rl_c.png";
                    if (File.Exists(@pic))
                        rl_c = new Bitmap(@pic);
                }
                return rl_c;
            }
            set { rl_c = value; }
        }

        /// <summary>
        /// Separate from CLIENTSRK: this reads srk.png, so a skin may supply two different
        /// input-box images.
        /// </summary>
        private Image srk;//输入框
        public System.Drawing.Image SRK
        {
            get
            {
                if (srk == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\srk.png";
                    if (File.Exists(@pic))
                        srk = new Bitmap(@pic);
                }
                return srk;
            }
            set { srk = value; }
        }


        /// <summary>
        /// The cxsm states are read from cxsm_a.png, cxsm_b.png and cxsm_c.png.
        /// </summary>
        private Image cxsm_a;  //扫描说明未选中
        public System.Drawing.Image CXSM_A
        {
            get
            {
                if (cxsm_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cxsm_a.png";
                    if (File.Exists(@pic))
                        cxsm_a = new Bitmap(@pic);
                }
                return cxsm_a;
            }
            set { cxsm_a = value; }
        }
        /// <summary>
        /// Null until cxsm_b.png has been found once in the active skin folder.
        /// </summary>
        private Image cxsm_b;  //扫描说明选中
        public System.Drawing.Image CXSM_B
        {
            get
            {
                if (cxsm_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cxsm_b.png";
                    if (File.Exists(@pic))
                        cxsm_b = new Bitmap(@pic);
                }
                return cxsm_b;
            }
            set { cxsm_b = value; }
        }
        /// <summary>
        /// Null until cxsm_c.png has been found once in the active skin folder.
        /// </summary>
        private Image cxsm_c;  //扫描说明无效果
        public System.Drawing.Image CXSM_C
        {
            get
            {
                if (cxsm_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cxsm_c.png";
                    if (File.Exists(@pic))
                        cxsm_c = new Bitmap(@pic);
                }
                return cxsm_c;
            }
            set { cxsm_c = value; }
        }

        /// <summary>
        /// The qxsm states are files separate from the single CANCELSCAN image further down.
        /// </summary>
        private Image qxsm_a; //取消扫描未选中
        public System.Drawing.Image QXSM_A
        {
            get
            {
                if (qxsm_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qxsm_a.png";
                    if (File.Exists(@pic))
                        qxsm_a = new Bitmap(@pic);
                }
                return qxsm_a;
            }
            set { qxsm_a = value; }
        }
        /// <summary>
        /// Reads qxsm_b.png.
        /// </summary>
        private Image qxsm_b; //取消扫描选中
        public System.Drawing.Image QXSM_B
        {
            get
            {
                if (qxsm_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qxsm_b.png";
                    if (File.Exists(@pic))
                        qxsm_b = new Bitmap(@pic);
                }
                return qxsm_b;
            }
            set { qxsm_b = value; }
        }
        /// <summary>
        /// Reads qxsm_c.png.
        /// </summary>
        private Image qxsm_c; //取消扫描无效果
        public System.Drawing.Image QXSM_C
        {
            get
            {
                if (qxsm_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qxsm_c.png";
                    if (File.Exists(@pic))
                        qxsm_c = new Bitmap(@pic);
                }
                return qxsm_c;
            }
            set { qxsm_c = value; }
        }
        /// <summary>
        /// Separate from both the suffix-less NOWSCAN and NOWSCANPIC; each of the three reads its
        /// own file.
        /// </summary>
        private Image nowscan_a;  //现在扫描未选中
        public System.Drawing.Image NOWSCAN_A
        {
            get
            {
                if (nowscan_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowscan_a.png";
                    if (File.Exists(@pic))
                        nowscan_a = new Bitmap(@pic);
                }
                return nowscan_a;
            }
            set { nowscan_a = value; }
        }
        /// <summary>
        /// Reads nowscan_b.png from the current skin folder.
        /// </summary>
        private Image nowscan_b;  //现在扫描选中
        public System.Drawing.Image NOWSCAN_B
        {
            get
            {
                if (nowscan_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowscan_b.png";
                    if (File.Exists(@pic))
                        nowscan_b = new Bitmap(@pic);
                }
                return nowscan_b;
            }
            set { nowscan_b = value; }
        }
        /// <summary>
        /// Reads nowscan_c.png from the current skin folder.
        /// </summary>
        private Image nowscan_c;  //现在扫描无效果
        public System.Drawing.Image NOWSCAN_C
        {
            get
            {
                if (nowscan_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowscan_c.png";
                    if (File.Exists(@pic))
                        nowscan_c = new Bitmap(@pic);
                }
                return nowscan_c;
            }
            set { nowscan_c = value; }
        }

        /// <summary>
        /// A single image read from risktitle.png.
        /// </summary>
        private Image risktitle;  //风险标题
        public System.Drawing.Image RISKTITLE
        {
            get
            {
                if (risktitle == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\risktitle.png";
                    if (File.Exists(@pic))
                        risktitle = new Bitmap(@pic);
                }
                return risktitle;
            }
            set { risktitle = value; }
        }
        /// <summary>
        /// The field and property carry a pic suffix, but the file read is restartscan.png, so a
        /// skin must ship that name for this image to load.
        /// </summary>
        private Image restartscanpic; //风险描述背景图
        public System.Drawing.Image RESTARTSCANPIC
        {
            get
            {
                if (restartscanpic == null)
                {
                    // This is one of the few entries whose file name differs from its field name;
                    // renaming the field leaves the lookup unchanged.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\restartscan.png";
                    if (File.Exists(@pic))
                        restartscanpic = new Bitmap(@pic);
                }
                return restartscanpic;
            }
            set { restartscanpic = value; }
        }
        /// <summary>
        /// Unlike RESTARTSCANPIC, the file name keeps the suffix: nowscanpic.png.
        /// </summary>
        private Image nowscanpic;  //现在扫描背景图
        public System.Drawing.Image NOWSCANPIC
        {
            get
            {
                if (nowscanpic == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowscanpic.png";
                    if (File.Exists(@pic))
                        nowscanpic = new Bitmap(@pic);
                }
                return nowscanpic;
            }
            set { nowscanpic = value; }
        }  //现在扫描背景
        /// <summary>
        /// The riskclose files use uppercase suffixes (riskclose_A.png) while the fields are
        /// lowercase. Windows file lookups ignore case by default, but on a case-sensitive file
        /// system the skin file must match this spelling.
        /// </summary>
        private Image riskclose_a;  //风险扫描结果关闭未选中
        public System.Drawing.Image RISKCLOSE_A
        {
            get
            {
                if (riskclose_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskclose_A.png";
                    if (File.Exists(@pic))
                        riskclose_a = new Bitmap(@pic);
                }
                return riskclose_a;
            }
            set { riskclose_a = value; }
        }
        /// <summary>
        /// Reads riskclose_B.png, with the same uppercase suffix as its siblings.
        /// </summary>
        private Image riskclose_b;  ////风险扫描结果关闭选中
        public System.Drawing.Image RISKCLOSE_B
        {
            get
            {
                if (riskclose_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskclose_B.png";
                    if (File.Exists(@pic))
                        riskclose_b = new Bitmap(@pic);
                }
                return riskclose_b;
            }
            set { riskclose_b = value; }
        }
        /// <summary>
        /// Reads riskclose_C.png, with the same uppercase suffix as its siblings.
        /// </summary>
        private Image riskclose_c;  ////风险扫描结果关闭无效果
        public System.Drawing.Image RISKCLOSE_C
        {
            get
            {
                if (riskclose_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskclose_C.png";
                    if (File.Exists(@pic))
                        riskclose_c = new Bitmap(@pic);
                }
                return riskclose_c;
            }
            set { riskclose_c = value; }
        }
        /// <summary>
        /// The riskmin files also use uppercase suffixes: riskmin_A.png, riskmin_B.png and
        /// riskmin_C.png.
        /// </summary>
        private Image riskmin_a;  //风险扫描结果大小化按钮未选中
        public System.Drawing.Image RISKMIN_A
        {
            get
            {
                if (riskmin_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskmin_A.png";
                    if (File.Exists(@pic))
                        riskmin_a = new Bitmap(@pic);
                }
                return riskmin_a;
            }
            set { riskmin_a = value; }
        }
        private Image riskmin_b;  ////风险扫描结果大小化按钮选中
        public System.Drawing.Image RISKMIN_B
        {
            get
            {
                if (riskmin_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskmin_B.png";
                    if (File.Exists(@pic))
                        riskmin_b = new Bitmap(@pic);
                }
                return riskmin_b;
            }
            set { riskmin_b = value; }
        }
        /// <summary>
        /// Last riskmin state; it is cached only after riskmin_C.png has loaded.
        /// </summary>
        private Image riskmin_c;  ////风险扫描结果大小化按钮无效果
        public System.Drawing.Image RISKMIN_C
        {
            get
            {
                if (riskmin_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskmin_C.png";
                    if (File.Exists(@pic))
                        riskmin_c = new Bitmap(@pic);
                }
                return riskmin_c;
            }
            set { riskmin_c = value; }
        }
        /// <summary>
        /// A single image from riskscanlogo.png with no state variants.
        /// </summary>
        private Image riskscanlogo;  //风险扫描logo logo
        public System.Drawing.Image RISKSCANLOGO
        {
            get
            {
                if (riskscanlogo == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\riskscanlogo.png";
                    if (File.Exists(@pic))
                        riskscanlogo = new Bitmap(@pic);
                }
                return riskscanlogo;
            }
            set { riskscanlogo = value; }
        }

        /// <summary>
        /// Loaded from cancelscan.png, a file separate from the qxsm_ button states.
        /// </summary>
        private Image cancelscan;  //取消扫描图片
        public System.Drawing.Image CANCELSCAN
        {
            get
            {
                if (cancelscan == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cancelscan.png";
                    if (File.Exists(@pic))
                        cancelscan = new Bitmap(@pic);
                }
                return cancelscan;
            }
            set { cancelscan = value; }
        }
        /// <summary>
        /// The suffix-less nowscan.png, distinct from the nowscan_a, nowscan_b and nowscan_c states
        /// above.
        /// </summary>
        private Image nowscan; //现在扫描图片
        public System.Drawing.Image NOWSCAN
        {
            get
            {
                if (nowscan == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowscan.png";
                    if (File.Exists(@pic))
                        nowscan = new Bitmap(@pic);
                }
                return nowscan;
            }
            set { nowscan = value; }
        }
        /// <summary>
        /// Read from scanbackup.png.
        /// </summary>
        private Image scanbackup;  //扫描上一步图
        public System.Drawing.Image SCANBACKUP
        {
            get
            {
                if (scanbackup == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\scanbackup.png";
                    if (File.Exists(@pic))
                        scanbackup = new Bitmap(@pic);
                }
                return scanbackup;
            }
            set { scanbackup = value; }
        }
        /// <summary>
        /// scanclose.png and scanopen.png are cached in separate fields, so either can load while
        /// the other is missing.
        /// </summary>
        private Image scanclose;  //扫描进度关闭图片
        public System.Drawing.Image SCANCLOSE
        {
            get
            {
                if (scanclose == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\scanclose.png";
                    if (File.Exists(@pic))
                        scanclose = new Bitmap(@pic);
                }
                return scanclose;
            }
            set { scanclose = value; }
        }
        /// <summary>
        /// Read from scanopen.png.
        /// </summary>
        private Image scanopen;  //扫描进度打开图片
        public System.Drawing.Image SCANOPEN
        {
            get
            {
                if (scanopen == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\scanopen.png";
                    if (File.Exists(@pic))
                        scanopen = new Bitmap(@pic);
                }
                return scanopen;
            }
            set { scanopen = value; }
        }
        /// <summary>
        /// A single image read from scanvalue.png.
        /// </summary>
        private Image scanvalue;  //扫描进度值
        public System.Drawing.Image SCANVALUE
        {
            get
            {
                if (scanvalue == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\scanvalue.png";
                    if (File.Exists(@pic))
                        scanvalue = new Bitmap(@pic);
                }
                return scanvalue;
            }
            set { scanvalue = value; }
        }

        /// <summary>
        /// The changecancel, changeclose and changeok sets each use three files with lowercase _a,
        /// _b and _c suffixes.
        /// </summary>
        private Image changecancel_a;  //移动取消未选中
        public System.Drawing.Image CHANGECANCEL_A
        {
            get
            {
                if (changecancel_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changecancel_a.png";
                    if (File.Exists(@pic))
                        changecancel_a = new Bitmap(@pic);
                }
                return changecancel_a;
            }
            set { changecancel_a = value; }
        }
        /// <summary>
        /// Reads changecancel_b.png.
        /// </summary>
        private Image changecancel_b;  //移动取消选中
        public System.Drawing.Image CHANGECANCEL_B
        {
            get
            {
                if (changecancel_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changecancel_b.png";
                    if (File.Exists(@pic))
                        changecancel_b = new Bitmap(@pic);
                }
                return changecancel_b;
            }
            set { changecancel_b = value; }
        }
        /// <summary>
        /// Reads changecancel_c.png.
        /// </summary>
        private Image changecancel_c;  //移动取消无效果
        public System.Drawing.Image CHANGECANCEL_C
        {
            get
            {
                if (changecancel_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changecancel_c.png";
                    if (File.Exists(@pic))
                        changecancel_c = new Bitmap(@pic);
                }
                return changecancel_c;
            }
            set { changecancel_c = value; }
        }

        /// <summary>
        /// Reads changeclose_a.png; each state in this set is loaded and cached independently.
        /// </summary>
        private Image changeclose_a;  //移动关闭未选中
        public System.Drawing.Image CHANGECLOSE_A
        {
            get
            {
                if (changeclose_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeclose_a.png";
                    if (File.Exists(@pic))
                        changeclose_a = new Bitmap(@pic);
                }
                return changeclose_a;
            }
            set { changeclose_a = value; }
        }
        /// <summary>
        /// Reads changeclose_b.png.
        /// </summary>
        private Image changeclose_b; //移动关闭选中
        public System.Drawing.Image CHANGECLOSE_B
        {
            get
            {
                if (changeclose_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeclose_b.png";
                    if (File.Exists(@pic))
                        changeclose_b = new Bitmap(@pic);
                }
                return changeclose_b;
            }
            set { changeclose_b = value; }
        }
        /// <summary>
        /// Reads changeclose_c.png.
        /// </summary>
        private Image changeclose_c; //移动关闭无效果
        public System.Drawing.Image CHANGECLOSE_C
        {
            get
            {
                if (changeclose_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeclose_c.png";
                    if (File.Exists(@pic))
                        changeclose_c = new Bitmap(@pic);
                }
                return changeclose_c;
            }
            set { changeclose_c = value; }
        }
        /// <summary>
        /// Reads changeok_a.png on first use.
        /// </summary>
        private Image changeok_a; //移动确认未选中
        public System.Drawing.Image CHANGEOK_A
        {
            get
            {
                if (changeok_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeok_a.png";
                    if (File.Exists(@pic))
                        changeok_a = new Bitmap(@pic);
                }
                return changeok_a;
            }
            set { changeok_a = value; }
        }
        /// <summary>
        /// Reads changeok_b.png on first use.
        /// </summary>
        private Image changeok_b; //移动确认选中
        public System.Drawing.Image CHANGEOK_B
        {
            get
            {
                if (changeok_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeok_b.png";
                    if (File.Exists(@pic))
                        changeok_b = new Bitmap(@pic);
                }
                return changeok_b;
            }
            set { changeok_b = value; }
        }
        /// <summary>
        /// Reads changeok_c.png on first use.
        /// </summary>
        private Image changeok_c; //移动确认无效果
        public System.Drawing.Image CHANGEOK_C
        {
            get
            {
                if (changeok_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\changeok_c.png";
                    if (File.Exists(@pic))
                        changeok_c = new Bitmap(@pic);
                }
                return changeok_c;
            }
            set { changeok_c = value; }
        }

        /// <summary>
        /// Reads ygztz_a.png; the set follows the usual three-state layout.
        /// </summary>
        private Image ygztz_a;  //已关注用户图片未选中
        public System.Drawing.Image YGZTZ_A
        {
            get
            {
                if (ygztz_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ygztz_a.png";
                    if (File.Exists(@pic))
                        ygztz_a = new Bitmap(@pic);
                }
                return ygztz_a;
            }
            set { ygztz_a = value; }
        }
        /// <summary>
        /// Reads ygztz_b.png.
        /// </summary>
        private Image ygztz_b; //已关注用户图片选中
        public System.Drawing.Image YGZTZ_B
        {
            get
            {
                if (ygztz_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ygztz_b.png";
                    if (File.Exists(@pic))
                        ygztz_b = new Bitmap(@pic);
                }
                return ygztz_b;
            }
            set { ygztz_b = value; }
        }
        /// <summary>
        /// Reads ygztz_c.png.
        /// </summary>
        private Image ygztz_c; //已关注用户图片无效果
        public System.Drawing.Image YGZTZ_C
        {
            get
            {
                if (ygztz_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ygztz_c.png";
                    if (File.Exists(@pic))
                        ygztz_c = new Bitmap(@pic);
                }
                return ygztz_c;
            }
            set { ygztz_c = value; }
        }

        /// <summary>
        /// The file names in this set are fully uppercase (CJWT_A.png) while the fields are
        /// lowercase, so the case note on RISKCLOSE_A applies here too.
        /// </summary>
        private Image cjwt_a;  //常见问题未选中
        public System.Drawing.Image CJWT_A
        {
            get
            {
                if (cjwt_a == null)
                {
                    // On a case-sensitive file system, a skin that ships cjwt_a.png would not
                    // match this path and the getter would return null.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\CJWT_A.png";
                    if (File.Exists(@pic))
                        cjwt_a = new Bitmap(@pic);
                }
                return cjwt_a;
            }
            set { cjwt_a = value; }
        }
        /// <summary>
        /// Reads CJWT_B.png.
        /// </summary>
        private Image cjwt_b; //常见问题选中
        public System.Drawing.Image CJWT_B
        {
            get
            {
                if (cjwt_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\CJWT_B.png";
                    if (File.Exists(@pic))
                        cjwt_b = new Bitmap(@pic);
                }
                return cjwt_b;
            }
            set { cjwt_b = value; }
        }
        /// <summary>
        /// Reads CJWT_C.png.
        /// </summary>
        private Image cjwt_c; //常见问题无效果
        public System.Drawing.Image CJWT_C
        {
            get
            {
                if (cjwt_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\CJWT_C.png";
                    if (File.Exists(@pic))
                        cjwt_c = new Bitmap(@pic);
                }
                return cjwt_c;
            }
            set { cjwt_c = value; }
        }

        /// <summary>
        /// The hyzx states are also read with fully uppercase file names: HYZX_A.png, HYZX_B.png
        /// and HYZX_C.png.
        /// </summary>
        private Image hyzx_a; //回复中心未选中
        public System.Drawing.Image HYZX_A
        {
            get
            {
                if (hyzx_a == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\HYZX_A.png";
                    if (File.Exists(@pic))
                        hyzx_a = new Bitmap(@pic);
                }
                return hyzx_a;
            }
            set { hyzx_a = value; }
        }
        /// <summary>
        /// Reads HYZX_B.png.
        /// </summary>
        private Image hyzx_b;  //回复中心选中
        public System.Drawing.Image HYZX_B
        {
            get
            {
                if (hyzx_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\HYZX_B.png";
                    if (File.Exists(@pic))
                        hyzx_b = new Bitmap(@pic);
                }
                return hyzx_b;
            }
            set { hyzx_b = value; }
        }
        /// <summary>
        /// Last state of the hyzx set; like every getter in this class it returns null rather than
        /// throwing when HYZX_C.png is missing.
        /// </summary>
        private Image hyzx_c;  //回复中心无效果
        public System.Drawing.Image HYZX_C
        {
            get
            {
                if (hyzx_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\HYZX_C.png";
                    if (File.Exists(@pic))
                        hyzx_c = new Bitmap(@pic);
                }
                return hyzx_c;
            }
            set { hyzx_c = value; }
        }
    }
}
