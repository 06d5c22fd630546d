/*
 * Wraps a Java accessibility delegate class so managed code can call its Java methods and Java can
 * call managed overrides of them. Every Java method is bound the same way: a static cached
 * delegate field, a Get…Handler method that builds that delegate once from an n_… method, the n_…
 * method that finds the managed peer for the incoming JNI handle and calls the virtual managed
 * method, and the virtual managed method that packs its arguments and invokes the Java method
 * through the shared _members table. The Register attributes tie each managed method to its Java
 * name, JNI signature and handler getter, which is how Java reaches an override. The public
 * constructor creates the Java object only when the instance has no handle yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android.Accessibility
{
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/accessibility/QtAccessibilityDelegate", DoNotGenerateAcw=true)]
	public class QtAccessibilityDelegate: global::Android.Views.View.AccessibilityDelegate
	{
		[global::Android.Runtime.Register ("INVALID_ID")]
		public const int InvalidId = 333;

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; it adopts the
		/// given reference under the given ownership and creates nothing new.
		/// </summary>
		protected QtAccessibilityDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its (Activity, ViewGroup, QtActivityDelegate)
		/// constructor; the base call passes IntPtr.Zero, so the body below must assign the real
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroid/view/ViewGroup;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", "")]
		public QtAccessibilityDelegate (global::Android.App.Activity p0, global::Android.Views.ViewGroup p1, QtActivityDelegate p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set if this wrapper was made for an existing Java object, so a
			// second Java instance is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				unsafe {
					const string __id = "(Landroid/app/Activity;Landroid/view/ViewGroup;Lorg/qtproject/qt5/android/QtActivityDelegate;)V";
					// One stack slot per constructor argument, in the same order as the JNI
					// signature, with no heap allocation.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null argument is passed as a null JNI reference (IntPtr.Zero).
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// The runtime type of this is passed so that a managed subclass gets the Java
					// type matching that subclass, not just the base Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// TransferLocalRef makes the wrapper take over the returned local reference,
					// so the handle is set before construction is finished.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the construction started above with the same signature and
					// arguments; it must follow SetHandle.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				}
			} finally {
				// Keeps the argument wrappers reachable until the JNI call returns, so their
				// handles stay valid while only the raw IntPtr values are in use.
				GC.KeepAlive(p0);
				GC.KeepAlive(p1);
				GC.KeepAlive(p2);
			}
		}

		/// <summary>
		/// Static and lazily filled, so all instances share one delegate, and it stays reachable
		/// while it is registered with Java.
		/// </summary>
		static Delegate? cb_invalidateVirtualViewId_I;
		static Delegate? GetInvalidateVirtualViewId_IHandler ()
		{
			// Built on the first request only; later requests return the cached delegate.
			cb_invalidateVirtualViewId_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InvalidateVirtualViewId_I);
			return cb_invalidateVirtualViewId_I;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer looks up the existing managed peer without taking
		/// ownership of the handle, and the virtual call means a managed override runs.
		/// </summary>
		static void n_InvalidateVirtualViewId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateVirtualViewId (p0);
		}

		/// <summary>
		/// Names the Java method, its signature (one int, void result) and the handler getter used
		/// to bind a managed override.
		/// </summary>
		[global::Android.Runtime.Register ("invalidateVirtualViewId", "(I)V", "GetInvalidateVirtualViewId_IHandler")]
		public virtual unsafe void InvalidateVirtualViewId (int p0)
		{
			// The id is "name.signature"; _members uses it to look up and cache the Java method
			// ID.
			const string __id = "invalidateVirtualViewId.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// If this is a managed subclass, the Java implementation is called directly rather
			// than through virtual dispatch, so a base call from an override does not loop back
			// into that override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_notifyLocationChange_I;
		static Delegate? GetNotifyLocationChange_IHandler ()
		{
			cb_notifyLocationChange_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyLocationChange_I);
			return cb_notifyLocationChange_I;
		}

		static void n_NotifyLocationChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyLocationChange (p0);
		}

		[global::Android.Runtime.Register ("notifyLocationChange", "(I)V", "GetNotifyLocationChange_IHandler")]
		public virtual unsafe void NotifyLocationChange (int p0)
		{
			const string __id = "notifyLocationChange.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_notifyObjectFocus_I;
		static Delegate? GetNotifyObjectFocus_IHandler ()
		{
			cb_notifyObjectFocus_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyObjectFocus_I);
			return cb_notifyObjectFocus_I;
		}

		static void n_NotifyObjectFocus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectFocus (p0);
		}

		[global::Android.Runtime.Register ("notifyObjectFocus", "(I)V", "GetNotifyObjectFocus_IHandler")]
		public virtual unsafe void NotifyObjectFocus (int p0)
		{
			const string __id = "notifyObjectFocus.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_notifyObjectHide_II;
		static Delegate? GetNotifyObjectHide_IIHandler ()
		{
			cb_notifyObjectHide_II ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyObjectHide_II);
			return cb_notifyObjectHide_II;
		}

		/// <summary>
		/// Two int arguments are passed on in the same order to the managed method.
		/// </summary>
		static void n_NotifyObjectHide_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectHide (p0, p1);
		}

		[global::Android.Runtime.Register ("notifyObjectHide", "(II)V", "GetNotifyObjectHide_IIHandler")]
		public virtual unsafe void NotifyObjectHide (int p0, int p1)
		{
			const string __id = "notifyObjectHide.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_notifyScrolledEvent_I;
		static Delegate? GetNotifyScrolledEvent_IHandler ()
		{
			cb_notifyScrolledEvent_I ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyScrolledEvent_I);
			return cb_notifyScrolledEvent_I;
		}

		static void n_NotifyScrolledEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyScrolledEvent (p0);
		}

		[global::Android.Runtime.Register ("notifyScrolledEvent", "(I)V", "GetNotifyScrolledEvent_IHandler")]
		public virtual unsafe void NotifyScrolledEvent (int p0)
		{
			const string __id = "notifyScrolledEvent.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_notifyValueChanged_ILjava_lang_String_;
		static Delegate? GetNotifyValueChanged_ILjava_lang_String_Handler ()
		{
			cb_notifyValueChanged_ILjava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyValueChanged_ILjava_lang_String_);
			return cb_notifyValueChanged_ILjava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the others, with one extra step that turns the Java string into a
		/// managed string.
		/// </summary>
		static void n_NotifyValueChanged_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java string becomes a null managed string, which matches the nullable
			// parameter.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyValueChanged (p0, p1);
		}

		[global::Android.Runtime.Register ("notifyValueChanged", "(ILjava/lang/String;)V", "GetNotifyValueChanged_ILjava_lang_String_Handler")]
		public virtual unsafe void NotifyValueChanged (int p0, string? p1)
		{
			// Creates a JNI local reference for the string, or a null reference when p1 is null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				const string __id = "notifyValueChanged.(ILjava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally, so every call frees its local reference even if the Java
				// call throws; repeated calls then cannot fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate? cb_performActionForVirtualViewId_IILandroid_os_Bundle_;
		static Delegate? GetPerformActionForVirtualViewId_IILandroid_os_Bundle_Handler ()
		{
			cb_performActionForVirtualViewId_IILandroid_os_Bundle_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_PerformActionForVirtualViewId_IILandroid_os_Bundle_);
			return cb_performActionForVirtualViewId_IILandroid_os_Bundle_;
		}

		/// <summary>
		/// Returns the bool result of the managed method to Java.
		/// </summary>
		static bool n_PerformActionForVirtualViewId_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bundle may come back null and is passed on as null.
			var p2 = Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformActionForVirtualViewId (p0, p1, p2);
			return __ret;
		}

		/// <summary>
		/// Protected, so managed code can reach it only from subclasses; Java still calls it
		/// through the handler.
		/// </summary>
		[global::Android.Runtime.Register ("performActionForVirtualViewId", "(IILandroid/os/Bundle;)Z", "GetPerformActionForVirtualViewId_IILandroid_os_Bundle_Handler")]
		protected virtual unsafe bool PerformActionForVirtualViewId (int p0, int p1, global::Android.OS.Bundle? p2)
		{
			try {
				const string __id = "performActionForVirtualViewId.(IILandroid/os/Bundle;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// A null bundle is passed as a null reference.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Keeps the bundle wrapper alive until the Java call has used its handle.
				GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_sendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		static Delegate? GetSendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
		{
			cb_sendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
			return cb_sendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		}

		static bool n_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendAccessibilityEvent (p0);
			return __ret;
		}

		[global::Android.Runtime.Register ("sendAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)Z", "GetSendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
		public virtual unsafe bool SendAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? p0)
		{
			try {
				const string __id = "sendAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_sendEventForVirtualViewId_II;
		static Delegate? GetSendEventForVirtualViewId_IIHandler ()
		{
			cb_sendEventForVirtualViewId_II ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SendEventForVirtualViewId_II);
			return cb_sendEventForVirtualViewId_II;
		}

		static bool n_SendEventForVirtualViewId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendEventForVirtualViewId (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Takes two ints and returns the Java method's boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("sendEventForVirtualViewId", "(II)Z", "GetSendEventForVirtualViewId_IIHandler")]
		public virtual unsafe bool SendEventForVirtualViewId (int p0, int p1)
		{
			const string __id = "sendEventForVirtualViewId.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared by every method in the class. It links the Java class name to this managed type
		/// and caches the class and method IDs looked up by the "name.signature" ids.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/accessibility/QtAccessibilityDelegate", typeof (QtAccessibilityDelegate));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same _members table.
		/// </summary>
		internal static IntPtr class_ref {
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

	}
}
