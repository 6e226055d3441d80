/*
 * Supplies skin images for a set of buttons and panels, each exposed as an Image property that
 * loads a PNG on first read and caches it in a backing field of this partial class. Every getter
 * builds its path from the application's base directory, a PIC folder, the current SkinName and a
 * fixed file name, and constructs a Bitmap only when File.Exists reports that file. A missing file
 * leaves the field null, so the property returns null and repeats the disk check on every later
 * read. Setters replace the cached image directly, and setting null makes the next read reload
 * from whichever skin folder is current. Most images come in A, B and C sets that load
 * independently, and the grey variants are read from their own files.
 */
using System;
using System.Drawing;

namespace NorviNix
{
    //读取指定文件夹下的皮肤图片
    public partial class SkinAssistant
    {
        /// <summary>
        /// 数据网络显示
        /// </summary>
        public Image CSKT
        {
            // The field is checked before anything else, so the disk is touched only while nothing
            // is cached; once loaded, later reads return the same Image object without checking
            // whether the file still exists.
            get    
            {
                // Null is the only "not loaded" marker, so a skin without cskt.png keeps this true
                // and every read repeats the path build and the File.Exists call.
                if (cskt == null)
                {
                    // With a base directory of C:\App\ and SkinName "Blue", this yields
                    // C:\App\PIC\Blue\cskt.png; no separator is added before PIC, so the base
                    // directory's trailing backslash supplies it.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cskt.png";
                    // File.Exists returns false rather than throwing for a missing file, a null or
                    // empty path or one the process cannot access, so all of those leave the field
                    // null. A file that exists but cannot be read as an image makes the Bitmap
                    // constructor throw out of the getter instead.
                    if (System.IO.File.Exists(pic)) cskt = new Bitmap(pic);
                }
                // Returns null when the PNG was absent, so code that draws or assigns this image
                // has to tolerate a null result.
                return cskt;
            }
            set
            {
                // Assigning replaces the cache without touching the file; once a non-null image is
                // stored here, a later SkinName change is not picked up, because the getter
                // reloads only when the field is null.
                cskt = value;
            }
        }

        /// <summary>
        /// 指标跳转
        /// </summary>
        public Image ZBKT
        {
            get
            {
                // Each property has its own field, so loading or clearing ZBKT never affects CSKT
                // or any other image; a skin folder can supply any subset of the files.
                if (zbkt == null)
                {
                    // The file name is written in upper case, so with SkinName "Blue" this checks
                    // C:\App\PIC\Blue\ZBKT.png; on a case-insensitive Windows file system a file
                    // named zbkt.png matches too.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ZBKT.png";
                    if (System.IO.File.Exists(pic)) zbkt = new Bitmap(pic);
                }
                return zbkt;
            }
            set
            {
                // Setting null here clears the cache, so the next read of ZBKT loads ZBKT.png from
                // the skin folder current at that moment.
                zbkt = value;
            }
        }

        /// <summary>
        /// 系统兵盾
        /// </summary>
        public Image XXBM
        {
            get
            {
                // SkinName is read at load time, not when the object is built, so the folder used
                // is whichever skin is set at the first read that finds XXBM.png.
                if (xxbm == null)
                {
                    // Example: after SkinName changes from "Blue" to "Red" while xxbm is still
                    // null, this builds C:\App\PIC\Red\XXBM.png and the Red image is cached from
                    // then on.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\XXBM.png";
                    // A Bitmap built from a path keeps that file open for as long as the image
                    // lives, so the PNG cannot be overwritten or deleted while it is cached here.
                    if (System.IO.File.Exists(pic)) xxbm = new Bitmap(pic);
                }
                return xxbm;
            }
            set
            {
                xxbm = value;
            }
        }

        /// <summary>
        /// 咨询快讯
        /// </summary>
        public Image ZXKT
        {
            get
            {
                if (zxkt == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ZXKT.png";
                    // The check and the load are two separate steps; if ZXKT.png vanishes between
                    // them, the Bitmap constructor throws rather than the property returning null.
                    if (System.IO.File.Exists(pic)) zxkt = new Bitmap(pic);

                }
                // Every caller receives the same cached object, so disposing the returned image
                // also disposes what later reads of ZXKT hand out.
                return zxkt;
            }
            set
            {
                zxkt = value;
            }
        }

