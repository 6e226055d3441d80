/*
 * Chooses the button's BackgroundImage from three flags: isSelect or isMouseDown shows DownImage,
 * isMouseOver alone shows MoveImage, and otherwise NormalImage is shown. The mouse overrides and
 * property setters update the flags and call RefreshImage at once, so the picture follows each
 * state change immediately.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Obrabex.Library.Control
{
    /// <summary>
    /// 图片按钮：正常、鼠标经过、鼠标按下时显示不同的图片，选中的按钮保持按下的样子
    /// </summary>
    public class ButtonExt : Button
    {
        #region 字段
        private Image normalImage;
        private Image moveImage;
        private Image downImage;
        private bool isSelect;
        private bool isMouseOver;
        private bool isMouseDown;
        #endregion

        #region 属性
        /// <summary>
        /// 正常时的图片
        /// </summary>
        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 鼠标经过时的图片
        /// </summary>
        public Image MoveImage
        {
            get { return moveImage; }
            set { moveImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 鼠标按下（及选中）时的图片
        /// </summary>
        public Image DownImage
        {
            get { return downImage; }
            set { downImage = value; RefreshImage(); }
        }

        /// <summary>
        /// 是否选中：选中的按钮一直显示按下时的图片
        /// </summary>
        public bool IsSelect
        {
            get { return isSelect; }
            set { isSelect = value; RefreshImage(); }
        }
        #endregion

        #region 鼠标事件
        protected override void OnMouseEnter(EventArgs e)
        {
            isMouseOver = true;
            RefreshImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isMouseOver = false;
            // Clearing the press here means that leaving while the button is held drops back to
            // the normal picture, even if the button is released elsewhere.
            isMouseDown = false;
            RefreshImage();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Only the left button shows the pressed picture; right or middle presses still pass
            // to the base handler.
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                RefreshImage();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing any mouse button clears the pressed flag.
            isMouseDown = false;
            RefreshImage();
            base.OnMouseUp(e);
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 按当前状态设置背景图片；该状态没有图片时用正常时的图片
        /// </summary>
        private void RefreshImage()
        {
            Image image;
            // Selection outranks hover, so a selected button keeps DownImage while the cursor
            // passes over it.
            if (isSelect || isMouseDown)
                image = downImage;
            else if (isMouseOver)
                image = moveImage;
            else
                image = normalImage;
            // A null MoveImage or DownImage falls back to NormalImage; if NormalImage is also
            // null, the background is cleared.
            this.BackgroundImage = image ?? normalImage;
        }
        #endregion
    }
}
