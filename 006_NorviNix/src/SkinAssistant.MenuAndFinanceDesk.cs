/*
 * Loads the current skin's button and caption pictures on demand and keeps them as
 * System.Drawing.Image properties, one backing field per picture. Every getter follows the same
 * path: while its field is null it builds a path from the application base directory, the "PIC"
 * folder, SkinName and a fixed .png name. It creates a Bitmap only when File.Exists finds that
 * file, stores it in the field and returns the field, which stays null if the file is absent.
 * Every setter just overwrites the field, so a caller can put in its own image or assign null to
 * make the next read go back to disk. Because SkinName is read only while a field is still null,
 * an image already cached does not follow a later skin change until that field is cleared.
 */
using System;
using System.Drawing;
using System.IO;

namespace NorviNix
{
    public partial class SkinAssistant
    {

        #region "图片的属性定义"

        /// <summary>
        /// 没有被选中的左侧按钮图标路径
        /// </summary>
        public System.Drawing.Image SMFW_A
        {
            // Assigning an image here replaces whatever was cached, including one loaded from
            // disk. From then on the getter returns that object as it is, without looking in the
            // skin folder. The previous image is not disposed by this setter.
            set
            {
                // Storing null is allowed and resets the cache. The next SMFW_A read rebuilds the
                // path from the SkinName current at that moment and tries the file again.
                smfw_a = value;
            }
            // Returns the image object itself, not a path string. A null result means nothing has
            // been assigned and the file was not found on the last attempt.
            get
            {
                // The null test is the only cache check. Once a Bitmap is stored, this property
                // never looks at the file system again.
                if (smfw_a == null)
                {
                    // With a BaseDirectory of "D:\Tool\" and a SkinName of "Blue", this builds
                    // "D:\Tool\PIC\Blue\SMFW_A.png". The plain concatenation depends on
                    // BaseDirectory already ending in a separator and on SkinName holding a bare
                    // folder name without slashes at either end.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SMFW_A.png";
                    // File.Exists returns false instead of throwing for a missing file or an
                    // unusable path, so an absent picture gives null rather than an exception. A
                    // file that exists but is not a readable image still makes the Bitmap
                    // constructor throw, and that exception reaches the caller of the getter.
                    if (File.Exists(path))
                        smfw_a = new Bitmap(path);
                }
                // If the file was missing, the field is still null here. Every later read then
                // repeats the File.Exists check until the file appears or a value is set.
                return smfw_a;
            }
           
        }
        /// <summary>
        /// 鼠标经过左侧按钮时路径
        /// </summary>
        public System.Drawing.Image SMFW_B
        {
            // A value set here takes priority over the skin folder until it is replaced or cleared
            // with null, just as with SMFW_A.
            set
            {
                smfw_b = value;
            }
            get
            {
                // On the first read after construction or after a null assignment, this branch
                // runs and tries SMFW_B.png from the current skin folder.
                if (smfw_b == null)
                {
                    // Only the file name differs from the SMFW_A path. The PIC root and the
                    // SkinName subfolder are shared by every picture in this class, so all
                    // pictures of one skin must be in the same folder.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SMFW_B.png";
                    // In GDI+, a Bitmap created from a file path keeps that file locked while the
                    // Bitmap exists. Once cached, this png cannot be replaced or deleted on disk
                    // until the image is disposed.
                    if (File.Exists(path))
                        smfw_b = new Bitmap(path);
                }
                // May return null. Any drawing code that reads this must cope with a skin folder
                // that has no SMFW_B.png.
                return smfw_b;
            }
            
        }
        /// <summary>
        /// 左侧按钮被选中的路径
        /// </summary>
        public System.Drawing.Image SMFW_C
        {
            set
            {
                smfw_c = value;
            }
            // The A, B and C pictures of this button are cached separately, so one can be loaded
            // while another is still null.
            get
            {
                if (smfw_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SMFW_C.png";
                    // For SkinName "Blue" under "D:\Tool\", this checks
                    // "D:\Tool\PIC\Blue\SMFW_C.png". If only SMFW_A.png exists there, this getter
                    // returns null while SMFW_A returns a Bitmap.
                    if (File.Exists(path))
                        smfw_c = new Bitmap(path);
                }
                return smfw_c;
            }
            
        }

       
        /// <summary>
        ///左侧按钮文字
        /// </summary>
        public System.Drawing.Image TZGG_A
        {
            // Any Image passed in is accepted, not only a Bitmap, because the stored value and the
            // getter's return type are both System.Drawing.Image.
            set
            {
                tzgg_a = value;
            }
            get
            {
                // Although the summary speaks of button text, the getter returns a decoded
                // picture, TZGG_A.png, loaded like any other image here.
                if (tzgg_a == null)
                {
                    // The file names are fixed strings. If a png in a skin folder is renamed, this
                    // property quietly returns null instead of failing.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\TZGG_A.png";
                    if (File.Exists(path))
                        tzgg_a = new Bitmap(path);
                }
                return tzgg_a;
            }
            
        }
        /// <summary>
        /// 鼠标移入左侧按钮文字图标路径
        /// </summary>
        public System.Drawing.Image TZGG_B
        {
            // Assigning null is the way to pick up a changed SkinName. Otherwise the cached image
            // stays, because the path is rebuilt only while the field is null.
            set
            {
                tzgg_b = value;
            }
            get
            {
                if (tzgg_b == null)
                {
                    // For SkinName "Dark", this looks for "PIC\Dark\TZGG_B.png" under the
                    // application base directory.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\TZGG_B.png";
                    if (File.Exists(path))
                        tzgg_b = new Bitmap(path);
                }
                // The caller receives the cached object itself. Two callers reading TZGG_B get the
                // same instance.
                return tzgg_b;
            }
            
        }