        /// <summary>
        /// 咨询视频
        /// </summary>
        public Image ZXSP
        {
            get
            {
                if (zxsp == null)
                {
                    // Path for the Blue example: C:\App\PIC\Blue\ZXSP.png; only the file name
                    // differs from the sibling properties.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ZXSP.png";
                    if (System.IO.File.Exists(pic)) zxsp = new Bitmap(pic);
                }
                return zxsp;
            }
            set
            {
                // No check is made on the assigned value, so any Image, including one loaded from
                // another skin, becomes what ZXSP returns until it is replaced.
                zxsp = value;
            }
        }

        /// <summary>
        /// 测试网络显示按钮正常显示图片
        /// </summary>
        public Image BTNCSKT_A
        {
            get
            {
                // The property is named BTNCSKT_A but caches into cskt_a and reads cskt_a.png, a
                // different file from the cskt.png behind CSKT.
                if (cskt_a == null)
                {
                    // With the Blue example this checks C:\App\PIC\Blue\cskt_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cskt_a.png";
                    if (System.IO.File.Exists(pic)) cskt_a = new Bitmap(pic);
                }
                return cskt_a;
            }
            set
            {
                cskt_a = value;
            }
        }

        /// <summary>
        /// 测试网络显示按钮鼠标经过图片
        /// </summary>
        public Image BTNCSKT_B
        {
            get
            {
                if (cskt_b == null)
                {
                    // The three states are cached separately, so if SkinName changes after _A is
                    // loaded but before _B is first read, _B comes from the new skin folder while
                    // _A stays on the old one.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cskt_b.png";
                    if (System.IO.File.Exists(pic)) cskt_b = new Bitmap(pic);
                }
                return cskt_b;
            }
            set
            {
                cskt_b = value;
            }
        }

        /// <summary>
        /// 测试网络显示按钮鼠标点击图片
        /// </summary>
        public Image BTNCSKT_C
        {
            get
            {
                if (cskt_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cskt_c.png";
                    // A skin may omit only the pressed-state file; then BTNCSKT_C returns null
                    // while _A and _B still load normally.
                    if (System.IO.File.Exists(pic)) cskt_c = new Bitmap(pic);
                }
                return cskt_c;
            }
            set
            {
                // Replacing one state through its setter leaves the other two cached images
                // untouched.
                cskt_c = value;
            }
        }

        /// <summary>
        /// 关闭视频按钮正常图片
        /// </summary>
        public Image VIDEOCLOSE_A
        {
            get
            {
                if (videoclose_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videoclose_a.png, all lower case as
                    // written.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoclose_a.png";
                    if (System.IO.File.Exists(pic)) videoclose_a = new Bitmap(pic);
                }
                return videoclose_a;
            }
            set
            {
                videoclose_a = value;
            }
        }

        /// <summary>
        /// 关闭视频按钮鼠标经过图片
        /// </summary>
        public Image VIDEOCLOSE_B
        {
            get
            {
                if (videoclose_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoclose_b.png";
                    if (System.IO.File.Exists(pic)) videoclose_b = new Bitmap(pic);
                }
                // Returns the cached close-button image for the hover state, or null while
                // videoclose_b.png has not been found.
                return videoclose_b;
            }
            set
            {
                videoclose_b = value;
            }
        }

        /// <summary>
        /// 关闭视频按钮鼠标点击图片
        /// </summary>
        public Image VIDEOCLOSE_C
        {
            get
            {
                if (videoclose_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoclose_c.png";
                    if (System.IO.File.Exists(pic)) videoclose_c = new Bitmap(pic);
                }
                return videoclose_c;
            }
            set
            {
                // Assigning null resets only this state; videoclose_a and videoclose_b keep their
                // images.
                videoclose_c = value;
            }
        }

        /// <summary>
        /// 用来显示摄像头程序在视频锟斤拷锟斤拷锟斤拷锟斤拷示的图片
        /// </summary>
        public Image VIDEOCOUNT
        {
            get
            {
                if (videocount == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videocount.png; this single image has no
                    // A/B/C siblings.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videocount.png";
                    if (System.IO.File.Exists(pic)) videocount = new Bitmap(pic);
                }
                // Null until videocount.png exists in the current skin folder; each null read
                // checks the disk again.
                return videocount;
            }
            set
            {
                videocount = value;
            }
        }

