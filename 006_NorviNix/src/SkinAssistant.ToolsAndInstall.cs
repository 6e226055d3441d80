/*
 * Supplies skin images as lazily loaded properties, each backed by a private Image field. On first
 * read a getter joins the application base directory, the PIC folder, the current SkinName and a
 * fixed file name. If that file exists, the getter loads it, caches it in the field and returns
 * it, and later reads return the cached object without touching the disk. A missing file leaves
 * the field null, so the getter returns null and checks the disk again on every read until the
 * file appears. Setters overwrite the cached reference directly. Assigning null makes the next
 * read load again under whatever SkinName holds at that moment.
 */
using System;
using System.Drawing;
using System.IO;

namespace NorviNix
{
    public partial class SkinAssistant
    {
        /// <summary>
        /// 下线重新打印图片
        /// </summary>
        private Image xxpxydcx_c;

        /// <summary>
        /// Unlike the three-image sets after it, only the _c variant of this name is declared here.
        /// </summary>
        public Image XXPXYDCX_C
        {
            // The null test on the field is the whole cache check. Once a load succeeds, every
            // later read returns that same object and never looks at the disk or at SkinName
            // again. Switching SkinName afterwards leaves this image on the old skin until the
            // field is cleared through the setter.
            get
            {
                if (xxpxydcx_c == null)
                {
                    // The path is built by plain concatenation rather than Path.Combine, so it
                    // relies on BaseDirectory ending in a separator, which it normally does. For
                    // example, a base of C:\App\ and SkinName Blue give
                    // C:\App\PIC\Blue\xxpxydcx_c.png. The path is absolute, so the current working
                    // directory plays no part.
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xxpxydcx_c.png";
                    // A missing file is not remembered as a miss: the field stays null, the getter
                    // returns null, and the next read runs File.Exists again. An image copied into
                    // the folder later is therefore picked up without a restart. A file that
                    // exists but cannot be decoded as an image makes the Bitmap constructor throw
                    // out of the getter, leaving the field null.
                    if (File.Exists(picPath))
                        xxpxydcx_c = new Bitmap(picPath);
                }
                // Callers get null whenever the file was absent, so drawing code using this
                // property has to tolerate a null image. Every successful read returns the same
                // instance, so a caller that disposes it leaves a disposed image in the cache for
                // all later readers.
                return xxpxydcx_c;
            }
            set
            {
                // Stores the reference as given, with no check and no disposal of the image it
                // replaces. Assigning another image bypasses the disk entirely. Assigning null
                // clears the cache, so the next get rebuilds the path from the current SkinName
                // and loads again.
                xxpxydcx_c = value;
            }
        }

        /// <summary>
        /// 医技处室按钮默认效果
        /// </summary>
        private Image yjcs_a;
        /// <summary>
        /// From here on most images come in sets of three, _a, _b and _c, one per button state as
        /// the summaries describe. Each of the three has its own field and loads on its own first
        /// read, so a skin folder may lack one state file while the others still load.
        /// </summary>
        public Image YJCS_A
        {
            get
            {
                if (yjcs_a == null)
                {
                    // With SkinName Green this resolves to the base directory followed by
                    // PIC\Green\yjcs_a.png. The file name is the field name plus a fixed .png
                    // extension, so an image supplied in another format is not found.
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\yjcs_a.png";
                    // Constructing a Bitmap from a path keeps that file open for as long as the
                    // Bitmap lives. While this cached image exists, the skin file on disk cannot
                    // be overwritten or deleted.
                    if (File.Exists(picPath))
                        yjcs_a = new Bitmap(picPath);
                }
                return yjcs_a;
            }
            set
            {
                yjcs_a = value;
            }
        }

        /// <summary>
        /// 医技处室按钮定位效果
        /// </summary>
        private Image yjcs_b;
        /// <summary>
        /// Reading YJCS_A does not fill this field. The image is loaded only when this getter is
        /// first called, and a failure here does not affect the _a or _c images.
        /// </summary>
        public Image YJCS_B
        {
            get
            {
                if (yjcs_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\yjcs_b.png";
                    if (File.Exists(picPath))
                        yjcs_b = new Bitmap(picPath);
                }
                return yjcs_b;
            }
            set
            {
                yjcs_b = value;
            }
        }

        /// <summary>
        /// 医技处室按钮按下效果
        /// </summary>
        private Image yjcs_c;
        /// <summary>
        /// Same path scheme with yjcs_c.png. Each getter checks only its own field, so clearing
        /// YJCS_A through its setter leaves this image cached.
        /// </summary>
        public Image YJCS_C
        {
            get
            {
                if (yjcs_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\yjcs_c.png";
                    if (File.Exists(picPath))
                        yjcs_c = new Bitmap(picPath);
                }
                return yjcs_c;
            }
            set
            {
                yjcs_c = value;
            }
        }

        /// <summary>
        /// 在线自报预定成('功')按钮默认效果
        /// </summary>
        private Image zxzbydcx_a;
        /// <summary>
        /// The zxzbydcx set follows the same three-state pattern; with SkinName Blue the _a image
        /// is read from PIC\Blue\zxzbydcx_a.png beneath the base directory.
        /// </summary>
        public Image ZXZBYDCX_A
        {
            get
            {
                if (zxzbydcx_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zxzbydcx_a.png";
                    // Nothing is loaded when the object is built. The first read of this property
                    // does the existence check and the decode, and later reads cost only the null
                    // test.
                    if (File.Exists(picPath))
                        zxzbydcx_a = new Bitmap(picPath);
                }
                return zxzbydcx_a;
            }
            set
            {
                zxzbydcx_a = value;
            }
        }

