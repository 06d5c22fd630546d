/*
 * Stores a managed entry action and its arguments, and registers a callback with the native
 * library that runs that action. Main only stores the values, but touching those static fields
 * runs the static constructor, which registers the callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex;
using Ralnomex.Internal;

namespace Ralnomex;

[Preserve(AllMembers = true)]
public class AndroidLauncher
{
    public static void Main(string[] args, Action<string[]> action)
    {
        AndroidLauncherInterop._action = action;
        AndroidLauncherInterop._args = args;
    }
}

class AndroidLauncherInterop
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal delegate void LibMainDelegate();

    [DllImport("RalnomexNative", EntryPoint = "ralnomex_android_launcher_registerCallbacks")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void RegisterCallbacks(LibMainDelegate libMain);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable while native code holds a pointer to
    /// it.
    /// </summary>
    static readonly LibMainDelegate _libMainDelegate = LibMainCallback;

    static AndroidLauncherInterop()
    {
        RegisterCallbacks(_libMainDelegate);
    }

    [MonoPInvokeCallback(typeof(LibMainDelegate))]
    static void LibMainCallback()
    {
        // Does nothing if no action has been stored; _args may be null.
        _action?.Invoke(_args);
    }

    internal static Action<string[]> _action = null;
    internal static string[] _args = null;
}
