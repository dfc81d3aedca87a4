/*
 * Records Unity's main-thread SynchronizationContext and managed thread id once, before the first
 * scene loads, so other code can compare thread ids or post work back.
 */
using UnityEngine;
using System.Threading;

#pragma warning disable 1591

namespace UnityAsyncAwaitUtil
{
    public static class SyncContextUtil
    {
        /// <summary>
        /// Unity calls this on the main thread; until then both properties keep their defaults,
        /// null and 0.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static void Install()
        {
            // Main thread id
            UnitySynchronizationContext = SynchronizationContext.Current;
            UnityThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        // Unity get thread id 属性
        public static int UnityThreadId
        {
            get;
            private set;
        }

        // 主线程上下文 属性
        public static SynchronizationContext UnitySynchronizationContext
        {
            get;
            private set;
        }
    }
}
