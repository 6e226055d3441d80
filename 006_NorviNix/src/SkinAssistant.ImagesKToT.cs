/*
 * Loads skin images lazily and caches each one in its own field of SkinAssistant. Every property
 * works the same way. On a read, the getter returns the cached Image if its field is non-null.
 * Otherwise it builds the path from BaseDirectory, "PIC\", SkinName and a fixed file name, and
 * loads a Bitmap only when File.Exists reports that file. A missing file leaves the field null, so
 * the property returns null and checks the disk again on the next read. Each setter stores
 * whatever Image it is given; storing null makes the next read go back to disk.
 */
using System;
using System.Drawing;

namespace NorviNix
{
    public partial class SkinAssistant
    {
        /// <summary>
        /// This image is a .gif whose name, k-3_100.gif, contains both a hyphen and an underscore.
        /// File.Exists finds it only if the file on disk is spelled the same way.
        /// </summary>
        public Image K3_100
        {
            get
            {
                // The null test is the whole caching rule. Once a Bitmap is stored, later reads
                // skip the file system entirely, even if the file changes or SkinName now names a
                // different folder.
                if (k3_100 == null)
                {
                    // BaseDirectory normally ends with a separator, so a SkinName of Blue gives
                    // <base>\PIC\Blue\k-3_100.gif. A null SkinName concatenates as an empty
                    // string, giving <base>\PIC\\k-3_100.gif.
                    string K3_100_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\k-3_100.gif";

                    // Checking existence first turns a missing file into a null result instead of
                    // the exception the Bitmap constructor raises for a path it cannot find. A
                    // file that exists but is not a readable image still makes the constructor
                    // throw, and the field stays null.
                    if (System.IO.File.Exists(K3_100_path))
                    {
                        // A Bitmap loaded from a path keeps that file open for as long as the
                        // Bitmap lives. While this cached instance exists, the skin file cannot be
                        // replaced or deleted.
                        k3_100 = new Bitmap(K3_100_path);
                    }
                }
                // Yields null whenever the file was absent, so every caller must be ready for a
                // null Image.
                return k3_100;
            }
            set
            {
                // Assigning an Image means later reads never touch the disk. Assigning null
                // empties the cache, so the next read retries the file.
                this.k3_100 = value;
            }
        }
        /// <summary>
        /// Loads KH.png with an upper-case stem. On a case-sensitive file system a file named
        /// kh.png would not match, though the usual Windows file systems ignore case.
        /// </summary>
        public Image KH
        {
            get
            {
                if (kh == null)
                {
                    string KH_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\KH.png";

                    if (System.IO.File.Exists(KH_path))
                    {
                        kh = new Bitmap(KH_path);
                    }
                }
                return kh;
            }
            set
            {
                this.kh = value;
            }
        }
        /// <summary>
        /// Loads khmyd.png. Because the field stays null while the file is missing, each read
        /// repeats the File.Exists probe until the file appears.
        /// </summary>
        public Image KHMYD
        {
            get
            {
                if (khmyd == null)
                {
                    string KHMYD_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\khmyd.png";

                    if (System.IO.File.Exists(KHMYD_path))
                    {
                        khmyd = new Bitmap(KHMYD_path);
                    }
                }
                return khmyd;
            }
            set
            {
                this.khmyd = value;
            }
        }
        /// <summary>
        /// Loads left.png. The getter never disposes or reloads an existing image, so a Bitmap set
        /// here stays in use until another value or null is assigned.
        /// </summary>
        public Image LEFT
        {
            get
            {
                if (left == null)
                {
                    string LEFT_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\left.png";

                    if (System.IO.File.Exists(LEFT_path))
                    {
                        left = new Bitmap(LEFT_path);
                    }
                }
                return left;
            }
            set
            {
                this.left = value;
            }
        }
        /// <summary>
        /// Loads left_b.png independently of LEFT. The two share nothing but SkinName, so one may
        /// be null while the other is loaded.
        /// </summary>
        public Image LEFT_B
        {
            get
            {
                if (left_b == null)
                {
                    string LEFT_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\left_b.png";

                    if (System.IO.File.Exists(LEFT_B_path))
                    {
                        left_b = new Bitmap(LEFT_B_path);
                    }
                }
                return left_b;
            }
            set
            {
                this.left_b = value;
            }
        }
        /// <summary>
        /// Reads ljzc.gif rather than a .png. The extension is fixed in the string, so if the skin
        /// supplies this image in another format, the property returns null.
        /// </summary>
        public Image LJZC
        {
            get
            {
                if (ljzc == null)
                {
                    string LJZC_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\ljzc.gif";

                    if (System.IO.File.Exists(LJZC_path))
                    {
                        ljzc = new Bitmap(LJZC_path);
                    }
                }
                return ljzc;
            }
            set
            {
                this.ljzc = value;
            }
        }
        /// <summary>
        /// The path to login.png is rebuilt from BaseDirectory and SkinName on every uncached read.
        /// A SkinName change therefore affects this image only while its field is still null.
        /// </summary>
        public Image LOGIN
        {
            get
            {
                if (login == null)
                {
                    string LOGIN_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\login.png";

                    if (System.IO.File.Exists(LOGIN_path))
                    {
                        login = new Bitmap(LOGIN_path);
                    }
                }
                return login;
            }
            set
            {
                this.login = value;
            }
        }
        /// <summary>
        /// Loads logo.png. With an empty SkinName the path becomes &lt;base&gt;\PIC\\logo.png, so
        /// the lookup then targets the PIC folder itself rather than a skin subfolder.
        /// </summary>
        public Image LOGO
        {
            get
            {
                if (logo == null)
                {
                    string LOGO_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\logo.png";

                    if (System.IO.File.Exists(LOGO_path))
                    {
                        logo = new Bitmap(LOGO_path);
                    }
                }
                return logo;
            }
            set
            {
                this.logo = value;
            }
        }
        /// <summary>
        /// Loads logo1.png into its own field, separate from LOGO. The two can be swapped or
        /// cleared independently through their setters.
        /// </summary>
        public Image LOGO1
        {
            get
            {
                if (logo1 == null)
                {
                    string LOGO_path3 = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\logo1.png";

                    if (System.IO.File.Exists(LOGO_path3))
                    {
                        logo1 = new Bitmap(LOGO_path3);
                    }
                }
                return logo1;
            }
            set
            {
                this.logo1 = value;
            }
        }

