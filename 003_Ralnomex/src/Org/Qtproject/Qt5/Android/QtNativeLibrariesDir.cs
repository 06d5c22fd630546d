/*
 * Lets managed code reach one Java class through JNI. A static JniPeerMembers table, keyed by the
 * Java class name, resolves the class and its methods. The parameterless constructor creates the
 * Java object and binds its handle to this wrapper. NativeLibrariesDir calls a static Java method
 * with a Context and copies the returned Java string into a managed string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtNativeLibrariesDir']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtNativeLibrariesDir", DoNotGenerateAcw=true)]
	public class QtNativeLibrariesDir : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle that _members resolved from the Java class name;
		/// ThresholdClass returns the same handle.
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
		/// One lookup table is shared by the whole class. Its class name must match the Register
		/// attribute on the type, or method and constructor lookups resolve against a different
		/// Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtNativeLibrariesDir", typeof (QtNativeLibrariesDir));

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer tells the base
		/// class what to do with the JNI reference it is given.
		/// </summary>
		protected QtNativeLibrariesDir (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constant reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtNativeLibrariesDir']/field[@name='systemLibrariesDir']"
		[Register ("systemLibrariesDir")]
		public const string SystemLibrariesDir = (string) "/system/lib/";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtNativeLibrariesDir']/constructor[@name='QtNativeLibrariesDir' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QtNativeLibrariesDir () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, for example when the runtime built this object around
			// an existing Java instance, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance allocates the Java object for the actual runtime type.
				// SetHandle then binds it and takes over the local reference, and only after that
				// does FinishCreateInstance run the Java constructor on the bound instance.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtNativeLibrariesDir']/method[@name='nativeLibrariesDir' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("nativeLibrariesDir", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string NativeLibrariesDir (global::Android.Content.Context? p0)
		{
			try {
				// A null Context is passed to Java as a null reference (IntPtr.Zero) rather than
				// failing here.
				var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniArgumentValue* __args = stackalloc JniArgumentValue [] { __p0 };
				// The lookup key is the Java method name plus its JNI signature; if either drifts
				// from the Java side, the lookup fails when the call is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("nativeLibrariesDir.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the local reference the Java call
				// returned once the text has been copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until Java has returned, so its handle cannot be released by
				// a finalizer during the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