        /// <summary>
        /// 在线自报预定成('功')按钮定位效果
        /// </summary>
        private Image zxzbydcx_b;
        /// <summary>
        /// Loads zxzbydcx_b.png on first read. If the _a file is present and this one is not,
        /// ZXZBYDCX_A returns an image while this returns null.
        /// </summary>
        public Image ZXZBYDCX_B
        {
            get
            {
                if (zxzbydcx_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zxzbydcx_b.png";
                    if (File.Exists(picPath))
                        zxzbydcx_b = new Bitmap(picPath);
                }
                return zxzbydcx_b;
            }
            set
            {
                zxzbydcx_b = value;
            }
        }

        /// <summary>
        /// 在线自报预定成('功')按钮按下效果
        /// </summary>
        private Image zxzbydcx_c;
        /// <summary>
        /// Reads zxzbydcx_c.png. A value assigned through the setter is returned as-is, even if it
        /// was loaded from a different skin.
        /// </summary>
        public Image ZXZBYDCX_C
        {
            get
            {
                if (zxzbydcx_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zxzbydcx_c.png";
                    if (File.Exists(picPath))
                        zxzbydcx_c = new Bitmap(picPath);
                }
                return zxzbydcx_c;
            }
            set
            {
                zxzbydcx_c = value;
            }
        }

        /// <summary>
        /// 缓存管家按钮默认效果
        /// </summary>
        private Image csgj_a;
        /// <summary>
        /// The csgj set resolves to csgj_a.png, csgj_b.png and csgj_c.png in the current skin
        /// folder, each cached in its own field on its first successful read.
        /// </summary>
        public Image CSGJ_A
        {
            get
            {
                if (csgj_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\csgj_a.png";
                    // If the file is removed between the File.Exists check and the Bitmap
                    // constructor, the constructor throws and the exception leaves this getter
                    // with the field still null.
                    if (File.Exists(picPath))
                        csgj_a = new Bitmap(picPath);
                }
                return csgj_a;
            }
            set
            {
                csgj_a = value;
            }
        }

        /// <summary>
        /// 缓存管家按钮定位效果
        /// </summary>
        private Image csgj_b;
        /// <summary>
        /// Setting CSGJ_B to null and reading it again repeats the lookup and creates a new Bitmap.
        /// The earlier instance is not disposed by this code and stays with whoever still holds it.
        /// </summary>
        public Image CSGJ_B
        {
            get
            {
                if (csgj_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\csgj_b.png";
                    if (File.Exists(picPath))
                        csgj_b = new Bitmap(picPath);
                }
                return csgj_b;
            }
            set
            {
                csgj_b = value;
            }
        }

        /// <summary>
        /// 缓存管家按钮按下效果
        /// </summary>
        private Image csgj_c;
        /// <summary>
        /// Reads csgj_c.png. A null returned here only means that no file existed at this read,
        /// because a miss is never remembered.
        /// </summary>
        public Image CSGJ_C
        {
            get
            {
                if (csgj_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\csgj_c.png";
                    if (File.Exists(picPath))
                        csgj_c = new Bitmap(picPath);
                }
                return csgj_c;
            }
            set
            {
                csgj_c = value;
            }
        }

        /// <summary>
        /// 配管家按钮默认效果
        /// </summary>
        private Image pgj_a;
        /// <summary>
        /// For the pgj set, with base C:\App\ and SkinName Red, PGJ_A reads
        /// C:\App\PIC\Red\pgj_a.png.
        /// </summary>
        public Image PGJ_A
        {
            get
            {
                if (pgj_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\pgj_a.png";
                    if (File.Exists(picPath))
                        pgj_a = new Bitmap(picPath);
                }
                return pgj_a;
            }
            set
            {
                pgj_a = value;
            }
        }

        /// <summary>
        /// 配管家按钮定位效果
        /// </summary>
        private Image pgj_b;
        /// <summary>
        /// Reads pgj_b.png from the same skin folder. The SkinName used is the value it holds at
        /// this property's first successful read, not when the object was created.
        /// </summary>
        public Image PGJ_B
        {
            get
            {
                if (pgj_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\pgj_b.png";
                    if (File.Exists(picPath))
                        pgj_b = new Bitmap(picPath);
                }
                return pgj_b;
            }
            set
            {
                pgj_b = value;
            }
        }

        /// <summary>
        /// 配管家按钮按下效果
        /// </summary>
        private Image pgj_c;
        /// <summary>
        /// Reads pgj_c.png. After the first load the property is served from memory, so each later
        /// read costs a single null test.
        /// </summary>
        public Image PGJ_C
        {
            get
            {
                if (pgj_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\pgj_c.png";
                    if (File.Exists(picPath))
                        pgj_c = new Bitmap(picPath);
                }
                return pgj_c;
            }
            set
            {
                pgj_c = value;
            }
        }

