/*
 * A user control that, while being constructed, fetches the expert list for ClientConstant.AREAID
 * through GetSelectServiceListService and binds it to a read-only grid with a visible name column
 * and a hidden ID column. Clicking a name cell raises cellclick with the grid as sender, so a
 * subscriber can read SERVICEID from the same row. lbTip starts hidden and holds a {0} template.
 * On a failed load its text is replaced by the error, but this code leaves it hidden.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NSRClientGlobal;
using Obrabex.Library.Control.DataGridView;
using ServerCommunication;

namespace SessionCall
{
    /// <summary>
    /// 专家服务列表（主动咨询）：列出服务器上的专家，点选专家名称引发cellclick，
    /// 专家ID在名称右边一列
    /// </summary>
    public class UCZjList : UserControl
    {
        /// <summary>
        /// 单元格点击
        /// </summary>
        public delegate void CellClick(object sender, DataGridViewCellEventArgs e);

        /// <summary>
        /// 点选了专家名称
        /// </summary>
        public event CellClick cellclick;

        /// <summary>
        /// 提示（{0}处换为所选专家）
        /// </summary>
        public Label lbTip;

        private readonly DataGridViewEx grid;

        public UCZjList()
        {
            this.BackColor = Color.White;
            lbTip = new Label();
            lbTip.Name = "lbTip";
            lbTip.Text = "您选择了{0}，正在为您接入，请稍候……";
            lbTip.Dock = DockStyle.Bottom;
            lbTip.Height = 40;
            lbTip.Visible = false;

            grid = new DataGridViewEx();
            grid.Name = "dgZj";
            grid.Dock = DockStyle.Fill;
            // Column generation is off, so only the two columns defined below appear, whatever
            // other columns the returned table has.
            grid.AutoGenerateColumns = false;
            grid.AllowUserToAddRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = Color.White;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.Name = "SERVICENAME";
            // DataPropertyName ties each column to the DataTable column of the same name, so the
            // server result must contain SERVICENAME and SERVICEID.
            name.DataPropertyName = "SERVICENAME";
            name.HeaderText = "专家";
            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = "SERVICEID";
            id.DataPropertyName = "SERVICEID";
            id.Visible = false;
            grid.Columns.Add(name);
            grid.Columns.Add(id);
            grid.CellClick += delegate(object sender, DataGridViewCellEventArgs e)
            {
                // RowIndex is -1 for a header click, so header clicks are ignored. Only column 0,
                // the name, raises the event.
                if (e.RowIndex >= 0 && e.ColumnIndex == 0 && cellclick != null)
                    cellclick(grid, e);
            };
            // The grid is added first so lbTip docks at the bottom and the grid fills the
            // remaining space.
            this.Controls.Add(grid);
            this.Controls.Add(lbTip);

            // Creating the control performs this server call synchronously, so construction waits
            // for the response.
            DataTable dt = null;
            string msg = string.Empty;
            if (ServiceHelper.GetSelectServiceListService(ClientConstant.AREAID, "1", "1", ref dt, ref msg) && dt != null)
                grid.DataSource = dt;
            else
                lbTip.Text = "取得专家列表失败：" + msg;
        }
    }
}
