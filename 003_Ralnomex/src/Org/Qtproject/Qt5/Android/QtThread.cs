/*
 * Binds a Java class so managed code can call its exit, post and run methods, and Java can call
 * managed overrides of them. Only the protected handle constructor is bound, so a wrapper is
 * always made around an existing Java reference rather than creating a Java object. Each method
 * pairs a public virtual method that forwards through the shared _members table with a lazily
 * cached delegate and an n_ function for calls coming from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtThread']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtThread", DoNotGenerateAcw=true)]
	public class QtThread : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle resolved by _members, the same one ThresholdClass returns.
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
		/// Per-class lookup table for the Java class named in the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtThread", typeof (QtThread));

		/// <summary>
		/// The only constructor: it adopts the given Java reference, and transfer decides who
		/// releases it.
		/// </summary>
		protected QtThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached exit callback delegate; the static field keeps it alive once handed to Java.
		/// </summary>
		static Delegate? cb_exit_Exit_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in Exit's Register attribute; it creates the delegate on first request and returns
		/// the same instance afterwards.
		/// </summary>
		static Delegate GetExitHandler ()
		{
			if (cb_exit_Exit_V == null)
				cb_exit_Exit_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Exit);
			return cb_exit_Exit_V;
		}

		/// <summary>
		/// Resolves the managed wrapper for the Java this and calls the virtual Exit, so an
		/// override runs.
		/// </summary>
		static void n_Exit (IntPtr jnienv, IntPtr native__this)
		{
			QtThread __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Exit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtThread']/method[@name='exit' and count(parameter)=0]"
		[Register ("exit", "()V", "GetExitHandler")]
		public virtual unsafe void Exit ()
		{
			// No arguments, so null is passed. For a managed subclass the call is non-virtual, so
			// base calls reach Java's exit.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("exit.()V", this, null);
		}

		/// <summary>
		/// Cached post callback delegate.
		/// </summary>
		static Delegate? cb_post_Post_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		static Delegate GetPost_Ljava_lang_Runnable_Handler ()
		{
			if (cb_post_Post_Ljava_lang_Runnable__V == null)
				cb_post_Post_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Post_Ljava_lang_Runnable_);
			return cb_post_Post_Ljava_lang_Runnable__V;
		}

		/// <summary>
		/// Converts the Runnable handle into an IRunnable wrapper before calling the virtual Post.
		/// </summary>
		static void n_Post_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			QtThread __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer: the Runnable reference stays owned by the Java caller.
			global::Java.Lang.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Post (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtThread']/method[@name='post' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("post", "(Ljava/lang/Runnable;)V", "GetPost_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Post (global::Java.Lang.IRunnable? p0)
		{
			try {
				// A null Runnable is passed to Java as a null reference, not rejected here.
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				// The key is the Java name plus its JNI signature, matching the Register
				// attribute.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("post.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Keeps the Runnable wrapper alive until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached run callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_run_Run_Ljava_lang_Runnable__V;
#pragma warning disable 0169
		static Delegate GetRun_Ljava_lang_Runnable_Handler ()
		{
			if (cb_run_Run_Ljava_lang_Runnable__V == null)
				cb_run_Run_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Run_Ljava_lang_Runnable_);
			return cb_run_Run_Ljava_lang_Runnable__V;
		}

		/// <summary>
		/// Same handle-to-wrapper conversion as post, ending in the virtual Run.
		/// </summary>
		static void n_Run_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			QtThread __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Run (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtThread']/method[@name='run' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("run", "(Ljava/lang/Runnable;)V", "GetRun_Ljava_lang_Runnable_Handler")]
		public virtual unsafe void Run (global::Java.Lang.IRunnable? p0)
		{
			// Packs the Runnable the same way as Post; only the Java method called differs.
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Prevents the Runnable wrapper from being finalized during the Java call.
				GC.KeepAlive (p0);
			}
		}

	}
}