        /// <summary>
        /// Loads logofloat.png. A corrupt file that passes File.Exists makes the Bitmap constructor
        /// throw out of this getter. The field is then still null, so the next read tries again.
        /// </summary>
        public Image LOGOFLOAT
        {
            get
            {
                if (logofloat == null)
                {
                    string LOGO_path2 = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\logofloat.png";

                    if (System.IO.File.Exists(LOGO_path2))
                    {
                        logofloat = new Bitmap(LOGO_path2);
                    }
                }
                return logofloat;
            }
            set
            {
                this.logofloat = value;
            }
        }
        /// <summary>
        /// First of three min_ images (a, b and c), each a separate file and field. Nothing here
        /// selects among them; callers pick which property to read.
        /// </summary>
        public Image MIN_A
        {
            get
            {
                if (min_a == null)
                {
                    string MIN_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\min_a.png";

                    if (System.IO.File.Exists(MIN_A_path))
                    {
                        min_a = new Bitmap(MIN_A_path);
                    }
                }
                return min_a;
            }
            set
            {
                this.min_a = value;
            }
        }
        /// <summary>
        /// Loads min_b.png. A null result here does not affect MIN_A or MIN_C, which probe their
        /// own files.
        /// </summary>
        public Image MIN_B
        {
            get
            {
                if (min_b == null)
                {
                    string MIN_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\min_b.png";

                    if (System.IO.File.Exists(MIN_B_path))
                    {
                        min_b = new Bitmap(MIN_B_path);
                    }
                }
                return min_b;
            }
            set
            {
                this.min_b = value;
            }
        }
        /// <summary>
        /// Loads min_c.png, completing the min_ set. Assigning through the setter replaces only
        /// this slot.
        /// </summary>
        public Image MIN_C
        {
            get
            {
                if (min_c == null)
                {
                    string MIN_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\min_c.png";

                    if (System.IO.File.Exists(MIN_C_path))
                    {
                        min_c = new Bitmap(MIN_C_path);
                    }
                }
                return min_c;
            }
            set
            {
                this.min_c = value;
            }
        }
        /// <summary>
        /// The MYD_ files are spelled in upper case, as MYD_A.png. File.Exists follows the case
        /// rules of whatever file system holds the skin folder.
        /// </summary>
        public Image MYD_A
        {
            get
            {
                if (myd_a == null)
                {
                    string MYD_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\MYD_A.png";

                    if (System.IO.File.Exists(MYD_A_path))
                    {
                        myd_a = new Bitmap(MYD_A_path);
                    }
                }
                return myd_a;
            }
            set
            {
                this.myd_a = value;
            }
        }
        /// <summary>
        /// Loads MYD_B.png. Once cached, every reader gets the same instance, so disposing it in
        /// drawing code would leave this field pointing at a disposed image.
        /// </summary>
        public Image MYD_B
        {
            get
            {
                if (myd_b == null)
                {
                    string MYD_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\MYD_B.png";

                    if (System.IO.File.Exists(MYD_B_path))
                    {
                        myd_b = new Bitmap(MYD_B_path);
                    }
                }
                return myd_b;
            }
            set
            {
                this.myd_b = value;
            }
        }
        /// <summary>
        /// Loads MYD_C.png. Reading this property may touch the disk; only a non-null field
        /// guarantees a purely in-memory return.
        /// </summary>
        public Image MYD_C
        {
            get
            {
                if (myd_c == null)
                {
                    string MYD_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\MYD_C.png";

                    if (System.IO.File.Exists(MYD_C_path))
                    {
                        myd_c = new Bitmap(MYD_C_path);
                    }
                }
                return myd_c;
            }
            set
            {
                this.myd_c = value;
            }
        }

