/*
 * Holds one shared skin object whose image properties load PNG files from a per-skin folder under
 * the application's base directory the first time each is read. The private constructor leaves
 * GetSkinInstance as the only way to reach the object. Every getter builds its path from SkinName,
 * so the name in effect when an image is first read decides which folder is searched. Each image
 * is cached in its own backing field: a getter touches the disk only while that field is null, and
 * the matching setter can overwrite or clear it. Assigning SkinName runs Init and then raises
 * SkinChanged, so listeners react only after the switch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace NorviNix
{
    /// <summary>
    /// 存储皮肤路径
    /// </summary>
    public partial class SkinAssistant
    {
        /// <summary>
        /// Private, so no other class can create a second object; callers go through
        /// GetSkinInstance, and every reader of the image properties shares one set of cached
        /// fields.
        /// </summary>
        private SkinAssistant()
        {
        }

        /// <summary>
        /// Hands back the object held in skinhelper instead of constructing one, so repeated calls
        /// return that same reference for as long as the field keeps it.
        /// </summary>
        public static SkinAssistant GetSkinInstance()
        {
            return skinhelper;
        }

        /// <summary>
        /// Raised from the SkinName setter with both sender and EventArgs passed as null, so a
        /// handler must not dereference either argument; a handler that needs the new images should
        /// read them through GetSkinInstance.
        /// </summary>
        public event EventHandler SkinChanged;

        /// <summary>
        /// 皮肤名称
        /// </summary>
        private string skinName;

        /// <summary>
        /// Supplies the folder name under PIC that every image getter inserts into its path;
        /// because of the fallback below, reading it never yields null or empty text.
        /// </summary>
        public string SkinName
        {
            get
            {
                // Null and an empty string both map to Default, so an object whose skinName was
                // never set resolves to the Default folder. Whitespace is not covered: a name of
                // one space is returned as it stands and produces a folder path ending in that
                // space.
                if (string.IsNullOrEmpty(skinName))
                {
                    return "Default";
                }
                return skinName;
            }
            set
            {
                // Stored exactly as given, null included; the getter's fallback hides a null or
                // empty value from readers, so writing null behaves like choosing Default.
                skinName = value;
                // Called on every assignment, even when the new name equals the current one,
                // because no comparison comes before it. Running it ahead of the event means
                // subscribers observe the object only after Init has finished.
                Init();
                // With no subscribers the event field is null and invoking it would throw
                // NullReferenceException, so this check lets a name change succeed when nobody is
                // listening.
                if (SkinChanged != null)
                    SkinChanged(null, null);
            }
        }

        /// <summary>
        /// Cache slot for Shadow; null means either nothing has been loaded yet or the file was
        /// absent on the last attempt.
        /// </summary>
        private System.Drawing.Image shadow;

        public System.Drawing.Image Shadow
        {
            get
            {
                // Loads lazily: only a null field triggers the disk lookup, so once an image is
                // held the getter keeps returning it without consulting SkinName again.
                if (shadow == null)
                {
                    String path = "";
                    // Worked example: with SkinName unset and BaseDirectory <base> ending in a
                    // backslash, the path becomes <base>PIC\Default\shadow.png. No separator is
                    // inserted before PIC, so the concatenation depends on BaseDirectory carrying
                    // its trailing separator.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\shadow.png";//编译路径下的PIC文件夹
                    // A missing file is not treated as an error: the field stays null, the
                    // property returns null, and the next read repeats the lookup, so a file
                    // placed there later is picked up by a later read. A Bitmap built from a path
                    // keeps that file open while the Bitmap is alive.
                    if (System.IO.File.Exists(path))
                        shadow = new Bitmap(path);
                }
                return shadow;
            }
            // Overwrites the cache directly. Assigning null clears it, so the next read reloads
            // from the folder of whatever SkinName is current at that moment.
            set
            {
                shadow = value;
            }
        }

        private System.Drawing.Image bandcancel_a;

        /// <summary>
        /// First of three images whose file names differ only in the _a, _b or _c suffix. Each has
        /// its own field, so the three load and cache independently, and one can be present while
        /// another is missing.
        /// </summary>
        public System.Drawing.Image BANDCANCEL_A
        {
            get
            {
                if (bandcancel_a == null)
                {
                    String path = "";
                    // Uses the same folder scheme as Shadow; for a skin named Blue this reads
                    // <base>PIC\Blue\bandcancel_a.png.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcancel_a.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandcancel_a = new Bitmap(path);
                }
                return bandcancel_a;
            }
            set
            {
                // Setting a value here leaves the _b and _c images untouched; each of the three
                // changes only through its own setter or its own load.
                bandcancel_a = value;
            }
        }

        private System.Drawing.Image bandcancel_b;

        public System.Drawing.Image BANDCANCEL_B
        {
            get
            {
                // The null test is per field, so reading BANDCANCEL_B never triggers a load of
                // BANDCANCEL_A or BANDCANCEL_C.
                if (bandcancel_b == null)
                {
                    String path = "";
                    // The file name literal is lowercase and fixed, so an image file renamed on
                    // disk must still match this text, or the property keeps returning null.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcancel_b.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandcancel_b = new Bitmap(path);
                }
                return bandcancel_b;
            }
            set
            {
                bandcancel_b = value;
            }
        }

        private System.Drawing.Image bandcancel_c;

        public System.Drawing.Image BANDCANCEL_C
        {
            get
            {
                // If bandcancel_c.png is missing from the chosen skin's folder, this test stays
                // true and every read pays for another File.Exists call.
                if (bandcancel_c == null)
                {
                    String path = "";
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcancel_c.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandcancel_c = new Bitmap(path);
                }
                return bandcancel_c;
            }
            set
            {
                bandcancel_c = value;
            }
        }

        private System.Drawing.Image bandcommit_a;

        /// <summary>
        /// Loads the bandcommit triple the same way. Because the getter tests its field and not
        /// SkinName, it never re-reads on its own after a skin change; a fresh load requires the
        /// field to be null, for example after the setter assigns null.
        /// </summary>
        public System.Drawing.Image BANDCOMMIT_A
        {
            get
            {
                if (bandcommit_a == null)
                {
                    String path = "";
                    // For SkinName Default this reads <base>PIC\Default\bandcommit_a.png; only the
                    // last segment differs from the neighbouring getters.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcommit_a.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandcommit_a = new Bitmap(path);
                }
                return bandcommit_a;
            }
            set
            {
                bandcommit_a = value;
            }
        }

        private System.Drawing.Image bandcommit_b;

        public System.Drawing.Image BANDCOMMIT_B
        {
            get
            {
                if (bandcommit_b == null)
                {
                    String path = "";
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcommit_b.png";//编译路径下的PIC文件夹
                    // File.Exists guards the constructor, so an absent file returns null here
                    // instead of letting the Bitmap constructor throw for a missing path.
                    if (System.IO.File.Exists(path))
                        bandcommit_b = new Bitmap(path);
                }
                return bandcommit_b;
            }
            set
            {
                bandcommit_b = value;
            }
        }

        private System.Drawing.Image bandcommit_c;

        public System.Drawing.Image BANDCOMMIT_C
        {
            get
            {
                // Each call to a getter with a null field rebuilds the path from the current
                // SkinName, so a first read taken after a skin switch resolves to the new folder.
                if (bandcommit_c == null)
                {
                    String path = "";
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandcommit_c.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandcommit_c = new Bitmap(path);
                }
                return bandcommit_c;
            }
            set
            {
                bandcommit_c = value;
            }
        }

        private System.Drawing.Image bandsearch_a;

        /// <summary>
        /// Start of the bandsearch triple; it follows the pattern of the bandcancel and bandcommit
        /// groups, with one field, one file and one setter per suffix.
        /// </summary>
        public System.Drawing.Image BANDSEARCH_A
        {
            get
            {
                if (bandsearch_a == null)
                {
                    String path = "";
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandsearch_a.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandsearch_a = new Bitmap(path);
                }
                return bandsearch_a;
            }
            set
            {
                // Accepts any Image, including one not loaded from the skin folder; the getter
                // returns whatever was assigned until the field is set back to null.
                bandsearch_a = value;
            }
        }

        private System.Drawing.Image bandsearch_b;

        public System.Drawing.Image BANDSEARCH_B
        {
            get
            {
                if (bandsearch_b == null)
                {
                    String path = "";
                    // With SkinName Blue this resolves to <base>PIC\Blue\bandsearch_b.png.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandsearch_b.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandsearch_b = new Bitmap(path);
                }
                return bandsearch_b;
            }
            set
            {
                bandsearch_b = value;
            }
        }

        private System.Drawing.Image bandsearch_c;

        public System.Drawing.Image BANDSEARCH_C
        {
            get
            {
                if (bandsearch_c == null)
                {
                    String path = "";
                    // Last of the three bandsearch paths; a skin folder lacking any one of the
                    // three files still serves the other two.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\bandsearch_c.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        bandsearch_c = new Bitmap(path);
                }
                return bandsearch_c;
            }
            set
            {
                bandsearch_c = value;
            }
        }

        private System.Drawing.Image netsta;

        /// <summary>
        /// A single image rather than a suffixed triple, with NETSTB as a separate property beside
        /// it; each of the two loads and caches on its own.
        /// </summary>
        public System.Drawing.Image NETSTA
        {
            get
            {
                if (netsta == null)
                {
                    String path = "";
                    // For SkinName Default this reads <base>PIC\Default\netsta.png.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\netsta.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        netsta = new Bitmap(path);
                }
                return netsta;
            }
            set
            {
                netsta = value;
            }
        }

        private System.Drawing.Image netstb;

        public System.Drawing.Image NETSTB
        {
            get
            {
                if (netstb == null)
                {
                    String path = "";
                    // Mirrors NETSTA apart from the file name netstb.png; neither getter reads the
                    // other's field.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\netstb.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        netstb = new Bitmap(path);
                }
                return netstb;
            }
            set
            {
                netstb = value;
            }
        }

        private System.Drawing.Image ukeysta;

        /// <summary>
        /// Like NETSTA and NETSTB, UKEYSTA and UKEYSTB are two independent single images, each with
        /// its own cache slot.
        /// </summary>
        public System.Drawing.Image UKEYSTA
        {
            get
            {
                if (ukeysta == null)
                {
                    String path = "";
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ukeysta.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        ukeysta = new Bitmap(path);
                }
                return ukeysta;
            }
            set
            {
                ukeysta = value;
            }
        }

        private System.Drawing.Image ukeystb;

        public System.Drawing.Image UKEYSTB
        {
            get
            {
                if (ukeystb == null)
                {
                    String path = "";
                    // Same lookup with ukeystb.png; a null return means that file was absent from
                    // the current skin folder at the time of the read.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\ukeystb.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        ukeystb = new Bitmap(path);
                }
                return ukeystb;
            }
            set
            {
                ukeystb = value;
            }
        }

        private System.Drawing.Image vipbarcode;

        /// <summary>
        /// Here the file name is VIPBarcode.png in mixed case, while the field is all lowercase and
        /// the property all uppercase; the lookup goes by the literal in the path, not by either
        /// name.
        /// </summary>
        public System.Drawing.Image VIPBARCODE
        {
            get
            {
                if (vipbarcode == null)
                {
                    String path = "";
                    // On a case-insensitive file system, such as the Windows default, the
                    // mixed-case literal also matches a file stored in a different case.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VIPBarcode.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        vipbarcode = new Bitmap(path);
                }
                return vipbarcode;
            }
            set
            {
                vipbarcode = value;
            }
        }

        private System.Drawing.Image clientll_a;

        /// <summary>
        /// Start of a two-image group with only _a and _b suffixes, unlike the three-suffix band
        /// groups above.
        /// </summary>
        public System.Drawing.Image CLIENTLL_A
        {
            get
            {
                if (clientll_a == null)
                {
                    String path = "";
                    // For SkinName Default this reads <base>PIC\Default\clientll_a.png.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\clientll_a.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        clientll_a = new Bitmap(path);
                }
                return clientll_a;
            }
            set
            {
                clientll_a = value;
            }
        }

        private System.Drawing.Image clientll_b;

        public System.Drawing.Image CLIENTLL_B
        {
            get
            {
                if (clientll_b == null)
                {
                    String path = "";
                    // The last getter of this kind in the class. It uses the same lazy pattern, so
                    // it returns null until clientll_b.png exists in the current skin folder.
                    path = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\clientll_b.png";//编译路径下的PIC文件夹
                    if (System.IO.File.Exists(path))
                        clientll_b = new Bitmap(path);
                }
                return clientll_b;
            }
            set
            {
                clientll_b = value;
            }
        }





































































        /// <summary>
        /// Every field from here to the end of the class is an Image starting as null. The explicit
        /// = null only restates the default that a reference field already receives, and it matches
        /// the null-means-not-loaded convention the getters above test.
        /// </summary>
        private System.Drawing.Image smfw_a = null;

        private System.Drawing.Image smfw_b = null;

        private System.Drawing.Image smfw_c = null;

        private System.Drawing.Image tzgg_a = null;

        private System.Drawing.Image tzgg_b = null;

        private System.Drawing.Image tzgg_c = null;

        private System.Drawing.Image wbfw_a = null;

        private System.Drawing.Image wbfw_b = null;

        private System.Drawing.Image wbfw_c = null;

        private System.Drawing.Image wljc_a = null;

        private System.Drawing.Image wljc_b = null;

        private System.Drawing.Image wljc_c = null;

        private System.Drawing.Image wpfw_a = null;

        private System.Drawing.Image wpfw_b = null;

        private System.Drawing.Image wpfw_c = null;

        private System.Drawing.Image wssb_a = null;

        private System.Drawing.Image wssb_b = null;

        private System.Drawing.Image wssb_c = null;

        private System.Drawing.Image yxjr_a = null;

        private System.Drawing.Image yxjr_b = null;

        private System.Drawing.Image yxjr_c = null;

        /// <summary>
        /// The btn prefix groups form triples with _a, _b and _c suffixes. Each name is its own
        /// slot, so btncszx_a and cszx_a never share a cached image.
        /// </summary>
        private System.Drawing.Image btncszx_a = null;

        private System.Drawing.Image btncszx_b = null;

        private System.Drawing.Image btncszx_c = null;

        private System.Drawing.Image btnfxpg_a = null;

        private System.Drawing.Image btnfxpg_b = null;

        private System.Drawing.Image btnfxpg_c = null;

        private System.Drawing.Image btnssch_a = null;

        private System.Drawing.Image btnssch_b = null;

        private System.Drawing.Image btnssch_c = null;

        private System.Drawing.Image btnzjrx_a = null;

        private System.Drawing.Image btnzjrx_b = null;

        private System.Drawing.Image btnzjrx_c = null;

        private System.Drawing.Image btnzjdy_a = null;

        private System.Drawing.Image btnzjdy_b = null;

        private System.Drawing.Image btnzjdy_c = null;

        /// <summary>
        /// These five fields have no letter suffix. Their stems match the btn-prefixed triples just
        /// above, such as cszx beside btncszx_a through btncszx_c, yet each is a separate field.
        /// </summary>
        private System.Drawing.Image cszx = null;

        private System.Drawing.Image fxpg = null;

        private System.Drawing.Image ssch = null;

        private System.Drawing.Image zjrx = null;

        private System.Drawing.Image zjdy = null;

        private System.Drawing.Image jieshao_a = null;

        private System.Drawing.Image jieshao_b = null;

        private System.Drawing.Image jieshao_c = null;

        private System.Drawing.Image ukeycancle_a = null;

        private System.Drawing.Image ukeycancle_b = null;

        private System.Drawing.Image ukeycancle_c = null;

        private System.Drawing.Image ukeyset_a = null;

        private System.Drawing.Image ukeyset_b = null;

        private System.Drawing.Image ukeyset_c = null;

        private System.Drawing.Image xufei_a = null;

        private System.Drawing.Image xufei_b = null;

        private System.Drawing.Image xufei_c = null;

        private System.Drawing.Image zsgw_a = null;

        private System.Drawing.Image zsgw_b = null;

        private System.Drawing.Image zsgw_c = null;

        private System.Drawing.Image cgs_a = null;

        private System.Drawing.Image cgs_b = null;

        private System.Drawing.Image cgs_c = null;

        private System.Drawing.Image fprz_a = null;

        private System.Drawing.Image fprz_b = null;

        private System.Drawing.Image fprz_c = null;

        private System.Drawing.Image cypx_a = null;

        private System.Drawing.Image cypx_b = null;

        private System.Drawing.Image cypx_c = null;

        /// <summary>
        /// The xxpxydcx group has only _a and _b fields, so groups in this class hold either two or
        /// three suffixed slots, and code handling them cannot assume a third.
        /// </summary>
        private System.Drawing.Image xxpxydcx_a = null;

        private System.Drawing.Image xxpxydcx_b = null;





































































        /// <summary>
        /// Unsuffixed fields come before cskt_a through cskt_c, which share the cskt stem but
        /// remain distinct references.
        /// </summary>
        private System.Drawing.Image cskt = null;

        private System.Drawing.Image zbkt = null;

        private System.Drawing.Image xxbm = null;

        private System.Drawing.Image zxkt = null;

        private System.Drawing.Image zxsp = null;

        private System.Drawing.Image cskt_a = null;

        private System.Drawing.Image cskt_b = null;

        private System.Drawing.Image cskt_c = null;

        private System.Drawing.Image videoclose_a = null;

        private System.Drawing.Image videoclose_b = null;

        private System.Drawing.Image videoclose_c = null;

        /// <summary>
        /// videocount and videopic carry no suffix, while the other video fields come in _a, _b, _c
        /// triples.
        /// </summary>
        private System.Drawing.Image videocount = null;

        private System.Drawing.Image videomax_a = null;

        private System.Drawing.Image videomax_b = null;

        private System.Drawing.Image videomax_c = null;

        private System.Drawing.Image videomin_a = null;

        private System.Drawing.Image videomin_b = null;

        private System.Drawing.Image videomin_c = null;

        private System.Drawing.Image videonormal_a = null;

        private System.Drawing.Image videonormal_b = null;

        private System.Drawing.Image videonormal_c = null;

        private System.Drawing.Image videopic = null;

        private System.Drawing.Image videoplay_a = null;

        private System.Drawing.Image videoplay_b = null;

        private System.Drawing.Image videoplay_c = null;

        private System.Drawing.Image bbxt_a = null;

        private System.Drawing.Image bbxt_b = null;

        private System.Drawing.Image bbxt_c = null;

        private System.Drawing.Image cwfx_a = null;

        private System.Drawing.Image cwfx_b = null;

        private System.Drawing.Image cwfx_c = null;

        private System.Drawing.Image gdzc_a = null;

        private System.Drawing.Image gdzc_b = null;

        private System.Drawing.Image gdzc_c = null;

        private System.Drawing.Image gzgl_a = null;

        private System.Drawing.Image gzgl_b = null;

        private System.Drawing.Image gzgl_c = null;

        private System.Drawing.Image ztxt_a = null;

        private System.Drawing.Image ztxt_b = null;

        private System.Drawing.Image ztxt_c = null;

        private System.Drawing.Image xjllb_a = null;

        private System.Drawing.Image xjllb_b = null;

        private System.Drawing.Image xjllb_c = null;

        private System.Drawing.Image zzxt_a = null;

        private System.Drawing.Image zzxt_b = null;

        private System.Drawing.Image zzxt_c = null;

        /// <summary>
        /// Each triple with grey in its stem mirrors a triple declared above, for example
        /// bbxtgrey_a to _c beside bbxt_a to _c, but holds its own reference.
        /// </summary>
        private System.Drawing.Image bbxtgrey_a = null;

        private System.Drawing.Image bbxtgrey_b = null;

        private System.Drawing.Image bbxtgrey_c = null;

        private System.Drawing.Image cwfxgrey_a = null;

        private System.Drawing.Image cwfxgrey_b = null;

        private System.Drawing.Image cwfxgrey_c = null;

        private System.Drawing.Image gdzcgrey_a = null;

        private System.Drawing.Image gdzcgrey_b = null;

        private System.Drawing.Image gdzcgrey_c = null;

        private System.Drawing.Image gzglgrey_a = null;

        private System.Drawing.Image gzglgrey_b = null;

        private System.Drawing.Image gzglgrey_c = null;

        private System.Drawing.Image xjllbgrey_a = null;

        private System.Drawing.Image xjllbgrey_b = null;

        private System.Drawing.Image xjllbgrey_c = null;

        private System.Drawing.Image ztxtgrey_a = null;

        private System.Drawing.Image ztxtgrey_b = null;

        private System.Drawing.Image ztxtgrey_c = null;

        private System.Drawing.Image zzxtgrey_a = null;

        private System.Drawing.Image zzxtgrey_b = null;

        private System.Drawing.Image zzxtgrey_c = null;

        /// <summary>
        /// Mixed block of single images and suffixed groups; the order of declaration has no effect
        /// on how any field is used.
        /// </summary>
        private System.Drawing.Image arrorw = null;

        private System.Drawing.Image bline = null;

        private System.Drawing.Image chatclose_a = null;

        private System.Drawing.Image chatclose_b = null;

        private System.Drawing.Image chatclose_c = null;

        private System.Drawing.Image chatsend_a = null;

        private System.Drawing.Image chatsend_b = null;

        private System.Drawing.Image chatsend_c = null;

        private System.Drawing.Image close_a = null;

        private System.Drawing.Image close_b = null;

        private System.Drawing.Image close_c = null;

        private System.Drawing.Image commonbtn_a = null;

        private System.Drawing.Image commonbtn_b = null;

        private System.Drawing.Image commonbtn_c = null;

        /// <summary>
        /// Several groups from here on, such as cshd, csgw, wdgj, cylj, csdb, cqsx and back, hold
        /// only _a and _b slots.
        /// </summary>
        private System.Drawing.Image cshd_a = null;

        private System.Drawing.Image cshd_b = null;

        private System.Drawing.Image csgw_a = null;

        private System.Drawing.Image csgw_b = null;

        private System.Drawing.Image wdgj_a = null;

        private System.Drawing.Image wdgj_b = null;

        private System.Drawing.Image cylj_a = null;

        private System.Drawing.Image cylj_b = null;

        private System.Drawing.Image csdb_a = null;

        private System.Drawing.Image csdb_b = null;

        private System.Drawing.Image cqsx_a = null;

        private System.Drawing.Image cqsx_b = null;

        private System.Drawing.Image back_a = null;

        private System.Drawing.Image back_b = null;

        private System.Drawing.Image csyy_a = null;

        private System.Drawing.Image csyy_b = null;

        private System.Drawing.Image csyy_c = null;

        private System.Drawing.Image cszxkf = null;

        /// <summary>
        /// cszx_a and cszx_b add a third independent use of the cszx stem, next to the unsuffixed
        /// cszx field and the btncszx triple.
        /// </summary>
        private System.Drawing.Image cszx_a = null;

        private System.Drawing.Image cszx_b = null;

        private System.Drawing.Image cut_a = null;

        private System.Drawing.Image cut_b = null;

        private System.Drawing.Image cut_c = null;

        private System.Drawing.Image dt = null;

        private System.Drawing.Image email = null;

        private System.Drawing.Image email_1 = null;

        private System.Drawing.Image error = null;

        private System.Drawing.Image face_a = null;

        private System.Drawing.Image face_b = null;

        private System.Drawing.Image face_c = null;

        private System.Drawing.Image fd_a = null;

        private System.Drawing.Image fd_b = null;

        private System.Drawing.Image fd_c = null;

        private System.Drawing.Image file_a = null;

        private System.Drawing.Image file_b = null;

        private System.Drawing.Image file_c = null;

        private System.Drawing.Image findpwd = null;

        private System.Drawing.Image firstback = null;

        private System.Drawing.Image font_a = null;

        private System.Drawing.Image font_b = null;

        private System.Drawing.Image font_c = null;

        private System.Drawing.Image gb_a = null;

        private System.Drawing.Image gb_b = null;

        private System.Drawing.Image gb_c = null;

        private System.Drawing.Image gb_down = null;

        private System.Drawing.Image gb_move = null;

        private System.Drawing.Image gd = null;

        /// <summary>
        /// The getcode group has _a and _c fields with no _b between them, so suffixes are not
        /// always contiguous.
        /// </summary>
        private System.Drawing.Image getcode_a = null;

        private System.Drawing.Image getcode_c = null;

        private System.Drawing.Image ico = null;

        private System.Drawing.Image internet = null;

        private System.Drawing.Image jp = null;

        private System.Drawing.Image jp1 = null;

        private System.Drawing.Image k1 = null;

        private System.Drawing.Image k2 = null;

        private System.Drawing.Image k3 = null;

        private System.Drawing.Image k3_100 = null;

        private System.Drawing.Image kh = null;

        private System.Drawing.Image khmyd = null;

        private System.Drawing.Image left = null;

        private System.Drawing.Image left_b = null;

        private System.Drawing.Image ljzc = null;

        private System.Drawing.Image login = null;

        private System.Drawing.Image logo = null;

        private System.Drawing.Image logo1 = null;

        private System.Drawing.Image logofloat = null;

        private System.Drawing.Image min_a = null;

        private System.Drawing.Image min_b = null;

        private System.Drawing.Image min_c = null;

        private System.Drawing.Image myd_a = null;

        private System.Drawing.Image myd_b = null;

        private System.Drawing.Image myd_c = null;

        private System.Drawing.Image nettip = null;

        private System.Drawing.Image newpwd_a = null;

        private System.Drawing.Image newpwd_b = null;

        private System.Drawing.Image new_gb = null;

        private System.Drawing.Image new_zxh = null;

        private System.Drawing.Image noverify = null;

        private System.Drawing.Image phone = null;

        private System.Drawing.Image qdcs_a = null;

        private System.Drawing.Image qdcs_b = null;

        private System.Drawing.Image qdcs_c = null;

        private System.Drawing.Image qyyz = null;

        private System.Drawing.Image rate_a = null;

        private System.Drawing.Image rate_b = null;

        private System.Drawing.Image regclose_a = null;

        private System.Drawing.Image regclose_b = null;

        private System.Drawing.Image regclose_c = null;

        private System.Drawing.Image regmin_a = null;

        private System.Drawing.Image regmin_b = null;

        private System.Drawing.Image regmin_c = null;

        private System.Drawing.Image reg_a = null;

        private System.Drawing.Image reg_b = null;

        private System.Drawing.Image reg_c = null;

        private System.Drawing.Image right = null;

        private System.Drawing.Image right_b = null;

        private System.Drawing.Image safecheck_a = null;

        private System.Drawing.Image safecheck_b = null;

        private System.Drawing.Image sendcode = null;

        private System.Drawing.Image serach = null;

        private System.Drawing.Image shdmxz = null;

        private System.Drawing.Image shxzok_a = null;

        private System.Drawing.Image shxzok_b = null;

        private System.Drawing.Image shxzok_c = null;

        private System.Drawing.Image smsh = null;

        private System.Drawing.Image sstx = null;

        private System.Drawing.Image sstx_a = null;

        private System.Drawing.Image sstx_b = null;

        private System.Drawing.Image sstx_c = null;

        private System.Drawing.Image statebg = null;

        private System.Drawing.Image success = null;

        private System.Drawing.Image sureaccount = null;

        private System.Drawing.Image sxck1_a = null;

        private System.Drawing.Image sxck1_b = null;

        private System.Drawing.Image sxck1_c = null;

        /// <summary>
        /// Fields ending in _reg sit between the plain sx suffixes, for example sx_a and sx_a_reg,
        /// and each is a separate cache slot.
        /// </summary>
        private System.Drawing.Image sx_a = null;

        private System.Drawing.Image sx_a_reg = null;

        private System.Drawing.Image sx_b = null;

        private System.Drawing.Image sx_b_reg = null;

        private System.Drawing.Image sx_c = null;

        private System.Drawing.Image sx_c_reg = null;

        private System.Drawing.Image sz_a = null;

        private System.Drawing.Image sz_b = null;

        private System.Drawing.Image sz_c = null;

        private System.Drawing.Image taxok_a = null;

        private System.Drawing.Image taxok_b = null;

        private System.Drawing.Image taxok_c = null;

        private System.Drawing.Image taxtipclose_a = null;

        private System.Drawing.Image taxtipclose_b = null;

        private System.Drawing.Image taxtipclose_c = null;

        private System.Drawing.Image taxtipd = null;

        private System.Drawing.Image taxtipds = null;

        private System.Drawing.Image taxtipmin_a = null;

        private System.Drawing.Image taxtipmin_b = null;

        private System.Drawing.Image taxtipmin_c = null;

        private System.Drawing.Image taxtipt = null;

        private System.Drawing.Image tel = null;

        private System.Drawing.Image top = null;

        /// <summary>
        /// The tree group runs from _a to _e, five suffixed slots instead of the usual two or
        /// three.
        /// </summary>
        private System.Drawing.Image tree_a = null;

        private System.Drawing.Image tree_b = null;

        private System.Drawing.Image tree_c = null;

        private System.Drawing.Image tree_d = null;

        private System.Drawing.Image tree_e = null;

        private System.Drawing.Image ttgg_a = null;

        private System.Drawing.Image ttgg_b = null;

        private System.Drawing.Image ttgg_c = null;

        private System.Drawing.Image tu_a = null;

        private System.Drawing.Image tu_b = null;

        private System.Drawing.Image tu_c = null;

        private System.Drawing.Image tx = null;

        private System.Drawing.Image tzgb_a = null;

        private System.Drawing.Image tzgb_b = null;

        private System.Drawing.Image tzgb_c = null;

        private System.Drawing.Image tzmin_a = null;

        private System.Drawing.Image tzmin_b = null;

        private System.Drawing.Image tzmin_c = null;

        private System.Drawing.Image t_1 = null;

        private System.Drawing.Image t_2 = null;

        private System.Drawing.Image t_3 = null;

        private System.Drawing.Image userclose_a = null;

        private System.Drawing.Image userclose_b = null;

        private System.Drawing.Image userclose_c = null;

        private System.Drawing.Image userinfobg = null;

        private System.Drawing.Image usertx = null;

        private System.Drawing.Image vcancel_a = null;

        private System.Drawing.Image vcancel_b = null;

        private System.Drawing.Image vcancel_c = null;

        private System.Drawing.Image verify = null;

        private System.Drawing.Image vip = null;

        private System.Drawing.Image vok_a = null;

        private System.Drawing.Image vok_b = null;

        private System.Drawing.Image vok_c = null;

        private System.Drawing.Image vrefresh_a = null;

        private System.Drawing.Image vrefresh_b = null;

        private System.Drawing.Image vrefresh_c = null;

        private System.Drawing.Image wskp_a = null;

        private System.Drawing.Image wskp_b = null;

        private System.Drawing.Image wskp_c = null;

        private System.Drawing.Image wssc_a = null;

        private System.Drawing.Image wssc_b = null;

        private System.Drawing.Image wssc_c = null;

        private System.Drawing.Image wyxw_a = null;

        private System.Drawing.Image wyxw_b = null;

        private System.Drawing.Image wyxw_c = null;

        /// <summary>
        /// wyzx exists both as a single field and as a suffixed triple, wyzx_a through wyzx_c, four
        /// independent slots sharing one stem.
        /// </summary>
        private System.Drawing.Image wyzx = null;

        private System.Drawing.Image wyzx_a = null;

        private System.Drawing.Image wyzx_b = null;

        private System.Drawing.Image wyzx_c = null;

        private System.Drawing.Image xin = null;

        private System.Drawing.Image xin1 = null;

        private System.Drawing.Image xxjl = null;

        /// <summary>
        /// xxklz follows the common three-suffix pattern with _a, _b and _c.
        /// </summary>
        private System.Drawing.Image xxklz_a = null;

        private System.Drawing.Image xxklz_b = null;

        private System.Drawing.Image xxklz_c = null;

        private System.Drawing.Image x_a = null;

        private System.Drawing.Image x_a_reg = null;













    }
}