        /// <summary>
        /// 最大化按钮正常画面
        /// </summary>
        public Image VIDEOMAX_A
        {
            get
            {
                if (videomax_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videomax_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomax_a.png";
                    if (System.IO.File.Exists(pic)) videomax_a = new Bitmap(pic);
                }
                return videomax_a;
            }
            set
            {
                videomax_a = value;
            }
        }

        /// <summary>
        /// 最大化按钮鼠标经过画面
        /// </summary>
        public Image VIDEOMAX_B
        {
            get
            {
                if (videomax_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomax_b.png";
                    if (System.IO.File.Exists(pic)) videomax_b = new Bitmap(pic);
                }
                return videomax_b;
            }
            set
            {
                // As with every setter here, the previous cached image is simply dropped from this
                // field and the new value returned from then on.
                videomax_b = value;
            }
        }

        /// <summary>
        /// 最大化按钮鼠标点击画面
        /// </summary>
        public Image VIDEOMAX_C
        {
            get
            {
                if (videomax_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomax_c.png";
                    // A file that is present but not a valid image makes this constructor throw,
                    // so videomax_c stays null and the exception reaches whoever read VIDEOMAX_C.
                    if (System.IO.File.Exists(pic)) videomax_c = new Bitmap(pic);
                }
                return videomax_c;
            }
            set
            {
                videomax_c = value;
            }
        }

        /// <summary>
        /// 最小化按钮正常图片
        /// </summary>
        public Image VIDEOMIN_A
        {
            get
            {
                if (videomin_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videomin_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomin_a.png";
                    if (System.IO.File.Exists(pic)) videomin_a = new Bitmap(pic);
                }
                return videomin_a;
            }
            set
            {
                videomin_a = value;
            }
        }

        /// <summary>
        /// 最小化按钮鼠标经过图片
        /// </summary>
        public Image VIDEOMIN_B
        {
            get
            {
                if (videomin_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomin_b.png";
                    if (System.IO.File.Exists(pic)) videomin_b = new Bitmap(pic);
                }
                // Once loaded, this returns the same object on every call without re-checking that
                // videomin_b.png still exists.
                return videomin_b;
            }
            set
            {
                videomin_b = value;
            }
        }

        /// <summary>
        /// 最小化按钮鼠标点击图片
        /// </summary>
        public Image VIDEOMIN_C
        {
            get
            {
                if (videomin_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videomin_c.png";
                    if (System.IO.File.Exists(pic)) videomin_c = new Bitmap(pic);
                }
                return videomin_c;
            }
            set
            {
                // Setting null makes the next read of VIDEOMIN_C reload videomin_c.png from the
                // skin folder current at that time.
                videomin_c = value;
            }
        }

        /// <summary>
        /// 还原按钮正常画面
        /// </summary>
        public Image VIDEONORMAL_A
        {
            get
            {
                if (videonormal_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videonormal_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videonormal_a.png";
                    if (System.IO.File.Exists(pic)) videonormal_a = new Bitmap(pic);
                }
                return videonormal_a;
            }
            set
            {
                videonormal_a = value;
            }
        }

        /// <summary>
        /// 还原按钮鼠标经过画面
        /// </summary>
        public Image VIDEONORMAL_B
        {
            get
            {
                if (videonormal_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videonormal_b.png";
                    // If videonormal_b.png is missing, this line does nothing and the getter
                    // returns null.
                    if (System.IO.File.Exists(pic)) videonormal_b = new Bitmap(pic);
                }
                return videonormal_b;
            }
            set
            {
                videonormal_b = value;
            }
        }

        /// <summary>
        /// 还原按钮点击画面
        /// </summary>
        public Image VIDEONORMAL_C
        {
            get
            {
                if (videonormal_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videonormal_c.png";
                    if (System.IO.File.Exists(pic)) videonormal_c = new Bitmap(pic);
                }
                return videonormal_c;
            }
            set
            {
                // The assigned image is returned as is on the next read; the getter loads from
                // disk only when the field is null.
                videonormal_c = value;
            }
        }