       /// <summary>
        /// 左侧按钮文字图标路径
       /// </summary>
        public System.Drawing.Image TZGG_C
        {
            set
            {
                tzgg_c = value;
            }
            // The first successful read pays for the disk access and the image decoding. Later
            // reads return the cached object straight away.
            get
            {
                if (tzgg_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\TZGG_C.png";
                    // Nothing here prevents two threads from both finding the field null and each
                    // creating a Bitmap. The last assignment is the one kept.
                    if (File.Exists(path))
                        tzgg_c = new Bitmap(path);
                }
                return tzgg_c;
            }
            
        }
       

        /// <summary>
       ///没被选中的右侧按钮图标
       /// </summary>
        public System.Drawing.Image WBFW_A
        {
            // Setting is immediate and does no checking. A null, a Bitmap or any other Image is
            // stored exactly as given.
            set
            {
                wbfw_a = value;
            }
            get
            {
                if (wbfw_a == null)
                {
                    // WBFW_A.png is looked up in the same skin folder as the SMFW and TZGG
                    // pictures. Nothing in the path tells one side of the window from the other.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WBFW_A.png";
                    if (File.Exists(path))
                        wbfw_a = new Bitmap(path);
                }
                // Disposing the returned image elsewhere would leave this field holding a disposed
                // object. The null check cannot detect that, so it would keep being returned.
                return wbfw_a;
            }
            
        }
        /// <summary>
        ///鼠标移动右侧按钮是的图标
        /// </summary>
        public System.Drawing.Image WBFW_B
        {
            set
            {
                // A later WBFW_B read returns exactly this reference. No copy is made.
                wbfw_b = value;
            }
            get
            {
                if (wbfw_b == null)
                {
                    // For SkinName "Blue", the file checked is "...\PIC\Blue\WBFW_B.png".
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WBFW_B.png";
                    if (File.Exists(path))
                        wbfw_b = new Bitmap(path);
                }
                return wbfw_b;
            }
            
        }
        /// <summary>
        /// 右侧按钮被选中时的图标
        /// </summary>
        public System.Drawing.Image WBFW_C
        {
            set
            {
                wbfw_c = value;
            }
            get
            {
                // If the file is missing, the field stays null and no exception is raised. The
                // only visible sign of a missing WBFW_C.png is the null return.
                if (wbfw_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WBFW_C.png";
                    if (File.Exists(path))
                        wbfw_c = new Bitmap(path);
                }
                return wbfw_c;
            }
            
        }

       
        /// <summary>
        /// 没被选中的右侧按钮文字图标
        /// </summary>
        public System.Drawing.Image WLJC_A
        {
            set
            {
               // Assigning null discards only this one picture. The other WLJC images keep their
               // cached values.
               wljc_a=value;
            }
            get
            {
                if (wljc_a == null)
                {
                    // The existence check and the load use this same path string, so both always
                    // refer to one file.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WLJC_A.png";
                    if (File.Exists(path))
                        wljc_a = new Bitmap(path);
                }
                // May be null when WLJC_A.png is missing from the skin folder.
                return wljc_a;
            }
            
        }
        /// <summary>
        ///鼠标移动右侧按钮时的图标
        /// </summary>
        public System.Drawing.Image WLJC_B
        {
            set
            {
                wljc_b = value;
            }
            get
            {
                if (wljc_b == null)
                {
                    // Loaded only on demand, so a skin without WLJC_B.png causes no error until
                    // something reads this property, and even then it returns null.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WLJC_B.png";
                    if (File.Exists(path))
                        wljc_b = new Bitmap(path);
                }
                return wljc_b;
            }
            
        }
        /// <summary>
        /// 右侧按钮被选择时的图标
        /// </summary>
        public System.Drawing.Image WLJC_C
        {
            set
            {
               wljc_c= value;
            }
            get
            {
                if (wljc_c == null)
                {
                    // The path is rebuilt on each read while the field is null. A file added to
                    // the skin folder after an earlier miss is therefore found on the next read.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WLJC_C.png";
                    if (File.Exists(path))
                        wljc_c = new Bitmap(path);
                }
                return wljc_c;
            }
            
        }
       

