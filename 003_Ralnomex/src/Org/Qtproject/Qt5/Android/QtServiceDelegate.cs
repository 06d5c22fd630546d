/*
 * Wraps a Java delegate object so managed code can call its loadApplication, onBind, onDestroy and
 * startApplication methods, and so Java can call managed overrides of them. Each method has two
 * paths. The public virtual method packs its arguments into a stack array of JniArgumentValue and
 * calls Java through the shared _members table. A lazily cached delegate around an n_ function
 * lets Java enter managed code; that function turns raw JNI handles back into wrappers and calls
 * the virtual method. An override in a subclass therefore sees calls from both sides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtServiceDelegate", DoNotGenerateAcw=true)]
	public class QtServiceDelegate : global::Java.Lang.Object {
		/// <summary>
		/// The same JNI class handle that ThresholdClass returns, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-class lookup of the Java class and its method IDs. The class name must match the
		/// Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtServiceDelegate", typeof (QtServiceDelegate));

		/// <summary>
		/// Builds a wrapper around an existing Java reference; transfer decides whether the base
		/// class takes ownership of that reference.
		/// </summary>
		protected QtServiceDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']/constructor[@name='QtServiceDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QtServiceDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when this object is being built around a live Java instance,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated for the runtime type, bound with SetHandle (which
				// takes over the local reference), and only then has its constructor run by
				// FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for loadApplication. It is created on first request and then
		/// reused, and the static field keeps it referenced for as long as Java may call it.
		/// </summary>
		static Delegate? cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on LoadApplication. The runtime
		/// calls it to bind the Java method to managed code when a subclass overrides
		/// LoadApplication. JNINativeWrapper.CreateDelegate wraps the n_ function so that managed
		/// exceptions are dealt with before control returns to Java.
		/// </summary>
		static Delegate GetLoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler ()
		{
			if (cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z == null)
				cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_);
			return cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
		}

		/// <summary>
		/// Entry point from Java. It receives the JNI environment, the Java this, and one raw
		/// handle per Java parameter; its parameters must stay in step with the delegate type it is
		/// cast to in the getter above.
		/// </summary>
		static bool n_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer: these references belong to the Java caller, so the wrappers found or
			// created here do not release them.
			QtServiceDelegate __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtServiceDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Service? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Service> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.ClassLoader? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a subclass override is what handles a call coming from Java.
			bool __ret = __this.LoadApplication (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']/method[@name='loadApplication' and count(parameter)=3 and parameter[1][@type='android.app.Service'] and parameter[2][@type='java.lang.ClassLoader'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("loadApplication", "(Landroid/app/Service;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z", "GetLoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool LoadApplication (global::Android.App.Service? p0, global::Java.Lang.ClassLoader? p1, global::Android.OS.Bundle? p2)
		{
			try {
				// Null arguments reach Java as null references; non-null ones pass the handle
				// their wrapper already holds.
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __p1 = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __p2 = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0, __p1, __p2 };
				// Java.Interop makes a plain virtual call when this is exactly QtServiceDelegate,
				// and a non-virtual call to this class's Java method when this is a subclass. An
				// override that calls base therefore reaches the Java body instead of re-entering
				// itself through n_.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("loadApplication.(Landroid/app/Service;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z", this, __args);
			} finally {
				// All three wrappers stay reachable until Java returns, so none of their handles
				// can be finalized mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached onBind callback delegate, filled on first request like the others.
		/// </summary>
		static Delegate? cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_;
#pragma warning disable 0169
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_ == null)
				cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_;
		}

		/// <summary>
		/// Returns an IntPtr rather than a wrapper because Java expects a JNI reference as its
		/// IBinder result.
		/// </summary>
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			QtServiceDelegate __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtServiceDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.IBinder? __ret = __this.OnBind (p0);
			// Converts the managed result into a local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public virtual unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, __args);
				// TransferLocalRef lets the wrapper lookup take over the local reference the call
				// returned, so it does not leak.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached onDestroy callback delegate; with no arguments, its n_ function only has to
		/// rebuild this.
		/// </summary>
		static Delegate? cb_onDestroy_OnDestroy_V;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy_OnDestroy_V == null)
				cb_onDestroy_OnDestroy_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy_OnDestroy_V;
		}

		/// <summary>
		/// Finds the managed wrapper for the Java this and forwards the call, with nothing else to
		/// convert.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			QtServiceDelegate __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtServiceDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']/method[@name='onDestroy' and count(parameter)=0]"
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public virtual unsafe void OnDestroy ()
		{
			// Passes null as the argument array because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDestroy.()V", this, null);
		}

		/// <summary>
		/// Cached startApplication callback delegate.
		/// </summary>
		static Delegate? cb_startApplication_StartApplication_Z;
#pragma warning disable 0169
		static Delegate GetStartApplicationHandler ()
		{
			if (cb_startApplication_StartApplication_Z == null)
				cb_startApplication_StartApplication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartApplication);
			return cb_startApplication_StartApplication_Z;
		}

		/// <summary>
		/// The override's boolean goes back to Java unchanged.
		/// </summary>
		static bool n_StartApplication (IntPtr jnienv, IntPtr native__this)
		{
			QtServiceDelegate __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtServiceDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.StartApplication ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtServiceDelegate']/method[@name='startApplication' and count(parameter)=0]"
		[Register ("startApplication", "()Z", "GetStartApplicationHandler")]
		public virtual unsafe bool StartApplication ()
		{
			// Same dispatch rule as loadApplication; the Java boolean result is returned directly.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("startApplication.()Z", this, null);
		}

	}
}
