/*
 * Shows a single half-transparent, borderless overlay over an owner form's client area, with a
 * fixed ellipse cut out so that part of the owner stays visible and clickable through it.
 * StartMask creates and shows the overlay and hooks the owner's SizeChanged and Move events, so
 * sizeChanged keeps it fitted and re-cuts the hole. ShowMsg sends text to the overlay's UI thread,
 * and LoadingStaticRefreshHandler places the label next to the hole. EndLoading, or a click on the
 * hand-cursor panel, unhooks the owner's events and disposes the overlay. The static frm field
 * holds the current instance and is shared by all the static methods.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;

namespace NSRClientForm
{
    /// <summary>
    /// 用户中心遮罩窗体
    /// </summary>
    public class FormUserCenterMask : Form
    {
        #region 组件构造

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private PictureBox picVideo;
        private Label lblMsg;
        private Panel panel1;

        /// <summary>
        /// ShowMsg invokes this delegate. StartMask removes LoadingStaticRefreshHandler and then
        /// adds it again, so calling StartMask repeatedly still leaves only one subscription.
        /// </summary>
        public static UiHandler uiHandler;
        private Control ctl;
        private Form form;
        /// <summary>
        /// Top-left corner of the ellipse's bounding box, set by AdjustRegion; the label is
        /// positioned relative to this point.
        /// </summary>
        private Point ctlPoint;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUserCenterMask));
            this.picVideo = new PictureBox();
            this.lblMsg = new Label();
            this.panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).BeginInit();
            this.SuspendLayout();
            //
            // picVideo
            //
            this.picVideo.BackColor = System.Drawing.Color.Transparent;
            this.picVideo.Location = new System.Drawing.Point(72, 110);
            this.picVideo.Name = "picVideo";
            this.picVideo.Size = new System.Drawing.Size(60, 60);
            this.picVideo.TabIndex = 0;
            this.picVideo.TabStop = false;
            this.picVideo.Click += new EventHandler(picVideo_Click);
            //
            // lblMsg
            //
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lblMsg.Location = new System.Drawing.Point(113, 167);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 12);
            this.lblMsg.TabIndex = 1;
            //
            // panel1
            //
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Cursor = Cursors.Hand;

            this.panel1.Location = new System.Drawing.Point(115, 264);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(41, 43);
            this.panel1.TabIndex = 3;
            this.panel1.Click += new EventHandler(panel1_Click);
            //
            // FormUserCenterMask
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(655, 520);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.picVideo);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, -600);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserCenterMask";
            this.Opacity = 0.55;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "FormRTVMask";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            ((System.ComponentModel.ISupportInitialize)(this.picVideo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Raised with a null sender and null args when panel1 is clicked, before the overlay is
        /// hidden and closed.
        /// </summary>
        public static event EventHandler endloadinged;
        #endregion

        public FormUserCenterMask()
        {
            this.components = null;
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();

            this.ShowInTaskbar = false;
        }

        public delegate void UiHandler(String msg);
        /// <summary>
        /// The single live overlay, or null when no mask is shown.
        /// </summary>
        static FormUserCenterMask frm = null;

        /// <summary>
        /// An existing mask is ended first, so only one can exist at a time. Size must be set
        /// before AdjustRegion, because the region is built from frm.ClientRectangle. Show(form)
        /// makes the owner form the overlay's owner.
        /// </summary>
        public static void StartMask(Form form, Control ctl)
        {
            if (frm != null)
            {
                EndLoading();
            }
            frm = new FormUserCenterMask();
            uiHandler -= new UiHandler(LoadingStaticRefreshHandler);
            uiHandler += new UiHandler(LoadingStaticRefreshHandler);

            frm.BringToFront();
            frm.form = form;
            frm.Size = form.ClientSize;
            frm.ctl = ctl;
            AdjustRegion(form, ctl);
            frm.Show(form);

            // Move is routed to the same handler because the overlay is placed in screen
            // coordinates and must follow the owner when it moves.
            form.SizeChanged += new EventHandler(sizeChanged);
            form.Move += new EventHandler(sizeChanged);

        }

        static void sizeChanged(object sender, EventArgs e)
        {
            if (frm == null || frm.IsDisposed)
                return;
            Form form = sender as Form;
            // The overlay's visibility follows the owner's, so this also re-shows an overlay that
            // was hidden with Escape.
            frm.Visible = form.Visible;
            frm.Size = form.ClientSize;
            AdjustRegion(form, frm.ctl);
        }
        
        public static void ShowMsg(String text)
        {
            // Does nothing when no mask exists; Invoke needs the overlay's handle to have been
            // created.
            if (frm != null)
                frm.Invoke(uiHandler, new Object[] { text });
        }

        /// <summary>
        /// 停止
        /// </summary>
        public static void EndLoading()
        {
            if (frm != null)
            {
                if (frm.form != null)
                {
                    // Removal works with a new delegate instance because delegates compare equal
                    // by target and method.
                    frm.form.SizeChanged -= new EventHandler(sizeChanged);
                    frm.form.Move -= new EventHandler(sizeChanged);
                }
                frm.Close();
                frm.Dispose();
                frm = null;
            }
        }

        private static void AdjustRegion(Form form, Control ctl)
        {
            if (frm != null)
            {
                // The owner's client origin in screen coordinates, so the overlay lies exactly
                // over the client area.
                frm.Location = form.PointToScreen(new Point(0, 0));


                //调整mask区域
                Rectangle rect = new Rectangle(new Point(451, 254), new Size(118, 57));


                using (GraphicsPath p = new GraphicsPath())
                {
                    p.AddEllipse(rect);
                    // The region is the whole client area minus the ellipse. It is not disposed
                    // here because the form keeps using it.
                    Region region = new Region(frm.ClientRectangle);
                    frm.ctlPoint = new Point(rect.X, rect.Y);
                    using (Region pathRegion = new Region(p))
                    {
                        region.Exclude(pathRegion);
                    }
                    frm.Region = region;
                }
                return;
            }
        }

        /// <summary>
        /// ctl must not be null. For example, with ctl 100 wide and the label 140 wide, the offset
        /// is (140-100)/2=20; since ctlPoint.X 451 is greater than 20, X becomes 431 and the label
        /// is centred over ctl. With a label 60 wide, X is 451+(100-60)/2=471.
        /// </summary>
        private static void LoadingStaticRefreshHandler(String msg)
        {
            if (frm != null)
            {

                frm.lblMsg.Text = msg;

                int stringLocationMoveX = 0;
                int stringLocationMoveY = 0;

                if(frm.lblMsg.Width > frm.ctl.Width)
                {
                    stringLocationMoveX = (frm.lblMsg.Width - frm.ctl.Width)/2;
                    if( frm.ctlPoint.X>stringLocationMoveX)
                    {
                        stringLocationMoveX = frm.ctlPoint.X - stringLocationMoveX;
                    }
                    else
                        stringLocationMoveX = frm.ctlPoint.X;
                }
                else
                {
                   stringLocationMoveX = frm.ctlPoint.X + (frm.ctl.Width - frm.lblMsg.Width)/2;
                }
              
                // The label sits 5 px above the hole when there is room; otherwise it goes 5 px
                // below ctl's height from the hole's top.
                if(frm.ctlPoint.Y > frm.lblMsg.Height + 5)
                {
                    stringLocationMoveY = frm.ctlPoint.Y - frm.lblMsg.Height -5;
                }
                else
                    stringLocationMoveY = frm.ctlPoint.Y + frm.ctl.Height +5;

                frm.lblMsg.Location = new Point(stringLocationMoveX, stringLocationMoveY);
            }

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape only hides the overlay. It stays in frm with its event handlers still
            // attached.
            if (keyData == Keys.Escape && frm != null)
            {
                frm.Visible = false;
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        private void panel1_Click(object sender, EventArgs e)
        {
            if (endloadinged != null)
                endloadinged(null, null);
            this.Visible = false;
            form.SizeChanged -= new EventHandler(sizeChanged);
            form.Move -= new EventHandler(sizeChanged);

            // Clears frm only when it points to this instance, so a newer mask is left untouched.
            if (frm == this)
                frm = null;
            Close();
            Dispose();
        }

        private void picVideo_Click(object sender, EventArgs e)
        {
           
        }
    }
}
