namespace Obrabex.Library.Control
{
    /// <summary>
    /// 窗体基类：带阴影设置的无边框窗体
    /// </summary>
    public class FrmBase : ShadowFrom
    {
    }
}