        /// <summary>
        /// 没有被选中的右侧按钮文字图标路径
        /// </summary>
        public System.Drawing.Image WPFW_A
        {
            set
            {
                // Overrides WPFW_A.png for as long as this value is held.
                wpfw_a = value;
            }
            get
            {
                if (wpfw_a == null)
                {
                    // The summary mentions a path, but the path is only a local value here. The
                    // property stores and returns the loaded image.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WPFW_A.png";
                    if (File.Exists(path))
                        wpfw_a = new Bitmap(path);
                }
                return wpfw_a;
            }
            
        }
        /// <summary>
        /// 鼠标移到右侧按钮时的文字路径
        /// </summary>
        public System.Drawing.Image WPFW_B
        {
            set
            {
                wpfw_b = value;
            }
            get
            {
                if (wpfw_b == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WPFW_B.png";
                    // A file that exists but is not a valid image makes the Bitmap constructor
                    // throw from this getter.
                    if (File.Exists(path))
                        wpfw_b = new Bitmap(path);
                }
                return wpfw_b;
            }
            
        }
        /// <summary>
        /// 右侧按钮被选中的文字路径
        /// </summary>
        public System.Drawing.Image WPFW_C
        {
            set
            {
                wpfw_c = value;
            }
            get
            {
                if (wpfw_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WPFW_C.png";
                    // As with the other C variants, this is cached on its own and is not tied to
                    // whether WPFW_A or WPFW_B have been loaded.
                    if (File.Exists(path))
                        wpfw_c = new Bitmap(path);
                }
                return wpfw_c;
            }
            
        }

        
        /// <summary>
        /// 右侧按钮未定
        /// </summary>
        public System.Drawing.Image WSSB_A
        {
            set
            {
               // The setter does not dispose the image it replaces. Whoever created or received
               // the old image decides how long it lives.
               wssb_a=value;
            }
            get
            {
                if (wssb_a == null)
                {
                    // For SkinName "Dark", this checks "...\PIC\Dark\WSSB_A.png"; whether the file
                    // exists decides between a Bitmap and null.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WSSB_A.png";
                    if (File.Exists(path))
                        wssb_a = new Bitmap(path);
                }
                return wssb_a;
            }
            
        }
        /// <summary>
        /// 右侧按钮未设定
        /// </summary>
        public System.Drawing.Image WSSB_B
        {
            set
            {
                wssb_b = value;
            }
            get
            {
                if (wssb_b == null)
                {
                    // Like every getter here, this returns null instead of a placeholder image
                    // when the file is missing.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WSSB_B.png";
                    if (File.Exists(path))
                        wssb_b = new Bitmap(path);
                }
                return wssb_b;
            }
            
        }
        /// <summary>
        /// 右侧按钮未设定
        /// </summary>
        public System.Drawing.Image WSSB_C
        {
            set
            {
               wssb_c=value;
            }

            get
            {
                if (wssb_c == null)
                {
                    // Reads SkinName only when the field is empty. Once cached, changing SkinName
                    // does not affect this picture.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\WSSB_C.png";
                    if (File.Exists(path))
                        wssb_c = new Bitmap(path);
                }
                return wssb_c;
            }
            
        }
        
