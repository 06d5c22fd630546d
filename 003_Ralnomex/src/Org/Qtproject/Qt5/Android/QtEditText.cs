/*
 * Wraps the Java QtEditText view so managed code can create it, call its Java methods and be
 * called back from Java. Every Java call goes through the shared static _members table, keyed by
 * the Java class name. Outbound calls pack their arguments into stack-allocated JNI argument
 * arrays and invoke the Java method by name and signature. Inbound calls reach the static n_
 * methods, which look up the managed wrapper for the Java object and forward to the matching
 * virtual member, so managed overrides run when Java calls them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtEditText']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtEditText", DoNotGenerateAcw=true)]
	public class QtEditText : global::Android.Views.View {
		/// <summary>
		/// JNI class handle for the Java class, taken from _members; new hides the inherited View
		/// member of the same name.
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
			// Same class handle as class_ref, given to the base wrapper alongside ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference.
		/// </summary>
		protected QtEditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtEditText']/constructor[@name='QtEditText' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.qtproject.qt5.android.QtActivityDelegate']]"
		[Register (".ctor", "(Landroid/content/Context;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", "")]
		public unsafe QtEditText (global::Android.Content.Context? p0, global::Org.Qtproject.Qt5.Android.QtActivityDelegate? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack only for this call; a null Context or delegate
				// is sent as a zero handle, which Java receives as null.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [2];
				__a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// GetType is passed so that a managed subclass gets a Java object matching its own
				// type rather than always QtEditText. SetHandle then takes over the returned local
				// reference before FinishCreateInstance runs the Java constructor with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", ((object) this).GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", this, __a);
			} finally {
				// __a holds only raw handles, so p0 and p1 are kept reachable until here so that
				// the collector cannot release their Java objects mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate given to the runtime for Java-to-managed calls of getActivityDelegate.
		/// It is created on first request by GetGetActivityDelegateHandler, which the Register
		/// attribute on ActivityDelegate names.
		/// </summary>
		static global::System.Delegate? cb_getActivityDelegate_GetActivityDelegate_Lorg_qtproject_qt5_android_QtActivityDelegate_;
#pragma warning disable 0169
		static global::System.Delegate GetGetActivityDelegateHandler ()
		{
			if (cb_getActivityDelegate_GetActivityDelegate_Lorg_qtproject_qt5_android_QtActivityDelegate_ == null)
				cb_getActivityDelegate_GetActivityDelegate_Lorg_qtproject_qt5_android_QtActivityDelegate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivityDelegate);
			return cb_getActivityDelegate_GetActivityDelegate_Lorg_qtproject_qt5_android_QtActivityDelegate_;
		}

		static IntPtr n_GetActivityDelegate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the calling Java object without taking over its
			// reference, reads the virtual ActivityDelegate, and returns a new local JNI handle to
			// Java.
			return JNIEnv.ToLocalJniHandle ( Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ActivityDelegate);
		}
#pragma warning restore 0169

		static Delegate? cb_setImeOptions_SetImeOptions_I_V;
#pragma warning disable 0169
		static Delegate GetSetImeOptions_IHandler ()
		{
			if (cb_setImeOptions_SetImeOptions_I_V == null)
				cb_setImeOptions_SetImeOptions_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetImeOptions_I);
			return cb_setImeOptions_SetImeOptions_I_V;
		}

		static void n_SetImeOptions_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Forwards the int from Java to the virtual SetImeOptions, so a managed override
			// receives it; SetInitialCapsMode and SetInputType follow the same pattern below.
			Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetImeOptions (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setInitialCapsMode_SetInitialCapsMode_I_V;
#pragma warning disable 0169
		static Delegate GetSetInitialCapsMode_IHandler ()
		{
			if (cb_setInitialCapsMode_SetInitialCapsMode_I_V == null)
				cb_setInitialCapsMode_SetInitialCapsMode_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInitialCapsMode_I);
			return cb_setInitialCapsMode_SetInitialCapsMode_I_V;
		}

		static void n_SetInitialCapsMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetInitialCapsMode (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_setInputType_SetInputType_I_V;
#pragma warning disable 0169
		static Delegate GetSetInputType_IHandler ()
		{
			if (cb_setInputType_SetInputType_I_V == null)
				cb_setInputType_SetInputType_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInputType_I);
			return cb_setInputType_SetInputType_I_V;
		}

		static void n_SetInputType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtEditText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetInputType (p0);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.Qtproject.Qt5.Android.QtActivityDelegate? ActivityDelegate {
			[Register ("getActivityDelegate", "()Lorg/qtproject/qt5/android/QtActivityDelegate;", "GetGetActivityDelegateHandler")]
			get {
				const string __id = "getActivityDelegate.()Lorg/qtproject/qt5/android/QtActivityDelegate;";

				// Calls the Java getter virtually, so an override on the Java side runs.
				// TransferLocalRef lets the returned wrapper own the local reference, and a Java
				// null gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtActivityDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("setImeOptions", "(I)V", "GetSetImeOptions_IHandler")]
		public virtual unsafe void SetImeOptions (int p0)
		{
			// __id joins the Java method name and its JNI signature, where (I)V means one int in
			// and no return value; _members resolves the method from it.
			const string __id = "setImeOptions.(I)V";

			global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The int goes to Java unchanged, with no range check on this side.
			__a [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
		}

		[Register ("setInitialCapsMode", "(I)V", "GetSetInitialCapsMode_IHandler")]
		public virtual unsafe void SetInitialCapsMode (int p0)
		{
			const string __id = "setInitialCapsMode.(I)V";

			global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
			__a [0] = new global::Java.Interop.JniArgumentValue (p0);
			// Same dispatch as SetImeOptions, aimed at setInitialCapsMode.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
		}

		[Register ("setInputType", "(I)V", "GetSetInputType_IHandler")]
		public virtual unsafe void SetInputType (int p0)
		{
			const string __id = "setInputType.(I)V";

			global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
			__a [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
		}

		/// <summary>
		/// Shared by all instances; it binds the Java class name to this managed type, and every
		/// member above resolves its JNI class, constructor and methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtEditText", typeof (QtEditText));
	}
}
