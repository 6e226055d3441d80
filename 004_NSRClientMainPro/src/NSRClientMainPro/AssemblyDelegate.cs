namespace NSRClientMainPro
{
    /// <summary>
    /// 弹出消息窗口事件委托
    /// </summary>
    public delegate void ShowUrlPopup(int notifycount);

    /// <summary>
    /// 工作委托
    /// </summary>
    public delegate void WorkDel();
}
