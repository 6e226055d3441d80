/*
 * Shows a borderless, topmost window whose background image acts as a page, with left and right
 * arrow buttons paging through images held in a dictionary and tracked by currentIndex. The
 * constructor's flag chooses between a three-page walkthrough starting at page 0 and a single
 * final page with the help label shown. The yes button either opens the setup dialog or, if the
 * main executable already exists under the path read from the registry, starts it and ends the
 * process. The down button and the help label close the form, and the down button first records a
 * run type when the checkbox is ticked.
 */
using System.Windows.Forms;
using Obrabex.Library.Control;
using System;
using System.Drawing;
using NSRClientGlobal;
using CommonMethod;
using System.Collections.Generic;
using NorviNix;
using ClientIniHelper;


namespace NSRClientForm
{
    /// <summary>
    /// 软件安装页面
    /// </summary>
    public partial class FrmNative : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds four pages keyed 0 to 3. Arrow navigation only moves across keys 0 to 2; key 3 is
        /// shown only when the form is constructed with isfirst false.
        /// </summary>
        private Dictionary<int, Image> imageList;
        /// <summary>
        /// 当前选中的图片的key，范围为：0-2
        /// </summary>
        private int currentIndex = 0;

        /// <summary>
        /// Constructor
        /// </summary>

        public FrmNative(bool isfirst)
        {
            //必需
            InitializeComponent();

            imageList = new Dictionary<int, Image>();

            //左右位置图片
            leftButton.NormalImage = SkinAssistant.GetSkinInstance().LEFT;
            leftButton.MoveImage = SkinAssistant.GetSkinInstance().LEFT_B;
            leftButton.DownImage = SkinAssistant.GetSkinInstance().LEFT_B;

            rightButton.NormalImage = SkinAssistant.GetSkinInstance().RIGHT;
            rightButton.MoveImage = SkinAssistant.GetSkinInstance().RIGHT_B;
            rightButton.DownImage = SkinAssistant.GetSkinInstance().RIGHT_B;

            //下方的2个按钮样式
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(yesButton);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(downButton);
            SkinAssistant.GetSkinInstance().SetSpecialBtnStyle(checkButton);
            imageList.Add(0, SkinAssistant.GetSkinInstance().QYYZ);
            imageList.Add(1, SkinAssistant.GetSkinInstance().SMSH);
            imageList.Add(2, SkinAssistant.GetSkinInstance().WYZX);
            imageList.Add(3, SkinAssistant.GetSkinInstance().SSTX);
            // When isfirst is true, the form starts at page 0 with the left arrow hidden.
            // Otherwise it shows page 3 alone, hides both arrows and shows the help label.
            if (isfirst)
            {
                bgPlane.BackgroundImage = imageList[currentIndex];
                leftButton.Visible = false;
            }
            else
            {
                this.bgPlane.BackgroundImage = imageList[3];
                leftButton.Visible = false;
                rightButton.Visible = false;
                helpLabel.Visible = true;
            }
        }

        /// <summary>
        /// Steps back one page and does nothing at page 0. Leaving page 2 hides the help label,
        /// reaching page 0 hides the left arrow, and the right arrow is always shown again.
        /// </summary>
        private void leftButton_Click(object sender, EventArgs e)
        {
            if (currentIndex > 0)
            {
                currentIndex--;
                this.bgPlane.BackgroundImage = imageList[currentIndex];
                helpLabel.Visible = false;
                if (currentIndex == 0)
                    this.leftButton.Visible = false;
                this.rightButton.Visible = true;
            }
        }

        /// <summary>
        /// Example: from page 1 a click moves to page 2, shows the help label and hides the right
        /// arrow. At page 2, further clicks do nothing.
        /// </summary>
        private void rightButton_Click(object sender, EventArgs e)
        {
            if (currentIndex < 2)
            {
                currentIndex++;
                this.bgPlane.BackgroundImage = imageList[currentIndex];
                if (currentIndex == 2)
                {
                    helpLabel.Visible = true;
                    this.rightButton.Visible = false;
                }
                this.leftButton.Visible = true;
            }  
        }

        private void yesButton_Click(object sender, EventArgs e)
        {
            string path = RegistrySet.GetLocalPath();
            // Setup runs when no path is stored or the main executable is missing under it;
            // otherwise the installed program is launched.
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path + "/" + ClientConstant.MainFileName))
            {
                using (FrmSoftSetup form = new FrmSoftSetup(run_checkbox.Checked))    //安装程序
                    form.ShowDialog(this);
            }
            else
            {
                // The launched program receives the "auto" argument. RunType is written only when
                // the checkbox is ticked, and then the whole process exits rather than just this
                // form closing.
                System.Diagnostics.Process.Start(path + "/" + ClientConstant.MainFileName, "auto");

                if (run_checkbox.Checked)
                {
                    SysInfoIni.RunType = "auto";
                }

                //退出程序
                Environment.Exit(0);
            }
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            if (run_checkbox.Checked)
            {
                // Records "install" only when the checkbox is ticked; the form closes either way.
                SysInfoIni.RunType = "install";
            }

            this.Close();
        }

        private void bgPlane_MouseMove(object sender, MouseEventArgs e)
        {
            // Called on every mouse move over the background so that the borderless window can be
            // dragged.
            FormMethod.MoveForm(Handle);
        }

        private void bgPlane_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmNative_Load(object sender, EventArgs e)
        {
            // Brings this topmost window to the foreground once it has loaded.
            this.Activate();
        }

        private void checkButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Help_label_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