        /// <summary>
        /// 缩小后的视频容器底框
        /// </summary>
        public Image VIDEOPIC
        {
            get
            {
                if (videopic == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videopic.png; this single frame image has
                    // no state variants.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videopic.png";
                    if (System.IO.File.Exists(pic)) videopic = new Bitmap(pic);
                }
                return videopic;
            }
            set
            {
                // Storing an image here stops VIDEOPIC from reading videopic.png at all until the
                // field is set back to null.
                videopic = value;
            }
        }

        /// <summary>
        /// 播放按钮正常画面
        /// </summary>
        public Image VIDEOPLAY_A
        {
            get
            {
                if (videoplay_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\videoplay_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoplay_a.png";
                    if (System.IO.File.Exists(pic)) videoplay_a = new Bitmap(pic);
                }
                return videoplay_a;
            }
            set
            {
                videoplay_a = value;
            }
        }

        /// <summary>
        /// 播放按钮鼠标经过画面
        /// </summary>
        public Image VIDEOPLAY_B
        {
            get
            {
                if (videoplay_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoplay_b.png";
                    if (System.IO.File.Exists(pic)) videoplay_b = new Bitmap(pic);
                }
                // The same object comes back on every read, so disposing it through one caller
                // leaves VIDEOPLAY_B returning a disposed image.
                return videoplay_b;
            }
            set
            {
                videoplay_b = value;
            }
        }

        /// <summary>
        /// 播放按钮点击画面
        /// </summary>
        public Image VIDEOPLAY_C
        {
            get
            {
                if (videoplay_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\videoplay_c.png";
                    // The file path is rebuilt on each read while the field is null, so a
                    // videoplay_c.png added to the skin folder later is picked up on the next
                    // read.
                    if (System.IO.File.Exists(pic)) videoplay_c = new Bitmap(pic);
                }
                return videoplay_c;
            }
            set
            {
                videoplay_c = value;
            }
        }

        /// <summary>
        /// 公告小图标正常显示图片
        /// </summary>
        public Image BBXT_A
        {
            get
            {
                if (bbxt_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\bbxt_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxt_a.png";
                    if (System.IO.File.Exists(pic)) bbxt_a = new Bitmap(pic);
                }
                return bbxt_a;
            }
            set
            {
                bbxt_a = value;
            }
        }
       
        /// <summary>
        /// 公告小图标鼠标经过显示图片
        /// </summary>
        public Image BBXT_B
        {
            get
            {
                if (bbxt_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxt_b.png";
                    if (System.IO.File.Exists(pic)) bbxt_b = new Bitmap(pic);
                }
                return bbxt_b;
            }
            set
            {
                // Replacing the hover image leaves BBXT_A and BBXT_C as they were cached.
                bbxt_b = value;
            }
        }
        
        /// <summary>
        /// 公告小图标鼠标点击显示图片
        /// </summary>
        public Image BBXT_C
        {
            get
            {
                if (bbxt_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxt_c.png";
                    if (System.IO.File.Exists(pic)) bbxt_c = new Bitmap(pic);
                }
                // Returns the pressed-state image, or null while bbxt_c.png is absent from the
                // current skin folder.
                return bbxt_c;
            }
            set
            {
                bbxt_c = value;
            }
        }

        /// <summary>
        /// 窗外气象按钮正常图片
        /// </summary>
        public Image CWFX_A
        {
            get
            {
                if (cwfx_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\cwfx_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfx_a.png";
                    if (System.IO.File.Exists(pic)) cwfx_a = new Bitmap(pic);
                }
                return cwfx_a;
            }
            set
            {
                cwfx_a = value;
            }
        }
        
        /// <summary>
        /// 窗外气象按钮鼠标经过图片
        /// </summary>
        public Image CWFX_B
        {
            get
            {
                if (cwfx_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfx_b.png";
                    // As long as cwfx_b.png exists, the first read loads it and the field is never
                    // null again unless a caller sets it so.
                    if (System.IO.File.Exists(pic)) cwfx_b = new Bitmap(pic);
                }
                return cwfx_b;
            }
            set
            {
                cwfx_b = value;
            }
        }
        
        /// <summary>
        /// 窗外气象按钮点击图片
        /// </summary>
        public Image CWFX_C
        {
            get
            {
                if (cwfx_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfx_c.png";
                    if (System.IO.File.Exists(pic)) cwfx_c = new Bitmap(pic);
                }
                return cwfx_c;
            }
            set
            {
                // Assigning here decouples CWFX_C from the skin folder until the field is set back
                // to null.
                cwfx_c = value;
            }
        }
        