        /// <summary>
        /// Loads nettip.png. File.Exists also returns false for a malformed path or when access is
        /// denied, so those cases look the same as a missing file here.
        /// </summary>
        public Image NETTIP
        {
            get
            {
                if (nettip == null)
                {
                    string NETTIP_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\nettip.png";

                    if (System.IO.File.Exists(NETTIP_path))
                    {
                        nettip = new Bitmap(NETTIP_path);
                    }
                }
                return nettip;
            }
            set
            {
                this.nettip = value;
            }
        }
        /// <summary>
        /// Loads newpwd_a.png, one half of a pair with NEWPWD_B's newpwd_b.png.
        /// </summary>
        public Image NEWPWD_A
        {
            get
            {
                if (newpwd_a == null)
                {
                    string NEWPWD_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\newpwd_a.png";

                    if (System.IO.File.Exists(NEWPWD_A_path))
                    {
                        newpwd_a = new Bitmap(NEWPWD_A_path);
                    }
                }
                return newpwd_a;
            }
            set
            {
                this.newpwd_a = value;
            }
        }
        /// <summary>
        /// Loads newpwd_b.png. After the first read it is held in this object's field unless
        /// replaced through the setter.
        /// </summary>
        public Image NEWPWD_B
        {
            get
            {
                if (newpwd_b == null)
                {
                    string NEWPWD_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\newpwd_b.png";

                    if (System.IO.File.Exists(NEWPWD_B_path))
                    {
                        newpwd_b = new Bitmap(NEWPWD_B_path);
                    }
                }
                return newpwd_b;
            }
            set
            {
                this.newpwd_b = value;
            }
        }
        /// <summary>
        /// Loads new_gb.png. The underscore is part of the file name, so the path must end in
        /// exactly \new_gb.png.
        /// </summary>
        public Image NEW_GB
        {
            get
            {
                if (new_gb == null)
                {
                    string NEW_GB_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\new_gb.png";

                    if (System.IO.File.Exists(NEW_GB_path))
                    {
                        new_gb = new Bitmap(NEW_GB_path);
                    }
                }
                return new_gb;
            }
            set
            {
                this.new_gb = value;
            }
        }

        /// <summary>
        /// Loads new_zxh.png. While a caller-supplied non-null Image is stored here, the file is
        /// never read.
        /// </summary>
        public Image NEW_ZXH
        {
            get
            {
                if (new_zxh == null)
                {
                    string NEW_ZXH_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\new_zxh.png";

                    if (System.IO.File.Exists(NEW_ZXH_path))
                    {
                        new_zxh = new Bitmap(NEW_ZXH_path);
                    }
                }
                return new_zxh;
            }
            set
            {
                this.new_zxh = value;
            }
        }
        /// <summary>
        /// Loads noverify.png. The property type is Image even though a Bitmap is created, so a
        /// caller that needs Bitmap members must cast.
        /// </summary>
        public Image NOVERIFY
        {
            get
            {
                if (noverify == null)
                {
                    string NOVERIFY_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\noverify.png";

                    if (System.IO.File.Exists(NOVERIFY_path))
                    {
                        noverify = new Bitmap(NOVERIFY_path);
                    }
                }
                return noverify;
            }
            set
            {
                this.noverify = value;
            }
        }
        /// <summary>
        /// Loads phone.png. Loading is deferred to the first read, so a skin without this file
        /// costs only an existence check each time some code asks for it.
        /// </summary>
        public Image PHONE
        {
            get
            {
                if (phone == null)
                {
                    string PHONE_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\phone.png";

                    if (System.IO.File.Exists(PHONE_path))
                    {
                        phone = new Bitmap(PHONE_path);
                    }
                }
                return phone;
            }
            set
            {
                this.phone = value;
            }
        }
        /// <summary>
        /// QDCS_A reads qdcs_A.png, a lower-case stem with an upper-case final letter. QDCS_B and
        /// QDCS_C follow the same spelling.
        /// </summary>
        public Image QDCS_A
        {
            get
            {
                if (qdcs_a == null)
                {
                    string QDCS_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qdcs_A.png";

                    if (System.IO.File.Exists(QDCS_A_path))
                    {
                        qdcs_a = new Bitmap(QDCS_A_path);
                    }
                }
                return qdcs_a;
            }
            set
            {
                this.qdcs_a = value;
            }
        }
        /// <summary>
        /// Loads qdcs_B.png. A failed load leaves qdcs_b null without affecting the other QDCS_
        /// fields.
        /// </summary>
        public Image QDCS_B
        {
            get
            {
                if (qdcs_b == null)
                {
                    string QDCS_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qdcs_B.png";

                    if (System.IO.File.Exists(QDCS_B_path))
                    {
                        qdcs_b = new Bitmap(QDCS_B_path);
                    }
                }
                return qdcs_b;
            }
            set
            {
                this.qdcs_b = value;
            }
        }
        /// <summary>
        /// Loads qdcs_C.png. After a successful load the file stays open through the held Bitmap,
        /// which matters if the skin folder is updated while the program runs.
        /// </summary>
        public Image QDCS_C
        {
            get
            {
                if (qdcs_c == null)
                {
                    string QDCS_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qdcs_C.png";

                    if (System.IO.File.Exists(QDCS_C_path))
                    {
                        qdcs_c = new Bitmap(QDCS_C_path);
                    }
                }
                return qdcs_c;
            }
            set
            {
                this.qdcs_c = value;
            }
        }