        /// <summary>
        /// 计算器按钮默认效果
        /// </summary>
        private Image jsq_a;
        /// <summary>
        /// The jsq set uses jsq_a.png, jsq_b.png and jsq_c.png. As with every set here, the three
        /// files are expected side by side in the one skin folder named by SkinName.
        /// </summary>
        public Image JSQ_A
        {
            get
            {
                if (jsq_a == null)
                {
                    // Separators are hard-coded backslashes, giving a Windows-style path such as
                    // C:\App\PIC\Blue\jsq_a.png.
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jsq_a.png";
                    if (File.Exists(picPath))
                        jsq_a = new Bitmap(picPath);
                }
                return jsq_a;
            }
            set
            {
                jsq_a = value;
            }
        }

        /// <summary>
        /// 计算器按钮定位效果
        /// </summary>
        private Image jsq_b;
        /// <summary>
        /// Returns null rather than falling back to JSQ_A when jsq_b.png is absent; no getter here
        /// substitutes another state's image.
        /// </summary>
        public Image JSQ_B
        {
            get
            {
                if (jsq_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jsq_b.png";
                    if (File.Exists(picPath))
                        jsq_b = new Bitmap(picPath);
                }
                return jsq_b;
            }
            set
            {
                jsq_b = value;
            }
        }

        /// <summary>
        /// 计算器按钮按下效果
        /// </summary>
        private Image jsq_c;
        /// <summary>
        /// Loads jsq_c.png. Because the getter returns the cached object itself, changes a caller
        /// makes to this Bitmap's pixels are seen by every later reader.
        /// </summary>
        public Image JSQ_C
        {
            get
            {
                if (jsq_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jsq_c.png";
                    if (File.Exists(picPath))
                        jsq_c = new Bitmap(picPath);
                }
                return jsq_c;
            }
            set
            {
                jsq_c = value;
            }
        }

        /// <summary>
        /// 费用查询按钮默认效果
        /// </summary>
        private Image fpcy_a;
        /// <summary>
        /// In the fpcy set, as throughout, the property name is the upper-case field name and the
        /// file name is the lower-case field name plus .png, here fpcy_a.png.
        /// </summary>
        public Image FPCY_A
        {
            get
            {
                if (fpcy_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fpcy_a.png";
                    if (File.Exists(picPath))
                        fpcy_a = new Bitmap(picPath);
                }
                return fpcy_a;
            }
            set
            {
                fpcy_a = value;
            }
        }

        /// <summary>
        /// 费用查询按钮定位效果
        /// </summary>
        private Image fpcy_b;
        /// <summary>
        /// Reads fpcy_b.png. If the setter is called before the first read, the disk is never
        /// consulted for this image at all.
        /// </summary>
        public Image FPCY_B
        {
            get
            {
                if (fpcy_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fpcy_b.png";
                    if (File.Exists(picPath))
                        fpcy_b = new Bitmap(picPath);
                }
                return fpcy_b;
            }
            set
            {
                fpcy_b = value;
            }
        }

        /// <summary>
        /// 费用查询按钮按下效果
        /// </summary>
        private Image fpcy_c;
        /// <summary>
        /// Reads fpcy_c.png. If the file exists but cannot be decoded, the getter throws on every
        /// read, since the field is never set and each read repeats the attempt.
        /// </summary>
        public Image FPCY_C
        {
            get
            {
                if (fpcy_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fpcy_c.png";
                    if (File.Exists(picPath))
                        fpcy_c = new Bitmap(picPath);
                }
                return fpcy_c;
            }
            set
            {
                fpcy_c = value;
            }
        }

        /// <summary>
        /// 输皮部门检查按钮默认效果
        /// </summary>
        private Image spbmjc_a;
        /// <summary>
        /// The spbmjc set maps to spbmjc_a.png, spbmjc_b.png and spbmjc_c.png; with SkinName Blue
        /// the _a image is PIC\Blue\spbmjc_a.png under the base directory.
        /// </summary>
        public Image SPBMJC_A
        {
            get
            {
                if (spbmjc_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\spbmjc_a.png";
                    if (File.Exists(picPath))
                        spbmjc_a = new Bitmap(picPath);
                }
                return spbmjc_a;
            }
            set
            {
                spbmjc_a = value;
            }
        }

        /// <summary>
        /// 输皮部门检查按钮定位效果
        /// </summary>
        private Image spbmjc_b;
        /// <summary>
        /// Each state caches independently of its siblings. After a SkinName change, one state can
        /// come from the old skin and another from the new, depending on which were read before the
        /// change.
        /// </summary>
        public Image SPBMJC_B
        {
            get
            {
                if (spbmjc_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\spbmjc_b.png";
                    if (File.Exists(picPath))
                        spbmjc_b = new Bitmap(picPath);
                }
                return spbmjc_b;
            }
            set
            {
                spbmjc_b = value;
            }
        }

        /// <summary>
        /// 输皮部门检查按钮按下效果
        /// </summary>
        private Image spbmjc_c;
        /// <summary>
        /// Reading this for the first time after SkinName becomes Green loads
        /// PIC\Green\spbmjc_c.png, even if SPBMJC_A was loaded earlier from another skin.
        /// </summary>
        public Image SPBMJC_C
        {
            get
            {
                if (spbmjc_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\spbmjc_c.png";
                    if (File.Exists(picPath))
                        spbmjc_c = new Bitmap(picPath);
                }
                return spbmjc_c;
            }
            set
            {
                spbmjc_c = value;
            }
        }