        /// <summary>
        /// 股东注册小按钮正常图片
        /// </summary>
        public Image GDZC_A
        {
            get
            {
                if (gdzc_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\gdzc_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzc_a.png";
                    if (System.IO.File.Exists(pic)) gdzc_a = new Bitmap(pic);
                }
                return gdzc_a;
            }
            set
            {
                gdzc_a = value;
            }
        }
        
        /// <summary>
        /// 股东注册小按钮鼠标经过图片
        /// </summary>
        public Image GDZC_B
        {
            get
            {
                if (gdzc_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzc_b.png";
                    if (System.IO.File.Exists(pic)) gdzc_b = new Bitmap(pic);
                }
                // Returns the cached hover image, or null when gdzc_b.png was not found on this
                // read.
                return gdzc_b;
            }
            set
            {
                gdzc_b = value;
            }
        }
        
        /// <summary>
        /// 股东注册小按钮鼠标点击图片
        /// </summary>
        public Image GDZC_C
        {
            get
            {
                if (gdzc_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzc_c.png";
                    // A missing gdzc_c.png leaves only this state null; the other two GDZC images
                    // load from their own files.
                    if (System.IO.File.Exists(pic)) gdzc_c = new Bitmap(pic);
                }
                return gdzc_c;
            }
            set
            {
                gdzc_c = value;
            }
        }
        
        /// <summary>
        /// 故障诊断按钮正常图片
        /// </summary>
        public Image GZGL_A
        {
            get
            {
                if (gzgl_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\gzgl_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzgl_a.png";
                    if (System.IO.File.Exists(pic)) gzgl_a = new Bitmap(pic);
                }
                return gzgl_a;
            }
            set
            {
                gzgl_a = value;
            }
        }
        
        /// <summary>
        /// 故障诊断按钮鼠标经过图片
        /// </summary>
        public Image GZGL_B
        {
            get
            {
                if (gzgl_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzgl_b.png";
                    if (System.IO.File.Exists(pic)) gzgl_b = new Bitmap(pic);
                }
                return gzgl_b;
            }
            set
            {
                // The new value is kept even if it is null, which makes the next read try
                // gzgl_b.png again.
                gzgl_b = value;
            }
        }
        
        /// <summary>
        /// 故障诊断按钮鼠标点击图片
        /// </summary>
        public Image GZGL_C
        {
            get
            {
                if (gzgl_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzgl_c.png";
                    // While this Bitmap is cached, the gzgl_c.png file stays open and cannot be
                    // replaced on disk.
                    if (System.IO.File.Exists(pic)) gzgl_c = new Bitmap(pic);
                }
                return gzgl_c;
            }
            set
            {
                gzgl_c = value;
            }
        }
        
        /// <summary>
        /// 在线学堂按钮正常图片
        /// </summary>
        public Image ZTXT_A
        {
            get
            {
                if (ztxt_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\ztxt_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxt_a.png";
                    if (System.IO.File.Exists(pic)) ztxt_a = new Bitmap(pic);
                }
                return ztxt_a;
            }
            set
            {
                ztxt_a = value;
            }
        }

        
        /// <summary>
        /// 在线学堂按钮鼠标经过图片
        /// </summary>
        public Image ZTXT_B
        {
            get
            {
                if (ztxt_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxt_b.png";
                    if (System.IO.File.Exists(pic)) ztxt_b = new Bitmap(pic);
                }
                // Every call hands out the same cached object once ztxt_b.png has loaded.
                return ztxt_b;
            }
            set
            {
                ztxt_b = value;
            }
        }
        
        /// <summary>
        /// 在线学堂按钮鼠标点击图片
        /// </summary>
        public Image ZTXT_C
        {
            get
            {
                if (ztxt_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxt_c.png";
                    if (System.IO.File.Exists(pic)) ztxt_c = new Bitmap(pic);
                }
                return ztxt_c;
            }
            set
            {
                // Replacing ZTXT_C does not touch ZTXT_A or ZTXT_B, so the three states can end up
                // holding images from different sources.
                ztxt_c = value;
            }
        }
        