        /// <summary>
        /// Loads qyyz.png. For example, with SkinName Green the probe targets
        /// &lt;base&gt;\PIC\Green\qyyz.png.
        /// </summary>
        public Image QYYZ
        {
            get
            {
                if (qyyz == null)
                {
                    string QYYZ_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\qyyz.png";

                    if (System.IO.File.Exists(QYYZ_path))
                    {
                        qyyz = new Bitmap(QYYZ_path);
                    }
                }
                return qyyz;
            }
            set
            {
                this.qyyz = value;
            }
        }
        /// <summary>
        /// Loads rate_a.png, one of a pair with RATE_B, each with its own field.
        /// </summary>
        public Image RATE_A
        {
            get
            {
                if (rate_a == null)
                {
                    string RATE_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\rate_a.png";

                    if (System.IO.File.Exists(RATE_A_path))
                    {
                        rate_a = new Bitmap(RATE_A_path);
                    }
                }
                return rate_a;
            }
            set
            {
                this.rate_a = value;
            }
        }
        /// <summary>
        /// Loads rate_b.png. Writing null through the setter makes the next read rebuild the path
        /// using whatever SkinName is at that moment.
        /// </summary>
        public Image RATE_B
        {
            get
            {
                if (rate_b == null)
                {
                    string RATE_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\rate_b.png";

                    if (System.IO.File.Exists(RATE_B_path))
                    {
                        rate_b = new Bitmap(RATE_B_path);
                    }
                }
                return rate_b;
            }
            set
            {
                this.rate_b = value;
            }
        }


        /// <summary>
        /// Loads regclose_a.png, first of three regclose_ images. Each is cached separately, so
        /// loading one does not preload the others.
        /// </summary>
        public Image REGCLOSE_A
        {
            get
            {
                if (regclose_a == null)
                {
                    string REGCLOSE_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regclose_a.png";

                    if (System.IO.File.Exists(REGCLOSE_A_path))
                    {
                        regclose_a = new Bitmap(REGCLOSE_A_path);
                    }
                }
                return regclose_a;
            }
            set
            {
                this.regclose_a = value;
            }
        }
        /// <summary>
        /// Loads regclose_b.png. Like the others, it checks existence first, so a missing file
        /// yields null rather than an exception.
        /// </summary>
        public Image REGCLOSE_B
        {
            get
            {
                if (regclose_b == null)
                {
                    string REGCLOSE_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regclose_b.png";

                    if (System.IO.File.Exists(REGCLOSE_B_path))
                    {
                        regclose_b = new Bitmap(REGCLOSE_B_path);
                    }
                }
                return regclose_b;
            }
            set
            {
                this.regclose_b = value;
            }
        }
        /// <summary>
        /// Loads regclose_c.png. A read costs one File.Exists call and, if that succeeds, one
        /// Bitmap load; after that the getter only reads a field.
        /// </summary>
        public Image REGCLOSE_C
        {
            get
            {
                if (regclose_c == null)
                {
                    string REGCLOSE_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regclose_c.png";

                    if (System.IO.File.Exists(REGCLOSE_C_path))
                    {
                        regclose_c = new Bitmap(REGCLOSE_C_path);
                    }
                }
                return regclose_c;
            }
            set
            {
                this.regclose_c = value;
            }
        }

        /// <summary>
        /// Loads regmin_a.png, first of a regmin_ triple that has the same structure and loading as
        /// the regclose_ triple.
        /// </summary>
        public Image REGMIN_A
        {
            get
            {
                if (regmin_a == null)
                {
                    string REGMIN_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regmin_a.png";

                    if (System.IO.File.Exists(REGMIN_A_path))
                    {
                        regmin_a = new Bitmap(REGMIN_A_path);
                    }
                }
                return regmin_a;
            }
            set
            {
                this.regmin_a = value;
            }
        }
        /// <summary>
        /// Loads regmin_b.png. An image assigned through the setter need not come from the skin
        /// folder at all.
        /// </summary>
        public Image REGMIN_B
        {
            get
            {
                if (regmin_b == null)
                {
                    string REGMIN_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regmin_b.png";

                    if (System.IO.File.Exists(REGMIN_B_path))
                    {
                        regmin_b = new Bitmap(REGMIN_B_path);
                    }
                }
                return regmin_b;
            }
            set
            {
                this.regmin_b = value;
            }
        }
        /// <summary>
        /// Loads regmin_c.png. When SkinName names a folder that does not exist, File.Exists
        /// returns false and this property yields null.
        /// </summary>
        public Image REGMIN_C
        {
            get
            {
                if (regmin_c == null)
                {
                    string REGMIN_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\regmin_c.png";

                    if (System.IO.File.Exists(REGMIN_C_path))
                    {
                        regmin_c = new Bitmap(REGMIN_C_path);
                    }
                }
                return regmin_c;
            }
            set
            {
                this.regmin_c = value;
            }
        }

