// 替代品（stand-in）：第三方库 ESBasic.dll 中被调用的部分——泛型回调委托 CbGeneric<T1,T2>，
// 以及只被 using 的命名空间 ESBasic.Helpers。
namespace ESBasic
{
    /// <summary>
    /// 两个参数、无返回值的泛型回调
    /// </summary>
    public delegate void CbGeneric<T1, T2>(T1 t1, T2 t2);
}

namespace ESBasic.Helpers
{
    /// <summary>
    /// 占位：调用方只 using 此命名空间
    /// </summary>
    internal static class HelpersNamespace
    {
    }
}
