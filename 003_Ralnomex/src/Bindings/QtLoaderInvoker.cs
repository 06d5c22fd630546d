/*
 * Gives the abstract QtLoader a concrete managed type, so a Java QtLoader object with no managed
 * subclass of its own can still be wrapped. It keeps its own _members table keyed to
 * QtLoaderInvoker and implements the two abstract members by calling the Java methods, while every
 * other member is inherited from QtLoader.
 */
using System;
using Android.Runtime;

namespace Ralnomex.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']"
	[global::Android.Runtime.Register ("ralnomex/bindings/QtLoader", DoNotGenerateAcw=true)]
	internal class QtLoaderInvoker : QtLoader {

		/// <summary>
		/// Takes an existing Java reference; transfer decides whether this wrapper owns handle.
		/// </summary>
		public QtLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Same Java class as QtLoader's table but with QtLoaderInvoker as the managed type, which
		/// ThresholdType below reports.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ralnomex/bindings/QtLoader", typeof (QtLoaderInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='contextClassName' and count(parameter)=0]"
		[Register ("contextClassName", "()Ljava/lang/Class;", "GetContextClassNameHandler")]
		protected override unsafe global::Java.Lang.Class ContextClassName ()
		{
			const string __id = "contextClassName.()Ljava/lang/Class;";
			// The abstract invoke dispatches virtually, so whatever implementation the Java
			// object's class supplies runs; the returned local reference is taken over by the
			// Class wrapper.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='loaderClassName' and count(parameter)=0]"
		[Register ("loaderClassName", "()Ljava/lang/String;", "GetLoaderClassNameHandler")]
		protected override unsafe string LoaderClassName ()
		{
			const string __id = "loaderClassName.()Ljava/lang/String;";
			// Same dispatch as ContextClassName; GetString converts the result and frees its local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