        /// <summary>
        /// Loads reg_a.png. Despite the shared prefix, it is separate from the regclose_ and
        /// regmin_ sets, with its own file and field.
        /// </summary>
        public Image REG_A
        {
            get
            {
                if (reg_a == null)
                {
                    string REG_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\reg_a.png";

                    if (System.IO.File.Exists(REG_A_path))
                    {
                        reg_a = new Bitmap(REG_A_path);
                    }
                }
                return reg_a;
            }
            set
            {
                this.reg_a = value;
            }
        }
        /// <summary>
        /// Loads reg_b.png. Once cached, readers receive the same Bitmap reference on every call,
        /// not a copy.
        /// </summary>
        public Image REG_B
        {
            get
            {
                if (reg_b == null)
                {
                    string REG_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\reg_b.png";

                    if (System.IO.File.Exists(REG_B_path))
                    {
                        reg_b = new Bitmap(REG_B_path);
                    }
                }
                return reg_b;
            }
            set
            {
                this.reg_b = value;
            }
        }
        /// <summary>
        /// Loads reg_c.png and returns null for as long as that file is absent from the current
        /// skin folder.
        /// </summary>
        public Image REG_C
        {
            get
            {
                if (reg_c == null)
                {
                    string REG_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\reg_c.png";

                    if (System.IO.File.Exists(REG_C_path))
                    {
                        reg_c = new Bitmap(REG_C_path);
                    }
                }
                return reg_c;
            }
            set
            {
                this.reg_c = value;
            }
        }
        /// <summary>
        /// Loads right.png. It mirrors LEFT in naming, but the two are loaded and cached
        /// independently.
        /// </summary>
        public Image RIGHT
        {
            get
            {
                if (right == null)
                {
                    string RIGHT_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\right.png";

                    if (System.IO.File.Exists(RIGHT_path))
                    {
                        right = new Bitmap(RIGHT_path);
                    }
                }
                return right;
            }
            set
            {
                this.right = value;
            }
        }
        /// <summary>
        /// Loads right_b.png, and only on its own first read, even if RIGHT has already been
        /// loaded.
        /// </summary>
        public Image RIGHT_B
        {
            get
            {
                if (right_b == null)
                {
                    string RIGHT_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\right_b.png";

                    if (System.IO.File.Exists(RIGHT_B_path))
                    {
                        right_b = new Bitmap(RIGHT_B_path);
                    }
                }
                return right_b;
            }
            set
            {
                this.right_b = value;
            }
        }
        /// <summary>
        /// Loads safecheck_a.png, one of a pair with SAFECHECK_B, each probing its own file.
        /// </summary>
        public Image SAFECHECK_A
        {
            get
            {
                if (safecheck_a == null)
                {
                    string SAFECHECK_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\safecheck_a.png";

                    if (System.IO.File.Exists(SAFECHECK_A_path))
                    {
                        safecheck_a = new Bitmap(SAFECHECK_A_path);
                    }
                }
                return safecheck_a;
            }
            set
            {
                this.safecheck_a = value;
            }
        }
        /// <summary>
        /// Loads safecheck_b.png. Nothing in the getter checks image size or format beyond what the
        /// Bitmap constructor accepts.
        /// </summary>
        public Image SAFECHECK_B
        {
            get
            {
                if (safecheck_b == null)
                {
                    string SAFECHECK_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\safecheck_b.png";

                    if (System.IO.File.Exists(SAFECHECK_B_path))
                    {
                        safecheck_b = new Bitmap(SAFECHECK_B_path);
                    }
                }
                return safecheck_b;
            }
            set
            {
                this.safecheck_b = value;
            }
        }
        /// <summary>
        /// Loads sendcode.png. The path is built by plain string concatenation, so SkinName is used
        /// exactly as given; a value like a\b would make the lookup go one folder deeper.
        /// </summary>
        public Image SENDCODE
        {
            get
            {
                if (sendcode == null)
                {
                    string SENDCODE_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\sendcode.png";

                    if (System.IO.File.Exists(SENDCODE_path))
                    {
                        sendcode = new Bitmap(SENDCODE_path);
                    }
                }
                return sendcode;
            }
            set
            {
                this.sendcode = value;
            }
        }
        /// <summary>
        /// Both the property and its file are spelled serach, so this getter finds the image only
        /// if the file on disk is named serach.png.
        /// </summary>
        public Image SERACH
        {
            get
            {
                if (serach == null)
                {
                    string SERACH_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\serach.png";

                    if (System.IO.File.Exists(SERACH_path))
                    {
                        serach = new Bitmap(SERACH_path);
                    }
                }
                return serach;
            }
            set
            {
                this.serach = value;
            }
        }
        /// <summary>
        /// Loads shdmxz.png, cached in its own field on first successful read.
        /// </summary>
        public Image SHDMXZ
        {
            get
            {
                if (shdmxz == null)
                {
                    string SHDMXZ_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\shdmxz.png";

                    if (System.IO.File.Exists(SHDMXZ_path))
                    {
                        shdmxz = new Bitmap(SHDMXZ_path);
                    }
                }
                return shdmxz;
            }
            set
            {
                this.shdmxz = value;
            }
        }
        /// <summary>
        /// Loads shxzok_a.png, first of three shxzok_ images loaded on demand.
        /// </summary>
        public Image SHXZOK_A
        {
            get
            {
                if (shxzok_a == null)
                {
                    string SHXZOK_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\shxzok_a.png";

                    if (System.IO.File.Exists(SHXZOK_A_path))
                    {
                        shxzok_a = new Bitmap(SHXZOK_A_path);
                    }
                }
                return shxzok_a;
            }
            set
            {
                this.shxzok_a = value;
            }
        }
        /// <summary>
        /// Loads shxzok_b.png. Reads of SHXZOK_A or SHXZOK_C do not affect this cache.
        /// </summary>
        public Image SHXZOK_B
        {
            get
            {
                if (shxzok_b == null)
                {
                    string SHXZOK_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\shxzok_b.png";

                    if (System.IO.File.Exists(SHXZOK_B_path))
                    {
                        shxzok_b = new Bitmap(SHXZOK_B_path);
                    }
                }
                return shxzok_b;
            }
            set
            {
                this.shxzok_b = value;
            }
        }
        /// <summary>
        /// Loads shxzok_c.png. As with every getter here, any file I/O runs on the calling thread
        /// when the field is null.
        /// </summary>
        public Image SHXZOK_C
        {
            get
            {
                if (shxzok_c == null)
                {
                    string SHXZOK_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\shxzok_c.png";

                    if (System.IO.File.Exists(SHXZOK_C_path))
                    {
                        shxzok_c = new Bitmap(SHXZOK_C_path);
                    }
                }
                return shxzok_c;
            }
            set
            {
                this.shxzok_c = value;
            }
        }
        /// <summary>
        /// Loads smsh.png. Returns the cached image or null, never a placeholder.
        /// </summary>
        public Image SMSH
        {
            get
            {
                if (smsh == null)
                {
                    string SMSH_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\smsh.png";

                    if (System.IO.File.Exists(SMSH_path))
                    {
                        smsh = new Bitmap(SMSH_path);
                    }
                }
                return smsh;
            }
            set
            {
                this.smsh = value;
            }
        }


