/*
 * Lazily loaded skin images for one part of SkinAssistant. Each property builds its path from the
 * application base directory, a PIC folder, the current SkinName and a fixed file name. It loads
 * the file into a Bitmap on first read and caches it in its backing field. A missing file leaves
 * the field null, so the property returns null and checks the disk again on the next read.
 * SetSpecialBtnStyle reads these properties by reflection to give a ButtonExt its three state
 * images.
 */
using System;
using System.IO;
using System.Reflection;
using Obrabex.Library.Control;

namespace NorviNix
{
    public partial class SkinAssistant
    {



        //属性

        private System.Drawing.Image x_b;
        public System.Drawing.Image X_B
        {
            get
            {
                // Loading happens only while the field is null, so a cached image is still
                // returned after SkinName changes. Assign null through the setter to force a
                // reload.
                if (this.x_b == null)
                {
                    // For example, with SkinName Blue the file read is PIC\Blue\X_B.png under the
                    // base directory. No separator is added before PIC because BaseDirectory ends
                    // with one.
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\X_B.png";
                    // A file that exists but cannot be decoded makes the Bitmap constructor throw
                    // out of the getter.
                    if (File.Exists(uri))
                        this.x_b = new System.Drawing.Bitmap(uri);

                }

                return this.x_b;
            }
            set
            {
                // The setter skips the file, so a caller can supply an image from elsewhere.
                // Setting null makes the next read go back to disk.
                this.x_b = value;
            }



        }

        private System.Drawing.Image x_b_reg;
        public System.Drawing.Image X_B_REG
        {
            get
            {
                if (this.x_b_reg == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\X_B_reg.png";
                    if (File.Exists(uri))
                        this.x_b_reg = new System.Drawing.Bitmap(uri);

                }

                return this.x_b_reg;
            }
            set
            {
                this.x_b_reg = value;
            }



        }


        private System.Drawing.Image x_c;

        public System.Drawing.Image X_C
        {
            get
            {
                if (this.x_c == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\X_C.png";
                    if (File.Exists(uri))
                        this.x_c = new System.Drawing.Bitmap(uri);

                }

                return this.x_c;
            }
            set
            {
                this.x_c = value;
            }

        }

        private System.Drawing.Image x_c_reg;
        public System.Drawing.Image X_C_REG
        {
            get
            {
                if (this.x_c_reg == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\X_C_reg.png";
                    if (File.Exists(uri))
                        this.x_c_reg = new System.Drawing.Bitmap(uri);

                }

                return this.x_c_reg;
            }
            set
            {
                this.x_c_reg = value;
            }

        }


        private System.Drawing.Image yy;
        public System.Drawing.Image YY
        {
            get
            {
                if (this.yy == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\yy.png";
                    if (File.Exists(uri))
                        this.yy = new System.Drawing.Bitmap(uri);

                }

                return this.yy;
            }
            set
            {
                this.yy = value;
            }

        }

        private System.Drawing.Image zczh;
        public System.Drawing.Image ZCZH
        {
            get
            {
                if (this.zczh == null)
                {
                    // The .gif is loaded into the same Bitmap type as the .png and .jpg images;
                    // the extension only decides which file is looked for.
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zczh.gif";
                    if (File.Exists(uri))
                        this.zczh = new System.Drawing.Bitmap(uri);

                }

                return this.zczh;
            }
            set
            {
                this.zczh = value;
            }

        }

        /// <summary>
        /// ZC_A, ZC_B and ZC_C are the NormalImage, MoveImage and DownImage that SetSpecialBtnStyle
        /// assigns to a button whose Tag is "ZC".
        /// </summary>
        private System.Drawing.Image zc_a;
        public System.Drawing.Image ZC_A
        {
            get
            {
                if (this.zc_a == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\ZC_A.gif";
                    if (File.Exists(uri))
                        this.zc_a = new System.Drawing.Bitmap(uri);

                }

                return this.zc_a;
            }
            set
            {
                this.zc_a = value;
            }

        }

        private System.Drawing.Image zc_b;
        public System.Drawing.Image ZC_B
        {
            get
            {
                if (this.zc_b == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\ZC_B.gif";
                    if (File.Exists(uri))
                        this.zc_b = new System.Drawing.Bitmap(uri);

                }

                return this.zc_b;
            }
            set
            {
                this.zc_b = value;
            }

        }

