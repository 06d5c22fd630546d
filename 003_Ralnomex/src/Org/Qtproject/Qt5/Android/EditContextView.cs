/*
 * Binds a Java LinearLayout subclass that reports button presses through a nested Java listener
 * interface, and links that listener to managed code in both directions. Java calls to
 * contextButtonClicked reach a managed implementer through IOnClickListenerInvoker's
 * n_ContextButtonClicked_I, while managed calls on a Java-backed listener go out through the
 * invoker's ContextButtonClicked. IOnClickListenerImplementor lets a C# event handler act as the
 * Java listener, turning each int it receives into a ClickEventArgs. The view is created through a
 * JNI constructor taking a Context and a listener. Its onClick and updateButtons wrappers pair a
 * cached delegate and a static n_ callback, for calls from Java, with a virtual method that
 * invokes the Java method, for calls from managed code.
 */
using System;
using Android.Runtime;

namespace Org.Qtproject.Qt5.Android;

// Metadata.xml XPath class reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']"
[global::Android.Runtime.Register ("org/qtproject/qt5/android/EditContextView", DoNotGenerateAcw=true)]
public class EditContextView : global::Android.Widget.LinearLayout, global::Android.Views.View.IOnClickListener {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/interface[@name='OnClickListener']"
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/EditContextView$OnClickListener", "", "Org.Qtproject.Qt5.Android.EditContextView/IOnClickListenerInvoker")]
	public interface IOnClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The connector names the handler method along with the type and assembly that hold it, so
		/// the runtime looks up GetContextButtonClicked_IHandler on the invoker when a managed
		/// class implements this interface.
		/// </summary>
		[global::Android.Runtime.Register ("contextButtonClicked", "(I)V", "GetContextButtonClicked_IHandler:Org.Qtproject.Qt5.Android.EditContextView/IOnClickListenerInvoker, Ralnomex")]
		void ContextButtonClicked (int p0);
	}

	/// <summary>
	/// Carries the int passed to contextButtonClicked through unchanged, so a handler reads the
	/// same value through P0.
	/// </summary>
	public class ClickEventArgs : global::System.EventArgs {
		public ClickEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// A Java object that Java code sees as an OnClickListener. Each contextButtonClicked it
	/// receives is raised to Handler together with the sender given at construction.
	/// </summary>
	[global::Android.Runtime.Register ("mono/org/qtproject/qt5/android/EditContextView_OnClickListenerImplementor")]
	internal sealed class IOnClickListenerImplementor : global::Java.Lang.Object, IOnClickListener {

		object sender;
		public global::System.EventHandler<ClickEventArgs>? Handler;

		/// <summary>
		/// Uses the parameterless Java constructor and, like the view constructor, skips creation
		/// when a Java peer is already attached.
		/// </summary>
		public unsafe IOnClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance so that Java code running in the
			// constructor can reach this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);

			this.sender = sender;
		}

		public void ContextButtonClicked (int p0)
		{
			// Handler is copied to a local first, so a handler removed between the null check and
			// the call cannot throw. When no handler is attached, the click is silently dropped.
			var handler = Handler;
			handler?.Invoke (sender, new ClickEventArgs (p0));
		}

		/// <summary>
		/// Returns true once no handler remains, so the owner can tell whether this listener still
		/// has subscribers.
		/// </summary>
		internal static bool __IsEmpty (IOnClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	/// <summary>
	/// Wraps a Java object implementing the listener interface when it arrives in managed code
	/// typed as IOnClickListener.
	/// </summary>
	[global::Android.Runtime.Register ("org/qtproject/qt5/android/EditContextView$OnClickListener", DoNotGenerateAcw=true)]
	internal class IOnClickListenerInvoker : global::Java.Lang.Object, IOnClickListener {
		static IntPtr java_class_ref {
			get { return _members_org_qtproject_qt5_android_EditContextView_OnClickListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_org_qtproject_qt5_android_EditContextView_OnClickListener; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return java_class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_org_qtproject_qt5_android_EditContextView_OnClickListener.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this with a handle it already holds. Ownership follows transfer, as
		/// with the outer protected constructor.
		/// </summary>
		public IOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_contextButtonClicked_ContextButtonClicked_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Cached the same way as the view's handlers, so one delegate serves every invoker and
		/// stays referenced.
		/// </summary>
		static Delegate GetContextButtonClicked_IHandler ()
		{
			if (cb_contextButtonClicked_ContextButtonClicked_I_V == null)
				cb_contextButtonClicked_ContextButtonClicked_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ContextButtonClicked_I);
			return cb_contextButtonClicked_ContextButtonClicked_I_V;
		}

		/// <summary>
		/// Java-to-managed path. It resolves the Java this as IOnClickListener, so whichever
		/// managed implementation backs it receives the int exactly as it was sent.
		/// </summary>
		static void n_ContextButtonClicked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.EditContextView.IOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ContextButtonClicked (p0);
		}
#pragma warning restore 0169

		public unsafe void ContextButtonClicked (int p0)
		{
			const string __id = "contextButtonClicked.(I)V";

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			// InvokeAbstractVoidMethod is used because the interface has no body to call directly,
			// so the Java object's own contextButtonClicked runs.
			_members_org_qtproject_qt5_android_EditContextView_OnClickListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Member table for the listener interface, shared by every invoker instance and used for
		/// both the class handle and method lookups.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_org_qtproject_qt5_android_EditContextView_OnClickListener = new XAPeerMembers ("org/qtproject/qt5/android/EditContextView$OnClickListener", typeof (IOnClickListenerInvoker));
	}

	#pragma warning disable 0169
	/// <summary>
	/// Member table for the view class itself, used by the constructor, OnClick, UpdateButtons and
	/// class_ref.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/qtproject/qt5/android/EditContextView", typeof (EditContextView));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Wraps an existing Java view handle. The transfer value decides whether this wrapper takes
	/// over the reference.
	/// </summary>
	protected EditContextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/constructor[@name='EditContextView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='org.qtproject.qt5.android.EditContextView.OnClickListener']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Default constructor is not used by generator.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lorg/qtproject/qt5/android/EditContextView$OnClickListener;)V", "")]
	public unsafe EditContextView (global::Android.Content.Context? p0, global::Org.Qtproject.Qt5.Android.EditContextView.IOnClickListener? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// When the Java side built this view first, its peer is already attached, and a second
		// Java view must not be created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Selects the Java constructor taking (Context, OnClickListener). The two slots below
		// follow that order.
		const string __id = "(Landroid/content/Context;Lorg/qtproject/qt5/android/EditContextView$OnClickListener;)V";
		try {
			var __encodedParams = stackalloc global::Java.Interop.JniArgumentValue [2];
			__encodedParams [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// p1 has to be a Java.Lang.Object, such as an implementor, an invoker or a subclass.
			// Otherwise the as cast yields null, and reading Handle throws. A null p1 is sent as a
			// Java null listener.
			__encodedParams [1] = new global::Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (p1 as global::Java.Lang.Object)).Handle);
			// GetType() makes a managed subclass get its own Java type. Construction finishes in
			// FinishCreateInstance, after the handle is attached.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __encodedParams);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __encodedParams);
		} finally {
			// Both arguments are kept alive until the JNI calls return, since only their raw
			// handles were copied.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Built on first request and then reused for every Java onClick callback.
	/// </summary>
	static Delegate? cb_onClick_OnClick_Landroid_view_View__V;
#pragma warning disable 0169
	static Delegate GetOnClick_Landroid_view_View_Handler ()
	{
		if (cb_onClick_OnClick_Landroid_view_View__V == null)
			cb_onClick_OnClick_Landroid_view_View__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
		return cb_onClick_OnClick_Landroid_view_View__V;
	}

	/// <summary>
	/// Called from Java onClick. It resolves both this and the clicked view without taking over
	/// either reference, and a Java null view becomes null, which OnClick accepts.
	/// </summary>
	static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.EditContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		__this.OnClick (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
	[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
	public virtual unsafe void OnClick (global::Android.Views.View? p0)
	{
		const string __id = "onClick.(Landroid/view/View;)V";

		try {
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null view is sent to Java as IntPtr.Zero.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the view wrapper from being collected while only its raw handle sits in the
			// argument slot.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Cached once, like the other handler delegates, for Java calls to updateButtons.
	/// </summary>
	static Delegate? cb_updateButtons_UpdateButtons_I_V;
#pragma warning disable 0169
	static Delegate GetUpdateButtons_IHandler ()
	{
		if (cb_updateButtons_UpdateButtons_I_V == null)
			cb_updateButtons_UpdateButtons_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateButtons_I);
		return cb_updateButtons_UpdateButtons_I_V;
	}

	/// <summary>
	/// Java entry point that forwards the int unchanged to the virtual UpdateButtons, so an
	/// override sees it.
	/// </summary>
	static void n_UpdateButtons_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Org.Qtproject.Qt5.Android.EditContextView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.UpdateButtons (p0);
	}
#pragma warning restore 0169

	// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/field[@name='COPY_BUTTON']"
	[global::Android.Runtime.Register ("COPY_BUTTON")]
	public const int CopyButton = (int)2;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/field[@name='CUT_BUTTON']"
	[global::Android.Runtime.Register ("CUT_BUTTON")]
	public const int CutButton = (int)1;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/field[@name='PASTE_BUTTON']"
	[global::Android.Runtime.Register ("PASTE_BUTTON")]
	public const int PasteButton = (int)4;

	// Metadata.xml XPath field reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/field[@name='SALL_BUTTON']"
	[global::Android.Runtime.Register ("SALL_BUTTON")]
	public const int SallButton = (int)8;
	// Metadata.xml XPath method reference: path="/api/package[@name='org.qtproject.qt5.android']/class[@name='EditContextView']/method[@name='updateButtons' and count(parameter)=1 and parameter[1][@type='int']]"
	[global::Android.Runtime.Register ("updateButtons", "(I)V", "GetUpdateButtons_IHandler")]
	public virtual unsafe void UpdateButtons (int p0)
	{
		const string __id = "updateButtons.(I)V";

		// p0 is sent as is. The button constants are distinct bits (Cut 1, Copy 2, Paste 4, Sall
		// 8), so any set OR-ed together gives a unique int, for example CutButton | PasteButton =
		// 5.
		var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
		__args [0] = new global::Java.Interop.JniArgumentValue (p0);
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
	}

	/// <summary>
	/// JNI class reference owned by _members and handed out without adding a reference of its own.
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