        /// <summary>
        ///游戏介绍
        /// </summary>
        public System.Drawing.Image YXJR_A
        {
            set
            {
               yxjr_a = value;
            }
            get
            {
                // Same lazy pattern as above: a load from YXJR_A.png in the current skin folder on
                // first demand.
                if (yxjr_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\YXJR_A.png";
                    if (File.Exists(path))
                        yxjr_a = new Bitmap(path);
                }
                return yxjr_a;
            }
        }
        /// <summary>
        /// YXJR_B has no summary but follows the same pattern: YXJR_B.png is read from the skin
        /// folder while the field is null.
        /// </summary>
        public System.Drawing.Image YXJR_B
        {
            set
            {
               yxjr_b = value;
            }
            get
            {
                if (yxjr_b == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\YXJR_B.png";
                    if (File.Exists(path))
                        yxjr_b = new Bitmap(path);
                }
                return yxjr_b;
            }
        }
        /// <summary>
        /// YXJR_C completes this group of three and loads YXJR_C.png in the same way.
        /// </summary>
        public System.Drawing.Image YXJR_C
        {
            set
            {
               yxjr_c = value;
            }
            get
            {
                if (yxjr_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\YXJR_C.png";
                    if (File.Exists(path))
                        yxjr_c = new Bitmap(path);
                }
                return yxjr_c;
            }
        }

      

        /// <summary>
        /// From here on, the file names are written in lower case, such as btncszx_a.png, while the
        /// property names are upper case. On a case-insensitive file system, which is usual on
        /// Windows, either spelling on disk matches.
        /// </summary>
        public System.Drawing.Image BTNCSZX_A
        {
            set
            {
                btncszx_a = value;
            }
            get
            {
                if (btncszx_a == null)
                {
                    // For SkinName "Blue" under "D:\Tool\", this becomes
                    // "D:\Tool\PIC\Blue\btncszx_a.png".
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btncszx_a.png";
                    if (File.Exists(path))
                        btncszx_a = new Bitmap(path);
                }
                return btncszx_a;
            }
        }
        /// <summary>
        /// The B picture of this group, loaded from btncszx_b.png and cached separately from A and
        /// C.
        /// </summary>
        public System.Drawing.Image BTNCSZX_B
        {
            set
            {
                btncszx_b = value;
            }
            get
            {
                if (btncszx_b == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btncszx_b.png";
                    if (File.Exists(path))
                        btncszx_b = new Bitmap(path);
                }
                return btncszx_b;
            }
        }
        /// <summary>
        /// The C picture of this group, loaded from btncszx_c.png. It is null until that file
        /// exists or an image is set.
        /// </summary>
        public System.Drawing.Image BTNCSZX_C
        {
            set
            {
                btncszx_c = value;
            }
            get
            {
                if (btncszx_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btncszx_c.png";
                    if (File.Exists(path))
                        btncszx_c = new Bitmap(path);
                }
                return btncszx_c;
            }
        }



        /// <summary>
        /// A three-picture group backed by btnfxpg_a.png, btnfxpg_b.png and btnfxpg_c.png, all in
        /// the current skin folder.
        /// </summary>
        public System.Drawing.Image BTNFXPG_A
        {
            set
            {
                btnfxpg_a = value;
            }
            get
            {
                if (btnfxpg_a == null)
                {
                    // Each suffix maps to its own file and field. Removing btnfxpg_a.png makes
                    // only this property return null.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnfxpg_a.png";
                    if (File.Exists(path))
                        btnfxpg_a = new Bitmap(path);
                }
                return btnfxpg_a;
            }
        }
        public System.Drawing.Image BTNFXPG_B
        {
            set
            {
                btnfxpg_b = value;
            }
            get
            {
                if (btnfxpg_b == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnfxpg_b.png";
                    if (File.Exists(path))
                        btnfxpg_b = new Bitmap(path);
                }
                return btnfxpg_b;
            }
        }
        /// <summary>
        /// Setting this C variant leaves the A and B variants untouched. Each property owns only
        /// its own field.
        /// </summary>
        public System.Drawing.Image BTNFXPG_C
        {
            set
            {
                btnfxpg_c = value;
            }
            get
            {
                if (btnfxpg_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnfxpg_c.png";
                    if (File.Exists(path))
                        btnfxpg_c = new Bitmap(path);
                }
                return btnfxpg_c;
            }
        }

