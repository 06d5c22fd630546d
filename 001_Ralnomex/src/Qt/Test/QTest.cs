/*
 * Static wrappers over native test helpers for waiting and sleeping, plus a condition-polling wait
 * that passes a managed predicate to native code as a function pointer.
 */
using System;
using System.Runtime.InteropServices;
using Ralnomex.Internal;

namespace Ralnomex.Qt.Test
{
    public static class QTest
    {
        /// <summary>
        /// QAbstractTestLogger casts native ints to this enum by position, so order matters:
        /// FramesPerSecond is 0 and RefCPUCycles is 30.
        /// </summary>
        public enum QBenchmarkMetric
        {
            FramesPerSecond,
            BitsPerSecond,
            BytesPerSecond,
            WalltimeMilliseconds,
            CPUTicks,
            InstructionReads,
            Events,
            WalltimeNanoseconds,
            BytesAllocated,
            CPUMigrations,
            CPUCycles,
            BusCycles,
            StalledCycles,
            Instructions,
            BranchInstructions,
            BranchMisses,
            CacheReferences,
            CacheReads,
            CacheWrites,
            CachePrefetches,
            CacheMisses,
            CacheReadMisses,
            CacheWriteMisses,
            CachePrefetchMisses,
            ContextSwitches,
            PageFaults,
            MinorPageFaults,
            MajorPageFaults,
            AlignmentFaults,
            EmulationFaults,
            RefCPUCycles
        }

        public static void QWait(int ms)
        {
            QTestInterop.QWait(ms);
        }

        public static void QSleep(int ms)
        {
            QTestInterop.QSleep(ms);
        }

        public static bool QWaitFor(WaitForCb cb, int ms)
        {
            // The managed bool is turned into 1 or 0 for native code. The GCHandle keeps ncb alive
            // only until QWaitFor returns, and the result is true only when the native call
            // returns 1.
            QTestInterop.WaitForCb ncb = () => cb() ? 1 : 0;

            var handle = GCHandle.Alloc(ncb);
            var ret = QTestInterop.QWaitFor(Marshal.GetFunctionPointerForDelegate(ncb), ms);
            handle.Free();
            return ret == 1;
        }

        public static bool QWaitFor(WaitForCb cb, TimeSpan time)
        {
            // The cast truncates toward zero, so 1.9 ms becomes a wait of 1 ms.
            return QWaitFor(cb, (int)time.TotalMilliseconds);
        }

        public delegate bool WaitForCb();
    }
}