        /// <summary>
        /// SSTX reads lower-case sstx.png, while its _A, _B and _C siblings read upper-case names
        /// such as SSTX_A.png. On a case-sensitive file system each spelling must match exactly.
        /// </summary>
        public Image SSTX
        {
            get
            {
                if (sstx == null)
                {
                    string SSTX_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\sstx.png";

                    if (System.IO.File.Exists(SSTX_path))
                    {
                        sstx = new Bitmap(SSTX_path);
                    }
                }
                return sstx;
            }
            set
            {
                this.sstx = value;
            }
        }
        /// <summary>
        /// Loads SSTX_A.png. It is separate from SSTX, so the plain and suffixed images come from
        /// different files in the same skin folder.
        /// </summary>
        public Image SSTX_A
        {
            get
            {
                if (sstx_a == null)
                {
                    string SSTX_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SSTX_A.png";

                    if (System.IO.File.Exists(SSTX_A_path))
                    {
                        sstx_a = new Bitmap(SSTX_A_path);
                    }
                }
                return sstx_a;
            }
            set
            {
                this.sstx_a = value;
            }
        }
        /// <summary>
        /// Loads SSTX_B.png. For example, with SkinName Blue the probe targets
        /// &lt;base&gt;\PIC\Blue\SSTX_B.png.
        /// </summary>
        public Image SSTX_B
        {
            get
            {
                if (sstx_b == null)
                {
                    string SSTX_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SSTX_B.png";

                    if (System.IO.File.Exists(SSTX_B_path))
                    {
                        sstx_b = new Bitmap(SSTX_B_path);
                    }
                }
                return sstx_b;
            }
            set
            {
                this.sstx_b = value;
            }
        }
        /// <summary>
        /// Loads SSTX_C.png. Returns null while the file is missing and the cached instance once it
        /// has loaded.
        /// </summary>
        public Image SSTX_C
        {
            get
            {
                if (sstx_c == null)
                {
                    string SSTX_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SSTX_C.png";

                    if (System.IO.File.Exists(SSTX_C_path))
                    {
                        sstx_c = new Bitmap(SSTX_C_path);
                    }
                }
                return sstx_c;
            }
            set
            {
                this.sstx_c = value;
            }
        }
        /// <summary>
        /// Loads statebg.png. The getter does not scale or crop, so the image comes back at the
        /// size stored in the file.
        /// </summary>
        public Image STATEBG
        {
            get
            {
                if (statebg == null)
                {
                    string STATEBG_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\statebg.png";

                    if (System.IO.File.Exists(STATEBG_path))
                    {
                        statebg = new Bitmap(STATEBG_path);
                    }
                }
                return statebg;
            }
            set
            {
                this.statebg = value;
            }
        }
        /// <summary>
        /// Loads success.png. A caller can preset this through the setter before the first read,
        /// and the disk is then never consulted.
        /// </summary>
        public Image SUCCESS
        {
            get
            {
                if (success == null)
                {
                    string SUCCESS_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\success.png";

                    if (System.IO.File.Exists(SUCCESS_path))
                    {
                        success = new Bitmap(SUCCESS_path);
                    }
                }
                return success;
            }
            set
            {
                this.success = value;
            }
        }
        /// <summary>
        /// Loads sureaccount.png, whose path is spelled entirely in lower case.
        /// </summary>
        public Image SUREACCOUNT
        {
            get
            {
                if (sureaccount == null)
                {
                    string SUREACCOUNT_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\sureaccount.png";

                    if (System.IO.File.Exists(SUREACCOUNT_path))
                    {
                        sureaccount = new Bitmap(SUREACCOUNT_path);
                    }
                }
                return sureaccount;
            }
            set
            {
                this.sureaccount = value;
            }
        }
        /// <summary>
        /// Loads SXCK1_A.gif. This set uses .gif, so a .png with the same stem is ignored.
        /// </summary>
        public Image SXCK1_A
        {
            get
            {
                if (sxck1_a == null)
                {
                    string SXCK1_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SXCK1_A.gif";

                    if (System.IO.File.Exists(SXCK1_A_path))
                    {
                        sxck1_a = new Bitmap(SXCK1_A_path);
                    }
                }
                return sxck1_a;
            }
            set
            {
                this.sxck1_a = value;
            }
        }
        /// <summary>
        /// Loads SXCK1_B.gif, cached separately from SXCK1_A and SXCK1_C.
        /// </summary>
        public Image SXCK1_B
        {
            get
            {
                if (sxck1_b == null)
                {
                    string SXCK1_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SXCK1_B.gif";

                    if (System.IO.File.Exists(SXCK1_B_path))
                    {
                        sxck1_b = new Bitmap(SXCK1_B_path);
                    }
                }
                return sxck1_b;
            }
            set
            {
                this.sxck1_b = value;
            }
        }
        /// <summary>
        /// Loads SXCK1_C.gif through the same Bitmap constructor used for the .png files.
        /// </summary>
        public Image SXCK1_C
        {
            get
            {
                if (sxck1_c == null)
                {
                    string SXCK1_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SXCK1_C.gif";

                    if (System.IO.File.Exists(SXCK1_C_path))
                    {
                        sxck1_c = new Bitmap(SXCK1_C_path);
                    }
                }
                return sxck1_c;
            }
            set
            {
                this.sxck1_c = value;
            }
        }
        /// <summary>
        /// SX_A loads SX_A.png, while SX_A_REG loads SX_A_reg.gif. The two differ in both file name
        /// and format and never share a cache.
        /// </summary>
        public Image SX_A
        {
            get
            {
                if (sx_a == null)
                {
                    string SX_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_A.png";

                    if (System.IO.File.Exists(SX_A_path))
                    {
                        sx_a = new Bitmap(SX_A_path);
                    }
                }
                return sx_a;
            }
            set
            {
                this.sx_a = value;
            }
        }
        /// <summary>
        /// Loads SX_A_reg.gif, a mixed-case stem with a .gif extension, into its own field.
        /// </summary>
        public Image SX_A_REG
        {
            get
            {
                if (sx_a_reg == null)
                {
                    string sx_a_reg_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_A_reg.gif";

                    if (System.IO.File.Exists(sx_a_reg_path))
                    {
                        sx_a_reg = new Bitmap(sx_a_reg_path);
                    }
                }
                return sx_a_reg;
            }
            set
            {
                this.sx_a_reg = value;
            }
        }
        /// <summary>
        /// Loads SX_B.png, the png counterpart to the gif read by SX_B_REG.
        /// </summary>
        public Image SX_B
        {
            get
            {
                if (sx_b == null)
                {
                    string SX_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_B.png";

                    if (System.IO.File.Exists(SX_B_path))
                    {
                        sx_b = new Bitmap(SX_B_path);
                    }
                }
                return sx_b;
            }
            set
            {
                this.sx_b = value;
            }
        }
        /// <summary>
        /// Loads SX_B_reg.gif. If only SX_B.png exists, this returns null, because the getter looks
        /// for the gif alone.
        /// </summary>
        public Image SX_B_REG
        {
            get
            {
                if (sx_b_reg == null)
                {
                    string sx_b_reg_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_B_reg.gif";

                    if (System.IO.File.Exists(sx_b_reg_path))
                    {
                        sx_b_reg = new Bitmap(sx_b_reg_path);
                    }
                }
                return sx_b_reg;
            }
            set
            {
                this.sx_b_reg = value;
            }
        }
        /// <summary>
        /// Loads SX_C.png, the third of the SX_ png images.
        /// </summary>
        public Image SX_C
        {
            get
            {
                if (sx_c == null)
                {
                    string SX_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_C.png";

                    if (System.IO.File.Exists(SX_C_path))
                    {
                        sx_c = new Bitmap(SX_C_path);
                    }
                }
                return sx_c;
            }
            set
            {
                this.sx_c = value;
            }
        }
        /// <summary>
        /// Loads SX_C_reg.gif. Once set, it stays until the setter clears or replaces it.
        /// </summary>
        public Image SX_C_REG
        {
            get
            {
                if (sx_c_reg == null)
                {
                    string sx_c_reg_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SX_C_reg.gif";

                    if (System.IO.File.Exists(sx_c_reg_path))
                    {
                        sx_c_reg = new Bitmap(sx_c_reg_path);
                    }
                }
                return sx_c_reg;
            }
            set
            {
                this.sx_c_reg = value;
            }
        }
        /// <summary>
        /// Loads SZ_A.gif. The SZ_ images all use upper-case .gif file names.
        /// </summary>
        public Image SZ_A
        {
            get
            {
                if (sz_a == null)
                {
                    string SZ_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SZ_A.gif";

                    if (System.IO.File.Exists(SZ_A_path))
                    {
                        sz_a = new Bitmap(SZ_A_path);
                    }
                }
                return sz_a;
            }
            set
            {
                this.sz_a = value;
            }
        }
        /// <summary>
        /// Loads SZ_B.gif. For example, with SkinName Blue the probe targets
        /// &lt;base&gt;\PIC\Blue\SZ_B.gif.
        /// </summary>
        public Image SZ_B
        {
            get
            {
                if (sz_b == null)
                {
                    string SZ_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SZ_B.gif";

                    if (System.IO.File.Exists(SZ_B_path))
                    {
                        sz_b = new Bitmap(SZ_B_path);
                    }
                }
                return sz_b;
            }
            set
            {
                this.sz_b = value;
            }
        }
        /// <summary>
        /// Loads SZ_C.gif into an independent cache slot, only on its first read.
        /// </summary>
        public Image SZ_C
        {
            get
            {
                if (sz_c == null)
                {
                    string SZ_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\SZ_C.gif";

                    if (System.IO.File.Exists(SZ_C_path))
                    {
                        sz_c = new Bitmap(SZ_C_path);
                    }
                }
                return sz_c;
            }
            set
            {
                this.sz_c = value;
            }
        }
        /// <summary>
        /// Loads taxok_A.jpg. The TAXOK_ images are the only JPEG files read here, and the Bitmap
        /// constructor decodes them just as it does the png and gif files.
        /// </summary>
        public Image TAXOK_A
        {
            get
            {
                if (taxok_a == null)
                {
                    string TAXOK_A_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\taxok_A.jpg";

                    if (System.IO.File.Exists(TAXOK_A_path))
                    {
                        taxok_a = new Bitmap(TAXOK_A_path);
                    }
                }
                return taxok_a;
            }
            set
            {
                this.taxok_a = value;
            }
        }
        /// <summary>
        /// Loads taxok_B.jpg. JPEG carries no transparency, so this image draws fully opaque.
        /// </summary>
        public Image TAXOK_B
        {
            get
            {
                if (taxok_b == null)
                {
                    string TAXOK_B_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\taxok_B.jpg";

                    if (System.IO.File.Exists(TAXOK_B_path))
                    {
                        taxok_b = new Bitmap(TAXOK_B_path);
                    }
                }
                return taxok_b;
            }
            set
            {
                this.taxok_b = value;
            }
        }
        /// <summary>
        /// Loads taxok_C.jpg, last of the TAXOK_ triple. A missing file gives null, and the file is
        /// checked again on the next read.
        /// </summary>
        public Image TAXOK_C
        {
            get
            {
                if (taxok_c == null)
                {
                    string TAXOK_C_path = AppDomain.CurrentDomain.BaseDirectory + @"PIC\" + SkinName + @"\taxok_C.jpg";

                    if (System.IO.File.Exists(TAXOK_C_path))
                    {
                        taxok_c = new Bitmap(TAXOK_C_path);
                    }
                }
                return taxok_c;
            }
            set
            {
                this.taxok_c = value;
            }
        }
    }
}
