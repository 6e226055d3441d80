/*
 * A read-only grid window that lists the rows of the DataTable passed in. The close button closes
 * the form directly instead of returning a chosen result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 登录密码操作人：列出服务器返回的已维护操作人
    /// </summary>
    public class FrmChangeTaxSate : Form
    {
        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private DataGridView dgvOperator;
        #endregion

        #region 构造函数
        /// <param name="dt">操作人列表</param>
        public FrmChangeTaxSate(DataTable dt)
        {
            InitializeComponent();
            // The grid binds to the table itself, so its columns come from the table's columns.
            dgvOperator.DataSource = dt;
        }
        #endregion

        #region 事件
        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, Close leaves the result as Cancel.
            this.Close();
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
            this.dgvOperator = new DataGridView();
            this.panelTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = Color.FromArgb(53, 131, 193);
            this.panelTitle.Controls.Add(this.lblTitle);
            this.panelTitle.Controls.Add(this.btnClose);
            this.panelTitle.Dock = DockStyle.Top;
            this.panelTitle.Size = new Size(480, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "登录密码操作人";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(450, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvOperator
            // 
            this.dgvOperator.AllowUserToAddRows = false;
            this.dgvOperator.AllowUserToDeleteRows = false;
            this.dgvOperator.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvOperator.BackgroundColor = Color.White;
            this.dgvOperator.Dock = DockStyle.Fill;
            this.dgvOperator.ReadOnly = true;
            this.dgvOperator.RowHeadersVisible = false;
            this.dgvOperator.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // FrmChangeTaxSate
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(480, 300);
            this.Controls.Add(this.dgvOperator);
            this.Controls.Add(this.panelTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmChangeTaxSate";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "登录密码操作人";
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