        /// <summary>
        /// 远程监测按钮默认效果
        /// </summary>
        private Image ybs_a;
        /// <summary>
        /// The ybs set reads ybs_a.png, ybs_b.png and ybs_c.png. Its summaries describe the same
        /// button as the REMOTE set further down, yet the two sets use separate files and separate
        /// caches.
        /// </summary>
        public Image YBS_A
        {
            get
            {
                if (ybs_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ybs_a.png";
                    if (File.Exists(picPath))
                        ybs_a = new Bitmap(picPath);
                }
                return ybs_a;
            }
            set
            {
                ybs_a = value;
            }
        }

        /// <summary>
        /// 远程监测按钮定位效果
        /// </summary>
        private Image ybs_b;
        /// <summary>
        /// Reads ybs_b.png. Nothing compares the loaded image's size with the _a or _c images, so
        /// the three states may differ in size.
        /// </summary>
        public Image YBS_B
        {
            get
            {
                if (ybs_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ybs_b.png";
                    if (File.Exists(picPath))
                        ybs_b = new Bitmap(picPath);
                }
                return ybs_b;
            }
            set
            {
                ybs_b = value;
            }
        }

        /// <summary>
        /// 远程监测按钮按下效果
        /// </summary>
        private Image ybs_c;
        /// <summary>
        /// Reads ybs_c.png. Assigning an image here replaces only this field and leaves the file on
        /// disk untouched, as no setter here writes files.
        /// </summary>
        public Image YBS_C
        {
            get
            {
                if (ybs_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ybs_c.png";
                    if (File.Exists(picPath))
                        ybs_c = new Bitmap(picPath);
                }
                return ybs_c;
            }
            set
            {
                ybs_c = value;
            }
        }

        /// <summary>
        /// 阅本地图像按钮默认效果
        /// </summary>
        private Image btnlocal_a;
        /// <summary>
        /// The btnlocal set uses btnlocal_a.png, btnlocal_b.png and btnlocal_c.png; for base
        /// C:\App\ and SkinName Blue, BTNLOCAL_A resolves to C:\App\PIC\Blue\btnlocal_a.png.
        /// </summary>
        public Image BTNLOCAL_A
        {
            get
            {
                if (btnlocal_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnlocal_a.png";
                    if (File.Exists(picPath))
                        btnlocal_a = new Bitmap(picPath);
                }
                return btnlocal_a;
            }
            set
            {
                btnlocal_a = value;
            }
        }

        /// <summary>
        /// 阅本地图像按钮定位效果
        /// </summary>
        private Image btnlocal_b;
        /// <summary>
        /// Reads btnlocal_b.png. The getter never throws for a missing file, only returns null,
        /// because File.Exists guards the constructor.
        /// </summary>
        public Image BTNLOCAL_B
        {
            get
            {
                if (btnlocal_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnlocal_b.png";
                    if (File.Exists(picPath))
                        btnlocal_b = new Bitmap(picPath);
                }
                return btnlocal_b;
            }
            set
            {
                btnlocal_b = value;
            }
        }

        /// <summary>
        /// 阅本地图像按钮按下效果
        /// </summary>
        private Image btnlocal_c;
        /// <summary>
        /// Reads btnlocal_c.png. If the base directory has no PIC folder, File.Exists returns false
        /// and this returns null, as for any other missing file.
        /// </summary>
        public Image BTNLOCAL_C
        {
            get
            {
                if (btnlocal_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnlocal_c.png";
                    if (File.Exists(picPath))
                        btnlocal_c = new Bitmap(picPath);
                }
                return btnlocal_c;
            }
            set
            {
                btnlocal_c = value;
            }
        }

        /// <summary>
        /// 我的身份证按钮按钮默认效果
        /// </summary>
        private Image btnukey_a;
        /// <summary>
        /// The btnukey set reads btnukey_a.png, btnukey_b.png and btnukey_c.png from the skin
        /// folder, each once, and then holds them in memory.
        /// </summary>
        public Image BTNUKEY_A
        {
            get
            {
                if (btnukey_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnukey_a.png";
                    if (File.Exists(picPath))
                        btnukey_a = new Bitmap(picPath);
                }
                return btnukey_a;
            }
            set
            {
                btnukey_a = value;
            }
        }

        /// <summary>
        /// 我的身份证按钮按钮定位效果
        /// </summary>
        private Image btnukey_b;
        /// <summary>
        /// Reads btnukey_b.png. File.Exists returns false rather than throwing when the path is
        /// malformed or access is denied, so those cases also surface here as null.
        /// </summary>
        public Image BTNUKEY_B
        {
            get
            {
                if (btnukey_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnukey_b.png";
                    if (File.Exists(picPath))
                        btnukey_b = new Bitmap(picPath);
                }
                return btnukey_b;
            }
            set
            {
                btnukey_b = value;
            }
        }

        /// <summary>
        /// 我的身份证按钮按钮按下效果
        /// </summary>
        private Image btnukey_c;
        /// <summary>
        /// Reads btnukey_c.png. A SkinName containing a backslash points the lookup into a nested
        /// folder; for example, Blue\Dark gives PIC\Blue\Dark\btnukey_c.png.
        /// </summary>
        public Image BTNUKEY_C
        {
            get
            {
                if (btnukey_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnukey_c.png";
                    if (File.Exists(picPath))
                        btnukey_c = new Bitmap(picPath);
                }
                return btnukey_c;
            }
            set
            {
                btnukey_c = value;
            }
        }

