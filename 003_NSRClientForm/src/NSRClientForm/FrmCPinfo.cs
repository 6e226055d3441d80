/*
 * A borderless dialog that asks which product category to consult. OK stores the choice in cplb
 * and closes with DialogResult.OK. The close button returns Cancel, and the blue title panel
 * handles dragging. Callers should read cplb only after OK, since it otherwise keeps its initial
 * 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 智能客服：选择咨询的产品类别
    /// </summary>
    public class FrmCPinfo : Form
    {
        #region 字段
        /// <summary>
        /// 产品类别：0 我的业务，1 智能辅税
        /// </summary>
        public int cplb = 0;
        #endregion

        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private RadioButton rbWdyw;
        private RadioButton rbZnfs;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        public FrmCPinfo()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both radio buttons sit directly on the form, so exactly one is checked. Anything
            // other than the first maps to 1.
            cplb = rbWdyw.Checked ? 0 : 1;
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.rbWdyw = new RadioButton();
            this.rbZnfs = new RadioButton();
            this.btnOk = new ButtonExt();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(300, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "智能客服";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(270, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // rbWdyw
            // 
            this.rbWdyw.AutoSize = true;
            this.rbWdyw.Checked = true;
            this.rbWdyw.Location = new Point(40, 50);
            this.rbWdyw.Text = "我的业务";
            // 
            // rbZnfs
            // 
            this.rbZnfs.AutoSize = true;
            this.rbZnfs.Location = new Point(160, 50);
            this.rbZnfs.Text = "智能辅税";
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(110, 90);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "开始咨询";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmCPinfo
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(300, 135);
            this.Controls.AddRange(new Control[] { this.rbWdyw, this.rbZnfs, this.btnOk, this.panelTitle });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCPinfo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "智能客服";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