        /// <summary>
        /// A three-picture group read from btnssch_a.png, btnssch_b.png and btnssch_c.png.
        /// </summary>
        public System.Drawing.Image BTNSSCH_A
        {
            set
            {
                btnssch_a = value;
            }
            get
            {
                if (btnssch_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnssch_a.png";
                    if (File.Exists(path))
                        btnssch_a = new Bitmap(path);
                }
                return btnssch_a;
            }
        }
        public System.Drawing.Image BTNSSCH_B
        {
            set
            {
                btnssch_b = value;
            }
            get
            {
                if (btnssch_b == null)
                {
                    // A missing btnssch_b.png gives null here on every read, and each read checks
                    // the disk again.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnssch_b.png";
                    if (File.Exists(path))
                        btnssch_b = new Bitmap(path);
                }
                return btnssch_b;
            }
        }
        public System.Drawing.Image BTNSSCH_C
        {
            set
            {
                btnssch_c = value;
            }
            get
            {
                if (btnssch_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnssch_c.png";
                    if (File.Exists(path))
                        btnssch_c = new Bitmap(path);
                }
                return btnssch_c;
            }
        }

        /// <summary>
        /// A three-picture group read from btnzjrx_a.png, btnzjrx_b.png and btnzjrx_c.png.
        /// </summary>
        public System.Drawing.Image BTNZJRX_A
        {
            set
            {
                btnzjrx_a = value;
            }
            get
            {
                if (btnzjrx_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjrx_a.png";
                    if (File.Exists(path))
                        btnzjrx_a = new Bitmap(path);
                }
                return btnzjrx_a;
            }
        }
        public System.Drawing.Image BTNZJRX_B
        {
            set
            {
                btnzjrx_b = value;
            }
            get
            {
                if (btnzjrx_b == null)
                {
                    // Once loaded, btnzjrx_b.png stays locked by the cached Bitmap until it is
                    // disposed.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjrx_b.png";
                    if (File.Exists(path))
                        btnzjrx_b = new Bitmap(path);
                }
                return btnzjrx_b;
            }
        }
        public System.Drawing.Image BTNZJRX_C
        {
            set
            {
                btnzjrx_c = value;
            }
            get
            {
                if (btnzjrx_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjrx_c.png";
                    if (File.Exists(path))
                        btnzjrx_c = new Bitmap(path);
                }
                return btnzjrx_c;
            }
        }


        /// <summary>
        /// A three-picture group read from btnzjdy_a.png, btnzjdy_b.png and btnzjdy_c.png.
        /// </summary>
        public System.Drawing.Image BTNZJDY_A
        {
            set
            {
                btnzjdy_a = value;
            }
            get
            {
                if (btnzjdy_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjdy_a.png";
                    if (File.Exists(path))
                        btnzjdy_a = new Bitmap(path);
                }
                return btnzjdy_a;
            }
        }
        public System.Drawing.Image BTNZJDY_B
        {
            set
            {
                btnzjdy_b = value;
            }
            get
            {
                if (btnzjdy_b == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjdy_b.png";
                    if (File.Exists(path))
                        btnzjdy_b = new Bitmap(path);
                }
                return btnzjdy_b;
            }
        }
        public System.Drawing.Image BTNZJDY_C
        {
            set
            {
                btnzjdy_c = value;
            }
            get
            {
                if (btnzjdy_c == null)
                {
                    // As with the other lower-case names, a file named BTNZJDY_C.png still matches
                    // on a case-insensitive file system.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\btnzjdy_c.png";
                    if (File.Exists(path))
                        btnzjdy_c = new Bitmap(path);
                }
                return btnzjdy_c;
            }
        }