        /// <summary>
        /// 选择目录按钮按钮默认效果
        /// </summary>
        private Image brwdir_a;
        /// <summary>
        /// The brwdir set reads brwdir_a.png, brwdir_b.png and brwdir_c.png. The file names are
        /// fixed literals, so renaming an image in a skin folder means changing the literal in the
        /// matching getter.
        /// </summary>
        public Image BRWDIR_A
        {
            get
            {
                if (brwdir_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\brwdir_a.png";
                    if (File.Exists(picPath))
                        brwdir_a = new Bitmap(picPath);
                }
                return brwdir_a;
            }
            set
            {
                brwdir_a = value;
            }
        }

        /// <summary>
        /// 选择目录按钮按钮定位效果
        /// </summary>
        private Image brwdir_b;
        /// <summary>
        /// Reads brwdir_b.png. The returned image keeps the pixel size of the file; nothing here
        /// scales it.
        /// </summary>
        public Image BRWDIR_B
        {
            get
            {
                if (brwdir_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\brwdir_b.png";
                    if (File.Exists(picPath))
                        brwdir_b = new Bitmap(picPath);
                }
                return brwdir_b;
            }
            set
            {
                brwdir_b = value;
            }
        }

        /// <summary>
        /// 选择目录按钮按钮按下效果
        /// </summary>
        private Image brwdir_c;
        /// <summary>
        /// Reads brwdir_c.png. The cache is a per-instance field, so two instances of this class
        /// each load and hold their own Bitmap of the same file.
        /// </summary>
        public Image BRWDIR_C
        {
            get
            {
                if (brwdir_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\brwdir_c.png";
                    if (File.Exists(picPath))
                        brwdir_c = new Bitmap(picPath);
                }
                return brwdir_c;
            }
            set
            {
                brwdir_c = value;
            }
        }

        /// <summary>
        /// 取消设置按钮默认效果
        /// </summary>
        private Image cancelsetup_a;
        /// <summary>
        /// The cancelsetup set reads cancelsetup_a.png, cancelsetup_b.png and cancelsetup_c.png;
        /// for base C:\App\ and SkinName Blue, the _a image is C:\App\PIC\Blue\cancelsetup_a.png.
        /// </summary>
        public Image CANCELSETUP_A
        {
            get
            {
                if (cancelsetup_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cancelsetup_a.png";
                    if (File.Exists(picPath))
                        cancelsetup_a = new Bitmap(picPath);
                }
                return cancelsetup_a;
            }
            set
            {
                cancelsetup_a = value;
            }
        }

        /// <summary>
        /// 取消设置按钮定位效果
        /// </summary>
        private Image cancelsetup_b;
        /// <summary>
        /// Reads cancelsetup_b.png. After a load, the way shown here to drop this image from the
        /// cache is to assign through the setter.
        /// </summary>
        public Image CANCELSETUP_B
        {
            get
            {
                if (cancelsetup_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cancelsetup_b.png";
                    if (File.Exists(picPath))
                        cancelsetup_b = new Bitmap(picPath);
                }
                return cancelsetup_b;
            }
            set
            {
                cancelsetup_b = value;
            }
        }

        /// <summary>
        /// 取消设置按钮按下效果
        /// </summary>
        private Image cancelsetup_c;
        /// <summary>
        /// Reads cancelsetup_c.png. Reading the property is enough to load it, so even evaluating
        /// it in a debugger watch can open the file.
        /// </summary>
        public Image CANCELSETUP_C
        {
            get
            {
                if (cancelsetup_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cancelsetup_c.png";
                    if (File.Exists(picPath))
                        cancelsetup_c = new Bitmap(picPath);
                }
                return cancelsetup_c;
            }
            set
            {
                cancelsetup_c = value;
            }
        }



        /// <summary>
        /// 模态对话结束背景图片
        /// </summary>
        private Image endback;
        /// <summary>
        /// A single background image rather than a three-state set, loaded from endback.png in the
        /// skin folder.
        /// </summary>
        public Image ENDBACK
        {
            get
            {
                if (endback == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\endback.png";
                    if (File.Exists(picPath))
                        endback = new Bitmap(picPath);
                }
                return endback;
            }
            set
            {
                endback = value;
            }
        }

        /// <summary>
        /// 功能正在运行按钮默认效果
        /// </summary>
        private Image nowrun_a;
        /// <summary>
        /// The nowrun set reads nowrun_a.png, nowrun_b.png and nowrun_c.png, and each property
        /// returns null on its own when its file is absent.
        /// </summary>
        public Image NOWRUN_A
        {
            get
            {
                if (nowrun_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowrun_a.png";
                    if (File.Exists(picPath))
                        nowrun_a = new Bitmap(picPath);
                }
                return nowrun_a;
            }
            set
            {
                nowrun_a = value;
            }
        }

        /// <summary>
        /// 功能正在运行按钮定位效果
        /// </summary>
        private Image nowrun_b;
        /// <summary>
        /// Reads nowrun_b.png. Its cache lasts as long as this object unless the setter replaces
        /// it, so one load per instance is the normal cost.
        /// </summary>
        public Image NOWRUN_B
        {
            get
            {
                if (nowrun_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowrun_b.png";
                    if (File.Exists(picPath))
                        nowrun_b = new Bitmap(picPath);
                }
                return nowrun_b;
            }
            set
            {
                nowrun_b = value;
            }
        }

