/*
 * Loads skin images on demand and caches them. Each property maps to one image file in the folder
 * PIC\<SkinName>\ under the application's base directory. Every getter runs the same steps: it
 * checks its own backing field, and only if that field is null does it build the path from
 * SkinName, test File.Exists, decode the file into a Bitmap and store it. Each getter and setter
 * pair shares only that one field. A value assigned through the setter therefore replaces the disk
 * file until the field is set back to null. No property reads another, so callers can read them in
 * any order and each file is opened only when its own property is first read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
namespace NorviNix
{
	public partial class SkinAssistant
	{
		/// <summary>
		/// Lazily loaded image. The first read that finds the file decodes it, and every later read
		/// returns that same cached object. If the file is absent, the getter returns null, so
		/// callers must check for null before drawing.
		/// </summary>
		public System.Drawing.Image ZZXTGREY_C
		{
			get
			{
                // A null field is the only cache test. It cannot tell "never tried" apart from
                // "file was missing last time", so a missing file is looked up again on every read
                // and is picked up as soon as it appears in the skin folder.
                if (zzxtgrey_c == null)
				{
					// The path is built from BaseDirectory, the fixed "PIC\\" segment, SkinName
					// and the file name. For example, with a base directory of C:\App\ and
					// SkinName Blue, the result is C:\App\PIC\Blue\zzxtgrey_c.png. SkinName is
					// read here, at load time, not when the property is declared.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\zzxtgrey_c.png";
					// File.Exists returns false, rather than throwing, both for a missing file and
					// for a path it cannot check, such as one with invalid characters or no read
					// permission. In all of these cases the getter quietly returns null.
					if (File.Exists(fn))
					{
						// The Bitmap constructor decodes the file. If the file exists but is not a
						// readable image, the constructor throws, the field stays null and the
						// exception reaches whoever read the property.
						this.zzxtgrey_c = new Bitmap(fn);
					}
				}
				return this.zzxtgrey_c;
			}
			set
			{
				// Assigning through the setter stores the reference as given and never touches the
				// disk. Assigning null clears the cache, so the next read loads the file again
				// from the folder named by the current SkinName.
				this.zzxtgrey_c = value;
			}
		}
		/// <summary>
		/// Same lazy pattern as ZZXTGREY_C, but backed by its own field arrorw. Loading this image
		/// does not load any other.
		/// </summary>
		public System.Drawing.Image ARRORW
		{
			get
			{
				if (this.arrorw == null)
				{
					// The cached Bitmap keeps the SkinName that was in effect when it was first
					// loaded. Changing SkinName later has no effect on this property until its
					// field is reset to null through the setter.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\arrorw.png";
					if (File.Exists(fn))
					{
						this.arrorw = new Bitmap(fn);
					}
				}
				// Every read returns the field itself, so all callers get the same Image instance.
				// A change made to that object by one caller is seen by all the others.
				return this.arrorw;
			}
			set
			{
				// Any Image can be injected here, including one that was not read from a file. The
				// getter then returns it unchanged, because the null check skips the disk lookup.
				this.arrorw = value;
			}
		}

		public System.Drawing.Image BLINE
		{
			get
			{
				if (this.bline == null)
				{
					// The file name segment starts with a backslash, because SkinName is
					// concatenated without a trailing separator. For example, SkinName Blue yields
					// ...PIC\Blue\bline.png.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\bline.png";
					if (File.Exists(fn))
					{
						this.bline = new Bitmap(fn);
					}
				}
				return this.bline;
			}
			set
			{
				this.bline = value;
			}
		}

		/// <summary>
		/// CHATCLOSE_A, CHATCLOSE_B and CHATCLOSE_C form a set of three. Each has its own field and
		/// file, and reading one does not load the other two.
		/// </summary>
		public System.Drawing.Image CHATCLOSE_A
		{
			get
			{
				if (this.chatclose_a == null)
				{
					// The file name uses an uppercase suffix (chatclose_A.png), while the field
					// name is lowercase. The string must match the file name shipped in the skin
					// folder, which matters on a case-sensitive file system.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatclose_A.png";
					if (File.Exists(fn))
					{
						this.chatclose_a = new Bitmap(fn);
					}
				}
				return this.chatclose_a;
			}
			set
			{
				this.chatclose_a = value;
			}
		}
		public System.Drawing.Image CHATCLOSE_B
		{
			get
			{
				if (this.chatclose_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatclose_B.png";
					if (File.Exists(fn))
					{
						// Once this Bitmap is stored, later reads skip both File.Exists and
						// decoding. The file cost is paid only on the first successful read.
						this.chatclose_b = new Bitmap(fn);
					}
				}
				return this.chatclose_b;
			}
			set
			{
				this.chatclose_b = value;
			}
		}

		public System.Drawing.Image CHATCLOSE_C
		{
			get
			{
				if (this.chatclose_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatclose_C.png";
					if (File.Exists(fn))
					{
						// Reached only when the field was null and the file was found. After this
						// assignment the field stays non-null until someone sets it back to null.
						this.chatclose_c = new Bitmap(fn);
					}
				}
				return this.chatclose_c;
			}
			set
			{
				this.chatclose_c = value;
			}
		}
		public System.Drawing.Image CHATSEND_A
		{
			get
			{
				if (this.chatsend_a == null)
				{
					// Same path shape as the other chat images: base directory, PIC, SkinName,
					// then chatsend_A.png.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatsend_A.png";
					if (File.Exists(fn))
					{
						this.chatsend_a = new Bitmap(fn);
					}
				}
				return this.chatsend_a;
			}
			set
			{
				this.chatsend_a = value;
			}
		}
		public System.Drawing.Image CHATSEND_B
		{
			get
			{
				if (this.chatsend_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatsend_B.png";
					if (File.Exists(fn))
					{
						this.chatsend_b = new Bitmap(fn);
					}
				}
				return this.chatsend_b;
			}
			set
			{
				// Setting this property does not affect CHATSEND_A or CHATSEND_C, because each of
				// the three has its own backing field.
				this.chatsend_b = value;
			}
		}
		public System.Drawing.Image CHATSEND_C
		{
			get
			{
				if (this.chatsend_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\chatsend_C.png";
					if (File.Exists(fn))
					{
						this.chatsend_c = new Bitmap(fn);
					}
				}
				return this.chatsend_c;
			}
			set
			{
				this.chatsend_c = value;
			}
		}

		/// <summary>
		/// Unlike the chat images, the close-button files use a lowercase suffix (close_a.png,
		/// close_b.png, close_c.png).
		/// </summary>
		public System.Drawing.Image CLOSE_A
		{
			get
			{
				if (this.close_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\close_a.png";
					if (File.Exists(fn))
					{
						this.close_a = new Bitmap(fn);
					}
				}
				return this.close_a;
			}
			set
			{
				this.close_a = value;
			}
		}
		public System.Drawing.Image CLOSE_B
		{
			get
			{
				if (this.close_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\close_b.png";
					if (File.Exists(fn))
					{
						this.close_b = new Bitmap(fn);
					}
				}
				return this.close_b;
			}
			set
			{
				this.close_b = value;
			}
		}

		/// <summary>
		/// Third of the close-image set. If only some of the three files exist in a skin folder,
		/// the properties for the missing ones return null while the others return images.
		/// </summary>
		public System.Drawing.Image CLOSE_C
		{
			get
			{
				if (this.close_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\close_c.png";
					if (File.Exists(fn))
					{
						this.close_c = new Bitmap(fn);
					}
				}
				return this.close_c;
			}
			set
			{
				this.close_c = value;
			}
		}
		/// <summary>
		/// Common button images follow the uppercase-suffix naming (commonbtn_A.png and so on) and
		/// load independently of one another.
		/// </summary>
		public System.Drawing.Image COMMONBTN_A
		{
			get
			{
				if (this.commonbtn_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\commonbtn_A.png";
					if (File.Exists(fn))
					{
						this.commonbtn_a = new Bitmap(fn);
					}
				}
				return this.commonbtn_a;
			}
			set
			{
				this.commonbtn_a = value;
			}
		}

		public System.Drawing.Image COMMONBTN_B
		{
			get
			{
				if (this.commonbtn_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\commonbtn_B.png";
					if (File.Exists(fn))
					{
						this.commonbtn_b = new Bitmap(fn);
					}
				}
				return this.commonbtn_b;
			}
			set
			{
				this.commonbtn_b = value;
			}
		}

		public System.Drawing.Image COMMONBTN_C
		{
			get
			{
				if (this.commonbtn_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\commonbtn_C.png";
					if (File.Exists(fn))
					{
						this.commonbtn_c = new Bitmap(fn);
					}
				}
				return this.commonbtn_c;
			}
			set
			{
				this.commonbtn_c = value;
			}
		}
		/// <summary>
		/// Loads CSHD_A.png, with an uppercase base name. The file name string is written here
		/// exactly as the file is expected on disk.
		/// </summary>
		public System.Drawing.Image CSHD_A
		{
			get
			{
				if (this.cshd_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSHD_A.png";
					if (File.Exists(fn))
					{
						this.cshd_a = new Bitmap(fn);
					}
				}
				return this.cshd_a;
			}
			set
			{
				this.cshd_a = value;
			}
		}
		public System.Drawing.Image CSHD_B
		{
			get
			{
				if (this.cshd_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSHD_B.png";
					if (File.Exists(fn))
					{
						this.cshd_b = new Bitmap(fn);
					}
				}
				return this.cshd_b;
			}
			set
			{
				this.cshd_b = value;
			}
		}
		/// <summary>
		/// The csgw pair has two images, _a and _b, each cached in its own field.
		/// </summary>
		public System.Drawing.Image CSGW_A
		{
			get
			{
				if (this.csgw_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\csgw_a.png";
					if (File.Exists(fn))
					{
						this.csgw_a = new Bitmap(fn);
					}
				}
				return this.csgw_a;
			}
			set
			{
				this.csgw_a = value;
			}
		}
		public System.Drawing.Image CSGW_B
		{
			get
			{
				if (this.csgw_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\csgw_b.png";
					if (File.Exists(fn))
					{
						this.csgw_b = new Bitmap(fn);
					}
				}
				return this.csgw_b;
			}
			set
			{
				this.csgw_b = value;
			}
		}

		/// <summary>
		/// Loads wdgj_a.png on first read. A null result means the file was absent or could not be
		/// checked.
		/// </summary>
		public System.Drawing.Image WDGJ_A
		{
			get
			{
				if (this.wdgj_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\wdgj_a.png";
					if (File.Exists(fn))
					{
						this.wdgj_a = new Bitmap(fn);
					}
				}
				return this.wdgj_a;
			}
			set
			{
				this.wdgj_a = value;
			}
		}
		public System.Drawing.Image WDGJ_B
		{
			get
			{
				if (this.wdgj_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\wdgj_b.png";
					if (File.Exists(fn))
					{
						this.wdgj_b = new Bitmap(fn);
					}
				}
				return this.wdgj_b;
			}
			set
			{
				this.wdgj_b = value;
			}
		}
		/// <summary>
		/// The cylj pair follows the same two-image layout as csgw and wdgj.
		/// </summary>
		public System.Drawing.Image CYLJ_A
		{
			get
			{
				if (this.cylj_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\cylj_a.png";
					if (File.Exists(fn))
					{
						this.cylj_a = new Bitmap(fn);
					}
				}
				return this.cylj_a;
			}
			set
			{
				this.cylj_a = value;
			}
		}
		public System.Drawing.Image CYLJ_B
		{
			get
			{
				if (this.cylj_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\cylj_b.png";
					if (File.Exists(fn))
					{
						this.cylj_b = new Bitmap(fn);
					}
				}
				return this.cylj_b;
			}
			set
			{
				this.cylj_b = value;
			}
		}

		/// <summary>
		/// Loads csdb_a.png. The path is built fresh only while the field is null, so the string
		/// concatenation runs once per successful load.
		/// </summary>
		public System.Drawing.Image CSDB_A
		{
			get
			{
				if (this.csdb_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\csdb_a.png";
					if (File.Exists(fn))
					{
						this.csdb_a = new Bitmap(fn);
					}
				}
				return this.csdb_a;
			}
			set
			{
				this.csdb_a = value;
			}
		}
		public System.Drawing.Image CSDB_B
		{
			get
			{
				if (this.csdb_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\csdb_b.png";
					if (File.Exists(fn))
					{
						this.csdb_b = new Bitmap(fn);
					}
				}
				return this.csdb_b;
			}
			set
			{
				this.csdb_b = value;
			}
		}
		/// <summary>
		/// Loads cqsx_a.png from the current skin folder.
		/// </summary>
		public System.Drawing.Image CQSX_A
		{
			get
			{
				if (this.cqsx_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\cqsx_a.png";
					if (File.Exists(fn))
					{
						this.cqsx_a = new Bitmap(fn);
					}
				}
				return this.cqsx_a;
			}
			set
			{
				this.cqsx_a = value;
			}
		}
		public System.Drawing.Image CQSX_B
		{
			get
			{
				if (this.cqsx_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\cqsx_b.png";
					if (File.Exists(fn))
					{
						this.cqsx_b = new Bitmap(fn);
					}
				}
				return this.cqsx_b;
			}
			set
			{
				this.cqsx_b = value;
			}
		}
		/// <summary>
		/// The property name does not match the file name: BACK_A reads backapp_a.png, not
		/// back_a.png. Renaming the asset therefore means editing this string, not the property.
		/// </summary>
		public System.Drawing.Image BACK_A
		{
			get
			{
				if (this.back_a == null)
				{
					// With SkinName Blue and base directory C:\App\, the path is
					// C:\App\PIC\Blue\backapp_a.png.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\backapp_a.png";
					if (File.Exists(fn))
					{
						this.back_a = new Bitmap(fn);
					}
				}
				return this.back_a;
			}
			set
			{
				this.back_a = value;
			}
		}
		/// <summary>
		/// The partner of BACK_A. It reads backapp_b.png, following the same name mapping.
		/// </summary>
		public System.Drawing.Image BACK_B
		{
			get
			{
				if (this.back_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\backapp_b.png";
					if (File.Exists(fn))
					{
						this.back_b = new Bitmap(fn);
					}
				}
				return this.back_b;
			}
			set
			{
				this.back_b = value;
			}
		}
		/// <summary>
		/// This set loads GIF files (CSYY_A.gif and so on) through the same Bitmap constructor used
		/// for PNGs. Each property fixes its own file extension, so a skin must supply the file
		/// with exactly that extension.
		/// </summary>
		public System.Drawing.Image CSYY_A
		{
			get
			{
				if (this.csyy_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSYY_A.gif";
					if (File.Exists(fn))
					{
						this.csyy_a = new Bitmap(fn);
					}
				}
				return this.csyy_a;
			}
			set
			{
				this.csyy_a = value;
			}
		}
		public System.Drawing.Image CSYY_B
		{
			get
			{
				if (this.csyy_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSYY_B.gif";
					if (File.Exists(fn))
					{
						this.csyy_b = new Bitmap(fn);
					}
				}
				return this.csyy_b;
			}
			set
			{
				this.csyy_b = value;
			}
		}
		/// <summary>
		/// Third GIF of the CSYY set. It is cached separately from CSYY_A and CSYY_B.
		/// </summary>
		public System.Drawing.Image CSYY_C
		{
			get
			{
				if (this.csyy_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSYY_C.gif";
					if (File.Exists(fn))
					{
						this.csyy_c = new Bitmap(fn);
					}
				}
				return this.csyy_c;
			}
			set
			{
				this.csyy_c = value;
			}
		}

		/// <summary>
		/// A single image with no _A/_B suffix. It loads CSZXKF.png from the current skin folder.
		/// </summary>
		public System.Drawing.Image CSZXKF
		{
			get
			{
				if (this.cszxkf == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSZXKF.png";
					if (File.Exists(fn))
					{
						this.cszxkf = new Bitmap(fn);
					}
				}
				return this.cszxkf;
			}
			set
			{
				this.cszxkf = value;
			}
		}
		/// <summary>
		/// Loads CSZX_A.png. This is unrelated to CSZXKF, and each is cached in its own field.
		/// </summary>
		public System.Drawing.Image CSZX_A
		{
			get
			{
				if (this.cszx_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSZX_A.png";
					if (File.Exists(fn))
					{
						this.cszx_a = new Bitmap(fn);
					}
				}
				return this.cszx_a;
			}
			set
			{
				this.cszx_a = value;
			}
		}

		public System.Drawing.Image CSZX_B
		{
			get
			{
				if (this.cszx_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CSZX_B.png";
					if (File.Exists(fn))
					{
						this.cszx_b = new Bitmap(fn);
					}
				}
				return this.cszx_b;
			}
			set
			{
				this.cszx_b = value;
			}
		}

		/// <summary>
		/// The CUT set of three uses uppercase file names (CUT_A.png, CUT_B.png, CUT_C.png).
		/// </summary>
		public System.Drawing.Image CUT_A
		{
			get
			{
				if (this.cut_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CUT_A.png";
					if (File.Exists(fn))
					{
						this.cut_a = new Bitmap(fn);
					}
				}
				return this.cut_a;
			}
			set
			{
				this.cut_a = value;
			}
		}

		public System.Drawing.Image CUT_B
		{
			get
			{
				if (this.cut_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CUT_B.png";
					if (File.Exists(fn))
					{
						this.cut_b = new Bitmap(fn);
					}
				}
				return this.cut_b;
			}
			set
			{
				this.cut_b = value;
			}
		}
		public System.Drawing.Image CUT_C
		{
			get
			{
				if (this.cut_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\CUT_C.png";
					if (File.Exists(fn))
					{
						this.cut_c = new Bitmap(fn);
					}
				}
				return this.cut_c;
			}
			set
			{
				this.cut_c = value;
			}
		}

		/// <summary>
		/// Loads dt.gif. Like every getter here, it returns null rather than throwing when the file
		/// is missing.
		/// </summary>
		public System.Drawing.Image DT
		{
			get
			{
				if (this.dt == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\dt.gif";
					if (File.Exists(fn))
					{
						this.dt = new Bitmap(fn);
					}
				}
				return this.dt;
			}
			set
			{
				this.dt = value;
			}
		}
		/// <summary>
		/// EMAIL and EMAIL_1 are separate images, loaded from email.png and email_1.png
		/// respectively.
		/// </summary>
		public System.Drawing.Image EMAIL
		{
			get
			{
				if (this.email == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\email.png";
					if (File.Exists(fn))
					{
						this.email = new Bitmap(fn);
					}
				}
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}
		public System.Drawing.Image EMAIL_1
		{
			get
			{
				if (this.email_1 == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\email_1.png";
					if (File.Exists(fn))
					{
						this.email_1 = new Bitmap(fn);
					}
				}
				return this.email_1;
			}
			set
			{
				this.email_1 = value;
			}
		}
        /// <summary>
        /// Loads error.gif. The logic is the same as the other getters; only the indentation
        /// differs.
        /// </summary>
        public System.Drawing.Image ERROR
        {
            get
            {
                if (this.error == null)
                {
                    string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\error.gif";
                    if (File.Exists(fn))
                    {
                        this.error = new Bitmap(fn);
                    }
                }
                return this.error;
            }
            set
            {
                this.error = value;
            }
        }
        /// <summary>
        /// The FACE set of three loads FACE_A.png through FACE_C.png, each on its first read.
        /// </summary>
        public System.Drawing.Image FACE_A
		{
			get
			{
				if (this.face_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FACE_A.png";
					if (File.Exists(fn))
					{
						this.face_a = new Bitmap(fn);
					}
				}
				return this.face_a;
			}
			set
			{
				this.face_a = value;
			}
		}
		public System.Drawing.Image FACE_B
		{
			get
			{
				if (this.face_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FACE_B.png";
					if (File.Exists(fn))
					{
						this.face_b = new Bitmap(fn);
					}
				}
				return this.face_b;
			}
			set
			{
				this.face_b = value;
			}
		}

		public System.Drawing.Image FACE_C
		{
			get
			{
				if (this.face_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FACE_C.png";
					if (File.Exists(fn))
					{
						this.face_c = new Bitmap(fn);
					}
				}
				return this.face_c;
			}
			set
			{
				this.face_c = value;
			}
		}
		/// <summary>
		/// The FD set of three follows the same uppercase naming as FACE and FILE.
		/// </summary>
		public System.Drawing.Image FD_A
		{
			get
			{
				if (this.fd_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FD_A.png";
					if (File.Exists(fn))
					{
						this.fd_a = new Bitmap(fn);
					}
				}
				return this.fd_a;
			}
			set
			{
				this.fd_a = value;
			}
		}
		public System.Drawing.Image FD_B
		{
			get
			{
				if (this.fd_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FD_B.png";
					if (File.Exists(fn))
					{
						this.fd_b = new Bitmap(fn);
					}
				}
				return this.fd_b;
			}
			set
			{
				this.fd_b = value;
			}
		}
		public System.Drawing.Image FD_C
		{
			get
			{
				if (this.fd_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FD_C.png";
					if (File.Exists(fn))
					{
						this.fd_c = new Bitmap(fn);
					}
				}
				return this.fd_c;
			}
			set
			{
				this.fd_c = value;
			}
		}
		/// <summary>
		/// Loads FILE_A.png. Setting this property to an image overrides the file for the lifetime
		/// of this object, or until it is set back to null.
		/// </summary>
		public System.Drawing.Image FILE_A
		{
			get
			{
				if (this.file_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FILE_A.png";
					if (File.Exists(fn))
					{
						this.file_a = new Bitmap(fn);
					}
				}
				return this.file_a;
			}
			set
			{
				this.file_a = value;
			}
		}

		public System.Drawing.Image FILE_B
		{
			get
			{
				if (this.file_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FILE_B.png";
					if (File.Exists(fn))
					{
						this.file_b = new Bitmap(fn);
					}
				}
				return this.file_b;
			}
			set
			{
				this.file_b = value;
			}
		}

		public System.Drawing.Image FILE_C
		{
			get
			{
				if (this.file_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FILE_C.png";
					if (File.Exists(fn))
					{
						this.file_c = new Bitmap(fn);
					}
				}
				return this.file_c;
			}
			set
			{
				this.file_c = value;
			}
		}
		/// <summary>
		/// Loads findpwd.png on first read and keeps it cached in the findpwd field.
		/// </summary>
		public System.Drawing.Image FINDPWD
		{
			get
			{
				if (this.findpwd == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\findpwd.png";
					if (File.Exists(fn))
					{
						this.findpwd = new Bitmap(fn);
					}
				}
				return this.findpwd;
			}
			set
			{
				this.findpwd = value;
			}
		}
		/// <summary>
		/// Loads firstback.png. A non-null cached image persists across SkinName changes until the
		/// field is reset.
		/// </summary>
		public System.Drawing.Image FIRSTBACK
		{
			get
			{
				if (this.firstback == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\firstback.png";
					if (File.Exists(fn))
					{
						this.firstback = new Bitmap(fn);
					}
				}
				return this.firstback;
			}
			set
			{
				this.firstback = value;
			}
		}
		/// <summary>
		/// The FONT set of three loads FONT_A.png through FONT_C.png independently.
		/// </summary>
		public System.Drawing.Image FONT_A
		{
			get
			{
				if (this.font_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FONT_A.png";
					if (File.Exists(fn))
					{
						this.font_a = new Bitmap(fn);
					}
				}
				return this.font_a;
			}
			set
			{
				this.font_a = value;
			}
		}

		public System.Drawing.Image FONT_B
		{
			get
			{
				if (this.font_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FONT_B.png";
					if (File.Exists(fn))
					{
						this.font_b = new Bitmap(fn);
					}
				}
				return this.font_b;
			}
			set
			{
				this.font_b = value;
			}
		}

		public System.Drawing.Image FONT_C
		{
			get
			{
				if (this.font_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\FONT_C.png";
					if (File.Exists(fn))
					{
						this.font_c = new Bitmap(fn);
					}
				}
				return this.font_c;
			}
			set
			{
				this.font_c = value;
			}
		}
		/// <summary>
		/// The GB set of three uses GIF files (GB_A.gif to GB_C.gif). GB_DOWN and GB_MOVE below use
		/// other formats.
		/// </summary>
		public System.Drawing.Image GB_A
		{
			get
			{
				if (this.gb_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\GB_A.gif";
					if (File.Exists(fn))
					{
						this.gb_a = new Bitmap(fn);
					}
				}
				return this.gb_a;
			}
			set
			{
				this.gb_a = value;
			}
		}

		public System.Drawing.Image GB_B
		{
			get
			{
				if (this.gb_b == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\GB_B.gif";
					if (File.Exists(fn))
					{
						this.gb_b = new Bitmap(fn);
					}
				}
				return this.gb_b;
			}
			set
			{
				this.gb_b = value;
			}
		}

		public System.Drawing.Image GB_C
		{
			get
			{
				if (this.gb_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\GB_C.gif";
					if (File.Exists(fn))
					{
						this.gb_c = new Bitmap(fn);
					}
				}
				return this.gb_c;
			}
			set
			{
				this.gb_c = value;
			}
		}

		/// <summary>
		/// GB_DOWN is the only property in this file that loads a JPEG, gb_down.jpg. JPEG has no
		/// alpha channel, so this image is fully opaque when decoded.
		/// </summary>
		public System.Drawing.Image GB_DOWN
		{
			get
			{
                if (this.gb_down == null)
				{
                    // The path ends in gb_down.jpg. A skin that supplies this image as a PNG is
                    // not found here, and the property returns null.
                    string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\gb_down.jpg";
					if (File.Exists(fn))
					{
						this.gb_down = new Bitmap(fn);
					}
				}
                return this.gb_down;
			}
            set
            {
                this.gb_down = value;
            }
		}

		/// <summary>
		/// Loads gb_move.png, a PNG, while GB_A to GB_C are GIFs and GB_DOWN is a JPEG.
		/// </summary>
		public System.Drawing.Image GB_MOVE
		{
			get
			{
				if (this.gb_move == null)
				{
                    string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\gb_move.png";
					if (File.Exists(fn))
					{
						this.gb_move = new Bitmap(fn);
					}
				}
				return this.gb_move;
			}
			set
			{
				this.gb_move = value;
			}
		}
		/// <summary>
		/// Loads gd.gif and caches it in the gd field.
		/// </summary>
		public System.Drawing.Image GD
		{
			get
			{
				if (this.gd == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\gd.gif";
					if (File.Exists(fn))
					{
						this.gd = new Bitmap(fn);
					}
				}
				return this.gd;
			}
			set
			{
				this.gd = value;
			}
		}

		/// <summary>
		/// Loads getcode_a.png. GETCODE_A and GETCODE_C are loaded and cached independently.
		/// </summary>
		public System.Drawing.Image GETCODE_A
		{
			get
			{
				if (this.getcode_a == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\getcode_a.png";
					if (File.Exists(fn))
					{
						this.getcode_a = new Bitmap(fn);
					}
				}
				return this.getcode_a;
			}
			set
			{
				this.getcode_a = value;
			}
		}

		public System.Drawing.Image GETCODE_C
		{
			get
			{
				if (this.getcode_c == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\getcode_c.png";
					if (File.Exists(fn))
					{
						this.getcode_c = new Bitmap(fn);
					}
				}
				return this.getcode_c;
			}
			set
			{
				this.getcode_c = value;
			}
		}
		/// <summary>
		/// Loads ico.png as an ordinary Bitmap through the same path logic as the other images.
		/// </summary>
		public System.Drawing.Image ICO
		{
			get
			{
				if (this.ico == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\ico.png";
					if (File.Exists(fn))
					{
						this.ico = new Bitmap(fn);
					}
				}
				return this.ico;
			}
			set
			{
				this.ico = value;
			}
		}
		/// <summary>
		/// Loads internet.png from the current skin folder on first read.
		/// </summary>
		public System.Drawing.Image INTERNET
		{
			get
			{
				if (this.internet == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\internet.png";
					if (File.Exists(fn))
					{
						this.internet = new Bitmap(fn);
					}
				}
				return this.internet;
			}
			set
			{
				this.internet = value;
			}
		}
		/// <summary>
		/// JP and JP1 read jp.gif and jp1.gif. The digit appears in the file name without a
		/// separator.
		/// </summary>
		public System.Drawing.Image JP
		{
			get
			{
				if (this.jp == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\jp.gif";
					if (File.Exists(fn))
					{
						this.jp = new Bitmap(fn);
					}
				}
				return this.jp;
			}
			set
			{
				this.jp = value;
			}
		}
		public System.Drawing.Image JP1
		{
			get
			{
				if (this.jp1 == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\jp1.gif";
					if (File.Exists(fn))
					{
						this.jp1 = new Bitmap(fn);
					}
				}
				return this.jp1;
			}
			set
			{
				this.jp1 = value;
			}
		}

		/// <summary>
		/// The property name drops the hyphen: K1 reads k-1.gif. The file names for K1 to K3 all
		/// contain a hyphen.
		/// </summary>
		public System.Drawing.Image K1
		{
			get
			{
				if (this.k1 == null)
				{
					// With SkinName Blue, the path ends in PIC\Blue\k-1.gif.
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\k-1.gif";
					if (File.Exists(fn))
					{
						this.k1 = new Bitmap(fn);
					}
				}
				return this.k1;
			}
			set
			{
				this.k1 = value;
			}
		}
		public System.Drawing.Image K2
		{
			get
			{
				if (this.k2 == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\k-2.gif";
					if (File.Exists(fn))
					{
						this.k2 = new Bitmap(fn);
					}
				}
				return this.k2;
			}
			set
			{
				this.k2 = value;
			}
		}
		/// <summary>
		/// The last image in this set reads k-3.gif. It behaves like every other property: it is
		/// lazily loaded, cached in its field and returns null when the file is absent.
		/// </summary>
		public System.Drawing.Image K3
		{
			get
			{
				if (this.k3 == null)
				{
					string fn = System.AppDomain.CurrentDomain.BaseDirectory + "PIC\\" + this.SkinName + "\\k-3.gif";
					if (File.Exists(fn))
					{
						this.k3 = new Bitmap(fn);
					}
				}
				return this.k3;
			}
			set
			{
				this.k3 = value;
			}
		}
	}
}
