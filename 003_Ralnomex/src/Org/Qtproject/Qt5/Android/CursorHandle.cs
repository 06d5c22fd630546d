/*
 * Binds the Java class org/qtproject/qt5/android/CursorHandle so managed code can create it and
 * call its bottom, hide, onPreDraw, setPosition, updatePosition and width methods through JNI.
 * Each Java method has a public virtual wrapper that packs its arguments into JniArgumentValue
 * slots and invokes the Java method through the shared _members table. Each also has a static n_
 * callback and a lazily cached delegate, named by the Register attribute, so calls coming from
 * Java land on the managed virtual and reach any override. The constructor has to run before any
 * wrapper is used, since every wrapper needs the handle it sets.
 */
using System;
using Android.Runtime;

namespace Org.Qtproject.Qt5.Android;

[global::Android.Runtime.Register ("org/qtproject/qt5/android/CursorHandle", DoNotGenerateAcw=true)]
public class CursorHandle : global::Java.Lang.Object, global::Android.Views.ViewTreeObserver.IOnPreDrawListener {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']"
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/CursorHandle", typeof (CursorHandle));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Used by the runtime to wrap an existing Java object. The transfer value says whether this
	/// wrapper takes over the given reference, so it has to match the ownership the caller actually
	/// holds.
	/// </summary>
	protected CursorHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Default constructor is not used by generator.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Landroid/view/View;IIZ)V", "")]
	public unsafe CursorHandle (global::Android.App.Activity? p0, global::Android.Views.View? p1, int p2, int p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already attached when the Java side constructed this object first and is
		// only binding its managed peer, so creating a second Java object here would orphan one of
		// them.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// This signature picks the Java constructor taking (Activity, View, int, int, boolean),
		// and the five slots below must be filled in that same order.
		const string __id = "(Landroid/app/Activity;Landroid/view/View;IIZ)V";
		try {
			var __encodedParams = stackalloc global::Java.Interop.JniArgumentValue [5];
			// A null Activity or View reaches Java as a null reference, because IntPtr.Zero is
			// sent in its place.
			__encodedParams[0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__encodedParams[1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__encodedParams[2] = new global::Java.Interop.JniArgumentValue (p2);
			__encodedParams[3] = new global::Java.Interop.JniArgumentValue (p3);
			__encodedParams[4] = new global::Java.Interop.JniArgumentValue (p4);
			// Passing GetType() lets a managed subclass get an instance of its own Java type
			// rather than this base class. The object is allocated here, and the Java constructor
			// body runs later, in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __encodedParams);
			// The handle is attached before FinishCreateInstance so that any call Java makes back
			// into managed code during construction can find this peer. TransferLocalRef hands the
			// local reference over to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __encodedParams);
		} finally {
			// Only raw handles were copied into the slots, so the two argument wrappers are kept
			// alive until the JNI calls above have returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Built at most once per field and then held in a static field, so the delegate stays
	/// referenced for as long as Java may call through it.
	/// </summary>
	static Delegate? cb_bottom_Bottom_I;

	static Delegate GetBottomHandler ()
	{
		if (cb_bottom_Bottom_I == null)
			cb_bottom_Bottom_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Bottom));
		return cb_bottom_Bottom_I;
	}

	/// <summary>
	/// Entry point for Java calls to bottom(). It finds the managed peer for the Java this without
	/// taking over the JNI-frame reference, then calls the virtual Bottom so that an override
	/// answers.
	/// </summary>
	static int n_Bottom (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Bottom ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='bottom' and count(parameter)=0]"
	[global::Android.Runtime.Register ("bottom", "()I", "GetBottomHandler")]
	public virtual unsafe int Bottom ()
	{
		const string __id = "bottom.()I";

		// Calls Java bottom() with no arguments and returns its int unchanged.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
	}

	static Delegate? cb_hide_Hide_V;

	static Delegate GetHideHandler ()
	{
		if (cb_hide_Hide_V == null)
			cb_hide_Hide_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Hide));
		return cb_hide_Hide_V;
	}

	static void n_Hide (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Hide ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='hide' and count(parameter)=0]"
	[global::Android.Runtime.Register ("hide", "()V", "GetHideHandler")]
	public virtual unsafe void Hide ()
	{
		const string __id = "hide.()V";

		// No arguments and no result, so null is passed for the argument pointer.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	static Delegate? cb_onPreDraw_OnPreDraw_Z;

	static Delegate GetOnPreDrawHandler ()
	{
		if (cb_onPreDraw_OnPreDraw_Z == null)
			cb_onPreDraw_OnPreDraw_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_OnPreDraw));
		return cb_onPreDraw_OnPreDraw_Z;
	}

	/// <summary>
	/// Reached when the view tree observer calls onPreDraw on this listener, and it returns
	/// whatever the managed OnPreDraw decides.
	/// </summary>
	static bool n_OnPreDraw (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.OnPreDraw ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='onPreDraw' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onPreDraw", "()Z", "GetOnPreDrawHandler")]
	public virtual unsafe bool OnPreDraw ()
	{
		const string __id = "onPreDraw.()Z";

		// The boolean goes back to the view tree observer. Under the Android listener contract,
		// true lets the pending draw pass go ahead and false cancels it.
		var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		return __rm;
	}

	static Delegate? cb_setPosition_SetPosition_II_V;

	static Delegate GetSetPosition_IIHandler ()
	{
		if (cb_setPosition_SetPosition_II_V == null)
			cb_setPosition_SetPosition_II_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_SetPosition_II));
		return cb_setPosition_SetPosition_II_V;
	}

	static void n_SetPosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SetPosition (p0, p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("setPosition", "(II)V", "GetSetPosition_IIHandler")]
	public virtual unsafe void SetPosition (int p0, int p1)
	{
		const string __id = "setPosition.(II)V";

		// Two slots in (p0, p1) order match the (II)V signature. Swapping them would swap the two
		// ints on the Java side.
		var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
		__args [0] = new global::Java.Interop.JniArgumentValue (p0);
		__args [1] = new global::Java.Interop.JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_updatePosition_UpdatePosition_II_V;

	static Delegate GetUpdatePosition_IIHandler ()
	{
		if (cb_updatePosition_UpdatePosition_II_V == null)
			cb_updatePosition_UpdatePosition_II_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_V (n_UpdatePosition_II));
		return cb_updatePosition_UpdatePosition_II_V;
	}

	static void n_UpdatePosition_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdatePosition (p0, p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='updatePosition' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
	[global::Android.Runtime.Register ("updatePosition", "(II)V", "GetUpdatePosition_IIHandler")]
	public virtual unsafe void UpdatePosition (int p0, int p1)
	{
		const string __id = "updatePosition.(II)V";

		// Same packing as SetPosition, but sent to Java updatePosition instead.
		var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
		__args [0] = new global::Java.Interop.JniArgumentValue (p0);
		__args [1] = new global::Java.Interop.JniArgumentValue (p1);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_width_Width_I;

	static Delegate GetWidthHandler ()
	{
		if (cb_width_Width_I == null)
			cb_width_Width_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_Width));
		return cb_width_Width_I;
	}

	static int n_Width (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.CursorHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Width ();
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='CursorHandle']/method[@name='width' and count(parameter)=0]"
	[global::Android.Runtime.Register ("width", "()I", "GetWidthHandler")]
	public virtual unsafe int Width ()
	{
		const string __id = "width.()I";

		// Calls Java width() and returns the int as is.
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
	}

	/// <summary>
	/// Raw JNI class reference taken from _members. It belongs to that table, so callers get no
	/// reference of their own to release.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

}
