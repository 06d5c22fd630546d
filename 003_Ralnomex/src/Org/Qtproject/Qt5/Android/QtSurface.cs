/*
 * Binds a Java SurfaceView subclass that also implements the SurfaceHolder callback interface.
 * Managed code can construct it from a Context and three primitive values, call its surface
 * created, changed and destroyed handlers, and override them. The constructor builds the Java
 * object in two phases through the shared _members table. Each handler pairs a public virtual
 * method that forwards to Java with a cached delegate and n_ function that Java calls when a
 * managed subclass overrides it. The n_ functions convert JNI handles and raw ints into managed
 * types before calling the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtSurface']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtSurface", DoNotGenerateAcw=true)]
	public class QtSurface : global::Android.Views.SurfaceView, global::Android.Views.ISurfaceHolderCallback {
		/// <summary>
		/// Java class handle held by _members; ThresholdClass returns the same value.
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
		/// Per-class Java lookup table; its class name must match the Register attribute on the
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtSurface", typeof (QtSurface));

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object.
		/// </summary>
		protected QtSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtSurface']/constructor[@name='QtSurface' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;IZI)V", "")]
		public unsafe QtSurface (global::Android.Content.Context? p0, int p1, bool p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, for example in a subclass built from an existing Java
			// instance, no Java construction happens.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are packed in Java parameter order: Context (null becomes a null
				// reference), int, boolean, int. That order must match the signature string used
				// for both construction phases.
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __p1 = new JniArgumentValue (p1);
				var __p2 = new JniArgumentValue (p2);
				var __p3 = new JniArgumentValue (p3);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0, __p1, __p2, __p3 };
				// Both phases receive the same argument array. Start chooses the constructor and
				// allocates for the runtime type, SetHandle binds the new local reference, and
				// Finish runs the Java constructor with these values.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;IZI)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;IZI)V", this, __args);
			} finally {
				// Only the Context is an object reference; the three primitives are copied into
				// the array and need no keep-alive.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached surfaceChanged callback delegate, created on first request.
		/// </summary>
		static Delegate? cb_surfaceChanged_SurfaceChanged_Landroid_view_SurfaceHolder_III_V;
#pragma warning disable 0169
		/// <summary>
		/// Named in SurfaceChanged's Register attribute; the runtime calls it to bind Java's
		/// surfaceChanged to managed code for a subclass that overrides it.
		/// </summary>
		static Delegate GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler ()
		{
			if (cb_surfaceChanged_SurfaceChanged_Landroid_view_SurfaceHolder_III_V == null)
				cb_surfaceChanged_SurfaceChanged_Landroid_view_SurfaceHolder_III_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_SurfaceChanged_Landroid_view_SurfaceHolder_III);
			return cb_surfaceChanged_SurfaceChanged_Landroid_view_SurfaceHolder_III_V;
		}

		/// <summary>
		/// The second Java argument arrives as a raw int and is converted below; p2 and p3 are
		/// passed on unchanged.
		/// </summary>
		static void n_SurfaceChanged_Landroid_view_SurfaceHolder_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2, int p3)
		{
			QtSurface __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ISurfaceHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// An enum cast does not check for a defined member, so any int Java sends becomes a
			// Format with that numeric value.
			var p1 = (global::Android.Graphics.Format) native_p1;
			__this.SurfaceChanged (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtSurface']/method[@name='surfaceChanged' and count(parameter)=4 and parameter[1][@type='android.view.SurfaceHolder'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("surfaceChanged", "(Landroid/view/SurfaceHolder;III)V", "GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler")]
		public virtual unsafe void SurfaceChanged (global::Android.Views.ISurfaceHolder? p0, [global::Android.Runtime.GeneratedEnum] global::Android.Graphics.Format p1, int p2, int p3)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Format goes to Java as its underlying int, the reverse of the cast in the n_
				// function.
				var __p1 = new JniArgumentValue ((int) p1);
				var __p2 = new JniArgumentValue (p2);
				var __p3 = new JniArgumentValue (p3);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0, __p1, __p2, __p3 };
				// Java.Interop uses a non-virtual call for managed subclasses, so an override that
				// calls base reaches the Java implementation rather than looping back through n_.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceChanged.(Landroid/view/SurfaceHolder;III)V", this, __args);
			} finally {
				// Keeps the holder wrapper alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached surfaceCreated callback delegate.
		/// </summary>
		static Delegate? cb_surfaceCreated_SurfaceCreated_Landroid_view_SurfaceHolder__V;
#pragma warning disable 0169
		static Delegate GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_surfaceCreated_SurfaceCreated_Landroid_view_SurfaceHolder__V == null)
				cb_surfaceCreated_SurfaceCreated_Landroid_view_SurfaceHolder__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SurfaceCreated_Landroid_view_SurfaceHolder_);
			return cb_surfaceCreated_SurfaceCreated_Landroid_view_SurfaceHolder__V;
		}

		/// <summary>
		/// Looks up the wrappers for this and the holder, then calls the virtual handler so an
		/// override receives the event.
		/// </summary>
		static void n_SurfaceCreated_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			QtSurface __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The holder is fetched as an ISurfaceHolder wrapper; DoNotTransfer leaves the
			// reference with the Java caller.
			global::Android.Views.ISurfaceHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SurfaceCreated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtSurface']/method[@name='surfaceCreated' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
		[Register ("surfaceCreated", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void SurfaceCreated (global::Android.Views.ISurfaceHolder? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				// Forwards to the Java surfaceCreated using the signature key that matches the
				// Register attribute.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceCreated.(Landroid/view/SurfaceHolder;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached surfaceDestroyed callback delegate.
		/// </summary>
		static Delegate? cb_surfaceDestroyed_SurfaceDestroyed_Landroid_view_SurfaceHolder__V;
#pragma warning disable 0169
		static Delegate GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler ()
		{
			if (cb_surfaceDestroyed_SurfaceDestroyed_Landroid_view_SurfaceHolder__V == null)
				cb_surfaceDestroyed_SurfaceDestroyed_Landroid_view_SurfaceHolder__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SurfaceDestroyed_Landroid_view_SurfaceHolder_);
			return cb_surfaceDestroyed_SurfaceDestroyed_Landroid_view_SurfaceHolder__V;
		}

		/// <summary>
		/// Same conversion path as surfaceCreated, ending in the virtual SurfaceDestroyed call.
		/// </summary>
		static void n_SurfaceDestroyed_Landroid_view_SurfaceHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			QtSurface __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.QtSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ISurfaceHolder p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SurfaceDestroyed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtSurface']/method[@name='surfaceDestroyed' and count(parameter)=1 and parameter[1][@type='android.view.SurfaceHolder']]"
		[Register ("surfaceDestroyed", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler")]
		public virtual unsafe void SurfaceDestroyed (global::Android.Views.ISurfaceHolder? p0)
		{
			try {
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				// A null holder is sent to Java as a null reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("surfaceDestroyed.(Landroid/view/SurfaceHolder;)V", this, __args);
			} finally {
				// Keeps the holder reachable until the Java call finishes.
				GC.KeepAlive (p0);
			}
		}

	}
}
