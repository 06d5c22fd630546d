/*
 * Lets managed code use the Java class ralnomex/bindings/QtActivity as QtActivity, with calls
 * going both ways. Managed calls go through the static _members table, which looks up each Java
 * field or method by a "name.signature" string and invokes it over JNI. Arguments are packed into
 * stack-allocated JniArgumentValue buffers, and object arguments travel as their existing handles.
 * Calls from Java enter at the static n_* marshalers, which the runtime registers through the
 * Get*Handler connectors named in each Register attribute. Each marshaler wraps the raw handles
 * without taking ownership and calls the matching public virtual member, so a managed subclass
 * override receives the call. Connectors build their delegate once into a static cb_* field; local
 * references made here are deleted in finally blocks, and wrappers passed to Java are kept alive
 * until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralnomex.Bindings;

/// <summary>
/// Binds this managed type to the Java class ralnomex/bindings/QtActivity. DoNotGenerateAcw = true
/// means no Java wrapper class is produced for this type itself, because the Java class it names
/// already exists; a managed subclass still gets its own Java class, which is how the n_*
/// marshalers below get registered.
/// </summary>
[global::Android.Runtime.Register("ralnomex/bindings/QtActivity", DoNotGenerateAcw = true)]
public class QtActivity : global::Ralnomex.Bindings.QtBaseActivity
{
	/// <summary>
	/// Each cb_* field caches the delegate that one Get*Handler connector hands to the runtime for
	/// Java-to-managed calls. The suffix repeats the Java method name and its JNI signature, so
	/// overloads get separate fields. Every field starts null and is filled on first request.
	/// Keeping the delegate in a static field keeps it reachable for as long as Java may call the
	/// native method registered from it.
	/// </summary>
	static Delegate? cb_isKeyboardVisible_IsKeyboardVisible_Z;
	static Delegate? cb_getSurfaceCount_GetSurfaceCount_I;
	static Delegate? cb_bringChildToBack_BringChildToBack_I_V;
	static Delegate? cb_bringChildToFront_BringChildToFront_I_V;
	static Delegate? cb_createSurface_CreateSurface_IZIIIII_V;
	static Delegate? cb_destroySurface_DestroySurface_I_V;
	static Delegate? cb_hideSoftwareKeyboard_HideSoftwareKeyboard_V;
	static Delegate? cb_hideSplashScreen_HideSplashScreen_V;
	/// <summary>
	/// Differs from the field above only by its (I)V signature: this caches the delegate for the
	/// hideSplashScreen overload that takes an int duration, not the one with no arguments.
	/// </summary>
	static Delegate? cb_hideSplashScreen_HideSplashScreen_I_V;
	static Delegate? cb_initializeAccessibility_InitializeAccessibility_V;
	static Delegate? cb_insertNativeView_InsertNativeView_ILandroid_view_View_IIII_V;
	/// <summary>
	/// The signature part reads as JNI type letters: each L...; is an object class, so this entry
	/// covers loadApplication taking an Activity, a ClassLoader and a Bundle, and the final Z means
	/// it returns a boolean.
	/// </summary>
	static Delegate? cb_loadApplication_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
	static Delegate? cb_notifyAccessibilityLocationChange_NotifyAccessibilityLocationChange_I_V;
	static Delegate? cb_notifyObjectFocus_NotifyObjectFocus_I_V;
	static Delegate? cb_notifyObjectHide_NotifyObjectHide_II_V;
	static Delegate? cb_notifyQtAndroidPluginRunning_NotifyQtAndroidPluginRunning_Z_V;
	static Delegate? cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V;
	static Delegate? cb_onCreate_OnCreate_Landroid_os_Bundle__V;
	static Delegate? cb_onCreateHook_OnCreateHook_Landroid_os_Bundle__V;
	static Delegate? cb_onCreatePopupMenu_OnCreatePopupMenu_Landroid_view_Menu__V;
	static Delegate? cb_onTerminate_OnTerminate_V;
	static Delegate? cb_openContextMenu_OpenContextMenu_IIII_V;
	static Delegate? cb_resetOptionsMenu_ResetOptionsMenu_V;
	static Delegate? cb_resetSoftwareKeyboard_ResetSoftwareKeyboard_V;
	static Delegate? cb_setFullScreen_SetFullScreen_Z_V;
	/// <summary>
	/// ZJ_V decodes as a boolean followed by a long, with a void return, which matches
	/// SetKeyboardVisibility(bool, long); J is the JNI letter for a 64-bit long.
	/// </summary>
	static Delegate? cb_setKeyboardVisibility_SetKeyboardVisibility_ZJ_V;
	static Delegate? cb_setSurfaceGeometry_SetSurfaceGeometry_IIIII_V;
	static Delegate? cb_showSoftwareKeyboard_ShowSoftwareKeyboard_IIIIII_V;
	static Delegate? cb_startApplication_StartApplication_Z;
	/// <summary>
	/// From here on the fields carry a super_ prefix because the Java methods themselves are named
	/// super_dispatchGenericMotionEvent, super_onKeyDown and so on; the managed members keep that
	/// prefix as Super_*.
	/// </summary>
	static Delegate? cb_super_dispatchGenericMotionEvent_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_dispatchKeyEvent_Super_dispatchKeyEvent_Landroid_view_KeyEvent__Z;
	static Delegate? cb_super_dispatchKeyShortcutEvent_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent__Z;
	static Delegate? cb_super_dispatchPopulateAccessibilityEvent_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z;
	static Delegate? cb_super_dispatchTouchEvent_Super_dispatchTouchEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_dispatchTrackballEvent_Super_dispatchTrackballEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_onActionModeFinished_Super_onActionModeFinished_Landroid_view_ActionMode__V;
	static Delegate? cb_super_onActionModeStarted_Super_onActionModeStarted_Landroid_view_ActionMode__V;
	static Delegate? cb_super_onActivityResult_Super_onActivityResult_IILandroid_content_Intent__V;
	static Delegate? cb_super_onApplyThemeResource_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ_V;
	static Delegate? cb_super_onAttachFragment_Super_onAttachFragment_Landroid_app_Fragment__V;
	static Delegate? cb_super_onAttachedToWindow_Super_onAttachedToWindow_V;
	static Delegate? cb_super_onBackPressed_Super_onBackPressed_V;
	static Delegate? cb_super_onChildTitleChanged_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence__V;
	static Delegate? cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V;
	static Delegate? cb_super_onContentChanged_Super_onContentChanged_V;
	static Delegate? cb_super_onContextItemSelected_Super_onContextItemSelected_Landroid_view_MenuItem__Z;
	static Delegate? cb_super_onContextMenuClosed_Super_onContextMenuClosed_Landroid_view_Menu__V;
	static Delegate? cb_super_onCreateContextMenu_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo__V;
	/// <summary>
	/// A suffix that ends in an object type rather than V or Z marks a Java method that returns an
	/// object; super_onCreateDescription returns a CharSequence.
	/// </summary>
	static Delegate? cb_super_onCreateDescription_Super_onCreateDescription_Ljava_lang_CharSequence_;
	/// <summary>
	/// super_onCreateDialog has two Java overloads, (I) and (I, Bundle), each returning a Dialog,
	/// so each has its own cache field, connector and marshaler.
	/// </summary>
	static Delegate? cb_super_onCreateDialog_Super_onCreateDialog_I_Landroid_app_Dialog_;
	static Delegate? cb_super_onCreateDialog_Super_onCreateDialog_ILandroid_os_Bundle__Landroid_app_Dialog_;
	static Delegate? cb_super_onCreateOptionsMenu_Super_onCreateOptionsMenu_Landroid_view_Menu__Z;
	static Delegate? cb_super_onCreatePanelMenu_Super_onCreatePanelMenu_ILandroid_view_Menu__Z;
	static Delegate? cb_super_onCreatePanelView_Super_onCreatePanelView_I_Landroid_view_View_;
	static Delegate? cb_super_onCreateThumbnail_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas__Z;
	/// <summary>
	/// super_onCreateView is also overloaded: this field caches the four-argument form that starts
	/// with a parent View, and the next field caches the three-argument form without it.
	/// </summary>
	static Delegate? cb_super_onCreateView_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_;
	static Delegate? cb_super_onCreateView_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_;
	static Delegate? cb_super_onDetachedFromWindow_Super_onDetachedFromWindow_V;
	static Delegate? cb_super_onGenericMotionEvent_Super_onGenericMotionEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_onKeyDown_Super_onKeyDown_ILandroid_view_KeyEvent__Z;
	static Delegate? cb_super_onKeyLongPress_Super_onKeyLongPress_ILandroid_view_KeyEvent__Z;
	static Delegate? cb_super_onKeyMultiple_Super_onKeyMultiple_IILandroid_view_KeyEvent__Z;
	static Delegate? cb_super_onKeyShortcut_Super_onKeyShortcut_ILandroid_view_KeyEvent__Z;
	static Delegate? cb_super_onKeyUp_Super_onKeyUp_ILandroid_view_KeyEvent__Z;
	static Delegate? cb_super_onMenuOpened_Super_onMenuOpened_ILandroid_view_Menu__Z;
	static Delegate? cb_super_onNewIntent_Super_onNewIntent_Landroid_content_Intent__V;
	static Delegate? cb_super_onOptionsItemSelected_Super_onOptionsItemSelected_Landroid_view_MenuItem__Z;
	static Delegate? cb_super_onOptionsMenuClosed_Super_onOptionsMenuClosed_Landroid_view_Menu__V;
	static Delegate? cb_super_onPanelClosed_Super_onPanelClosed_ILandroid_view_Menu__V;
	static Delegate? cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog__V;
	static Delegate? cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle__V;
	static Delegate? cb_super_onPrepareOptionsMenu_Super_onPrepareOptionsMenu_Landroid_view_Menu__Z;
	static Delegate? cb_super_onPreparePanel_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu__Z;
	static Delegate? cb_super_onRestoreInstanceState_Super_onRestoreInstanceState_Landroid_os_Bundle__V;
	static Delegate? cb_super_onRetainNonConfigurationInstance_Super_onRetainNonConfigurationInstance_Ljava_lang_Object_;
	static Delegate? cb_super_onSaveInstanceState_Super_onSaveInstanceState_Landroid_os_Bundle__V;
	static Delegate? cb_super_onSearchRequested_Super_onSearchRequested_Z;
	static Delegate? cb_super_onTitleChanged_Super_onTitleChanged_Ljava_lang_CharSequence_I_V;
	static Delegate? cb_super_onTouchEvent_Super_onTouchEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_onTrackballEvent_Super_onTrackballEvent_Landroid_view_MotionEvent__Z;
	static Delegate? cb_super_onUserInteraction_Super_onUserInteraction_V;
	static Delegate? cb_super_onUserLeaveHint_Super_onUserLeaveHint_V;
	static Delegate? cb_super_onWindowAttributesChanged_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams__V;
	static Delegate? cb_super_onWindowFocusChanged_Super_onWindowFocusChanged_Z_V;
	static Delegate? cb_super_onWindowStartingActionMode_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback__Landroid_view_ActionMode_;
	static Delegate? cb_updateFullScreen_UpdateFullScreen_V;
	/// <summary>
	/// IIIIIIIIZ is eight ints followed by one boolean, the nine arguments that UpdateHandles packs
	/// in order.
	/// </summary>
	static Delegate? cb_updateHandles_UpdateHandles_IIIIIIIIZ_V;
	static Delegate? cb_updateSelection_UpdateSelection_IIII_V;

	/// <summary>
	/// Maps to the Java instance field APPLICATION_PARAMETERS, not to a method; the Register name
	/// here is the Java field name, and the getter and setter read and write that field directly
	/// over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("APPLICATION_PARAMETERS")]
	public unsafe string? ApplicationParameters {
		get {
			// The id is the Java field name, a dot, and the field's JNI type descriptor; _members
			// uses this exact string to look up and cache the field ID, so it must match the Java
			// declaration character for character.
			const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
			// GetObjectValue returns a JNI local reference to the String the field currently
			// holds.
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef hands the local reference to GetString, which copies the characters
			// into a managed string and releases the reference, so the getter leaves no local
			// reference behind.
			return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
			// NewString makes a Java String local reference from the managed value. After SetValue
			// the field refers to that Java String object itself, so the local reference is no
			// longer needed once the store is done.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleting in finally releases the local reference even when SetValue throws; left
				// alone it would hold a slot in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Same field pattern as ApplicationParameters, bound to the Java String field
	/// ENVIRONMENT_VARIABLES.
	/// </summary>
	[global::Android.Runtime.Register ("ENVIRONMENT_VARIABLES")]
	public unsafe string? EnvironmentVariables {
		get {
			const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// Transfers the local reference to GetString, which copies the string and releases the
			// reference.
			return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
			// The new local reference is needed only until SetValue has stored the String in the
			// field.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Released in finally so a failed store still frees the local reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Same field pattern again, bound to the Java String field QT_ANDROID_DEFAULT_THEME.
	/// </summary>
	[global::Android.Runtime.Register ("QT_ANDROID_DEFAULT_THEME")]
	public unsafe string? QtAndroidDefaultTheme {
		get {
			const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// Copies the String into managed memory and releases the local reference through
			// TransferLocalRef.
			return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
			// Builds a Java String local reference that SetValue then stores into the field.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Released in finally, whether or not the store succeeded.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Bound to the Java field QT_ANDROID_THEMES, whose descriptor [Ljava/lang/String; is a String
	/// array; the managed side sees it as a list of nullable strings.
	/// </summary>
	[global::Android.Runtime.Register ("QT_ANDROID_THEMES")]
	public unsafe global::System.Collections.Generic.IList<string?>? QtAndroidThemes {
		get {
			const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// FromJniHandle takes ownership of the array's local reference (TransferLocalRef) and
			// exposes the Java String[] as an IList<string?>.
			return global::Android.Runtime.JavaArray<string?>.FromJniHandle (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		set {
			const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
			// ToLocalJniHandle builds a Java String[] from the list's elements and returns a local
			// reference to it; once SetValue stores the array in the field, that local reference
			// is no longer needed.
			IntPtr native_value = global::Android.Runtime.JavaArray<string?>.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				// Deleted in finally so the array's local reference is released even when the
				// store throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
	/// <summary>
	/// `new` hides the base class's class_ref so that code in this type resolves against the
	/// ralnomex/bindings/QtActivity class, not the parent's class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			// Reads the class handle that _members already holds for its peer type instead of
			// looking up the class again.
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
		// The managed type recorded in _members, which is typeof(QtActivity).
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. The runtime uses this constructor when it needs a managed
	/// peer for a Java QtActivity that managed code did not create; transfer says whether the new
	/// wrapper takes over the given reference.
	/// </summary>
	protected QtActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Creates a new Java object and binds it to this managed instance. Passing IntPtr.Zero with
	/// DoNotTransfer to the base leaves the handle empty, so the body below decides whether a Java
	/// object still has to be made.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe QtActivity () : base (
		global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object was already attached before this body ran, as when
		// Java constructs the object and then activates its managed peer. Creating a second Java
		// object here would replace that binding, so the constructor returns early.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;

		// Passing GetType() rather than typeof(QtActivity) lets a managed subclass get an instance
		// of its own Java class. StartCreateInstance either constructs the object outright or only
		// allocates it, depending on whether the runtime type is this class, and returns a local
		// reference.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// SetHandle registers this instance as the peer of the new reference and takes over the
		// local reference. It has to happen before FinishCreateInstance, so that a Java
		// constructor calling an overridden method finds this managed object instead of activating
		// another one.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Runs the ()V Java constructor in the allocate-only case; for a plain QtActivity the
		// object was already constructed by StartCreateInstance.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Connector named in the Register attribute on IsKeyboardVisible. The runtime calls it by that
	/// name while registering native methods for a Java subclass that overrides isKeyboardVisible,
	/// and registers the returned delegate as the method's native implementation.
	/// </summary>
	static Delegate GetIsKeyboardVisibleHandler ()
	{
		// Builds the delegate only on the first request; later calls return the same instance, so
		// there is one delegate per Java method for the life of the process.
		if (cb_isKeyboardVisible_IsKeyboardVisible_Z == null)
			cb_isKeyboardVisible_IsKeyboardVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeyboardVisible);
		return cb_isKeyboardVisible_IsKeyboardVisible_Z;
	}

	/// <summary>
	/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this the
	/// receiving Java object, both raw pointers valid only during this call.
	/// </summary>
	static bool n_IsKeyboardVisible (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer borrows the reference because Java still owns it; GetObject finds or
		// creates the managed peer for that Java object. The null-forgiving operator reflects that
		// an instance method call always has a receiver.
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Reading through the virtual property lets a managed subclass's override answer the call.
		// Without an override, the getter below calls back into the Java implementation.
		return __this.IsKeyboardVisible;
	}

	/// <summary>
	/// Read-only because only isKeyboardVisible is bound; the Register attribute sits on the
	/// getter, since the getter is the accessor that maps to the Java method.
	/// </summary>
	public virtual unsafe bool IsKeyboardVisible {
		[global::Android.Runtime.Register ("isKeyboardVisible", "()Z", "GetIsKeyboardVisibleHandler")]
		get {
			const string __id = "isKeyboardVisible.()Z";
			// Calls isKeyboardVisible with no arguments (null) and returns the jboolean as bool.
			// When the instance's managed type is a subclass, _members calls this class's Java
			// implementation nonvirtually, so an override that calls base does not loop back into
			// itself.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
	}

	/// <summary>
	/// Connector for getSurfaceCount, registered under the property getter below; the cached
	/// delegate matches a method taking only the environment and receiver pointers and returning an
	/// int.
	/// </summary>
	static Delegate GetGetSurfaceCountHandler ()
	{
		if (cb_getSurfaceCount_GetSurfaceCount_I == null)
			cb_getSurfaceCount_GetSurfaceCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSurfaceCount);
		return cb_getSurfaceCount_GetSurfaceCount_I;
	}

	/// <summary>
	/// Marshals a Java call to getSurfaceCount onto the virtual SurfaceCount property of the
	/// managed peer.
	/// </summary>
	static int n_GetSurfaceCount (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The int result is returned to Java as a jint unchanged; primitives need no conversion or
		// reference handling.
		return __this.SurfaceCount;
	}

	public virtual unsafe int SurfaceCount {
		[global::Android.Runtime.Register ("getSurfaceCount", "()I", "GetGetSurfaceCountHandler")]
		get {
			const string __id = "getSurfaceCount.()I";
			// No arguments are sent; the jint result comes back as a C# int.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
	}

	/// <summary>
	/// Connector for bringChildToBack (I)V; it builds and caches a delegate whose shape is
	/// environment pointer, receiver pointer, one int, no return.
	/// </summary>
	static Delegate GetBringChildToBack_IHandler ()
	{
		if (cb_bringChildToBack_BringChildToBack_I_V == null)
			cb_bringChildToBack_BringChildToBack_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BringChildToBack_I);
		return cb_bringChildToBack_BringChildToBack_I_V;
	}

	/// <summary>
	/// The id arrives as a plain int, so the marshaler only has to resolve the receiver before
	/// calling the virtual method.
	/// </summary>
	static void n_BringChildToBack_I (IntPtr jnienv, IntPtr native__this, int id)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.BringChildToBack (id);
	}

	/// <summary>
	/// The three strings are the Java name, the JNI signature and the connector name. The runtime
	/// finds the connector by that name, so renaming the connector without updating this string
	/// breaks dispatch from Java into managed overrides.
	/// </summary>
	[global::Android.Runtime.Register ("bringChildToBack", "(I)V", "GetBringChildToBack_IHandler")]
	public virtual unsafe void BringChildToBack (int id)
	{
		const string __id = "bringChildToBack.(I)V";

		// stackalloc keeps the one-element argument buffer on the stack, so no heap allocation is
		// made per call; the buffer is valid until this method returns, which is after the
		// synchronous JNI call finishes.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (id);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for bringChildToFront (I)V; same delegate shape and caching as the
	/// bringChildToBack connector.
	/// </summary>
	static Delegate GetBringChildToFront_IHandler ()
	{
		if (cb_bringChildToFront_BringChildToFront_I_V == null)
			cb_bringChildToFront_BringChildToFront_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BringChildToFront_I);
		return cb_bringChildToFront_BringChildToFront_I_V;
	}

	/// <summary>
	/// Resolves the managed peer and forwards the int id to the virtual BringChildToFront.
	/// </summary>
	static void n_BringChildToFront_I (IntPtr jnienv, IntPtr native__this, int id)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.BringChildToFront (id);
	}

	/// <summary>
	/// Same argument layout as BringChildToBack: a single int id, differing only in the Java method
	/// called.
	/// </summary>
	[global::Android.Runtime.Register ("bringChildToFront", "(I)V", "GetBringChildToFront_IHandler")]
	public virtual unsafe void BringChildToFront (int id)
	{
		const string __id = "bringChildToFront.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// The id becomes the only JNI argument, in slot 0.
		__args [0] = new JniArgumentValue (id);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for createSurface; the delegate shape carries an int, a boolean and five more ints
	/// after the two pointers, matching the (IZIIIII)V signature.
	/// </summary>
	static Delegate GetCreateSurface_IZIIIIIHandler ()
	{
		if (cb_createSurface_CreateSurface_IZIIIII_V == null)
			cb_createSurface_CreateSurface_IZIIIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZIIIII_V) n_CreateSurface_IZIIIII);
		return cb_createSurface_CreateSurface_IZIIIII_V;
	}

	/// <summary>
	/// Receives the seven JNI arguments already converted to C# primitives, with the jboolean as
	/// bool, and passes them on in the same order.
	/// </summary>
	static void n_CreateSurface_IZIIIII (IntPtr jnienv, IntPtr native__this, int id, bool onTop, int x, int y, int w, int h, int imageDepth)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.CreateSurface (id, onTop, x, y, w, h, imageDepth);
	}

	/// <summary>
	/// The signature (IZIIIII)V reads as id (int), onTop (boolean), then x, y, w, h and imageDepth
	/// (all int), returning void.
	/// </summary>
	[global::Android.Runtime.Register ("createSurface", "(IZIIIII)V", "GetCreateSurface_IZIIIIIHandler")]
	public virtual unsafe void CreateSurface (int id, bool onTop, int x, int y, int w, int h, int imageDepth)
	{
		const string __id = "createSurface.(IZIIIII)V";

		// Seven slots, filled in the exact order of the JNI signature. JNI matches arguments by
		// position only, so swapping two of the int values here would silently hand them to the
		// wrong Java parameters.
		var __args = stackalloc JniArgumentValue [7];
		__args [0] = new JniArgumentValue (id);
		__args [1] = new JniArgumentValue (onTop);
		__args [2] = new JniArgumentValue (x);
		__args [3] = new JniArgumentValue (y);
		__args [4] = new JniArgumentValue (w);
		__args [5] = new JniArgumentValue (h);
		__args [6] = new JniArgumentValue (imageDepth);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for destroySurface (I)V, cached in its own field.
	/// </summary>
	static Delegate GetDestroySurface_IHandler ()
	{
		if (cb_destroySurface_DestroySurface_I_V == null)
			cb_destroySurface_DestroySurface_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DestroySurface_I);
		return cb_destroySurface_DestroySurface_I_V;
	}

	/// <summary>
	/// Resolves the managed peer and forwards the id to the virtual DestroySurface.
	/// </summary>
	static void n_DestroySurface_I (IntPtr jnienv, IntPtr native__this, int id)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.DestroySurface (id);
	}

	/// <summary>
	/// Passes one int id to the Java destroySurface method.
	/// </summary>
	[global::Android.Runtime.Register ("destroySurface", "(I)V", "GetDestroySurface_IHandler")]
	public virtual unsafe void DestroySurface (int id)
	{
		const string __id = "destroySurface.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// The id is the only argument, in slot 0.
		__args [0] = new JniArgumentValue (id);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for hideSoftwareKeyboard ()V; the delegate takes only the environment and receiver
	/// pointers.
	/// </summary>
	static Delegate GetHideSoftwareKeyboardHandler ()
	{
		if (cb_hideSoftwareKeyboard_HideSoftwareKeyboard_V == null)
			cb_hideSoftwareKeyboard_HideSoftwareKeyboard_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideSoftwareKeyboard);
		return cb_hideSoftwareKeyboard_HideSoftwareKeyboard_V;
	}

	/// <summary>
	/// With no arguments, the marshaler only resolves the receiver before calling the virtual
	/// method.
	/// </summary>
	static void n_HideSoftwareKeyboard (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.HideSoftwareKeyboard ();
	}

	/// <summary>
	/// Binds the Java method hideSoftwareKeyboard ()V, which takes no arguments and returns
	/// nothing.
	/// </summary>
	[global::Android.Runtime.Register ("hideSoftwareKeyboard", "()V", "GetHideSoftwareKeyboardHandler")]
	public virtual unsafe void HideSoftwareKeyboard ()
	{
		const string __id = "hideSoftwareKeyboard.()V";

		// Passing null as the argument pointer is how a method with no parameters is called; no
		// buffer is allocated.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for the no-argument hideSplashScreen ()V overload.
	/// </summary>
	static Delegate GetHideSplashScreenHandler ()
	{
		if (cb_hideSplashScreen_HideSplashScreen_V == null)
			cb_hideSplashScreen_HideSplashScreen_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideSplashScreen);
		return cb_hideSplashScreen_HideSplashScreen_V;
	}

	/// <summary>
	/// Dispatches a Java call to the no-argument overload onto the virtual HideSplashScreen().
	/// </summary>
	static void n_HideSplashScreen (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.HideSplashScreen ();
	}

	/// <summary>
	/// The two HideSplashScreen overloads are told apart only by their JNI signatures, ()V here and
	/// (I)V below, and each has its own connector, cache field and marshaler.
	/// </summary>
	[global::Android.Runtime.Register ("hideSplashScreen", "()V", "GetHideSplashScreenHandler")]
	public virtual unsafe void HideSplashScreen ()
	{
		const string __id = "hideSplashScreen.()V";

		// No arguments, so null is passed as the argument pointer.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for the hideSplashScreen (I)V overload that takes an int duration.
	/// </summary>
	static Delegate GetHideSplashScreen_IHandler ()
	{
		if (cb_hideSplashScreen_HideSplashScreen_I_V == null)
			cb_hideSplashScreen_HideSplashScreen_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_HideSplashScreen_I);
		return cb_hideSplashScreen_HideSplashScreen_I_V;
	}

	/// <summary>
	/// Receives the duration as an int and forwards it to the one-argument overload.
	/// </summary>
	static void n_HideSplashScreen_I (IntPtr jnienv, IntPtr native__this, int duration)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.HideSplashScreen (duration);
	}

	/// <summary>
	/// The (I)V signature selects the Java overload that takes one int.
	/// </summary>
	[global::Android.Runtime.Register ("hideSplashScreen", "(I)V", "GetHideSplashScreen_IHandler")]
	public virtual unsafe void HideSplashScreen (int duration)
	{
		const string __id = "hideSplashScreen.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// The duration value is sent unchanged as the only JNI argument.
		__args [0] = new JniArgumentValue (duration);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for initializeAccessibility ()V.
	/// </summary>
	static Delegate GetInitializeAccessibilityHandler ()
	{
		if (cb_initializeAccessibility_InitializeAccessibility_V == null)
			cb_initializeAccessibility_InitializeAccessibility_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitializeAccessibility);
		return cb_initializeAccessibility_InitializeAccessibility_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual InitializeAccessibility, where a subclass
	/// override runs.
	/// </summary>
	static void n_InitializeAccessibility (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.InitializeAccessibility ();
	}

	/// <summary>
	/// Binds the Java method initializeAccessibility, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("initializeAccessibility", "()V", "GetInitializeAccessibilityHandler")]
	public virtual unsafe void InitializeAccessibility ()
	{
		const string __id = "initializeAccessibility.()V";

		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for insertNativeView; the delegate shape is an int, one object handle and four
	/// ints after the two pointers.
	/// </summary>
	static Delegate GetInsertNativeView_ILandroid_view_View_IIIIHandler ()
	{
		if (cb_insertNativeView_InsertNativeView_ILandroid_view_View_IIII_V == null)
			cb_insertNativeView_InsertNativeView_ILandroid_view_View_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIII_V) n_InsertNativeView_ILandroid_view_View_IIII);
		return cb_insertNativeView_InsertNativeView_ILandroid_view_View_IIII_V;
	}

	/// <summary>
	/// native_view is the raw handle of the Java View argument; when Java passes null, GetObject
	/// yields null, which is why view is declared nullable.
	/// </summary>
	static void n_InsertNativeView_ILandroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_view, int x, int y, int w, int h)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer borrows the View reference, since Java keeps ownership of its arguments.
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.InsertNativeView (id, view, x, y, w, h);
	}

	/// <summary>
	/// The signature (ILandroid/view/View;IIII)V reads as id (int), a View, then x, y, w and h (all
	/// int).
	/// </summary>
	[global::Android.Runtime.Register ("insertNativeView", "(ILandroid/view/View;IIII)V", "GetInsertNativeView_ILandroid_view_View_IIIIHandler")]
	public virtual unsafe void InsertNativeView (int id, global::Android.Views.View? view, int x, int y, int w, int h)
	{
		const string __id = "insertNativeView.(ILandroid/view/View;IIII)V";
		try {

			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (id);
			// A null view is sent as a zero handle, which Java receives as null; otherwise the
			// wrapper's existing handle is passed without creating a new reference, so nothing has
			// to be deleted afterwards.
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [2] = new JniArgumentValue (x);
			__args [3] = new JniArgumentValue (y);
			__args [4] = new JniArgumentValue (w);
			__args [5] = new JniArgumentValue (h);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// KeepAlive keeps the View wrapper reachable until the JNI call returns. Without it
			// the collector could finalize the wrapper once its handle had been read, releasing
			// the reference while Java is still using it.
			global::System.GC.KeepAlive (view);
		}
	}

	/// <summary>
	/// Connector for loadApplication; the delegate shape is three object handles in and a boolean
	/// out, after the environment and receiver pointers.
	/// </summary>
	static Delegate GetLoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler ()
	{
		if (cb_loadApplication_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z == null)
			cb_loadApplication_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_);
		return cb_loadApplication_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
	}

	/// <summary>
	/// Converts each of the three incoming handles to a managed wrapper before calling the virtual
	/// LoadApplication; any of them may be null.
	/// </summary>
	static bool n_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_classLoader, IntPtr native_loaderParams)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Each GetObject call borrows its reference (DoNotTransfer), since Java still owns the
		// arguments it passed.
		global::Android.App.Activity? activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.ClassLoader? classLoader = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_classLoader, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.OS.Bundle? loaderParams = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_loaderParams, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The bool result of the managed call, override or not, is returned to Java as a jboolean.
		bool __ret = __this.LoadApplication (activity, classLoader, loaderParams);
		return __ret;
	}

	/// <summary>
	/// The signature takes an Activity, a ClassLoader and a Bundle and returns a boolean (Z).
	/// </summary>
	[global::Android.Runtime.Register ("loadApplication", "(Landroid/app/Activity;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z", "GetLoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler")]
	public virtual unsafe bool LoadApplication (global::Android.App.Activity? activity, global::Java.Lang.ClassLoader? classLoader, global::Android.OS.Bundle? loaderParams)
	{
		const string __id = "loadApplication.(Landroid/app/Activity;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z";
		try {

			var __args = stackalloc JniArgumentValue [3];
			// Each object argument goes as its existing handle, or zero for null; the order has to
			// follow the signature: activity, classLoader, loaderParams.
			__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
			__args [1] = new JniArgumentValue ((classLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) classLoader).Handle);
			__args [2] = new JniArgumentValue ((loaderParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loaderParams).Handle);
			// Returning inside try still runs the finally block, so all three wrappers stay alive
			// until the boolean result is back.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// All three arguments are kept alive together, because any one of them could otherwise
			// be collected during the call.
			global::System.GC.KeepAlive (activity);
			global::System.GC.KeepAlive (classLoader);
			global::System.GC.KeepAlive (loaderParams);
		}
	}

	/// <summary>
	/// Connector for notifyAccessibilityLocationChange (I)V.
	/// </summary>
	static Delegate GetNotifyAccessibilityLocationChange_IHandler ()
	{
		if (cb_notifyAccessibilityLocationChange_NotifyAccessibilityLocationChange_I_V == null)
			cb_notifyAccessibilityLocationChange_NotifyAccessibilityLocationChange_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyAccessibilityLocationChange_I);
		return cb_notifyAccessibilityLocationChange_NotifyAccessibilityLocationChange_I_V;
	}

	/// <summary>
	/// Forwards the int viewId from Java to the virtual NotifyAccessibilityLocationChange.
	/// </summary>
	static void n_NotifyAccessibilityLocationChange_I (IntPtr jnienv, IntPtr native__this, int viewId)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.NotifyAccessibilityLocationChange (viewId);
	}

	/// <summary>
	/// Binds notifyAccessibilityLocationChange, which takes a single int viewId.
	/// </summary>
	[global::Android.Runtime.Register ("notifyAccessibilityLocationChange", "(I)V", "GetNotifyAccessibilityLocationChange_IHandler")]
	public virtual unsafe void NotifyAccessibilityLocationChange (int viewId)
	{
		const string __id = "notifyAccessibilityLocationChange.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// viewId is the only argument, in slot 0.
		__args [0] = new JniArgumentValue (viewId);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for notifyObjectFocus (I)V.
	/// </summary>
	static Delegate GetNotifyObjectFocus_IHandler ()
	{
		if (cb_notifyObjectFocus_NotifyObjectFocus_I_V == null)
			cb_notifyObjectFocus_NotifyObjectFocus_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyObjectFocus_I);
		return cb_notifyObjectFocus_NotifyObjectFocus_I_V;
	}

	/// <summary>
	/// Forwards the int viewId from Java to the virtual NotifyObjectFocus.
	/// </summary>
	static void n_NotifyObjectFocus_I (IntPtr jnienv, IntPtr native__this, int viewId)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.NotifyObjectFocus (viewId);
	}

	/// <summary>
	/// Binds notifyObjectFocus, which takes a single int viewId.
	/// </summary>
	[global::Android.Runtime.Register ("notifyObjectFocus", "(I)V", "GetNotifyObjectFocus_IHandler")]
	public virtual unsafe void NotifyObjectFocus (int viewId)
	{
		const string __id = "notifyObjectFocus.(I)V";

		var __args = stackalloc JniArgumentValue [1];
		// viewId is the only argument, in slot 0.
		__args [0] = new JniArgumentValue (viewId);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for notifyObjectHide (II)V; the delegate carries two ints after the pointers.
	/// </summary>
	static Delegate GetNotifyObjectHide_IIHandler ()
	{
		if (cb_notifyObjectHide_NotifyObjectHide_II_V == null)
			cb_notifyObjectHide_NotifyObjectHide_II_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyObjectHide_II);
		return cb_notifyObjectHide_NotifyObjectHide_II_V;
	}

	/// <summary>
	/// Receives viewId and parentId in signature order and forwards them unchanged.
	/// </summary>
	static void n_NotifyObjectHide_II (IntPtr jnienv, IntPtr native__this, int viewId, int parentId)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.NotifyObjectHide (viewId, parentId);
	}

	/// <summary>
	/// (II)V: two ints, viewId first and parentId second.
	/// </summary>
	[global::Android.Runtime.Register ("notifyObjectHide", "(II)V", "GetNotifyObjectHide_IIHandler")]
	public virtual unsafe void NotifyObjectHide (int viewId, int parentId)
	{
		const string __id = "notifyObjectHide.(II)V";

		var __args = stackalloc JniArgumentValue [2];
		// The slot order has to match the signature, or the two ids would reach Java swapped.
		__args [0] = new JniArgumentValue (viewId);
		__args [1] = new JniArgumentValue (parentId);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for notifyQtAndroidPluginRunning (Z)V; the delegate carries one boolean.
	/// </summary>
	static Delegate GetNotifyQtAndroidPluginRunning_ZHandler ()
	{
		if (cb_notifyQtAndroidPluginRunning_NotifyQtAndroidPluginRunning_Z_V == null)
			cb_notifyQtAndroidPluginRunning_NotifyQtAndroidPluginRunning_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_NotifyQtAndroidPluginRunning_Z);
		return cb_notifyQtAndroidPluginRunning_NotifyQtAndroidPluginRunning_Z_V;
	}

	/// <summary>
	/// The jboolean arrives already converted to a C# bool.
	/// </summary>
	static void n_NotifyQtAndroidPluginRunning_Z (IntPtr jnienv, IntPtr native__this, bool running)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.NotifyQtAndroidPluginRunning (running);
	}

	/// <summary>
	/// Binds a Java method taking a single boolean.
	/// </summary>
	[global::Android.Runtime.Register ("notifyQtAndroidPluginRunning", "(Z)V", "GetNotifyQtAndroidPluginRunning_ZHandler")]
	public virtual unsafe void NotifyQtAndroidPluginRunning (bool running)
	{
		const string __id = "notifyQtAndroidPluginRunning.(Z)V";

		var __args = stackalloc JniArgumentValue [1];
		// The bool is sent as a jboolean.
		__args [0] = new JniArgumentValue (running);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for notifyValueChanged; the delegate carries an int and one object handle, the
	/// String.
	/// </summary>
	static Delegate GetNotifyValueChanged_ILjava_lang_String_Handler ()
	{
		if (cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V == null)
			cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyValueChanged_ILjava_lang_String_);
		return cb_notifyValueChanged_NotifyValueChanged_ILjava_lang_String__V;
	}

	/// <summary>
	/// native_value is a borrowed reference to the Java String argument.
	/// </summary>
	static void n_NotifyValueChanged_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int viewId, IntPtr native_value)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// GetString with DoNotTransfer copies the Java string into a managed string and leaves the
		// reference to Java; a null reference yields null.
		string? value = global::Android.Runtime.JNIEnv.GetString (native_value, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.NotifyValueChanged (viewId, value);
	}

	/// <summary>
	/// (ILjava/lang/String;)V: an int viewId followed by a String.
	/// </summary>
	[global::Android.Runtime.Register ("notifyValueChanged", "(ILjava/lang/String;)V", "GetNotifyValueChanged_ILjava_lang_String_Handler")]
	public virtual unsafe void NotifyValueChanged (int viewId, string? value)
	{
		const string __id = "notifyValueChanged.(ILjava/lang/String;)V";
		// The String local reference is created before the try block, so the finally always has
		// the same value to delete, including when the JNI call throws.
		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (viewId);
			// The new local reference, not a managed object, is what Java receives as the String
			// argument.
			__args [1] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// A String made here with NewString is owned by this method, unlike a View or Bundle
			// argument whose wrapper handle is borrowed, so it is deleted explicitly.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	/// <summary>
	/// Connector for onCreate(Bundle), registered when a Java subclass overrides onCreate.
	/// </summary>
	static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
	{
		if (cb_onCreate_OnCreate_Landroid_os_Bundle__V == null)
			cb_onCreate_OnCreate_Landroid_os_Bundle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
		return cb_onCreate_OnCreate_Landroid_os_Bundle__V;
	}

	/// <summary>
	/// The saved-state Bundle may be null, as the nullable type allows.
	/// </summary>
	static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Borrows the Bundle reference from Java (DoNotTransfer) and wraps it.
		global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnCreate (savedInstanceState);
	}

	/// <summary>
	/// Public virtual binding of onCreate(Bundle); a managed subclass overrides it to run managed
	/// code when Java calls onCreate on the object.
	/// </summary>
	[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
	public virtual unsafe void OnCreate (global::Android.OS.Bundle? savedInstanceState)
	{
		const string __id = "onCreate.(Landroid/os/Bundle;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Bundle's existing handle, or zero for null.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Bundle wrapper alive until the Java onCreate returns.
			global::System.GC.KeepAlive (savedInstanceState);
		}
	}

	/// <summary>
	/// Connector for onCreateHook(Bundle).
	/// </summary>
	static Delegate GetOnCreateHook_Landroid_os_Bundle_Handler ()
	{
		if (cb_onCreateHook_OnCreateHook_Landroid_os_Bundle__V == null)
			cb_onCreateHook_OnCreateHook_Landroid_os_Bundle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateHook_Landroid_os_Bundle_);
		return cb_onCreateHook_OnCreateHook_Landroid_os_Bundle__V;
	}

	/// <summary>
	/// Java reaches the protected OnCreateHook through this marshaler even though C# code outside
	/// subclasses cannot call it.
	/// </summary>
	static void n_OnCreateHook_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Virtual dispatch sends the call to a subclass override when one exists.
		__this.OnCreateHook (savedInstanceState);
	}

	/// <summary>
	/// Protected, so only this class and subclasses call it directly; C# accessibility does not
	/// affect the call path from Java, which goes through the registered marshaler.
	/// </summary>
	[global::Android.Runtime.Register ("onCreateHook", "(Landroid/os/Bundle;)V", "GetOnCreateHook_Landroid_os_Bundle_Handler")]
	protected virtual unsafe void OnCreateHook (global::Android.OS.Bundle? savedInstanceState)
	{
		const string __id = "onCreateHook.(Landroid/os/Bundle;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The Bundle goes as its existing handle, or zero for null.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Bundle wrapper alive across the Java call.
			global::System.GC.KeepAlive (savedInstanceState);
		}
	}

	/// <summary>
	/// Connector for onCreatePopupMenu(Menu).
	/// </summary>
	static Delegate GetOnCreatePopupMenu_Landroid_view_Menu_Handler ()
	{
		if (cb_onCreatePopupMenu_OnCreatePopupMenu_Landroid_view_Menu__V == null)
			cb_onCreatePopupMenu_OnCreatePopupMenu_Landroid_view_Menu__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreatePopupMenu_Landroid_view_Menu_);
		return cb_onCreatePopupMenu_OnCreatePopupMenu_Landroid_view_Menu__V;
	}

	/// <summary>
	/// Java's Menu argument is wrapped as the IMenu interface, since Menu is a Java interface type.
	/// </summary>
	static void n_OnCreatePopupMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// GetObject returns a wrapper implementing IMenu for the borrowed Java Menu reference.
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnCreatePopupMenu (menu);
	}

	/// <summary>
	/// Binds onCreatePopupMenu, taking a Menu and returning nothing.
	/// </summary>
	[global::Android.Runtime.Register ("onCreatePopupMenu", "(Landroid/view/Menu;)V", "GetOnCreatePopupMenu_Landroid_view_Menu_Handler")]
	public virtual unsafe void OnCreatePopupMenu (global::Android.Views.IMenu? menu)
	{
		const string __id = "onCreatePopupMenu.(Landroid/view/Menu;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reads the Handle, so a menu passed here must be a
			// Java-backed object.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for onTerminate ()V.
	/// </summary>
	static Delegate GetOnTerminateHandler ()
	{
		if (cb_onTerminate_OnTerminate_V == null)
			cb_onTerminate_OnTerminate_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTerminate);
		return cb_onTerminate_OnTerminate_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual OnTerminate.
	/// </summary>
	static void n_OnTerminate (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.OnTerminate ();
	}

	/// <summary>
	/// Binds onTerminate, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("onTerminate", "()V", "GetOnTerminateHandler")]
	public virtual unsafe void OnTerminate ()
	{
		const string __id = "onTerminate.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for openContextMenu (IIII)V; the delegate carries four ints.
	/// </summary>
	static Delegate GetOpenContextMenu_IIIIHandler ()
	{
		if (cb_openContextMenu_OpenContextMenu_IIII_V == null)
			cb_openContextMenu_OpenContextMenu_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OpenContextMenu_IIII);
		return cb_openContextMenu_OpenContextMenu_IIII_V;
	}

	/// <summary>
	/// Receives x, y, w and h in signature order.
	/// </summary>
	static void n_OpenContextMenu_IIII (IntPtr jnienv, IntPtr native__this, int x, int y, int w, int h)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.OpenContextMenu (x, y, w, h);
	}

	/// <summary>
	/// (IIII)V: four ints, x, y, w and h.
	/// </summary>
	[global::Android.Runtime.Register ("openContextMenu", "(IIII)V", "GetOpenContextMenu_IIIIHandler")]
	public virtual unsafe void OpenContextMenu (int x, int y, int w, int h)
	{
		const string __id = "openContextMenu.(IIII)V";

		// The four slots follow x, y, w, h; JNI matches them by position only.
		var __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		__args [2] = new JniArgumentValue (w);
		__args [3] = new JniArgumentValue (h);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for resetOptionsMenu ()V.
	/// </summary>
	static Delegate GetResetOptionsMenuHandler ()
	{
		if (cb_resetOptionsMenu_ResetOptionsMenu_V == null)
			cb_resetOptionsMenu_ResetOptionsMenu_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetOptionsMenu);
		return cb_resetOptionsMenu_ResetOptionsMenu_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual ResetOptionsMenu.
	/// </summary>
	static void n_ResetOptionsMenu (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ResetOptionsMenu ();
	}

	/// <summary>
	/// Binds resetOptionsMenu, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("resetOptionsMenu", "()V", "GetResetOptionsMenuHandler")]
	public virtual unsafe void ResetOptionsMenu ()
	{
		const string __id = "resetOptionsMenu.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for resetSoftwareKeyboard ()V.
	/// </summary>
	static Delegate GetResetSoftwareKeyboardHandler ()
	{
		if (cb_resetSoftwareKeyboard_ResetSoftwareKeyboard_V == null)
			cb_resetSoftwareKeyboard_ResetSoftwareKeyboard_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSoftwareKeyboard);
		return cb_resetSoftwareKeyboard_ResetSoftwareKeyboard_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual ResetSoftwareKeyboard.
	/// </summary>
	static void n_ResetSoftwareKeyboard (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ResetSoftwareKeyboard ();
	}

	/// <summary>
	/// Binds resetSoftwareKeyboard, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("resetSoftwareKeyboard", "()V", "GetResetSoftwareKeyboardHandler")]
	public virtual unsafe void ResetSoftwareKeyboard ()
	{
		const string __id = "resetSoftwareKeyboard.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for setFullScreen (Z)V.
	/// </summary>
	static Delegate GetSetFullScreen_ZHandler ()
	{
		if (cb_setFullScreen_SetFullScreen_Z_V == null)
			cb_setFullScreen_SetFullScreen_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFullScreen_Z);
		return cb_setFullScreen_SetFullScreen_Z_V;
	}

	/// <summary>
	/// enterFullScreen arrives as a bool converted from the jboolean.
	/// </summary>
	static void n_SetFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool enterFullScreen)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.SetFullScreen (enterFullScreen);
	}

	/// <summary>
	/// Binds setFullScreen, which takes one boolean.
	/// </summary>
	[global::Android.Runtime.Register ("setFullScreen", "(Z)V", "GetSetFullScreen_ZHandler")]
	public virtual unsafe void SetFullScreen (bool enterFullScreen)
	{
		const string __id = "setFullScreen.(Z)V";

		var __args = stackalloc JniArgumentValue [1];
		// The bool is sent as a jboolean.
		__args [0] = new JniArgumentValue (enterFullScreen);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for setKeyboardVisibility (ZJ)V; the delegate carries a boolean and a 64-bit long.
	/// </summary>
	static Delegate GetSetKeyboardVisibility_ZJHandler ()
	{
		if (cb_setKeyboardVisibility_SetKeyboardVisibility_ZJ_V == null)
			cb_setKeyboardVisibility_SetKeyboardVisibility_ZJ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZJ_V) n_SetKeyboardVisibility_ZJ);
		return cb_setKeyboardVisibility_SetKeyboardVisibility_ZJ_V;
	}

	/// <summary>
	/// timeStamp is a C# long, so the full 64-bit value from Java is kept.
	/// </summary>
	static void n_SetKeyboardVisibility_ZJ (IntPtr jnienv, IntPtr native__this, bool visibility, long timeStamp)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.SetKeyboardVisibility (visibility, timeStamp);
	}

	/// <summary>
	/// ZJ: a boolean visibility and then a long timeStamp.
	/// </summary>
	[global::Android.Runtime.Register ("setKeyboardVisibility", "(ZJ)V", "GetSetKeyboardVisibility_ZJHandler")]
	public virtual unsafe void SetKeyboardVisibility (bool visibility, long timeStamp)
	{
		const string __id = "setKeyboardVisibility.(ZJ)V";

		var __args = stackalloc JniArgumentValue [2];
		// The bool goes in slot 0 and the long in slot 1. JniArgumentValue(long) keeps all 64
		// bits; narrowing it to int would cut off any value beyond Int32 range, such as
		// 5000000000.
		__args [0] = new JniArgumentValue (visibility);
		__args [1] = new JniArgumentValue (timeStamp);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for setSurfaceGeometry (IIIII)V; the delegate carries five ints.
	/// </summary>
	static Delegate GetSetSurfaceGeometry_IIIIIHandler ()
	{
		if (cb_setSurfaceGeometry_SetSurfaceGeometry_IIIII_V == null)
			cb_setSurfaceGeometry_SetSurfaceGeometry_IIIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_SetSurfaceGeometry_IIIII);
		return cb_setSurfaceGeometry_SetSurfaceGeometry_IIIII_V;
	}

	/// <summary>
	/// Receives id, x, y, w and h in signature order.
	/// </summary>
	static void n_SetSurfaceGeometry_IIIII (IntPtr jnienv, IntPtr native__this, int id, int x, int y, int w, int h)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.SetSurfaceGeometry (id, x, y, w, h);
	}

	/// <summary>
	/// (IIIII)V: five ints, the surface id followed by x, y, w and h.
	/// </summary>
	[global::Android.Runtime.Register ("setSurfaceGeometry", "(IIIII)V", "GetSetSurfaceGeometry_IIIIIHandler")]
	public virtual unsafe void SetSurfaceGeometry (int id, int x, int y, int w, int h)
	{
		const string __id = "setSurfaceGeometry.(IIIII)V";

		// Five slots, in the order id, x, y, w, h.
		var __args = stackalloc JniArgumentValue [5];
		__args [0] = new JniArgumentValue (id);
		__args [1] = new JniArgumentValue (x);
		__args [2] = new JniArgumentValue (y);
		__args [3] = new JniArgumentValue (w);
		__args [4] = new JniArgumentValue (h);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for showSoftwareKeyboard (IIIIII)V; the delegate carries six ints.
	/// </summary>
	static Delegate GetShowSoftwareKeyboard_IIIIIIHandler ()
	{
		if (cb_showSoftwareKeyboard_ShowSoftwareKeyboard_IIIIII_V == null)
			cb_showSoftwareKeyboard_ShowSoftwareKeyboard_IIIIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_V) n_ShowSoftwareKeyboard_IIIIII);
		return cb_showSoftwareKeyboard_ShowSoftwareKeyboard_IIIIII_V;
	}

	/// <summary>
	/// Receives x, y, width, height, inputHints and enterKeyType in signature order.
	/// </summary>
	static void n_ShowSoftwareKeyboard_IIIIII (IntPtr jnienv, IntPtr native__this, int x, int y, int width, int height, int inputHints, int enterKeyType)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.ShowSoftwareKeyboard (x, y, width, height, inputHints, enterKeyType);
	}

	/// <summary>
	/// (IIIIII)V: six ints; the last two, inputHints and enterKeyType, are passed through as raw
	/// ints with no interpretation here.
	/// </summary>
	[global::Android.Runtime.Register ("showSoftwareKeyboard", "(IIIIII)V", "GetShowSoftwareKeyboard_IIIIIIHandler")]
	public virtual unsafe void ShowSoftwareKeyboard (int x, int y, int width, int height, int inputHints, int enterKeyType)
	{
		const string __id = "showSoftwareKeyboard.(IIIIII)V";

		// Six slots, in the same order as the parameters.
		var __args = stackalloc JniArgumentValue [6];
		__args [0] = new JniArgumentValue (x);
		__args [1] = new JniArgumentValue (y);
		__args [2] = new JniArgumentValue (width);
		__args [3] = new JniArgumentValue (height);
		__args [4] = new JniArgumentValue (inputHints);
		__args [5] = new JniArgumentValue (enterKeyType);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for startApplication ()Z; the delegate returns a boolean.
	/// </summary>
	static Delegate GetStartApplicationHandler ()
	{
		if (cb_startApplication_StartApplication_Z == null)
			cb_startApplication_StartApplication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartApplication);
		return cb_startApplication_StartApplication_Z;
	}

	/// <summary>
	/// Returns the managed result, override or not, to Java as a jboolean.
	/// </summary>
	static bool n_StartApplication (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.StartApplication ();
	}

	/// <summary>
	/// Binds startApplication, which takes nothing and returns a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("startApplication", "()Z", "GetStartApplicationHandler")]
	public virtual unsafe bool StartApplication ()
	{
		const string __id = "startApplication.()Z";

		// No arguments; the jboolean result is returned as bool.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_dispatchGenericMotionEvent; the delegate takes one object handle, the
	/// MotionEvent, and returns a boolean.
	/// </summary>
	static Delegate GetSuper_dispatchGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_dispatchGenericMotionEvent_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_dispatchGenericMotionEvent_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_);
		return cb_super_dispatchGenericMotionEvent_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// native_e is the MotionEvent argument, borrowed from Java.
	/// </summary>
	static bool n_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed MotionEvent without taking over its reference.
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchGenericMotionEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds the Java method super_dispatchGenericMotionEvent(MotionEvent), which returns a
	/// boolean; the Java name includes the super_ prefix.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchGenericMotionEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_dispatchGenericMotionEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_dispatchGenericMotionEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The event goes as its existing handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// The result is returned from inside try; the finally below still runs first.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive until the boolean result has come back.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_dispatchKeyEvent(KeyEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler ()
	{
		if (cb_super_dispatchKeyEvent_Super_dispatchKeyEvent_Landroid_view_KeyEvent__Z == null)
			cb_super_dispatchKeyEvent_Super_dispatchKeyEvent_Landroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_);
		return cb_super_dispatchKeyEvent_Super_dispatchKeyEvent_Landroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed KeyEvent and returns the managed method's bool to Java.
	/// </summary>
	static bool n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchKeyEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_dispatchKeyEvent, taking a KeyEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_dispatchKeyEvent (global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_dispatchKeyEvent.(Landroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the KeyEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_dispatchKeyShortcutEvent(KeyEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_Handler ()
	{
		if (cb_super_dispatchKeyShortcutEvent_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent__Z == null)
			cb_super_dispatchKeyShortcutEvent_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_);
		return cb_super_dispatchKeyShortcutEvent_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// Same marshaling as super_dispatchKeyEvent, for the shortcut variant.
	/// </summary>
	static bool n_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchKeyShortcutEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_dispatchKeyShortcutEvent, taking a KeyEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchKeyShortcutEvent", "(Landroid/view/KeyEvent;)Z", "GetSuper_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_dispatchKeyShortcutEvent (global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_dispatchKeyShortcutEvent.(Landroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the KeyEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_dispatchPopulateAccessibilityEvent(AccessibilityEvent), returning a
	/// boolean.
	/// </summary>
	static Delegate GetSuper_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
	{
		if (cb_super_dispatchPopulateAccessibilityEvent_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z == null)
			cb_super_dispatchPopulateAccessibilityEvent_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
		return cb_super_dispatchPopulateAccessibilityEvent_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent__Z;
	}

	/// <summary>
	/// The argument is an android.view.accessibility.AccessibilityEvent, borrowed from Java.
	/// </summary>
	static bool n_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed AccessibilityEvent without taking ownership.
		global::Android.Views.Accessibility.AccessibilityEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchPopulateAccessibilityEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_dispatchPopulateAccessibilityEvent, taking an AccessibilityEvent and returning a
	/// boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchPopulateAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)Z", "GetSuper_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
	public virtual unsafe bool Super_dispatchPopulateAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? e)
	{
		const string __id = "super_dispatchPopulateAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the event handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_dispatchTouchEvent(MotionEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_dispatchTouchEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_dispatchTouchEvent_Super_dispatchTouchEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_dispatchTouchEvent_Super_dispatchTouchEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchTouchEvent_Landroid_view_MotionEvent_);
		return cb_super_dispatchTouchEvent_Super_dispatchTouchEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed MotionEvent and returns the managed bool.
	/// </summary>
	static bool n_Super_dispatchTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchTouchEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_dispatchTouchEvent, taking a MotionEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchTouchEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_dispatchTouchEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_dispatchTouchEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the MotionEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_dispatchTrackballEvent(MotionEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_dispatchTrackballEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_dispatchTrackballEvent_Super_dispatchTrackballEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_dispatchTrackballEvent_Super_dispatchTrackballEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchTrackballEvent_Landroid_view_MotionEvent_);
		return cb_super_dispatchTrackballEvent_Super_dispatchTrackballEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// Same marshaling as the touch variant: wrap the borrowed MotionEvent and return the managed
	/// bool.
	/// </summary>
	static bool n_Super_dispatchTrackballEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_dispatchTrackballEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_dispatchTrackballEvent, taking a MotionEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_dispatchTrackballEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchTrackballEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_dispatchTrackballEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_dispatchTrackballEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the MotionEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onActionModeFinished(ActionMode)V.
	/// </summary>
	static Delegate GetSuper_onActionModeFinished_Landroid_view_ActionMode_Handler ()
	{
		if (cb_super_onActionModeFinished_Super_onActionModeFinished_Landroid_view_ActionMode__V == null)
			cb_super_onActionModeFinished_Super_onActionModeFinished_Landroid_view_ActionMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onActionModeFinished_Landroid_view_ActionMode_);
		return cb_super_onActionModeFinished_Super_onActionModeFinished_Landroid_view_ActionMode__V;
	}

	/// <summary>
	/// native_mode is the ActionMode argument, borrowed from Java.
	/// </summary>
	static void n_Super_onActionModeFinished_Landroid_view_ActionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed ActionMode.
		global::Android.Views.ActionMode? mode = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_mode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onActionModeFinished (mode);
	}

	/// <summary>
	/// Binds super_onActionModeFinished, taking an ActionMode and returning nothing.
	/// </summary>
	[global::Android.Runtime.Register ("super_onActionModeFinished", "(Landroid/view/ActionMode;)V", "GetSuper_onActionModeFinished_Landroid_view_ActionMode_Handler")]
	public virtual unsafe void Super_onActionModeFinished (global::Android.Views.ActionMode? mode)
	{
		const string __id = "super_onActionModeFinished.(Landroid/view/ActionMode;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the ActionMode handle, or zero for null.
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the ActionMode wrapper alive across the call.
			global::System.GC.KeepAlive (mode);
		}
	}

	/// <summary>
	/// Connector for super_onActionModeStarted(ActionMode)V.
	/// </summary>
	static Delegate GetSuper_onActionModeStarted_Landroid_view_ActionMode_Handler ()
	{
		if (cb_super_onActionModeStarted_Super_onActionModeStarted_Landroid_view_ActionMode__V == null)
			cb_super_onActionModeStarted_Super_onActionModeStarted_Landroid_view_ActionMode__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onActionModeStarted_Landroid_view_ActionMode_);
		return cb_super_onActionModeStarted_Super_onActionModeStarted_Landroid_view_ActionMode__V;
	}

	/// <summary>
	/// Same marshaling as the finished variant, for the started callback.
	/// </summary>
	static void n_Super_onActionModeStarted_Landroid_view_ActionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.ActionMode? mode = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_mode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onActionModeStarted (mode);
	}

	/// <summary>
	/// Binds super_onActionModeStarted, taking an ActionMode.
	/// </summary>
	[global::Android.Runtime.Register ("super_onActionModeStarted", "(Landroid/view/ActionMode;)V", "GetSuper_onActionModeStarted_Landroid_view_ActionMode_Handler")]
	public virtual unsafe void Super_onActionModeStarted (global::Android.Views.ActionMode? mode)
	{
		const string __id = "super_onActionModeStarted.(Landroid/view/ActionMode;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the ActionMode handle, or zero for null.
			__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the ActionMode wrapper alive across the call.
			global::System.GC.KeepAlive (mode);
		}
	}

	/// <summary>
	/// Connector for super_onActivityResult; the delegate carries two ints and one object handle.
	/// </summary>
	static Delegate GetSuper_onActivityResult_IILandroid_content_Intent_Handler ()
	{
		if (cb_super_onActivityResult_Super_onActivityResult_IILandroid_content_Intent__V == null)
			cb_super_onActivityResult_Super_onActivityResult_IILandroid_content_Intent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Super_onActivityResult_IILandroid_content_Intent_);
		return cb_super_onActivityResult_Super_onActivityResult_IILandroid_content_Intent__V;
	}

	/// <summary>
	/// requestCode and resultCode arrive as ints, and the Intent as a borrowed handle that may be
	/// null.
	/// </summary>
	static void n_Super_onActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Intent; a null handle gives a null data.
		global::Android.Content.Intent? data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onActivityResult (requestCode, resultCode, data);
	}

	/// <summary>
	/// (IILandroid/content/Intent;)V: requestCode, resultCode, then an Intent.
	/// </summary>
	[global::Android.Runtime.Register ("super_onActivityResult", "(IILandroid/content/Intent;)V", "GetSuper_onActivityResult_IILandroid_content_Intent_Handler")]
	public virtual unsafe void Super_onActivityResult (int requestCode, int resultCode, global::Android.Content.Intent? data)
	{
		const string __id = "super_onActivityResult.(IILandroid/content/Intent;)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// The two ints go first, in signature order, and the Intent handle last.
			__args [0] = new JniArgumentValue (requestCode);
			__args [1] = new JniArgumentValue (resultCode);
			__args [2] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Only the Intent needs KeepAlive; the two ints are copied into the buffer by value.
			global::System.GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Connector for super_onApplyThemeResource; the delegate carries an object handle, an int and
	/// a boolean.
	/// </summary>
	static Delegate GetSuper_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZHandler ()
	{
		if (cb_super_onApplyThemeResource_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ_V == null)
			cb_super_onApplyThemeResource_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ);
		return cb_super_onApplyThemeResource_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ_V;
	}

	/// <summary>
	/// native_theme is a Resources.Theme, the nested Java class written Resources$Theme in the
	/// signature.
	/// </summary>
	static void n_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_theme, int resid, bool first)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Theme as the nested managed type Resources.Theme.
		global::Android.Content.Res.Resources.Theme? theme = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources.Theme> (native_theme, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onApplyThemeResource (theme, resid, first);
	}

	/// <summary>
	/// The $ in Resources$Theme is how JNI names a nested class; the args are theme, resid (int)
	/// and first (boolean).
	/// </summary>
	[global::Android.Runtime.Register ("super_onApplyThemeResource", "(Landroid/content/res/Resources$Theme;IZ)V", "GetSuper_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZHandler")]
	public virtual unsafe void Super_onApplyThemeResource (global::Android.Content.Res.Resources.Theme? theme, int resid, bool first)
	{
		const string __id = "super_onApplyThemeResource.(Landroid/content/res/Resources$Theme;IZ)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// Sends the Theme handle, or zero for null, followed by the int and the boolean.
			__args [0] = new JniArgumentValue ((theme == null) ? IntPtr.Zero : ((global::Java.Lang.Object) theme).Handle);
			__args [1] = new JniArgumentValue (resid);
			__args [2] = new JniArgumentValue (first);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Theme wrapper alive across the call.
			global::System.GC.KeepAlive (theme);
		}
	}

	/// <summary>
	/// Connector for super_onAttachFragment(Fragment)V.
	/// </summary>
	static Delegate GetSuper_onAttachFragment_Landroid_app_Fragment_Handler ()
	{
		if (cb_super_onAttachFragment_Super_onAttachFragment_Landroid_app_Fragment__V == null)
			cb_super_onAttachFragment_Super_onAttachFragment_Landroid_app_Fragment__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onAttachFragment_Landroid_app_Fragment_);
		return cb_super_onAttachFragment_Super_onAttachFragment_Landroid_app_Fragment__V;
	}

	/// <summary>
	/// native_fragment is an android.app.Fragment argument, borrowed from Java.
	/// </summary>
	static void n_Super_onAttachFragment_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Fragment.
		global::Android.App.Fragment? fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onAttachFragment (fragment);
	}

	/// <summary>
	/// Binds super_onAttachFragment, taking an android.app.Fragment.
	/// </summary>
	[global::Android.Runtime.Register ("super_onAttachFragment", "(Landroid/app/Fragment;)V", "GetSuper_onAttachFragment_Landroid_app_Fragment_Handler")]
	public virtual unsafe void Super_onAttachFragment (global::Android.App.Fragment? fragment)
	{
		const string __id = "super_onAttachFragment.(Landroid/app/Fragment;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Fragment handle, or zero for null.
			__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Fragment wrapper alive across the call.
			global::System.GC.KeepAlive (fragment);
		}
	}

	/// <summary>
	/// Connector for super_onAttachedToWindow ()V.
	/// </summary>
	static Delegate GetSuper_onAttachedToWindowHandler ()
	{
		if (cb_super_onAttachedToWindow_Super_onAttachedToWindow_V == null)
			cb_super_onAttachedToWindow_Super_onAttachedToWindow_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onAttachedToWindow);
		return cb_super_onAttachedToWindow_Super_onAttachedToWindow_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onAttachedToWindow.
	/// </summary>
	static void n_Super_onAttachedToWindow (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onAttachedToWindow ();
	}

	/// <summary>
	/// Binds super_onAttachedToWindow, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onAttachedToWindow", "()V", "GetSuper_onAttachedToWindowHandler")]
	public virtual unsafe void Super_onAttachedToWindow ()
	{
		const string __id = "super_onAttachedToWindow.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onBackPressed ()V.
	/// </summary>
	static Delegate GetSuper_onBackPressedHandler ()
	{
		if (cb_super_onBackPressed_Super_onBackPressed_V == null)
			cb_super_onBackPressed_Super_onBackPressed_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onBackPressed);
		return cb_super_onBackPressed_Super_onBackPressed_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onBackPressed.
	/// </summary>
	static void n_Super_onBackPressed (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onBackPressed ();
	}

	/// <summary>
	/// Binds super_onBackPressed, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onBackPressed", "()V", "GetSuper_onBackPressedHandler")]
	public virtual unsafe void Super_onBackPressed ()
	{
		const string __id = "super_onBackPressed.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onChildTitleChanged; the delegate carries two object handles, an
	/// Activity and a CharSequence.
	/// </summary>
	static Delegate GetSuper_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_Handler ()
	{
		if (cb_super_onChildTitleChanged_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence__V == null)
			cb_super_onChildTitleChanged_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_);
		return cb_super_onChildTitleChanged_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence__V;
	}

	/// <summary>
	/// Both arguments are borrowed from Java; title is a CharSequence, not necessarily a String.
	/// </summary>
	static void n_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_childActivity, IntPtr native_title)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.App.Activity? childActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_childActivity, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The title is wrapped as the ICharSequence interface, since CharSequence is a Java
		// interface.
		global::Java.Lang.ICharSequence? title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onChildTitleChanged (childActivity, title);
	}

	/// <summary>
	/// Binds super_onChildTitleChanged(Activity, CharSequence); this overload is the one registered
	/// with Java, and the string overload below only forwards to it.
	/// </summary>
	[global::Android.Runtime.Register ("super_onChildTitleChanged", "(Landroid/app/Activity;Ljava/lang/CharSequence;)V", "GetSuper_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_Handler")]
	public virtual unsafe void Super_onChildTitleChanged (global::Android.App.Activity? childActivity, global::Java.Lang.ICharSequence? title)
	{
		const string __id = "super_onChildTitleChanged.(Landroid/app/Activity;Ljava/lang/CharSequence;)V";
		// CharSequence.ToLocalJniHandle makes a new local reference for the title, so unlike the
		// Activity argument this reference belongs to the method and is deleted in finally.
		IntPtr native_title = CharSequence.ToLocalJniHandle (title);
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((childActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) childActivity).Handle);
			// The CharSequence is sent as the new local reference, not as the wrapper's own
			// handle.
			__args [1] = new JniArgumentValue (native_title);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deletes the title's local reference first, then keeps both wrappers alive until this
			// point so neither is collected during the call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
			global::System.GC.KeepAlive (childActivity);
			global::System.GC.KeepAlive (title);
		}
	}

	/// <summary>
	/// Convenience overload for a managed string: it wraps the text in a Java.Lang.String, which
	/// implements ICharSequence, and calls the overload above; a null title stays null. It is not
	/// virtual and not registered, so Java never calls it directly.
	/// </summary>
	public void Super_onChildTitleChanged (global::Android.App.Activity? childActivity, string? title)
	{
		// Creates a Java String only when title is non-null, so a null title reaches Java as null.
		global::Java.Lang.String? jls_title = title == null ? null : new Java.Lang.String (title);

		Super_onChildTitleChanged (childActivity, jls_title);
		// Disposing releases the Java String's reference right after the call instead of leaving
		// it to the collector.
		if (jls_title is not null) ((global::System.IDisposable) jls_title).Dispose ();
	}

	/// <summary>
	/// Connector for super_onConfigurationChanged(Configuration)V.
	/// </summary>
	static Delegate GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler ()
	{
		if (cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V == null)
			cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onConfigurationChanged_Landroid_content_res_Configuration_);
		return cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V;
	}

	/// <summary>
	/// native_newConfig is a Configuration argument, borrowed from Java.
	/// </summary>
	static void n_Super_onConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed Configuration.
		global::Android.Content.Res.Configuration? newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onConfigurationChanged (newConfig);
	}

	/// <summary>
	/// Binds super_onConfigurationChanged, taking a Configuration.
	/// </summary>
	[global::Android.Runtime.Register ("super_onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler")]
	public virtual unsafe void Super_onConfigurationChanged (global::Android.Content.Res.Configuration? newConfig)
	{
		const string __id = "super_onConfigurationChanged.(Landroid/content/res/Configuration;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Configuration handle, or zero for null.
			__args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Configuration wrapper alive across the call.
			global::System.GC.KeepAlive (newConfig);
		}
	}

	/// <summary>
	/// Connector for super_onContentChanged ()V.
	/// </summary>
	static Delegate GetSuper_onContentChangedHandler ()
	{
		if (cb_super_onContentChanged_Super_onContentChanged_V == null)
			cb_super_onContentChanged_Super_onContentChanged_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onContentChanged);
		return cb_super_onContentChanged_Super_onContentChanged_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onContentChanged.
	/// </summary>
	static void n_Super_onContentChanged (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onContentChanged ();
	}

	/// <summary>
	/// Binds super_onContentChanged, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onContentChanged", "()V", "GetSuper_onContentChangedHandler")]
	public virtual unsafe void Super_onContentChanged ()
	{
		const string __id = "super_onContentChanged.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onContextItemSelected(MenuItem), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onContextItemSelected_Landroid_view_MenuItem_Handler ()
	{
		if (cb_super_onContextItemSelected_Super_onContextItemSelected_Landroid_view_MenuItem__Z == null)
			cb_super_onContextItemSelected_Super_onContextItemSelected_Landroid_view_MenuItem__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onContextItemSelected_Landroid_view_MenuItem_);
		return cb_super_onContextItemSelected_Super_onContextItemSelected_Landroid_view_MenuItem__Z;
	}

	/// <summary>
	/// native_item is a MenuItem, a Java interface, borrowed from Java.
	/// </summary>
	static bool n_Super_onContextItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the borrowed MenuItem as IMenuItem.
		global::Android.Views.IMenuItem? item = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onContextItemSelected (item);
		return __ret;
	}

	/// <summary>
	/// Binds super_onContextItemSelected, taking a MenuItem and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onContextItemSelected", "(Landroid/view/MenuItem;)Z", "GetSuper_onContextItemSelected_Landroid_view_MenuItem_Handler")]
	public virtual unsafe bool Super_onContextItemSelected (global::Android.Views.IMenuItem? item)
	{
		const string __id = "super_onContextItemSelected.(Landroid/view/MenuItem;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// The item must be a Java-backed object, since the cast reads its Handle; null goes as
			// zero.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the item wrapper alive until the boolean result is back.
			global::System.GC.KeepAlive (item);
		}
	}

	/// <summary>
	/// Connector for super_onContextMenuClosed(Menu)V.
	/// </summary>
	static Delegate GetSuper_onContextMenuClosed_Landroid_view_Menu_Handler ()
	{
		if (cb_super_onContextMenuClosed_Super_onContextMenuClosed_Landroid_view_Menu__V == null)
			cb_super_onContextMenuClosed_Super_onContextMenuClosed_Landroid_view_Menu__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onContextMenuClosed_Landroid_view_Menu_);
		return cb_super_onContextMenuClosed_Super_onContextMenuClosed_Landroid_view_Menu__V;
	}

	/// <summary>
	/// Wraps the borrowed Menu as IMenu and forwards it.
	/// </summary>
	static void n_Super_onContextMenuClosed_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onContextMenuClosed (menu);
	}

	/// <summary>
	/// Binds super_onContextMenuClosed, taking a Menu.
	/// </summary>
	[global::Android.Runtime.Register ("super_onContextMenuClosed", "(Landroid/view/Menu;)V", "GetSuper_onContextMenuClosed_Landroid_view_Menu_Handler")]
	public virtual unsafe void Super_onContextMenuClosed (global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onContextMenuClosed.(Landroid/view/Menu;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Menu handle, or zero for null.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onCreateContextMenu; the delegate carries three object handles.
	/// </summary>
	static Delegate GetSuper_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_Handler ()
	{
		if (cb_super_onCreateContextMenu_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo__V == null)
			cb_super_onCreateContextMenu_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_);
		return cb_super_onCreateContextMenu_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo__V;
	}

	/// <summary>
	/// The three borrowed handles are a ContextMenu, the View it was created for, and a
	/// ContextMenu$ContextMenuInfo.
	/// </summary>
	static void n_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu, IntPtr native_v, IntPtr native_menuInfo)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IContextMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IContextMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The nested Java interface ContextMenu$ContextMenuInfo is wrapped as
		// IContextMenuContextMenuInfo.
		global::Android.Views.IContextMenuContextMenuInfo? menuInfo = global::Java.Lang.Object.GetObject<global::Android.Views.IContextMenuContextMenuInfo> (native_menuInfo, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onCreateContextMenu (menu, v, menuInfo);
	}

	/// <summary>
	/// Binds super_onCreateContextMenu(ContextMenu, View, ContextMenuInfo), returning nothing.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateContextMenu", "(Landroid/view/ContextMenu;Landroid/view/View;Landroid/view/ContextMenu$ContextMenuInfo;)V", "GetSuper_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_Handler")]
	public virtual unsafe void Super_onCreateContextMenu (global::Android.Views.IContextMenu? menu, global::Android.Views.View? v, global::Android.Views.IContextMenuContextMenuInfo? menuInfo)
	{
		const string __id = "super_onCreateContextMenu.(Landroid/view/ContextMenu;Landroid/view/View;Landroid/view/ContextMenu$ContextMenuInfo;)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// Each of the three handles goes as-is or as zero for null, in signature order: menu,
			// v, menuInfo.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			__args [1] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
			__args [2] = new JniArgumentValue ((menuInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menuInfo).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// All three wrappers are kept alive together until the call has returned.
			global::System.GC.KeepAlive (menu);
			global::System.GC.KeepAlive (v);
			global::System.GC.KeepAlive (menuInfo);
		}
	}

	/// <summary>
	/// Connector for super_onCreateDescription; the delegate returns an object handle, the
	/// CharSequence.
	/// </summary>
	static Delegate GetSuper_onCreateDescriptionHandler ()
	{
		if (cb_super_onCreateDescription_Super_onCreateDescription_Ljava_lang_CharSequence_ == null)
			cb_super_onCreateDescription_Super_onCreateDescription_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Super_onCreateDescription);
		return cb_super_onCreateDescription_Super_onCreateDescription_Ljava_lang_CharSequence_;
	}

	/// <summary>
	/// Returns the CharSequence to Java as a raw handle, so the managed result has to be turned
	/// back into a JNI reference.
	/// </summary>
	static IntPtr n_Super_onCreateDescription (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Calls the Formatted member, which is the one bound to the Java method, and converts its
		// ICharSequence result into a new local reference that becomes Java's return value.
		return CharSequence.ToLocalJniHandle (__this.Super_onCreateDescriptionFormatted ());
	}

	/// <summary>
	/// The Java method returns CharSequence, so the registered managed member is named
	/// Super_onCreateDescriptionFormatted and returns ICharSequence; the string-returning
	/// Super_onCreateDescription below is a convenience wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateDescription", "()Ljava/lang/CharSequence;", "GetSuper_onCreateDescriptionHandler")]
	public virtual unsafe global::Java.Lang.ICharSequence? Super_onCreateDescriptionFormatted ()
	{
		const string __id = "super_onCreateDescription.()Ljava/lang/CharSequence;";

		// InvokeVirtualObjectMethod returns a local reference to the Java result.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// TransferLocalRef makes the returned wrapper own that local reference, so the reference
		// is released along with the wrapper.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Not registered with Java. It calls the Formatted method and converts the CharSequence to a
	/// managed string with ToString, returning null when the Java method returned null.
	/// </summary>
	public string? Super_onCreateDescription ()
	{
		global::Java.Lang.ICharSequence? jls = Super_onCreateDescriptionFormatted ();
		return jls?.ToString ();
	}

	/// <summary>
	/// Connector for super_onCreateDialog (I), which returns a Dialog.
	/// </summary>
	static Delegate GetSuper_onCreateDialog_IHandler ()
	{
		if (cb_super_onCreateDialog_Super_onCreateDialog_I_Landroid_app_Dialog_ == null)
			cb_super_onCreateDialog_Super_onCreateDialog_I_Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Super_onCreateDialog_I);
		return cb_super_onCreateDialog_Super_onCreateDialog_I_Landroid_app_Dialog_;
	}

	/// <summary>
	/// Returns the Dialog to Java as a raw handle.
	/// </summary>
	static IntPtr n_Super_onCreateDialog_I (IntPtr jnienv, IntPtr native__this, int id)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle makes a new local reference for the managed Dialog, which Java receives
		// as the return value.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onCreateDialog (id));
	}

	/// <summary>
	/// Binds the one-int overload of super_onCreateDialog, returning a Dialog that may be null.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateDialog", "(I)Landroid/app/Dialog;", "GetSuper_onCreateDialog_IHandler")]
	public virtual unsafe global::Android.App.Dialog? Super_onCreateDialog (int id)
	{
		const string __id = "super_onCreateDialog.(I)Landroid/app/Dialog;";

		var __args = stackalloc JniArgumentValue [1];
		// The int id is the only argument.
		__args [0] = new JniArgumentValue (id);
		// The Dialog result arrives as a local reference.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef hands the local reference to the returned wrapper, so no separate
		// delete is needed.
		return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for super_onCreateDialog (I, Bundle); the delegate carries an int and an object
	/// handle and returns an object handle.
	/// </summary>
	static Delegate GetSuper_onCreateDialog_ILandroid_os_Bundle_Handler ()
	{
		if (cb_super_onCreateDialog_Super_onCreateDialog_ILandroid_os_Bundle__Landroid_app_Dialog_ == null)
			cb_super_onCreateDialog_Super_onCreateDialog_ILandroid_os_Bundle__Landroid_app_Dialog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Super_onCreateDialog_ILandroid_os_Bundle_);
		return cb_super_onCreateDialog_Super_onCreateDialog_ILandroid_os_Bundle__Landroid_app_Dialog_;
	}

	/// <summary>
	/// id arrives as an int and native_args as a borrowed Bundle handle.
	/// </summary>
	static IntPtr n_Super_onCreateDialog_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_args)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Converts the managed Dialog back to a new local reference for Java's return value.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onCreateDialog (id, args));
	}

	/// <summary>
	/// Binds the two-argument overload of super_onCreateDialog, taking an int and a Bundle.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateDialog", "(ILandroid/os/Bundle;)Landroid/app/Dialog;", "GetSuper_onCreateDialog_ILandroid_os_Bundle_Handler")]
	public virtual unsafe global::Android.App.Dialog? Super_onCreateDialog (int id, global::Android.OS.Bundle? args)
	{
		const string __id = "super_onCreateDialog.(ILandroid/os/Bundle;)Landroid/app/Dialog;";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (id);
			// Sends the Bundle handle after the int, or zero for null.
			__args [1] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Bundle wrapper alive until the Dialog result is back.
			global::System.GC.KeepAlive (args);
		}
	}

	/// <summary>
	/// Connector for super_onCreateOptionsMenu(Menu), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onCreateOptionsMenu_Landroid_view_Menu_Handler ()
	{
		if (cb_super_onCreateOptionsMenu_Super_onCreateOptionsMenu_Landroid_view_Menu__Z == null)
			cb_super_onCreateOptionsMenu_Super_onCreateOptionsMenu_Landroid_view_Menu__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onCreateOptionsMenu_Landroid_view_Menu_);
		return cb_super_onCreateOptionsMenu_Super_onCreateOptionsMenu_Landroid_view_Menu__Z;
	}

	/// <summary>
	/// Wraps the borrowed Menu as IMenu and returns the managed bool.
	/// </summary>
	static bool n_Super_onCreateOptionsMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onCreateOptionsMenu (menu);
		return __ret;
	}

	/// <summary>
	/// Binds super_onCreateOptionsMenu, taking a Menu and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateOptionsMenu", "(Landroid/view/Menu;)Z", "GetSuper_onCreateOptionsMenu_Landroid_view_Menu_Handler")]
	public virtual unsafe bool Super_onCreateOptionsMenu (global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onCreateOptionsMenu.(Landroid/view/Menu;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Menu handle, or zero for null.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onCreatePanelMenu; the delegate carries an int and an object handle and
	/// returns a boolean.
	/// </summary>
	static Delegate GetSuper_onCreatePanelMenu_ILandroid_view_Menu_Handler ()
	{
		if (cb_super_onCreatePanelMenu_Super_onCreatePanelMenu_ILandroid_view_Menu__Z == null)
			cb_super_onCreatePanelMenu_Super_onCreatePanelMenu_ILandroid_view_Menu__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onCreatePanelMenu_ILandroid_view_Menu_);
		return cb_super_onCreatePanelMenu_Super_onCreatePanelMenu_ILandroid_view_Menu__Z;
	}

	/// <summary>
	/// featureId arrives as an int and native_menu as a borrowed Menu handle.
	/// </summary>
	static bool n_Super_onCreatePanelMenu_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int featureId, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onCreatePanelMenu (featureId, menu);
		return __ret;
	}

	/// <summary>
	/// Binds super_onCreatePanelMenu(int featureId, Menu), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreatePanelMenu", "(ILandroid/view/Menu;)Z", "GetSuper_onCreatePanelMenu_ILandroid_view_Menu_Handler")]
	public virtual unsafe bool Super_onCreatePanelMenu (int featureId, global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onCreatePanelMenu.(ILandroid/view/Menu;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (featureId);
			// The Menu handle goes after featureId, or zero for null.
			__args [1] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onCreatePanelView (I), which returns a View.
	/// </summary>
	static Delegate GetSuper_onCreatePanelView_IHandler ()
	{
		if (cb_super_onCreatePanelView_Super_onCreatePanelView_I_Landroid_view_View_ == null)
			cb_super_onCreatePanelView_Super_onCreatePanelView_I_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Super_onCreatePanelView_I);
		return cb_super_onCreatePanelView_Super_onCreatePanelView_I_Landroid_view_View_;
	}

	/// <summary>
	/// Returns the View to Java as a raw handle.
	/// </summary>
	static IntPtr n_Super_onCreatePanelView_I (IntPtr jnienv, IntPtr native__this, int featureId)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Converts the managed View, possibly null, into a new local reference for Java.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onCreatePanelView (featureId));
	}

	/// <summary>
	/// Binds super_onCreatePanelView, taking an int featureId and returning a View that may be
	/// null.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreatePanelView", "(I)Landroid/view/View;", "GetSuper_onCreatePanelView_IHandler")]
	public virtual unsafe global::Android.Views.View? Super_onCreatePanelView (int featureId)
	{
		const string __id = "super_onCreatePanelView.(I)Landroid/view/View;";

		var __args = stackalloc JniArgumentValue [1];
		// featureId is the only argument.
		__args [0] = new JniArgumentValue (featureId);
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
		// TransferLocalRef gives the returned View wrapper ownership of the local reference.
		return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for super_onCreateThumbnail; the delegate carries two object handles and returns a
	/// boolean.
	/// </summary>
	static Delegate GetSuper_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_Handler ()
	{
		if (cb_super_onCreateThumbnail_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas__Z == null)
			cb_super_onCreateThumbnail_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_);
		return cb_super_onCreateThumbnail_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas__Z;
	}

	/// <summary>
	/// The two borrowed handles are a Bitmap and a Canvas, in signature order.
	/// </summary>
	static bool n_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outBitmap, IntPtr native_canvas)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Graphics.Bitmap? outBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_outBitmap, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The managed bool goes back to Java as a jboolean.
		bool __ret = __this.Super_onCreateThumbnail (outBitmap, canvas);
		return __ret;
	}

	/// <summary>
	/// Binds super_onCreateThumbnail(Bitmap, Canvas), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateThumbnail", "(Landroid/graphics/Bitmap;Landroid/graphics/Canvas;)Z", "GetSuper_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_Handler")]
	public virtual unsafe bool Super_onCreateThumbnail (global::Android.Graphics.Bitmap? outBitmap, global::Android.Graphics.Canvas? canvas)
	{
		const string __id = "super_onCreateThumbnail.(Landroid/graphics/Bitmap;Landroid/graphics/Canvas;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			// Both handles are sent as-is, or as zero for null: outBitmap first, then canvas.
			__args [0] = new JniArgumentValue ((outBitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outBitmap).Handle);
			__args [1] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Both wrappers are kept alive until the boolean result is back.
			global::System.GC.KeepAlive (outBitmap);
			global::System.GC.KeepAlive (canvas);
		}
	}

	/// <summary>
	/// Connector for the four-argument super_onCreateView; the delegate carries four object handles
	/// and returns one.
	/// </summary>
	static Delegate GetSuper_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler ()
	{
		if (cb_super_onCreateView_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_ == null)
			cb_super_onCreateView_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_);
		return cb_super_onCreateView_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_;
	}

	/// <summary>
	/// The borrowed handles are the parent View, a String name, a Context and an AttributeSet.
	/// </summary>
	static IntPtr n_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parent, IntPtr native_name, IntPtr native_context, IntPtr native_attrs)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? parent = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_parent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// GetString copies the name into a managed string and leaves the reference to Java.
		string? name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// AttributeSet is a Java interface, so it is wrapped as IAttributeSet.
		global::Android.Util.IAttributeSet? attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Converts the managed View result, possibly null, into a new local reference for Java.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onCreateView (parent, name, context, attrs));
	}

	/// <summary>
	/// Binds the four-argument super_onCreateView(View, String, Context, AttributeSet), returning a
	/// View.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateView", "(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "GetSuper_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler")]
	public virtual unsafe global::Android.Views.View? Super_onCreateView (global::Android.Views.View? parent, string? name, global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
	{
		const string __id = "super_onCreateView.(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;";
		// The name needs its own Java String local reference, created before the try so that the
		// finally can always delete it.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [4];
			// parent, native_name, context and attrs go in signature order; each object is its
			// existing handle or zero for null.
			__args [0] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
			__args [1] = new JniArgumentValue (native_name);
			__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [3] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the name's local reference, which this method owns, then keeps the three
			// borrowed wrappers alive to this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			global::System.GC.KeepAlive (parent);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

	/// <summary>
	/// Connector for the three-argument super_onCreateView, without the parent View.
	/// </summary>
	static Delegate GetSuper_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler ()
	{
		if (cb_super_onCreateView_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_ == null)
			cb_super_onCreateView_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_);
		return cb_super_onCreateView_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet__Landroid_view_View_;
	}

	/// <summary>
	/// The borrowed handles are a String name, a Context and an AttributeSet.
	/// </summary>
	static IntPtr n_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_context, IntPtr native_attrs)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Copies the name into a managed string without taking over the reference.
		string? name = global::Android.Runtime.JNIEnv.GetString (native_name, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Util.IAttributeSet? attrs = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_attrs, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Converts the managed View result into a new local reference for Java.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onCreateView (name, context, attrs));
	}

	/// <summary>
	/// Binds super_onCreateView(String, Context, AttributeSet), returning a View.
	/// </summary>
	[global::Android.Runtime.Register ("super_onCreateView", "(Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "GetSuper_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler")]
	public virtual unsafe global::Android.Views.View? Super_onCreateView (string? name, global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs)
	{
		const string __id = "super_onCreateView.(Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;";
		// Creates the name's local reference before the try so that it is always deleted.
		IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
		try {
			var __args = stackalloc JniArgumentValue [3];
			// The name goes first here, since this overload has no parent argument.
			__args [0] = new JniArgumentValue (native_name);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Deletes the name's local reference and keeps the context and attrs wrappers alive to
			// this point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			global::System.GC.KeepAlive (context);
			global::System.GC.KeepAlive (attrs);
		}
	}

	/// <summary>
	/// Connector for super_onDetachedFromWindow ()V.
	/// </summary>
	static Delegate GetSuper_onDetachedFromWindowHandler ()
	{
		if (cb_super_onDetachedFromWindow_Super_onDetachedFromWindow_V == null)
			cb_super_onDetachedFromWindow_Super_onDetachedFromWindow_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onDetachedFromWindow);
		return cb_super_onDetachedFromWindow_Super_onDetachedFromWindow_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onDetachedFromWindow.
	/// </summary>
	static void n_Super_onDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onDetachedFromWindow ();
	}

	/// <summary>
	/// Binds super_onDetachedFromWindow, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onDetachedFromWindow", "()V", "GetSuper_onDetachedFromWindowHandler")]
	public virtual unsafe void Super_onDetachedFromWindow ()
	{
		const string __id = "super_onDetachedFromWindow.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onGenericMotionEvent(MotionEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_onGenericMotionEvent_Super_onGenericMotionEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_onGenericMotionEvent_Super_onGenericMotionEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_);
		return cb_super_onGenericMotionEvent_Super_onGenericMotionEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed MotionEvent and returns the managed bool.
	/// </summary>
	static bool n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onGenericMotionEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onGenericMotionEvent, taking a MotionEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_onGenericMotionEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_onGenericMotionEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the MotionEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onKeyDown; the delegate carries an int key code and a KeyEvent handle
	/// and returns a boolean.
	/// </summary>
	static Delegate GetSuper_onKeyDown_ILandroid_view_KeyEvent_Handler ()
	{
		if (cb_super_onKeyDown_Super_onKeyDown_ILandroid_view_KeyEvent__Z == null)
			cb_super_onKeyDown_Super_onKeyDown_ILandroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyDown_ILandroid_view_KeyEvent_);
		return cb_super_onKeyDown_Super_onKeyDown_ILandroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// keyCode arrives as an int and native_e as a borrowed KeyEvent handle.
	/// </summary>
	static bool n_Super_onKeyDown_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onKeyDown (keyCode, e);
		return __ret;
	}

	/// <summary>
	/// (ILandroid/view/KeyEvent;)Z: an int key code, a KeyEvent, and a boolean result.
	/// </summary>
	[global::Android.Runtime.Register ("super_onKeyDown", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyDown_ILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_onKeyDown (int keyCode, global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_onKeyDown.(ILandroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// The KeyEvent handle follows the key code, or zero for null.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onKeyLongPress, with the same int-plus-KeyEvent shape as onKeyDown.
	/// </summary>
	static Delegate GetSuper_onKeyLongPress_ILandroid_view_KeyEvent_Handler ()
	{
		if (cb_super_onKeyLongPress_Super_onKeyLongPress_ILandroid_view_KeyEvent__Z == null)
			cb_super_onKeyLongPress_Super_onKeyLongPress_ILandroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyLongPress_ILandroid_view_KeyEvent_);
		return cb_super_onKeyLongPress_Super_onKeyLongPress_ILandroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed KeyEvent and forwards it with the key code.
	/// </summary>
	static bool n_Super_onKeyLongPress_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onKeyLongPress (keyCode, e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onKeyLongPress(int, KeyEvent), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onKeyLongPress", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyLongPress_ILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_onKeyLongPress (int keyCode, global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_onKeyLongPress.(ILandroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// The KeyEvent handle follows the key code, or zero for null.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onKeyMultiple; the delegate carries two ints and a KeyEvent handle.
	/// </summary>
	static Delegate GetSuper_onKeyMultiple_IILandroid_view_KeyEvent_Handler ()
	{
		if (cb_super_onKeyMultiple_Super_onKeyMultiple_IILandroid_view_KeyEvent__Z == null)
			cb_super_onKeyMultiple_Super_onKeyMultiple_IILandroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Super_onKeyMultiple_IILandroid_view_KeyEvent_);
		return cb_super_onKeyMultiple_Super_onKeyMultiple_IILandroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// keyCode and repeatCount arrive as ints, followed by the borrowed KeyEvent.
	/// </summary>
	static bool n_Super_onKeyMultiple_IILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, int repeatCount, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onKeyMultiple (keyCode, repeatCount, e);
		return __ret;
	}

	/// <summary>
	/// (IILandroid/view/KeyEvent;)Z: keyCode, repeatCount, then the KeyEvent.
	/// </summary>
	[global::Android.Runtime.Register ("super_onKeyMultiple", "(IILandroid/view/KeyEvent;)Z", "GetSuper_onKeyMultiple_IILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_onKeyMultiple (int keyCode, int repeatCount, global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_onKeyMultiple.(IILandroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [3];
			// keyCode goes in slot 0 and repeatCount in slot 1; swapping them would reach Java
			// unnoticed, since both are ints.
			__args [0] = new JniArgumentValue (keyCode);
			__args [1] = new JniArgumentValue (repeatCount);
			__args [2] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onKeyShortcut, with the int-plus-KeyEvent shape.
	/// </summary>
	static Delegate GetSuper_onKeyShortcut_ILandroid_view_KeyEvent_Handler ()
	{
		if (cb_super_onKeyShortcut_Super_onKeyShortcut_ILandroid_view_KeyEvent__Z == null)
			cb_super_onKeyShortcut_Super_onKeyShortcut_ILandroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyShortcut_ILandroid_view_KeyEvent_);
		return cb_super_onKeyShortcut_Super_onKeyShortcut_ILandroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed KeyEvent and forwards it with the key code.
	/// </summary>
	static bool n_Super_onKeyShortcut_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onKeyShortcut (keyCode, e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onKeyShortcut(int, KeyEvent), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onKeyShortcut", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyShortcut_ILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_onKeyShortcut (int keyCode, global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_onKeyShortcut.(ILandroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// The KeyEvent handle follows the key code, or zero for null.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onKeyUp, with the int-plus-KeyEvent shape.
	/// </summary>
	static Delegate GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler ()
	{
		if (cb_super_onKeyUp_Super_onKeyUp_ILandroid_view_KeyEvent__Z == null)
			cb_super_onKeyUp_Super_onKeyUp_ILandroid_view_KeyEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyUp_ILandroid_view_KeyEvent_);
		return cb_super_onKeyUp_Super_onKeyUp_ILandroid_view_KeyEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed KeyEvent and forwards it with the key code.
	/// </summary>
	static bool n_Super_onKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int keyCode, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.KeyEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onKeyUp (keyCode, e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onKeyUp(int, KeyEvent), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool Super_onKeyUp (int keyCode, global::Android.Views.KeyEvent? e)
	{
		const string __id = "super_onKeyUp.(ILandroid/view/KeyEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keyCode);
			// The KeyEvent handle follows the key code, or zero for null.
			__args [1] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the KeyEvent wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onMenuOpened; the delegate carries an int and a Menu handle and returns
	/// a boolean.
	/// </summary>
	static Delegate GetSuper_onMenuOpened_ILandroid_view_Menu_Handler ()
	{
		if (cb_super_onMenuOpened_Super_onMenuOpened_ILandroid_view_Menu__Z == null)
			cb_super_onMenuOpened_Super_onMenuOpened_ILandroid_view_Menu__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onMenuOpened_ILandroid_view_Menu_);
		return cb_super_onMenuOpened_Super_onMenuOpened_ILandroid_view_Menu__Z;
	}

	/// <summary>
	/// featureId arrives as an int and native_menu as a borrowed Menu handle.
	/// </summary>
	static bool n_Super_onMenuOpened_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int featureId, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onMenuOpened (featureId, menu);
		return __ret;
	}

	/// <summary>
	/// Binds super_onMenuOpened(int featureId, Menu), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onMenuOpened", "(ILandroid/view/Menu;)Z", "GetSuper_onMenuOpened_ILandroid_view_Menu_Handler")]
	public virtual unsafe bool Super_onMenuOpened (int featureId, global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onMenuOpened.(ILandroid/view/Menu;)Z";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (featureId);
			// The Menu handle follows featureId, or zero for null.
			__args [1] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onNewIntent(Intent)V.
	/// </summary>
	static Delegate GetSuper_onNewIntent_Landroid_content_Intent_Handler ()
	{
		if (cb_super_onNewIntent_Super_onNewIntent_Landroid_content_Intent__V == null)
			cb_super_onNewIntent_Super_onNewIntent_Landroid_content_Intent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onNewIntent_Landroid_content_Intent_);
		return cb_super_onNewIntent_Super_onNewIntent_Landroid_content_Intent__V;
	}

	/// <summary>
	/// Wraps the borrowed Intent and forwards it.
	/// </summary>
	static void n_Super_onNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onNewIntent (intent);
	}

	/// <summary>
	/// Binds super_onNewIntent, taking an Intent.
	/// </summary>
	[global::Android.Runtime.Register ("super_onNewIntent", "(Landroid/content/Intent;)V", "GetSuper_onNewIntent_Landroid_content_Intent_Handler")]
	public virtual unsafe void Super_onNewIntent (global::Android.Content.Intent? intent)
	{
		const string __id = "super_onNewIntent.(Landroid/content/Intent;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Intent handle, or zero for null.
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Intent wrapper alive across the call.
			global::System.GC.KeepAlive (intent);
		}
	}

	/// <summary>
	/// Connector for super_onOptionsItemSelected(MenuItem), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onOptionsItemSelected_Landroid_view_MenuItem_Handler ()
	{
		if (cb_super_onOptionsItemSelected_Super_onOptionsItemSelected_Landroid_view_MenuItem__Z == null)
			cb_super_onOptionsItemSelected_Super_onOptionsItemSelected_Landroid_view_MenuItem__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onOptionsItemSelected_Landroid_view_MenuItem_);
		return cb_super_onOptionsItemSelected_Super_onOptionsItemSelected_Landroid_view_MenuItem__Z;
	}

	/// <summary>
	/// Wraps the borrowed MenuItem as IMenuItem and returns the managed bool.
	/// </summary>
	static bool n_Super_onOptionsItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenuItem? item = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onOptionsItemSelected (item);
		return __ret;
	}

	/// <summary>
	/// Binds super_onOptionsItemSelected, taking a MenuItem and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "GetSuper_onOptionsItemSelected_Landroid_view_MenuItem_Handler")]
	public virtual unsafe bool Super_onOptionsItemSelected (global::Android.Views.IMenuItem? item)
	{
		const string __id = "super_onOptionsItemSelected.(Landroid/view/MenuItem;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the item handle, or zero for null; the item must be Java-backed for the cast.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the item wrapper alive across the call.
			global::System.GC.KeepAlive (item);
		}
	}

	/// <summary>
	/// Connector for super_onOptionsMenuClosed(Menu)V.
	/// </summary>
	static Delegate GetSuper_onOptionsMenuClosed_Landroid_view_Menu_Handler ()
	{
		if (cb_super_onOptionsMenuClosed_Super_onOptionsMenuClosed_Landroid_view_Menu__V == null)
			cb_super_onOptionsMenuClosed_Super_onOptionsMenuClosed_Landroid_view_Menu__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onOptionsMenuClosed_Landroid_view_Menu_);
		return cb_super_onOptionsMenuClosed_Super_onOptionsMenuClosed_Landroid_view_Menu__V;
	}

	/// <summary>
	/// Wraps the borrowed Menu as IMenu and forwards it.
	/// </summary>
	static void n_Super_onOptionsMenuClosed_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onOptionsMenuClosed (menu);
	}

	/// <summary>
	/// Binds super_onOptionsMenuClosed, taking a Menu.
	/// </summary>
	[global::Android.Runtime.Register ("super_onOptionsMenuClosed", "(Landroid/view/Menu;)V", "GetSuper_onOptionsMenuClosed_Landroid_view_Menu_Handler")]
	public virtual unsafe void Super_onOptionsMenuClosed (global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onOptionsMenuClosed.(Landroid/view/Menu;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Menu handle, or zero for null.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onPanelClosed; the delegate carries an int and a Menu handle.
	/// </summary>
	static Delegate GetSuper_onPanelClosed_ILandroid_view_Menu_Handler ()
	{
		if (cb_super_onPanelClosed_Super_onPanelClosed_ILandroid_view_Menu__V == null)
			cb_super_onPanelClosed_Super_onPanelClosed_ILandroid_view_Menu__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Super_onPanelClosed_ILandroid_view_Menu_);
		return cb_super_onPanelClosed_Super_onPanelClosed_ILandroid_view_Menu__V;
	}

	/// <summary>
	/// featureId arrives as an int and native_menu as a borrowed handle.
	/// </summary>
	static void n_Super_onPanelClosed_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int featureId, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onPanelClosed (featureId, menu);
	}

	/// <summary>
	/// Binds super_onPanelClosed(int featureId, Menu), returning nothing.
	/// </summary>
	[global::Android.Runtime.Register ("super_onPanelClosed", "(ILandroid/view/Menu;)V", "GetSuper_onPanelClosed_ILandroid_view_Menu_Handler")]
	public virtual unsafe void Super_onPanelClosed (int featureId, global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onPanelClosed.(ILandroid/view/Menu;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (featureId);
			// The Menu handle follows featureId, or zero for null.
			__args [1] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for the two-argument super_onPrepareDialog (int, Dialog).
	/// </summary>
	static Delegate GetSuper_onPrepareDialog_ILandroid_app_Dialog_Handler ()
	{
		if (cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog__V == null)
			cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Super_onPrepareDialog_ILandroid_app_Dialog_);
		return cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog__V;
	}

	/// <summary>
	/// id arrives as an int and native_dialog as a borrowed Dialog handle.
	/// </summary>
	static void n_Super_onPrepareDialog_ILandroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_dialog)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.App.Dialog? dialog = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_dialog, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onPrepareDialog (id, dialog);
	}

	/// <summary>
	/// Binds super_onPrepareDialog(int, Dialog); the three-argument overload with a Bundle follows
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("super_onPrepareDialog", "(ILandroid/app/Dialog;)V", "GetSuper_onPrepareDialog_ILandroid_app_Dialog_Handler")]
	public virtual unsafe void Super_onPrepareDialog (int id, global::Android.App.Dialog? dialog)
	{
		const string __id = "super_onPrepareDialog.(ILandroid/app/Dialog;)V";
		try {
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (id);
			// The Dialog handle follows the id, or zero for null.
			__args [1] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Dialog wrapper alive across the call.
			global::System.GC.KeepAlive (dialog);
		}
	}

	/// <summary>
	/// Connector for the three-argument super_onPrepareDialog (int, Dialog, Bundle).
	/// </summary>
	static Delegate GetSuper_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_Handler ()
	{
		if (cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle__V == null)
			cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_);
		return cb_super_onPrepareDialog_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle__V;
	}

	/// <summary>
	/// Receives the id, then borrowed Dialog and Bundle handles, in signature order.
	/// </summary>
	static void n_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int id, IntPtr native_dialog, IntPtr native_args)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.App.Dialog? dialog = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_dialog, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Wraps the borrowed Bundle; a null handle gives null args.
		global::Android.OS.Bundle? args = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_args, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onPrepareDialog (id, dialog, args);
	}

	/// <summary>
	/// Binds super_onPrepareDialog(int, Dialog, Bundle), told apart from the two-argument form by
	/// its signature.
	/// </summary>
	[global::Android.Runtime.Register ("super_onPrepareDialog", "(ILandroid/app/Dialog;Landroid/os/Bundle;)V", "GetSuper_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_Handler")]
	public virtual unsafe void Super_onPrepareDialog (int id, global::Android.App.Dialog? dialog, global::Android.OS.Bundle? args)
	{
		const string __id = "super_onPrepareDialog.(ILandroid/app/Dialog;Landroid/os/Bundle;)V";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (id);
			// Both object handles follow the id, each as-is or zero for null.
			__args [1] = new JniArgumentValue ((dialog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dialog).Handle);
			__args [2] = new JniArgumentValue ((args == null) ? IntPtr.Zero : ((global::Java.Lang.Object) args).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Both wrappers are kept alive until the call returns.
			global::System.GC.KeepAlive (dialog);
			global::System.GC.KeepAlive (args);
		}
	}

	/// <summary>
	/// Connector for super_onPrepareOptionsMenu(Menu), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onPrepareOptionsMenu_Landroid_view_Menu_Handler ()
	{
		if (cb_super_onPrepareOptionsMenu_Super_onPrepareOptionsMenu_Landroid_view_Menu__Z == null)
			cb_super_onPrepareOptionsMenu_Super_onPrepareOptionsMenu_Landroid_view_Menu__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onPrepareOptionsMenu_Landroid_view_Menu_);
		return cb_super_onPrepareOptionsMenu_Super_onPrepareOptionsMenu_Landroid_view_Menu__Z;
	}

	/// <summary>
	/// Wraps the borrowed Menu as IMenu and returns the managed bool.
	/// </summary>
	static bool n_Super_onPrepareOptionsMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onPrepareOptionsMenu (menu);
		return __ret;
	}

	/// <summary>
	/// Binds super_onPrepareOptionsMenu, taking a Menu and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onPrepareOptionsMenu", "(Landroid/view/Menu;)Z", "GetSuper_onPrepareOptionsMenu_Landroid_view_Menu_Handler")]
	public virtual unsafe bool Super_onPrepareOptionsMenu (global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onPrepareOptionsMenu.(Landroid/view/Menu;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Menu handle, or zero for null.
			__args [0] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the menu wrapper alive across the call.
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onPreparePanel; the delegate carries an int and two object handles and
	/// returns a boolean.
	/// </summary>
	static Delegate GetSuper_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_Handler ()
	{
		if (cb_super_onPreparePanel_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu__Z == null)
			cb_super_onPreparePanel_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_);
		return cb_super_onPreparePanel_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu__Z;
	}

	/// <summary>
	/// featureId arrives as an int, followed by borrowed View and Menu handles.
	/// </summary>
	static bool n_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int featureId, IntPtr native_view, IntPtr native_menu)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Views.IMenu? menu = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_menu, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onPreparePanel (featureId, view, menu);
		return __ret;
	}

	/// <summary>
	/// Binds super_onPreparePanel(int featureId, View, Menu), returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onPreparePanel", "(ILandroid/view/View;Landroid/view/Menu;)Z", "GetSuper_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_Handler")]
	public virtual unsafe bool Super_onPreparePanel (int featureId, global::Android.Views.View? view, global::Android.Views.IMenu? menu)
	{
		const string __id = "super_onPreparePanel.(ILandroid/view/View;Landroid/view/Menu;)Z";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (featureId);
			// View then Menu, each as its handle or zero for null, after featureId.
			__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [2] = new JniArgumentValue ((menu == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menu).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Both wrappers are kept alive until the boolean result is back.
			global::System.GC.KeepAlive (view);
			global::System.GC.KeepAlive (menu);
		}
	}

	/// <summary>
	/// Connector for super_onRestoreInstanceState(Bundle)V.
	/// </summary>
	static Delegate GetSuper_onRestoreInstanceState_Landroid_os_Bundle_Handler ()
	{
		if (cb_super_onRestoreInstanceState_Super_onRestoreInstanceState_Landroid_os_Bundle__V == null)
			cb_super_onRestoreInstanceState_Super_onRestoreInstanceState_Landroid_os_Bundle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onRestoreInstanceState_Landroid_os_Bundle_);
		return cb_super_onRestoreInstanceState_Super_onRestoreInstanceState_Landroid_os_Bundle__V;
	}

	/// <summary>
	/// Wraps the borrowed Bundle and forwards it.
	/// </summary>
	static void n_Super_onRestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_savedInstanceState)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Bundle? savedInstanceState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_savedInstanceState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onRestoreInstanceState (savedInstanceState);
	}

	/// <summary>
	/// Binds super_onRestoreInstanceState, taking a Bundle.
	/// </summary>
	[global::Android.Runtime.Register ("super_onRestoreInstanceState", "(Landroid/os/Bundle;)V", "GetSuper_onRestoreInstanceState_Landroid_os_Bundle_Handler")]
	public virtual unsafe void Super_onRestoreInstanceState (global::Android.OS.Bundle? savedInstanceState)
	{
		const string __id = "super_onRestoreInstanceState.(Landroid/os/Bundle;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Bundle handle, or zero for null.
			__args [0] = new JniArgumentValue ((savedInstanceState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) savedInstanceState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Bundle wrapper alive across the call.
			global::System.GC.KeepAlive (savedInstanceState);
		}
	}

	/// <summary>
	/// Connector for super_onRetainNonConfigurationInstance, which returns a java.lang.Object.
	/// </summary>
	static Delegate GetSuper_onRetainNonConfigurationInstanceHandler ()
	{
		if (cb_super_onRetainNonConfigurationInstance_Super_onRetainNonConfigurationInstance_Ljava_lang_Object_ == null)
			cb_super_onRetainNonConfigurationInstance_Super_onRetainNonConfigurationInstance_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Super_onRetainNonConfigurationInstance);
		return cb_super_onRetainNonConfigurationInstance_Super_onRetainNonConfigurationInstance_Ljava_lang_Object_;
	}

	/// <summary>
	/// Returns a raw handle to Java for whatever object the managed method produced.
	/// </summary>
	static IntPtr n_Super_onRetainNonConfigurationInstance (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Converts the managed Java.Lang.Object, possibly null, into a new local reference for
		// Java's return value.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onRetainNonConfigurationInstance ());
	}

	/// <summary>
	/// Binds super_onRetainNonConfigurationInstance, which takes nothing and returns a
	/// java.lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("super_onRetainNonConfigurationInstance", "()Ljava/lang/Object;", "GetSuper_onRetainNonConfigurationInstanceHandler")]
	public virtual unsafe global::Java.Lang.Object? Super_onRetainNonConfigurationInstance ()
	{
		const string __id = "super_onRetainNonConfigurationInstance.()Ljava/lang/Object;";

		// No arguments; the result arrives as a local reference.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The returned wrapper takes over the local reference through TransferLocalRef.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Connector for super_onSaveInstanceState(Bundle)V.
	/// </summary>
	static Delegate GetSuper_onSaveInstanceState_Landroid_os_Bundle_Handler ()
	{
		if (cb_super_onSaveInstanceState_Super_onSaveInstanceState_Landroid_os_Bundle__V == null)
			cb_super_onSaveInstanceState_Super_onSaveInstanceState_Landroid_os_Bundle__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onSaveInstanceState_Landroid_os_Bundle_);
		return cb_super_onSaveInstanceState_Super_onSaveInstanceState_Landroid_os_Bundle__V;
	}

	/// <summary>
	/// Wraps the borrowed outState Bundle and forwards it.
	/// </summary>
	static void n_Super_onSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outState)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.OS.Bundle? outState = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_outState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onSaveInstanceState (outState);
	}

	/// <summary>
	/// Binds super_onSaveInstanceState, taking the Bundle to write into.
	/// </summary>
	[global::Android.Runtime.Register ("super_onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetSuper_onSaveInstanceState_Landroid_os_Bundle_Handler")]
	public virtual unsafe void Super_onSaveInstanceState (global::Android.OS.Bundle? outState)
	{
		const string __id = "super_onSaveInstanceState.(Landroid/os/Bundle;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the Bundle handle, or zero for null.
			__args [0] = new JniArgumentValue ((outState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outState).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the Bundle wrapper alive across the call.
			global::System.GC.KeepAlive (outState);
		}
	}

	/// <summary>
	/// Connector for super_onSearchRequested ()Z.
	/// </summary>
	static Delegate GetSuper_onSearchRequestedHandler ()
	{
		if (cb_super_onSearchRequested_Super_onSearchRequested_Z == null)
			cb_super_onSearchRequested_Super_onSearchRequested_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Super_onSearchRequested);
		return cb_super_onSearchRequested_Super_onSearchRequested_Z;
	}

	/// <summary>
	/// Returns the managed bool to Java as a jboolean.
	/// </summary>
	static bool n_Super_onSearchRequested (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return __this.Super_onSearchRequested ();
	}

	/// <summary>
	/// Binds super_onSearchRequested, which takes nothing and returns a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onSearchRequested", "()Z", "GetSuper_onSearchRequestedHandler")]
	public virtual unsafe bool Super_onSearchRequested ()
	{
		const string __id = "super_onSearchRequested.()Z";

		// No arguments; the jboolean result comes back as bool.
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onTitleChanged; the delegate carries one object handle, the
	/// CharSequence, and an int.
	/// </summary>
	static Delegate GetSuper_onTitleChanged_Ljava_lang_CharSequence_IHandler ()
	{
		if (cb_super_onTitleChanged_Super_onTitleChanged_Ljava_lang_CharSequence_I_V == null)
			cb_super_onTitleChanged_Super_onTitleChanged_Ljava_lang_CharSequence_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Super_onTitleChanged_Ljava_lang_CharSequence_I);
		return cb_super_onTitleChanged_Super_onTitleChanged_Ljava_lang_CharSequence_I_V;
	}

	/// <summary>
	/// native_title is a borrowed CharSequence handle and color a plain int.
	/// </summary>
	static void n_Super_onTitleChanged_Ljava_lang_CharSequence_I (IntPtr jnienv, IntPtr native__this, IntPtr native_title, int color)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Wraps the title as ICharSequence without taking over the reference.
		global::Java.Lang.ICharSequence? title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onTitleChanged (title, color);
	}

	/// <summary>
	/// Binds super_onTitleChanged(CharSequence, int); the string overload below forwards to this
	/// one.
	/// </summary>
	[global::Android.Runtime.Register ("super_onTitleChanged", "(Ljava/lang/CharSequence;I)V", "GetSuper_onTitleChanged_Ljava_lang_CharSequence_IHandler")]
	public virtual unsafe void Super_onTitleChanged (global::Java.Lang.ICharSequence? title, int color)
	{
		const string __id = "super_onTitleChanged.(Ljava/lang/CharSequence;I)V";
		// Makes a new local reference for the title, owned by this method and deleted in finally.
		IntPtr native_title = CharSequence.ToLocalJniHandle (title);
		try {
			var __args = stackalloc JniArgumentValue [2];
			// The title goes first and the int color second, as in the signature.
			__args [0] = new JniArgumentValue (native_title);
			__args [1] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Deletes the title's local reference, then keeps the title wrapper alive to this
			// point.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
			global::System.GC.KeepAlive (title);
		}
	}

	/// <summary>
	/// Convenience overload for a managed string: it wraps the text in a Java.Lang.String and calls
	/// the ICharSequence overload above. Not registered, so Java never calls it directly.
	/// </summary>
	public void Super_onTitleChanged (string? title, int color)
	{
		// A null title is passed on as null instead of being wrapped.
		global::Java.Lang.String? jls_title = title == null ? null : new Java.Lang.String (title);

		Super_onTitleChanged (jls_title, color);
		// Releases the temporary Java String right after the call.
		if (jls_title is not null) ((global::System.IDisposable) jls_title).Dispose ();
	}

	/// <summary>
	/// Connector for super_onTouchEvent(MotionEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onTouchEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_onTouchEvent_Super_onTouchEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_onTouchEvent_Super_onTouchEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onTouchEvent_Landroid_view_MotionEvent_);
		return cb_super_onTouchEvent_Super_onTouchEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed MotionEvent and returns the managed bool.
	/// </summary>
	static bool n_Super_onTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onTouchEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onTouchEvent, taking a MotionEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onTouchEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_onTouchEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_onTouchEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the MotionEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onTrackballEvent(MotionEvent), returning a boolean.
	/// </summary>
	static Delegate GetSuper_onTrackballEvent_Landroid_view_MotionEvent_Handler ()
	{
		if (cb_super_onTrackballEvent_Super_onTrackballEvent_Landroid_view_MotionEvent__Z == null)
			cb_super_onTrackballEvent_Super_onTrackballEvent_Landroid_view_MotionEvent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onTrackballEvent_Landroid_view_MotionEvent_);
		return cb_super_onTrackballEvent_Super_onTrackballEvent_Landroid_view_MotionEvent__Z;
	}

	/// <summary>
	/// Wraps the borrowed MotionEvent and returns the managed bool.
	/// </summary>
	static bool n_Super_onTrackballEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.Super_onTrackballEvent (e);
		return __ret;
	}

	/// <summary>
	/// Binds super_onTrackballEvent, taking a MotionEvent and returning a boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onTrackballEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onTrackballEvent_Landroid_view_MotionEvent_Handler")]
	public virtual unsafe bool Super_onTrackballEvent (global::Android.Views.MotionEvent? e)
	{
		const string __id = "super_onTrackballEvent.(Landroid/view/MotionEvent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the MotionEvent handle, or zero for null.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		} finally {
			// Keeps the event wrapper alive across the call.
			global::System.GC.KeepAlive (e);
		}
	}

	/// <summary>
	/// Connector for super_onUserInteraction ()V.
	/// </summary>
	static Delegate GetSuper_onUserInteractionHandler ()
	{
		if (cb_super_onUserInteraction_Super_onUserInteraction_V == null)
			cb_super_onUserInteraction_Super_onUserInteraction_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onUserInteraction);
		return cb_super_onUserInteraction_Super_onUserInteraction_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onUserInteraction.
	/// </summary>
	static void n_Super_onUserInteraction (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onUserInteraction ();
	}

	/// <summary>
	/// Binds super_onUserInteraction, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onUserInteraction", "()V", "GetSuper_onUserInteractionHandler")]
	public virtual unsafe void Super_onUserInteraction ()
	{
		const string __id = "super_onUserInteraction.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onUserLeaveHint ()V.
	/// </summary>
	static Delegate GetSuper_onUserLeaveHintHandler ()
	{
		if (cb_super_onUserLeaveHint_Super_onUserLeaveHint_V == null)
			cb_super_onUserLeaveHint_Super_onUserLeaveHint_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onUserLeaveHint);
		return cb_super_onUserLeaveHint_Super_onUserLeaveHint_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual Super_onUserLeaveHint.
	/// </summary>
	static void n_Super_onUserLeaveHint (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onUserLeaveHint ();
	}

	/// <summary>
	/// Binds super_onUserLeaveHint, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("super_onUserLeaveHint", "()V", "GetSuper_onUserLeaveHintHandler")]
	public virtual unsafe void Super_onUserLeaveHint ()
	{
		const string __id = "super_onUserLeaveHint.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for super_onWindowAttributesChanged(WindowManager$LayoutParams)V.
	/// </summary>
	static Delegate GetSuper_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_Handler ()
	{
		if (cb_super_onWindowAttributesChanged_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams__V == null)
			cb_super_onWindowAttributesChanged_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_);
		return cb_super_onWindowAttributesChanged_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams__V;
	}

	/// <summary>
	/// native__params is the handle of the nested Java class WindowManager$LayoutParams.
	/// </summary>
	static void n_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The @ prefix lets the C# keyword params serve as a variable name; the nested Java class
		// maps to WindowManagerLayoutParams.
		global::Android.Views.WindowManagerLayoutParams? @params = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native__params, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.Super_onWindowAttributesChanged (@params);
	}

	/// <summary>
	/// Binds super_onWindowAttributesChanged, taking WindowManager$LayoutParams.
	/// </summary>
	[global::Android.Runtime.Register ("super_onWindowAttributesChanged", "(Landroid/view/WindowManager$LayoutParams;)V", "GetSuper_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_Handler")]
	public virtual unsafe void Super_onWindowAttributesChanged (global::Android.Views.WindowManagerLayoutParams? @params)
	{
		const string __id = "super_onWindowAttributesChanged.(Landroid/view/WindowManager$LayoutParams;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the LayoutParams handle, or zero for null.
			__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the LayoutParams wrapper alive across the call.
			global::System.GC.KeepAlive (@params);
		}
	}

	/// <summary>
	/// Connector for super_onWindowFocusChanged (Z)V.
	/// </summary>
	static Delegate GetSuper_onWindowFocusChanged_ZHandler ()
	{
		if (cb_super_onWindowFocusChanged_Super_onWindowFocusChanged_Z_V == null)
			cb_super_onWindowFocusChanged_Super_onWindowFocusChanged_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Super_onWindowFocusChanged_Z);
		return cb_super_onWindowFocusChanged_Super_onWindowFocusChanged_Z_V;
	}

	/// <summary>
	/// hasFocus arrives as a bool converted from the jboolean.
	/// </summary>
	static void n_Super_onWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool hasFocus)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onWindowFocusChanged (hasFocus);
	}

	/// <summary>
	/// Binds super_onWindowFocusChanged, taking one boolean.
	/// </summary>
	[global::Android.Runtime.Register ("super_onWindowFocusChanged", "(Z)V", "GetSuper_onWindowFocusChanged_ZHandler")]
	public virtual unsafe void Super_onWindowFocusChanged (bool hasFocus)
	{
		const string __id = "super_onWindowFocusChanged.(Z)V";

		var __args = stackalloc JniArgumentValue [1];
		// The bool is sent as a jboolean.
		__args [0] = new JniArgumentValue (hasFocus);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for super_onWindowStartingActionMode; the delegate takes one object handle and
	/// returns one.
	/// </summary>
	static Delegate GetSuper_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_Handler ()
	{
		if (cb_super_onWindowStartingActionMode_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback__Landroid_view_ActionMode_ == null)
			cb_super_onWindowStartingActionMode_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback__Landroid_view_ActionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_);
		return cb_super_onWindowStartingActionMode_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback__Landroid_view_ActionMode_;
	}

	/// <summary>
	/// native__callback is a borrowed ActionMode$Callback handle.
	/// </summary>
	static IntPtr n_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// The nested Java interface ActionMode$Callback is wrapped as ActionMode.ICallback.
		global::Android.Views.ActionMode.ICallback? @callback = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode.ICallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Converts the managed ActionMode result, possibly null, into a new local reference for
		// Java.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Super_onWindowStartingActionMode (@callback));
	}

	/// <summary>
	/// Binds super_onWindowStartingActionMode(ActionMode$Callback), which returns an ActionMode.
	/// </summary>
	[global::Android.Runtime.Register ("super_onWindowStartingActionMode", "(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;", "GetSuper_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_Handler")]
	public virtual unsafe global::Android.Views.ActionMode? Super_onWindowStartingActionMode (global::Android.Views.ActionMode.ICallback? @callback)
	{
		const string __id = "super_onWindowStartingActionMode.(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			// Sends the callback handle, or zero for null; the callback must be Java-backed for
			// the cast.
			__args [0] = new JniArgumentValue ((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @callback).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned ActionMode wrapper takes over the local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the callback wrapper alive until the result is back.
			global::System.GC.KeepAlive (@callback);
		}
	}

	/// <summary>
	/// Connector for updateFullScreen ()V.
	/// </summary>
	static Delegate GetUpdateFullScreenHandler ()
	{
		if (cb_updateFullScreen_UpdateFullScreen_V == null)
			cb_updateFullScreen_UpdateFullScreen_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateFullScreen);
		return cb_updateFullScreen_UpdateFullScreen_V;
	}

	/// <summary>
	/// Resolves the managed peer and calls the virtual UpdateFullScreen.
	/// </summary>
	static void n_UpdateFullScreen (IntPtr jnienv, IntPtr native__this)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateFullScreen ();
	}

	/// <summary>
	/// Binds updateFullScreen, which takes no arguments.
	/// </summary>
	[global::Android.Runtime.Register ("updateFullScreen", "()V", "GetUpdateFullScreenHandler")]
	public virtual unsafe void UpdateFullScreen ()
	{
		const string __id = "updateFullScreen.()V";

		// No arguments, so the argument pointer is null.
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
	}

	/// <summary>
	/// Connector for updateHandles (IIIIIIIIZ)V; the delegate carries eight ints and a boolean.
	/// </summary>
	static Delegate GetUpdateHandles_IIIIIIIIZHandler ()
	{
		if (cb_updateHandles_UpdateHandles_IIIIIIIIZ_V == null)
			cb_updateHandles_UpdateHandles_IIIIIIIIZ_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIIZ_V) n_UpdateHandles_IIIIIIIIZ);
		return cb_updateHandles_UpdateHandles_IIIIIIIIZ_V;
	}

	/// <summary>
	/// Receives mode, editX, editY, editButtons, x1, y1, x2, y2 and rtl in signature order.
	/// </summary>
	static void n_UpdateHandles_IIIIIIIIZ (IntPtr jnienv, IntPtr native__this, int mode, int editX, int editY, int editButtons, int x1, int y1, int x2, int y2, bool rtl)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateHandles (mode, editX, editY, editButtons, x1, y1, x2, y2, rtl);
	}

	/// <summary>
	/// (IIIIIIIIZ)V: eight ints and then one boolean, rtl.
	/// </summary>
	[global::Android.Runtime.Register ("updateHandles", "(IIIIIIIIZ)V", "GetUpdateHandles_IIIIIIIIZHandler")]
	public virtual unsafe void UpdateHandles (int mode, int editX, int editY, int editButtons, int x1, int y1, int x2, int y2, bool rtl)
	{
		const string __id = "updateHandles.(IIIIIIIIZ)V";

		// Nine slots, filled in parameter order. Eight of them are ints, so a misplaced slot would
		// still pass type checks and reach Java as the wrong value.
		var __args = stackalloc JniArgumentValue [9];
		__args [0] = new JniArgumentValue (mode);
		__args [1] = new JniArgumentValue (editX);
		__args [2] = new JniArgumentValue (editY);
		__args [3] = new JniArgumentValue (editButtons);
		__args [4] = new JniArgumentValue (x1);
		__args [5] = new JniArgumentValue (y1);
		__args [6] = new JniArgumentValue (x2);
		__args [7] = new JniArgumentValue (y2);
		// rtl is the only boolean and has to stay last to match the Z at the end of the signature.
		__args [8] = new JniArgumentValue (rtl);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// Connector for updateSelection (IIII)V; the delegate carries four ints.
	/// </summary>
	static Delegate GetUpdateSelection_IIIIHandler ()
	{
		if (cb_updateSelection_UpdateSelection_IIII_V == null)
			cb_updateSelection_UpdateSelection_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_UpdateSelection_IIII);
		return cb_updateSelection_UpdateSelection_IIII_V;
	}

	/// <summary>
	/// Receives selStart, selEnd, candidatesStart and candidatesEnd in signature order.
	/// </summary>
	static void n_UpdateSelection_IIII (IntPtr jnienv, IntPtr native__this, int selStart, int selEnd, int candidatesStart, int candidatesEnd)
	{
		global::Ralnomex.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtActivity> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateSelection (selStart, selEnd, candidatesStart, candidatesEnd);
	}

	/// <summary>
	/// (IIII)V: four ints, the selection range first and the candidates range second.
	/// </summary>
	[global::Android.Runtime.Register ("updateSelection", "(IIII)V", "GetUpdateSelection_IIIIHandler")]
	public virtual unsafe void UpdateSelection (int selStart, int selEnd, int candidatesStart, int candidatesEnd)
	{
		const string __id = "updateSelection.(IIII)V";

		// Four slots in parameter order; JNI matches them by position only.
		var __args = stackalloc JniArgumentValue [4];
		__args [0] = new JniArgumentValue (selStart);
		__args [1] = new JniArgumentValue (selEnd);
		__args [2] = new JniArgumentValue (candidatesStart);
		__args [3] = new JniArgumentValue (candidatesEnd);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// The one member table shared by every field accessor, method wrapper and the class_ref,
	/// Threshold* and JniPeerMembers properties. XAPeerMembers binds the Java class name to the
	/// managed type and caches field and method IDs under the __id strings used above. Being
	/// declared last does not delay it, because it is the only static field here with an
	/// initializer; the cb_* fields simply start null.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralnomex/bindings/QtActivity", typeof (QtActivity));
}
