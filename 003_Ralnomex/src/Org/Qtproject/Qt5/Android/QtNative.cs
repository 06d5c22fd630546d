/*
 * Calls the static members of the Java class org/qtproject/qt5/android/QtNative from managed code.
 * Each method and property looks up its Java counterpart through the shared _members table, using
 * a key made of the Java name and its JNI signature, and then invokes it. Before each call,
 * managed arguments become JNI argument values. Primitives go in directly. Strings, lists and
 * arrays become new local references that a finally block deletes. Existing Java objects pass
 * their current handle, and GC.KeepAlive holds the wrapper until the call ends. Object results
 * come back as local references, which GetObject, GetString or GetArray take over and convert. The
 * two static properties read and write fields that live on the Java class itself.
 */
using Org.Qtproject.Qt5.Android;
using Java.Lang;
using Android.Content;
using Android.Content.Res;
using Android.App;
using Android.Util;

namespace Org.Qtproject.Qt5.Android;

/// <summary>
/// QtNative – static utility class implemented in Java (jar binding).
/// Bridges activity lifecycle, key and touch events, clipboard, context menus
/// and application state between Android and the Qt native runtime.
/// </summary>
[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtNative", DoNotGenerateAcw=true)]
public class QtNative : global::Java.Lang.Object
{
    // ---------------------------------------------------------------
    // static fields
    // ---------------------------------------------------------------

    /// <summary>IdCursorHandle – cursor handle for text editing.</summary>
    [global::Android.Runtime.Register ("IdCursorHandle")]
    public const int IdCursorHandle = 1;

    /// <summary>IdLeftHandle – left selection handle.</summary>
    [global::Android.Runtime.Register ("IdLeftHandle")]
    public const int IdLeftHandle = 2;

    /// <summary>IdRightHandle – right selection handle.</summary>
    [global::Android.Runtime.Register ("IdRightHandle")]
    public const int IdRightHandle = 3;

    /// <summary>QtTAG – log tag for Qt messages.</summary>
    [global::Android.Runtime.Register ("QtTAG")]
    public const string QtTAG = "Qt JAVA";

    /// <summary>
    /// m_mainActivityMutex – thread safety mutex for activity state.
    /// </summary>
    [global::Android.Runtime.Register ("m_mainActivityMutex")]
    public static global::Java.Lang.Object MMainActivityMutex
    {
        // Reads the Java static field through its name-plus-type key. The returned local reference
        // goes to GetObject with TransferLocalRef, which takes ownership of it, so this getter
        // deletes nothing itself. A null Java field gives a zero handle, which GetObject turns
        // into null.
        get { return Java.Lang.Object.GetObject<global::Java.Lang.Object>(_members.StaticFields.GetObjectValue ("m_mainActivityMutex.Ljava/lang/Object;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
        // ToLocalJniHandle makes a new local reference for value, or zero for null, and SetValue
        // stores it in the Java static field. The field then holds its own reference, so the
        // temporary local reference is deleted in finally, even when SetValue throws. This keeps
        // the thread's limited local-reference table from filling up.
        set { nint p = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value); try { _members.StaticFields.SetValue ("m_mainActivityMutex.Ljava/lang/Object;", new global::Java.Interop.JniObjectReference (p)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef(p); } }
    }

    /// <summary>
    /// m_qtThread – reference to the Qt native thread instance.
    /// </summary>
    [global::Android.Runtime.Register ("m_qtThread")]
    public static global::Org.Qtproject.Qt5.Android.QtThread MQtThread
    {
        // Reads like MMainActivityMutex, but the field key carries the QtThread type descriptor.
        // JNI field lookup matches the type as well as the name, so a descriptor that differs from
        // the Java field's declared type fails only at run time, not at compile time.
        get { return Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.QtThread>(_members.StaticFields.GetObjectValue ("m_qtThread.Lorg/qtproject/qt5/android/QtThread;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!; }
        // The field is static on the Java class, so writing it replaces the thread object for
        // every Java caller as well. The temporary local reference is released in finally, as in
        // the mutex setter.
        set { nint p = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value); try { _members.StaticFields.SetValue ("m_qtThread.Lorg/qtproject/qt5/android/QtThread;", new global::Java.Interop.JniObjectReference (p)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef(p); } }
    }

    // ---------------------------------------------------------------
    // JniPeerMembers – peer member resolution
    // ---------------------------------------------------------------

    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/qtproject/qt5/android/QtNative", typeof (QtNative));

    /// <summary>
    /// Raw jclass handle of the resolved Java class, taken from _members instead of being looked up
    /// again. _members owns this handle, so callers may use it but must not delete it.
    /// </summary>
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Gives the base Java.Lang.Object the same _members table, so base-class member lookups for
    /// this type resolve against the QtNative Java class. The two attributes only hide the member
    /// from debuggers and editor completion.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Reports the Java class that this wrapper type stands for. The base class compares this value
    /// and ThresholdType with an instance's runtime type when it chooses how to dispatch, so both
    /// must keep describing QtNative itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// ManagedPeerType is the typeof(QtNative) given when _members was built. ThresholdType
    /// therefore stays QtNative even for instances of managed subclasses.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>Construct a peer instance from a JNI reference.</summary>
    protected QtNative (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    // ---------------------------------------------------------------
    // Constructors
    // ---------------------------------------------------------------

    [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
    public unsafe QtNative () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle here means a Java object already exists and this managed peer was
        // attached to it before the constructor body ran, so a second Java instance must not be
        // made. An ordinary managed new QtNative() reaches this check with a zero handle, because
        // the base call passes IntPtr.Zero with DoNotTransfer, and carries on below.
        if (base.Handle != global::System.IntPtr.Zero)
            return;

        // StartCreateInstance receives GetType(), so a managed subclass gets its own matching Java
        // class rather than plain QtNative. With the ()V signature and no arguments, it returns a
        // local reference to the new Java object.
        global::Java.Interop.JniObjectReference peer = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
        // SetHandle with TransferLocalRef makes the local reference the wrapper's own and
        // registers this managed peer. This must come before FinishCreateInstance, so the Java
        // object is already tied to this instance when construction completes.
        base.SetHandle (peer.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        // Completes construction with the same ()V signature that started it, and the two must
        // agree. If the Java constructor throws, the exception surfaces here after the handle has
        // already been set.
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    // ---------------------------------------------------------------
    // Methods
    // ---------------------------------------------------------------

    /// <summary>context – returns the current Android Context.</summary>
    public static unsafe global::Android.Content.Context? Context { [global::Android.Runtime.RegisterAttribute ("getContext", "()Landroid/content/Context;", "")] get {
            // getContext takes no arguments, so null is passed for the argument pointer. GetObject
            // owns and wraps the local reference that comes back, and a null Java result becomes a
            // null Context. Each read makes a new JNI call, and nothing is stored on the managed
            // side.
            return Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.StaticMethods.InvokeObjectMethod ("getContext.()Landroid/content/Context;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } }
    /// <summary>hasClipboardHtml – whether the clipboard contains HTML.</summary>
    public static unsafe bool HasClipboardHtml { [global::Android.Runtime.RegisterAttribute ("hasClipboardHtml", "()Z", "")] get {
            // The boolean getters need no cleanup. There are no arguments to release, and the
            // jboolean result converts straight to bool, so no try/finally surrounds the call.
            return _members.StaticMethods.InvokeBooleanMethod ("hasClipboardHtml.()Z", null);
        } }
    /// <summary>hasClipboardText – whether the clipboard contains text.</summary>
    public static unsafe bool HasClipboardText { [global::Android.Runtime.RegisterAttribute ("hasClipboardText", "()Z", "")] get {
            // The answer is fetched from Java on every read and not stored here. Two reads in a
            // row can disagree if the Java-side state changes between them.
            return _members.StaticMethods.InvokeBooleanMethod ("hasClipboardText.()Z", null);
        } }
    /// <summary>hasClipboardUri – whether the clipboard contains a URI.</summary>
    public static unsafe bool HasClipboardUri { [global::Android.Runtime.RegisterAttribute ("hasClipboardUri", "()Z", "")] get {
            // The key must spell the Java name and the ()Z signature exactly. A mismatch still
            // compiles and shows up only as a lookup failure on the first call.
            return _members.StaticMethods.InvokeBooleanMethod ("hasClipboardUri.()Z", null);
        } }
    /// <summary>isSoftwareKeyboardVisible – whether the software keyboard is visible.</summary>
    public static unsafe bool IsSoftwareKeyboardVisible { [global::Android.Runtime.RegisterAttribute ("isSoftwareKeyboardVisible", "()Z", "")] get {
            // Same zero-argument boolean query as the clipboard checks, with no references to
            // manage.
            return _members.StaticMethods.InvokeBooleanMethod ("isSoftwareKeyboardVisible.()Z", null);
        } }
    /// <summary>isStarted – whether the app is in Started state.</summary>
    public static unsafe bool IsStarted { [global::Android.Runtime.RegisterAttribute ("isStarted", "()Z", "")] get {
            // Resolved lazily: the first read looks up isStarted, and later reads reuse the method
            // ID cached in _members.
            return _members.StaticMethods.InvokeBooleanMethod ("isStarted.()Z", null);
        } }
    /// <summary>isTabletEventSupported – whether tablet events are available.</summary>
    public static unsafe bool IsTabletEventSupported { [global::Android.Runtime.RegisterAttribute ("isTabletEventSupported", "()Z", "")] get {
            // Zero-argument boolean query; the result passes through unchanged.
            return _members.StaticMethods.InvokeBooleanMethod ("isTabletEventSupported.()Z", null);
        } }
    /// <summary>activity – returns the main Android Activity.</summary>
    [global::Android.Runtime.Register ("activity", "()Landroid/app/Activity;", "")]
    public static unsafe global::Android.App.Activity? Activity()
    {
        // Returns the Java side's current activity object, wrapped as a managed Activity.
        // GetObject takes over the local reference, and a null Java result comes back as null.
        return Java.Lang.Object.GetObject<global::Android.App.Activity>(_members.StaticMethods.InvokeObjectMethod ("activity.()Landroid/app/Activity;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>activityDelegate – returns the QtActivityDelegate.</summary>
    [global::Android.Runtime.Register ("activityDelegate", "()Lorg/qtproject/qt5/android/QtActivityDelegate;", "")]
    public static unsafe global::Org.Qtproject.Qt5.Android.QtActivityDelegate? ActivityDelegate()
    {
        // Same object-returning pattern, typed as QtActivityDelegate. JNI method lookup matches
        // the return type too, so the key must name this exact return class.
        return Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.QtActivityDelegate>(_members.StaticMethods.InvokeObjectMethod ("activityDelegate.()Lorg/qtproject/qt5/android/QtActivityDelegate;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>checkSelfPermission – check permission status.</summary>
    [global::Android.Runtime.Register ("checkSelfPermission", "(Ljava/lang/String;)I", "")]
    public static unsafe int CheckSelfPermission(string p0)
    {
        // NewString creates a local jstring for p0, which is declared non-nullable. The reference
        // is released in finally, so a Java exception from the call does not leak it.
        var jni_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        // stackalloc puts the one JniArgumentValue on the stack, which is why the method is
        // unsafe. The buffer lives only for this call and must not be stored beyond it.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0!);
        try {
            // Returns the Java int result unchanged; this side does not interpret its value.
            return _members.StaticMethods.InvokeInt32Method ("checkSelfPermission.(Ljava/lang/String;)I", __args);
        } finally {
            // DeleteLocalRef runs only after Java has returned, so the string stays valid for the
            // whole call.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
        }
    }

    /// <summary>classLoader – returns the ClassLoader for the app context.</summary>
    [global::Android.Runtime.Register ("classLoader", "()Ljava/lang/ClassLoader;", "")]
    public static unsafe global::Java.Lang.ClassLoader? ClassLoader()
    {
        // Object-returning call with no arguments; the local reference passes to GetObject, and a
        // Java null becomes null.
        return Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader>(_members.StaticMethods.InvokeObjectMethod ("classLoader.()Ljava/lang/ClassLoader;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>dispatchGenericMotionEvent – dispatch a generic motion event.</summary>
    [global::Android.Runtime.Register ("dispatchGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "")]
    public static unsafe bool DispatchGenericMotionEvent(global::Android.Views.MotionEvent? p0)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        // An existing Java object is passed by its current handle, or by IntPtr.Zero for null, so
        // no local reference is created and none needs deleting. With a null p0, the Java method
        // receives null.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            // Returns whatever boolean the Java method gives back. The value is read before
            // finally runs, so KeepAlive does not change it.
            return _members.StaticMethods.InvokeBooleanMethod ("dispatchGenericMotionEvent.(Landroid/view/MotionEvent;)Z", __args);
        } finally {
            // Only p0's raw handle sits in __args. Without KeepAlive the wrapper could be
            // collected during the call and its reference released while Java is still using it.
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>dispatchKeyEvent – dispatch a key event.</summary>
    [global::Android.Runtime.Register ("dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "")]
    public static unsafe bool DispatchKeyEvent(global::Android.Views.KeyEvent? p0)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        // Same handle-plus-KeepAlive pattern as DispatchGenericMotionEvent, here for a KeyEvent.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            return _members.StaticMethods.InvokeBooleanMethod ("dispatchKeyEvent.(Landroid/view/KeyEvent;)Z", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>fillContextMenu – populate a context menu.</summary>
    [global::Android.Runtime.Register ("fillContextMenu", "(Landroid/view/Menu;)V", "")]
    public static unsafe void FillContextMenu(global::Android.Views.IMenu? p0)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        // IMenu is an interface, and the cast to Java.Lang.Object needs p0 to be a Java-backed
        // object. A managed IMenu implementation that does not derive from Java.Lang.Object throws
        // InvalidCastException here, before any JNI call.
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            // Returns nothing. Any Java exception is rethrown as a managed exception after the
            // finally block has run.
            _members.StaticMethods.InvokeVoidMethod ("fillContextMenu.(Landroid/view/Menu;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>getStringArray – fetch a string array for the given string.</summary>
    [global::Android.Runtime.Register ("getStringArray", "(Ljava/lang/String;)[Ljava/lang/String;", "")]
    public static unsafe string[]? GetStringArray(string? p0)
    {
        // p0 may be null here, and NewString(null) yields a zero handle, so Java then receives
        // null.
        var jni_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0!);
        try {
            // GetArray with TransferLocalRef converts the returned Java String[] into a managed
            // string[] and releases the Java reference. A null Java array comes back as null.
            return (string[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("getStringArray.(Ljava/lang/String;)[Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (string));
        } finally {
            // Only the argument string is deleted here, because the result reference already
            // belongs to GetArray.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
        }
    }

    /// <summary>handleLocationChanged – handle location change event.</summary>
    [global::Android.Runtime.Register ("handleLocationChanged", "(III)V", "")]
    public static unsafe void HandleLocationChanged(int p0, int p1, int p2)
    {
        // Primitive arguments hold no references, so there is no try/finally and nothing to delete
        // or keep alive. The three ints reach Java in declaration order. Since they share a type,
        // swapping two still compiles and runs but silently changes their meaning.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        _members.StaticMethods.InvokeVoidMethod ("handleLocationChanged.(III)V", __args);
    }

    /// <summary>handleOrientationChanged – handle orientation change event.</summary>
    [global::Android.Runtime.Register ("handleOrientationChanged", "(II)V", "")]
    public static unsafe void HandleOrientationChanged(int p0, int p1)
    {
        // JniArgumentValue chooses its jint form from the C# int type. If a parameter type changed
        // here but the signature key did not, Java would receive a value in the wrong form.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        _members.StaticMethods.InvokeVoidMethod ("handleOrientationChanged.(II)V", __args);
    }

    /// <summary>handleRefreshRateChanged – handle refresh rate change event.</summary>
    [global::Android.Runtime.Register ("handleRefreshRateChanged", "(F)V", "")]
    public static unsafe void HandleRefreshRateChanged(float p0)
    {
        // The float goes as a jfloat, matching the F in (F)V. A C# double parameter would select
        // the jdouble constructor and disagree with the signature.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("handleRefreshRateChanged.(F)V", __args);
    }

    /// <summary>keyDown – process a key-down event.</summary>
    [global::Android.Runtime.Register ("keyDown", "(IIIZ)V", "")]
    public static unsafe void KeyDown(int p0, int p1, int p2, bool p3)
    {
        // KeyDown and KeyUp share the (IIIZ)V layout. The bool slot becomes a jboolean, 1 for true
        // and 0 for false.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        _members.StaticMethods.InvokeVoidMethod ("keyDown.(IIIZ)V", __args);
    }

    /// <summary>keyUp – process a key-up event.</summary>
    [global::Android.Runtime.Register ("keyUp", "(IIIZ)V", "")]
    public static unsafe void KeyUp(int p0, int p1, int p2, bool p3)
    {
        // Takes exactly the same four values as KeyDown; only the Java method key differs.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        _members.StaticMethods.InvokeVoidMethod ("keyUp.(IIIZ)V", __args);
    }

    /// <summary>keyboardGeometryChanged – respond to software keyboard geometry changes.</summary>
    [global::Android.Runtime.Register ("keyboardGeometryChanged", "(IIII)V", "")]
    public static unsafe void KeyboardGeometryChanged(int p0, int p1, int p2, int p3)
    {
        // Four ints forwarded in position order, with no validation or clamping here. For example,
        // 0, 1200, 1080, 600 arrive as Java's first to fourth int parameters in that order.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        _members.StaticMethods.InvokeVoidMethod ("keyboardGeometryChanged.(IIII)V", __args);
    }

    /// <summary>keyboardVisibilityChanged – respond to keyboard visibility changes.</summary>
    [global::Android.Runtime.Register ("keyboardVisibilityChanged", "(Z)V", "")]
    public static unsafe void KeyboardVisibilityChanged(bool p0)
    {
        // Takes the same single boolean as KeyboardVisibilityUpdated but calls a different Java
        // method, so the two are not interchangeable on this side.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("keyboardVisibilityChanged.(Z)V", __args);
    }

    /// <summary>keyboardVisibilityUpdated – update keyboard visibility state.</summary>
    [global::Android.Runtime.Register ("keyboardVisibilityUpdated", "(Z)V", "")]
    public static unsafe void KeyboardVisibilityUpdated(bool p0)
    {
        // One jboolean argument and nothing to release.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("keyboardVisibilityUpdated.(Z)V", __args);
    }

    /// <summary>loadBundledLibraries – load bundled runtime libraries.</summary>
    [global::Android.Runtime.Register ("loadBundledLibraries", "(Ljava/util/ArrayList;Ljava/lang/String;)V", "")]
    public static unsafe void LoadBundledLibraries(global::System.Collections.Generic.IList<string>? p0, string? p1)
    {
        // JavaList<string>.ToLocalJniHandle turns the managed list into a local reference to a
        // Java list object, which the signature declares as java.util.ArrayList. A null list gives
        // a zero handle.
        var jni_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
        // The second argument gets its own local jstring. Both references are created before the
        // call, and both are released in finally.
        var jni_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        try {
            _members.StaticMethods.InvokeVoidMethod ("loadBundledLibraries.(Ljava/util/ArrayList;Ljava/lang/String;)V", __args);
        } finally {
            // Both local references are deleted even if Java throws, so repeated library loads do
            // not pile up references in the current JNI frame.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
            // KeepAlive holds the managed list until the Java call and the cleanup above are
            // finished.
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>loadMainLibrary – load the main Qt native library.</summary>
    [global::Android.Runtime.Register ("loadMainLibrary", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
    public static unsafe string? LoadMainLibrary(string? p0, string? p1)
    {
        // Each of the two nullable strings becomes its own local jstring, or a zero handle for
        // null.
        var jni_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        var jni_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0!);
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        try {
            // GetString with TransferLocalRef reads the returned jstring into a managed string and
            // frees the reference. A null Java result gives null.
            return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("loadMainLibrary.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
            // Both argument strings are freed whether the call returns or throws.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
        }
    }

    /// <summary>loadQtLibraries – load required Qt module libraries.</summary>
    [global::Android.Runtime.Register ("loadQtLibraries", "(Ljava/util/ArrayList;)V", "")]
    public static unsafe void LoadQtLibraries(global::System.Collections.Generic.IList<string>? p0)
    {
        // Same list conversion as LoadBundledLibraries, with a single argument. finally frees the
        // Java list reference and keeps p0 alive.
        var jni_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0);
        try {
            _members.StaticMethods.InvokeVoidMethod ("loadQtLibraries.(Ljava/util/ArrayList;)V", __args);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>longPress – handle long-press at the given point.</summary>
    [global::Android.Runtime.Register ("longPress", "(III)V", "")]
    public static unsafe void LongPress(int p0, int p1, int p2)
    {
        // (III)V like the mouse methods below. Three ints are passed in order, with no checks on
        // this side.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        _members.StaticMethods.InvokeVoidMethod ("longPress.(III)V", __args);
    }

    /// <summary>mouseDown – handle mouse down.</summary>
    [global::Android.Runtime.Register ("mouseDown", "(III)V", "")]
    public static unsafe void MouseDown(int p0, int p1, int p2)
    {
        // MouseDown, MouseMove and MouseUp take identical (III)V arguments, so only the method key
        // decides which Java method runs.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        _members.StaticMethods.InvokeVoidMethod ("mouseDown.(III)V", __args);
    }

    /// <summary>mouseMove – handle mouse move.</summary>
    [global::Android.Runtime.Register ("mouseMove", "(III)V", "")]
    public static unsafe void MouseMove(int p0, int p1, int p2)
    {
        // Same three-int layout as MouseDown, sent to the mouseMove key.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        _members.StaticMethods.InvokeVoidMethod ("mouseMove.(III)V", __args);
    }

    /// <summary>mouseUp – handle mouse up.</summary>
    [global::Android.Runtime.Register ("mouseUp", "(III)V", "")]
    public static unsafe void MouseUp(int p0, int p1, int p2)
    {
        // Same three-int layout, sent to the mouseUp key.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        _members.StaticMethods.InvokeVoidMethod ("mouseUp.(III)V", __args);
    }

    /// <summary>mouseWheel – handle mouse scroll wheel events.</summary>
    [global::Android.Runtime.Register ("mouseWheel", "(IIIFF)V", "")]
    public static unsafe void MouseWheel(int p0, int p1, int p2, float p3, float p4)
    {
        // Three ints are followed by two floats, which fill slots 3 and 4 as jfloat to match the
        // trailing FF. For example, MouseWheel(1, 10, 20, 0f, -1.5f) sends -1.5 as Java's fifth
        // parameter.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        __args [4] = new global::Java.Interop.JniArgumentValue (p4);
        _members.StaticMethods.InvokeVoidMethod ("mouseWheel.(IIIFF)V", __args);
    }

    /// <summary>notifyQtAndroidPluginRunning – notify that the Qt-Android plugin is running.</summary>
    [global::Android.Runtime.Register ("notifyQtAndroidPluginRunning", "(Z)V", "")]
    public static unsafe void NotifyQtAndroidPluginRunning(bool p0)
    {
        // One boolean flag, passed unchanged.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("notifyQtAndroidPluginRunning.(Z)V", __args);
    }

    /// <summary>onActivityResult – forward an activity result.</summary>
    [global::Android.Runtime.Register ("onActivityResult", "(IILandroid/content/Intent;)V", "")]
    public static unsafe void OnActivityResult(int p0, int p1, global::Android.Content.Intent? p2)
    {
        // The two leading ints are primitives, but the Intent is a reference, so unlike the purely
        // primitive methods this one uses try/finally to keep p2 alive.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        // A null Intent goes across as a zero handle, so Java receives null for it.
        __args [2] = new global::Java.Interop.JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("onActivityResult.(IILandroid/content/Intent;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p2);
        }
    }

    /// <summary>onBind – handle service bind event.</summary>
    [global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "")]
    public static unsafe global::Android.OS.IBinder? OnBind(global::Android.Content.Intent? p0)
    {
        // Passes the Intent by handle, or zero for null, like OnActivityResult.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            // GetObject<IBinder> asks for an interface type. The runtime supplies a wrapper that
            // implements IBinder around the returned reference, or null if Java returned null.
            return Java.Lang.Object.GetObject<global::Android.OS.IBinder>(_members.StaticMethods.InvokeObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>onClipboardDataChanged – handle clipboard data change notification.</summary>
    [global::Android.Runtime.Register ("onClipboardDataChanged", "()V", "")]
    public static unsafe void OnClipboardDataChanged()
    {
        // Zero-argument void call: the argument pointer is null, there is no result, and nothing
        // is released.
        _members.StaticMethods.InvokeVoidMethod ("onClipboardDataChanged.()V", null);
    }

    /// <summary>onContextItemSelected – handle context menu item selection.</summary>
    [global::Android.Runtime.Register ("onContextItemSelected", "(IZ)Z", "")]
    public static unsafe bool OnContextItemSelected(int p0, bool p1)
    {
        // (IZ)Z: an int and a boolean in, a boolean out. OnOptionsItemSelected has exactly this
        // shape and differs only in the Java method called.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        return _members.StaticMethods.InvokeBooleanMethod ("onContextItemSelected.(IZ)Z", __args);
    }

    /// <summary>onContextMenuClosed – handle context menu closed.</summary>
    [global::Android.Runtime.Register ("onContextMenuClosed", "(Landroid/view/Menu;)V", "")]
    public static unsafe void OnContextMenuClosed(global::Android.Views.IMenu? p0)
    {
        // The menu is passed by handle. As with FillContextMenu, p0 must be a Java-backed object
        // for the cast to succeed.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("onContextMenuClosed.(Landroid/view/Menu;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>onCreateContextMenu – populate a new context menu.</summary>
    [global::Android.Runtime.Register ("onCreateContextMenu", "(Landroid/view/ContextMenu;)V", "")]
    public static unsafe void OnCreateContextMenu(global::Android.Views.IContextMenu? p0)
    {
        // The key names android/view/ContextMenu, not android/view/Menu, so the parameter is
        // IContextMenu and this resolves a different Java method from the Menu-taking ones.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("onCreateContextMenu.(Landroid/view/ContextMenu;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>onNewIntent – handle a new intent.</summary>
    [global::Android.Runtime.Register ("onNewIntent", "(Landroid/content/Intent;)V", "")]
    public static unsafe void OnNewIntent(Intent? p0)
    {
        // Intent here is Android.Content.Intent, brought in by the using directive. It is passed
        // by handle and kept alive, as in OnActivityResult.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("onNewIntent.(Landroid/content/Intent;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>onOptionsItemSelected – handle options menu item selection.</summary>
    [global::Android.Runtime.Register ("onOptionsItemSelected", "(IZ)Z", "")]
    public static unsafe bool OnOptionsItemSelected(int p0, bool p1)
    {
        // Same (IZ)Z layout as OnContextItemSelected, resolved against the onOptionsItemSelected
        // key.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        return _members.StaticMethods.InvokeBooleanMethod ("onOptionsItemSelected.(IZ)Z", __args);
    }

    /// <summary>onOptionsMenuClosed – handle options menu closed.</summary>
    [global::Android.Runtime.Register ("onOptionsMenuClosed", "(Landroid/view/Menu;)V", "")]
    public static unsafe void OnOptionsMenuClosed(global::Android.Views.IMenu? p0)
    {
        // Menu by handle with KeepAlive, the same pattern as OnContextMenuClosed.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("onOptionsMenuClosed.(Landroid/view/Menu;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>onPrepareOptionsMenu – prepare the options menu.</summary>
    [global::Android.Runtime.Register ("onPrepareOptionsMenu", "(Landroid/view/Menu;)Z", "")]
    public static unsafe bool OnPrepareOptionsMenu(global::Android.Views.IMenu? p0)
    {
        // Passes the menu by handle and returns the Java boolean.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            return _members.StaticMethods.InvokeBooleanMethod ("onPrepareOptionsMenu.(Landroid/view/Menu;)Z", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>openURL – open a URL.</summary>
    [global::Android.Runtime.Register ("openURL", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", "")]
    public static unsafe bool OpenURL(global::Android.Content.Context? p0, string? p1, string? p2)
    {
        // Only the two strings get new local references. The Context travels by its existing
        // handle, so finally deletes jni_p1 and jni_p2 but only keeps p0 alive.
        var jni_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
        var jni_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        __args [2] = new global::Java.Interop.JniArgumentValue (jni_p2!);
        try {
            // Returns the Java boolean unchanged. The string references stay valid until this call
            // has returned.
            return _members.StaticMethods.InvokeBooleanMethod ("openURL.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Z", __args);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p2);
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>quitApp – quit the app.</summary>
    [global::Android.Runtime.Register ("quitApp", "()V", "")]
    public static unsafe void QuitApp()
    {
        // QuitApp, QuitQtAndroidPlugin and QuitQtCoreApplication are separate zero-argument Java
        // methods. None returns a status, so a caller learns of failure only through a thrown
        // exception.
        _members.StaticMethods.InvokeVoidMethod ("quitApp.()V", null);
    }

    /// <summary>quitQtAndroidPlugin – quit the Qt-Android plugin.</summary>
    [global::Android.Runtime.Register ("quitQtAndroidPlugin", "()V", "")]
    public static unsafe void QuitQtAndroidPlugin()
    {
        // Zero-argument void call on the quitQtAndroidPlugin key.
        _members.StaticMethods.InvokeVoidMethod ("quitQtAndroidPlugin.()V", null);
    }

    /// <summary>quitQtCoreApplication – quit the Qt core application.</summary>
    [global::Android.Runtime.Register ("quitQtCoreApplication", "()V", "")]
    public static unsafe void QuitQtCoreApplication()
    {
        // Zero-argument void call on the quitQtCoreApplication key.
        _members.StaticMethods.InvokeVoidMethod ("quitQtCoreApplication.()V", null);
    }

    /// <summary>runPendingCppRunnables – process pending C++ posted runnables.</summary>
    [global::Android.Runtime.Register ("runPendingCppRunnables", "()V", "")]
    public static unsafe void RunPendingCppRunnables()
    {
        // Runs on the calling thread. This wrapper does no thread switching, so any thread
        // requirement of the Java method falls on the caller.
        _members.StaticMethods.InvokeVoidMethod ("runPendingCppRunnables.()V", null);
    }

    /// <summary>sendGenericMotionEvent – send a generic motion event.</summary>
    [global::Android.Runtime.Register ("sendGenericMotionEvent", "(Landroid/view/MotionEvent;I)Z", "")]
    public static unsafe bool SendGenericMotionEvent(global::Android.Views.MotionEvent? p0, int p1)
    {
        // (Landroid/view/MotionEvent;I)Z: an event by handle, then an int as jint, with the Java
        // boolean returned.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        try {
            return _members.StaticMethods.InvokeBooleanMethod ("sendGenericMotionEvent.(Landroid/view/MotionEvent;I)Z", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>sendMouseEvent – send a mouse event.</summary>
    [global::Android.Runtime.Register ("sendMouseEvent", "(Landroid/view/MotionEvent;I)Z", "")]
    public static unsafe bool SendMouseEvent(global::Android.Views.MotionEvent? p0, int p1)
    {
        // Same shape and cleanup as SendGenericMotionEvent, resolved against the sendMouseEvent
        // key.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        try {
            return _members.StaticMethods.InvokeBooleanMethod ("sendMouseEvent.(Landroid/view/MotionEvent;I)Z", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>sendRequestPermissionsResult – dispatch permission request results.</summary>
    [global::Android.Runtime.Register ("sendRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "")]
    public static unsafe void SendRequestPermissionsResult(int p0, string[]? p1, int[]? p2)
    {
        // NewArray builds a Java String[] from p1, and the next step builds an int[] from p2. A
        // null managed array gives a zero handle, which Java receives as null.
        var jni_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
        var jni_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        // The null-forgiving operators only silence nullability warnings. A zero handle is still
        // passed when the managed array was null.
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        __args [2] = new global::Java.Interop.JniArgumentValue (jni_p2!);
        try {
            _members.StaticMethods.InvokeVoidMethod ("sendRequestPermissionsResult.(I[Ljava/lang/String;[I)V", __args);
        } finally {
            // After the call, the Java array contents are copied back into p1, so any element that
            // Java changed appears in the caller's array. The copy must come before
            // DeleteLocalRef, which invalidates jni_p1, and is skipped for null because no Java
            // array was made.
            if (p1 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (jni_p1, p1);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
            }
            // Same copy-back for the int array. For example, if Java set element 0 to -1, p2[0]
            // reads -1 once this method returns.
            if (p2 != null) {
                global::Android.Runtime.JNIEnv.CopyArray (jni_p2, p2);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p2);
            }
            // Both managed arrays stay reachable until the copy-back has finished.
            global::System.GC.KeepAlive (p1);
            global::System.GC.KeepAlive (p2);
        }
    }

    /// <summary>sendTouchEvent – send a touch event.</summary>
    [global::Android.Runtime.Register ("sendTouchEvent", "(Landroid/view/MotionEvent;I)V", "")]
    public static unsafe void SendTouchEvent(global::Android.Views.MotionEvent? p0, int p1)
    {
        // Void form of the event-sending pattern. With no result, the only work in finally is
        // keeping p0 alive.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        try {
            _members.StaticMethods.InvokeVoidMethod ("sendTouchEvent.(Landroid/view/MotionEvent;I)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>sendTrackballEvent – send a trackball event.</summary>
    [global::Android.Runtime.Register ("sendTrackballEvent", "(Landroid/view/MotionEvent;I)V", "")]
    public static unsafe void SendTrackballEvent(global::Android.Views.MotionEvent? p0, int p1)
    {
        // Same (MotionEvent, int) layout and cleanup as SendTouchEvent, resolved against the
        // sendTrackballEvent key.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        try {
            _members.StaticMethods.InvokeVoidMethod ("sendTrackballEvent.(Landroid/view/MotionEvent;I)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>service – returns the associated Android Service.</summary>
    [global::Android.Runtime.Register ("service", "()Landroid/app/Service;", "")]
    public static unsafe global::Android.App.Service? Service()
    {
        // Object-returning getter like Activity(), typed as Android.App.Service; a Java null
        // becomes null.
        return Java.Lang.Object.GetObject<global::Android.App.Service>(_members.StaticMethods.InvokeObjectMethod ("service.()Landroid/app/Service;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>serviceDelegate – returns the QtServiceDelegate.</summary>
    [global::Android.Runtime.Register ("serviceDelegate", "()Lorg/qtproject/qt5/android/QtServiceDelegate;", "")]
    public static unsafe global::Org.Qtproject.Qt5.Android.QtServiceDelegate? ServiceDelegate()
    {
        // Same pattern, typed as QtServiceDelegate; the return class in the key must match the
        // Java declaration.
        return Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.QtServiceDelegate>(_members.StaticMethods.InvokeObjectMethod ("serviceDelegate.()Lorg/qtproject/qt5/android/QtServiceDelegate;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>setActivity – set the activity and its delegate.</summary>
    [global::Android.Runtime.Register ("setActivity", "(Landroid/app/Activity;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", "")]
    public static unsafe void SetActivity(global::Android.App.Activity? p0, global::Org.Qtproject.Qt5.Android.QtActivityDelegate? p1)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // The delegate is cast to IJavaObject, not Java.Lang.Object. IJavaObject only requires a
        // Handle, so any managed type that implements it is accepted.
        __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("setActivity.(Landroid/app/Activity;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", __args);
        } finally {
            // Both wrappers stay reachable until the call returns. After that, only references
            // held on the Java side keep those Java objects alive.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>setApplicationDisplayMetrics – set the application display metrics.</summary>
    [global::Android.Runtime.Register ("setApplicationDisplayMetrics", "(IIIIDDDDF)V", "")]
    public static unsafe void SetApplicationDisplayMetrics(int p0, int p1, int p2, int p3, double p4, double p5, double p6, double p7, float p8)
    {
        // Nine values in the (IIIIDDDDF)V layout: slots 0 to 3 are ints, 4 to 7 doubles, and 8 a
        // float. Each JniArgumentValue overload is picked by the C# parameter type, so p4 to p7
        // must stay double and p8 float. For example, 2.75f in p8 arrives as the jfloat 2.75.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        __args [4] = new global::Java.Interop.JniArgumentValue (p4);
        __args [5] = new global::Java.Interop.JniArgumentValue (p5);
        __args [6] = new global::Java.Interop.JniArgumentValue (p6);
        __args [7] = new global::Java.Interop.JniArgumentValue (p7);
        __args [8] = new global::Java.Interop.JniArgumentValue (p8);
        _members.StaticMethods.InvokeVoidMethod ("setApplicationDisplayMetrics.(IIIIDDDDF)V", __args);
    }

    /// <summary>setApplicationState – set the application state.</summary>
    [global::Android.Runtime.Register ("setApplicationState", "(I)V", "")]
    public static unsafe void SetApplicationState(int p0)
    {
        // The state is a plain int with no range check here, so any value, including a negative
        // one, reaches Java as-is.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("setApplicationState.(I)V", __args);
    }

    /// <summary>setClassLoader – set the application class loader instance.</summary>
    [global::Android.Runtime.Register ("setClassLoader", "(Ljava/lang/ClassLoader;)V", "")]
    public static unsafe void SetClassLoader(global::Java.Lang.ClassLoader? p0)
    {
        // ClassLoader passed by handle; null becomes a Java null, and the wrapper is kept alive
        // through the call.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("setClassLoader.(Ljava/lang/ClassLoader;)V", __args);
        } finally {
            global::System.GC.KeepAlive (p0);
        }
    }

    /// <summary>setDisplayMetrics – set the display metrics.</summary>
    [global::Android.Runtime.Register ("setDisplayMetrics", "(IIIIDDDDF)V", "")]
    public static unsafe void SetDisplayMetrics(int p0, int p1, int p2, int p3, double p4, double p5, double p6, double p7, float p8)
    {
        // Same argument layout as SetApplicationDisplayMetrics but sent to a different Java
        // method. The two parameter lists must be kept in step if either signature changes.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        __args [4] = new global::Java.Interop.JniArgumentValue (p4);
        __args [5] = new global::Java.Interop.JniArgumentValue (p5);
        __args [6] = new global::Java.Interop.JniArgumentValue (p6);
        __args [7] = new global::Java.Interop.JniArgumentValue (p7);
        __args [8] = new global::Java.Interop.JniArgumentValue (p8);
        _members.StaticMethods.InvokeVoidMethod ("setDisplayMetrics.(IIIIDDDDF)V", __args);
    }

    /// <summary>setService – set the service and its delegate.</summary>
    [global::Android.Runtime.Register ("setService", "(Landroid/app/Service;Lorg/qtproject/qt5/android/QtServiceDelegate;)V", "")]
    public static unsafe void SetService(global::Android.App.Service? p0, global::Org.Qtproject.Qt5.Android.QtServiceDelegate? p1)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        // The service and its delegate are passed like SetActivity's pair, with the delegate again
        // cast to IJavaObject.
        __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
        try {
            _members.StaticMethods.InvokeVoidMethod ("setService.(Landroid/app/Service;Lorg/qtproject/qt5/android/QtServiceDelegate;)V", __args);
        } finally {
            // Both wrappers are kept reachable until Java returns.
            global::System.GC.KeepAlive (p0);
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>setSurface – set the surface for the given id.</summary>
    [global::Android.Runtime.Register ("setSurface", "(ILjava/lang/Object;II)V", "")]
    public static unsafe void SetSurface(int p0, global::Java.Lang.Object? p1, int p2, int p3)
    {
        var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        // p1 may be any Java object, since the signature types it as java.lang.Object. An int
        // comes before it and two ints after, and only p1 needs KeepAlive.
        __args [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        try {
            _members.StaticMethods.InvokeVoidMethod ("setSurface.(ILjava/lang/Object;II)V", __args);
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>startApplication – start an application with the given parameters.</summary>
    [global::Android.Runtime.Register ("startApplication", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "")]
    public static unsafe bool StartApplication(string? p0, string? p1, string? p2)
    {
        // Three nullable strings become three local jstrings, each null becoming a zero handle.
        var jni_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        var jni_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
        var jni_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0!);
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        __args [2] = new global::Java.Interop.JniArgumentValue (jni_p2!);
        try {
            // Returns the Java boolean unchanged.
            return _members.StaticMethods.InvokeBooleanMethod ("startApplication.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", __args);
        } finally {
            // All three references are deleted whether Java returns true, returns false or throws.
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p2);
        }
    }

    /// <summary>startQtAndroidPlugin – start the Qt-Android plugin.</summary>
    [global::Android.Runtime.Register ("startQtAndroidPlugin", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
    public static unsafe bool StartQtAndroidPlugin(string? p0, string? p1)
    {
        // The two-string version of StartApplication's pattern, with both local references freed
        // in finally.
        var jni_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
        var jni_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (jni_p0!);
        __args [1] = new global::Java.Interop.JniArgumentValue (jni_p1!);
        try {
            return _members.StaticMethods.InvokeBooleanMethod ("startQtAndroidPlugin.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
        } finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p0);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (jni_p1);
        }
    }

    /// <summary>startQtApplication – start the Qt application.</summary>
    [global::Android.Runtime.Register ("startQtApplication", "()V", "")]
    public static unsafe void StartQtApplication()
    {
        // No arguments and no result. Like every call here, it returns only when the Java method
        // does.
        _members.StaticMethods.InvokeVoidMethod ("startQtApplication.()V", null);
    }

    /// <summary>tabletEvent – process a tablet event.</summary>
    [global::Android.Runtime.Register ("tabletEvent", "(IIJIIIFFF)V", "")]
    public static unsafe void TabletEvent(int p0, int p1, long p2, int p3, int p4, int p5, float p6, float p7, float p8)
    {
        // The third argument is a C# long, sent as a jlong to match the J in (IIJIIIFFF)V.
        // Changing it to int would select the jint constructor and break that match. The other
        // slots hold ints at 0, 1 and 3 to 5, and floats at 6 to 8.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [9];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        __args [4] = new global::Java.Interop.JniArgumentValue (p4);
        __args [5] = new global::Java.Interop.JniArgumentValue (p5);
        __args [6] = new global::Java.Interop.JniArgumentValue (p6);
        __args [7] = new global::Java.Interop.JniArgumentValue (p7);
        __args [8] = new global::Java.Interop.JniArgumentValue (p8);
        _members.StaticMethods.InvokeVoidMethod ("tabletEvent.(IIJIIIFFF)V", __args);
    }

    /// <summary>terminateQt – terminate Qt.</summary>
    [global::Android.Runtime.Register ("terminateQt", "()V", "")]
    public static unsafe void TerminateQt()
    {
        // Zero-argument void call; nothing is passed or released.
        _members.StaticMethods.InvokeVoidMethod ("terminateQt.()V", null);
    }

    /// <summary>touchAdd – add a touch point.</summary>
    [global::Android.Runtime.Register ("touchAdd", "(IIIZIIFFFF)V", "")]
    public static unsafe void TouchAdd(int p0, int p1, int p2, bool p3, int p4, int p5, float p6, float p7, float p8, float p9)
    {
        // Ten values matching (IIIZIIFFFF)V: three ints, a boolean in slot 3, two ints, then four
        // floats. The stack buffer holds exactly ten slots, so adding a parameter means enlarging
        // it and editing the key together.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [10];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        __args [2] = new global::Java.Interop.JniArgumentValue (p2);
        __args [3] = new global::Java.Interop.JniArgumentValue (p3);
        __args [4] = new global::Java.Interop.JniArgumentValue (p4);
        __args [5] = new global::Java.Interop.JniArgumentValue (p5);
        __args [6] = new global::Java.Interop.JniArgumentValue (p6);
        __args [7] = new global::Java.Interop.JniArgumentValue (p7);
        __args [8] = new global::Java.Interop.JniArgumentValue (p8);
        __args [9] = new global::Java.Interop.JniArgumentValue (p9);
        _members.StaticMethods.InvokeVoidMethod ("touchAdd.(IIIZIIFFFF)V", __args);
    }

    /// <summary>touchBegin – begin a touch sequence.</summary>
    [global::Android.Runtime.Register ("touchBegin", "(I)V", "")]
    public static unsafe void TouchBegin(int p0)
    {
        // TouchBegin, TouchAdd, TouchEnd and TouchCancel are separate Java calls, and this layer
        // enforces no order among them.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("touchBegin.(I)V", __args);
    }

    /// <summary>touchCancel – cancel a touch sequence.</summary>
    [global::Android.Runtime.Register ("touchCancel", "(I)V", "")]
    public static unsafe void TouchCancel(int p0)
    {
        // (I)V like TouchBegin, carrying one int.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("touchCancel.(I)V", __args);
    }

    /// <summary>touchEnd – end a touch sequence.</summary>
    [global::Android.Runtime.Register ("touchEnd", "(II)V", "")]
    public static unsafe void TouchEnd(int p0, int p1)
    {
        // Takes two ints, where TouchBegin and TouchCancel take one.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        __args [1] = new global::Java.Interop.JniArgumentValue (p1);
        _members.StaticMethods.InvokeVoidMethod ("touchEnd.(II)V", __args);
    }

    /// <summary>updateApplicationState – update the application state.</summary>
    [global::Android.Runtime.Register ("updateApplicationState", "(I)V", "")]
    public static unsafe void UpdateApplicationState(int p0)
    {
        // Same (I)V shape as SetApplicationState but a separate Java method, so the two keys must
        // not be swapped.
        var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (p0);
        _members.StaticMethods.InvokeVoidMethod ("updateApplicationState.(I)V", __args);
    }

    /// <summary>updateNativeActivity – update the native Android activity.</summary>
    [global::Android.Runtime.Register ("updateNativeActivity", "()Z", "")]
    public static unsafe bool UpdateNativeActivity()
    {
        // Boolean result with no arguments, read directly from the Java call.
        return _members.StaticMethods.InvokeBooleanMethod ("updateNativeActivity.()Z", null);
    }

    /// <summary>updateWindow – request a window update.</summary>
    [global::Android.Runtime.Register ("updateWindow", "()V", "")]
    public static unsafe void UpdateWindow()
    {
        // Zero-argument void call on the updateWindow key.
        _members.StaticMethods.InvokeVoidMethod ("updateWindow.()V", null);
    }

    /// <summary>waitForServiceSetup – wait until the service is set up.</summary>
    [global::Android.Runtime.Register ("waitForServiceSetup", "()V", "")]
    public static unsafe void WaitForServiceSetup()
    {
        // Runs synchronously on the calling thread, so if the Java method waits, the managed
        // caller is blocked for that whole time.
        _members.StaticMethods.InvokeVoidMethod ("waitForServiceSetup.()V", null);
    }
}
