/*
 * Lets managed subclasses receive test-logger events from native code. The public
 * QAbstractTestLogger constructor creates the native object and records it in the static _loggers
 * map, keyed by its native pointer. Its first call also builds QAbstractTestLoggerCallbacksImpl,
 * which keeps one delegate per event alive with a GCHandle and registers their function pointers
 * natively. When native code calls one of those pointers, the callback looks the pointer up in
 * _loggers, converts string containers and integer codes, and calls the virtual method, which is
 * empty unless overridden. Disposal removes the map entry before destroying the native object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;

namespace Ralnomex.Qt.Test
{
    public class QAbstractTestLogger : NetQTObject
    {
        /// <summary>
        /// Created by the first public constructor call and kept in this static field, so the
        /// callback table is built and registered only once. Holding it here also keeps it
        /// reachable, so its finalizer does not free the delegate handles.
        /// </summary>
        private static QAbstractTestLoggerCallbacksImpl _callbacks;
        /// <summary>
        /// Maps native object pointers to their managed wrappers, because callbacks receive only
        /// the pointer. The public constructor adds entries and DisposeUnmanaged removes them;
        /// Dictionary.Add throws if the same pointer is added twice. The map holds a strong
        /// reference, so a registered logger stays reachable until disposed.
        /// </summary>
        internal static Dictionary<IntPtr, QAbstractTestLogger> _loggers = new Dictionary<IntPtr, QAbstractTestLogger>();

        /// <summary>
        /// AddIncident casts the native int straight to this enum, so members match native codes by
        /// position (Pass = 0 through BlacklistedXFail = 7). An unknown code becomes an unnamed
        /// value rather than an error.
        /// </summary>
        public enum IncidentTypes
        {
            Pass,
            XFail,
            Fail,
            XPass,
            BlacklistedPass,
            BlacklistedFail,
            BlacklistedXPass,
            BlacklistedXFail
        }

        /// <summary>
        /// Also cast directly from the native int, in AddMessage, so Warn = 0 through QInfo = 7 by
        /// position.
        /// </summary>
        public enum MessageTypes
        {
            Warn,
            QWarning,
            QDebug,
            QSystem,
            QFatal,
            Skip,
            Info,
            QInfo
        }

        public enum QtMsgType
        {
            QtDebugMsg,
            QtWarningMsg,
            QtCriticalMsg,
            QtFatalMsg,
            QtInfoMsg,
            /// <summary>
            /// QtSystemMsg aliases QtCriticalMsg, both 2, so once cast in AddSystemMessage a system
            /// message cannot be told apart from a critical one.
            /// </summary>
            QtSystemMsg = QtCriticalMsg
        }

        /// <summary>
        /// Wraps an existing pointer without adding it to _loggers or creating callbacks, so Logger
        /// returns null for it and native events for that pointer are dropped.
        /// </summary>
        internal QAbstractTestLogger(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer)
        {
        }

        /// <summary>
        /// Passes disabled to native code as byte 1 or 0, creates the shared callback table on
        /// first use, then registers the new Container in _loggers.
        /// </summary>
        public QAbstractTestLogger(bool disabled = false) : base(
            QAbstractTestLoggerInterop.Constructor(disabled ? (byte) 1 : (byte) 0), true)
        {
            if (_callbacks == null)
            {
                _callbacks = new QAbstractTestLoggerCallbacksImpl();
            }

            _loggers.Add(Container, this);
        }

        protected override void DisposeUnmanaged(IntPtr ptr)
        {
            // The entry is removed before the native destructor runs, so any callback raised for
            // this pointer afterwards finds no logger and is ignored instead of reaching a
            // disposed wrapper.
            _loggers.Remove(ptr);
            QAbstractTestLoggerInterop.Destructor(ptr);
        }

        /// <summary>
        /// All the virtual handlers below have empty bodies, so a subclass overrides only the
        /// events it needs.
        /// </summary>
        public virtual void StartLogging(string build, string productType, string productVersion)
        {
        }

        public virtual void StopLogging(int passCount, int failCount, int skipCount, int blacklistCount, int timeMs)
        {
        }

        public virtual void EnterTestFunction(string function)
        {
        }

        public virtual void LeaveTestFunction()
        {
        }

        public virtual void AddIncident(IncidentTypes type, string description, string file, int line)
        {
        }

        /// <summary>
        /// Native code sends setByMacro and valid as bytes; the callback makes them true for any
        /// nonzero value, and metric is cast by position to QTest.QBenchmarkMetric.
        /// </summary>
        public virtual void AddBenchmarkResult(string contextSlotName, string contextTag, int contextCheckpointIndex,
            float value, int iterations, QTest.QBenchmarkMetric metric, bool setByMacro, bool valid)
        {
        }

        public virtual void AddSystemMessage(QtMsgType type, int contextVersion, int contextLine, string contextFile,
            string contextFunction, string contextCategory, string message, string formattedMessage)
        {
        }

        public virtual void AddMessage(MessageTypes type, string message, string file, int line)
        {
        }
    }

    /// <summary>
    /// Holds one delegate per logger event, keeps each alive with a GCHandle and hands all their
    /// function pointers to native code in one SetCallbacks call. Every callback takes the native
    /// logger pointer first and forwards to the matching QAbstractTestLogger found through Logger.
    /// </summary>
    internal class QAbstractTestLoggerCallbacksImpl
    {
        /// <summary>
        /// The delegates are kept in fields as well as in GCHandles so the exact instances whose
        /// function pointers were handed out stay reachable; a collected delegate would leave
        /// native code holding a dangling pointer.
        /// </summary>
        private StartLoggingDel _startLogging;
        private StopLoggingDel _stopLogging;
        private EnterTestFunctionDel _enterTestFunction;
        private LeaveTestFunctionDel _leaveTestFunction;
        private AddIncidentDel _addIncident;
        private AddBenchmarkResultDel _addBenchmarkResult;
        private AddSystemMessageDel _addSystemMessage;
        private AddMessageDel _addMessage;

        private List<GCHandle> _handles = new List<GCHandle>();

        internal QAbstractTestLoggerCallbacksImpl()
        {
            _startLogging = StartLogging;
            _handles.Add(GCHandle.Alloc(_startLogging));
            _stopLogging = StopLogging;
            _handles.Add(GCHandle.Alloc(_stopLogging));
            _enterTestFunction = EnterTestFunction;
            _handles.Add(GCHandle.Alloc(_enterTestFunction));
            _leaveTestFunction = LeaveTestFunction;
            _handles.Add(GCHandle.Alloc(_leaveTestFunction));
            _addIncident = AddIncident;
            _handles.Add(GCHandle.Alloc(_addIncident));
            _addBenchmarkResult = AddBenchmarkResult;
            _handles.Add(GCHandle.Alloc(_addBenchmarkResult));
            _addSystemMessage = AddSystemMessage;
            _handles.Add(GCHandle.Alloc(_addSystemMessage));
            _addMessage = AddMessage;
            _handles.Add(GCHandle.Alloc(_addMessage));

            // Each pointer is taken from the delegate already stored in its field and handle, so
            // it stays valid for as long as those references live.
            var cbs = new QAbstractTestLoggerCallbacks
            {
                StartLogging = Marshal.GetFunctionPointerForDelegate(_startLogging),
                StopLogging = Marshal.GetFunctionPointerForDelegate(_stopLogging),
                EnterTestFunction = Marshal.GetFunctionPointerForDelegate(_enterTestFunction),
                LeaveTestFunction = Marshal.GetFunctionPointerForDelegate(_leaveTestFunction),
                AddIncident = Marshal.GetFunctionPointerForDelegate(_addIncident),
                AddBenchmarkResult = Marshal.GetFunctionPointerForDelegate(_addBenchmarkResult),
                AddSystemMessage = Marshal.GetFunctionPointerForDelegate(_addSystemMessage),
                AddMessage = Marshal.GetFunctionPointerForDelegate(_addMessage)
            };
            // The struct goes by reference, so all eight pointers reach native code in a single
            // call.
            QAbstractTestLoggerInterop.SetCallbacks(ref cbs);
        }

        /// <summary>
        /// Every callback begins with Logger(obj)?., so an unregistered pointer skips the call.
        /// Null strings become "" for the arguments given the ?? "" fallback.
        /// </summary>
        [MonoPInvokeCallback(typeof(StartLoggingDel))]
        internal void StartLogging(IntPtr obj, IntPtr build, IntPtr productType, IntPtr productVersion)
        {
            Logger(obj)?.StartLogging(Utilities.ContainerToString(build) ?? "",
                Utilities.ContainerToString(productType) ?? "", Utilities.ContainerToString(productVersion) ?? "");
        }

        [MonoPInvokeCallback(typeof(StopLoggingDel))]
        internal void StopLogging(IntPtr obj, int passCount, int failCount, int skipCount, int blacklistCount,
            int timeMs)
        {
            Logger(obj)?.StopLogging(passCount, failCount, skipCount, blacklistCount, timeMs);
        }

        [MonoPInvokeCallback(typeof(EnterTestFunctionDel))]
        internal void EnterTestFunction(IntPtr obj, IntPtr funcContainer)
        {
            Logger(obj)?.EnterTestFunction(Utilities.ContainerToString(funcContainer) ?? "");
        }

        [MonoPInvokeCallback(typeof(LeaveTestFunctionDel))]
        internal void LeaveTestFunction(IntPtr obj)
        {
            Logger(obj)?.LeaveTestFunction();
        }

        [MonoPInvokeCallback(typeof(AddIncidentDel))]
        internal void AddIncident(IntPtr obj, int type, IntPtr description, IntPtr file, int line)
        {
            // type is cast without a range check, and file is not given the empty-string fallback
            // that description gets.
            Logger(obj)?.AddIncident((QAbstractTestLogger.IncidentTypes) type,
                Utilities.ContainerToString(description) ?? "", Utilities.ContainerToString(file), line);
        }

        [MonoPInvokeCallback(typeof(AddBenchmarkResultDel))]
        internal void AddBenchmarkResult(IntPtr obj, IntPtr contextSlotName, IntPtr contextTag,
            int contextCheckpointIndex, float value, int iterations, int metric, byte setByMacro, byte valid)
        {
            // Bytes become bools by comparing with zero, so 1, 2 or 255 all mean true.
            Logger(obj)?.AddBenchmarkResult(Utilities.ContainerToString(contextSlotName) ?? "",
                Utilities.ContainerToString(contextTag) ?? "", contextCheckpointIndex, value, iterations,
                (QTest.QBenchmarkMetric) metric, setByMacro != 0, valid != 0);
        }

        [MonoPInvokeCallback(typeof(AddSystemMessageDel))]
        internal void AddSystemMessage(IntPtr obj, int type, int contextVersion, int contextLine, IntPtr contextFile,
            IntPtr contextFunction, IntPtr contextCategory, IntPtr message, IntPtr formattedMessage)
        {
            // None of these strings gets the empty-string fallback used in the other callbacks.
            Logger(obj)?.AddSystemMessage((QAbstractTestLogger.QtMsgType) type, contextVersion, contextLine,
                Utilities.ContainerToString(contextFile), Utilities.ContainerToString(contextFunction),
                Utilities.ContainerToString(contextCategory), Utilities.ContainerToString(message),
                Utilities.ContainerToString(formattedMessage));
        }

        [MonoPInvokeCallback(typeof(AddMessageDel))]
        internal void AddMessage(IntPtr obj, int type, IntPtr message, IntPtr file, int line)
        {
            Logger(obj)?.AddMessage((QAbstractTestLogger.MessageTypes) type,
                Utilities.ContainerToString(message) ?? "", Utilities.ContainerToString(file), line);
        }

        /// <summary>
        /// Returns null for pointers never registered or already removed by DisposeUnmanaged, e.g.
        /// loggers built with the internal constructor.
        /// </summary>
        private QAbstractTestLogger Logger(IntPtr obj)
        {
            if (QAbstractTestLogger._loggers.TryGetValue(obj, out var logger))
                return logger;
            return null;
        }

        /// <summary>
        /// Runs only when nothing references this object any longer. The static
        /// QAbstractTestLogger._callbacks field holds it, so the handles stay allocated while that
        /// field is set.
        /// </summary>
        ~QAbstractTestLoggerCallbacksImpl()
        {
            foreach (var handle in _handles)
            {
                handle.Free();
            }

            _handles.Clear();
        }

        /// <summary>
        /// Declared Cdecl, so native code must call these pointers with that convention. Each
        /// parameter list must mirror its native callback signature, with booleans carried as byte.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void
            StartLoggingDel(IntPtr obj, IntPtr build, IntPtr productType, IntPtr productVersion);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void StopLoggingDel(IntPtr obj, int passCount, int failCount, int skipCount,
            int blacklistCount,
            int timeMs);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void EnterTestFunctionDel(IntPtr obj, IntPtr func);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void LeaveTestFunctionDel(IntPtr obj);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void AddIncidentDel(IntPtr obj, int type, IntPtr description, IntPtr file, int line);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void AddBenchmarkResultDel(IntPtr obj, IntPtr contextSlotName, IntPtr contextTag,
            int contextCheckpointIndex, float value, int iterations, int metric, byte setByMacro, byte valid);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void
            AddSystemMessageDel(IntPtr obj, int type, int contextVersion, int contextLine, IntPtr contextFile,
                IntPtr contextFunction, IntPtr contextCategory, IntPtr message, IntPtr formattedMessage);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private delegate void AddMessageDel(IntPtr obj, int type, IntPtr message, IntPtr file, int line);
    }
}
