namespace NSRClientForm
{
    partial class FrmUkeyBand
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUkeyBand));
            this.pl_title = new System.Windows.Forms.Panel();
            this.lbl_title = new System.Windows.Forms.Label();
            this.lklClose = new Obrabex.Library.Control.ButtonExt();
            this.pl_left = new System.Windows.Forms.Panel();
            this.pl_right = new System.Windows.Forms.Panel();
            this.pl_bottom = new System.Windows.Forms.Panel();
            this.pl_top = new System.Windows.Forms.Panel();
            this.txt_nsrsbh = new System.Windows.Forms.TextBox();
            this.lbl_nsrsbh = new System.Windows.Forms.Label();
            this.lbl_nsrmc = new System.Windows.Forms.Label();
            this.txt_nsrmc = new System.Windows.Forms.TextBox();
            this.btnsubmit = new Obrabex.Library.Control.ButtonExt();
            this.btnCancel = new Obrabex.Library.Control.ButtonExt();
            this.btnCheckDefault = new Obrabex.Library.Control.ButtonExt();
            this.pl_title.SuspendLayout();
            this.SuspendLayout();
            // 
            // pl_title
            // 
            this.pl_title.BackColor = System.Drawing.Color.FromArgb(53, 131, 193);
            this.pl_title.Controls.Add(this.lbl_title);
            this.pl_title.Controls.Add(this.lklClose);
            this.pl_title.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_title.Location = new System.Drawing.Point(1, 1);
            this.pl_title.Margin = new System.Windows.Forms.Padding(0);
            this.pl_title.Name = "pl_title";
            this.pl_title.Size = new System.Drawing.Size(373, 27);
            this.pl_title.TabIndex = 6;
            this.pl_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl_title_MouseMove);
            // 
            // lbl_title
            // 
            this.lbl_title.AutoSize = true;
            this.lbl_title.ForeColor = System.Drawing.Color.White;
            this.lbl_title.Location = new System.Drawing.Point(12, 7);
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.Size = new System.Drawing.Size(77, 12);
            this.lbl_title.TabIndex = 6;
            this.lbl_title.Text = "UKEY绑定";
            this.lbl_title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pl_title_MouseMove);
            // 
            // lklClose
            // 
            this.lklClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lklClose.DownImage = null;
            this.lklClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.lklClose.FlatAppearance.BorderSize = 0;
            this.lklClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lklClose.IsSelect = false;
            this.lklClose.Location = new System.Drawing.Point(343, -2);
            this.lklClose.Margin = new System.Windows.Forms.Padding(0);
            this.lklClose.MoveImage = null;
            this.lklClose.Name = "lklClose";
            this.lklClose.NormalImage = null;
            this.lklClose.Size = new System.Drawing.Size(30, 27);
            this.lklClose.TabIndex = 5;
            this.lklClose.Tag = "关闭";
            this.lklClose.UseVisualStyleBackColor = true;
            this.lklClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pl_left
            // 
            this.pl_left.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pl_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pl_left.Location = new System.Drawing.Point(0, 1);
            this.pl_left.Margin = new System.Windows.Forms.Padding(0);
            this.pl_left.Name = "pl_left";
            this.pl_left.Size = new System.Drawing.Size(1, 176);
            this.pl_left.TabIndex = 12;
            // 
            // pl_right
            // 
            this.pl_right.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pl_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pl_right.Location = new System.Drawing.Point(374, 1);
            this.pl_right.Margin = new System.Windows.Forms.Padding(0);
            this.pl_right.Name = "pl_right";
            this.pl_right.Size = new System.Drawing.Size(1, 176);
            this.pl_right.TabIndex = 11;
            // 
            // pl_bottom
            // 
            this.pl_bottom.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pl_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pl_bottom.Location = new System.Drawing.Point(0, 177);
            this.pl_bottom.Margin = new System.Windows.Forms.Padding(0);
            this.pl_bottom.Name = "pl_bottom";
            this.pl_bottom.Size = new System.Drawing.Size(375, 1);
            this.pl_bottom.TabIndex = 10;
            // 
            // pl_top
            // 
            this.pl_top.BackColor = System.Drawing.Color.FromArgb(144, 208, 255);
            this.pl_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_top.Location = new System.Drawing.Point(0, 0);
            this.pl_top.Margin = new System.Windows.Forms.Padding(0);
            this.pl_top.Name = "pl_top";
            this.pl_top.Size = new System.Drawing.Size(375, 1);
            this.pl_top.TabIndex = 9;
            // 
            // txt_nsrsbh
            // 
            this.txt_nsrsbh.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_nsrsbh.Location = new System.Drawing.Point(77, 50);
            this.txt_nsrsbh.MaxLength = 30;
            this.txt_nsrsbh.Name = "txt_nsrsbh";
            this.txt_nsrsbh.Size = new System.Drawing.Size(209, 26);
            this.txt_nsrsbh.TabIndex = 13;
            // 
            // lbl_nsrsbh
            // 
            this.lbl_nsrsbh.AutoSize = true;
            this.lbl_nsrsbh.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbl_nsrsbh.Location = new System.Drawing.Point(3, 53);
            this.lbl_nsrsbh.Name = "lbl_nsrsbh";
            this.lbl_nsrsbh.Size = new System.Drawing.Size(68, 20);
            this.lbl_nsrsbh.TabIndex = 14;
            this.lbl_nsrsbh.Text = "纳税人号码";
            // 
            // lbl_nsrmc
            // 
            this.lbl_nsrmc.AutoSize = true;
            this.lbl_nsrmc.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_nsrmc.Location = new System.Drawing.Point(3, 92);
            this.lbl_nsrmc.Name = "lbl_nsrmc";
            this.lbl_nsrmc.Size = new System.Drawing.Size(68, 20);
            this.lbl_nsrmc.TabIndex = 15;
            this.lbl_nsrmc.Text = "纳税人名称";
            // 
            // txt_nsrmc
            // 
            this.txt_nsrmc.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_nsrmc.Location = new System.Drawing.Point(77, 89);
            this.txt_nsrmc.Name = "txt_nsrmc";
            this.txt_nsrmc.Size = new System.Drawing.Size(283, 26);
            this.txt_nsrmc.TabIndex = 16;
            // 
            // btnsubmit
            // 
            this.btnsubmit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnsubmit.DownImage = null;
            this.btnsubmit.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnsubmit.FlatAppearance.BorderSize = 0;
            this.btnsubmit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsubmit.IsSelect = false;
            this.btnsubmit.Location = new System.Drawing.Point(183, 135);
            this.btnsubmit.MoveImage = null;
            this.btnsubmit.Name = "btnsubmit";
            this.btnsubmit.NormalImage = null;
            this.btnsubmit.Size = new System.Drawing.Size(80, 26);
            this.btnsubmit.TabIndex = 18;
            this.btnsubmit.Tag = "绑定";
            this.btnsubmit.UseVisualStyleBackColor = true;
            this.btnsubmit.Click += new System.EventHandler(this.btnsubmit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.DownImage = null;
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.IsSelect = false;
            this.btnCancel.Location = new System.Drawing.Point(278, 135);
            this.btnCancel.MoveImage = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.NormalImage = null;
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Tag = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCheckDefault
            // 
            this.btnCheckDefault.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCheckDefault.DownImage = null;
            this.btnCheckDefault.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnCheckDefault.FlatAppearance.BorderSize = 0;
            this.btnCheckDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCheckDefault.IsSelect = false;
            this.btnCheckDefault.Location = new System.Drawing.Point(295, 50);
            this.btnCheckDefault.MoveImage = null;
            this.btnCheckDefault.Name = "btnCheckDefault";
            this.btnCheckDefault.NormalImage = null;
            this.btnCheckDefault.Size = new System.Drawing.Size(65, 26);
            this.btnCheckDefault.TabIndex = 20;
            this.btnCheckDefault.Tag = "获取名称";
            this.btnCheckDefault.UseVisualStyleBackColor = true;
            this.btnCheckDefault.Click += new System.EventHandler(this.btnCheckDefault_Click);
            // 
            // FrmUkeyBand
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(375, 178);
            this.Controls.Add(this.btnCheckDefault);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnsubmit);
            this.Controls.Add(this.txt_nsrmc);
            this.Controls.Add(this.lbl_nsrmc);
            this.Controls.Add(this.lbl_nsrsbh);
            this.Controls.Add(this.txt_nsrsbh);
            this.Controls.Add(this.pl_title);
            this.Controls.Add(this.pl_left);
            this.Controls.Add(this.pl_right);
            this.Controls.Add(this.pl_bottom);
            this.Controls.Add(this.pl_top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUkeyBand";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UKEY绑定";
            this.pl_title.ResumeLayout(false);
            this.pl_title.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel pl_title;
        private System.Windows.Forms.Label lbl_title;
        private Obrabex.Library.Control.ButtonExt lklClose;
        private System.Windows.Forms.Panel pl_left;
        private System.Windows.Forms.Panel pl_right;
        private System.Windows.Forms.Panel pl_bottom;
        private System.Windows.Forms.Panel pl_top;
        private System.Windows.Forms.TextBox txt_nsrsbh;
        private System.Windows.Forms.Label lbl_nsrsbh;
        private System.Windows.Forms.Label lbl_nsrmc;
        private System.Windows.Forms.TextBox txt_nsrmc;
        private Obrabex.Library.Control.ButtonExt btnsubmit;
        private Obrabex.Library.Control.ButtonExt btnCancel;
        private Obrabex.Library.Control.ButtonExt btnCheckDefault;
    }
}
