/*
 * Declares the native entry points behind DeviceProfile and DeviceConfiguration. Every method is a
 * static P/Invoke into the RalnomexNative library. Each takes the native object pointer as its
 * first argument and returns or accepts plain values. Getters and setters come in pairs named
 * after the entry point suffix, so each managed property maps to two native calls and holds no
 * state of its own. SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on each
 * call. Pointers returned here go to wrapper constructors, and those constructors take the
 * ownership flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Devices
{
	/// <summary>
	/// Entry points for a native device profile; the struct has no fields and serves only to group
	/// the static externs.
	/// </summary>
	internal struct DeviceProfileInterop
	{
		/// <summary>
		/// Creates a native profile under the given parent pointer; DeviceProfile passes
		/// IntPtr.Zero when there is no parent QObject.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_constructor"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Constructor(IntPtr parent);

		/// <summary>
		/// Returns a pointer to a UTF-16 string, which DeviceProfile.Name converts with
		/// Marshal.PtrToStringUni.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_name"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Name(IntPtr container);
		/// <summary>
		/// The managed string is marshalled as a null-terminated UTF-16 buffer for the duration of
		/// the call.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setName"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetName(IntPtr container, [MarshalAs(UnmanagedType.LPWStr)]string name);
		/// <summary>
		/// Idiom and orientation cross the boundary as raw ints, and DeviceProfile exposes them
		/// without converting to an enum.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_idiom"), SuppressUnmanagedCodeSecurity]
		internal static extern int Idiom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setIdiom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetIdiom(IntPtr container, int idiom);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_orientation"), SuppressUnmanagedCodeSecurity]
		internal static extern int Orientation(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetOrientation(IntPtr container, int orientation);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_width"), SuppressUnmanagedCodeSecurity]
		internal static extern float Width(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetWidth(IntPtr container, float width);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_height"), SuppressUnmanagedCodeSecurity]
		internal static extern float Height(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setHeight"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetHeight(IntPtr container, float height);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_dpi"), SuppressUnmanagedCodeSecurity]
		internal static extern float Dpi(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setDpi"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetDpi(IntPtr container, float dpi);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_statusBar"), SuppressUnmanagedCodeSecurity]
		internal static extern float StatusBar(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setStatusBar"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetStatusBar(IntPtr container, float statusBar);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_keyboard"), SuppressUnmanagedCodeSecurity]
		internal static extern float Keyboard(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setKeyboard"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetKeyboard(IntPtr container, float keyboard);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_layoutWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern float LayoutWidth(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setLayoutWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetLayoutWidth(IntPtr container, float layoutWidth);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_layoutHeight"), SuppressUnmanagedCodeSecurity]
		internal static extern float LayoutHeight(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setLayoutHeight"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetLayoutHeight(IntPtr container, float layoutHeight);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_zoom"), SuppressUnmanagedCodeSecurity]
		internal static extern float Zoom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_setZoom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetZoom(IntPtr container, float zoom);
		/// <summary>
		/// Returns a native insets pointer, which DeviceProfile.Insets wraps in a new Insets object
		/// on each access.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceprofile_insets"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Insets(IntPtr container);
	}

	/// <summary>
	/// Entry points for the configuration object; DisplayInfoInterop declares more functions under
	/// the same deviceconfiguration prefix.
	/// </summary>
	internal struct DeviceConfigurationInterop
	{
		/// <summary>
		/// Takes no parent, unlike the profile constructor; DeviceConfiguration's parameterless
		/// constructor wraps the returned pointer.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_instance"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Constructor();

		/// <summary>
		/// Returns a pointer to the profile held by the configuration, which DeviceConfiguration
		/// wraps without ownership.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_profile"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Profile(IntPtr container);
		/// <summary>
		/// Receives the native pointer behind the given DeviceProfile wrapper, not a managed
		/// object.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setProfile"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr SetProfile(IntPtr container, IntPtr profileContainer);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_zoom"), SuppressUnmanagedCodeSecurity]
		internal static extern float Zoom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setZoom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetZoom(IntPtr container, float zoom);
		/// <summary>
		/// Booleans travel as a byte; the managed side treats 1 as true and writes 1 or 0.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_touchZones"), SuppressUnmanagedCodeSecurity]
		internal static extern byte TouchZones(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setTouchZones"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetTouchZones(IntPtr container, byte touchZones);
	}
}
