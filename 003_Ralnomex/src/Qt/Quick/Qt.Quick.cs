/*
 * Bridges native image requests to managed image providers and wraps Quick windows. The callbacks
 * object creates a delegate, keeps it alive through a GCHandle, and registers the delegate's
 * function pointer with native code. Each native request carries an object id, which is resolved
 * to a managed provider. QQuickWindow adds window grabbing on top of QWindow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Quick.QQuickImageProviderInterop;
using static Ralnomex.Qt.Quick.QQuickWindowInterop;

namespace Ralnomex.Qt.Quick;

internal class QQuickImageProviderCallbacksImpl
{
	RequestImageDel _requestImage;
	List<GCHandle> _handles = new List<GCHandle>();

	internal QQuickImageProviderCallbacksImpl()
	{
		// Prevent GC
		_requestImage = new RequestImageDel (RequestImage);
		// The handle keeps the delegate reachable while native code holds its function pointer,
		// and the finalizer frees it.
		_handles.Add (GCHandle.Alloc (_requestImage));

		var callbacks = Callbacks ();
		// This must run after _requestImage is assigned, because Callbacks reads that delegate's
		// function pointer.
		QQuickImageProviderInterop.SetCallbacks (ref callbacks);
	}

	~QQuickImageProviderCallbacksImpl ()
	{
		foreach (var h in _handles)
			h.Free ();
		_handles.Clear ();
	}

	internal QQuickImageProviderCallbacks Callbacks ()
	{
		return new QQuickImageProviderCallbacks {
			RequestImage = Marshal.GetFunctionPointerForDelegate (_requestImage)
		};
	}

	[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
	[System.Security.SuppressUnmanagedCodeSecurity]
	delegate IntPtr RequestImageDel (ulong objectId, [MarshalAs (UnmanagedType.LPWStr)] string id, int width, int height);

	[MonoPInvokeCallback (typeof (RequestImageDel))]
	internal IntPtr RequestImage (ulong objectId, string id, int width, int height)
	{
		object t = null;
		// Returns zero if the id is unknown, if the object isn't a QQuickImageProvider, or if the
		// provider returns null; otherwise it returns the image's native pointer.
		if (ObjectIdReferenceTracker.TryGetObjectFor (objectId, out t)) {
			var provider = t as QQuickImageProvider;
			if (provider != null) {
				var o = provider.RequestImage (id, new Size (width, height));
				if (o == null)
					return IntPtr.Zero;
				else
					return o.Container;
			}
		}
		return IntPtr.Zero;
	}
}

//Type: QQuickView
public class QQuickView : QQuickWindow
{
	internal QQuickView (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}
}

//Type: QQuickWindow
public class QQuickWindow : Qt.Gui.QWindow
{
	//Constructor
	public QQuickWindow (Qt.Gui.QWindow parent) : this (ConstructorParent (parent.Container), true)
	{
	}

	//Constructor Native
	internal QQuickWindow (IntPtr container, bool ownsContainer = true) : base (container, ownsContainer)
	{
	}

	//Method:GrabWindow
	public Qt.Gui.QImage GrabWindow ()
	{
		var ret = QQuickWindowInterop.GrabWindow (Container);
		// A zero pointer gives null; otherwise a new owning QImage is returned.
		return ret == IntPtr.Zero ? null : new Qt.Gui.QImage (ret, true);
	}
}