        /// <summary>
        /// 寻股黑马图标按钮正常图片
        /// </summary>
        public Image XJLLB_A
        {
            get
            {
                if (xjllb_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\xjllb_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllb_a.png";
                    if (System.IO.File.Exists(pic)) xjllb_a = new Bitmap(pic);
                }
                return xjllb_a;
            }
            set
            {
                xjllb_a = value;
            }
        }
        
        /// <summary>
        /// 寻股黑马图标按钮鼠标经过图片
        /// </summary>
        public Image XJLLB_B
        {
            get
            {
                if (xjllb_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllb_b.png";
                    // If SkinName was changed before this first read, xjllb_b.png comes from the
                    // new folder even when XJLLB_A was cached from the old one.
                    if (System.IO.File.Exists(pic)) xjllb_b = new Bitmap(pic);
                }
                return xjllb_b;
            }
            set
            {
                xjllb_b = value;
            }
        }

        /// <summary>
        /// 寻股黑马图标按钮鼠标点击图片
        /// </summary>
        public Image XJLLB_C
        {
            get
            {
                if (xjllb_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllb_c.png";
                    if (System.IO.File.Exists(pic)) xjllb_c = new Bitmap(pic);
                }
                // Returns null until xjllb_c.png is found; callers get no error for a missing
                // file.
                return xjllb_c;
            }
            set
            {
                xjllb_c = value;
            }
        }
        
        /// <summary>
        /// 智能推荐按钮正常图片
        /// </summary>
        public Image ZZXT_A
        {
            get
            {
                if (zzxt_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\zzxt_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\zzxt_a.png";
                    if (System.IO.File.Exists(pic)) zzxt_a = new Bitmap(pic);
                }
                return zzxt_a;
            }
            set
            {
                zzxt_a = value;
            }
        }
        
        /// <summary>
        /// 智能推荐按钮鼠标经过图片
        /// </summary>
        public Image ZZXT_B
        {
            get
            {
                if (zzxt_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\zzxt_b.png";
                    if (System.IO.File.Exists(pic)) zzxt_b = new Bitmap(pic);
                }
                return zzxt_b;
            }
            set
            {
                // Storing an image here makes ZZXT_B skip its file until the field is reset to
                // null.
                zzxt_b = value;
            }
        }
        
        /// <summary>
        /// 智能推荐按钮鼠标点击图片
        /// </summary>
        public Image ZZXT_C
        {
            get
            {
                if (zzxt_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\zzxt_c.png";
                    // With the Red skin this checks C:\App\PIC\Red\zzxt_c.png instead; only the
                    // folder segment changes between skins.
                    if (System.IO.File.Exists(pic)) zzxt_c = new Bitmap(pic);
                }
                return zzxt_c;
            }
            set
            {
                zzxt_c = value;
            }
        }
        
        /// <summary>
        /// 灰色版本按钮正常图片
        /// </summary>
        public Image BBXTGREY_A
        {
            get
            {
                if (bbxtgrey_a == null)
                {
                    // The grey variant reads its own bbxtgrey_a.png rather than deriving a grey
                    // image from BBXT_A, so a skin without that file returns null here even when
                    // the coloured image exists.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxtgrey_a.png";
                    if (System.IO.File.Exists(pic)) bbxtgrey_a = new Bitmap(pic);
                }
                return bbxtgrey_a;
            }
            set
            {
                bbxtgrey_a = value;
            }
        }

