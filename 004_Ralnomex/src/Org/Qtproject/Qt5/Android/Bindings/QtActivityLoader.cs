/*
 * Exposes the Java class org/qtproject/qt5/android/bindings/QtActivityLoader to .NET as a managed
 * peer of the QtLoader binding. Each bound Java method comes as a pair. One half is a managed
 * method that calls into Java through the static _members table with a "name.signature" key. The
 * other half is a static n_ callback, whose delegate is built lazily by the handler method named
 * in the RegisterAttribute, so that Java can reach a managed override. All class, field and method
 * lookups go through _members, which pairs the JNI class name with this managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android.Bindings
{
  [global::Android.Runtime.RegisterAttribute("org/qtproject/qt5/android/bindings/QtActivityLoader", DoNotGenerateAcw=true)]
  public class QtActivityLoader : global::Org.Qtproject.Qt5.Android.Bindings.QtLoader {
    /// <summary>
    /// The `new` modifier hides the base class_ref, so code written against this type gets the
    /// QtActivityLoader class handle rather than the QtLoader one.
    /// </summary>
    internal new static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Returns this type's own table, so member lookups made through JniPeerMembers resolve against
    /// QtActivityLoader rather than the base binding.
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
    /// ThresholdClass and ThresholdType report this binding's own JNI class and managed type to the
    /// runtime.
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
    /// Wraps an existing Java object handle; transfer tells the base whether this peer takes
    /// ownership of that reference.
    /// </summary>
    protected QtActivityLoader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    static Delegate? cb_contextClassName;
    /// <summary>
    /// Builds the JNI-callable delegate for n_ContextClassName on the first request and keeps it in
    /// cb_contextClassName. The runtime finds this method by the name given as the third
    /// RegisterAttribute argument on ContextClassName.
    /// </summary>
    static Delegate GetContextClassNameHandler ()
    {
      if (cb_contextClassName is null)
        cb_contextClassName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ContextClassName);
      return cb_contextClassName;
    }

    /// <summary>
    /// This is the entry point from Java. It wraps native__this with DoNotTransfer because the
    /// reference belongs to the JNI caller. It then calls the virtual ContextClassName, so a
    /// managed override takes effect, and returns a new local reference for Java.
    /// </summary>
    static IntPtr n_ContextClassName (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivityLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ContextClassName ());
    }

    [global::Android.Runtime.RegisterAttribute ("contextClassName", "()Ljava/lang/Class;", "GetContextClassNameHandler")]
    unsafe protected override global::Java.Lang.Class? ContextClassName ()
    {
      // TransferLocalRef on the next line makes the wrapper take over the returned local
      // reference, so it is released.
      global::System.IntPtr __retval = _members.InstanceMethods.InvokeVirtualObjectMethod ("contextClassName.()Ljava/lang/Class;", this, null).Handle;
      return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(__retval, JniHandleOwnership.TransferLocalRef);
    }

    static Delegate? cb_loaderClassName;
    static Delegate GetLoaderClassNameHandler ()
    {
      if (cb_loaderClassName is null)
        cb_loaderClassName = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoaderClassName);
      return cb_loaderClassName;
    }

    static IntPtr n_LoaderClassName (IntPtr jnienv, IntPtr native__this)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivityLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
      // NewString turns the managed result into a new Java string that is returned to the JNI
      // caller.
      return global::Android.Runtime.JNIEnv.NewString (__this.LoaderClassName ());
    }

    [global::Android.Runtime.RegisterAttribute ("loaderClassName", "()Ljava/lang/String;", "GetLoaderClassNameHandler")]
    unsafe protected override string? LoaderClassName ()
    {
      global::System.IntPtr __retval = _members.InstanceMethods.InvokeVirtualObjectMethod ("loaderClassName.()Ljava/lang/String;", this, null).Handle;
      // GetString copies the Java string into a managed string and, through TransferLocalRef,
      // releases the local reference.
      return global::Android.Runtime.JNIEnv.GetString (__retval, JniHandleOwnership.TransferLocalRef);
    }

    static Delegate? cb_onCreate_Landroid_os_Bundle_;
    static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
    {
      if (cb_onCreate_Landroid_os_Bundle_ is null)
        cb_onCreate_Landroid_os_Bundle_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
      return cb_onCreate_Landroid_os_Bundle_;
    }

    static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivityLoader> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
      var p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.OnCreate (p0);
    }

    [global::Android.Runtime.RegisterAttribute ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
    unsafe public virtual void OnCreate (global::Android.OS.Bundle? p0)
    {
      const string __id = "onCreate.(Landroid/os/Bundle;)V";
      try {
        // One-slot argument buffer on the stack; a null Bundle is sent as a zero handle.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
        _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps p0 reachable until the Java call returns, so the handle stored in __args stays
        // valid for the whole call.
        global::System.GC.KeepAlive (p0);
      }
    }

    /// <summary>
    /// Created once during static initialization; class_ref, the threshold members and every Java
    /// call above read from it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/bindings/QtActivityLoader", typeof (QtActivityLoader));
  }
}
