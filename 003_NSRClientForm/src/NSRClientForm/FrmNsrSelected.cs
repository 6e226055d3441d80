/*
 * Drop-down taxpayer picker that opens as a borderless, topmost window under OwnerControl.
 * SetDataSource binds a DataTable to the list, and Display positions, shows and activates the
 * window. A click on a row hides the window and raises SelectContent, then NsrSelecteEvent. Losing
 * activation also hides it, so the window is reused rather than closed between openings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Obrabex.Library.Control;
using NSRClientGlobal;

namespace NSRClientForm
{
    /// <summary>
    /// 纳税人选择下拉窗：显示在所属控件下方，列出纳税人，点击一项即选中
    /// </summary>
    public class FrmNsrSelected : Form
    {
        #region 委托与事件
        /// <summary>
        /// 选中纳税人的委托
        /// </summary>
        public delegate void NsrSelected(object sender, EventArgs e);

        /// <summary>
        /// 选中纳税人后触发（在SelectContent之后）
        /// </summary>
        public event NsrSelected NsrSelecteEvent;

        /// <summary>
        /// 选中内容：纳税人识别号与所在数据行
        /// </summary>
        public event SelectContentHandler SelectContent;
        #endregion

        #region 控件
        private ListBox lstNsr;
        #endregion

        #region 构造函数
        public FrmNsrSelected()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        /// <summary>
        /// 下拉窗所属的控件，下拉窗显示在其下方
        /// </summary>
        public Control OwnerControl { get; set; }

        /// <summary>
        /// 下拉窗是否正在显示
        /// </summary>
        public bool isShowed
        {
            // Reflects Visible, which Display sets by calling Show and which the click and
            // Deactivate handlers clear by calling Hide.
            get { return this.Visible; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 绑定纳税人列表（列名见ClientConstant.nsrsbhcol、nsrmccol）
        /// </summary>
        public void SetDataSource(DataTable dt)
        {
            // DataSource is cleared before the members change, so the list never binds new column
            // names to the old table. A null table leaves the list empty.
            lstNsr.DataSource = null;
            if (dt == null)
                return;
            lstNsr.DisplayMember = ClientConstant.nsrmccol;
            lstNsr.ValueMember = ClientConstant.nsrsbhcol;
            // DataSource is assigned last, after DisplayMember and ValueMember, so the list binds
            // once with both columns already known.
            lstNsr.DataSource = dt;
        }

        /// <summary>
        /// 在所属控件下方显示下拉窗
        /// </summary>
        public void Display()
        {
            // With no OwnerControl, the window keeps its last location and width.
            if (OwnerControl != null)
            {
                // The point (0, Height) in the owner's coordinates is its bottom-left corner, so
                // the window opens flush under the owner, in screen coordinates.
                this.Location = OwnerControl.PointToScreen(new Point(0, OwnerControl.Height));
                // The window is never narrower than 240. For example, a 180-wide owner gives 240
                // and a 300-wide owner gives 300.
                this.Width = Math.Max(OwnerControl.Width, 240);
            }
            this.Show();
            // Activating the window makes it the active form, so the Deactivate handler fires and
            // hides it once focus moves elsewhere.
            this.Activate();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 点击一项：隐藏下拉窗并通知选中的纳税人
        /// </summary>
        private void lstNsr_Click(object sender, EventArgs e)
        {
            // A click on empty space has no DataRowView, so nothing happens.
            DataRowView item = lstNsr.SelectedItem as DataRowView;
            if (item == null)
                return;
            // The window is hidden before the events are raised, so it is already closed when
            // handlers run.
            this.Hide();
            if (SelectContent != null)
                SelectContent(item[ClientConstant.nsrsbhcol].ToString(), item.Row);
            if (NsrSelecteEvent != null)
                NsrSelecteEvent(this, EventArgs.Empty);
        }

        /// <summary>
        /// 失去焦点时收起
        /// </summary>
        private void FrmNsrSelected_Deactivate(object sender, EventArgs e)
        {
            // Activation leaving the window, for example a click anywhere else, hides it.
            this.Hide();
        }
        #endregion

        #region 设计器生成的代码
        private void InitializeComponent()
        {
            this.lstNsr = new ListBox();
            this.SuspendLayout();
            // 
            // lstNsr
            // 
            this.lstNsr.BorderStyle = BorderStyle.FixedSingle;
            this.lstNsr.Dock = DockStyle.Fill;
            this.lstNsr.Font = new Font("宋体", 13F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.lstNsr.ItemHeight = 20;
            this.lstNsr.Name = "lstNsr";
            this.lstNsr.Click += new EventHandler(this.lstNsr_Click);
            // 
            // FrmNsrSelected
            // 
            this.BackColor = Color.White;
            this.ClientSize = new Size(240, 160);
            this.Controls.Add(this.lstNsr);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmNsrSelected";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new EventHandler(this.FrmNsrSelected_Deactivate);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
