/*
 * Opens the package page link from the configuration in the FrmZsgw browser window.
 */
namespace NSRClientForm
{
    /// <summary>
    /// 套餐选择：在网页窗口中打开套餐页面（ClientIniHelper.WebLink.Package）
    /// </summary>
    public class FrmPackgeSelect : FrmZsgw
    {
        /// <summary>
        /// The link and the title go to the FrmZsgw constructor, which loads the page.
        /// </summary>
        public FrmPackgeSelect()
            : base(ClientIniHelper.WebLink.Package, "套餐选择")
        {
        }
    }
}
