/*
 * Exposes the Java class QtApplication, an android.app.Application, and its nested InvokeResult
 * class to .NET. Most of the surface is static properties that mirror Java static fields: a set of
 * java.lang.reflect.Method fields named after activity and input callbacks, a HashMap of delegate
 * methods and a delegate object. Each of these fields is read or written through JNI on every
 * access, and nothing is kept on the managed side. Three static methods forward to the Java
 * invokeDelegate, invokeDelegateMethod and setQtContextDelegate. InvokeResult exposes an invoked
 * flag and a methodReturns object held in instance fields. Both classes resolve every member
 * through their own _members table, keyed by "name.signature" strings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android.Bindings
{
  /// <summary>
  /// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only binds to the
  /// existing Java class.
  /// </summary>
  [global::Android.Runtime.RegisterAttribute("org/qtproject/qt5/android/bindings/QtApplication", DoNotGenerateAcw=true)]
  public class QtApplication : global::Android.App.Application {

    /// <summary>
    /// Mirrors the Java static field dispatchGenericMotionEvent, of type java.lang.reflect.Method.
    /// No value is cached in .NET, so a value that Java writes is seen on the next read.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchGenericMotionEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchGenericMotionEvent {
      // GetObjectValue returns a local reference. TransferLocalRef hands that reference to the
      // wrapper, which releases it, so repeated reads do not pile up local references.
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchGenericMotionEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        // ToLocalJniHandle makes a new local reference to value for SetValue. The finally block
        // deletes it even if SetValue throws; the Java field then keeps its own reference to the
        // object.
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchGenericMotionEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same read-through get and set as DispatchGenericMotionEvent, here for the static Method
    /// field dispatchKeyEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchKeyEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchKeyEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchKeyEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchKeyEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field dispatchKeyShortcutEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchKeyShortcutEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchKeyShortcutEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchKeyShortcutEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchKeyShortcutEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field dispatchPopulateAccessibilityEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchPopulateAccessibilityEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchPopulateAccessibilityEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchPopulateAccessibilityEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchPopulateAccessibilityEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field dispatchTouchEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchTouchEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchTouchEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchTouchEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchTouchEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field dispatchTrackballEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("dispatchTrackballEvent")]
    public static global::Java.Lang.Reflect.Method? DispatchTrackballEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("dispatchTrackballEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("dispatchTrackballEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Mirrors the static field m_delegateMethods, declared as java.util.HashMap, as a managed
    /// IDictionary. FromJniHandle wraps the Java map and takes over the returned local reference.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("m_delegateMethods")]
    public static global::System.Collections.IDictionary? MDelegateMethods {
      get { return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.StaticFields.GetObjectValue ("m_delegateMethods.Ljava/util/HashMap;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        // JavaDictionary.ToLocalJniHandle converts the managed dictionary into a Java map handle.
        // As in the other setters, the finally block deletes the local reference after the field
        // is set.
        IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("m_delegateMethods.Ljava/util/HashMap;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Mirrors the static field m_delegateObject, typed as plain java.lang.Object, with the same
    /// reference handling as the Method fields.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("m_delegateObject")]
    public static global::Java.Lang.Object? MDelegateObject {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.StaticFields.GetObjectValue ("m_delegateObject.Ljava/lang/Object;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("m_delegateObject.Ljava/lang/Object;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onActivityResult.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onActivityResult")]
    public static global::Java.Lang.Reflect.Method? OnActivityResult {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onActivityResult.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onActivityResult.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// This is a static property holding a reflected Method from the field onCreate. It is not the
    /// Application lifecycle callback, though it uses the same read-through pattern.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onCreate")]
    public static global::Java.Lang.Reflect.Method? OnCreate {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onCreate.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onCreate.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onGenericMotionEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onGenericMotionEvent")]
    public static global::Java.Lang.Reflect.Method? OnGenericMotionEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onGenericMotionEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onGenericMotionEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onKeyDown.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onKeyDown")]
    public static global::Java.Lang.Reflect.Method? OnKeyDown {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onKeyDown.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onKeyDown.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onKeyLongPress.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onKeyLongPress")]
    public static global::Java.Lang.Reflect.Method? OnKeyLongPress {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onKeyLongPress.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onKeyLongPress.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onKeyMultiple.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onKeyMultiple")]
    public static global::Java.Lang.Reflect.Method? OnKeyMultiple {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onKeyMultiple.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onKeyMultiple.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onKeyShortcut.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onKeyShortcut")]
    public static global::Java.Lang.Reflect.Method? OnKeyShortcut {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onKeyShortcut.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onKeyShortcut.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onKeyUp.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onKeyUp")]
    public static global::Java.Lang.Reflect.Method? OnKeyUp {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onKeyUp.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onKeyUp.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onRequestPermissionsResult.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onRequestPermissionsResult")]
    public static global::Java.Lang.Reflect.Method? OnRequestPermissionsResult {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onRequestPermissionsResult.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onRequestPermissionsResult.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onTouchEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onTouchEvent")]
    public static global::Java.Lang.Reflect.Method? OnTouchEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onTouchEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onTouchEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Same pattern, for the static Method field onTrackballEvent.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("onTrackballEvent")]
    public static global::Java.Lang.Reflect.Method? OnTrackballEvent {
      get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (_members.StaticFields.GetObjectValue ("onTrackballEvent.Ljava/lang/reflect/Method;").Handle, JniHandleOwnership.TransferLocalRef); }
      set {
        IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue ("onTrackballEvent.Ljava/lang/reflect/Method;", new JniObjectReference (native_value));
        }
        finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// As a C# const, "Qt" is copied into each calling assembly at build time, so a change only
    /// reaches callers when they are rebuilt.
    /// </summary>
    [global::Android.Runtime.Register ("QtTAG")]
    public const string QtTAG = (string) "Qt";

    /// <summary>
    /// The `new` modifier hides the Application class_ref, so this type reports the QtApplication
    /// class handle held by _members.
    /// </summary>
    internal new static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Returns this class's own table, so base-class member lookups resolve against QtApplication
    /// rather than Application.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is okay for peers to be incomplete since they will be instantiated by the runtime.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "It is okay for peers runtime instantiation in AOT.")]
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    /// <summary>
    /// Reports this binding's own JNI class and managed type as the runtime's boundary for this
    /// binding.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Wraps an existing Java object handle; transfer decides whether this peer owns that
    /// reference.
    /// </summary>
    protected QtApplication (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe QtApplication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string __id = "()V";

    // A non-zero handle here means a Java object is already bound to this peer, so creating
    // another is skipped.
    if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
      return;
    // StartCreateInstance receives this object's runtime type, so a managed subclass is matched to
    // its own Java class. SetHandle takes ownership of the returned local reference before
    // FinishCreateInstance completes construction.
    var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance (__id, this, null);
    }

    [global::Android.Runtime.Register ("invokeDelegate", "([Ljava/lang/Object;)Lorg/qtproject/qt5/android/bindings/QtApplication$InvokeResult;", "")]
    public static unsafe global::Org.Qtproject.Qt5.Android.Bindings.QtApplication.InvokeResult? InvokeDelegate (params global::Java.Lang.Object?[]? p0)
    {
      const string __id = "invokeDelegate.([Ljava/lang/Object;)Lorg/qtproject/qt5/android/bindings/QtApplication$InvokeResult;";
      // NewArray copies p0 into a new Java Object[]. Because p0 is params, a call with no
      // arguments sends an empty array.
      IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_p0);
        // Calls the Java static method; the returned local reference is handed to the InvokeResult
        // wrapper through TransferLocalRef.
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtApplication.InvokeResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // CopyArray copies the Java array's elements back into p0, so changes Java made to the
        // array reach the caller. The array's local reference is then deleted. Both steps are
        // skipped when p0 is null.
        if (p0 != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
        }
        // Keeps the argument array reachable until the Java call has returned.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Takes a reflected Method and a params argument array, and returns the Java result as a plain
    /// Object wrapper.
    /// </summary>
    [global::Android.Runtime.Register ("invokeDelegateMethod", "(Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;", "")]
    public static unsafe global::Java.Lang.Object? InvokeDelegateMethod (global::Java.Lang.Reflect.Method? p0, params global::Java.Lang.Object?[]? p1)
    {
      const string __id = "invokeDelegateMethod.(Ljava/lang/reflect/Method;[Ljava/lang/Object;)Ljava/lang/Object;";
      IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // A null Method is passed as a zero handle; the second slot holds the array built from p1.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new JniArgumentValue (native_p1);
        var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Same copy-back and release of the argument array as in InvokeDelegate, skipped when p1
        // is null.
        if (p1 != null) {
          global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
        }
        global::System.GC.KeepAlive (p0);
        global::System.GC.KeepAlive (p1);
      }
    }

    /// <summary>
    /// Passes a Class and an Object to the Java static setQtContextDelegate.
    /// </summary>
    [global::Android.Runtime.Register ("setQtContextDelegate", "(Ljava/lang/Class;Ljava/lang/Object;)V", "")]
    public static unsafe void SetQtContextDelegate (global::Java.Lang.Class? p0, global::Java.Lang.Object? p1)
    {
      const string __id = "setQtContextDelegate.(Ljava/lang/Class;Ljava/lang/Object;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        // Either argument may be null and is then sent as a zero handle.
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
        _members.StaticMethods.InvokeVoidMethod (__id, __args);
      } finally {
        global::System.GC.KeepAlive (p0);
        global::System.GC.KeepAlive (p1);
      }
    }

    /// <summary>
    /// Shared by every static property, static method and constructor of QtApplication.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/bindings/QtApplication", typeof (QtApplication));

    /// <summary>
    /// Binds the nested Java class QtApplication$InvokeResult, the type that InvokeDelegate
    /// returns. It has its own _members, so its fields resolve against the nested class rather than
    /// against QtApplication.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("org/qtproject/qt5/android/bindings/QtApplication$InvokeResult", DoNotGenerateAcw=true)]
    public class InvokeResult : global::Java.Lang.Object {
      [global::Android.Runtime.RegisterAttribute ("invoked")]
      public bool Invoked {
        // Reads and writes the Java boolean field invoked on this instance at every access; "Z" is
        // the JNI descriptor for boolean.
        get { return _members.InstanceFields.GetBooleanValue ("invoked.Z", this); }
        set { _members.InstanceFields.SetValue ("invoked.Z", this, value); }
      }

      [global::Android.Runtime.RegisterAttribute ("methodReturns")]
      public global::Java.Lang.Object? MethodReturns {
        // Same local-reference handling as the static Object properties, but applied to the
        // methodReturns field of this instance.
        get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceFields.GetObjectValue ("methodReturns.Ljava/lang/Object;", this).Handle, JniHandleOwnership.TransferLocalRef); }
        set {
          IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
          try {
            _members.InstanceFields.SetValue ("methodReturns.Ljava/lang/Object;", this, new JniObjectReference (native_value));
          }
          finally {
            global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
          }
        }
      }

      /// <summary>
      /// Hides the inherited class_ref, so this type reports the InvokeResult class handle.
      /// </summary>
      internal new static IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Returns the InvokeResult table, so lookups made through the base resolve against the
      /// nested class.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {
          return _members;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override global::System.Type ThresholdType {
        get {
          return _members.ManagedPeerType;
        }
      }

      /// <summary>
      /// Wraps an existing Java InvokeResult handle; transfer decides ownership of that reference.
      /// </summary>
      protected InvokeResult (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      [global::Android.Runtime.Register (".ctor", "()V", "")]
      public unsafe InvokeResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        const string __id = "()V";

        if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
          return;
        var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, null);
      }

      /// <summary>
      /// Keyed to the nested class name, so field lookups on InvokeResult never go through the
      /// outer table.
      /// </summary>
      static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/bindings/QtApplication$InvokeResult", typeof (QtApplication.InvokeResult));
    }
  }
}
