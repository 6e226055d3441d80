/*
 * A borderless dialog that lists the DJXH values of a DataTable as one row control each and hands
 * back the one the user picks. The constructor loads skin images from disk and builds the rows,
 * checking the first one. A row's check event unchecks all the other rows. Submit copies the
 * checked row's djxh into a public field and ends the dialog with OK. Dispose frees the loaded
 * images.
 */
using System; 
using System.ComponentModel; 
using System.Data; 
using System.Drawing; 
using System.Windows.Forms; 
using MessageCenter; 
using Obrabex.Library.Control; 

namespace NSRClientForm 
{ 
    public class FrmDJXHSelect : Form 
    { 
        /// <summary>
        /// The row that is checked now; it stays null only when the table had no rows.
        /// </summary>
        private UCDJXHInfo checkedDjxh; 
        /// <summary>
        /// Set only by submit, so callers should read it after the dialog returns OK.
        /// </summary>
        public string checkDjxh; 

        private System.ComponentModel.IContainer components = null;
        private ButtonExt btn_submit;
        private ButtonExt btn_min;
        private ButtonExt btn_close;
        private Panel panel_head;
        private Label label_djxh;
        private Label label_xh;
        private Panel panel_left;
        private Panel panel_right;
        private Panel panel_bottom;
        private Panel panel_top;
        private Panel panel_DJXH;

