/*
 * A user control that wraps one docked TextBox. It opens a caller-supplied form directly below the
 * control when the text box is clicked. The text, maximum length, colour, border, font and
 * read-only flag of the inner box are exposed as pass-through properties. The pop-up form and the
 * selected row are plain properties set from outside; this control only shows the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 选中内容的委托
    /// </summary>
    /// <param name="selectValue">选中的值</param>
    /// <param name="selectRow">选中的数据行</param>
    public delegate void SelectContentHandler(string selectValue, DataRow selectRow);

    /// <summary>
    /// 带下拉选择窗的文本框：点击文本框时在其下方显示选择窗
    /// </summary>
    public class TextSelecter : UserControl
    {
        #region 字段
        /// <summary>
        /// The only child control. Every Txt property and InnerText read or write this box
        /// directly.
        /// </summary>
        private TextBox txtInner;
        #endregion

        #region 构造函数
        public TextSelecter()
        {
            txtInner = new TextBox();
            txtInner.Dock = DockStyle.Fill;
            // Listens to Click, not focus, so tabbing into the box does not open the pop-up.
            txtInner.Click += new EventHandler(txtInner_Click);
            this.Controls.Add(txtInner);
        }
        #endregion

        #region 属性
        /// <summary>
        /// 文本框内容
        /// </summary>
        public string InnerText
        {
            // Reads and writes go straight to the inner box, so the value is never stored twice.
            get { return txtInner.Text; }
            set { txtInner.Text = value; }
        }

        /// <summary>
        /// 文本框最大长度
        /// </summary>
        public int MaxLength
        {
            get { return txtInner.MaxLength; }
            set { txtInner.MaxLength = value; }
        }

        /// <summary>
        /// 下拉选择窗
        /// </summary>
        public Form Selecter { get; set; }

        /// <summary>
        /// 选中的数据行
        /// </summary>
        public DataRow SelectRow { get; set; }

        /// <summary>
        /// 文本框背景色
        /// </summary>
        public Color TxtBackColor
        {
            get { return txtInner.BackColor; }
            set { txtInner.BackColor = value; }
        }

        /// <summary>
        /// 文本框边框
        /// </summary>
        public BorderStyle TxtBorderStyle
        {
            get { return txtInner.BorderStyle; }
            set { txtInner.BorderStyle = value; }
        }

        /// <summary>
        /// 文本框字体
        /// </summary>
        public Font TxtFont
        {
            get { return txtInner.Font; }
            set { txtInner.Font = value; }
        }

        /// <summary>
        /// 文本框是否只读
        /// </summary>
        public bool TxtReadOnly
        {
            get { return txtInner.ReadOnly; }
            set { txtInner.ReadOnly = value; }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 点击文本框：在下方显示下拉选择窗
        /// </summary>
        private void txtInner_Click(object sender, EventArgs e)
        {
            // With no Selecter assigned, a click does nothing.
            if (Selecter == null)
                return;
            // Without Manual, Show would position the form by its own StartPosition and ignore the
            // Location set below.
            Selecter.StartPosition = FormStartPosition.Manual;
            // Converts the control's bottom-left corner to screen coordinates. For example, a
            // control at screen point (200,300) that is 24 pixels high opens the form at
            // (200,324).
            Selecter.Location = this.PointToScreen(new Point(0, this.Height));
            // Show is not modal, so the caller is not blocked. Activate brings the form to the
            // front when a later click finds it already visible.
            Selecter.Show();
            Selecter.Activate();
        }
        #endregion
    }
}
