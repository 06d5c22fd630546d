/*
 * Wraps a Java accessibility-delegate class so managed code can create and call it through JNI.
 * Each Java method has a public or protected virtual wrapper that packs its arguments and calls
 * the Java method through the shared `_members` table. It also has a static `n_` callback and a
 * cached delegate, so calls made from the Java side reach the managed virtual method and any
 * managed override. `RegisterAttribute` ties each wrapper to the Java name, the JNI signature and
 * the connector method that hands out its delegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android.Accessibility {
	[global::Android.Runtime.RegisterAttribute ("org/qtproject/qt5/android/accessibility/QtAccessibilityDelegate", DoNotGenerateAcw=true)]
	public class QtAccessibilityDelegate : global::Android.Views.View.AccessibilityDelegate {
		/// <summary>
		/// Peer table built once per type from the Java class path. Every method call, the
		/// constructor and all class-handle lookups go through it, so the path string must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/accessibility/QtAccessibilityDelegate", typeof (QtAccessibilityDelegate));

		/// <summary>
		/// Raw JNI class handle, read from the same peer table that the instance members use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the base `Java.Lang.Object` machinery find this type's peer table instead of
			// the base class's one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with `ThresholdType`, this reports this binding's Java class to the base
			// wrapper code. Both come from `_members`, so they stay consistent with the invocation
			// table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. `transfer` says whether this
		/// wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected QtAccessibilityDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance. Null arguments are passed to Java as null references
		/// (`IntPtr.Zero`).
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Landroid/view/ViewGroup;Lorg/qtproject/qt5/android/QtActivityDelegate;)V", "")]
		public unsafe QtAccessibilityDelegate (global::Android.App.Activity? p0, global::Android.Views.ViewGroup? p1, QtActivityDelegate? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor descriptor. It must match the descriptor in the `Register` attribute
			// above, because both the start and finish calls look the constructor up by it.
			const string __id = "(Landroid/app/Activity;Landroid/view/ViewGroup;Lorg/qtproject/qt5/android/QtActivityDelegate;)V";

			// A non-zero handle here means a Java peer is already attached to this object.
			// Returning early avoids creating a second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Stack space for the three handles. It lives only for this call, which is long
				// enough because JNI reads the arguments synchronously.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				// The runtime type, not `QtAccessibilityDelegate`, is passed so that a managed
				// subclass gets its own matching Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// `SetHandle` must run between the start and finish calls. It binds the new
				// reference to this wrapper and takes ownership of the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments that the start
				// call used.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls return. Otherwise they
				// could be collected and their handles released while Java still reads them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It is created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate? cb_invalidateVirtualViewId_InvalidateVirtualViewId_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the `RegisterAttribute` below. The runtime calls it when binding the
		/// Java native method to managed code.
		/// </summary>
		static Delegate GetInvalidateVirtualViewId_IHandler ()
		{
			if (cb_invalidateVirtualViewId_InvalidateVirtualViewId_I_V == null)
				cb_invalidateVirtualViewId_InvalidateVirtualViewId_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InvalidateVirtualViewId_I);
			return cb_invalidateVirtualViewId_InvalidateVirtualViewId_I_V;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for the Java object
		/// without taking ownership of that reference, then calls the virtual method so a managed
		/// override runs.
		/// </summary>
		static void n_InvalidateVirtualViewId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateVirtualViewId (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("invalidateVirtualViewId", "(I)V", "GetInvalidateVirtualViewId_IHandler")]
		public virtual unsafe void InvalidateVirtualViewId (int p0)
		{
			const string __id = "invalidateVirtualViewId.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same lazy-delegate pattern as `invalidateVirtualViewId`, for the one-int
		/// `notifyLocationChange`.
		/// </summary>
		static Delegate? cb_notifyLocationChange_NotifyLocationChange_I_V;
#pragma warning disable 0169
		static Delegate GetNotifyLocationChange_IHandler ()
		{
			if (cb_notifyLocationChange_NotifyLocationChange_I_V == null)
				cb_notifyLocationChange_NotifyLocationChange_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyLocationChange_I);
			return cb_notifyLocationChange_NotifyLocationChange_I_V;
		}

		static void n_NotifyLocationChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyLocationChange (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("notifyLocationChange", "(I)V", "GetNotifyLocationChange_IHandler")]
		public virtual unsafe void NotifyLocationChange (int p0)
		{
			const string __id = "notifyLocationChange.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for `notifyObjectFocus`, filled on the first connector call.
		/// </summary>
		static Delegate? cb_notifyObjectFocus_NotifyObjectFocus_I_V;
#pragma warning disable 0169
		static Delegate GetNotifyObjectFocus_IHandler ()
		{
			if (cb_notifyObjectFocus_NotifyObjectFocus_I_V == null)
				cb_notifyObjectFocus_NotifyObjectFocus_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyObjectFocus_I);
			return cb_notifyObjectFocus_NotifyObjectFocus_I_V;
		}

		static void n_NotifyObjectFocus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectFocus (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("notifyObjectFocus", "(I)V", "GetNotifyObjectFocus_IHandler")]
		public virtual unsafe void NotifyObjectFocus (int p0)
		{
			const string __id = "notifyObjectFocus.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The `notifyObjectHide` cache uses the two-int marshal delegate `_JniMarshal_PPII_V`,
		/// because the Java method takes two ints.
		/// </summary>
		static Delegate? cb_notifyObjectHide_NotifyObjectHide_II_V;
#pragma warning disable 0169
		static Delegate GetNotifyObjectHide_IIHandler ()
		{
			if (cb_notifyObjectHide_NotifyObjectHide_II_V == null)
				cb_notifyObjectHide_NotifyObjectHide_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyObjectHide_II);
			return cb_notifyObjectHide_NotifyObjectHide_II_V;
		}

		/// <summary>
		/// Both ints arrive from Java unchanged and are forwarded in the same order.
		/// </summary>
		static void n_NotifyObjectHide_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectHide (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("notifyObjectHide", "(II)V", "GetNotifyObjectHide_IIHandler")]
		public virtual unsafe void NotifyObjectHide (int p0, int p1)
		{
			const string __id = "notifyObjectHide.(II)V";

			// Argument slots must be in the order of the descriptor `(II)V`: `p0` first, then
			// `p1`.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for `notifyScrolledEvent`, filled on the first connector call.
		/// </summary>
		static Delegate? cb_notifyScrolledEvent_NotifyScrolledEvent_I_V;
#pragma warning disable 0169
		static Delegate GetNotifyScrolledEvent_IHandler ()
		{
			if (cb_notifyScrolledEvent_NotifyScrolledEvent_I_V == null)
				cb_notifyScrolledEvent_NotifyScrolledEvent_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyScrolledEvent_I);
			return cb_notifyScrolledEvent_NotifyScrolledEvent_I_V;
		}

		static void n_NotifyScrolledEvent_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyScrolledEvent (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("notifyScrolledEvent", "(I)V", "GetNotifyScrolledEvent_IHandler")]
		public virtual unsafe void NotifyScrolledEvent (int p0)
		{
			const string __id = "notifyScrolledEvent.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The cache for `notifyValueChanged` uses the int-plus-reference marshal delegate, because
		/// the second Java argument is a string.
		/// </summary>
		static Delegate? cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V;
#pragma warning disable 0169
		static Delegate GetNotifyValueChanged_ILjava_lang_String_Handler ()
		{
			if (cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V == null)
				cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyValueChanged_ILjava_lang_String_);
			return cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V;
		}

		static void n_NotifyValueChanged_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the incoming Java string handle to a managed string. `DoNotTransfer` leaves
			// that reference owned by the Java caller.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyValueChanged (p0, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("notifyValueChanged", "(ILjava/lang/String;)V", "GetNotifyValueChanged_ILjava_lang_String_Handler")]
		public virtual unsafe void NotifyValueChanged (int p0, string? p1)
		{
			const string __id = "notifyValueChanged.(ILjava/lang/String;)V";

			// Creates a JNI local reference for the managed string. It is deleted in `finally`, so
			// repeated calls do not pile up local references, even when the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cache for the connector of `performActionForVirtualViewId`, a method that returns a
		/// boolean.
		/// </summary>
		static Delegate? cb_performActionForVirtualViewId_PerformActionForVirtualViewId_IILandroid_os_Bundle__Z;
#pragma warning disable 0169
		static Delegate GetPerformActionForVirtualViewId_IILandroid_os_Bundle_Handler ()
		{
			if (cb_performActionForVirtualViewId_PerformActionForVirtualViewId_IILandroid_os_Bundle__Z == null)
				cb_performActionForVirtualViewId_PerformActionForVirtualViewId_IILandroid_os_Bundle__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_PerformActionForVirtualViewId_IILandroid_os_Bundle_);
			return cb_performActionForVirtualViewId_PerformActionForVirtualViewId_IILandroid_os_Bundle__Z;
		}

		/// <summary>
		/// The boolean from the managed method, which may be overridden, goes back to Java as the
		/// native return value.
		/// </summary>
		static bool n_PerformActionForVirtualViewId_IILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `Bundle` is looked up without the null-forgiving operator, so a null Java
			// argument reaches the managed method as `null`.
			var p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PerformActionForVirtualViewId (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("performActionForVirtualViewId", "(IILandroid/os/Bundle;)Z", "GetPerformActionForVirtualViewId_IILandroid_os_Bundle_Handler")]
		protected virtual unsafe bool PerformActionForVirtualViewId (int p0, int p1, global::Android.OS.Bundle? p2)
		{
			const string __id = "performActionForVirtualViewId.(IILandroid/os/Bundle;)Z";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A null `Bundle` is passed as a Java null reference.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the `Bundle` wrapper alive until the boolean call has returned, so its
				// handle stays valid during the call.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for `sendAccessibilityEvent`. Its marshal delegate takes one reference
		/// and returns a boolean.
		/// </summary>
		static Delegate? cb_sendAccessibilityEvent_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z;
#pragma warning disable 0169
		static Delegate GetSendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
		{
			if (cb_sendAccessibilityEvent_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z == null)
				cb_sendAccessibilityEvent_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
			return cb_sendAccessibilityEvent_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z;
		}

		static bool n_SendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the event handle without taking ownership of it, so it may be null when Java
			// passes null.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SendAccessibilityEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)Z", "GetSendAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
		public virtual unsafe bool SendAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? p0)
		{
			const string __id = "sendAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)Z";

			var __args = stackalloc JniArgumentValue [1];
			// The event's handle, or a null reference when no event is given.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for `sendEventForVirtualViewId`, two ints in and a boolean out.
		/// </summary>
		static Delegate? cb_sendEventForVirtualViewId_SendEventForVirtualViewId_II_Z;
#pragma warning disable 0169
		static Delegate GetSendEventForVirtualViewId_IIHandler ()
		{
			if (cb_sendEventForVirtualViewId_SendEventForVirtualViewId_II_Z == null)
				cb_sendEventForVirtualViewId_SendEventForVirtualViewId_II_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SendEventForVirtualViewId_II);
			return cb_sendEventForVirtualViewId_SendEventForVirtualViewId_II_Z;
		}

		static bool n_SendEventForVirtualViewId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Accessibility.QtAccessibilityDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SendEventForVirtualViewId (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("sendEventForVirtualViewId", "(II)Z", "GetSendEventForVirtualViewId_IIHandler")]
		public virtual unsafe bool SendEventForVirtualViewId (int p0, int p1)
		{
			const string __id = "sendEventForVirtualViewId.(II)Z";

			// Only ints are passed here, so unlike the reference-taking methods there is nothing
			// to keep alive after the call.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Mirrors the Java constant `INVALID_ID`. Being `const`, the value is copied into calling
		/// assemblies when they are compiled.
		/// </summary>
		[Register ("INVALID_ID")]
		public const int InvalidId = 333;
	}
}