        /// <summary>
        /// 功能正在运行按钮按下效果
        /// </summary>
        private Image nowrun_c;
        /// <summary>
        /// Reads nowrun_c.png; with SkinName Blue this is PIC\Blue\nowrun_c.png beneath the base
        /// directory.
        /// </summary>
        public Image NOWRUN_C
        {
            get
            {
                if (nowrun_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowrun_c.png";
                    if (File.Exists(picPath))
                        nowrun_c = new Bitmap(picPath);
                }
                return nowrun_c;
            }
            set
            {
                nowrun_c = value;
            }
        }

        /// <summary>
        /// 功能正在设置按钮默认效果
        /// </summary>
        private Image nowsetup_a;
        /// <summary>
        /// The nowsetup set mirrors nowrun with nowsetup_a.png, nowsetup_b.png and nowsetup_c.png.
        /// The two sets share no fields, so each loads its own files.
        /// </summary>
        public Image NOWSETUP_A
        {
            get
            {
                if (nowsetup_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowsetup_a.png";
                    if (File.Exists(picPath))
                        nowsetup_a = new Bitmap(picPath);
                }
                return nowsetup_a;
            }
            set
            {
                nowsetup_a = value;
            }
        }

        /// <summary>
        /// 功能正在设置按钮定位效果
        /// </summary>
        private Image nowsetup_b;
        /// <summary>
        /// Reads nowsetup_b.png. The getter reads SkinName only while the field is null, so
        /// SkinName must be set before the first read for the intended skin to be used.
        /// </summary>
        public Image NOWSETUP_B
        {
            get
            {
                if (nowsetup_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowsetup_b.png";
                    if (File.Exists(picPath))
                        nowsetup_b = new Bitmap(picPath);
                }
                return nowsetup_b;
            }
            set
            {
                nowsetup_b = value;
            }
        }

        /// <summary>
        /// 功能正在设置按钮按下效果
        /// </summary>
        private Image nowsetup_c;
        /// <summary>
        /// Reads nowsetup_c.png. An image given to the setter is held by reference, so disposing it
        /// elsewhere leaves a disposed image behind this property.
        /// </summary>
        public Image NOWSETUP_C
        {
            get
            {
                if (nowsetup_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nowsetup_c.png";
                    if (File.Exists(picPath))
                        nowsetup_c = new Bitmap(picPath);
                }
                return nowsetup_c;
            }
            set
            {
                nowsetup_c = value;
            }
        }

        /// <summary>
        /// 浏览器地址框背景图片
        /// </summary>
        private Image pathback;
        /// <summary>
        /// A single background image from pathback.png. Like the others it is resolved against
        /// BaseDirectory, so it loads the same whatever the process's working directory is.
        /// </summary>
        public Image PATHBACK
        {
            get
            {
                if (pathback == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\pathback.png";
                    if (File.Exists(picPath))
                        pathback = new Bitmap(picPath);
                }
                return pathback;
            }
            set
            {
                pathback = value;
            }
        }

        /// <summary>
        /// 正在启动功能界面
        /// </summary>
        private Image dnlj;
        /// <summary>
        /// The only .gif here: it reads dnlj.gif and loads it with Image.FromFile instead of the
        /// Bitmap constructor.
        /// </summary>
        public Image DNLJ
        {
            get
            {
                if (dnlj == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\dnlj.gif";
                    // Image.FromFile also keeps the file open while the image lives. For a file
                    // that is not a valid image it throws OutOfMemoryException rather than
                    // ArgumentException, and the exception leaves this getter with the field still
                    // null.
                    if (File.Exists(picPath))
                        dnlj = Image.FromFile(picPath);
                }
                return dnlj;
            }
            set
            {
                dnlj = value;
            }
        }

        /// <summary>
        /// 连接图片
        /// </summary>
        private Image ljdn;
        /// <summary>
        /// A single image from ljdn.png, loaded with the Bitmap constructor like the rest rather
        /// than through Image.FromFile as DNLJ is.
        /// </summary>
        public Image LJDN
        {
            get
            {
                if (ljdn == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ljdn.png";
                    if (File.Exists(picPath))
                        ljdn = new Bitmap(picPath);
                }
                return ljdn;
            }
            set
            {
                ljdn = value;
            }
        }

        /// <summary>
        /// 远程监测默认按钮默认效果
        /// </summary>
        private Image remote_a;
        /// <summary>
        /// The remote set reads remote_a.png, remote_b.png and remote_c.png; for base C:\App\ and
        /// SkinName Blue, REMOTE_A is C:\App\PIC\Blue\remote_a.png.
        /// </summary>
        public Image REMOTE_A
        {
            get
            {
                if (remote_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\remote_a.png";
                    if (File.Exists(picPath))
                        remote_a = new Bitmap(picPath);
                }
                return remote_a;
            }
            set
            {
                remote_a = value;
            }
        }

