/*
 * One row of a registration-number chooser, showing a radio mark and the number. A click anywhere
 * on the row checks the mark and raises CheckEvent, so the owner can clear the other rows through
 * SetCheck(false). Because the radio button does not toggle itself, the mark changes only through
 * SetCheck.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NSRClientForm
{
    /// <summary>
    /// 登记序号选择窗中的一行：选中标记与登记序号
    /// </summary>
    public class UCDJXHInfo : UserControl
    {
        #region 字段
        /// <summary>
        /// 登记序号
        /// </summary>
        public string djxh;

        private RadioButton rbCheck;
        private Label lblDjxh;

        /// <summary>
        /// 用户选中本行
        /// </summary>
        public event EventHandler CheckEvent;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="djxh">登记序号</param>
        public UCDJXHInfo(string djxh)
        {
            // djxh is stored before the controls are built. The public field keeps the value for
            // the listener that receives the row as sender.
            this.djxh = djxh;
            InitializeComponent();
            this.lblDjxh.Text = djxh;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="isCheck">是否选中</param>
        public void SetCheck(bool isCheck)
        {
            // Since AutoCheck is off, this is the only way the mark changes. Radio buttons in
            // other rows are not cleared automatically.
            this.rbCheck.Checked = isCheck;
        }

        /// <summary>
        /// 点击本行：选中并通知窗体
        /// </summary>
        private void Row_Click(object sender, EventArgs e)
        {
            // The row checks itself before notifying, so a listener already sees it checked.
            SetCheck(true);
            if (CheckEvent != null)
                CheckEvent(this, e);
        }
        #endregion

        /// <summary>
        /// The radio button, the label and the row background are all wired to Row_Click, so a
        /// click on any part selects the row.
        /// </summary>
        private void InitializeComponent()
        {
            this.rbCheck = new RadioButton();
            this.lblDjxh = new Label();
            this.SuspendLayout();
            // 
            // rbCheck
            // 
            this.rbCheck.AutoCheck = false;
            this.rbCheck.Location = new Point(14, 8);
            this.rbCheck.Name = "rbCheck";
            this.rbCheck.Size = new Size(20, 20);
            this.rbCheck.Click += new EventHandler(this.Row_Click);
            // 
            // lblDjxh
            // 
            this.lblDjxh.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.lblDjxh.Location = new Point(60, 8);
            this.lblDjxh.Name = "lblDjxh";
            this.lblDjxh.Size = new Size(240, 20);
            this.lblDjxh.TextAlign = ContentAlignment.MiddleCenter;
            this.lblDjxh.Click += new EventHandler(this.Row_Click);
            // 
            // UCDJXHInfo
            // 
            this.BackColor = Color.White;
            this.Controls.Add(this.rbCheck);
            this.Controls.Add(this.lblDjxh);
            this.Cursor = Cursors.Hand;
            this.Name = "UCDJXHInfo";
            this.Size = new Size(300, 36);
            this.Click += new EventHandler(this.Row_Click);
            this.ResumeLayout(false);
        }
    }
}
