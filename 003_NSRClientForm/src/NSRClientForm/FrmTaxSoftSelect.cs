/*
 * Lets the user pick one tax software path from a list and hands it back through the public field
 * selectsoftPath with DialogResult OK. The × button returns Cancel and leaves the field empty.
 * When showMask is set, a guide mask from FrmTaxSoftSelectMask starts once the form is shown and
 * ends when it closes. Both steps read the same showMask field, so they pair up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;

namespace NSRClientForm
{
    /// <summary>
    /// 选择税务软件：从搜到的多个安装路径中选一个
    /// </summary>
    public class FrmTaxSoftSelect : Form
    {
        #region 字段
        /// <summary>
        /// 选中的税务软件路径
        /// </summary>
        public string selectsoftPath = string.Empty;

        /// <summary>
        /// 是否显示操作引导遮幕
        /// </summary>
        private bool showMask = false;
        #endregion

        #region 控件
        private Panel panelTitle;
        private Label lblTitle;
        private ButtonExt btnClose;
        private ListBox lstPath;
        private ButtonExt btnOk;
        #endregion

        #region 构造函数
        /// <param name="paths">搜到的税务软件路径</param>
        /// <param name="showMask">是否显示操作引导遮幕（FrmTaxSoftSelectMask）</param>
        public FrmTaxSoftSelect(List<string> paths, bool showMask)
        {
            InitializeComponent();
            // This is stored for the Shown and FormClosed handlers, which both decide from it.
            this.showMask = showMask;
            // paths must not be null. Duplicate paths appear as separate rows.
            lstPath.Items.AddRange(paths.ToArray());
            // The first path is preselected, so OK works without a click. With an empty list
            // nothing is selected and OK only warns.
            if (lstPath.Items.Count > 0)
                lstPath.SelectedIndex = 0;
        }
        #endregion

        #region 事件
        private void FrmTaxSoftSelect_Shown(object sender, EventArgs e)
        {
            // The mask starts on Shown rather than Load, so the form is already on screen when the
            // mask is laid over it.
            if (showMask)
                FrmTaxSoftSelectMask.StartMask(this);
        }

        private void FrmTaxSoftSelect_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The mask is ended on every close, whichever button closed the form.
            if (showMask)
                FrmTaxSoftSelectMask.EndLoading();
        }

        /// <summary>
        /// 确定：取选中的路径
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // This guards against an empty list, which leaves nothing selected.
            if (lstPath.SelectedItem == null)
            {
                FrmTip.Show("提示", "请选择税务软件", TipType.Warning);
                return;
            }
            // The items are the original path strings, so ToString gives back the path unchanged.
            selectsoftPath = lstPath.SelectedItem.ToString();
            // Setting DialogResult closes a dialog opened with ShowDialog. The caller then reads
            // selectsoftPath.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching selectsoftPath, which stays empty unless
            // OK was pressed earlier.
            this.DialogResult = DialogResult.Cancel;
        }

        private void panelTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Runs on every mouse move over the title panel, since the form has no border to drag.
            FormMethod.MoveForm(this.Handle);
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.panelTitle = new Panel();
            this.lblTitle = new Label();
            this.btnClose = new ButtonExt();
            this.lstPath = new ListBox();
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
            this.panelTitle.Size = new Size(460, 27);
            this.panelTitle.MouseMove += new MouseEventHandler(this.panelTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ForeColor = Color.White;
            this.lblTitle.Location = new Point(13, 7);
            this.lblTitle.Text = "选择税务软件";
            // 
            // btnClose
            // 
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.ForeColor = Color.White;
            this.btnClose.Location = new Point(430, 0);
            this.btnClose.Size = new Size(30, 27);
            this.btnClose.Text = "×";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lstPath
            // 
            this.lstPath.HorizontalScrollbar = true;
            this.lstPath.Location = new Point(20, 40);
            this.lstPath.Size = new Size(360, 100);
            // 
            // btnOk
            // 
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(390, 110);
            this.btnOk.Size = new Size(60, 30);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // FrmTaxSoftSelect
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(460, 160);
            this.Controls.AddRange(new Control[] { this.lstPath, this.btnOk, this.panelTitle });
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmTaxSoftSelect";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择税务软件";
            this.Shown += new EventHandler(this.FrmTaxSoftSelect_Shown);
            this.FormClosed += new FormClosedEventHandler(this.FrmTaxSoftSelect_FormClosed);
            this.panelTitle.ResumeLayout(false);
            this.panelTitle.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