        /// <summary>
        /// 远程监测默认按钮定位效果
        /// </summary>
        private Image remote_b;
        /// <summary>
        /// Reads remote_b.png. Like every getter here, it does file I/O on its first read, on
        /// whatever thread first touches the property.
        /// </summary>
        public Image REMOTE_B
        {
            get
            {
                if (remote_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\remote_b.png";
                    if (File.Exists(picPath))
                        remote_b = new Bitmap(picPath);
                }
                return remote_b;
            }
            set
            {
                remote_b = value;
            }
        }

        /// <summary>
        /// 远程监测默认按钮按下效果
        /// </summary>
        private Image remote_c;
        /// <summary>
        /// Reads remote_c.png. If the file exists but is empty, the Bitmap constructor cannot
        /// decode it and throws, so the getter fails instead of returning null.
        /// </summary>
        public Image REMOTE_C
        {
            get
            {
                if (remote_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\remote_c.png";
                    if (File.Exists(picPath))
                        remote_c = new Bitmap(picPath);
                }
                return remote_c;
            }
            set
            {
                remote_c = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择调动Ukey功能的按钮默认效果
        /// </summary>
        private Image dk_a;
        /// <summary>
        /// The dk set reads dk_a.png, dk_b.png and dk_c.png from the skin folder; for SkinName
        /// Green, DK_A is PIC\Green\dk_a.png under the base directory.
        /// </summary>
        public Image DK_A
        {
            get
            {
                if (dk_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\dk_a.png";
                    if (File.Exists(picPath))
                        dk_a = new Bitmap(picPath);
                }
                return dk_a;
            }
            set
            {
                dk_a = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择调动Ukey功能的按钮定位效果
        /// </summary>
        private Image dk_b;
        /// <summary>
        /// Reads dk_b.png. The property type is Image, so callers see the Bitmap only through the
        /// Image API unless they cast.
        /// </summary>
        public Image DK_B
        {
            get
            {
                if (dk_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\dk_b.png";
                    if (File.Exists(picPath))
                        dk_b = new Bitmap(picPath);
                }
                return dk_b;
            }
            set
            {
                dk_b = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择调动Ukey功能的按钮按下效果
        /// </summary>
        private Image dk_c;
        /// <summary>
        /// Reads dk_c.png. The setter accepts any Image, so an assigned value need not be a Bitmap,
        /// whereas the getter itself only creates Bitmap instances.
        /// </summary>
        public Image DK_C
        {
            get
            {
                if (dk_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\dk_c.png";
                    if (File.Exists(picPath))
                        dk_c = new Bitmap(picPath);
                }
                return dk_c;
            }
            set
            {
                dk_c = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择按钮默认效果
        /// </summary>
        private Image jj_a;
        /// <summary>
        /// The jj set reads jj_a.png, jj_b.png and jj_c.png, and each getter loads only the one
        /// file named in it.
        /// </summary>
        public Image JJ_A
        {
            get
            {
                if (jj_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jj_a.png";
                    if (File.Exists(picPath))
                        jj_a = new Bitmap(picPath);
                }
                return jj_a;
            }
            set
            {
                jj_a = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择按钮定位效果
        /// </summary>
        private Image jj_b;
        /// <summary>
        /// Reads jj_b.png; with SkinName Red the lookup is PIC\Red\jj_b.png beneath the base
        /// directory.
        /// </summary>
        public Image JJ_B
        {
            get
            {
                if (jj_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jj_b.png";
                    if (File.Exists(picPath))
                        jj_b = new Bitmap(picPath);
                }
                return jj_b;
            }
            set
            {
                jj_b = value;
            }
        }

        /// <summary>
        /// 远程咨询功能选择按钮按下效果
        /// </summary>
        private Image jj_c;
        /// <summary>
        /// Reads jj_c.png. If an unreadable file makes one read throw, a later read after the file
        /// is replaced succeeds, since nothing is cached on failure.
        /// </summary>
        public Image JJ_C
        {
            get
            {
                if (jj_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jj_c.png";
                    if (File.Exists(picPath))
                        jj_c = new Bitmap(picPath);
                }
                return jj_c;
            }
            set
            {
                jj_c = value;
            }
        }

        /// <summary>
        /// 选择科室按钮默认效果
        /// </summary>
        private Image js_a;
        /// <summary>
        /// The js set reads js_a.png, js_b.png and js_c.png, each loaded only when its property is
        /// first read.
        /// </summary>
        public Image JS_A
        {
            get
            {
                if (js_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\js_a.png";
                    if (File.Exists(picPath))
                        js_a = new Bitmap(picPath);
                }
                return js_a;
            }
            set
            {
                js_a = value;
            }
        }

        /// <summary>
        /// 选择科室按钮定位效果
        /// </summary>
        private Image js_b;
        /// <summary>
        /// Reads js_b.png. The three JS properties can be read in any order, as none depends on
        /// another having loaded.
        /// </summary>
        public Image JS_B
        {
            get
            {
                if (js_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\js_b.png";
                    if (File.Exists(picPath))
                        js_b = new Bitmap(picPath);
                }
                return js_b;
            }
            set
            {
                js_b = value;
            }
        }

        /// <summary>
        /// 选择科室按钮按下效果
        /// </summary>
        private Image js_c;
        /// <summary>
        /// Reads js_c.png; for base C:\App\ and SkinName Blue the full path is
        /// C:\App\PIC\Blue\js_c.png.
        /// </summary>
        public Image JS_C
        {
            get
            {
                if (js_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\js_c.png";
                    if (File.Exists(picPath))
                        js_c = new Bitmap(picPath);
                }
                return js_c;
            }
            set
            {
                js_c = value;
            }
        }

        /// <summary>
        /// 取消功能选择按钮默认效果
        /// </summary>
        private Image qx_a;
        /// <summary>
        /// The qx set reads qx_a.png, qx_b.png and qx_c.png from the current skin folder.
        /// </summary>
        public Image QX_A
        {
            get
            {
                if (qx_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qx_a.png";
                    if (File.Exists(picPath))
                        qx_a = new Bitmap(picPath);
                }
                return qx_a;
            }
            set
            {
                qx_a = value;
            }
        }

        /// <summary>
        /// 取消功能选择按钮定位效果
        /// </summary>
        private Image qx_b;
        /// <summary>
        /// Reads qx_b.png. Once the field is set the getter stops checking the disk, so it returns
        /// the cached image even if the file is later removed.
        /// </summary>
        public Image QX_B
        {
            get
            {
                if (qx_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qx_b.png";
                    if (File.Exists(picPath))
                        qx_b = new Bitmap(picPath);
                }
                return qx_b;
            }
            set
            {
                qx_b = value;
            }
        }

        /// <summary>
        /// 取消功能选择按钮按下效果
        /// </summary>
        private Image qx_c;
        /// <summary>
        /// Reads qx_c.png; with SkinName Green the file checked is PIC\Green\qx_c.png beneath the
        /// base directory.
        /// </summary>
        public Image QX_C
        {
            get
            {
                if (qx_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qx_c.png";

                    if (File.Exists(picPath))
                        qx_c = new Bitmap(picPath);
                }
                return qx_c;
            }
            set
            {
                qx_c = value;
            }
        }

        /// <summary>
        /// 模式框关闭按钮默认效果
        /// </summary>
        private Image popupclose_a;
        /// <summary>
        /// The popupclose set reads popupclose_a.png, popupclose_b.png and popupclose_c.png, each
        /// cached after its first successful read.
        /// </summary>
        public Image POPUPCLOSE_A
        {
            get
            {
                if (popupclose_a == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\popupclose_a.png";
                    if (File.Exists(picPath))
                        popupclose_a = new Bitmap(picPath);
                }
                return popupclose_a;
            }
            set
            {
                popupclose_a = value;
            }
        }

        /// <summary>
        /// 模式框关闭按钮定位效果
        /// </summary>
        private Image popupclose_b;
        /// <summary>
        /// Reads popupclose_b.png. The getter has two failure outcomes: null for a missing file and
        /// a decode exception for an unreadable one.
        /// </summary>
        public Image POPUPCLOSE_B
        {
            get
            {
                if (popupclose_b == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\popupclose_b.png";
                    if (File.Exists(picPath))
                        popupclose_b = new Bitmap(picPath);
                }
                return popupclose_b;
            }
            set
            {
                popupclose_b = value;
            }
        }

        /// <summary>
        /// 模式框关闭按钮按下效果
        /// </summary>
        private Image popupclose_c;
        /// <summary>
        /// Reads popupclose_c.png; for example, C:\App\PIC\Blue\popupclose_c.png for base C:\App\
        /// and SkinName Blue.
        /// </summary>
        public Image POPUPCLOSE_C
        {
            get
            {
                if (popupclose_c == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\popupclose_c.png";
                    if (File.Exists(picPath))
                        popupclose_c = new Bitmap(picPath);
                }
                return popupclose_c;
            }
            set
            {
                popupclose_c = value;
            }
        }

        /// <summary>
        /// 我的授权码按钮默认效果
        /// </summary>
        private Image vipcodea;
        /// <summary>
        /// Here the file name does not follow the property name: VIPCODE_A loads vipcodea.png, with
        /// no underscore, matching the field name instead. For SkinName Blue that is
        /// PIC\Blue\vipcodea.png.
        /// </summary>
        public Image VIPCODE_A
        {
            get
            {
                if (vipcodea == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\vipcodea.png";
                    if (File.Exists(picPath))
                        vipcodea = new Bitmap(picPath);
                }
                return vipcodea;
            }
            set
            {
                vipcodea = value;
            }
        }

        /// <summary>
        /// 我的授权码按钮定位效果
        /// </summary>
        private Image vipcodeb;
        /// <summary>
        /// Reads vipcodeb.png, again without the underscore in the property name, so a skin folder
        /// holding only vipcode_b.png leaves this returning null.
        /// </summary>
        public Image VIPCODE_B
        {
            get
            {
                if (vipcodeb == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\vipcodeb.png";
                    if (File.Exists(picPath))
                        vipcodeb = new Bitmap(picPath);
                }
                return vipcodeb;
            }
            set
            {
                vipcodeb = value;
            }
        }

        /// <summary>
        /// 我的授权码按钮按下效果
        /// </summary>
        private Image vipcodec;
        /// <summary>
        /// Reads vipcodec.png and, like the rest, is cached after the first successful load and
        /// returns null while the file is absent.
        /// </summary>
        public Image VIPCODE_C
        {
            get
            {
                if (vipcodec == null)
                {
                    string picPath = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\vipcodec.png";
                    if (File.Exists(picPath))
                        vipcodec = new Bitmap(picPath);
                }
                return vipcodec;
            }
            set
            {
                vipcodec = value;
            }
        }
    }
}
