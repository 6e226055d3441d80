/*
 * Exposes the current skin's pictures as properties that each load one image file from disk the
 * first time they are read and cache it in a backing field. Every getter builds a path from the
 * application base directory, a PIC folder, the SkinName subfolder and a fixed file name. It
 * constructs a Bitmap only if File.Exists finds that file, so a missing file leaves the field
 * null, the getter returns null, and the next read checks the disk again. Setters write the
 * backing field directly: callers can supply an image, or assign null to force a reload from
 * whatever SkinName is at that moment. The cache is tested only for null, so changing SkinName
 * alone does not replace images that are already loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.IO;
using System.Windows.Forms;

namespace NorviNix
{
    public partial class SkinAssistant
    {
        /// <summary>
        /// The first successful get loads taxtipclose_A.png from the skin folder. Later gets return
        /// the same cached Image instance without touching the disk again.
        /// </summary>
        public Image TAXTIPCLOSE_A
        {
            get
            {
                // The null test is the only cache check. A field that is already filled keeps its
                // image even after SkinName changes; only setting it back to null makes the getter
                // rebuild the path with the new skin.
                if (taxtipclose_a == null)
                {
                    // Worked example: with BaseDirectory C:\App\ and SkinName Blue, the path is
                    // C:\App\PIC\Blue\taxtipclose_A.png. No separator is inserted before PIC, so
                    // the path is only correct when BaseDirectory ends with one.
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipclose_A.png";
                    // File.Exists returns false instead of throwing for a missing file, a
                    // malformed path or a path the process may not read. A skin without this
                    // picture therefore simply yields null.
                    if (File.Exists(a))
                        taxtipclose_a = new Bitmap(a);
                }
                // Null comes back whenever the file was absent. Code that draws this image must
                // handle null, and each later read looks for the file again rather than
                // remembering the miss.
                return taxtipclose_a;
            }
            // Assigning replaces the cached image outright and does not dispose the previous
            // Image. Assigning null makes the next get reload from disk.
            set { taxtipclose_a = value; }
        }

        /// <summary>
        /// Follows the same lazy pattern as TAXTIPCLOSE_A, reading taxtipclose_B.png from the
        /// current skin folder into its own field.
        /// </summary>
        public Image TAXTIPCLOSE_B
        {
            get
            {
                if (taxtipclose_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipclose_B.png";
                    // new Bitmap(path) throws if the file exists but cannot be decoded as an
                    // image. The exception leaves taxtipclose_b null, so every later get retries
                    // the load and throws again.
                    if (File.Exists(a))
                        taxtipclose_b = new Bitmap(a);
                }
                return taxtipclose_b;
            }
            set { taxtipclose_b = value; }
        }

        /// <summary>
        /// Third image of the taxtipclose set, loaded from taxtipclose_C.png the first time it is
        /// read and cached from then on.
        /// </summary>
        public Image TAXTIPCLOSE_C
        {
            get
            {
                if (taxtipclose_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipclose_C.png";
                    // A Bitmap built from a file path keeps that file open for as long as the
                    // Bitmap lives, so this png cannot be overwritten on disk while it is cached
                    // here.
                    if (File.Exists(a))
                        taxtipclose_c = new Bitmap(a);
                }
                return taxtipclose_c;
            }
            set { taxtipclose_c = value; }
        }

        /// <summary>
        /// Loads taxtipd.png once and caches it. After the setter stores a non-null value, the
        /// getter returns that value and never consults the disk for this property.
        /// </summary>
        public Image TAXTIPD
        {
            get
            {
                if (taxtipd == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipd.png";
                    if (File.Exists(a))
                        taxtipd = new Bitmap(a);
                }
                return taxtipd;
            }
            set { taxtipd = value; }
        }

        /// <summary>
        /// Reads taxtipds.png into taxtipds, a field separate from the one behind TAXTIPD, so the
        /// two properties never share a cached image.
        /// </summary>
        public Image TAXTIPDS
        {
            get
            {
                if (taxtipds == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipds.png";
                    // The existence check and the load are two separate steps. A file that
                    // disappears between them makes the Bitmap constructor throw instead of
                    // returning null.
                    if (File.Exists(a))
                        taxtipds = new Bitmap(a);
                }
                return taxtipds;
            }
            set { taxtipds = value; }
        }

        /// <summary>
        /// Lazily loads the A image of the taxtipmin set. File.Exists must find the exact file name
        /// built from the literal below, or the property stays null.
        /// </summary>
        public Image TAXTIPMIN_A
        {
            get
            {
                if (taxtipmin_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipmin_A .png";
                    if (File.Exists(a))
                        taxtipmin_a = new Bitmap(a);
                }
                return taxtipmin_a;
            }
            set { taxtipmin_a = value; }
        }

        /// <summary>
        /// Cached after the first successful read of taxtipmin_B.png. Until that file exists, every
        /// get repeats the File.Exists probe.
        /// </summary>
        public Image TAXTIPMIN_B
        {
            get
            {
                if (taxtipmin_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipmin_B.png";
                    if (File.Exists(a))
                        taxtipmin_b = new Bitmap(a);
                }
                return taxtipmin_b;
            }
            set { taxtipmin_b = value; }
        }

        /// <summary>
        /// Loads taxtipmin_C.png into its own field. It is independent of the A and B images, so
        /// any of the three can be present while the others are null.
        /// </summary>
        public Image TAXTIPMIN_C
        {
            get
            {
                if (taxtipmin_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipmin_C.png";
                    if (File.Exists(a))
                        taxtipmin_c = new Bitmap(a);
                }
                return taxtipmin_c;
            }
            set { taxtipmin_c = value; }
        }

        /// <summary>
        /// Loads taxtipt.png on first read. The setter can pre-fill the field, and the getter then
        /// skips the disk entirely.
        /// </summary>
        public Image TAXTIPT
        {
            get
            {
                if (taxtipt == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\taxtipt.png";
                    if (File.Exists(a))
                        taxtipt = new Bitmap(a);
                }
                return taxtipt;
            }
            set { taxtipt = value; }
        }

        /// <summary>
        /// Returns the image from tel.png in the current skin folder, loading it only on the first
        /// read that finds the file.
        /// </summary>
        public Image TEL
        {
            get
            {
                if (tel == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\tel.png";
                    // The constructed Bitmap is stored in the field before it is returned, which
                    // is what makes later reads reuse the same instance.
                    if (File.Exists(a))
                        tel = new Bitmap(a);
                }
                return tel;
            }
            set { tel = value; }
        }

        /// <summary>
        /// Loads top.png from the skin folder on first read and keeps it in the top field until
        /// something assigns a new value.
        /// </summary>
        public Image TOP
        {
            get
            {
                if (top == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\top.png";
                    if (File.Exists(a))
                        top = new Bitmap(a);
                }
                return top;
            }
            set { top = value; }
        }

        /// <summary>
        /// First of five tree images, TREE_A to TREE_E, each loaded independently. A skin may
        /// supply some and lack others, leaving the missing ones null.
        /// </summary>
        public Image TREE_A
        {
            get
            {
                if (tree_a == null)
                {
                    // Windows file systems normally match names regardless of case, so on them
                    // this mixed-case Tree_a.png literal also finds a lowercase file of the same
                    // name.
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\Tree_a.png";
                    if (File.Exists(a))
                        tree_a = new Bitmap(a);
                }
                return tree_a;
            }
            set { tree_a = value; }
        }

        /// <summary>
        /// Loads Tree_b.png. Like every property here, it does not fall back to another skin or to
        /// a default image when the file is missing.
        /// </summary>
        public Image TREE_B
        {
            get
            {
                if (tree_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\Tree_b.png";
                    if (File.Exists(a))
                        tree_b = new Bitmap(a);
                }
                return tree_b;
            }
            set { tree_b = value; }
        }

        /// <summary>
        /// Loads Tree_c.png into tree_c on the first read that finds the file.
        /// </summary>
        public Image TREE_C
        {
            get
            {
                if (tree_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\Tree_c.png";
                    if (File.Exists(a))
                        tree_c = new Bitmap(a);
                }
                return tree_c;
            }
            set { tree_c = value; }
        }

        /// <summary>
        /// Loads Tree_d.png. Assigning null through the setter discards the cached copy so the next
        /// read goes back to disk.
        /// </summary>
        public Image TREE_D
        {
            get
            {
                if (tree_d == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\Tree_d.png";
                    if (File.Exists(a))
                        tree_d = new Bitmap(a);
                }
                return tree_d;
            }
            set { tree_d = value; }
        }

        /// <summary>
        /// Loads tree_e.png, whose literal is all lowercase unlike the other four tree files. It is
        /// still resolved through the same base, PIC and SkinName prefix.
        /// </summary>
        public Image TREE_E
        {
            get
            {
                if (tree_e == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\tree_e.png";
                    if (File.Exists(a))
                        tree_e = new Bitmap(a);
                }
                return tree_e;
            }
            set { tree_e = value; }
        }

        /// <summary>
        /// First of the TTGG trio. TTGG_A.png is read once and the result is kept, or the field is
        /// left null when the file is absent.
        /// </summary>
        public Image TTGG_A
        {
            get
            {
                if (ttgg_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TTGG_A.png";
                    if (File.Exists(a))
                        ttgg_a = new Bitmap(a);
                }
                return ttgg_a;
            }
            set { ttgg_a = value; }
        }

        /// <summary>
        /// Loads TTGG_B.png on demand. The getter does no work after the first success beyond the
        /// null comparison.
        /// </summary>
        public Image TTGG_B
        {
            get
            {
                if (ttgg_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TTGG_B.png";
                    if (File.Exists(a))
                        ttgg_b = new Bitmap(a);
                }
                return ttgg_b;
            }
            set { ttgg_b = value; }
        }

        /// <summary>
        /// Loads TTGG_C.png on demand into ttgg_c.
        /// </summary>
        public Image TTGG_C
        {
            get
            {
                if (ttgg_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TTGG_C.png";
                    if (File.Exists(a))
                        ttgg_c = new Bitmap(a);
                }
                return ttgg_c;
            }
            set { ttgg_c = value; }
        }

        /// <summary>
        /// First of the TU trio. TU_A.png is loaded when this property is first read, not when the
        /// class is created, so a missing file surfaces only at that point.
        /// </summary>
        public Image TU_A
        {
            get
            {
                if (tu_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TU_A.png";
                    if (File.Exists(a))
                        tu_a = new Bitmap(a);
                }
                return tu_a;
            }
            set { tu_a = value; }
        }

        /// <summary>
        /// Loads TU_B.png into tu_b, with the same null-on-missing behaviour as the other
        /// properties.
        /// </summary>
        public Image TU_B
        {
            get
            {
                if (tu_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TU_B.png";
                    if (File.Exists(a))
                        tu_b = new Bitmap(a);
                }
                return tu_b;
            }
            set { tu_b = value; }
        }

        /// <summary>
        /// Loads TU_C.png. A value stored through the setter takes precedence over the file for as
        /// long as it is non-null.
        /// </summary>
        public Image TU_C
        {
            get
            {
                if (tu_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TU_C.png";
                    if (File.Exists(a))
                        tu_c = new Bitmap(a);
                }
                return tu_c;
            }
            set { tu_c = value; }
        }

        /// <summary>
        /// Loads tx.png from the current skin folder on first read.
        /// </summary>
        public Image TX
        {
            get
            {
                if (tx == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\tx.png";
                    // Because the path is rebuilt on each uncached read, a SkinName change made
                    // before the first read decides which folder this image comes from.
                    if (File.Exists(a))
                        tx = new Bitmap(a);
                }
                return tx;
            }
            set { tx = value; }
        }

        /// <summary>
        /// Reads a GIF instead of a PNG. The same Bitmap constructor handles it, because GDI+
        /// detects the format from the file contents, not from the extension.
        /// </summary>
        public Image TZGB_A
        {
            get
            {
                if (tzgb_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZGB_A.gif";
                    if (File.Exists(a))
                        tzgb_a = new Bitmap(a);
                }
                return tzgb_a;
            }
            set { tzgb_a = value; }
        }

        /// <summary>
        /// Loads TZGB_B.gif into tzgb_b through the same Bitmap path as the PNG properties.
        /// </summary>
        public Image TZGB_B
        {
            get
            {
                if (tzgb_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZGB_B.gif";
                    if (File.Exists(a))
                        tzgb_b = new Bitmap(a);
                }
                return tzgb_b;
            }
            set { tzgb_b = value; }
        }

        /// <summary>
        /// Loads TZGB_C.gif. If the file is present but not a valid image, reading this property
        /// throws rather than returning null.
        /// </summary>
        public Image TZGB_C
        {
            get
            {
                if (tzgb_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZGB_C.gif";
                    if (File.Exists(a))
                        tzgb_c = new Bitmap(a);
                }
                return tzgb_c;
            }
            set { tzgb_c = value; }
        }

        /// <summary>
        /// First of the TZMin set. TZMin_A.png is cached in tzmin_a after the first read that finds
        /// it.
        /// </summary>
        public Image TZMIN_A
        {
            get
            {
                if (tzmin_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZMin_A.png";
                    if (File.Exists(a))
                        tzmin_a = new Bitmap(a);
                }
                return tzmin_a;
            }
            set { tzmin_a = value; }
        }

        /// <summary>
        /// Loads TZMin_B.png on demand into tzmin_b.
        /// </summary>
        public Image TZMIN_B
        {
            get
            {
                if (tzmin_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZMin_B.png";
                    if (File.Exists(a))
                        tzmin_b = new Bitmap(a);
                }
                return tzmin_b;
            }
            set { tzmin_b = value; }
        }

        /// <summary>
        /// Loads TZMin_C.png on demand. The three TZMIN properties share no state besides SkinName.
        /// </summary>
        public Image TZMIN_C
        {
            get
            {
                if (tzmin_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\TZMin_C.png";
                    if (File.Exists(a))
                        tzmin_c = new Bitmap(a);
                }
                return tzmin_c;
            }
            set { tzmin_c = value; }
        }

        /// <summary>
        /// JPEG images go through the same Bitmap constructor. T_1, T_2 and T_3 are separate files,
        /// each cached in its own field.
        /// </summary>
        public Image T_1
        {
            get
            {
                if (t_1 == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\t_1.jpg";
                    if (File.Exists(a))
                        t_1 = new Bitmap(a);
                }
                return t_1;
            }
            set { t_1 = value; }
        }

        /// <summary>
        /// Loads t_2.jpg from the skin folder the first time it is read successfully.
        /// </summary>
        public Image T_2
        {
            get
            {
                if (t_2 == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\t_2.jpg";
                    if (File.Exists(a))
                        t_2 = new Bitmap(a);
                }
                return t_2;
            }
            set { t_2 = value; }
        }

        /// <summary>
        /// Loads t_3.jpg. A null result means the file was not there at the moment of the read.
        /// </summary>
        public Image T_3
        {
            get
            {
                if (t_3 == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\t_3.jpg";
                    if (File.Exists(a))
                        t_3 = new Bitmap(a);
                }
                return t_3;
            }
            set { t_3 = value; }
        }

        /// <summary>
        /// First of the userclose set. userclose_A.png is read lazily and then reused.
        /// </summary>
        public Image USERCLOSE_A
        {
            get
            {
                if (userclose_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\userclose_A.png";
                    if (File.Exists(a))
                        userclose_a = new Bitmap(a);
                }
                return userclose_a;
            }
            set { userclose_a = value; }
        }

        /// <summary>
        /// Loads userclose_B.png into userclose_b on first successful read.
        /// </summary>
        public Image USERCLOSE_B
        {
            get
            {
                if (userclose_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\userclose_B.png";
                    if (File.Exists(a))
                        userclose_b = new Bitmap(a);
                }
                return userclose_b;
            }
            set { userclose_b = value; }
        }

        /// <summary>
        /// Loads userclose_C.png. Replacing it through the setter does not affect the A or B
        /// fields.
        /// </summary>
        public Image USERCLOSE_C
        {
            get
            {
                if (userclose_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\userclose_C.png";
                    if (File.Exists(a))
                        userclose_c = new Bitmap(a);
                }
                return userclose_c;
            }
            set { userclose_c = value; }
        }

        /// <summary>
        /// Loads userinfobg.png from the current skin folder and caches it.
        /// </summary>
        public Image USERINFOBG
        {
            get
            {
                if (userinfobg == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\userinfobg.png";
                    if (File.Exists(a))
                        userinfobg = new Bitmap(a);
                }
                return userinfobg;
            }
            set { userinfobg = value; }
        }

        /// <summary>
        /// Loads usertx.png. A caller can assign a different Image here, and every later read
        /// returns that image instead of the file.
        /// </summary>
        public Image USERTX
        {
            get
            {
                if (usertx == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\usertx.png";
                    if (File.Exists(a))
                        usertx = new Bitmap(a);
                }
                return usertx;
            }
            set { usertx = value; }
        }

        /// <summary>
        /// First of the VCancel set. VCancel_A.png is loaded on demand into vcancel_a.
        /// </summary>
        public Image VCANCEL_A
        {
            get
            {
                if (vcancel_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VCancel_A.png";
                    if (File.Exists(a))
                        vcancel_a = new Bitmap(a);
                }
                return vcancel_a;
            }
            set { vcancel_a = value; }
        }

        /// <summary>
        /// Loads VCancel_B.png on demand.
        /// </summary>
        public Image VCANCEL_B
        {
            get
            {
                if (vcancel_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VCancel_B.png";
                    if (File.Exists(a))
                        vcancel_b = new Bitmap(a);
                }
                return vcancel_b;
            }
            set { vcancel_b = value; }
        }

        /// <summary>
        /// Loads VCancel_C.png on demand into vcancel_c.
        /// </summary>
        public Image VCANCEL_C
        {
            get
            {
                if (vcancel_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VCancel_C.png";
                    if (File.Exists(a))
                        vcancel_c = new Bitmap(a);
                }
                return vcancel_c;
            }
            set { vcancel_c = value; }
        }

        /// <summary>
        /// Loads verify.png once and keeps it for every later read.
        /// </summary>
        public Image VERIFY
        {
            get
            {
                if (verify == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\verify.png";
                    if (File.Exists(a))
                        verify = new Bitmap(a);
                }
                return verify;
            }
            set { verify = value; }
        }

        /// <summary>
        /// Loads vip.png from the skin folder, or returns null while that file is missing.
        /// </summary>
        public Image VIP
        {
            get
            {
                if (vip == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\vip.png";
                    if (File.Exists(a))
                        vip = new Bitmap(a);
                }
                return vip;
            }
            set { vip = value; }
        }

        /// <summary>
        /// First of the VOK set. VOK_A.png is loaded lazily and cached.
        /// </summary>
        public Image VOK_A
        {
            get
            {
                if (vok_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VOK_A.png";
                    if (File.Exists(a))
                        vok_a = new Bitmap(a);
                }
                return vok_a;
            }
            set { vok_a = value; }
        }

        /// <summary>
        /// Loads VOK_B.png into vok_b.
        /// </summary>
        public Image VOK_B
        {
            get
            {
                if (vok_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VOK_B.png";
                    if (File.Exists(a))
                        vok_b = new Bitmap(a);
                }
                return vok_b;
            }
            set { vok_b = value; }
        }

        /// <summary>
        /// Loads VOK_C.png into vok_c. Its load failures are independent of the other VOK images.
        /// </summary>
        public Image VOK_C
        {
            get
            {
                if (vok_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VOK_C.png";
                    if (File.Exists(a))
                        vok_c = new Bitmap(a);
                }
                return vok_c;
            }
            set { vok_c = value; }
        }

        /// <summary>
        /// First of the VRefresh set. VRefresh_A.png is loaded on the first read that finds it.
        /// </summary>
        public Image VREFRESH_A
        {
            get
            {
                if (vrefresh_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VRefresh_A.png";
                    if (File.Exists(a))
                        vrefresh_a = new Bitmap(a);
                }
                return vrefresh_a;
            }
            set { vrefresh_a = value; }
        }

        /// <summary>
        /// Loads VRefresh_B.png on demand.
        /// </summary>
        public Image VREFRESH_B
        {
            get
            {
                if (vrefresh_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VRefresh_B.png";
                    if (File.Exists(a))
                        vrefresh_b = new Bitmap(a);
                }
                return vrefresh_b;
            }
            set { vrefresh_b = value; }
        }

        /// <summary>
        /// Loads VRefresh_C.png on demand.
        /// </summary>
        public Image VREFRESH_C
        {
            get
            {
                if (vrefresh_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\VRefresh_C.png";
                    if (File.Exists(a))
                        vrefresh_c = new Bitmap(a);
                }
                return vrefresh_c;
            }
            set { vrefresh_c = value; }
        }

        /// <summary>
        /// First of the WSKP set. WSKP_A.png is read once and then served from wskp_a.
        /// </summary>
        public Image WSKP_A
        {
            get
            {
                if (wskp_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSKP_A.png";
                    if (File.Exists(a))
                        wskp_a = new Bitmap(a);
                }
                return wskp_a;
            }
            set { wskp_a = value; }
        }

        /// <summary>
        /// Loads WSKP_B.png into wskp_b.
        /// </summary>
        public Image WSKP_B
        {
            get
            {
                if (wskp_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSKP_B.png";
                    if (File.Exists(a))
                        wskp_b = new Bitmap(a);
                }
                return wskp_b;
            }
            set { wskp_b = value; }
        }

        /// <summary>
        /// Loads WSKP_C.png into wskp_c.
        /// </summary>
        public Image WSKP_C
        {
            get
            {
                if (wskp_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSKP_C.png";
                    if (File.Exists(a))
                        wskp_c = new Bitmap(a);
                }
                return wskp_c;
            }
            set { wskp_c = value; }
        }

        /// <summary>
        /// First of the WSSC set. WSSC_A.png is loaded lazily like the others.
        /// </summary>
        public Image WSSC_A
        {
            get
            {
                if (wssc_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSSC_A.png";
                    if (File.Exists(a))
                        wssc_a = new Bitmap(a);
                }
                return wssc_a;
            }
            set { wssc_a = value; }
        }

        /// <summary>
        /// Loads WSSC_B.png on demand.
        /// </summary>
        public Image WSSC_B
        {
            get
            {
                if (wssc_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSSC_B.png";
                    if (File.Exists(a))
                        wssc_b = new Bitmap(a);
                }
                return wssc_b;
            }
            set { wssc_b = value; }
        }

        /// <summary>
        /// Loads WSSC_C.png on demand.
        /// </summary>
        public Image WSSC_C
        {
            get
            {
                if (wssc_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WSSC_C.png";
                    if (File.Exists(a))
                        wssc_c = new Bitmap(a);
                }
                return wssc_c;
            }
            set { wssc_c = value; }
        }

        /// <summary>
        /// Loads the GIF file WYXW_A.gif. As with TZGB, the extension in the literal is only part
        /// of the file name the existence check looks for.
        /// </summary>
        public Image WYXW_A
        {
            get
            {
                if (wyxw_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYXW_A.gif";
                    if (File.Exists(a))
                        wyxw_a = new Bitmap(a);
                }
                return wyxw_a;
            }
            set { wyxw_a = value; }
        }

        /// <summary>
        /// Loads WYXW_B.gif into wyxw_b.
        /// </summary>
        public Image WYXW_B
        {
            get
            {
                if (wyxw_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYXW_B.gif";
                    if (File.Exists(a))
                        wyxw_b = new Bitmap(a);
                }
                return wyxw_b;
            }
            set { wyxw_b = value; }
        }

        /// <summary>
        /// Loads WYXW_C.gif into wyxw_c.
        /// </summary>
        public Image WYXW_C
        {
            get
            {
                if (wyxw_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYXW_C.gif";
                    if (File.Exists(a))
                        wyxw_c = new Bitmap(a);
                }
                return wyxw_c;
            }
            set { wyxw_c = value; }
        }

        /// <summary>
        /// Separate from WYZX_A, WYZX_B and WYZX_C: it reads the lowercase wyzx.png into its own
        /// field, so loading one of these never fills the others.
        /// </summary>
        public Image WYZX
        {
            get
            {
                if (wyzx == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\wyzx.png";
                    if (File.Exists(a))
                        wyzx = new Bitmap(a);
                }
                return wyzx;
            }
            set { wyzx = value; }
        }

        /// <summary>
        /// Loads WYZX_A.png into wyzx_a on first successful read.
        /// </summary>
        public Image WYZX_A
        {
            get
            {
                if (wyzx_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYZX_A.png";
                    if (File.Exists(a))
                        wyzx_a = new Bitmap(a);
                }
                return wyzx_a;
            }
            set { wyzx_a = value; }
        }

        /// <summary>
        /// Loads WYZX_B.png into wyzx_b.
        /// </summary>
        public Image WYZX_B
        {
            get
            {
                if (wyzx_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYZX_B.png";
                    if (File.Exists(a))
                        wyzx_b = new Bitmap(a);
                }
                return wyzx_b;
            }
            set { wyzx_b = value; }
        }

        /// <summary>
        /// Loads WYZX_C.png into wyzx_c.
        /// </summary>
        public Image WYZX_C
        {
            get
            {
                if (wyzx_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\WYZX_C.png";
                    if (File.Exists(a))
                        wyzx_c = new Bitmap(a);
                }
                return wyzx_c;
            }
            set { wyzx_c = value; }
        }

        /// <summary>
        /// Loads xin.png from the current skin folder into xin.
        /// </summary>
        public Image XIN
        {
            get
            {
                if (xin == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xin.png";
                    if (File.Exists(a))
                        xin = new Bitmap(a);
                }
                return xin;
            }
            set { xin = value; }
        }

        /// <summary>
        /// Loads xin1.png into xin1, a field distinct from xin, so both images can be cached side
        /// by side.
        /// </summary>
        public Image XIN1
        {
            get
            {
                if (xin1 == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\xin1.png";
                    if (File.Exists(a))
                        xin1 = new Bitmap(a);
                }
                return xin1;
            }
            set { xin1 = value; }
        }

        /// <summary>
        /// Loads XXJL.png on first read and caches it.
        /// </summary>
        public Image XXJL
        {
            get
            {
                if (xxjl == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\XXJL.png";
                    if (File.Exists(a))
                        xxjl = new Bitmap(a);
                }
                return xxjl;
            }
            set { xxjl = value; }
        }

        /// <summary>
        /// First of the XXKLZ set. XXKLZ_A.png is loaded lazily into xxklz_a.
        /// </summary>
        public Image XXKLZ_A
        {
            get
            {
                if (xxklz_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\XXKLZ_A.png";
                    if (File.Exists(a))
                        xxklz_a = new Bitmap(a);
                }
                return xxklz_a;
            }
            set { xxklz_a = value; }
        }

        /// <summary>
        /// Loads XXKLZ_B.png on demand.
        /// </summary>
        public Image XXKLZ_B
        {
            get
            {
                if (xxklz_b == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\XXKLZ_B.png";
                    if (File.Exists(a))
                        xxklz_b = new Bitmap(a);
                }
                return xxklz_b;
            }
            set { xxklz_b = value; }
        }

        /// <summary>
        /// Loads XXKLZ_C.png on demand.
        /// </summary>
        public Image XXKLZ_C
        {
            get
            {
                if (xxklz_c == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\XXKLZ_C.png";
                    if (File.Exists(a))
                        xxklz_c = new Bitmap(a);
                }
                return xxklz_c;
            }
            set { xxklz_c = value; }
        }

        /// <summary>
        /// Loads X_A.png into x_a the first time the file is found.
        /// </summary>
        public Image X_A
        {
            get
            {
                if (x_a == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\X_A.png";
                    if (File.Exists(a))
                        x_a = new Bitmap(a);
                }
                return x_a;
            }
            set { x_a = value; }
        }

        /// <summary>
        /// Loads X_A_reg.png into x_a_reg, separate from X_A. Both can be cached at once, and each
        /// is loaded on its own first read.
        /// </summary>
        public Image X_A_REG
        {
            get
            {
                if (x_a_reg == null)
                {
                    string a = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + SkinName + "\\X_A_reg.png";
                    // As everywhere in this class, a missing file is not an error here; the
                    // property just stays null until the file appears or a value is assigned.
                    if (File.Exists(a))
                        x_a_reg = new Bitmap(a);
                }
                return x_a_reg;
            }
            set { x_a_reg = value; }
        }

        
    }
}
