/*
 * Wraps a native device profile as a QObject whose properties each call straight into
 * DeviceProfileInterop. Reads therefore show the native state and writes take effect at once, with
 * no managed cache. Idiom and orientation are exposed here as raw ints, while DisplayInfo casts
 * its own idiom and orientation values to enums. A wrapper is built either around an existing
 * pointer or by asking the native side for a new profile under an optional parent.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using Ralnomex.Qt.Core;

namespace Ralnomex.Devices
{
	public class DeviceProfile : QObject
	{
		internal DeviceProfile(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }
		/// <summary>
		/// A null parent reaches the native constructor as IntPtr.Zero.
		/// </summary>
		internal DeviceProfile(QObject parent = null) : base(DeviceProfileInterop.Constructor(parent?.Container ?? IntPtr.Zero)) { }

		public string Name
		{
			// Marshal.PtrToStringUni returns null when the native side returns a null pointer.
			get => Marshal.PtrToStringUni(DeviceProfileInterop.Name(Container));
			set => DeviceProfileInterop.SetName(Container, value);
		}

		public int Idiom
		{
			get => DeviceProfileInterop.Idiom(Container);
			set => DeviceProfileInterop.SetIdiom(Container, value);
		}

		public int Orientation
		{
			get => DeviceProfileInterop.Orientation(Container);
			set => DeviceProfileInterop.SetOrientation(Container, value);
		}

		public float Width
		{
			get => DeviceProfileInterop.Width(Container);
			set => DeviceProfileInterop.SetWidth(Container, value);
		}

		public float Height
		{
			get => DeviceProfileInterop.Height(Container);
			set => DeviceProfileInterop.SetHeight(Container, value);
		}

		public float Dpi
		{
			get => DeviceProfileInterop.Dpi(Container);
			set => DeviceProfileInterop.SetDpi(Container, value);
		}

		public float StatusBar
		{
			get => DeviceProfileInterop.StatusBar(Container);
			set => DeviceProfileInterop.SetStatusBar(Container, value);
		}

		public float Keyboard
		{
			get => DeviceProfileInterop.Keyboard(Container);
			set => DeviceProfileInterop.SetKeyboard(Container, value);
		}

		public float LayoutWidth
		{
			get => DeviceProfileInterop.LayoutWidth(Container);
			set => DeviceProfileInterop.SetLayoutWidth(Container, value);
		}

		public float LayoutHeight
		{
			get => DeviceProfileInterop.LayoutHeight(Container);
			set => DeviceProfileInterop.SetLayoutHeight(Container, value);
		}

		public float Zoom
		{
			get => DeviceProfileInterop.Zoom(Container);
			set => DeviceProfileInterop.SetZoom(Container, value);
		}

		/// <summary>
		/// Each access constructs a new Insets wrapper, so two reads give distinct objects.
		/// </summary>
		public Insets Insets => new Insets(DeviceProfileInterop.Insets(Container));
	}
}
