/*
 * Wraps the Java class ralnomex/bindings/QtLoader for managed code: its constants are copied as C#
 * consts, its instance fields become properties that read and write the Java object through JNI,
 * and its methods become virtual or abstract members. Each member reaches Java through the static
 * _members table, which resolves a field or method from an id of the form name.descriptor. Every
 * method here has a connector trio: a cached delegate field, a Get...Handler that creates it, and
 * a static n_ method that Java calls, which finds the managed peer and runs its override.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ralnomex.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']"
	[global::Android.Runtime.Register ("ralnomex/bindings/QtLoader", DoNotGenerateAcw = true)]
	public abstract class QtLoader : global::Java.Lang.Object {
		/// <summary>
		/// These consts copy Java static final String fields; C# inlines const values into callers,
		/// so a change on the Java side is seen only after rebuilding against the new value.
		/// </summary>
		[global::Android.Runtime.Register ("ANDROID_THEMES_KEY")]
		public const  string AndroidThemesKey = (string) "android.themes";

		[global::Android.Runtime.Register ("APPLICATION_PARAMETERS_KEY")]
		public const  string ApplicationParametersKey = (string) "application.parameters";

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='APPLICATION_PARAMETERS']"
		[Register ("APPLICATION_PARAMETERS")]
		public string ApplicationParameters {
			// The id joins the field name and its JNI type descriptor, here APPLICATION_PARAMETERS
			// of type java.lang.String; _members resolves the field ID from it.
			get {
				const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue returns a local reference; TransferLocalRef hands it to
				// GetString, which converts it to a .NET string and releases the reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
				// NewString makes the Java string as a local reference; once the field stores it
				// the field holds its own reference, so the finally deletes the local one even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("BUNDLED_LIBRARIES_KEY")]
		public const  string BundledLibrariesKey = (string) "bundled.libraries";

		[global::Android.Runtime.Register ("DEX_PATH_KEY")]
		public const  string DexPathKey = (string) "dex.path";

		[global::Android.Runtime.Register ("ENVIRONMENT_VARIABLES_KEY")]
		public const  string EnvironmentVariablesKey = (string) "environment.variables";

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='ENVIRONMENT_VARIABLES']"
		[Register ("ENVIRONMENT_VARIABLES")]
		public string EnvironmentVariables {
			// Same read and write pattern as ApplicationParameters, for the ENVIRONMENT_VARIABLES
			// string field.
			get {
				const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("ERROR_CODE_KEY")]
		public const  string ErrorCodeKey = (string) "error.code";

		[global::Android.Runtime.Register ("ERROR_MESSAGE_KEY")]
		public const  string ErrorMessageKey = (string) "error.message";

		[global::Android.Runtime.Register ("EXTRACT_STYLE_KEY")]
		public const  string ExtractStyleKey = (string) "extract.android.style";

		[global::Android.Runtime.Register ("LIB_PATH_KEY")]
		public const  string LibPathKey = (string) "lib.path";

		[global::Android.Runtime.Register ("LOADER_CLASS_NAME_KEY")]
		public const  string LoaderClassNameKey = (string) "loader.class.name";

		[global::Android.Runtime.Register ("MAIN_LIBRARY_KEY")]
		public const  string MainLibraryKey = (string) "main.library";

		[global::Android.Runtime.Register ("NATIVE_LIBRARIES_KEY")]
		public const  string NativeLibrariesKey = (string) "native.libraries";

		[global::Android.Runtime.Register ("NECESSITAS_API_LEVEL_KEY")]
		public const  string NecessitasApiLevelKey = (string) "necessitas.api.level";

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='NECESSITAS_API_LEVEL']"
		[Register ("NECESSITAS_API_LEVEL")]
		public const int NecessitasApiLevel = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='m_contextInfo']"
		[Register ("m_contextInfo")]
		protected Android.Content.PM.ComponentInfo MContextInfo {
			// GetObject takes over the local reference from GetObjectValue and returns the managed
			// wrapper for the ComponentInfo the field holds.
			get {
				const string __id = "m_contextInfo.Landroid/content/pm/ComponentInfo;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Android.Content.PM.ComponentInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "m_contextInfo.Landroid/content/pm/ComponentInfo;";
				// ToLocalJniHandle gives a fresh local reference to value's Java object, released
				// in the finally after the field stores it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='m_displayDensity']"
		[Register ("m_displayDensity")]
		public int MDisplayDensity {
			get {
				const string __id = "m_displayDensity.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "m_displayDensity.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='m_qtLibs']"
		[Register ("m_qtLibs")]
		public IList MQtLibs {
			get {
				// The descriptor names java.util.ArrayList; the getter wraps the list the field
				// holds as a JavaList, and the setter turns any IList into a Java list handle
				// before storing it.
				const string __id = "m_qtLibs.Ljava/util/ArrayList;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "m_qtLibs.Ljava/util/ArrayList;";
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("QT_ANDROID_DEFAULT_THEME")]
		public string QtAndroidDefaultTheme {
			// String field read and written the same way as ApplicationParameters.
			get {
				const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/field[@name='QT_ANDROID_THEMES']"
		[Register ("QT_ANDROID_THEMES")]
		public IList<string> QtAndroidThemes {
			get {
				// A leading [ in the descriptor marks a Java String array; JavaArray<string> maps
				// it to and from IList<string>.
				const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("QT_VERSION")]
		public const int QtVersion = (int) 329472;

		[global::Android.Runtime.Register ("STATIC_INIT_CLASSES_KEY")]
		public const  string StaticInitClassesKey = (string) "static.init.classes";

		[global::Android.Runtime.Register ("SYSTEM_APP_PATHS")]
		public IList<string> SystemAppPaths {
			// Same String array handling as QtAndroidThemes.
			get {
				const string __id = "SYSTEM_APP_PATHS.[Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "SYSTEM_APP_PATHS.[Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JavaArray<string>.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("SYSTEM_LIB_PATH")]
		public const  string SystemLibPath = (string) "/system/lib/";

		/// <summary>
		/// JNI handle of the Java QtLoader class, hiding the inherited class_ref for code in this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes member lookups on a QtLoader resolve against
		/// ralnomex/bindings/QtLoader.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for.
		/// </summary>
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
		/// Wraps an existing Java QtLoader; since the class is abstract, only a subclass such as
		/// QtLoaderInvoker can be built with it.
		/// </summary>
		protected QtLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached delegate for the getTitle connector, created on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate? cb_getTitle_GetTitle_Ljava_lang_String_;

		/// <summary>
		/// Named in the Register attribute on Title; the runtime calls it when registering a
		/// managed subclass, so Java calls to getTitle reach n_GetTitle.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle_GetTitle_Ljava_lang_String_ == null)
				cb_getTitle_GetTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle_GetTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves native__this owned by the calling frame, and
		/// NewString returns a new local reference that goes back to the Java caller.
		/// </summary>
		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Title);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='getTitle' and count(parameter)=0]"
		protected virtual unsafe string Title {
			// Calls Java getTitle through the virtual path so an override in a Java subclass runs;
			// the result's local reference goes to GetString and is freed there.
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		static Delegate? cb_contextClassName_ContextClassName_Ljava_lang_Class_;

		/// <summary>
		/// Same lazy connector pattern as GetGetTitleHandler, for contextClassName.
		/// </summary>
		static Delegate GetContextClassNameHandler ()
		{
			if (cb_contextClassName_ContextClassName_Ljava_lang_Class_ == null)
				cb_contextClassName_ContextClassName_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ContextClassName);
			return cb_contextClassName_ContextClassName_Ljava_lang_Class_;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Class object the managed override
		/// produced.
		/// </summary>
		static IntPtr n_ContextClassName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ContextClassName ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='contextClassName' and count(parameter)=0]"
		[Register ("contextClassName", "()Ljava/lang/Class;", "GetContextClassNameHandler")]
		protected abstract unsafe global::Java.Lang.Class ContextClassName ();
		static Delegate? cb_finish_Finish_V;

		static Delegate GetFinishHandler ()
		{
			if (cb_finish_Finish_V == null)
				cb_finish_Finish_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
			return cb_finish_Finish_V;
		}

		/// <summary>
		/// Routes a Java finish() call to the managed Finish; the base body calls back into the
		/// Java method.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Finish ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		protected virtual unsafe void Finish ()
		{
			const string __id = "finish.()V";
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		static Delegate? cb_loaderClassName_LoaderClassName_Ljava_lang_String_;

		static Delegate GetLoaderClassNameHandler ()
		{
			if (cb_loaderClassName_LoaderClassName_Ljava_lang_String_ == null)
				cb_loaderClassName_LoaderClassName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoaderClassName);
			return cb_loaderClassName_LoaderClassName_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string from the managed LoaderClassName override into a Java string for the
		/// caller.
		/// </summary>
		static IntPtr n_LoaderClassName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoaderClassName ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='loaderClassName' and count(parameter)=0]"
		[Register ("loaderClassName", "()Ljava/lang/String;", "GetLoaderClassNameHandler")]
		protected abstract unsafe string LoaderClassName ();
		static Delegate? cb_runOnUiThread_RunOnUiThread_Ljava_lang_Runnable__V;

		static Delegate GetRunOnUiThread_Ljava_lang_Runnable_Handler ()
		{
			if (cb_runOnUiThread_RunOnUiThread_Ljava_lang_Runnable__V == null)
				cb_runOnUiThread_RunOnUiThread_Ljava_lang_Runnable__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunOnUiThread_Ljava_lang_Runnable_);
			return cb_runOnUiThread_RunOnUiThread_Ljava_lang_Runnable__V;
		}

		static void n_RunOnUiThread_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_run)
		{
			// Both the instance and the runnable are looked up without taking over the caller's
			// references; run is null when native_run is zero.
			global::Ralnomex.Bindings.QtLoader __this = global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? run = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_run, JniHandleOwnership.DoNotTransfer);
			__this.RunOnUiThread (run);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='runOnUiThread' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("runOnUiThread", "(Ljava/lang/Runnable;)V", "GetRunOnUiThread_Ljava_lang_Runnable_Handler")]
		protected virtual unsafe void RunOnUiThread (global::Java.Lang.IRunnable? run)
		{
			try {
				const string __id = "runOnUiThread.(Ljava/lang/Runnable;)V";
				// One stack slot holds the single argument; a null run is passed as a zero handle,
				// which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((run == null) ? IntPtr.Zero : ((global::Java.Lang.Object) run).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps run's wrapper reachable until the call returns, so its Java reference
				// cannot be released while the call is still using it.
				global::System.GC.KeepAlive (run);
			}
		}
		static Delegate? cb_startApp_StartApp_Z_V;

		static Delegate GetStartApp_ZHandler ()
		{
			if (cb_startApp_StartApp_Z_V == null)
				cb_startApp_StartApp_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_StartApp_Z);
			return cb_startApp_StartApp_Z_V;
		}

		/// <summary>
		/// firstStart arrives from Java already marshaled to a bool.
		/// </summary>
		static void n_StartApp_Z (IntPtr jnienv, IntPtr native__this, bool firstStart)
		{
			global::Java.Lang.Object.GetObject<Ralnomex.Bindings.QtLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartApp (firstStart);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ralnomex.bindings']/class[@name='QtLoader']/method[@name='startApp' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("startApp", "(Z)V", "GetStartApp_ZHandler")]
		public virtual unsafe void StartApp (bool firstStart)
		{
			const string __id = "startApp.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue stores the bool as a jboolean for the startApp(Z)V signature.
			__args [0] = new JniArgumentValue (firstStart);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Static table every accessor and call above goes through, keyed to the Java class name
		/// and to QtLoader as the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralnomex/bindings/QtLoader", typeof (QtLoader));
	}
}
