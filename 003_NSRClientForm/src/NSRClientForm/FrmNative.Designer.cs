using NorviNix;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    partial class FrmNative
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNative));
            this.bgPlane = new System.Windows.Forms.Panel();
            this.checkButton = new ButtonExt();
            this.run_checkbox = new System.Windows.Forms.CheckBox();
            this.downButton = new ButtonExt();
            this.yesButton = new ButtonExt();
            this.borderPanelLeft = new System.Windows.Forms.Panel();
            this.borderPanelRight = new System.Windows.Forms.Panel();
            this.borderPanelBottom = new System.Windows.Forms.Panel();
            this.borderPanelTop = new System.Windows.Forms.Panel();
            this.rightButton = new ButtonExt();
            this.leftButton = new ButtonExt();
            this.helpLabel = new System.Windows.Forms.Label();
            this.bgPlane.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgPlane
            // 
            this.bgPlane.Controls.Add(this.helpLabel);
            this.bgPlane.Controls.Add(this.checkButton);
            this.bgPlane.Controls.Add(this.run_checkbox);
            this.bgPlane.Controls.Add(this.downButton);
            this.bgPlane.Controls.Add(this.yesButton);
            this.bgPlane.Controls.Add(this.borderPanelLeft);
            this.bgPlane.Controls.Add(this.borderPanelRight);
            this.bgPlane.Controls.Add(this.borderPanelBottom);
            this.bgPlane.Controls.Add(this.borderPanelTop);
            this.bgPlane.Controls.Add(this.rightButton);
            this.bgPlane.Controls.Add(this.leftButton);
            this.bgPlane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bgPlane.Location = new System.Drawing.Point(0, 0);
            this.bgPlane.Margin = new System.Windows.Forms.Padding(0);
            this.bgPlane.Name = "bgPlane";
            this.bgPlane.Size = new System.Drawing.Size(650, 400);
            this.bgPlane.TabIndex = 2;
            this.bgPlane.Paint += new System.Windows.Forms.PaintEventHandler(this.bgPlane_Paint);
            this.bgPlane.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bgPlane_MouseMove);
            // 
            // checkButton
            this.checkButton.BackColor = System.Drawing.Color.Transparent;
            this.checkButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.checkButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.checkButton.DownImage = null;
            this.checkButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.checkButton.FlatAppearance.BorderSize = 0;
            this.checkButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.checkButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.checkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkButton.IsSelect = false;
            this.checkButton.Location = new System.Drawing.Point(619, 1);
            this.checkButton.Margin = new System.Windows.Forms.Padding(0);
            this.checkButton.MoveImage = null;
            this.checkButton.Name = "checkButton";
            this.checkButton.NormalImage = null;
            this.checkButton.Size = new System.Drawing.Size(30, 30);
            this.checkButton.TabIndex = 16;
            this.checkButton.Tag = "close";
            this.checkButton.UseVisualStyleBackColor = false;
            // 
            // run_checkbox
            // 
            this.run_checkbox.AutoSize = true;
            this.run_checkbox.BackColor = System.Drawing.Color.Transparent;
            this.run_checkbox.FlatAppearance.BorderSize = 0;
            this.run_checkbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.run_checkbox.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.run_checkbox.ForeColor = System.Drawing.Color.Black;
            this.run_checkbox.Location = new System.Drawing.Point(36, 342);
            this.run_checkbox.Name = "run_checkbox";
            this.run_checkbox.Size = new System.Drawing.Size(165, 24);
            this.run_checkbox.TabIndex = 15;
            this.run_checkbox.Text = "正常启动军茂融管理端";
            this.run_checkbox.UseVisualStyleBackColor = false;
            this.run_checkbox.Visible = false;
            // 
            // downButton
            // 
            this.downButton.BackColor = System.Drawing.Color.Transparent;
            this.downButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.downButton.DownImage = null;
            this.downButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.downButton.FlatAppearance.BorderSize = 0;
            this.downButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.downButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.downButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.downButton.IsSelect = false;
            this.downButton.Location = new System.Drawing.Point(338, 283);
            this.downButton.Margin = new System.Windows.Forms.Padding(25,0,0,0);
            this.downButton.MoveImage = null;
            this.downButton.Name = "downButton";
            this.downButton.NormalImage = null;
            this.downButton.Size = new System.Drawing.Size(135, 33);
            this.downButton.TabIndex = 14;
            this.downButton.Tag = "run";
            this.downButton.UseVisualStyleBackColor = false;
            this.downButton.Visible = false;
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // yesButton
            // 
            this.yesButton.BackColor = System.Drawing.Color.Transparent;
            this.yesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.yesButton.DownImage = null;
            this.yesButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.yesButton.FlatAppearance.BorderSize = 0;
            this.yesButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.yesButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.yesButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.yesButton.IsSelect = false;
            this.yesButton.Location = new System.Drawing.Point(178, 283);
            this.yesButton.Margin = new System.Windows.Forms.Padding(175, 0, 0, 75);
            this.yesButton.MoveImage = null;
            this.yesButton.Name = "yesButton";
            this.yesButton.NormalImage = null;
            this.yesButton.Size = new System.Drawing.Size(135, 33);
            this.yesButton.TabIndex = 13;
            this.yesButton.Tag = "install";
            this.yesButton.UseVisualStyleBackColor = false;
            this.yesButton.Visible = false;
            this.yesButton.Click += new System.EventHandler(this.yesButton_Click);
            // 
            // borderPanelLeft
            // 
            this.borderPanelLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.borderPanelLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.borderPanelLeft.Location = new System.Drawing.Point(0, 1);
            this.borderPanelLeft.Margin = new System.Windows.Forms.Padding(0);
            this.borderPanelLeft.Name = "borderPanelLeft";
            this.borderPanelLeft.Size = new System.Drawing.Size(1, 398);
            this.borderPanelLeft.TabIndex = 12;
            // 
            // borderPanelRight
            // 
            this.borderPanelRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.borderPanelRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.borderPanelRight.Location = new System.Drawing.Point(649, 1);
            this.borderPanelRight.Margin = new System.Windows.Forms.Padding(0);
            this.borderPanelRight.Name = "borderPanelRight";
            this.borderPanelRight.Size = new System.Drawing.Size(1, 398);
            this.borderPanelRight.TabIndex = 11;
            // 
            // borderPanelBottom
            // 
            this.borderPanelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.borderPanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.borderPanelBottom.Location = new System.Drawing.Point(0, 399);
            this.borderPanelBottom.Margin = new System.Windows.Forms.Padding(0);
            this.borderPanelBottom.Name = "borderPanelBottom";
            this.borderPanelBottom.Size = new System.Drawing.Size(650, 1);
            this.borderPanelBottom.TabIndex = 10;
            // 
            // borderPanelTop
            // 
            this.borderPanelTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.borderPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.borderPanelTop.Location = new System.Drawing.Point(0, 0);
            this.borderPanelTop.Margin = new System.Windows.Forms.Padding(0);
            this.borderPanelTop.Name = "borderPanelTop";
            this.borderPanelTop.Size = new System.Drawing.Size(650, 1);
            this.borderPanelTop.TabIndex = 9;
            // 
            // rightButton
            // 
            this.rightButton.BackColor = System.Drawing.Color.Transparent;
            this.rightButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rightButton.DownImage = null;
            this.rightButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rightButton.FlatAppearance.BorderSize = 0;
            this.rightButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.rightButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.rightButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rightButton.IsSelect = false;
            this.rightButton.Location = new System.Drawing.Point(589, 170);
            this.rightButton.MoveImage = null;
            this.rightButton.Name = "rightButton";
            this.rightButton.NormalImage = null;
            this.rightButton.Size = new System.Drawing.Size(57, 57);
            this.rightButton.TabIndex = 3;
            this.rightButton.Tag = "right";
            this.rightButton.UseVisualStyleBackColor = false;
            this.rightButton.Click += new System.EventHandler(this.rightButton_Click);
            // 
            // leftButton
            // 
            this.leftButton.BackColor = System.Drawing.Color.Transparent;
            this.leftButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.leftButton.DownImage = null;
            this.leftButton.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.leftButton.FlatAppearance.BorderSize = 0;
            this.leftButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.leftButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.leftButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.leftButton.IsSelect = false;
            this.leftButton.Location = new System.Drawing.Point(4, 170);
            this.leftButton.MoveImage = null;
            this.leftButton.Name = "leftButton";
            this.leftButton.NormalImage = null;
            this.leftButton.Size = new System.Drawing.Size(57, 57);
            this.leftButton.TabIndex = 4;
            this.leftButton.Tag = "left";
            this.leftButton.UseVisualStyleBackColor = false;
            this.leftButton.Click += new System.EventHandler(this.leftButton_Click);
            // 
            // helpLabel
            // 
            this.helpLabel.AutoSize = true;
            this.helpLabel.BackColor = System.Drawing.Color.Transparent;
            this.helpLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.helpLabel.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.helpLabel.ForeColor = System.Drawing.Color.White;
            this.helpLabel.Location = new System.Drawing.Point(275, 351);
            this.helpLabel.Name = "Help_label";
            this.helpLabel.Size = new System.Drawing.Size(101, 30);
            this.helpLabel.TabIndex = 17;
            this.helpLabel.Text = "帮助文档";
            this.helpLabel.Visible = false;
            this.helpLabel.Click += new System.EventHandler(this.Help_label_Click);
            // 
            // FrmNative
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.bgPlane);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmNative";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "欧诺软件";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmNative_Load);
            this.bgPlane.ResumeLayout(false);
            this.bgPlane.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.Panel bgPlane;
        private ButtonExt rightButton;
        private ButtonExt leftButton;
        private ButtonExt checkButton;
        private System.Windows.Forms.CheckBox run_checkbox;
        private ButtonExt downButton;
        private ButtonExt yesButton;
        private System.Windows.Forms.Panel borderPanelLeft;
        private System.Windows.Forms.Panel borderPanelRight;
        private System.Windows.Forms.Panel borderPanelBottom;
        private System.Windows.Forms.Panel borderPanelTop;
        private System.Windows.Forms.Label helpLabel;

    }
}
