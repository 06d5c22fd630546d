/*
 * Exposes the Java class org/qtproject/qt5/android/bindings/QtActivity to C# as a subclass of
 * Android.App.Activity, and carries calls across JNI in both directions. Outbound calls go through
 * the static _members table, which resolves each Java method or field from a "name.descriptor"
 * string and invokes it with the arguments packed into a stack buffer of JniArgumentValue. Inbound
 * calls arrive when a managed subclass overrides a virtual member: the runtime calls the handler
 * getter named in that member's Register attribute and caches the delegate in a cb_ field. That
 * delegate's n_ method wraps the raw JNI handles in managed peers and then calls the virtual
 * member. Object arguments cross as raw handles, so their wrappers are held with GC.KeepAlive
 * until the call returns, and temporary string or CharSequence references are deleted in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Android.Runtime;
using Java.Interop;

namespace Org.Qtproject.Qt5.Android.Bindings {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/bindings/QtActivity", DoNotGenerateAcw=true)]
	public class QtActivity : global::Android.App.Activity {
		/// <summary>
		/// One lookup table for this class, keyed by the JNI class name and shared by the wrapper
		/// members, the constructor and the static callbacks. It resolves method and field IDs from
		/// the __id strings, so the class name here must stay identical to the one in the Register
		/// attribute; otherwise every lookup would search the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/bindings/QtActivity", typeof (QtActivity));

		/// <summary>
		/// Raw jclass handle of the Java QtActivity class, read from the peer type held by
		/// _members. It is the same value ThresholdClass returns, made available to other code in
		/// this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table so the Java.Lang.Object base machinery resolves calls against
		/// QtActivity's Java class rather than Activity's. The attributes hide the member from the
		/// debugger and the editor, and silence the trimming analyzer for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register].")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Together with ThresholdType, this marks where this binding's Java class and managed type
		/// meet. When the object's runtime type is a managed subclass, the Invoke*Virtual* calls
		/// below call the QtActivity implementation non-virtually, so an override that calls base
		/// does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Types preserved by [Register].")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the boundary that ThresholdClass describes. It is the type passed to the
		/// XAPeerMembers constructor above, typeof(QtActivity).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:RequiresUnreferencedCodeAttribute.", Justification = "Types preserved by [Register].")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer tells the base
		/// class whether it takes over javaReference, and must release it, or only borrows it. The
		/// runtime uses this shape when a Java QtActivity reaches C# without a managed peer, for
		/// example through the GetObject calls in the n_ callbacks.
		/// </summary>
		protected QtActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/constructor[@name='QtActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe QtActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java no-argument constructor: empty parentheses for no
			// parameters, and V because constructors return void.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, which happens
			// when Java created the activity and the runtime activated the managed side through
			// it. Creating a second Java object here would leave the peer bound to one that Java
			// is not using, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type rather than typeof(QtActivity). When this is a managed
			// subclass, the Java object is then created from that subclass's own Java class, which
			// is what lets Java calls reach its overrides. The result is a local reference to the
			// new object.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Hands the local reference to the peer, which keeps its own reference and deletes the
			// local one. From here on Handle is non-zero, and this step must come before
			// FinishCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction of the Java object for the same "()V" constructor. By now the
			// handle is bound, so a lookup for this object during construction finds this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for inbound isKeyboardVisible calls. It starts null and
		/// GetIsKeyboardVisibleHandler fills it on the first request.
		/// </summary>
		static Delegate? cb_isKeyboardVisible;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on IsKeyboardVisible. The runtime calls it
		/// when a managed subclass overrides the property, and registers the returned delegate as
		/// the native code behind that subclass's isKeyboardVisible.
		/// </summary>
		static Delegate GetIsKeyboardVisibleHandler ()
		{
			// Builds the delegate once and reuses it afterwards. JNINativeWrapper.CreateDelegate
			// wraps n_IsKeyboardVisible in the runtime's handling for exceptions thrown while Java
			// is the caller. _JniMarshal_PP_Z matches n_IsKeyboardVisible: two IntPtr parameters
			// and a bool result.
			if (cb_isKeyboardVisible == null)
				cb_isKeyboardVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeyboardVisible);
			return cb_isKeyboardVisible;
		}

		/// <summary>
		/// Runs when Java calls isKeyboardVisible on a subclass instance. jnienv is the calling
		/// thread's JNI environment and native__this is the Java receiver.
		/// </summary>
		static bool n_IsKeyboardVisible (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the Java receiver. DoNotTransfer is used
			// because the reference belongs to the JNI call frame and must not be deleted here.
			// The ! holds because Java cannot call an instance method on null.
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so the subclass override, not the Java implementation,
			// supplies the value Java receives.
			return __this.IsKeyboardVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read is a separate JNI call and nothing is stored on the managed side, so two reads
		/// in a row can return different values.
		/// </summary>
		public virtual unsafe bool IsKeyboardVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='isKeyboardVisible' and count(parameter)=0]"
			[Register ("isKeyboardVisible", "()Z", "GetIsKeyboardVisibleHandler")]
			get {
				// "()Z" means no parameters and a boolean result. The part before the dot is the
				// Java method name used in the lookup.
				const string __id = "isKeyboardVisible.()Z";
				// There are no parameters, so the argument pointer is null. The jboolean comes
				// back as a C# bool.
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rval;
			}
		}

		/// <summary>
		/// Inbound delegate cache for getSurfaceCount, filled on first request by
		/// GetGetSurfaceCountHandler.
		/// </summary>
		static Delegate? cb_getSurfaceCount;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of SurfaceCount. The doubled "Get" is the Get
		/// prefix followed by the Java name getSurfaceCount.
		/// </summary>
		static Delegate GetGetSurfaceCountHandler ()
		{
			if (cb_getSurfaceCount == null)
				cb_getSurfaceCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSurfaceCount);
			return cb_getSurfaceCount;
		}

		/// <summary>
		/// Java entry point for getSurfaceCount on a subclass instance. The delegate type
		/// _JniMarshal_PP_I gives it an int result, which goes back to Java as a jint.
		/// </summary>
		static int n_GetSurfaceCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An override of SurfaceCount, if present, decides the number Java sees.
			return __this.SurfaceCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getSurfaceCount takes no arguments and returns a value, so it appears here as a
		/// read-only property rather than a method.
		/// </summary>
		public virtual unsafe int SurfaceCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='getSurfaceCount' and count(parameter)=0]"
			[Register ("getSurfaceCount", "()I", "GetGetSurfaceCountHandler")]
			get {
				// "()I" means no parameters and an int result.
				const string __id = "getSurfaceCount.()I";
				// The jint maps one to one onto a C# int, including negative values.
				var __rval = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rval;
			}
		}

		/// <summary>
		/// Inbound delegate cache for bringChildToBack(int). The _I suffix records the single int
		/// parameter.
		/// </summary>
		static Delegate? cb_bringChildToBack_I;
#pragma warning disable 0169
		static Delegate GetBringChildToBack_IHandler ()
		{
			if (cb_bringChildToBack_I == null)
				cb_bringChildToBack_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BringChildToBack_I);
			return cb_bringChildToBack_I;
		}

		/// <summary>
		/// p0 arrives as a jint and is passed on unchanged; only the receiver needs a lookup.
		/// </summary>
		static void n_BringChildToBack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method, so a subclass override receives Java's call.
			__this.BringChildToBack (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='bringChildToBack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bringChildToBack", "(I)V", "GetBringChildToBack_IHandler")]
		public virtual unsafe void BringChildToBack (int p0)
		{
			// "(I)V" means one int parameter and no result.
			const string __id = "bringChildToBack.(I)V";
			// One-slot argument buffer on the stack. It only has to outlive the synchronous JNI
			// call two lines down, so it needs no heap allocation or pinning.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot 0 holds p0 as a jint. Slot positions must follow the parameter order in the
			// descriptor.
			__args [0] = new JniArgumentValue (p0);
			// If bringChildToBack throws in Java, the exception is raised here as a managed
			// exception.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for bringChildToFront(int). It is named like
		/// cb_bringChildToBack_I but kept separate, because each Java method is registered on its
		/// own.
		/// </summary>
		static Delegate? cb_bringChildToFront_I;
#pragma warning disable 0169
		static Delegate GetBringChildToFront_IHandler ()
		{
			if (cb_bringChildToFront_I == null)
				cb_bringChildToFront_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_BringChildToFront_I);
			return cb_bringChildToFront_I;
		}

		/// <summary>
		/// Same shape as n_BringChildToBack_I: a receiver lookup, then the int forwarded to the
		/// virtual method.
		/// </summary>
		static void n_BringChildToFront_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BringChildToFront (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='bringChildToFront' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("bringChildToFront", "(I)V", "GetBringChildToFront_IHandler")]
		public virtual unsafe void BringChildToFront (int p0)
		{
			// Shares the "(I)V" descriptor with bringChildToBack; only the method name before the
			// dot tells the two lookups apart.
			const string __id = "bringChildToFront.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void call. The seven-argument methods below use the same call with a larger buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for createSurface. The suffix IZIIIII spells out its seven
		/// parameters in JNI type codes.
		/// </summary>
		static Delegate? cb_createSurface_IZIIIII;
#pragma warning disable 0169
		static Delegate GetCreateSurface_IZIIIIIHandler ()
		{
			// _JniMarshal_PPIZIIIII_V lists n_CreateSurface_IZIIIII's parameters in order: two
			// IntPtr for the environment and receiver, an int, a bool, five ints, and no result. A
			// delegate of any other shape would read the native arguments wrongly.
			if (cb_createSurface_IZIIIII == null)
				cb_createSurface_IZIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZIIIII_V) n_CreateSurface_IZIIIII);
			return cb_createSurface_IZIIIII;
		}

		/// <summary>
		/// The seven Java arguments arrive already unpacked as C# int and bool values, in
		/// descriptor order.
		/// </summary>
		static void n_CreateSurface_IZIIIII (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2, int p3, int p4, int p5, int p6)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards p0 to p6 in the order received. Swapping two of the ints would still
			// compile but would deliver the wrong values.
			__this.CreateSurface (p0, p1, p2, p3, p4, p5, p6);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='createSurface' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
		[Register ("createSurface", "(IZIIIII)V", "GetCreateSurface_IZIIIIIHandler")]
		public virtual unsafe void CreateSurface (int p0, bool p1, int p2, int p3, int p4, int p5, int p6)
		{
			// "(IZIIIII)V" decodes to int, boolean, int, int, int, int, int, then void. That is
			// seven parameters, matching the seven slots allocated below.
			const string __id = "createSurface.(IZIIIII)V";
			// The buffer length must equal the parameter count; with seven parameters the slots
			// run from 0 to 6.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			// p1 uses the bool constructor, which stores a jboolean and matches the Z in second
			// position of the descriptor.
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// One JNI call carries all seven values, and Java reads them by position from the
			// buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for destroySurface(int).
		/// </summary>
		static Delegate? cb_destroySurface_I;
#pragma warning disable 0169
		static Delegate GetDestroySurface_IHandler ()
		{
			if (cb_destroySurface_I == null)
				cb_destroySurface_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_DestroySurface_I);
			return cb_destroySurface_I;
		}

		/// <summary>
		/// Looks up the receiver, then forwards p0 unchanged.
		/// </summary>
		static void n_DestroySurface_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroySurface (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='destroySurface' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("destroySurface", "(I)V", "GetDestroySurface_IHandler")]
		public virtual unsafe void DestroySurface (int p0)
		{
			// "(I)V" with one int argument, marshaled exactly like bringChildToBack.
			const string __id = "destroySurface.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for hideSoftwareKeyboard(), which takes no arguments.
		/// </summary>
		static Delegate? cb_hideSoftwareKeyboard;
#pragma warning disable 0169
		static Delegate GetHideSoftwareKeyboardHandler ()
		{
			if (cb_hideSoftwareKeyboard == null)
				cb_hideSoftwareKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideSoftwareKeyboard);
			return cb_hideSoftwareKeyboard;
		}

		/// <summary>
		/// The delegate type _JniMarshal_PP_V carries only the environment and receiver and returns
		/// nothing.
		/// </summary>
		static void n_HideSoftwareKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideSoftwareKeyboard ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='hideSoftwareKeyboard' and count(parameter)=0]"
		[Register ("hideSoftwareKeyboard", "()V", "GetHideSoftwareKeyboardHandler")]
		public virtual unsafe void HideSoftwareKeyboard ()
		{
			// "()V" means no parameters and no result.
			const string __id = "hideSoftwareKeyboard.()V";
			// The argument pointer is null because the descriptor lists no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the parameterless hideSplashScreen. The int overload has its own field,
		/// because each Java overload is registered separately.
		/// </summary>
		static Delegate? cb_hideSplashScreen;
#pragma warning disable 0169
		static Delegate GetHideSplashScreenHandler ()
		{
			if (cb_hideSplashScreen == null)
				cb_hideSplashScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideSplashScreen);
			return cb_hideSplashScreen;
		}

		/// <summary>
		/// Calls the parameterless HideSplashScreen, matching the "()V" overload that Java invoked.
		/// </summary>
		static void n_HideSplashScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideSplashScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='hideSplashScreen' and count(parameter)=0]"
		[Register ("hideSplashScreen", "()V", "GetHideSplashScreenHandler")]
		public virtual unsafe void HideSplashScreen ()
		{
			// "()V" is what separates this overload from hideSplashScreen(I)V; the two share a
			// Java name.
			const string __id = "hideSplashScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the int overload of hideSplashScreen. The _I suffix keeps its field and getter
		/// names apart from the parameterless one.
		/// </summary>
		static Delegate? cb_hideSplashScreen_I;
#pragma warning disable 0169
		static Delegate GetHideSplashScreen_IHandler ()
		{
			if (cb_hideSplashScreen_I == null)
				cb_hideSplashScreen_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_HideSplashScreen_I);
			return cb_hideSplashScreen_I;
		}

		/// <summary>
		/// C# overload resolution picks HideSplashScreen(int) from the single int argument, which
		/// matches the Java overload that called in.
		/// </summary>
		static void n_HideSplashScreen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideSplashScreen (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='hideSplashScreen' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hideSplashScreen", "(I)V", "GetHideSplashScreen_IHandler")]
		public virtual unsafe void HideSplashScreen (int p0)
		{
			// "(I)V" selects the int overload. To JNI, the same name with a different descriptor
			// is a different method.
			const string __id = "hideSplashScreen.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for initializeAccessibility().
		/// </summary>
		static Delegate? cb_initializeAccessibility;
#pragma warning disable 0169
		static Delegate GetInitializeAccessibilityHandler ()
		{
			if (cb_initializeAccessibility == null)
				cb_initializeAccessibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InitializeAccessibility);
			return cb_initializeAccessibility;
		}

		/// <summary>
		/// There are no arguments to unpack, so the callback resolves the receiver and calls the
		/// virtual method.
		/// </summary>
		static void n_InitializeAccessibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitializeAccessibility ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='initializeAccessibility' and count(parameter)=0]"
		[Register ("initializeAccessibility", "()V", "GetInitializeAccessibilityHandler")]
		public virtual unsafe void InitializeAccessibility ()
		{
			// "()V" call with a null argument pointer.
			const string __id = "initializeAccessibility.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for insertNativeView, whose Java signature puts an object
		/// reference between ints.
		/// </summary>
		static Delegate? cb_insertNativeView_ILandroid_view_View_IIII;
#pragma warning disable 0169
		static Delegate GetInsertNativeView_ILandroid_view_View_IIIIHandler ()
		{
			// _JniMarshal_PPILIIII_V gives n_InsertNativeView's shape: two IntPtr, an int, a
			// reference (L, carried as IntPtr), four ints, and void.
			if (cb_insertNativeView_ILandroid_view_View_IIII == null)
				cb_insertNativeView_ILandroid_view_View_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIIII_V) n_InsertNativeView_ILandroid_view_View_IIII);
			return cb_insertNativeView_ILandroid_view_View_IIII;
		}

		/// <summary>
		/// native_p1 is a raw reference to an android.view.View, while the ints around it arrive as
		/// plain values.
		/// </summary>
		static void n_InsertNativeView_ILandroid_view_View_IIII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3, int p4, int p5)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the View reference in its managed peer, or yields null when Java passed null.
			// DoNotTransfer leaves the reference owned by the JNI frame.
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertNativeView (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='insertNativeView' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("insertNativeView", "(ILandroid/view/View;IIII)V", "GetInsertNativeView_ILandroid_view_View_IIIIHandler")]
		public virtual unsafe void InsertNativeView (int p0, global::Android.Views.View? p1, int p2, int p3, int p4, int p5)
		{
			try {
				// "(ILandroid/view/View;IIII)V" means int, View, four ints, and void. An object
				// type is written as L, the slash-separated class name, and a semicolon, so the
				// View takes slot 1.
				const string __id = "insertNativeView.(ILandroid/view/View;IIII)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (p0);
				// A null View crosses as a zero handle, which Java receives as null. Otherwise the
				// peer's existing handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				// The six slots are fully filled before the call; Java reads exactly as many
				// values as the descriptor lists.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// During the call p1 exists only as a raw handle, so nothing else keeps the
				// wrapper reachable. KeepAlive stops a collection from finalizing it and releasing
				// the Java reference before Java is done, and placing it in finally makes this
				// hold on the throwing path too.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for loadApplication, the one member here that takes a
		/// ClassLoader.
		/// </summary>
		static Delegate? cb_loadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetLoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler ()
		{
			// _JniMarshal_PPLLL_Z means two IntPtr for the environment and receiver, three
			// references, and a boolean result.
			if (cb_loadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_ == null)
				cb_loadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_);
			return cb_loadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Three object references arrive; each is wrapped on its own, and any of them may be null.
		/// </summary>
		static bool n_LoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Activity reference is wrapped as Android.App.Activity, and null stays null. The
			// ClassLoader and Bundle on the next two lines follow the same rule.
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.ClassLoader? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The virtual method's bool goes back to Java as the jboolean that the trailing Z of
			// the descriptor requires.
			bool __ret = __this.LoadApplication (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='loadApplication' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.ClassLoader'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("loadApplication", "(Landroid/app/Activity;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z", "GetLoadApplication_Landroid_app_Activity_Ljava_lang_ClassLoader_Landroid_os_Bundle_Handler")]
		public virtual unsafe bool LoadApplication (global::Android.App.Activity? p0, global::Java.Lang.ClassLoader? p1, global::Android.OS.Bundle? p2)
		{
			try {
				// Descriptor: Activity, ClassLoader and Bundle in, boolean out. The buffer slots
				// below follow that order.
				const string __id = "loadApplication.(Landroid/app/Activity;Ljava/lang/ClassLoader;Landroid/os/Bundle;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each reference argument gets the same null check: a zero handle for null,
				// otherwise the peer's own handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The boolean is returned only after the finally block runs, so all three wrappers
				// stay reachable until Java has finished.
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				// One KeepAlive per reference argument, since all three crossed only as raw
				// handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for notifyAccessibilityLocationChange(int).
		/// </summary>
		static Delegate? cb_notifyAccessibilityLocationChange_I;
#pragma warning disable 0169
		static Delegate GetNotifyAccessibilityLocationChange_IHandler ()
		{
			if (cb_notifyAccessibilityLocationChange_I == null)
				cb_notifyAccessibilityLocationChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyAccessibilityLocationChange_I);
			return cb_notifyAccessibilityLocationChange_I;
		}

		/// <summary>
		/// Looks up the receiver and forwards one int.
		/// </summary>
		static void n_NotifyAccessibilityLocationChange_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyAccessibilityLocationChange (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='notifyAccessibilityLocationChange' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyAccessibilityLocationChange", "(I)V", "GetNotifyAccessibilityLocationChange_IHandler")]
		public virtual unsafe void NotifyAccessibilityLocationChange (int p0)
		{
			// "(I)V" with one int argument.
			const string __id = "notifyAccessibilityLocationChange.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for notifyObjectFocus(int).
		/// </summary>
		static Delegate? cb_notifyObjectFocus_I;
#pragma warning disable 0169
		static Delegate GetNotifyObjectFocus_IHandler ()
		{
			if (cb_notifyObjectFocus_I == null)
				cb_notifyObjectFocus_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_NotifyObjectFocus_I);
			return cb_notifyObjectFocus_I;
		}

		/// <summary>
		/// Same one-int forwarding as n_NotifyAccessibilityLocationChange_I, aimed at
		/// NotifyObjectFocus.
		/// </summary>
		static void n_NotifyObjectFocus_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectFocus (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='notifyObjectFocus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyObjectFocus", "(I)V", "GetNotifyObjectFocus_IHandler")]
		public virtual unsafe void NotifyObjectFocus (int p0)
		{
			// One-int descriptor "(I)V"; the method name alone distinguishes this lookup from the
			// other one-int methods.
			const string __id = "notifyObjectFocus.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for notifyObjectHide, which takes two ints (suffix II).
		/// </summary>
		static Delegate? cb_notifyObjectHide_II;
#pragma warning disable 0169
		static Delegate GetNotifyObjectHide_IIHandler ()
		{
			if (cb_notifyObjectHide_II == null)
				cb_notifyObjectHide_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_NotifyObjectHide_II);
			return cb_notifyObjectHide_II;
		}

		/// <summary>
		/// Both ints arrive and are forwarded as p0 then p1, in descriptor order.
		/// </summary>
		static void n_NotifyObjectHide_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyObjectHide (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='notifyObjectHide' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("notifyObjectHide", "(II)V", "GetNotifyObjectHide_IIHandler")]
		public virtual unsafe void NotifyObjectHide (int p0, int p1)
		{
			// "(II)V" means two int parameters and no result.
			const string __id = "notifyObjectHide.(II)V";
			// Two slots, filled 0 then 1 in parameter order. Reversing them would compile but swap
			// the values Java sees.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for notifyQtAndroidPluginRunning(boolean).
		/// </summary>
		static Delegate? cb_notifyQtAndroidPluginRunning_Z;
#pragma warning disable 0169
		static Delegate GetNotifyQtAndroidPluginRunning_ZHandler ()
		{
			if (cb_notifyQtAndroidPluginRunning_Z == null)
				cb_notifyQtAndroidPluginRunning_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_NotifyQtAndroidPluginRunning_Z);
			return cb_notifyQtAndroidPluginRunning_Z;
		}

		/// <summary>
		/// The jboolean arrives already converted to a C# bool by the marshal delegate
		/// _JniMarshal_PPZ_V.
		/// </summary>
		static void n_NotifyQtAndroidPluginRunning_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NotifyQtAndroidPluginRunning (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='notifyQtAndroidPluginRunning' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("notifyQtAndroidPluginRunning", "(Z)V", "GetNotifyQtAndroidPluginRunning_ZHandler")]
		public virtual unsafe void NotifyQtAndroidPluginRunning (bool p0)
		{
			// "(Z)V" means one boolean parameter and no result.
			const string __id = "notifyQtAndroidPluginRunning.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// JniArgumentValue's bool constructor stores a jboolean, as Z requires.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for notifyValueChanged(int, String).
		/// </summary>
		static Delegate? cb_notifyValueChanged_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNotifyValueChanged_ILjava_lang_String_Handler ()
		{
			if (cb_notifyValueChanged_ILjava_lang_String_ == null)
				cb_notifyValueChanged_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_NotifyValueChanged_ILjava_lang_String_);
			return cb_notifyValueChanged_ILjava_lang_String_;
		}

		/// <summary>
		/// The second Java argument is a java.lang.String reference, so it is read into a C# string
		/// rather than wrapped as a Java object.
		/// </summary>
		static void n_NotifyValueChanged_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.GetString reads the Java string into a managed string, giving null for a null
			// reference. DoNotTransfer leaves the reference owned by the JNI frame.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyValueChanged (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='notifyValueChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("notifyValueChanged", "(ILjava/lang/String;)V", "GetNotifyValueChanged_ILjava_lang_String_Handler")]
		public virtual unsafe void NotifyValueChanged (int p0, string? p1)
		{
			// Creates a new Java string local reference before the try, so the finally can always
			// delete it. A null p1 becomes a null Java reference.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// "(ILjava/lang/String;)V" means an int, then a String, then void.
				const string __id = "notifyValueChanged.(ILjava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// The local string reference fills slot 1, the String position in the descriptor.
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference whether or not the call threw. Each thread has a
				// limited table of local references, so skipping this once per call would fill it
				// in code that calls this often.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for onCreate(Bundle).
		/// </summary>
		static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java may pass a null Bundle; in that case it reaches the virtual method as null.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls OnCreate(Bundle?) as declared below with the wrapped Bundle, so a subclass
			// override of it runs.
			__this.OnCreate (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnCreate (global::Android.OS.Bundle? p0)
		{
			try {
				// "(Landroid/os/Bundle;)V" means one Bundle and no result.
				const string __id = "onCreate.(Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bundle becomes a zero handle, so Java receives null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Bundle wrapper reachable until the Java onCreate has returned.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for onCreateHook(Bundle).
		/// </summary>
		static Delegate? cb_onCreateHook_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnCreateHook_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreateHook_Landroid_os_Bundle_ == null)
				cb_onCreateHook_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreateHook_Landroid_os_Bundle_);
			return cb_onCreateHook_Landroid_os_Bundle_;
		}

		/// <summary>
		/// OnCreateHook is protected, but this static callback is inside the class, so it can still
		/// call it and reach a subclass override.
		/// </summary>
		static void n_OnCreateHook_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreateHook (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='onCreateHook' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreateHook", "(Landroid/os/Bundle;)V", "GetOnCreateHook_Landroid_os_Bundle_Handler")]
		protected virtual unsafe void OnCreateHook (global::Android.OS.Bundle? p0)
		{
			// Same Bundle marshaling as OnCreate. Only the method name in __id differs, and that
			// name selects onCreateHook.
			try {
				const string __id = "onCreateHook.(Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for onCreatePopupMenu(Menu).
		/// </summary>
		static Delegate? cb_onCreatePopupMenu_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetOnCreatePopupMenu_Landroid_view_Menu_Handler ()
		{
			if (cb_onCreatePopupMenu_Landroid_view_Menu_ == null)
				cb_onCreatePopupMenu_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreatePopupMenu_Landroid_view_Menu_);
			return cb_onCreatePopupMenu_Landroid_view_Menu_;
		}

		static void n_OnCreatePopupMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// android.view.Menu is an interface, so the peer is requested as IMenu. GetObject
			// returns a managed wrapper that implements it, or null.
			global::Android.Views.IMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreatePopupMenu (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='onCreatePopupMenu' and count(parameter)=1 and parameter[1][@type='android.view.Menu']]"
		[Register ("onCreatePopupMenu", "(Landroid/view/Menu;)V", "GetOnCreatePopupMenu_Landroid_view_Menu_Handler")]
		public virtual unsafe void OnCreatePopupMenu (global::Android.Views.IMenu? p0)
		{
			try {
				// "(Landroid/view/Menu;)V" means one Menu and no result.
				const string __id = "onCreatePopupMenu.(Landroid/view/Menu;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The IMenu is cast to Java.Lang.Object to read its Handle, so a non-null p0 must
				// be a Java-backed peer. An IMenu implemented purely in C# would fail this cast
				// with InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for onTerminate().
		/// </summary>
		static Delegate? cb_onTerminate;
#pragma warning disable 0169
		static Delegate GetOnTerminateHandler ()
		{
			if (cb_onTerminate == null)
				cb_onTerminate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnTerminate);
			return cb_onTerminate;
		}

		/// <summary>
		/// There are no arguments, so the callback resolves the receiver and calls OnTerminate.
		/// </summary>
		static void n_OnTerminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTerminate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='onTerminate' and count(parameter)=0]"
		[Register ("onTerminate", "()V", "GetOnTerminateHandler")]
		public virtual unsafe void OnTerminate ()
		{
			// "()V" with no arguments.
			const string __id = "onTerminate.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for openContextMenu, which takes four ints.
		/// </summary>
		static Delegate? cb_openContextMenu_IIII;
#pragma warning disable 0169
		static Delegate GetOpenContextMenu_IIIIHandler ()
		{
			if (cb_openContextMenu_IIII == null)
				cb_openContextMenu_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_OpenContextMenu_IIII);
			return cb_openContextMenu_IIII;
		}

		/// <summary>
		/// Forwards the four ints in the order received.
		/// </summary>
		static void n_OpenContextMenu_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OpenContextMenu (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='openContextMenu' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("openContextMenu", "(IIII)V", "GetOpenContextMenu_IIIIHandler")]
		public virtual unsafe void OpenContextMenu (int p0, int p1, int p2, int p3)
		{
			// "(IIII)V" means four int parameters and no result.
			const string __id = "openContextMenu.(IIII)V";
			// Four slots, 0 to 3, one per int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for resetOptionsMenu().
		/// </summary>
		static Delegate? cb_resetOptionsMenu;
#pragma warning disable 0169
		static Delegate GetResetOptionsMenuHandler ()
		{
			if (cb_resetOptionsMenu == null)
				cb_resetOptionsMenu = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetOptionsMenu);
			return cb_resetOptionsMenu;
		}

		/// <summary>
		/// Receiver only; there is nothing else to unpack.
		/// </summary>
		static void n_ResetOptionsMenu (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetOptionsMenu ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='resetOptionsMenu' and count(parameter)=0]"
		[Register ("resetOptionsMenu", "()V", "GetResetOptionsMenuHandler")]
		public virtual unsafe void ResetOptionsMenu ()
		{
			// "()V" with a null argument pointer.
			const string __id = "resetOptionsMenu.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for resetSoftwareKeyboard().
		/// </summary>
		static Delegate? cb_resetSoftwareKeyboard;
#pragma warning disable 0169
		static Delegate GetResetSoftwareKeyboardHandler ()
		{
			if (cb_resetSoftwareKeyboard == null)
				cb_resetSoftwareKeyboard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetSoftwareKeyboard);
			return cb_resetSoftwareKeyboard;
		}

		/// <summary>
		/// Resolves the receiver, then calls ResetSoftwareKeyboard so that an override runs.
		/// </summary>
		static void n_ResetSoftwareKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResetSoftwareKeyboard ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='resetSoftwareKeyboard' and count(parameter)=0]"
		[Register ("resetSoftwareKeyboard", "()V", "GetResetSoftwareKeyboardHandler")]
		public virtual unsafe void ResetSoftwareKeyboard ()
		{
			// "()V" again; the Java name in __id is the only thing that selects
			// resetSoftwareKeyboard.
			const string __id = "resetSoftwareKeyboard.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for setFullScreen(boolean).
		/// </summary>
		static Delegate? cb_setFullScreen_Z;
#pragma warning disable 0169
		static Delegate GetSetFullScreen_ZHandler ()
		{
			if (cb_setFullScreen_Z == null)
				cb_setFullScreen_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFullScreen_Z);
			return cb_setFullScreen_Z;
		}

		/// <summary>
		/// The jboolean arrives as a C# bool and is forwarded unchanged.
		/// </summary>
		static void n_SetFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFullScreen (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='setFullScreen' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFullScreen", "(Z)V", "GetSetFullScreen_ZHandler")]
		public virtual unsafe void SetFullScreen (bool p0)
		{
			// "(Z)V" means one boolean and no result.
			const string __id = "setFullScreen.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot 0 holds a jboolean built from p0.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for setKeyboardVisibility. Its suffix ZJ records a boolean and a
		/// long.
		/// </summary>
		static Delegate? cb_setKeyboardVisibility_ZJ;
#pragma warning disable 0169
		static Delegate GetSetKeyboardVisibility_ZJHandler ()
		{
			// _JniMarshal_PPZJ_Z lists environment, receiver, bool, long, and a bool result, the
			// same order as n_SetKeyboardVisibility_ZJ.
			if (cb_setKeyboardVisibility_ZJ == null)
				cb_setKeyboardVisibility_ZJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZJ_Z) n_SetKeyboardVisibility_ZJ);
			return cb_setKeyboardVisibility_ZJ;
		}

		/// <summary>
		/// Receives a jboolean and a jlong (a 64-bit C# long) and returns a jboolean.
		/// </summary>
		static bool n_SetKeyboardVisibility_ZJ (IntPtr jnienv, IntPtr native__this, bool p0, long p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's bool becomes the jboolean Java receives.
			bool __ret = __this.SetKeyboardVisibility (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='setKeyboardVisibility' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("setKeyboardVisibility", "(ZJ)Z", "GetSetKeyboardVisibility_ZJHandler")]
		public virtual unsafe bool SetKeyboardVisibility (bool p0, long p1)
		{
			// "(ZJ)Z" means a boolean and a long in, and a boolean out; J is the JNI code for
			// long.
			const string __id = "setKeyboardVisibility.(ZJ)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// JniArgumentValue(long) fills the 64-bit jlong member, so any value of p1, up to
			// long.MaxValue, reaches Java without truncation.
			__args [1] = new JniArgumentValue (p1);
			// The Java boolean result is returned as is.
			var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rval;
		}

		/// <summary>
		/// Inbound delegate cache for setSurfaceGeometry, which takes five ints.
		/// </summary>
		static Delegate? cb_setSurfaceGeometry_IIIII;
#pragma warning disable 0169
		static Delegate GetSetSurfaceGeometry_IIIIIHandler ()
		{
			if (cb_setSurfaceGeometry_IIIII == null)
				cb_setSurfaceGeometry_IIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIII_V) n_SetSurfaceGeometry_IIIII);
			return cb_setSurfaceGeometry_IIIII;
		}

		/// <summary>
		/// Forwards the five ints p0 to p4 in order.
		/// </summary>
		static void n_SetSurfaceGeometry_IIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSurfaceGeometry (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='setSurfaceGeometry' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("setSurfaceGeometry", "(IIIII)V", "GetSetSurfaceGeometry_IIIIIHandler")]
		public virtual unsafe void SetSurfaceGeometry (int p0, int p1, int p2, int p3, int p4)
		{
			// "(IIIII)V" means five int parameters and no result.
			const string __id = "setSurfaceGeometry.(IIIII)V";
			// Five slots for five ints. The slot count and the descriptor must change together.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for showSoftwareKeyboard, which takes six ints.
		/// </summary>
		static Delegate? cb_showSoftwareKeyboard_IIIIII;
#pragma warning disable 0169
		static Delegate GetShowSoftwareKeyboard_IIIIIIHandler ()
		{
			if (cb_showSoftwareKeyboard_IIIIII == null)
				cb_showSoftwareKeyboard_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_V) n_ShowSoftwareKeyboard_IIIIII);
			return cb_showSoftwareKeyboard_IIIIII;
		}

		/// <summary>
		/// Forwards the six ints to the virtual method in the order received.
		/// </summary>
		static void n_ShowSoftwareKeyboard_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowSoftwareKeyboard (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='showSoftwareKeyboard' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("showSoftwareKeyboard", "(IIIIII)V", "GetShowSoftwareKeyboard_IIIIIIHandler")]
		public virtual unsafe void ShowSoftwareKeyboard (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// "(IIIIII)V" means six int parameters and no result.
			const string __id = "showSoftwareKeyboard.(IIIIII)V";
			// Six-slot buffer, indices 0 to 5.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for startApplication().
		/// </summary>
		static Delegate? cb_startApplication;
#pragma warning disable 0169
		static Delegate GetStartApplicationHandler ()
		{
			if (cb_startApplication == null)
				cb_startApplication = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartApplication);
			return cb_startApplication;
		}

		/// <summary>
		/// Returns the override's bool to Java as a jboolean.
		/// </summary>
		static bool n_StartApplication (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.StartApplication ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='startApplication' and count(parameter)=0]"
		[Register ("startApplication", "()Z", "GetStartApplicationHandler")]
		public virtual unsafe bool StartApplication ()
		{
			// "()Z" means no parameters and a boolean result.
			const string __id = "startApplication.()Z";
			// The argument pointer is null, and the Java boolean comes back as a C# bool.
			var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rval;
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchGenericMotionEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// One MotionEvent reference in and a jboolean out, matching _JniMarshal_PPL_Z.
		/// </summary>
		static bool n_Super_dispatchGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the MotionEvent reference, or yields null when Java passed null.
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchGenericMotionEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchGenericMotionEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_dispatchGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchGenericMotionEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_dispatchGenericMotionEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// "(Landroid/view/MotionEvent;)Z" means one MotionEvent and a boolean result. The
				// lookup uses the Java name with its super_ prefix.
				const string __id = "super_dispatchGenericMotionEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event becomes a zero handle; otherwise the peer's handle is used.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				// Keeps the event wrapper alive until the boolean has come back from Java.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchKeyEvent(KeyEvent).
		/// </summary>
		static Delegate? cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_ == null)
				cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_);
			return cb_super_dispatchKeyEvent_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Wraps the KeyEvent reference and passes it on; the override's bool goes back to Java.
		/// </summary>
		static bool n_Super_dispatchKeyEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchKeyEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchKeyEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("super_dispatchKeyEvent", "(Landroid/view/KeyEvent;)Z", "GetSuper_dispatchKeyEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_dispatchKeyEvent (global::Android.Views.KeyEvent? p0)
		{
			try {
				// "(Landroid/view/KeyEvent;)Z" means one KeyEvent and a boolean result.
				const string __id = "super_dispatchKeyEvent.(Landroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchKeyShortcutEvent(KeyEvent).
		/// </summary>
		static Delegate? cb_super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_Handler ()
		{
			if (cb_super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_ == null)
				cb_super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_);
			return cb_super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_;
		}

		/// <summary>
		/// Same KeyEvent-in, boolean-out shape as the dispatchKeyEvent callback, routed to
		/// Super_dispatchKeyShortcutEvent.
		/// </summary>
		static bool n_Super_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchKeyShortcutEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchKeyShortcutEvent' and count(parameter)=1 and parameter[1][@type='android.view.KeyEvent']]"
		[Register ("super_dispatchKeyShortcutEvent", "(Landroid/view/KeyEvent;)Z", "GetSuper_dispatchKeyShortcutEvent_Landroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_dispatchKeyShortcutEvent (global::Android.Views.KeyEvent? p0)
		{
			try {
				// Shares "(Landroid/view/KeyEvent;)Z" with super_dispatchKeyEvent; the method name
				// before the dot picks which one is looked up.
				const string __id = "super_dispatchKeyShortcutEvent.(Landroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchPopulateAccessibilityEvent(AccessibilityEvent).
		/// </summary>
		static Delegate? cb_super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler ()
		{
			if (cb_super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ == null)
				cb_super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_);
			return cb_super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_;
		}

		/// <summary>
		/// One AccessibilityEvent reference in and a jboolean out.
		/// </summary>
		static bool n_Super_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java class is in android.view.accessibility, so the managed type lives in
			// Android.Views.Accessibility.
			global::Android.Views.Accessibility.AccessibilityEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Accessibility.AccessibilityEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchPopulateAccessibilityEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchPopulateAccessibilityEvent' and count(parameter)=1 and parameter[1][@type='android.view.accessibility.AccessibilityEvent']]"
		[Register ("super_dispatchPopulateAccessibilityEvent", "(Landroid/view/accessibility/AccessibilityEvent;)Z", "GetSuper_dispatchPopulateAccessibilityEvent_Landroid_view_accessibility_AccessibilityEvent_Handler")]
		public virtual unsafe bool Super_dispatchPopulateAccessibilityEvent (global::Android.Views.Accessibility.AccessibilityEvent? p0)
		{
			try {
				// In the descriptor the nested package appears with slashes, as
				// android/view/accessibility/AccessibilityEvent.
				const string __id = "super_dispatchPopulateAccessibilityEvent.(Landroid/view/accessibility/AccessibilityEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchTouchEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_dispatchTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_dispatchTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_super_dispatchTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchTouchEvent_Landroid_view_MotionEvent_);
			return cb_super_dispatchTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// MotionEvent in and jboolean out, dispatched to Super_dispatchTouchEvent.
		/// </summary>
		static bool n_Super_dispatchTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchTouchEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_dispatchTouchEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// The same descriptor as the generic-motion and trackball variants; only the name
				// differs.
				const string __id = "super_dispatchTouchEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_dispatchTrackballEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_dispatchTrackballEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_dispatchTrackballEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_dispatchTrackballEvent_Landroid_view_MotionEvent_ == null)
				cb_super_dispatchTrackballEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_dispatchTrackballEvent_Landroid_view_MotionEvent_);
			return cb_super_dispatchTrackballEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the MotionEvent and returns the override's bool.
		/// </summary>
		static bool n_Super_dispatchTrackballEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_dispatchTrackballEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_dispatchTrackballEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_dispatchTrackballEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_dispatchTrackballEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_dispatchTrackballEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// The MotionEvent descriptor again, this time under the name
				// super_dispatchTrackballEvent.
				const string __id = "super_dispatchTrackballEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onActionModeFinished(ActionMode).
		/// </summary>
		static Delegate? cb_super_onActionModeFinished_Landroid_view_ActionMode_;
#pragma warning disable 0169
		static Delegate GetSuper_onActionModeFinished_Landroid_view_ActionMode_Handler ()
		{
			if (cb_super_onActionModeFinished_Landroid_view_ActionMode_ == null)
				cb_super_onActionModeFinished_Landroid_view_ActionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onActionModeFinished_Landroid_view_ActionMode_);
			return cb_super_onActionModeFinished_Landroid_view_ActionMode_;
		}

		/// <summary>
		/// Wraps one ActionMode reference, or yields null; nothing is returned to Java.
		/// </summary>
		static void n_Super_onActionModeFinished_Landroid_view_ActionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ActionMode? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onActionModeFinished (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onActionModeFinished' and count(parameter)=1 and parameter[1][@type='android.view.ActionMode']]"
		[Register ("super_onActionModeFinished", "(Landroid/view/ActionMode;)V", "GetSuper_onActionModeFinished_Landroid_view_ActionMode_Handler")]
		public virtual unsafe void Super_onActionModeFinished (global::Android.Views.ActionMode? p0)
		{
			try {
				// "(Landroid/view/ActionMode;)V" means one ActionMode and no result.
				const string __id = "super_onActionModeFinished.(Landroid/view/ActionMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onActionModeStarted(ActionMode).
		/// </summary>
		static Delegate? cb_super_onActionModeStarted_Landroid_view_ActionMode_;
#pragma warning disable 0169
		static Delegate GetSuper_onActionModeStarted_Landroid_view_ActionMode_Handler ()
		{
			if (cb_super_onActionModeStarted_Landroid_view_ActionMode_ == null)
				cb_super_onActionModeStarted_Landroid_view_ActionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onActionModeStarted_Landroid_view_ActionMode_);
			return cb_super_onActionModeStarted_Landroid_view_ActionMode_;
		}

		/// <summary>
		/// Same ActionMode unwrapping as the finished callback, routed to
		/// Super_onActionModeStarted.
		/// </summary>
		static void n_Super_onActionModeStarted_Landroid_view_ActionMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.ActionMode? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onActionModeStarted (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onActionModeStarted' and count(parameter)=1 and parameter[1][@type='android.view.ActionMode']]"
		[Register ("super_onActionModeStarted", "(Landroid/view/ActionMode;)V", "GetSuper_onActionModeStarted_Landroid_view_ActionMode_Handler")]
		public virtual unsafe void Super_onActionModeStarted (global::Android.Views.ActionMode? p0)
		{
			try {
				// Shares its descriptor with super_onActionModeFinished; the name selects the
				// method.
				const string __id = "super_onActionModeStarted.(Landroid/view/ActionMode;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onActivityResult(int, int, Intent).
		/// </summary>
		static Delegate? cb_super_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSuper_onActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_super_onActivityResult_IILandroid_content_Intent_ == null)
				cb_super_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Super_onActivityResult_IILandroid_content_Intent_);
			return cb_super_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two ints arrive as values and the Intent as a raw reference, so only the Intent
		/// needs wrapping.
		/// </summary>
		static void n_Super_onActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Intent stays null.
			global::Android.Content.Intent? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Super_onActivityResult (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("super_onActivityResult", "(IILandroid/content/Intent;)V", "GetSuper_onActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe void Super_onActivityResult (int p0, int p1, global::Android.Content.Intent? p2)
		{
			try {
				// "(IILandroid/content/Intent;)V" means int, int, Intent, and no result.
				const string __id = "super_onActivityResult.(IILandroid/content/Intent;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The Intent takes the third slot, after the two ints, following the descriptor.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p2 needs KeepAlive, because p0 and p1 are values rather than wrappers.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onApplyThemeResource(Resources.Theme, int, boolean).
		/// </summary>
		static Delegate? cb_super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ;
#pragma warning disable 0169
		static Delegate GetSuper_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZHandler ()
		{
			if (cb_super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ == null)
				cb_super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ);
			return cb_super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ;
		}

		/// <summary>
		/// Receives a Theme reference, an int and a bool; _JniMarshal_PPLIZ_V records that order.
		/// </summary>
		static void n_Super_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Theme is nested in Resources. Java writes it as Resources$Theme and C# exposes it as
			// Resources.Theme.
			global::Android.Content.Res.Resources.Theme? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources.Theme> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onApplyThemeResource (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onApplyThemeResource' and count(parameter)=3 and parameter[1][@type='android.content.res.Resources.Theme'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("super_onApplyThemeResource", "(Landroid/content/res/Resources$Theme;IZ)V", "GetSuper_onApplyThemeResource_Landroid_content_res_Resources_Theme_IZHandler")]
		public virtual unsafe void Super_onApplyThemeResource (global::Android.Content.Res.Resources.Theme? p0, int p1, bool p2)
		{
			try {
				// "(Landroid/content/res/Resources$Theme;IZ)V" means Theme, int, boolean, and no
				// result; the $ marks the nested class.
				const string __id = "super_onApplyThemeResource.(Landroid/content/res/Resources$Theme;IZ)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Slot 2 is a jboolean built from p2, matching the trailing Z.
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the Theme wrapper needs KeepAlive; the int and the bool were passed by
				// value.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onAttachFragment(Fragment).
		/// </summary>
		static Delegate? cb_super_onAttachFragment_Landroid_app_Fragment_;
#pragma warning disable 0169
		static Delegate GetSuper_onAttachFragment_Landroid_app_Fragment_Handler ()
		{
			if (cb_super_onAttachFragment_Landroid_app_Fragment_ == null)
				cb_super_onAttachFragment_Landroid_app_Fragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onAttachFragment_Landroid_app_Fragment_);
			return cb_super_onAttachFragment_Landroid_app_Fragment_;
		}

		/// <summary>
		/// Wraps the android.app.Fragment reference, or yields null.
		/// </summary>
		static void n_Super_onAttachFragment_Landroid_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Fragment? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onAttachFragment (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onAttachFragment' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		[Register ("super_onAttachFragment", "(Landroid/app/Fragment;)V", "GetSuper_onAttachFragment_Landroid_app_Fragment_Handler")]
		public virtual unsafe void Super_onAttachFragment (global::Android.App.Fragment? p0)
		{
			try {
				// "(Landroid/app/Fragment;)V" means the android.app Fragment class and no result.
				const string __id = "super_onAttachFragment.(Landroid/app/Fragment;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onAttachedToWindow().
		/// </summary>
		static Delegate? cb_super_onAttachedToWindow;
#pragma warning disable 0169
		static Delegate GetSuper_onAttachedToWindowHandler ()
		{
			if (cb_super_onAttachedToWindow == null)
				cb_super_onAttachedToWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onAttachedToWindow);
			return cb_super_onAttachedToWindow;
		}

		/// <summary>
		/// There are no arguments, so the callback looks up the receiver and makes the virtual
		/// call.
		/// </summary>
		static void n_Super_onAttachedToWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onAttachedToWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onAttachedToWindow' and count(parameter)=0]"
		[Register ("super_onAttachedToWindow", "()V", "GetSuper_onAttachedToWindowHandler")]
		public virtual unsafe void Super_onAttachedToWindow ()
		{
			// "()V" with a null argument pointer.
			const string __id = "super_onAttachedToWindow.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onBackPressed().
		/// </summary>
		static Delegate? cb_super_onBackPressed;
#pragma warning disable 0169
		static Delegate GetSuper_onBackPressedHandler ()
		{
			if (cb_super_onBackPressed == null)
				cb_super_onBackPressed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onBackPressed);
			return cb_super_onBackPressed;
		}

		/// <summary>
		/// Calls Super_onBackPressed on the resolved peer so that an override runs.
		/// </summary>
		static void n_Super_onBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onBackPressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onBackPressed' and count(parameter)=0]"
		[Register ("super_onBackPressed", "()V", "GetSuper_onBackPressedHandler")]
		public virtual unsafe void Super_onBackPressed ()
		{
			// "()V"; the name super_onBackPressed selects the method.
			const string __id = "super_onBackPressed.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onChildTitleChanged(Activity, CharSequence).
		/// </summary>
		static Delegate? cb_super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_;
#pragma warning disable 0169
		static Delegate GetSuper_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_Handler ()
		{
			if (cb_super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_ == null)
				cb_super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_);
			return cb_super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_;
		}

		/// <summary>
		/// Two references arrive: an Activity and a CharSequence.
		/// </summary>
		static void n_Super_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Activity? p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			// java.lang.CharSequence is an interface, so the peer is requested as ICharSequence.
			// The callback therefore calls the ICharSequence overload, not the string one.
			global::Java.Lang.ICharSequence? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_onChildTitleChanged (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onChildTitleChanged' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.CharSequence']]"
		[Register ("super_onChildTitleChanged", "(Landroid/app/Activity;Ljava/lang/CharSequence;)V", "GetSuper_onChildTitleChanged_Landroid_app_Activity_Ljava_lang_CharSequence_Handler")]
		public virtual unsafe void Super_onChildTitleChanged (global::Android.App.Activity? p0, global::Java.Lang.ICharSequence? p1)
		{
			// Turns p1 into a new local reference before the try, so the finally can always delete
			// it.
			IntPtr native_p1 = CharSequence.ToLocalJniHandle (p1);
			try {
				// "(Landroid/app/Activity;Ljava/lang/CharSequence;)V" means Activity,
				// CharSequence, and no result.
				const string __id = "super_onChildTitleChanged.(Landroid/app/Activity;Ljava/lang/CharSequence;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The local CharSequence reference fills slot 1.
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local CharSequence reference on both the normal and the throwing
				// path.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps both wrappers reachable until the call has returned. p1 is held too, even
				// though Java received a separate local reference to it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Convenience overload for a C# string. It is not virtual and always goes through the
		/// virtual ICharSequence overload, and the Java-to-C# callback never calls it.
		/// </summary>
		public void Super_onChildTitleChanged (global::Android.App.Activity? p0, string? p1)
		{
			// Wraps the text in a new Java.Lang.String, which implements ICharSequence. A null
			// string stays null and no Java object is created.
			var native_p1 = p1 == null ? null : new global::Java.Lang.String (p1);
			// The explicit cast selects the ICharSequence overload rather than this string one.
			Super_onChildTitleChanged (p0, (global::Java.Lang.ICharSequence?) native_p1);
			// Disposes the temporary Java string after the call, releasing its Java reference
			// without waiting for the garbage collector.
			if (native_p1 != null)
				native_p1.Dispose ();
		}

		/// <summary>
		/// Inbound delegate cache for super_onConfigurationChanged(Configuration).
		/// </summary>
		static Delegate? cb_super_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable 0169
		static Delegate GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_super_onConfigurationChanged_Landroid_content_res_Configuration_ == null)
				cb_super_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onConfigurationChanged_Landroid_content_res_Configuration_);
			return cb_super_onConfigurationChanged_Landroid_content_res_Configuration_;
		}

		/// <summary>
		/// Wraps the Configuration reference, or yields null.
		/// </summary>
		static void n_Super_onConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Res.Configuration? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onConfigurationChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onConfigurationChanged' and count(parameter)=1 and parameter[1][@type='android.content.res.Configuration']]"
		[Register ("super_onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetSuper_onConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void Super_onConfigurationChanged (global::Android.Content.Res.Configuration? p0)
		{
			try {
				// "(Landroid/content/res/Configuration;)V" means one Configuration and no result.
				const string __id = "super_onConfigurationChanged.(Landroid/content/res/Configuration;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onContentChanged().
		/// </summary>
		static Delegate? cb_super_onContentChanged;
#pragma warning disable 0169
		static Delegate GetSuper_onContentChangedHandler ()
		{
			if (cb_super_onContentChanged == null)
				cb_super_onContentChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onContentChanged);
			return cb_super_onContentChanged;
		}

		/// <summary>
		/// Receiver only; there is nothing else to unpack.
		/// </summary>
		static void n_Super_onContentChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onContentChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onContentChanged' and count(parameter)=0]"
		[Register ("super_onContentChanged", "()V", "GetSuper_onContentChangedHandler")]
		public virtual unsafe void Super_onContentChanged ()
		{
			// "()V" with no arguments.
			const string __id = "super_onContentChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onContextItemSelected(MenuItem).
		/// </summary>
		static Delegate? cb_super_onContextItemSelected_Landroid_view_MenuItem_;
#pragma warning disable 0169
		static Delegate GetSuper_onContextItemSelected_Landroid_view_MenuItem_Handler ()
		{
			if (cb_super_onContextItemSelected_Landroid_view_MenuItem_ == null)
				cb_super_onContextItemSelected_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onContextItemSelected_Landroid_view_MenuItem_);
			return cb_super_onContextItemSelected_Landroid_view_MenuItem_;
		}

		/// <summary>
		/// One MenuItem reference in and a jboolean out.
		/// </summary>
		static bool n_Super_onContextItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// android.view.MenuItem is an interface, so the peer is typed as IMenuItem.
			global::Android.Views.IMenuItem? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onContextItemSelected (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onContextItemSelected' and count(parameter)=1 and parameter[1][@type='android.view.MenuItem']]"
		[Register ("super_onContextItemSelected", "(Landroid/view/MenuItem;)Z", "GetSuper_onContextItemSelected_Landroid_view_MenuItem_Handler")]
		public virtual unsafe bool Super_onContextItemSelected (global::Android.Views.IMenuItem? p0)
		{
			try {
				// "(Landroid/view/MenuItem;)Z" means one MenuItem and a boolean result.
				const string __id = "super_onContextItemSelected.(Landroid/view/MenuItem;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the IMenu arguments, a non-null p0 must be a Java-backed object for the
				// cast to Java.Lang.Object to succeed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onContextMenuClosed(Menu).
		/// </summary>
		static Delegate? cb_super_onContextMenuClosed_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onContextMenuClosed_Landroid_view_Menu_Handler ()
		{
			if (cb_super_onContextMenuClosed_Landroid_view_Menu_ == null)
				cb_super_onContextMenuClosed_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onContextMenuClosed_Landroid_view_Menu_);
			return cb_super_onContextMenuClosed_Landroid_view_Menu_;
		}

		/// <summary>
		/// Wraps the Menu reference as IMenu and forwards it.
		/// </summary>
		static void n_Super_onContextMenuClosed_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onContextMenuClosed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onContextMenuClosed' and count(parameter)=1 and parameter[1][@type='android.view.Menu']]"
		[Register ("super_onContextMenuClosed", "(Landroid/view/Menu;)V", "GetSuper_onContextMenuClosed_Landroid_view_Menu_Handler")]
		public virtual unsafe void Super_onContextMenuClosed (global::Android.Views.IMenu? p0)
		{
			try {
				// "(Landroid/view/Menu;)V" means one Menu and no result.
				const string __id = "super_onContextMenuClosed.(Landroid/view/Menu;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreateContextMenu(ContextMenu, View,
		/// ContextMenuInfo).
		/// </summary>
		static Delegate? cb_super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_Handler ()
		{
			if (cb_super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_ == null)
				cb_super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_);
			return cb_super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_;
		}

		/// <summary>
		/// Three references in and nothing out. Each is wrapped separately and may be null.
		/// </summary>
		static void n_Super_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IContextMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IContextMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ContextMenuInfo is nested inside the ContextMenu interface, and C# flattens the name
			// to IContextMenuContextMenuInfo.
			global::Android.Views.IContextMenuContextMenuInfo? p2 = global::Java.Lang.Object.GetObject<global::Android.Views.IContextMenuContextMenuInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Super_onCreateContextMenu (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateContextMenu' and count(parameter)=3 and parameter[1][@type='android.view.ContextMenu'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.ContextMenu.ContextMenuInfo']]"
		[Register ("super_onCreateContextMenu", "(Landroid/view/ContextMenu;Landroid/view/View;Landroid/view/ContextMenu$ContextMenuInfo;)V", "GetSuper_onCreateContextMenu_Landroid_view_ContextMenu_Landroid_view_View_Landroid_view_ContextMenu_ContextMenuInfo_Handler")]
		public virtual unsafe void Super_onCreateContextMenu (global::Android.Views.IContextMenu? p0, global::Android.Views.View? p1, global::Android.Views.IContextMenuContextMenuInfo? p2)
		{
			try {
				// Three references and no result; the $ in ContextMenu$ContextMenuInfo marks the
				// nested interface.
				const string __id = "super_onCreateContextMenu.(Landroid/view/ContextMenu;Landroid/view/View;Landroid/view/ContextMenu$ContextMenuInfo;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three arguments crossed as raw handles, so all three are kept alive.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreateDescription(), which returns a CharSequence.
		/// </summary>
		static Delegate? cb_super_onCreateDescription;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateDescriptionHandler ()
		{
			// _JniMarshal_PP_L returns IntPtr, because this callback hands Java a reference rather
			// than a value.
			if (cb_super_onCreateDescription == null)
				cb_super_onCreateDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Super_onCreateDescription);
			return cb_super_onCreateDescription;
		}

		/// <summary>
		/// Returns a JNI reference to Java, so the managed result has to be converted into one.
		/// </summary>
		static IntPtr n_Super_onCreateDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Super_onCreateDescriptionFormatted, so overriding it changes what
			// Java gets, while the string-returning Super_onCreateDescription is never consulted.
			// ToLocalJniHandle makes a new local reference for Java to receive.
			return CharSequence.ToLocalJniHandle (__this.Super_onCreateDescriptionFormatted ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateDescription' and count(parameter)=0]"
		[Register ("super_onCreateDescription", "()Ljava/lang/CharSequence;", "GetSuper_onCreateDescriptionHandler")]
		public virtual unsafe global::Java.Lang.ICharSequence? Super_onCreateDescriptionFormatted ()
		{
			// "()Ljava/lang/CharSequence;" means no parameters and a CharSequence result.
			const string __id = "super_onCreateDescription.()Ljava/lang/CharSequence;";
			// InvokeVirtualObjectMethod returns a local reference. TransferLocalRef hands it to
			// GetObject, which takes ownership, deletes the local, and returns null when Java
			// returned null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Not virtual. It adds a string conversion on top of the virtual Formatted member.
		/// </summary>
		public string? Super_onCreateDescription ()
		{
			// ToString on the returned peer yields the Java text, and the ?. keeps a null result
			// null.
			return Super_onCreateDescriptionFormatted ()?.ToString ();
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreateDialog(int), which returns a Dialog.
		/// </summary>
		static Delegate? cb_super_onCreateDialog_I;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateDialog_IHandler ()
		{
			if (cb_super_onCreateDialog_I == null)
				cb_super_onCreateDialog_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Super_onCreateDialog_I);
			return cb_super_onCreateDialog_I;
		}

		/// <summary>
		/// An int in and a Dialog reference out.
		/// </summary>
		static IntPtr n_Super_onCreateDialog_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to the returned Dialog, or
			// a null reference when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.Super_onCreateDialog (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateDialog' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("super_onCreateDialog", "(I)Landroid/app/Dialog;", "GetSuper_onCreateDialog_IHandler")]
		public virtual unsafe global::Android.App.Dialog? Super_onCreateDialog (int p0)
		{
			// "(I)Landroid/app/Dialog;" means one int and a Dialog result.
			const string __id = "super_onCreateDialog.(I)Landroid/app/Dialog;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The returned local reference is transferred to GetObject, which wraps it as a Dialog
			// and releases the local.
			return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Inbound delegate cache for the (int, Bundle) overload of super_onCreateDialog.
		/// </summary>
		static Delegate? cb_super_onCreateDialog_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateDialog_ILandroid_os_Bundle_Handler ()
		{
			if (cb_super_onCreateDialog_ILandroid_os_Bundle_ == null)
				cb_super_onCreateDialog_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Super_onCreateDialog_ILandroid_os_Bundle_);
			return cb_super_onCreateDialog_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// An int and a Bundle in, a Dialog reference out.
		/// </summary>
		static IntPtr n_Super_onCreateDialog_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument overload; its Dialog becomes a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Super_onCreateDialog (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateDialog' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("super_onCreateDialog", "(ILandroid/os/Bundle;)Landroid/app/Dialog;", "GetSuper_onCreateDialog_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.App.Dialog? Super_onCreateDialog (int p0, global::Android.OS.Bundle? p1)
		{
			try {
				// "(ILandroid/os/Bundle;)Landroid/app/Dialog;" means an int and a Bundle in, a
				// Dialog out. The extra Bundle is what separates it from the one-int overload.
				const string __id = "super_onCreateDialog.(ILandroid/os/Bundle;)Landroid/app/Dialog;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Object results come back as a JniObjectReference holding a local reference.
				var __rval = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result before the finally runs; with TransferLocalRef, the wrapper
				// owns and releases the local.
				return global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (__rval.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the Bundle wrapper is held; p0 was a value.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreateOptionsMenu(Menu).
		/// </summary>
		static Delegate? cb_super_onCreateOptionsMenu_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateOptionsMenu_Landroid_view_Menu_Handler ()
		{
			if (cb_super_onCreateOptionsMenu_Landroid_view_Menu_ == null)
				cb_super_onCreateOptionsMenu_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onCreateOptionsMenu_Landroid_view_Menu_);
			return cb_super_onCreateOptionsMenu_Landroid_view_Menu_;
		}

		/// <summary>
		/// A Menu in and a jboolean out.
		/// </summary>
		static bool n_Super_onCreateOptionsMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onCreateOptionsMenu (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateOptionsMenu' and count(parameter)=1 and parameter[1][@type='android.view.Menu']]"
		[Register ("super_onCreateOptionsMenu", "(Landroid/view/Menu;)Z", "GetSuper_onCreateOptionsMenu_Landroid_view_Menu_Handler")]
		public virtual unsafe bool Super_onCreateOptionsMenu (global::Android.Views.IMenu? p0)
		{
			try {
				// "(Landroid/view/Menu;)Z" means one Menu and a boolean result.
				const string __id = "super_onCreateOptionsMenu.(Landroid/view/Menu;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreatePanelMenu(int, Menu).
		/// </summary>
		static Delegate? cb_super_onCreatePanelMenu_ILandroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreatePanelMenu_ILandroid_view_Menu_Handler ()
		{
			if (cb_super_onCreatePanelMenu_ILandroid_view_Menu_ == null)
				cb_super_onCreatePanelMenu_ILandroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onCreatePanelMenu_ILandroid_view_Menu_);
			return cb_super_onCreatePanelMenu_ILandroid_view_Menu_;
		}

		/// <summary>
		/// The int arrives as a value and the Menu as a reference; the callback returns a jboolean.
		/// </summary>
		static bool n_Super_onCreatePanelMenu_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onCreatePanelMenu (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreatePanelMenu' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.Menu']]"
		[Register ("super_onCreatePanelMenu", "(ILandroid/view/Menu;)Z", "GetSuper_onCreatePanelMenu_ILandroid_view_Menu_Handler")]
		public virtual unsafe bool Super_onCreatePanelMenu (int p0, global::Android.Views.IMenu? p1)
		{
			try {
				// "(ILandroid/view/Menu;)Z" means an int and a Menu in, a boolean out.
				const string __id = "super_onCreatePanelMenu.(ILandroid/view/Menu;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreatePanelView(int), which returns a View.
		/// </summary>
		static Delegate? cb_super_onCreatePanelView_I;
#pragma warning disable 0169
		static Delegate GetSuper_onCreatePanelView_IHandler ()
		{
			if (cb_super_onCreatePanelView_I == null)
				cb_super_onCreatePanelView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Super_onCreatePanelView_I);
			return cb_super_onCreatePanelView_I;
		}

		/// <summary>
		/// An int in and a View reference out.
		/// </summary>
		static IntPtr n_Super_onCreatePanelView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The View returned by the override becomes a new local reference for Java, and null
			// stays null.
			return JNIEnv.ToLocalJniHandle (__this.Super_onCreatePanelView (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreatePanelView' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("super_onCreatePanelView", "(I)Landroid/view/View;", "GetSuper_onCreatePanelView_IHandler")]
		public virtual unsafe global::Android.Views.View? Super_onCreatePanelView (int p0)
		{
			// "(I)Landroid/view/View;" means one int and a View result.
			const string __id = "super_onCreatePanelView.(I)Landroid/view/View;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result's local reference passes to GetObject through TransferLocalRef and comes
			// back as a managed View or null.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Inbound delegate cache for super_onCreateThumbnail(Bitmap, Canvas).
		/// </summary>
		static Delegate? cb_super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_ == null)
				cb_super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_);
			return cb_super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Bitmap and Canvas references in, a jboolean out.
		/// </summary>
		static bool n_Super_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas? p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onCreateThumbnail (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateThumbnail' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.Canvas']]"
		[Register ("super_onCreateThumbnail", "(Landroid/graphics/Bitmap;Landroid/graphics/Canvas;)Z", "GetSuper_onCreateThumbnail_Landroid_graphics_Bitmap_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe bool Super_onCreateThumbnail (global::Android.Graphics.Bitmap? p0, global::Android.Graphics.Canvas? p1)
		{
			try {
				// "(Landroid/graphics/Bitmap;Landroid/graphics/Canvas;)Z" means Bitmap, Canvas,
				// and a boolean result.
				const string __id = "super_onCreateThumbnail.(Landroid/graphics/Bitmap;Landroid/graphics/Canvas;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				// Both graphics wrappers are kept alive until Java returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for the four-argument super_onCreateView (View, String, Context,
		/// AttributeSet).
		/// </summary>
		static Delegate? cb_super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ == null)
				cb_super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_);
			return cb_super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// Four references arrive: one is a string and three are objects.
		/// </summary>
		static IntPtr n_Super_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The name arrives as a java.lang.String reference and is read into a C# string,
			// giving null for null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet? p3 = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument overload and returns its View as a new local reference, with
			// null for null.
			return JNIEnv.ToLocalJniHandle (__this.Super_onCreateView (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateView' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.content.Context'] and parameter[4][@type='android.util.AttributeSet']]"
		[Register ("super_onCreateView", "(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "GetSuper_onCreateView_Landroid_view_View_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler")]
		public virtual unsafe global::Android.Views.View? Super_onCreateView (global::Android.Views.View? p0, string? p1, global::Android.Content.Context? p2, global::Android.Util.IAttributeSet? p3)
		{
			// The string argument needs its own Java string local reference, created before the
			// try so the finally can delete it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Descriptor: View, String, Context and AttributeSet in, View out.
				const string __id = "super_onCreateView.(Landroid/view/View;Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// AttributeSet is an interface, so a non-null p3 must be a Java-backed object for
				// the cast to Java.Lang.Object.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped before the finally runs; the finally then deletes the
				// string reference and ends the KeepAlive range.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rval.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only native_p1, the local created by NewString. The other arguments used
				// their peers' handles and are held with KeepAlive instead, and p1 itself is a
				// managed string with no wrapper to hold.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Inbound delegate cache for the three-argument super_onCreateView (String, Context,
		/// AttributeSet).
		/// </summary>
		static Delegate? cb_super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_;
#pragma warning disable 0169
		static Delegate GetSuper_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler ()
		{
			if (cb_super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ == null)
				cb_super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_);
			return cb_super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_;
		}

		/// <summary>
		/// Three references arrive: a string, a Context and an AttributeSet.
		/// </summary>
		static IntPtr n_Super_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Util.IAttributeSet? p2 = global::Java.Lang.Object.GetObject<global::Android.Util.IAttributeSet> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Forwards to the three-argument overload, which C# selects from the string first
			// argument.
			return JNIEnv.ToLocalJniHandle (__this.Super_onCreateView (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onCreateView' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='android.util.AttributeSet']]"
		[Register ("super_onCreateView", "(Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;", "GetSuper_onCreateView_Ljava_lang_String_Landroid_content_Context_Landroid_util_AttributeSet_Handler")]
		public virtual unsafe global::Android.Views.View? Super_onCreateView (string? p0, global::Android.Content.Context? p1, global::Android.Util.IAttributeSet? p2)
		{
			// Creates the Java string for p0 before the try, as in the four-argument overload.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// String, Context and AttributeSet in, View out. The missing leading View is what
				// separates this descriptor from the four-argument overload.
				const string __id = "super_onCreateView.(Ljava/lang/String;Landroid/content/Context;Landroid/util/AttributeSet;)Landroid/view/View;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rval.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string local, then holds the Context and AttributeSet wrappers up to
				// this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onDetachedFromWindow().
		/// </summary>
		static Delegate? cb_super_onDetachedFromWindow;
#pragma warning disable 0169
		static Delegate GetSuper_onDetachedFromWindowHandler ()
		{
			if (cb_super_onDetachedFromWindow == null)
				cb_super_onDetachedFromWindow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onDetachedFromWindow);
			return cb_super_onDetachedFromWindow;
		}

		/// <summary>
		/// Receiver only; there is nothing else to unpack.
		/// </summary>
		static void n_Super_onDetachedFromWindow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onDetachedFromWindow ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onDetachedFromWindow' and count(parameter)=0]"
		[Register ("super_onDetachedFromWindow", "()V", "GetSuper_onDetachedFromWindowHandler")]
		public virtual unsafe void Super_onDetachedFromWindow ()
		{
			// "()V" with no arguments.
			const string __id = "super_onDetachedFromWindow.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onGenericMotionEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_super_onGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// A MotionEvent in and a jboolean out.
		/// </summary>
		static bool n_Super_onGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onGenericMotionEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onGenericMotionEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onGenericMotionEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_onGenericMotionEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// The MotionEvent-to-boolean descriptor under the name super_onGenericMotionEvent.
				const string __id = "super_onGenericMotionEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onKeyDown(int, KeyEvent).
		/// </summary>
		static Delegate? cb_super_onKeyDown_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyDown_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyDown_ILandroid_view_KeyEvent_ == null)
				cb_super_onKeyDown_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyDown_ILandroid_view_KeyEvent_);
			return cb_super_onKeyDown_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// The int arrives as a jint value and the event as a reference; the callback returns a
		/// jboolean.
		/// </summary>
		static bool n_Super_onKeyDown_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onKeyDown (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onKeyDown' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("super_onKeyDown", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyDown_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_onKeyDown (int p0, global::Android.Views.KeyEvent? p1)
		{
			try {
				// "(ILandroid/view/KeyEvent;)Z" means an int and a KeyEvent in, a boolean out.
				const string __id = "super_onKeyDown.(ILandroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				// Only the KeyEvent wrapper needs KeepAlive, because the int is a value.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onKeyLongPress(int, KeyEvent).
		/// </summary>
		static Delegate? cb_super_onKeyLongPress_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyLongPress_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyLongPress_ILandroid_view_KeyEvent_ == null)
				cb_super_onKeyLongPress_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyLongPress_ILandroid_view_KeyEvent_);
			return cb_super_onKeyLongPress_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Same int-plus-KeyEvent shape as the onKeyDown callback, routed to Super_onKeyLongPress.
		/// </summary>
		static bool n_Super_onKeyLongPress_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onKeyLongPress (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onKeyLongPress' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("super_onKeyLongPress", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyLongPress_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_onKeyLongPress (int p0, global::Android.Views.KeyEvent? p1)
		{
			try {
				// Shares "(ILandroid/view/KeyEvent;)Z" with onKeyDown, onKeyShortcut and onKeyUp;
				// the name selects the method.
				const string __id = "super_onKeyLongPress.(ILandroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onKeyMultiple(int, int, KeyEvent).
		/// </summary>
		static Delegate? cb_super_onKeyMultiple_IILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyMultiple_IILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyMultiple_IILandroid_view_KeyEvent_ == null)
				cb_super_onKeyMultiple_IILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_Z) n_Super_onKeyMultiple_IILandroid_view_KeyEvent_);
			return cb_super_onKeyMultiple_IILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Two ints arrive as values, followed by the KeyEvent reference.
		/// </summary>
		static bool n_Super_onKeyMultiple_IILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p2 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onKeyMultiple (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onKeyMultiple' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.KeyEvent']]"
		[Register ("super_onKeyMultiple", "(IILandroid/view/KeyEvent;)Z", "GetSuper_onKeyMultiple_IILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_onKeyMultiple (int p0, int p1, global::Android.Views.KeyEvent? p2)
		{
			try {
				// "(IILandroid/view/KeyEvent;)Z" means two ints and a KeyEvent in, a boolean out.
				// The extra int separates it from the onKeyDown descriptor.
				const string __id = "super_onKeyMultiple.(IILandroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onKeyShortcut(int, KeyEvent).
		/// </summary>
		static Delegate? cb_super_onKeyShortcut_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyShortcut_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyShortcut_ILandroid_view_KeyEvent_ == null)
				cb_super_onKeyShortcut_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyShortcut_ILandroid_view_KeyEvent_);
			return cb_super_onKeyShortcut_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Forwards the int and the KeyEvent to Super_onKeyShortcut; its bool goes back to Java.
		/// </summary>
		static bool n_Super_onKeyShortcut_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onKeyShortcut (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onKeyShortcut' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("super_onKeyShortcut", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyShortcut_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_onKeyShortcut (int p0, global::Android.Views.KeyEvent? p1)
		{
			try {
				// The key descriptor again, under super_onKeyShortcut.
				const string __id = "super_onKeyShortcut.(ILandroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onKeyUp(int, KeyEvent).
		/// </summary>
		static Delegate? cb_super_onKeyUp_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler ()
		{
			if (cb_super_onKeyUp_ILandroid_view_KeyEvent_ == null)
				cb_super_onKeyUp_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onKeyUp_ILandroid_view_KeyEvent_);
			return cb_super_onKeyUp_ILandroid_view_KeyEvent_;
		}

		/// <summary>
		/// Forwards the int and the KeyEvent to Super_onKeyUp.
		/// </summary>
		static bool n_Super_onKeyUp_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.KeyEvent? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onKeyUp (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onKeyUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.KeyEvent']]"
		[Register ("super_onKeyUp", "(ILandroid/view/KeyEvent;)Z", "GetSuper_onKeyUp_ILandroid_view_KeyEvent_Handler")]
		public virtual unsafe bool Super_onKeyUp (int p0, global::Android.Views.KeyEvent? p1)
		{
			try {
				// The key descriptor again, under super_onKeyUp.
				const string __id = "super_onKeyUp.(ILandroid/view/KeyEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onMenuItemSelected(int, MenuItem).
		/// </summary>
		static Delegate? cb_super_onMenuItemSelected_ILandroid_view_MenuItem_;
#pragma warning disable 0169
		static Delegate GetSuper_onMenuItemSelected_ILandroid_view_MenuItem_Handler ()
		{
			if (cb_super_onMenuItemSelected_ILandroid_view_MenuItem_ == null)
				cb_super_onMenuItemSelected_ILandroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onMenuItemSelected_ILandroid_view_MenuItem_);
			return cb_super_onMenuItemSelected_ILandroid_view_MenuItem_;
		}

		/// <summary>
		/// An int value and a MenuItem reference in, a jboolean out.
		/// </summary>
		static bool n_Super_onMenuItemSelected_ILandroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenuItem? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onMenuItemSelected (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onMenuItemSelected' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.MenuItem']]"
		[Register ("super_onMenuItemSelected", "(ILandroid/view/MenuItem;)Z", "GetSuper_onMenuItemSelected_ILandroid_view_MenuItem_Handler")]
		public virtual unsafe bool Super_onMenuItemSelected (int p0, global::Android.Views.IMenuItem? p1)
		{
			try {
				// "(ILandroid/view/MenuItem;)Z" means an int and a MenuItem in, a boolean out.
				const string __id = "super_onMenuItemSelected.(ILandroid/view/MenuItem;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onMenuOpened(int, Menu).
		/// </summary>
		static Delegate? cb_super_onMenuOpened_ILandroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onMenuOpened_ILandroid_view_Menu_Handler ()
		{
			if (cb_super_onMenuOpened_ILandroid_view_Menu_ == null)
				cb_super_onMenuOpened_ILandroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_Super_onMenuOpened_ILandroid_view_Menu_);
			return cb_super_onMenuOpened_ILandroid_view_Menu_;
		}

		/// <summary>
		/// An int and a Menu in, a jboolean out.
		/// </summary>
		static bool n_Super_onMenuOpened_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onMenuOpened (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onMenuOpened' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.Menu']]"
		[Register ("super_onMenuOpened", "(ILandroid/view/Menu;)Z", "GetSuper_onMenuOpened_ILandroid_view_Menu_Handler")]
		public virtual unsafe bool Super_onMenuOpened (int p0, global::Android.Views.IMenu? p1)
		{
			try {
				// The same descriptor as super_onCreatePanelMenu, under another name.
				const string __id = "super_onMenuOpened.(ILandroid/view/Menu;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onNewIntent(Intent).
		/// </summary>
		static Delegate? cb_super_onNewIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSuper_onNewIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_super_onNewIntent_Landroid_content_Intent_ == null)
				cb_super_onNewIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onNewIntent_Landroid_content_Intent_);
			return cb_super_onNewIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps the Intent reference, or yields null.
		/// </summary>
		static void n_Super_onNewIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onNewIntent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onNewIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("super_onNewIntent", "(Landroid/content/Intent;)V", "GetSuper_onNewIntent_Landroid_content_Intent_Handler")]
		public virtual unsafe void Super_onNewIntent (global::Android.Content.Intent? p0)
		{
			try {
				// "(Landroid/content/Intent;)V" means one Intent and no result.
				const string __id = "super_onNewIntent.(Landroid/content/Intent;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onOptionsItemSelected(MenuItem).
		/// </summary>
		static Delegate? cb_super_onOptionsItemSelected_Landroid_view_MenuItem_;
#pragma warning disable 0169
		static Delegate GetSuper_onOptionsItemSelected_Landroid_view_MenuItem_Handler ()
		{
			if (cb_super_onOptionsItemSelected_Landroid_view_MenuItem_ == null)
				cb_super_onOptionsItemSelected_Landroid_view_MenuItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onOptionsItemSelected_Landroid_view_MenuItem_);
			return cb_super_onOptionsItemSelected_Landroid_view_MenuItem_;
		}

		/// <summary>
		/// A MenuItem in and a jboolean out.
		/// </summary>
		static bool n_Super_onOptionsItemSelected_Landroid_view_MenuItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenuItem? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenuItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onOptionsItemSelected (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onOptionsItemSelected' and count(parameter)=1 and parameter[1][@type='android.view.MenuItem']]"
		[Register ("super_onOptionsItemSelected", "(Landroid/view/MenuItem;)Z", "GetSuper_onOptionsItemSelected_Landroid_view_MenuItem_Handler")]
		public virtual unsafe bool Super_onOptionsItemSelected (global::Android.Views.IMenuItem? p0)
		{
			try {
				// "(Landroid/view/MenuItem;)Z", shared with super_onContextItemSelected.
				const string __id = "super_onOptionsItemSelected.(Landroid/view/MenuItem;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onOptionsMenuClosed(Menu).
		/// </summary>
		static Delegate? cb_super_onOptionsMenuClosed_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onOptionsMenuClosed_Landroid_view_Menu_Handler ()
		{
			if (cb_super_onOptionsMenuClosed_Landroid_view_Menu_ == null)
				cb_super_onOptionsMenuClosed_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onOptionsMenuClosed_Landroid_view_Menu_);
			return cb_super_onOptionsMenuClosed_Landroid_view_Menu_;
		}

		/// <summary>
		/// Wraps the Menu and forwards it; nothing is returned.
		/// </summary>
		static void n_Super_onOptionsMenuClosed_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onOptionsMenuClosed (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onOptionsMenuClosed' and count(parameter)=1 and parameter[1][@type='android.view.Menu']]"
		[Register ("super_onOptionsMenuClosed", "(Landroid/view/Menu;)V", "GetSuper_onOptionsMenuClosed_Landroid_view_Menu_Handler")]
		public virtual unsafe void Super_onOptionsMenuClosed (global::Android.Views.IMenu? p0)
		{
			try {
				// "(Landroid/view/Menu;)V", shared with super_onContextMenuClosed.
				const string __id = "super_onOptionsMenuClosed.(Landroid/view/Menu;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onPanelClosed(int, Menu).
		/// </summary>
		static Delegate? cb_super_onPanelClosed_ILandroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onPanelClosed_ILandroid_view_Menu_Handler ()
		{
			if (cb_super_onPanelClosed_ILandroid_view_Menu_ == null)
				cb_super_onPanelClosed_ILandroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Super_onPanelClosed_ILandroid_view_Menu_);
			return cb_super_onPanelClosed_ILandroid_view_Menu_;
		}

		/// <summary>
		/// An int value and a Menu reference; no result.
		/// </summary>
		static void n_Super_onPanelClosed_ILandroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_onPanelClosed (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onPanelClosed' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.Menu']]"
		[Register ("super_onPanelClosed", "(ILandroid/view/Menu;)V", "GetSuper_onPanelClosed_ILandroid_view_Menu_Handler")]
		public virtual unsafe void Super_onPanelClosed (int p0, global::Android.Views.IMenu? p1)
		{
			try {
				// "(ILandroid/view/Menu;)V" means an int and a Menu in, and void.
				const string __id = "super_onPanelClosed.(ILandroid/view/Menu;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for the (int, Dialog) overload of super_onPrepareDialog.
		/// </summary>
		static Delegate? cb_super_onPrepareDialog_ILandroid_app_Dialog_;
#pragma warning disable 0169
		static Delegate GetSuper_onPrepareDialog_ILandroid_app_Dialog_Handler ()
		{
			if (cb_super_onPrepareDialog_ILandroid_app_Dialog_ == null)
				cb_super_onPrepareDialog_ILandroid_app_Dialog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Super_onPrepareDialog_ILandroid_app_Dialog_);
			return cb_super_onPrepareDialog_ILandroid_app_Dialog_;
		}

		/// <summary>
		/// An int value and a Dialog reference.
		/// </summary>
		static void n_Super_onPrepareDialog_ILandroid_app_Dialog_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Dialog? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Super_onPrepareDialog (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onPrepareDialog' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.app.Dialog']]"
		[Register ("super_onPrepareDialog", "(ILandroid/app/Dialog;)V", "GetSuper_onPrepareDialog_ILandroid_app_Dialog_Handler")]
		public virtual unsafe void Super_onPrepareDialog (int p0, global::Android.App.Dialog? p1)
		{
			try {
				// "(ILandroid/app/Dialog;)V" means an int and a Dialog, and no result.
				const string __id = "super_onPrepareDialog.(ILandroid/app/Dialog;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Inbound delegate cache for the (int, Dialog, Bundle) overload of super_onPrepareDialog.
		/// </summary>
		static Delegate? cb_super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSuper_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_Handler ()
		{
			if (cb_super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_ == null)
				cb_super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_);
			return cb_super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_;
		}

		/// <summary>
		/// An int, a Dialog and a Bundle; the two references are wrapped separately.
		/// </summary>
		static void n_Super_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Dialog? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Dialog> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			// C# picks the three-argument overload because of the Bundle argument.
			__this.Super_onPrepareDialog (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onPrepareDialog' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.app.Dialog'] and parameter[3][@type='android.os.Bundle']]"
		[Register ("super_onPrepareDialog", "(ILandroid/app/Dialog;Landroid/os/Bundle;)V", "GetSuper_onPrepareDialog_ILandroid_app_Dialog_Landroid_os_Bundle_Handler")]
		public virtual unsafe void Super_onPrepareDialog (int p0, global::Android.App.Dialog? p1, global::Android.OS.Bundle? p2)
		{
			try {
				// Adds a Bundle to the two-argument descriptor. Because the descriptors differ,
				// JNI treats the two overloads as separate methods.
				const string __id = "super_onPrepareDialog.(ILandroid/app/Dialog;Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the Dialog and Bundle wrappers; p0 is a value.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onPrepareOptionsMenu(Menu).
		/// </summary>
		static Delegate? cb_super_onPrepareOptionsMenu_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onPrepareOptionsMenu_Landroid_view_Menu_Handler ()
		{
			if (cb_super_onPrepareOptionsMenu_Landroid_view_Menu_ == null)
				cb_super_onPrepareOptionsMenu_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onPrepareOptionsMenu_Landroid_view_Menu_);
			return cb_super_onPrepareOptionsMenu_Landroid_view_Menu_;
		}

		/// <summary>
		/// A Menu in and a jboolean out.
		/// </summary>
		static bool n_Super_onPrepareOptionsMenu_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.IMenu? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onPrepareOptionsMenu (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onPrepareOptionsMenu' and count(parameter)=1 and parameter[1][@type='android.view.Menu']]"
		[Register ("super_onPrepareOptionsMenu", "(Landroid/view/Menu;)Z", "GetSuper_onPrepareOptionsMenu_Landroid_view_Menu_Handler")]
		public virtual unsafe bool Super_onPrepareOptionsMenu (global::Android.Views.IMenu? p0)
		{
			try {
				// "(Landroid/view/Menu;)Z", shared with super_onCreateOptionsMenu.
				const string __id = "super_onPrepareOptionsMenu.(Landroid/view/Menu;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onPreparePanel(int, View, Menu).
		/// </summary>
		static Delegate? cb_super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_;
#pragma warning disable 0169
		static Delegate GetSuper_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_Handler ()
		{
			if (cb_super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_ == null)
				cb_super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_Z) n_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_);
			return cb_super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_;
		}

		/// <summary>
		/// An int value plus View and Menu references; the callback returns a jboolean.
		/// </summary>
		static bool n_Super_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.IMenu? p2 = global::Java.Lang.Object.GetObject<global::Android.Views.IMenu> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onPreparePanel (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onPreparePanel' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.Menu']]"
		[Register ("super_onPreparePanel", "(ILandroid/view/View;Landroid/view/Menu;)Z", "GetSuper_onPreparePanel_ILandroid_view_View_Landroid_view_Menu_Handler")]
		public virtual unsafe bool Super_onPreparePanel (int p0, global::Android.Views.View? p1, global::Android.Views.IMenu? p2)
		{
			try {
				// "(ILandroid/view/View;Landroid/view/Menu;)Z" means int, View and Menu in,
				// boolean out.
				const string __id = "super_onPreparePanel.(ILandroid/view/View;Landroid/view/Menu;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				// Both reference wrappers are held until the boolean is back.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onRestoreInstanceState(Bundle).
		/// </summary>
		static Delegate? cb_super_onRestoreInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSuper_onRestoreInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_super_onRestoreInstanceState_Landroid_os_Bundle_ == null)
				cb_super_onRestoreInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onRestoreInstanceState_Landroid_os_Bundle_);
			return cb_super_onRestoreInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle, and null stays null.
		/// </summary>
		static void n_Super_onRestoreInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onRestoreInstanceState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onRestoreInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("super_onRestoreInstanceState", "(Landroid/os/Bundle;)V", "GetSuper_onRestoreInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void Super_onRestoreInstanceState (global::Android.OS.Bundle? p0)
		{
			try {
				// The same descriptor as onCreate, under another name.
				const string __id = "super_onRestoreInstanceState.(Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onRetainNonConfigurationInstance(), which returns a
		/// java.lang.Object.
		/// </summary>
		static Delegate? cb_super_onRetainNonConfigurationInstance;
#pragma warning disable 0169
		static Delegate GetSuper_onRetainNonConfigurationInstanceHandler ()
		{
			if (cb_super_onRetainNonConfigurationInstance == null)
				cb_super_onRetainNonConfigurationInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Super_onRetainNonConfigurationInstance);
			return cb_super_onRetainNonConfigurationInstance;
		}

		/// <summary>
		/// No arguments; the callback returns a reference to Java.
		/// </summary>
		static IntPtr n_Super_onRetainNonConfigurationInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null result becomes a null Java reference; otherwise Java gets a new local
			// reference to the returned object.
			return JNIEnv.ToLocalJniHandle (__this.Super_onRetainNonConfigurationInstance ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onRetainNonConfigurationInstance' and count(parameter)=0]"
		[Register ("super_onRetainNonConfigurationInstance", "()Ljava/lang/Object;", "GetSuper_onRetainNonConfigurationInstanceHandler")]
		public virtual unsafe global::Java.Lang.Object? Super_onRetainNonConfigurationInstance ()
		{
			// "()Ljava/lang/Object;" means no parameters and an Object result.
			const string __id = "super_onRetainNonConfigurationInstance.()Ljava/lang/Object;";
			// Wraps the result as Java.Lang.Object. The local reference is transferred to the
			// wrapper, which releases it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Inbound delegate cache for super_onSaveInstanceState(Bundle).
		/// </summary>
		static Delegate? cb_super_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetSuper_onSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_super_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_super_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onSaveInstanceState_Landroid_os_Bundle_);
			return cb_super_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle and forwards it.
		/// </summary>
		static void n_Super_onSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onSaveInstanceState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("super_onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetSuper_onSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void Super_onSaveInstanceState (global::Android.OS.Bundle? p0)
		{
			try {
				// "(Landroid/os/Bundle;)V" under super_onSaveInstanceState.
				const string __id = "super_onSaveInstanceState.(Landroid/os/Bundle;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onSearchRequested().
		/// </summary>
		static Delegate? cb_super_onSearchRequested;
#pragma warning disable 0169
		static Delegate GetSuper_onSearchRequestedHandler ()
		{
			if (cb_super_onSearchRequested == null)
				cb_super_onSearchRequested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Super_onSearchRequested);
			return cb_super_onSearchRequested;
		}

		/// <summary>
		/// No arguments; the bool is returned straight from the call without a temporary.
		/// </summary>
		static bool n_Super_onSearchRequested (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Super_onSearchRequested ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onSearchRequested' and count(parameter)=0]"
		[Register ("super_onSearchRequested", "()Z", "GetSuper_onSearchRequestedHandler")]
		public virtual unsafe bool Super_onSearchRequested ()
		{
			// "()Z" means no parameters and a boolean result.
			const string __id = "super_onSearchRequested.()Z";
			var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rval;
		}

		/// <summary>
		/// Inbound delegate cache for super_onTitleChanged(CharSequence, int).
		/// </summary>
		static Delegate? cb_super_onTitleChanged_Ljava_lang_CharSequence_I;
#pragma warning disable 0169
		static Delegate GetSuper_onTitleChanged_Ljava_lang_CharSequence_IHandler ()
		{
			if (cb_super_onTitleChanged_Ljava_lang_CharSequence_I == null)
				cb_super_onTitleChanged_Ljava_lang_CharSequence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Super_onTitleChanged_Ljava_lang_CharSequence_I);
			return cb_super_onTitleChanged_Ljava_lang_CharSequence_I;
		}

		/// <summary>
		/// A CharSequence reference, then an int; _JniMarshal_PPLI_V lists them in that order.
		/// </summary>
		static void n_Super_onTitleChanged_Ljava_lang_CharSequence_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wrapped as ICharSequence so that the virtual overload, not the string one, is
			// called.
			global::Java.Lang.ICharSequence? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onTitleChanged (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onTitleChanged' and count(parameter)=2 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='int']]"
		[Register ("super_onTitleChanged", "(Ljava/lang/CharSequence;I)V", "GetSuper_onTitleChanged_Ljava_lang_CharSequence_IHandler")]
		public virtual unsafe void Super_onTitleChanged (global::Java.Lang.ICharSequence? p0, int p1)
		{
			// A new local reference for the CharSequence, created before the try so the finally
			// can delete it.
			IntPtr native_p0 = CharSequence.ToLocalJniHandle (p0);
			try {
				// "(Ljava/lang/CharSequence;I)V" means a CharSequence then an int, and no result.
				const string __id = "super_onTitleChanged.(Ljava/lang/CharSequence;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 takes the local reference and slot 1 the int, in descriptor order.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the CharSequence local, then keeps p0's wrapper alive up to this point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Non-virtual string convenience that ends up in the virtual ICharSequence overload.
		/// </summary>
		public void Super_onTitleChanged (string? p0, int p1)
		{
			// Null text stays null; otherwise a temporary Java.Lang.String carries the text.
			var native_p0 = p0 == null ? null : new global::Java.Lang.String (p0);
			// The cast chooses the ICharSequence overload rather than this one.
			Super_onTitleChanged ((global::Java.Lang.ICharSequence?) native_p0, p1);
			// Disposes the temporary Java string after the call, so its Java reference is released
			// immediately.
			if (native_p0 != null)
				native_p0.Dispose ();
		}

		/// <summary>
		/// Inbound delegate cache for super_onTouchEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_super_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onTouchEvent_Landroid_view_MotionEvent_);
			return cb_super_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// A MotionEvent in and a jboolean out.
		/// </summary>
		static bool n_Super_onTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onTouchEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onTouchEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onTouchEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_onTouchEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// The MotionEvent descriptor under super_onTouchEvent.
				const string __id = "super_onTouchEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onTrackballEvent(MotionEvent).
		/// </summary>
		static Delegate? cb_super_onTrackballEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetSuper_onTrackballEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_super_onTrackballEvent_Landroid_view_MotionEvent_ == null)
				cb_super_onTrackballEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Super_onTrackballEvent_Landroid_view_MotionEvent_);
			return cb_super_onTrackballEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// A MotionEvent in and a jboolean out, for Super_onTrackballEvent.
		/// </summary>
		static bool n_Super_onTrackballEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Super_onTrackballEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onTrackballEvent' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("super_onTrackballEvent", "(Landroid/view/MotionEvent;)Z", "GetSuper_onTrackballEvent_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool Super_onTrackballEvent (global::Android.Views.MotionEvent? p0)
		{
			try {
				// The MotionEvent descriptor under super_onTrackballEvent.
				const string __id = "super_onTrackballEvent.(Landroid/view/MotionEvent;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rval;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onUserInteraction().
		/// </summary>
		static Delegate? cb_super_onUserInteraction;
#pragma warning disable 0169
		static Delegate GetSuper_onUserInteractionHandler ()
		{
			if (cb_super_onUserInteraction == null)
				cb_super_onUserInteraction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onUserInteraction);
			return cb_super_onUserInteraction;
		}

		/// <summary>
		/// Receiver only; there is nothing else to unpack.
		/// </summary>
		static void n_Super_onUserInteraction (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onUserInteraction ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onUserInteraction' and count(parameter)=0]"
		[Register ("super_onUserInteraction", "()V", "GetSuper_onUserInteractionHandler")]
		public virtual unsafe void Super_onUserInteraction ()
		{
			// "()V" with no arguments.
			const string __id = "super_onUserInteraction.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onUserLeaveHint().
		/// </summary>
		static Delegate? cb_super_onUserLeaveHint;
#pragma warning disable 0169
		static Delegate GetSuper_onUserLeaveHintHandler ()
		{
			if (cb_super_onUserLeaveHint == null)
				cb_super_onUserLeaveHint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Super_onUserLeaveHint);
			return cb_super_onUserLeaveHint;
		}

		/// <summary>
		/// Resolves the receiver and calls Super_onUserLeaveHint.
		/// </summary>
		static void n_Super_onUserLeaveHint (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onUserLeaveHint ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onUserLeaveHint' and count(parameter)=0]"
		[Register ("super_onUserLeaveHint", "()V", "GetSuper_onUserLeaveHintHandler")]
		public virtual unsafe void Super_onUserLeaveHint ()
		{
			// "()V" under super_onUserLeaveHint.
			const string __id = "super_onUserLeaveHint.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for super_onWindowAttributesChanged(WindowManager.LayoutParams).
		/// </summary>
		static Delegate? cb_super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_;
#pragma warning disable 0169
		static Delegate GetSuper_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_Handler ()
		{
			if (cb_super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_ == null)
				cb_super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_);
			return cb_super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_;
		}

		/// <summary>
		/// One LayoutParams reference in and nothing out.
		/// </summary>
		static void n_Super_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// LayoutParams is nested in WindowManager, and C# names the wrapper
			// WindowManagerLayoutParams.
			global::Android.Views.WindowManagerLayoutParams? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.WindowManagerLayoutParams> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Super_onWindowAttributesChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onWindowAttributesChanged' and count(parameter)=1 and parameter[1][@type='android.view.WindowManager.LayoutParams']]"
		[Register ("super_onWindowAttributesChanged", "(Landroid/view/WindowManager$LayoutParams;)V", "GetSuper_onWindowAttributesChanged_Landroid_view_WindowManager_LayoutParams_Handler")]
		public virtual unsafe void Super_onWindowAttributesChanged (global::Android.Views.WindowManagerLayoutParams? p0)
		{
			try {
				// "(Landroid/view/WindowManager$LayoutParams;)V"; the $ marks the nested class.
				const string __id = "super_onWindowAttributesChanged.(Landroid/view/WindowManager$LayoutParams;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for super_onWindowFocusChanged(boolean).
		/// </summary>
		static Delegate? cb_super_onWindowFocusChanged_Z;
#pragma warning disable 0169
		static Delegate GetSuper_onWindowFocusChanged_ZHandler ()
		{
			if (cb_super_onWindowFocusChanged_Z == null)
				cb_super_onWindowFocusChanged_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Super_onWindowFocusChanged_Z);
			return cb_super_onWindowFocusChanged_Z;
		}

		/// <summary>
		/// The jboolean arrives as a C# bool.
		/// </summary>
		static void n_Super_onWindowFocusChanged_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Super_onWindowFocusChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onWindowFocusChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("super_onWindowFocusChanged", "(Z)V", "GetSuper_onWindowFocusChanged_ZHandler")]
		public virtual unsafe void Super_onWindowFocusChanged (bool p0)
		{
			// "(Z)V" means one boolean and no result.
			const string __id = "super_onWindowFocusChanged.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Slot 0 is a jboolean built from p0.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for super_onWindowStartingActionMode(ActionMode.Callback).
		/// </summary>
		static Delegate? cb_super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_;
#pragma warning disable 0169
		static Delegate GetSuper_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_Handler ()
		{
			if (cb_super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_ == null)
				cb_super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_);
			return cb_super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_;
		}

		/// <summary>
		/// A Callback reference in and an ActionMode reference out.
		/// </summary>
		static IntPtr n_Super_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ActionMode.Callback is a nested interface, which C# exposes as ActionMode.ICallback.
			global::Android.Views.ActionMode.ICallback? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ActionMode returned by the override becomes a new local reference for Java, and
			// null stays null.
			return JNIEnv.ToLocalJniHandle (__this.Super_onWindowStartingActionMode (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='super_onWindowStartingActionMode' and count(parameter)=1 and parameter[1][@type='android.view.ActionMode$Callback']]"
		[Register ("super_onWindowStartingActionMode", "(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;", "GetSuper_onWindowStartingActionMode_Landroid_view_ActionMode_Callback_Handler")]
		public virtual unsafe global::Android.Views.ActionMode? Super_onWindowStartingActionMode (global::Android.Views.ActionMode.ICallback? p0)
		{
			try {
				// "(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;" means a Callback
				// in and an ActionMode out.
				const string __id = "super_onWindowStartingActionMode.(Landroid/view/ActionMode$Callback;)Landroid/view/ActionMode;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null ICallback must be Java-backed, because its Handle is read through a
				// cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rval = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped through TransferLocalRef before the finally runs, so p0
				// stays reachable for the whole call.
				return global::Java.Lang.Object.GetObject<global::Android.Views.ActionMode> (__rval.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Inbound delegate cache for updateFullScreen().
		/// </summary>
		static Delegate? cb_updateFullScreen;
#pragma warning disable 0169
		static Delegate GetUpdateFullScreenHandler ()
		{
			if (cb_updateFullScreen == null)
				cb_updateFullScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateFullScreen);
			return cb_updateFullScreen;
		}

		/// <summary>
		/// Receiver only; there is nothing else to unpack.
		/// </summary>
		static void n_UpdateFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFullScreen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='updateFullScreen' and count(parameter)=0]"
		[Register ("updateFullScreen", "()V", "GetUpdateFullScreenHandler")]
		public virtual unsafe void UpdateFullScreen ()
		{
			// "()V" with no arguments.
			const string __id = "updateFullScreen.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Inbound delegate cache for updateHandles, the member with the most parameters here:
		/// eight ints and a boolean.
		/// </summary>
		static Delegate? cb_updateHandles_IIIIIIIIZ;
#pragma warning disable 0169
		static Delegate GetUpdateHandles_IIIIIIIIZHandler ()
		{
			// _JniMarshal_PPIIIIIIIIZ_V means environment, receiver, eight ints, a bool, and void.
			// Its letters must match n_UpdateHandles_IIIIIIIIZ's parameter list one for one.
			if (cb_updateHandles_IIIIIIIIZ == null)
				cb_updateHandles_IIIIIIIIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIIIZ_V) n_UpdateHandles_IIIIIIIIZ);
			return cb_updateHandles_IIIIIIIIZ;
		}

		/// <summary>
		/// The nine Java arguments arrive already unpacked; p8 is the only bool.
		/// </summary>
		static void n_UpdateHandles_IIIIIIIIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, bool p8)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards p0 to p8 in the order received.
			__this.UpdateHandles (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='updateHandles' and count(parameter)=9 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='boolean']]"
		[Register ("updateHandles", "(IIIIIIIIZ)V", "GetUpdateHandles_IIIIIIIIZHandler")]
		public virtual unsafe void UpdateHandles (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, bool p8)
		{
			const string __id = "updateHandles.(IIIIIIIIZ)V";
			// Nine slots, indices 0 to 8, with the bool last.
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			// Slot 8 takes the bool as a jboolean, matching the trailing Z.
			__args [8] = new JniArgumentValue (p8);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Inbound delegate cache for updateSelection, which takes four ints.
		/// </summary>
		static Delegate? cb_updateSelection_IIII;
#pragma warning disable 0169
		static Delegate GetUpdateSelection_IIIIHandler ()
		{
			if (cb_updateSelection_IIII == null)
				cb_updateSelection_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_UpdateSelection_IIII);
			return cb_updateSelection_IIII;
		}

		/// <summary>
		/// Forwards the four ints in order.
		/// </summary>
		static void n_UpdateSelection_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Org.Qtproject.Qt5.Android.Bindings.QtActivity __this = global::Java.Lang.Object.GetObject<global::Org.Qtproject.Qt5.Android.Bindings.QtActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSelection (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/method[@name='updateSelection' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("updateSelection", "(IIII)V", "GetUpdateSelection_IIIIHandler")]
		public virtual unsafe void UpdateSelection (int p0, int p1, int p2, int p3)
		{
			// "(IIII)V", shared with openContextMenu; the name picks the method.
			const string __id = "updateSelection.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/field[@name='APPLICATION_PARAMETERS']"
		[Register ("APPLICATION_PARAMETERS")]
		public string? ApplicationParameters {
			// Each read fetches the Java instance field again; nothing is cached on the managed
			// side.
			get {
				// A field lookup uses the field name, a dot, and the field's type descriptor;
				// Ljava/lang/String; marks a String field.
				const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
				// GetObjectValue returns a local reference to the field's current String, or a
				// null reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetString delete the local after reading it, and a null
				// field gives null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Each write replaces the Java field's value.
			set {
				const string __id = "APPLICATION_PARAMETERS.Ljava/lang/String;";
				// Creates a new Java string for value before the try, so the finally can always
				// delete it. A null value becomes a null Java reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// Stores the reference in the Java field of this object.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local after the store leaves the field's value in place,
					// because the field holds its own reference to the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/field[@name='ENVIRONMENT_VARIABLES']"
		[Register ("ENVIRONMENT_VARIABLES")]
		public string? EnvironmentVariables {
			// Same read path as ApplicationParameters, on the ENVIRONMENT_VARIABLES field.
			get {
				// Field ID string for ENVIRONMENT_VARIABLES, a String field.
				const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Transfers the local reference to GetString, which deletes it; a null field gives
				// null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write path as ApplicationParameters.
			set {
				const string __id = "ENVIRONMENT_VARIABLES.Ljava/lang/String;";
				// Creates the Java string before the try so the finally always deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local is deleted on both the normal and the throwing path, while the
					// field keeps the string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/field[@name='QT_ANDROID_DEFAULT_THEME']"
		[Register ("QT_ANDROID_DEFAULT_THEME")]
		public string? QtAndroidDefaultTheme {
			// Reads the QT_ANDROID_DEFAULT_THEME String field, fetching it again on each access.
			get {
				const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the field's value to a C# string and releases the local reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a new String into QT_ANDROID_DEFAULT_THEME.
			set {
				const string __id = "QT_ANDROID_DEFAULT_THEME.Ljava/lang/String;";
				// The Java string is created before the try so the finally can delete it even if
				// SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android.bindings']/class[@name='QtActivity']/field[@name='QT_ANDROID_THEMES']"
		[Register ("QT_ANDROID_THEMES")]
		public unsafe global::System.Collections.Generic.IList<string>? QtAndroidThemes {
			// Reads the QT_ANDROID_THEMES field, an array of Java strings.
			get {
				// "[Ljava/lang/String;": the leading [ marks a one-dimensional array of String.
				const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// JavaArray<string>.FromJniHandle turns the array reference into an IList<string>
				// and takes over the local reference; a null field gives null.
				return JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a Java string array into the field.
			set {
				const string __id = "QT_ANDROID_THEMES.[Ljava/lang/String;";
				// Builds a local reference to a Java String[] from value, before the try so the
				// finally can delete it.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// After the local is deleted, the field still refers to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