        private System.Drawing.Image zc_c;
        public System.Drawing.Image ZC_C
        {
            get
            {
                if (this.zc_c == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\ZC_C.gif";
                    if (File.Exists(uri))
                        this.zc_c = new System.Drawing.Bitmap(uri);

                }

                return this.zc_c;
            }
            set
            {
                this.zc_c = value;
            }

        }

        private System.Drawing.Image zi;
        public System.Drawing.Image ZI
        {
            get
            {
                if (this.zi == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zi.gif";
                    if (File.Exists(uri))
                        this.zi = new System.Drawing.Bitmap(uri);

                }

                return this.zi;
            }
            set
            {
                this.zi = value;
            }

        }

        private System.Drawing.Image zx;
        public System.Drawing.Image ZX
        {
            get
            {
                if (this.zx == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zx.png";
                    if (File.Exists(uri))
                        this.zx = new System.Drawing.Bitmap(uri);

                }

                return this.zx;
            }
            set
            {
                this.zx = value;
            }

        }

        /// <summary>
        /// ZXH_DOWN and ZXH_MOVE end in _DOWN and _MOVE, so SetSpecialBtnStyle never picks them up,
        /// because it looks only for _A, _B and _C.
        /// </summary>
        private System.Drawing.Image zxh_down;
        public System.Drawing.Image ZXH_DOWN
        {
            get
            {
                if (this.zxh_down == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zxh_down.jpg";
                    if (File.Exists(uri))
                        this.zxh_down = new System.Drawing.Bitmap(uri);

                }

                return this.zxh_down;
            }
            set
            {
                this.zxh_down = value;
            }

        }

        private System.Drawing.Image zxh_move;
        public System.Drawing.Image ZXH_MOVE
        {
            get
            {
                if (this.zxh_move == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zxh_move.jpg";
                    if (File.Exists(uri))
                        this.zxh_move = new System.Drawing.Bitmap(uri);

                }

                return this.zxh_move;
            }
            set
            {
                this.zxh_move = value;
            }

        }



        private System.Drawing.Image dlbt;
        public System.Drawing.Image DLBT
        {
            get
            {
                if (this.dlbt == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\DLBT.png";
                    if (File.Exists(uri))
                        this.dlbt = new System.Drawing.Bitmap(uri);

                }

                return this.dlbt;
            }
            set
            {
                this.dlbt = value;
            }

        }

        private System.Drawing.Image hqyzm;
        public System.Drawing.Image HQYZM
        {
            get
            {
                if (this.hqyzm == null)
                {
                    string uri = AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\HQYZM.png";
                    if (File.Exists(uri))
                        this.hqyzm = new System.Drawing.Bitmap(uri);

                }

                return this.hqyzm;
            }
            set
            {
                this.hqyzm = value;
            }

        }

        /// <summary>
        /// A single SkinAssistant created by the static initializer and shared across the whole
        /// process.
        /// </summary>
        private static SkinAssistant skinhelper = new SkinAssistant();
        public void Init()
        {

        }



        /// <summary>
        /// Fills btnEx's three state images from the properties named by its Tag plus _A, _B and
        /// _C.
        /// </summary>
        public void SetSpecialBtnStyle(ButtonExt btnEx)
        {
            try
            {
                // The Tag must be a string that exactly matches the property prefix, since the
                // lookup is case-sensitive and "zc" would not find ZC_A. A Tag that is null or not
                // a string becomes null, and null + "_A" is just "_A".
                string name = btnEx.Tag as string;

                // GetProperty returns null for an unknown name, and the GetValue call on it then
                // throws, which the catch below absorbs. If the _A property is missing, nothing
                // changes. If only _B or _C is missing, the images assigned before the failure
                // stay in place.
                PropertyInfo npi = this.GetType().GetProperty(name + "_A");
                PropertyInfo mpi = this.GetType().GetProperty(name + "_B");
                PropertyInfo dpi = this.GetType().GetProperty(name + "_C");

                // A missing image file makes the property return null, which is assigned as it is
                // and clears that state's image.
                btnEx.NormalImage = npi.GetValue(this, null) as System.Drawing.Image;
                btnEx.MoveImage = mpi.GetValue(this, null) as System.Drawing.Image;
                btnEx.DownImage = dpi.GetValue(this, null) as System.Drawing.Image;

            }
            catch (Exception)
            {

            }

        }

    }
}
