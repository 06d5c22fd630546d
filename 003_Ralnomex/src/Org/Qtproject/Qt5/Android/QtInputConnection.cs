/*
 * Wraps the Java QtInputConnection, a BaseInputConnection built for a given QtEditText, so managed
 * code can create one. It exposes only construction and the JNI type members, all resolved through
 * the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtInputConnection']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/QtInputConnection", DoNotGenerateAcw=true)]
	public class QtInputConnection : global::Android.Views.InputMethods.BaseInputConnection {
		/// <summary>
		/// JNI class handle for the Java class; new hides the inherited member of the same name.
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
		/// Wraps an already existing Java connection; transfer decides whether the given reference
		/// is taken over.
		/// </summary>
		protected QtInputConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='QtInputConnection']/constructor[@name='QtInputConnection' and count(parameter)=1 and parameter[1][@type='org.qtproject.qt5.android.QtEditText']]"
		[Register (".ctor", "(Lorg/qtproject/qt5/android/QtEditText;)V", "")]
		public unsafe QtInputConnection (global::Org.Qtproject.Qt5.Android.QtEditText? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when this instance is already bound to a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null edit text is passed as a zero handle, which Java receives as null.
				__a [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creating by the runtime type lets a managed subclass get its own Java
				// counterpart; the local reference is taken over before FinishCreateInstance runs
				// the constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/qtproject/qt5/android/QtEditText;)V", ((object) this).GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/qtproject/qt5/android/QtEditText;)V", this, __a);
			} finally {
				// Keeps p0 reachable until the JNI call ends, since __a holds only its raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every member above resolves its JNI
		/// class and constructor through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/QtInputConnection", typeof (QtInputConnection));
	}
}
