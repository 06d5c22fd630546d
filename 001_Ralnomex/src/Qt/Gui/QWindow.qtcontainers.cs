/*
 * Binds a native window through an opaque handle. It offers two creation calls and getter and
 * setter pairs for position, size limits, modality, opacity, title, visibility and screen. It also
 * offers commands to show, hide, raise, lower, close, or request activation and repaint. Every
 * member except the two creation calls takes the window handle as container. Yes/no values cross
 * as single bytes and enumerations and flags as ints. Text leaves as an IntPtr and enters as a
 * UTF-16 string. Related objects such as the icon and the screen are further IntPtr handles.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Qt.Gui {
	internal struct QWindowInterop {
		/// <summary>
		/// Creates the window from a parent handle; ConstructorScreen takes a screen handle
		/// instead, of the kind Screen returns. Both return the handle that all other members
		/// expect.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_constructorParent")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr ConstructorParent(IntPtr parent);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_constructorScreen")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr ConstructorScreen(IntPtr screen);

		/// <summary>
		/// Declared as a byte rather than a bool because default bool marshalling is four bytes;
		/// each Is query here returns the raw single byte for the caller to test against zero.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_isActive")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsActive(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_contentOrientation")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int ContentOrientation(IntPtr container);

		/// <summary>
		/// Window flags are returned as a raw int, and no matching setter is declared here.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_flags")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Flags(IntPtr container);

		/// <summary>
		/// X, Y, Width and Height each have a separate getter and setter, so moving or resizing
		/// along both axes takes two native calls.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_x")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int X(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setX")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetX(IntPtr container, int x);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_y")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Y(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setY")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetY(IntPtr container, int y);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_width")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Width(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setWidth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetWidth(IntPtr container, int width);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_height")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Height(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setHeight")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetHeight(IntPtr container, int height);

		/// <summary>
		/// Minimum and maximum sizes are likewise split per axis. The int is passed through
		/// unchanged, without being compared to the matching maximum or minimum.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_minimumWidth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int MinimumWidth(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setMinimumWidth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetMinimumWidth(IntPtr container, int minimumWidth);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_minimumHeight")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int MinimumHeight(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setMinimumHeight")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetMinimumHeight(IntPtr container, int minimumHeight);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_maximumWidth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int MaximumWidth(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setMaximumWidth")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetMaximumWidth(IntPtr container, int maximumWidth);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_maximumHeight")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int MaximumHeight(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setMaximumHeight")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetMaximumHeight(IntPtr container, int maximumHeight);

		/// <summary>
		/// Modality crosses as an int code in both directions.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_modality")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Modality(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setModality")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetModality(IntPtr container, int modality);

		/// <summary>
		/// Opacity is a 32-bit float in both the getter and the setter.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_opacity")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float Opacity(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setOpacity")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetOpacity(IntPtr container, float opacity);

		/// <summary>
		/// Returns a raw pointer, not a string, so the caller converts it. SetTitle goes the other
		/// way with a managed string marshalled as null-terminated UTF-16.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_title")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Title(IntPtr container);

		/// <summary>
		/// Unlike the other setters in this struct, SetTitle declares an IntPtr result.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setTitle")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr SetTitle(IntPtr container,
		                                       [MarshalAs (UnmanagedType.LPWStr)] string title);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_visibility")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static int Visibility(IntPtr container);

		/// <summary>
		/// Takes the visibility as the same kind of int code that Visibility returns.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setVisibility")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetVisibility(IntPtr container, int modality);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_isVisible")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsVisible(IntPtr container);

		/// <summary>
		/// visible is passed as a single byte, matching the byte that IsVisible returns.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setVisible")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetVisible(IntPtr container, byte visible);

		/// <summary>
		/// Close returns a byte result, whereas Hide, Lower and Raise return nothing.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_close")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte Close(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_hide")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Hide(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_lower")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Lower(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_raise")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Raise(IntPtr container);

		/// <summary>
		/// The icon travels as an IntPtr handle in both directions.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_icon")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Icon(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setIcon")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetIcon(IntPtr container, IntPtr icon);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_isExposed")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsExposed(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_isModal")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsModal(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_isTopLevel")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static byte IsTopLevel(IntPtr container);

		/// <summary>
		/// Each show variant is a separate entry point taking nothing beyond the window handle.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_showFullScreen")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ShowFullScreen(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_showMaximized")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ShowMaximized(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_showMinimized")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ShowMinimized(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_showNormal")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void ShowNormal(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_show")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Show(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_requestActivate")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void RequestActivate(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_requestUpdate")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void RequestUpdate(IntPtr container);

		/// <summary>
		/// Create and Destroy take only the handle and return nothing. No separate destructor entry
		/// point is declared for the window.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_create")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Create(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_destroy")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void Destroy(IntPtr container);

		/// <summary>
		/// Returned as a float, the same type QScreenInterop.DevicePixelRatio uses.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_devicePixelRatio")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static float DevicePixelRatio(IntPtr container);

		/// <summary>
		/// Returns a raw pointer that the caller converts, as with Title.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_filePath")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr FilePath(IntPtr container);

		/// <summary>
		/// The window id is a 64-bit long, the type that QScreenInterop.GrabWindow accepts as wId.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_winId")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static long WinId(IntPtr container);

		/// <summary>
		/// Returns a screen handle usable with QScreenInterop; SetScreen takes such a handle as
		/// screenContainer.
		/// </summary>
		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_screen")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static IntPtr Screen(IntPtr container);

		[DllImport ("RalnomexNative", EntryPoint = "ralnomex_qwindow_setScreen")]
		[SuppressUnmanagedCodeSecurity]
		internal extern static void SetScreen(IntPtr container, IntPtr screenContainer);
	}
}
