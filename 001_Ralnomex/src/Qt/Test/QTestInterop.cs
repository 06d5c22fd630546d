/*
 * Binds native test helpers that wait or sleep for a given number of milliseconds, plus one that
 * checks a managed predicate until it succeeds or the timeout passes.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Test
{
    internal struct QTestInterop
    {
        // QTest::qWait(int ms)
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtest_qwait")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void QWait(int ms);

        // QTest::qSleep(int ms)
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtest_qsleep")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void QSleep(int ms);

        // QTest::qWaitFor(const std::function<bool()> &predicate, int timeout = 5000)
        [DllImport("RalnomexNative", EntryPoint = "ralnomex_qtest_qWaitFor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int QWaitFor(IntPtr cb, int ms);

        /// <summary>
        /// Uses the Cdecl convention and returns int rather than bool. The delegate passed to
        /// QWaitFor must stay alive for the whole call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        public delegate int WaitForCb();
    }
}
