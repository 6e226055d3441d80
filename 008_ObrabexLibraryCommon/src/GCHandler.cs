/*
 * Runs a full collection, waits for finalizers, then collects again so that objects released by
 * those finalizers are reclaimed too.
 */
using System;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]内存回收
    /// </summary>
    public class GCHandler
    {
        /// <summary>
        /// 强制回收内存：回收、等待终结器执行完毕后再回收一次
        /// </summary>
        public static void MemoryGC()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
