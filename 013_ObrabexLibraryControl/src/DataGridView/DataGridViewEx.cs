/*
 * Overrides painting in two places. OnCellPainting hides repeated values in the columns listed in
 * MergeColumnNames, so runs of equal adjacent cells look like one cell. OnRowPostPaint writes a
 * one-based row number into the row header when ShowNum is set.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control.DataGridView
{
    /// <summary>
    /// 扩展表格：可合并指定列中上下相同的单元格，可在行头显示行号
    /// </summary>
    public class DataGridViewEx : System.Windows.Forms.DataGridView
    {
        #region 属性
        /// <summary>
        /// 要合并相同单元格的列名
        /// </summary>
        public List<string> MergeColumnNames { get; set; }

        /// <summary>
        /// 是否在行头显示行号
        /// </summary>
        public bool ShowNum { get; set; }
        #endregion

        #region 绘制
        /// <summary>
        /// 合并列中与下一行相同的单元格不画下边框，与上一行相同的单元格不画内容
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // Header cells have index -1 and are skipped, as are cells another handler has already
            // painted.
            if (e.Handled || e.RowIndex < 0 || e.ColumnIndex < 0 || MergeColumnNames == null
                || !MergeColumnNames.Contains(this.Columns[e.ColumnIndex].Name))
                return;
            if (e.RowIndex + 1 < this.Rows.Count && object.Equals(e.Value, this[e.ColumnIndex, e.RowIndex + 1].Value))
                e.AdvancedBorderStyle.Bottom = DataGridViewAdvancedCellBorderStyle.None;
            // Example with values A, A, B: row 0 shows A without a bottom border, row 1 paints
            // only its background and borders, and row 2 shows B. object.Equals also treats two
            // nulls as equal.
            if (e.RowIndex > 0 && object.Equals(e.Value, this[e.ColumnIndex, e.RowIndex - 1].Value))
            {
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// 在行头画行号
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (!ShowNum)
                return;
            Rectangle header = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, this.RowHeadersWidth, e.RowBounds.Height);
            // RowIndex is zero-based, hence the +1.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font, header,
                this.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        #endregion
    }
}