        /// <summary> 
        /// FrmDJXHSelect构造函数 
        /// </summary> 
        /// <param name="djxhinfo"></param> 
        public FrmDJXHSelect(DataTable djxhinfo) 
        { 
            InitializeComponent(); 
            // The designer leaves every image null, so the skin is applied here after
            // InitializeComponent has created the buttons; these images are disposed in Dispose.
            this.BackgroundImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "djlx2.png"); 
            this.btn_close.NormalImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "关闭.png"); 
            this.btn_close.MoveImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "关闭鼠标移动.png"); 
            this.btn_close.DownImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "关闭鼠标按下.png"); 
            this.btn_min.NormalImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "最小化.png"); 
            this.btn_min.MoveImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "最小化鼠标移动.png"); 
            this.btn_min.DownImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "最小化鼠标按下.png"); 
            this.btn_submit.NormalImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "提交按钮.png"); 
            this.btn_submit.MoveImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "提交按钮滑过.png"); 
            this.btn_submit.DownImage = System.Drawing.Image.FromFile(SysConstant.ImgDirectory + "/Skin/基本信息库/" + "提交按钮按下.png"); 
            // Each row is docked Top and brought to front, so it docks below the rows added before
            // it. For rows A then B, B sits at index 0 and A at index 1, A docks first, and the
            // list shows table order.
            for (int i = 0; i < djxhinfo.Rows.Count; i++) 
            { 
                UCDJXHInfo uc = new UCDJXHInfo(djxhinfo.Rows[i]["DJXH"].ToString()); 
                uc.Dock = DockStyle.Top; 
                // The first row starts out checked so that submit works without a click.
                if (i == 0) 
                { 
                    checkedDjxh = uc; 
                    uc.SetCheck(true); 
                } 
                else 
                    uc.SetCheck(false); 
                uc.CheckEvent += new EventHandler(uc_CheckEvent); 
                this.panel_DJXH.Controls.Add(uc); 
                uc.BringToFront(); 

            } 
             
        } 
        /// <summary>
        /// Records the sender as the checked row and unchecks every other row; the sender's own
        /// check state is not changed here.
        /// </summary>
        void uc_CheckEvent(object sender, EventArgs e) 
        { 
             
            UCDJXHInfo ucc = sender as UCDJXHInfo; 
            checkedDjxh = ucc; 
            for (int i = 0; i < this.panel_DJXH.Controls.Count; i++) 
            { 
                // The cast assumes the panel holds only the UCDJXHInfo rows added by the
                // constructor.
                if (this.panel_DJXH.Controls[i] != ucc) 
                { 
                    (this.panel_DJXH.Controls[i] as UCDJXHInfo).SetCheck(false); 
                } 
            } 

        } 
         

        /// <summary> 
        /// 鼠标移动时拖动窗体 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void FrmDJXHSelect_MouseMove(object sender, MouseEventArgs e) 
        { 
            // The form has no border, so dragging is done through the window handle.
            FormMethod.MoveForm(this.Handle); 
        } 

        /// <summary> 
        /// 关闭窗体 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void btn_close_Click(object sender, EventArgs e) 
        { 
            this.Close(); 
        } 

        /// <summary> 
        /// 最小化窗体 
        /// </summary> 
        /// <param name="sender"></param> 
        /// <param name="e"></param> 
        private void btn_min_Click(object sender, EventArgs e) 
        { 
            this.WindowState = FormWindowState.Minimized; 
        } 

        private void btn_submit_Click(object sender, EventArgs e) 
        { 
            // Happens when the table had no rows; the dialog then stays open.
            if (this.checkedDjxh == null)
                return;
            this.checkDjxh = this.checkedDjxh.djxh; 
            // Setting DialogResult on a form shown with ShowDialog closes it.
            this.DialogResult = DialogResult.OK; 
        } 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // References are collected before base.Dispose tears the controls down, and the images
            // are freed only after that. On the finalizer path (disposing false) nothing is
            // collected.
            Image[] images = disposing ? new Image[] {
                this.BackgroundImage,
                this.btn_close.NormalImage, this.btn_close.MoveImage, this.btn_close.DownImage,
                this.btn_min.NormalImage, this.btn_min.MoveImage, this.btn_min.DownImage,
                this.btn_submit.NormalImage, this.btn_submit.MoveImage, this.btn_submit.DownImage } : null;
            base.Dispose(disposing);
            if (images != null)
            {
                foreach (Image img in images)
                {
                    if (img != null)
                        img.Dispose();
                }
            }
        }

        /// <summary>
        /// Designer layout: fixed positions on a 378x300 client area. Click and MouseMove handlers
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_submit = new ButtonExt();
            this.btn_min = new ButtonExt();
            this.btn_close = new ButtonExt();
            this.panel_head = new Panel();
            this.panel_left = new Panel();
            this.panel_right = new Panel();
            this.panel_bottom = new Panel();
            this.panel_top = new Panel();
            this.label_djxh = new Label();
            this.label_xh = new Label();
            this.panel_DJXH = new Panel();
            this.panel_head.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_submit
            // 
            this.btn_submit.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_submit.DownImage = null;
            this.btn_submit.FlatAppearance.BorderColor = Color.Gray;
            this.btn_submit.FlatAppearance.BorderSize = 0;
            this.btn_submit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_submit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_submit.FlatStyle = FlatStyle.Flat;
            this.btn_submit.IsSelect = false;
            this.btn_submit.Location = new Point(144, 256);
            this.btn_submit.Margin = new Padding(0, 0, 0, 5);
            this.btn_submit.MoveImage = null;
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.NormalImage = null;
            this.btn_submit.Size = new Size(90, 30);
            this.btn_submit.TabIndex = 3;
            this.btn_submit.Tag = "提交";
            this.btn_submit.UseVisualStyleBackColor = true;
            this.btn_submit.Click += new EventHandler(this.btn_submit_Click);
            // 
            // btn_min
            // 
            this.btn_min.BackColor = Color.Transparent;
            this.btn_min.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_min.DownImage = null;
            this.btn_min.FlatAppearance.BorderColor = Color.Gray;
            this.btn_min.FlatAppearance.BorderSize = 0;
            this.btn_min.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_min.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_min.FlatStyle = FlatStyle.Flat;
            this.btn_min.IsSelect = false;
            this.btn_min.Location = new Point(324, 0);
            this.btn_min.Margin = new Padding(0);
            this.btn_min.MoveImage = null;
            this.btn_min.Name = "btn_min";
            this.btn_min.NormalImage = null;
            this.btn_min.Size = new Size(26, 24);
            this.btn_min.TabIndex = 9;
            this.btn_min.Tag = "最小化";
            this.btn_min.UseVisualStyleBackColor = false;
            this.btn_min.Click += new EventHandler(this.btn_min_Click);
            // 
            // btn_close
            // 
            this.btn_close.BackColor = Color.Transparent;
            this.btn_close.BackgroundImageLayout = ImageLayout.Stretch;
            this.btn_close.DownImage = null;
            this.btn_close.FlatAppearance.BorderColor = Color.Gray;
            this.btn_close.FlatAppearance.BorderSize = 0;
            this.btn_close.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btn_close.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btn_close.FlatStyle = FlatStyle.Flat;
            this.btn_close.IsSelect = false;
            this.btn_close.Location = new Point(350, 0);
            this.btn_close.Margin = new Padding(0);
            this.btn_close.MoveImage = null;
            this.btn_close.Name = "btn_close";
            this.btn_close.NormalImage = null;
            this.btn_close.Size = new Size(26, 24);
            this.btn_close.TabIndex = 10;
            this.btn_close.Tag = "关闭";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new EventHandler(this.btn_close_Click);
            // 
            // panel_head
            // 
            this.panel_head.BackColor = Color.FromArgb(206, 228, 245);
            this.panel_head.Controls.Add(this.panel_left);
            this.panel_head.Controls.Add(this.panel_right);
            this.panel_head.Controls.Add(this.panel_bottom);
            this.panel_head.Controls.Add(this.panel_top);
            this.panel_head.Controls.Add(this.label_djxh);
            this.panel_head.Controls.Add(this.label_xh);
            this.panel_head.Location = new Point(30, 67);
            this.panel_head.Margin = new Padding(0);
            this.panel_head.Name = "panel_head";
            this.panel_head.Size = new Size(320, 35);
            this.panel_head.TabIndex = 11;
            // 
            // panel_left
            // 
            this.panel_left.BackColor = Color.FromArgb(210, 210, 210);
            this.panel_left.Dock = DockStyle.Left;
            this.panel_left.Location = new Point(0, 1);
            this.panel_left.Margin = new Padding(0);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new Size(1, 33);
            this.panel_left.TabIndex = 5;
            // 
            // panel_right
            // 
            this.panel_right.BackColor = Color.FromArgb(210, 210, 210);
            this.panel_right.Dock = DockStyle.Right;
            this.panel_right.Location = new Point(319, 1);
            this.panel_right.Margin = new Padding(0);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new Size(1, 33);
            this.panel_right.TabIndex = 4;
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackColor = Color.FromArgb(210, 210, 210);
            this.panel_bottom.Dock = DockStyle.Bottom;
            this.panel_bottom.Location = new Point(0, 34);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new Size(320, 1);
            this.panel_bottom.TabIndex = 3;
            // 
            // panel_top
            // 
            this.panel_top.BackColor = Color.FromArgb(210, 210, 210);
            this.panel_top.Dock = DockStyle.Top;
            this.panel_top.Location = new Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new Size(320, 1);
            this.panel_top.TabIndex = 2;
            // 
            // label_djxh
            // 
            this.label_djxh.AutoSize = true;
            this.label_djxh.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label_djxh.Location = new Point(149, 7);
            this.label_djxh.Margin = new Padding(0, 0, 95, 0);
            this.label_djxh.Name = "label_djxh";
            this.label_djxh.Size = new Size(65, 20);
            this.label_djxh.TabIndex = 1;
            this.label_djxh.Text = "登记序号";
            // 
            // label_xh
            // 
            this.label_xh.AutoSize = true;
            this.label_xh.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.label_xh.Location = new Point(4, 7);
            this.label_xh.Name = "label_xh";
            this.label_xh.Size = new Size(37, 20);
            this.label_xh.TabIndex = 0;
            this.label_xh.Text = "序号";
            // 
            // panel_DJXH
            // 
            this.panel_DJXH.AutoScroll = true;
            this.panel_DJXH.BackColor = Color.Transparent;
            this.panel_DJXH.Location = new Point(30, 102);
            this.panel_DJXH.Margin = new Padding(0);
            this.panel_DJXH.Name = "panel_DJXH";
            this.panel_DJXH.Size = new Size(320, 127);
            this.panel_DJXH.TabIndex = 12;
            // 
            // FrmDJXHSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(378, 300);
            this.Controls.Add(this.panel_DJXH);
            this.Controls.Add(this.panel_head);
            this.Controls.Add(this.btn_min);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_submit);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmDJXHSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择登记序号";
            this.MouseMove += new MouseEventHandler(this.FrmDJXHSelect_MouseMove);
            this.panel_head.ResumeLayout(false);
            this.panel_head.PerformLayout();
            this.ResumeLayout(false);
        }

    } 
}