        /// <summary>
        /// 灰色版本按钮鼠标经过图片
        /// </summary>
        public Image BBXTGREY_B
        {
            get
            {
                if (bbxtgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxtgrey_b.png";
                    if (System.IO.File.Exists(pic)) bbxtgrey_b = new Bitmap(pic);
                }
                // Cached separately from BBXT_B, so loading either one never loads or replaces the
                // other.
                return bbxtgrey_b;
            }
            set
            {
                bbxtgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色版本按钮鼠标点击图片
        /// </summary>
        public Image BBXTGREY_C
        {
            get
            {
                if (bbxtgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bbxtgrey_c.png";
                    if (System.IO.File.Exists(pic)) bbxtgrey_c = new Bitmap(pic);
                }
                return bbxtgrey_c;
            }
            set
            {
                // Setting null makes the next read reload bbxtgrey_c.png from the skin folder
                // current at that time.
                bbxtgrey_c = value;
            }
        }

        /// <summary>
        /// 灰色窗外气象按钮正常图片
        /// </summary>
        public Image CWFXGREY_A
        {
            get
            {
                if (cwfxgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\cwfxgrey_a.png, a file separate from
                    // cwfx_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfxgrey_a.png";
                    if (System.IO.File.Exists(pic)) cwfxgrey_a = new Bitmap(pic);
                }
                return cwfxgrey_a;
            }
            set
            {
                cwfxgrey_a = value;
            }
        }

        /// <summary>
        /// 灰色窗外气象按钮鼠标经过图片
        /// </summary>
        public Image CWFXGREY_B
        {
            get
            {
                if (cwfxgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfxgrey_b.png";
                    // A present but unreadable cwfxgrey_b.png makes this throw, and the field
                    // stays null for the next attempt.
                    if (System.IO.File.Exists(pic)) cwfxgrey_b = new Bitmap(pic);
                }
                return cwfxgrey_b;
            }
            set
            {
                cwfxgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色窗外气象按钮鼠标点击图片
        /// </summary>
        public Image CWFXGREY_C
        {
            get
            {
                if (cwfxgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\cwfxgrey_c.png";
                    if (System.IO.File.Exists(pic)) cwfxgrey_c = new Bitmap(pic);
                }
                return cwfxgrey_c;
            }
            set
            {
                // The assigned image takes the place of the grey file until the field is cleared.
                cwfxgrey_c = value;
            }
        }
        
        /// <summary>
        /// 灰色股东注册小按钮正常图片
        /// </summary>
        public Image GDZCGREY_A
        {
            get
            {
                if (gdzcgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\gdzcgrey_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzcgrey_a.png";
                    if (System.IO.File.Exists(pic)) gdzcgrey_a = new Bitmap(pic);
                }
                return gdzcgrey_a;
            }
            set
            {
                gdzcgrey_a = value;
            }
        }

        /// <summary>
        /// 灰色股东注册小按钮鼠标经过图片
        /// </summary>
        public Image GDZCGREY_B
        {
            get
            {
                if (gdzcgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzcgrey_b.png";
                    if (System.IO.File.Exists(pic)) gdzcgrey_b = new Bitmap(pic);
                }
                // Returns the same cached grey image on every call once gdzcgrey_b.png has loaded.
                return gdzcgrey_b;
            }
            set
            {
                gdzcgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色股东注册小按钮鼠标点击图片
        /// </summary>
        public Image GDZCGREY_C
        {
            get
            {
                if (gdzcgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gdzcgrey_c.png";
                    // A missing gdzcgrey_c.png leaves only this grey pressed state null.
                    if (System.IO.File.Exists(pic)) gdzcgrey_c = new Bitmap(pic);
                }
                return gdzcgrey_c;
            }
            set
            {
                gdzcgrey_c = value;
            }
        }
        
        /// <summary>
        /// 灰色故障诊断按钮正常图片
        /// </summary>
        public Image GZGLGREY_A
        {
            get
            {
                if (gzglgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\gzglgrey_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzglgrey_a.png";
                    if (System.IO.File.Exists(pic)) gzglgrey_a = new Bitmap(pic);
                }
                return gzglgrey_a;
            }
            set
            {
                gzglgrey_a = value;
            }
        }
        
        /// <summary>
        /// 灰色故障诊断按钮鼠标经过图片
        /// </summary>
        public Image GZGLGREY_B
        {
            get
            {
                if (gzglgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzglgrey_b.png";
                    // Loading GZGLGREY_B has no effect on GZGL_B; each reads and caches its own
                    // file.
                    if (System.IO.File.Exists(pic)) gzglgrey_b = new Bitmap(pic);
                }
                return gzglgrey_b;
            }
            set
            {
                gzglgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色故障诊断按钮鼠标点击图片
        /// </summary>
        public Image GZGLGREY_C
        {
            get
            {
                if (gzglgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\gzglgrey_c.png";
                    if (System.IO.File.Exists(pic)) gzglgrey_c = new Bitmap(pic);
                }
                return gzglgrey_c;
            }
            set
            {
                // Only this field changes; the other grey GZGL states keep whatever they cached.
                gzglgrey_c = value;
            }
        }
        
        /// <summary>
        /// 灰色寻股黑马按钮正常图片
        /// </summary>
        public Image XJLLBGREY_A
        {
            get
            {
                if (xjllbgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\xjllbgrey_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllbgrey_a.png";
                    if (System.IO.File.Exists(pic)) xjllbgrey_a = new Bitmap(pic);
                }
                return xjllbgrey_a;
            }
            set
            {
                xjllbgrey_a = value;
            }
        }

        /// <summary>
        /// 灰色寻股黑马按钮鼠标经过图片
        /// </summary>
        public Image XJLLBGREY_B
        {
            get
            {
                if (xjllbgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllbgrey_b.png";
                    if (System.IO.File.Exists(pic)) xjllbgrey_b = new Bitmap(pic);
                }
                // Null until xjllbgrey_b.png exists in the current skin folder, with the disk
                // checked again on each null read.
                return xjllbgrey_b;
            }
            set
            {
                xjllbgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色寻股黑马按钮鼠标点击图片
        /// </summary>
        public Image XJLLBGREY_C
        {
            get
            {
                if (xjllbgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xjllbgrey_c.png";
                    // While this Bitmap is cached, xjllbgrey_c.png stays open and cannot be
                    // overwritten in the skin folder.
                    if (System.IO.File.Exists(pic)) xjllbgrey_c = new Bitmap(pic);
                }
                return xjllbgrey_c;
            }
            set
            {
                xjllbgrey_c = value;
            }
        }
        
        /// <summary>
        /// 灰色在线学堂按钮正常图片
        /// </summary>
        public Image ZTXTGREY_A
        {
            get
            {
                if (ztxtgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\ztxtgrey_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxtgrey_a.png";
                    if (System.IO.File.Exists(pic)) ztxtgrey_a = new Bitmap(pic);
                }
                return ztxtgrey_a;
            }
            set
            {
                ztxtgrey_a = value;
            }
        }
        
        /// <summary>
        /// 灰色在线学堂按钮鼠标经过图片
        /// </summary>
        public Image ZTXTGREY_B
        {
            get
            {
                if (ztxtgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxtgrey_b.png";
                    if (System.IO.File.Exists(pic)) ztxtgrey_b = new Bitmap(pic);
                }
                // Returns the cached grey hover image, the same object on every call.
                return ztxtgrey_b;
            }
            set
            {
                ztxtgrey_b = value;
            }
        }
        
        /// <summary>
        /// 灰色在线学堂按钮鼠标点击图片
        /// </summary>
        public Image ZTXTGREY_C
        {
            get
            {
                if (ztxtgrey_c == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ztxtgrey_c.png";
                    if (System.IO.File.Exists(pic)) ztxtgrey_c = new Bitmap(pic);
                }
                return ztxtgrey_c;
            }
            set
            {
                // Assigning null lets ZTXTGREY_C pick up ztxtgrey_c.png from whichever skin is
                // current at the next read.
                ztxtgrey_c = value;
            }
        }
        
        /// <summary>
        /// 灰色智能推荐按钮正常图片
        /// </summary>
        public Image ZZXTGREY_A
        {
            get
            {
                if (zzxtgrey_a == null)
                {
                    // Blue example path: C:\App\PIC\Blue\zzxtgrey_a.png.
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\zzxtgrey_a.png";
                    if (System.IO.File.Exists(pic)) zzxtgrey_a = new Bitmap(pic);
                }
                return zzxtgrey_a;
            }
            set
            {
                zzxtgrey_a = value;
            }
        }

        /// <summary>
        /// 灰色智能推荐按钮鼠标经过图片
        /// </summary>
        public Image ZZXTGREY_B
        {
            get
            {
                if (zzxtgrey_b == null)
                {
                    string pic = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\zzxtgrey_b.png";
                    // Like every loader here, this reads SkinName at the moment of loading, so the
                    // first successful read fixes which skin's zzxtgrey_b.png is cached.
                    if (System.IO.File.Exists(pic)) zzxtgrey_b = new Bitmap(pic);
                }
                return zzxtgrey_b;
            }
            set
            {
                // Stores the given image, or null to force a reload from disk on the next read.
                zzxtgrey_b = value;
            }
        }
        
        
    }
}
