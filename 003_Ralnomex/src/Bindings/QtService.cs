/*
 * Exposes a Java service class to managed code as a C# peer of Android.App.Service. Each Java
 * method gets two paths. A managed wrapper calls into Java through the shared _members table. A
 * static pair, a cached-delegate getter plus an n_ callback, lets Java call back into managed
 * overrides. The Register attribute on each wrapper names its getter, which is how a managed
 * subclass override gets hooked up. Object arguments cross as raw JNI handles, with null sent as
 * IntPtr.Zero. They are kept alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;

namespace Ralnomex.Bindings;

// Metadata.xml XPath class reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']"
[global::Android.Runtime.Register("ralnomex/bindings/QtService", DoNotGenerateAcw=true)]
public partial class QtService : global::Android.App.Service
{
	/// <summary>
	/// Ties the Java class name to this managed type once per type. Every member below resolves the
	/// class handle and its Java methods through this one table. The string must therefore match
	/// the name in the class's Register attribute.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralnomex/bindings/QtService", typeof (QtService));

	/// <summary>
	/// Hidden with new so that it shadows the inherited class_ref and yields this Java class rather
	/// than the base Service class.
	/// </summary>
	internal new static nint class_ref {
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
	/// Used when the runtime wraps an already existing Java object; transfer states whether
	/// ownership of javaReference passes to this peer.
	/// </summary>
	protected QtService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/constructor[@name='QtService' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe QtService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A derived constructor or the runtime may already have attached a Java object; returning
		// here avoids creating a second one.
		if (Handle != IntPtr.Zero)
			return;

		// Passing GetType() makes the Java instance match the runtime type, so a managed subclass
		// gets its own Java counterpart rather than a plain instance of this class.
		var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The handle is set before FinishCreateInstance runs the Java "()V" constructor, so
		// callbacks made during Java construction can find this managed peer. TransferLocalRef
		// lets the peer take over the local reference.
		SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Static and shared by all instances; filled lazily the first time the getter below is asked
	/// for it.
	/// </summary>
	static Delegate? cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Register attribute on LoadApplication; the runtime calls it when wiring a
	/// managed override. It returns n_LoadApplication… wrapped by JNINativeWrapper so that a
	/// managed exception is handled by the runtime instead of unwinding through native frames.
	/// </summary>
	static Delegate GetLoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler ()
	{
		if (cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z is null)
			cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_);
		return cb_loadApplication_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle__Z;
	}

	/// <summary>
	/// The delegate shape _JniMarshal_PPLLL_Z matches the parameters: two pointers (the JNI env and
	/// this), three object references, and a boolean return. DoNotTransfer is used because these
	/// references belong to the calling Java frame and must not be released here.
	/// </summary>
	static bool n_LoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_ (nint jnienv, nint native__this, nint native_service, nint native_classLoader, nint native_loaderParams)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var service = global::Java.Lang.Object.GetObject<global::Android.App.Service> (native_service, JniHandleOwnership.DoNotTransfer)!;
		var classLoader = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_classLoader, JniHandleOwnership.DoNotTransfer)!;
		var loaderParams = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_loaderParams, JniHandleOwnership.DoNotTransfer)!;
		// A virtual call, so a managed subclass override of LoadApplication runs here.
		bool __ret = __this.LoadApplication (service, classLoader, loaderParams);
		return __ret;
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("loadApplication", "(Landroid/app/Service;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z", "GetLoadApplication_Landroid_app_Service_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler")]
	public virtual unsafe bool LoadApplication (global::Android.App.Service? service, global::Java.Lang.ClassLoader? classLoader, global::Android.OS.Bundle? loaderParams)
	{
		// The "name.signature" key under which _members looks up and caches the Java method id.
		const string __id = "loadApplication.(Landroid/app/Service;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z";
		try {
			// Three fixed arguments fit on the stack, so no heap buffer is needed for the call.
			var __args = stackalloc JniArgumentValue [3];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			__args [1] = new JniArgumentValue ((classLoader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) classLoader).Handle);
			__args [2] = new JniArgumentValue ((loaderParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loaderParams).Handle);
			// Dispatches virtually on the Java side, so a Java override of loadApplication is what
			// runs.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			// Keeps the three wrappers from being collected, and their handles released, before
			// the Java call has finished using them.
			GC.KeepAlive (service);
			GC.KeepAlive (classLoader);
			GC.KeepAlive (loaderParams);
		}
	}

	static Delegate? cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_;
#pragma warning disable 0169
	static Delegate GetOnBind_Landroid_content_Intent_Handler ()
	{
		if (cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_ is null)
			cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
		return cb_onBind_OnBind_Landroid_content_Intent__Landroid_os_IBinder_;
	}

	static IntPtr n_OnBind_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_intent)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
		// The managed override's binder is turned into a new local reference that the Java caller
		// receives as the return value.
		global::Android.OS.IBinder __ret = __this.OnBind (intent);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
	[global::Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
	public unsafe override global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? intent)
	{
		// Key for the Java onBind method in the shared table.
		const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper. A Java object
			// that already has a managed peer comes back as that peer.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (intent);
		}
	}

	static Delegate? cb_onCreateHook_OnCreateHook_V;
#pragma warning disable 0169
	static Delegate GetOnCreateHookHandler ()
	{
		if (cb_onCreateHook_OnCreateHook_V is null)
			cb_onCreateHook_OnCreateHook_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCreateHook);
		return cb_onCreateHook_OnCreateHook_V;
	}

	/// <summary>
	/// Java-to-managed entry for onCreateHook: it takes no arguments beyond env and this, and has
	/// no result.
	/// </summary>
	static void n_OnCreateHook (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.OnCreateHook ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='onCreateHook' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCreateHook", "()V", "GetOnCreateHookHandler")]
	protected virtual unsafe void OnCreateHook ()
	{
		const string __id = "onCreateHook.()V";
		try {
			// Passes null because the method takes no arguments. The empty finally is there
			// because no argument needs to be kept alive.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_startApplication_StartApplication_Z;
#pragma warning disable 0169
	static Delegate GetStartApplicationHandler ()
	{
		if (cb_startApplication_StartApplication_Z is null)
			cb_startApplication_StartApplication_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartApplication);
		return cb_startApplication_StartApplication_Z;
	}

	/// <summary>
	/// Returns the managed override's boolean straight to Java; bool maps to the Java Z result
	/// type.
	/// </summary>
	static bool n_StartApplication (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.StartApplication ();
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='startApplication' and count(parameter)=0]"
	[global::Android.Runtime.Register ("startApplication", "()Z", "GetStartApplicationHandler")]
	public virtual unsafe bool StartApplication ()
	{
		const string __id = "startApplication.()Z";
		try {
			// Calls the Java startApplication and returns its boolean result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}

	static Delegate? cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V;
#pragma warning disable 0169
	static Delegate GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler ()
	{
		if (cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V is null)
			cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onConfigurationChanged_Landroid_content_res_Configuration_);
		return cb_super_onConfigurationChanged_Super_onConfigurationChanged_Landroid_content_res_Configuration__V;
	}

	/// <summary>
	/// Wraps the Java Configuration without taking ownership, then runs the managed
	/// Super_onConfigurationChanged, which may be overridden.
	/// </summary>
	static void n_Super_onConfigurationChanged_Landroid_content_res_Configuration_ (nint jnienv, nint native__this, nint native_newConfig)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onConfigurationChanged (newConfig);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='super_onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
	[global::Android.Runtime.Register ("super_onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler")]
	public virtual unsafe void Super_onConfigurationChanged (global::Android.Content.Res.Configuration? newConfig)
	{
		const string __id = "super_onConfigurationChanged.(Landroid/content/res/Configuration;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
			// Invokes the Java method named super_onConfigurationChanged on this object, passing
			// the configuration handle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (newConfig);
		}
	}

	static Delegate? cb_super_onStartCommand_Super_onStartCommand_Landroid_content_Intent_II_I;
#pragma warning disable 0169
	static Delegate GetSuper_onStartCommand_Landroid_content_Intent_IIHandler ()
	{
		if (cb_super_onStartCommand_Super_onStartCommand_Landroid_content_Intent_II_I is null)
			cb_super_onStartCommand_Super_onStartCommand_Landroid_content_Intent_II_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_I) n_Super_onStartCommand_Landroid_content_Intent_II);
		return cb_super_onStartCommand_Super_onStartCommand_Landroid_content_Intent_II_I;
	}

	/// <summary>
	/// The two ints arrive by value, as the II in the signature says, and need no wrapping; only
	/// the intent is turned into a managed object.
	/// </summary>
	static int n_Super_onStartCommand_Landroid_content_Intent_II (nint jnienv, nint native__this, nint native_intent, int flags, int startId)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
		int __ret = __this.Super_onStartCommand (intent, flags, startId);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='super_onStartCommand' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
	[global::Android.Runtime.Register ("super_onStartCommand", "(Landroid/content/Intent;II)I", "GetSuper_onStartCommand_Landroid_content_Intent_IIHandler")]
	public virtual unsafe int Super_onStartCommand (global::Android.Content.Intent? intent, int flags, int startId)
	{
		const string __id = "super_onStartCommand.(Landroid/content/Intent;II)I";
		try {
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// Primitive ints are copied into the argument slots directly, so only the intent needs
			// GC.KeepAlive below.
			__args [1] = new JniArgumentValue (flags);
			__args [2] = new JniArgumentValue (startId);
			// Returns the Java method's int result as is, with no conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (intent);
		}
	}

	static Delegate? cb_super_onTaskRemoved_Super_onTaskRemoved_Landroid_content_Intent__V;
#pragma warning disable 0169
	static Delegate GetSuper_onTaskRemoved_Landroid_content_Intent_Handler ()
	{
		if (cb_super_onTaskRemoved_Super_onTaskRemoved_Landroid_content_Intent__V is null)
			cb_super_onTaskRemoved_Super_onTaskRemoved_Landroid_content_Intent__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onTaskRemoved_Landroid_content_Intent_);
		return cb_super_onTaskRemoved_Super_onTaskRemoved_Landroid_content_Intent__V;
	}

	/// <summary>
	/// Forwards the root intent from Java to the managed, possibly overridden, Super_onTaskRemoved.
	/// </summary>
	static void n_Super_onTaskRemoved_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_rootIntent)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var rootIntent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_rootIntent, JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onTaskRemoved (rootIntent);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='super_onTaskRemoved' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
	[global::Android.Runtime.Register ("super_onTaskRemoved", "(Landroid/content/Intent;)V", "GetSuper_onTaskRemoved_Landroid_content_Intent_Handler")]
	public virtual unsafe void Super_onTaskRemoved (global::Android.Content.Intent? rootIntent)
	{
		const string __id = "super_onTaskRemoved.(Landroid/content/Intent;)V";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((rootIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rootIntent).Handle);
			// Invokes super_onTaskRemoved with the intent handle, or with IntPtr.Zero when
			// rootIntent is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (rootIntent);
		}
	}

	static Delegate? cb_super_onTrimMemory_Super_onTrimMemory_I_V;
#pragma warning disable 0169
	static Delegate GetSuper_onTrimMemory_IHandler ()
	{
		if (cb_super_onTrimMemory_Super_onTrimMemory_I_V is null)
			cb_super_onTrimMemory_Super_onTrimMemory_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Super_onTrimMemory_I);
		return cb_super_onTrimMemory_Super_onTrimMemory_I_V;
	}

	/// <summary>
	/// Only the int level crosses, so no managed wrapper besides this is created.
	/// </summary>
	static void n_Super_onTrimMemory_I (nint jnienv, nint native__this, int level)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Super_onTrimMemory (level);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='super_onTrimMemory' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("super_onTrimMemory", "(I)V", "GetSuper_onTrimMemory_IHandler")]
	public virtual unsafe void Super_onTrimMemory (int level)
	{
		const string __id = "super_onTrimMemory.(I)V";
		// No try/finally here: the only argument is an int, so there is no wrapper to keep alive
		// during the call.
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (level);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	static Delegate? cb_super_onUnbind_Super_onUnbind_Landroid_content_Intent__Z;
#pragma warning disable 0169
	static Delegate GetSuper_onUnbind_Landroid_content_Intent_Handler ()
	{
		if (cb_super_onUnbind_Super_onUnbind_Landroid_content_Intent__Z is null)
			cb_super_onUnbind_Super_onUnbind_Landroid_content_Intent__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onUnbind_Landroid_content_Intent_);
		return cb_super_onUnbind_Super_onUnbind_Landroid_content_Intent__Z;
	}

	/// <summary>
	/// Returns the managed override's boolean to Java as the Z result of super_onUnbind.
	/// </summary>
	static bool n_Super_onUnbind_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_intent)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.Super_onUnbind (intent);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtService']/method[@name='super_onUnbind' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
	[global::Android.Runtime.Register ("super_onUnbind", "(Landroid/content/Intent;)Z", "GetSuper_onUnbind_Landroid_content_Intent_Handler")]
	public virtual unsafe bool Super_onUnbind (global::Android.Content.Intent? intent)
	{
		const string __id = "super_onUnbind.(Landroid/content/Intent;)Z";
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
			// Boolean Java result of super_onUnbind, passed back unchanged; intent stays alive
			// until the call returns.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			GC.KeepAlive (intent);
		}
	}

}
