/*
 * Wraps a Java loader class that derives from QtLoader, using the same wrapper-and-callback
 * pattern as QtService. ContextClassName and LoaderClassName override base members and return a
 * Java Class and a string. OnCreate is exposed as a new virtual method. There is only the handle
 * constructor, so managed instances come from wrapping Java objects that already exist; managed
 * code cannot create a new Java instance through this type.
 */
using Android.Runtime;
using Java.Interop;

namespace Ralnomex.Bindings;

// Metadata.xml XPath class reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtServiceLoader']"
[global::Android.Runtime.Register("ralnomex/bindings/QtServiceLoader", DoNotGenerateAcw=true)]
public partial class QtServiceLoader : global::Ralnomex.Bindings.QtLoader
{
	/// <summary>
	/// Per-type table bound to the loader's Java class name; it must match the Register attribute
	/// on the class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("ralnomex/bindings/QtServiceLoader", typeof (QtServiceLoader));

	/// <summary>
	/// Shadows the QtLoader class_ref so that this Java class, not the base one, is reported.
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
	/// Passes the existing Java reference and its ownership mode straight to QtLoader.
	/// </summary>
	protected QtServiceLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate? cb_contextClassName_ContextClassName_Ljava_lang_Class_;
#pragma warning disable 0169
	static Delegate GetContextClassNameHandler ()
	{
		if (cb_contextClassName_ContextClassName_Ljava_lang_Class_ is null)
			cb_contextClassName_ContextClassName_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ContextClassName);
		return cb_contextClassName_ContextClassName_Ljava_lang_Class_;
	}

	/// <summary>
	/// Calls the managed override and turns the returned Class into a local reference for Java; a
	/// null result is passed back as a null reference.
	/// </summary>
	static IntPtr n_ContextClassName (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtServiceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Class __ret = __this.ContextClassName ();
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtServiceLoader']/method[@name='contextClassName' and count(parameter)=0]"
	[global::Android.Runtime.Register ("contextClassName", "()Ljava/lang/Class;", "GetContextClassNameHandler")]
	protected override unsafe global::Java.Lang.Class? ContextClassName ()
	{
		const string __id = "contextClassName.()Ljava/lang/Class;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The local reference from Java is taken over by the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_loaderClassName_LoaderClassName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetLoaderClassNameHandler ()
	{
		if (cb_loaderClassName_LoaderClassName_Ljava_lang_String_ is null)
			cb_loaderClassName_LoaderClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoaderClassName);
		return cb_loaderClassName_LoaderClassName_Ljava_lang_String_;
	}

	static IntPtr n_LoaderClassName (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtServiceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string __ret = __this.LoaderClassName ();
		// Turns the managed string into a new Java string reference that Java receives as the
		// loaderClassName result.
		return JNIEnv.NewString (__ret);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtServiceLoader']/method[@name='loaderClassName' and count(parameter)=0]"
	[global::Android.Runtime.Register ("loaderClassName", "()Ljava/lang/String;", "GetLoaderClassNameHandler")]
	protected override unsafe string? LoaderClassName ()
	{
		const string __id = "loaderClassName.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reads the Java string into a managed string and releases the local reference, since
			// TransferLocalRef hands it over.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}

	static Delegate? cb_onCreate_OnCreate_V;
#pragma warning disable 0169
	static Delegate GetOnCreateHandler ()
	{
		if (cb_onCreate_OnCreate_V is null)
			cb_onCreate_OnCreate_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCreate);
		return cb_onCreate_OnCreate_V;
	}

	static void n_OnCreate (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Ralnomex.Bindings.QtServiceLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets a managed override of OnCreate run when Java calls onCreate on this loader.
		__this.OnCreate ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtServiceLoader']/method[@name='onCreate' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onCreate", "()V", "GetOnCreateHandler")]
	public virtual unsafe void OnCreate ()
	{
		const string __id = "onCreate.()V";
		try {
			// No arguments, so null is passed and nothing needs to be kept alive.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

}