        /// <summary>
        /// Unlike the grouped properties, CSZX is a single picture with no _A/_B/_C variants,
        /// loaded from cszx.png.
        /// </summary>
        public System.Drawing.Image CSZX
        {
            set
            {
                cszx = value;
            }
            get
            {
                if (cszx == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cszx.png";
                    if (File.Exists(path))
                        cszx = new Bitmap(path);
                }
                return cszx;
            }
        }

        /// <summary>
        /// A single picture loaded from fxpg.png. It has no state variants.
        /// </summary>
        public System.Drawing.Image FXPG
        {
            set
            {
                fxpg = value;
            }
            get
            {
                if (fxpg == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fxpg.png";
                    if (File.Exists(path))
                        fxpg = new Bitmap(path);
                }
                return fxpg;
            }
        }
        /// <summary>
        /// A single picture loaded from ssch.png, with the same null-means-missing rule.
        /// </summary>
        public System.Drawing.Image  SSCH
        {
            set
            {
                ssch = value;
            }
            get
            {
                if (ssch == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ssch.png";
                    if (File.Exists(path))
                        ssch = new Bitmap(path);
                }
                return ssch;
            }
        }
        /// <summary>
        /// A single picture loaded from zjrx.png. Assign null to reload it after SkinName changes.
        /// </summary>
        public System.Drawing.Image ZJRX
        {
            set
            {
               zjrx = value;
            }
            get
            {
                if (zjrx == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zjrx.png";
                    if (File.Exists(path))
                        zjrx = new Bitmap(path);
                }
                return zjrx;
            }
        }

