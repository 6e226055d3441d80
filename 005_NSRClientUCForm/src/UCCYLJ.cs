/*
 * A workspace page holding only a title label at (15, 15) on a WhiteSmoke background, laid out in
 * InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NSRClientUCForm
{
    /// <summary>
    /// 常用应用：主界面左侧“常用应用”按钮打开的工作区页面
    /// </summary>
    public class UCCYLJ : UCBase
    {
        private Label lbTitle;

        /// <summary>
        /// 构造函数
        /// </summary>
        public UCCYLJ()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbTitle = new Label();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lbTitle.Location = new Point(15, 15);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Text = "常用应用";
            // 
            // UCCYLJ
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.Controls.Add(this.lbTitle);
            this.Name = "UCCYLJ";
            this.Size = new Size(336, 436);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
