/*
 * Declares the display functions that DisplayInfo calls. All are exported under the
 * deviceconfiguration prefix of RalnomexNative and take the configuration pointer first. Read-only
 * values such as window and screen metrics have only a getter here, while writable settings come
 * as getter and setter pairs. Idioms and orientations travel as ints, flags as bytes and
 * measurements as ints or floats, and DisplayInfo does the conversion.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Ralnomex.Devices
{
	internal struct DisplayInfoInterop
	{
		/// <summary>
		/// This is a separate export from ralnomex_deviceprofile_dpi, which backs
		/// DeviceProfile.Dpi.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_dpi"), SuppressUnmanagedCodeSecurity]
		internal static extern float Dpi(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDpi"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetDpi(IntPtr container, float dpi);
		/// <summary>
		/// The idiom has no setter; only the device idiom can be written, and DisplayInfo allows
		/// that only from this assembly.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_idiom"), SuppressUnmanagedCodeSecurity]
		internal static extern int Idiom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_deviceIdiom"), SuppressUnmanagedCodeSecurity]
		internal static extern int DeviceIdiom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDeviceIdiom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetDeviceIdiom(IntPtr container, int deviceIdiom);
		/// <summary>
		/// Likewise, orientation has only a getter, while deviceOrientation has a paired setter.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_orientation"), SuppressUnmanagedCodeSecurity]
		internal static extern int Orientation(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_deviceOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern int DeviceOrientation(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setDeviceOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetDeviceOrientation(IntPtr container, int deviceOrientation);
		/// <summary>
		/// Window position and size are ints, which DisplayInfo exposes as read-only properties.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowX"), SuppressUnmanagedCodeSecurity]
		internal static extern int WindowX(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowY"), SuppressUnmanagedCodeSecurity]
		internal static extern int WindowY(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern int WindowWidth(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_windowHeight"), SuppressUnmanagedCodeSecurity]
		internal static extern int WindowHeight(IntPtr container);
		/// <summary>
		/// Screen DPI is a float, while screen width and height are ints.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenDpi"), SuppressUnmanagedCodeSecurity]
		internal static extern float ScreenDpi(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern int ScreenWidth(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_screenHeight"), SuppressUnmanagedCodeSecurity]
		internal static extern int ScreenHeight(IntPtr container);
		/// <summary>
		/// Phone and tablet widths are ints passed through as they are; no managed code here
		/// interprets them.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_phoneWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern int PhoneWidth(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setPhoneWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetPhoneWidth(IntPtr container, int phoneWidth);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_tabletWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern int TabletWidth(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setTabletWidth"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetTabletWidth(IntPtr container, int tabletWidth);
		/// <summary>
		/// The flag is a byte; DisplayInfo maps 1 to true and writes 1 or 0.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_aspectRatioOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern byte AspectRatioOrientation(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setAspectRatioOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetAspectRatioOrientation(IntPtr container, byte aspectRatioOrientation);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_widthOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern int WidthOrientation(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setWidthOrientation"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetWidthOrientation(IntPtr container, int widthOrientation);
		/// <summary>
		/// Returns a pointer that DisplayInfo.Insets wraps in a new Insets object on every access.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_insets"), SuppressUnmanagedCodeSecurity]
		internal static extern IntPtr Insets(IntPtr container);

		/// <summary>
		/// Application zoom is a separate export from the zoom pair in DeviceConfigurationInterop.
		/// </summary>
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_applicationZoom"), SuppressUnmanagedCodeSecurity]
		internal static extern float ApplicationZoom(IntPtr container);
		[DllImport("RalnomexNative", EntryPoint = "ralnomex_deviceconfiguration_setApplicationZoom"), SuppressUnmanagedCodeSecurity]
		internal static extern void SetApplicationZoom(IntPtr container, float zoom);
	}
}