        /// <summary>
        /// A single picture loaded from zjdy.png in the current skin folder.
        /// </summary>
        public System.Drawing.Image ZJDY
        {
            set
            {
                zjdy = value;
            }
            get
            {
                if (zjdy == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zjdy.png";
                    if (File.Exists(path))
                        zjdy = new Bitmap(path);
                }
                return zjdy;
            }
            
        }
        /// <summary>
        /// A three-picture group read from jieshao_a.png, jieshao_b.png and jieshao_c.png.
        /// </summary>
        public System.Drawing.Image JIESHAO_A
        {
            set
            {
                jieshao_a = value;
            }
            get
            {
                if (jieshao_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jieshao_a.png";
                    if (File.Exists(path))
                        jieshao_a = new Bitmap(path);
                }
                return jieshao_a;
            }
            
        }
       public System.Drawing.Image JIESHAO_B
       {
           set
           {
              jieshao_b = value;
           }
           get
           {
               if (jieshao_b == null)
               {
                   // For SkinName "Blue", this becomes "...\PIC\Blue\jieshao_b.png".
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jieshao_b.png";
                   if (File.Exists(path))
                       jieshao_b = new Bitmap(path);
               }
               return jieshao_b;
           }
           }
       public System.Drawing.Image JIESHAO_C
       {
           set
           {
              jieshao_c = value;
           }

           get
           {
               if (jieshao_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\jieshao_c.png";
                   if (File.Exists(path))
                       jieshao_c = new Bitmap(path);
               }
               return jieshao_c;
           }
       }
       /// <summary>
       /// A three-picture group whose file names are ukeycancle_a.png, ukeycancle_b.png and
       /// ukeycancle_c.png, spelled exactly as written here.
       /// </summary>
       public System.Drawing.Image UKEYCANCLE_A
       {
           set
           {
               ukeycancle_a = value;
           }
           get
           {
               if (ukeycancle_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeycancle_a.png";
                   if (File.Exists(path))
                       ukeycancle_a = new Bitmap(path);
               }
               return ukeycancle_a;
           }
           }
       public System.Drawing.Image UKEYCANCLE_B
       {
           set
           {
               ukeycancle_b = value;
           }
           get
           {
               if (ukeycancle_b == null)
               {
                   // Renaming ukeycancle_b.png to any other spelling makes this getter return null
                   // instead of raising an error.
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeycancle_b.png";
                   if (File.Exists(path))
                       ukeycancle_b = new Bitmap(path);
               }
               return ukeycancle_b;
           }
       }
       public System.Drawing.Image UKEYCANCLE_C
       {
           set
           {
             ukeycancle_c = value;
           }
           get
           {
               if (ukeycancle_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeycancle_c.png";
                   if (File.Exists(path))
                       ukeycancle_c = new Bitmap(path);
               }
               return ukeycancle_c;
           }
            
        }
       /// <summary>
       /// A three-picture group read from ukeyset_a.png, ukeyset_b.png and ukeyset_c.png.
       /// </summary>
       public System.Drawing.Image UKEYSET_A
       {
           set
           {
               ukeyset_a = value;
           }
           get
           {
               if (ukeyset_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeyset_a.png";
                   if (File.Exists(path))
                       ukeyset_a = new Bitmap(path);
               }
               return ukeyset_a;
           }
            
        }
       public System.Drawing.Image UKEYSET_B
       {
           set
           {
              ukeyset_b = value;
           }
           get
           {
               if (ukeyset_b == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeyset_b.png";
                   if (File.Exists(path))
                       ukeyset_b = new Bitmap(path);
               }
               return ukeyset_b;
           }
            
        }
       public System.Drawing.Image UKEYSET_C
       {
           set
           {
               ukeyset_c = value;
           }
           get
           {
               if (ukeyset_c == null)
               {
                   // Loaded lazily like the rest, so a skin folder can leave out ukeyset_c.png as
                   // long as its callers handle null.
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ukeyset_c.png";
                   if (File.Exists(path))
                       ukeyset_c = new Bitmap(path);
               }
               return ukeyset_c;
           }
            
        }
       /// <summary>
       /// A three-picture group read from xufei_a.png, xufei_b.png and xufei_c.png.
       /// </summary>
       public System.Drawing.Image XUFEI_A
       {
           set
           {
               xufei_a = value;
           }
           get
           {
               if (xufei_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xufei_a.png";
                   if (File.Exists(path))
                       xufei_a = new Bitmap(path);
               }
               return xufei_a;
           }
            
        }
       public System.Drawing.Image XUFEI_B
       {
           set
           {
               xufei_b = value;
           }
           get
           {
               if (xufei_b == null)
               {
                   // Only the first non-null load is kept. A newer xufei_b.png copied into the
                   // folder later is ignored until this field is set to null.
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xufei_b.png";
                   if (File.Exists(path))
                       xufei_b = new Bitmap(path);
               }
               return xufei_b;
           }
            
        }
       public System.Drawing.Image XUFEI_C
       {
           set
           {
              xufei_c = value;
           }
           get
           {
               if (xufei_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xufei_c.png";
                   if (File.Exists(path))
                       xufei_c = new Bitmap(path);
               }
               return xufei_c;
           }
            
        }
       /// <summary>
       /// A three-picture group read from zsgw_a.png, zsgw_b.png and zsgw_c.png.
       /// </summary>
       public System.Drawing.Image ZSGW_A
       {
           set
           {
               zsgw_a = value;
           }
           get
           {
               if (zsgw_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zsgw_a.png";
                   if (File.Exists(path))
                       zsgw_a = new Bitmap(path);
               }
               return zsgw_a;
           }
            
        }
       public System.Drawing.Image  ZSGW_B
       {
           set
           {
               zsgw_b = value;
           }
           get
           {
               if (zsgw_b == null)
               {
                   // Example: SkinName "Dark" under "D:\Tool\" gives
                   // "D:\Tool\PIC\Dark\zsgw_b.png".
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zsgw_b.png";
                   if (File.Exists(path))
                       zsgw_b = new Bitmap(path);
               }
               return zsgw_b;
           }
            
        }
       public System.Drawing.Image ZSGW_C
       {
           set
           {
               zsgw_c = value;
           }
           get
           {
               if (zsgw_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\zsgw_c.png";
                   if (File.Exists(path))
                       zsgw_c = new Bitmap(path);
               }
               return zsgw_c;
           }
            
        }


