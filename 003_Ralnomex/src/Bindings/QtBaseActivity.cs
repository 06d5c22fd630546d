/*
 * Gives managed code a peer for the Java class ralnomex/bindings/QtBaseActivity, which sits under
 * AppCompatActivity. The static _members table resolves the Java class and its members by name,
 * the overrides below report that table to the runtime, and the parameterless constructor creates
 * the Java object and binds it to this wrapper.
 */
using System;
using Android.Runtime;

namespace Ralnomex.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtBaseActivity']"
	[global::Android.Runtime.Register ("ralnomex/bindings/QtBaseActivity", DoNotGenerateAcw=true)]
	public class QtBaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets this class's JNI handle.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference.
		/// </summary>
		protected QtBaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ralnomex/bindings/QtBaseActivity", typeof (QtBaseActivity));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtBaseActivity']/constructor[@name='QtBaseActivity']"
		[Register (".ctor", "()V", "")]
		public unsafe QtBaseActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java side created the object first and is only attaching
			// this peer, so no second Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass create the Java class registered
			// for it; the handle is set before the Java constructor runs.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
