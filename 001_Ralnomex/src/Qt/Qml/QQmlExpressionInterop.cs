/*
 * Declares the managed entry points into the RalnomexNative library for one expression object:
 * Constructor returns a handle, and every other call takes that handle as its first argument.
 * Strings go in as UTF-16 pointers and come back as IntPtr, and flags cross as single bytes.
 * Evaluate returns its result handle together with an undefined flag written through an out byte.
 * The struct has no fields and only groups these static externs.
 */
#nullable disable
using System;
using System.Runtime.InteropServices;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using static Ralnomex.NativeInterop;
using static Ralnomex.Qt.Core.QObjectInterop;

namespace Ralnomex.Qt.Qml
{
    internal struct QQmlExpressionInterop
    {
        /// <summary>
        /// The expression text is marshalled as a null-terminated UTF-16 pointer for the duration
        /// of the call. The three IntPtr arguments are handles to native context, scope and parent
        /// objects that must already exist.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_constructor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Constructor(IntPtr parentContextContainer, IntPtr scopeContainer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string expression, IntPtr parentContainer);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_clearError")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void ClearError(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_columnNumber")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int ColumnNumber(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_lineNumber")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern int LineNumber(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_context")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Context(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_engine")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Engine(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_scopeObject")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr ScopeObject(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_error")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Error(IntPtr container);

        /// <summary>
        /// Returns the text as a raw pointer instead of string, because a string return type would
        /// make the marshaller copy it and then free the native buffer with CoTaskMemFree. Turning
        /// it into a managed string is left outside this declaration, and SourceFile returns its
        /// text the same way.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_expression")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Expression(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_setExpression")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetExpression(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string expression);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_notifyOnValueChanged")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte NotifyOnValueChanged(IntPtr container);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_setNotifyOnValueChanged")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetNotifyOnValueChanged(IntPtr container, byte notifyOnChange);

        /// <summary>
        /// Besides the result handle, the native side writes a byte into valueIsUndefined, so the
        /// handle alone is not the whole answer and both must be read together.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_evaluate")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr Evaluate(IntPtr container, out byte valueIsUndefined);

        /// <summary>
        /// Returns a byte rather than bool, because a bool return would default to four-byte BOOL
        /// marshalling and would not match a one-byte native value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_hasError")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern byte HasError(IntPtr container);

        /// <summary>
        /// The url crosses as a UTF-16 pointer, and line and column cross as plain ints. LineNumber
        /// and ColumnNumber read ints back through the same handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_setSourceLocation")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern void SetSourceLocation(IntPtr container, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string url, int line, int column);

        [System.Runtime.InteropServices.DllImport("RalnomexNative", EntryPoint = "ralnomex_qqmlexpression_sourceFile")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr SourceFile(IntPtr container);
    }
}