        /// <summary>
        /// A three-picture group read from cgs_a.png, cgs_b.png and cgs_c.png.
        /// </summary>
        public System.Drawing.Image CGS_A
        {
            set
            {
                cgs_a = value;
            }
            get
            {
                if (cgs_a == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cgs_a.png";
                    if (File.Exists(path))
                        cgs_a = new Bitmap(path);
                }
                return cgs_a;
            }

        }
        public System.Drawing.Image CGS_B
        {
            set
            {
                cgs_b = value;
            }
            get
            {
                if (cgs_b == null)
                {
                    // Returns the shared cached instance, so changing its pixels changes what
                    // every other reader of CGS_B sees.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cgs_b.png";
                    if (File.Exists(path))
                        cgs_b = new Bitmap(path);
                }
                return cgs_b;
            }

        }
        public System.Drawing.Image CGS_C
        {
            set
            {
                cgs_c = value;
            }
            get
            {
                if (cgs_c == null)
                {
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cgs_c.png";
                    if (File.Exists(path))
                        cgs_c = new Bitmap(path);
                }
                return cgs_c;
            }

        }


       /// <summary>
       /// A three-picture group read from fprz_a.png, fprz_b.png and fprz_c.png.
       /// </summary>
       public System.Drawing.Image FPRZ_A
       {
           set
           {
              fprz_a = value;
           }
           get
           {
               if (fprz_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fprz_a.png";
                   if (File.Exists(path))
                       fprz_a = new Bitmap(path);
               }
               return fprz_a;
           }
            
        }
       public System.Drawing.Image  FPRZ_B
       {
           set
           {
               fprz_b = value;
           }
           get
           {
               if (fprz_b == null)
               {
                   // If fprz_b.png exists but cannot be decoded, the exception from the Bitmap
                   // constructor leaves the field null, so the next read tries again.
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fprz_b.png";
                   if (File.Exists(path))
                       fprz_b = new Bitmap(path);
               }
               return fprz_b;
           }
            
        }
       public System.Drawing.Image FPRZ_C
       {
           set
           {
             fprz_c = value;
           }
           get
           {
               if (fprz_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\fprz_c.png";
                   if (File.Exists(path))
                       fprz_c = new Bitmap(path);
               }
               return fprz_c;
           }
            
       }
      

       /// <summary>
       /// A three-picture group read from cypx_a.png, cypx_b.png and cypx_c.png.
       /// </summary>
       public System.Drawing.Image CYPX_A
       {
           set
           {
               cypx_a = value;
           }
           get
           {
               if (cypx_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cypx_a.png";
                   if (File.Exists(path))
                       cypx_a = new Bitmap(path);
               }
               return cypx_a;
           }
            
        }
       public System.Drawing.Image  CYPX_B
       {
           set
           {
              cypx_b = value;
           }
           get
           {
               if (cypx_b == null)
               {
                   // A missing cypx_b.png yields null and a fresh File.Exists call on every read.
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cypx_b.png";
                   if (File.Exists(path))
                       cypx_b = new Bitmap(path);
               }
               return cypx_b;
           }
            
        }
       public System.Drawing.Image CYPX_C
       {
           set
           {
               cypx_c = value;
           }
           get
           {
               if (cypx_c == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\cypx_c.png";
                   if (File.Exists(path))
                       cypx_c = new Bitmap(path);
               }
               return cypx_c;
           }
            
        }
       /// <summary>
       /// This group has two pictures, A and B, read from xxpxydcx_a.png and xxpxydcx_b.png.
       /// </summary>
       public System.Drawing.Image XXPXYDCX_A
       {
           set
           {
               xxpxydcx_a = value;
           }
           get
           {
               if (xxpxydcx_a == null)
               {
                   string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xxpxydcx_a.png";
                   if (File.Exists(path))
                       xxpxydcx_a = new Bitmap(path);
               }
               return xxpxydcx_a;
           }
            
        }
        /// <summary>
        /// The second picture of the two-picture group, loaded from xxpxydcx_b.png under the same
        /// null-until-found rule as every property above.
        /// </summary>
        public System.Drawing.Image XXPXYDCX_B 
        {
            set
            {
                xxpxydcx_b = value;
            }
            get
            {
                if (xxpxydcx_b == null)
                {
                    // For SkinName "Blue", this checks "...\PIC\Blue\xxpxydcx_b.png", and only an
                    // existing file produces a cached Bitmap.
                    string path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\xxpxydcx_b.png";
                    if (File.Exists(path))
                        xxpxydcx_b = new Bitmap(path);
                }
                return xxpxydcx_b;
            }
        }
      
        #endregion

    }
}
