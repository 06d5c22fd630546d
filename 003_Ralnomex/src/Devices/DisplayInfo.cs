/*
 * Extends the native device configuration with display state: window and screen metrics, idiom and
 * device idiom, orientation and device orientation, width settings and application zoom. All of it
 * is read through DisplayInfoInterop on each access. Native ints are cast straight to IdiomEnum
 * and OrientationEnum without range checks, so an unknown native value surfaces as an undefined
 * enum member. Four change events bridge native signals lazily: the first handler attaches the
 * signal, the last to leave disposes it, and DisposeManaged releases what remains. The implicit
 * public constructor runs DeviceConfiguration's parameterless one and so wraps the pointer from
 * the configuration constructor entry point.
 */
using Ralnomex.Qt.Core;
using System;
using System.Security;

namespace Ralnomex.Devices
{
	public class DisplayInfo : DeviceConfiguration
	{
		/// <summary>
		/// Member order matters because the native int is cast directly: Phone is 0, Tablet 1 and
		/// Desktop 2.
		/// </summary>
		public enum IdiomEnum
		{
			Phone,
			Tablet,
			Desktop
		}

		/// <summary>
		/// Primary is 0 and LandscapeRight 4; Primary counts as neither portrait nor landscape in
		/// IsPortrait and IsLandscape.
		/// </summary>
		public enum OrientationEnum
		{
			Primary,
			Portrait,
			UpsideDown,
			LandscapeLeft,
			LandscapeRight
		}

		/// <summary>
		/// Holds the subscriptions returned by AttachSignal so the native connection can be
		/// released when the last handler leaves or the object is disposed.
		/// </summary>
		private IDisposable _idiomChangedSignal;
		private IDisposable _deviceIdiomChangedSignal;
		private IDisposable _orientationChangedSignal;
		private IDisposable _deviceOrientationChangedSignal;

		public float Dpi
		{
			get => DisplayInfoInterop.Dpi(Container);
			set => DisplayInfoInterop.SetDpi(Container, value);
		}

		public bool IsPhone => Idiom == IdiomEnum.Phone;

		public bool IsTablet => Idiom == IdiomEnum.Tablet;

		public bool IsDesktop => Idiom == IdiomEnum.Desktop;

		public bool IsPortrait => Orientation == OrientationEnum.Portrait || Orientation == OrientationEnum.UpsideDown;

		public bool IsLandscape => Orientation == OrientationEnum.LandscapeLeft || Orientation == OrientationEnum.LandscapeRight;

		public IdiomEnum Idiom => (IdiomEnum) DisplayInfoInterop.Idiom(Container);

		/// <summary>
		/// Kept separate from Idiom, which has no setter at all; only this assembly can write the
		/// device idiom.
		/// </summary>
		public IdiomEnum DeviceIdiom
		{
			get => (IdiomEnum) DisplayInfoInterop.DeviceIdiom(Container);
			internal set => DisplayInfoInterop.SetDeviceIdiom(Container, (int) value);
		}

		public OrientationEnum Orientation => (OrientationEnum) DisplayInfoInterop.Orientation(Container);
		public OrientationEnum DeviceOrientation
		{
			get => (OrientationEnum) DisplayInfoInterop.DeviceOrientation(Container);
			internal set => DisplayInfoInterop.SetDeviceOrientation(Container, (int) value);
		}

		public int PhoneWidth
		{
			get => DisplayInfoInterop.PhoneWidth(Container);
			set => DisplayInfoInterop.SetPhoneWidth(Container, value);
		}

		public int TabletWidth
		{
			get => DisplayInfoInterop.TabletWidth(Container);
			set => DisplayInfoInterop.SetTabletWidth(Container, value);
		}

		/// <summary>
		/// A native byte of 1 reads as true, and any other value reads as false.
		/// </summary>
		public bool AspectRatioOrientation
		{
			get => DisplayInfoInterop.AspectRatioOrientation(Container) == 1;
			set => DisplayInfoInterop.SetAspectRatioOrientation(Container, (byte) (value ? 1 : 0));
		}

		public int WidthOrientation
		{
			get => DisplayInfoInterop.WidthOrientation(Container);
			set => DisplayInfoInterop.SetWidthOrientation(Container, value);
		}

		private event EventHandler<IdiomChangedEventArgs> _idiomChanged;
		/// <summary>
		/// The custom accessors keep the native signal attached only while at least one managed
		/// handler exists.
		/// </summary>
		public event EventHandler<IdiomChangedEventArgs> IdiomChanged
		{
			add
			{
				if (_idiomChanged == null)
				{
					// The callback ignores the signal parameters and reads Idiom again, so
					// handlers see the value at the moment of delivery.
					_idiomChangedSignal = AttachSignal("idiomChanged", (parameters) =>
					{
						_idiomChanged?.Invoke(this, new IdiomChangedEventArgs(Idiom));
					});
				}
				_idiomChanged += value;
			}
			remove
			{
				// This is true when the list was empty before removal. The signal is disposed only
				// when the list goes from some handlers to none, so removing from an empty list
				// does nothing.
				var hadHandler = _idiomChanged == null;
				_idiomChanged -= value;
				if (!hadHandler && _idiomChanged == null)
				{
					// The field keeps the disposed subscription, and the next add sees a null
					// delegate and replaces it with a new attachment.
					_idiomChangedSignal?.Dispose();
				}
			}
		}

		private event EventHandler<IdiomChangedEventArgs> _deviceIdiomChanged;
		public event EventHandler<IdiomChangedEventArgs> DeviceIdiomChanged
		{
			add
			{
				if (_deviceIdiomChanged == null)
				{
					_deviceIdiomChangedSignal = AttachSignal("deviceIdiomChanged", (parameters) =>
					{
						_deviceIdiomChanged?.Invoke(this, new IdiomChangedEventArgs(DeviceIdiom));
					});
				}
				_deviceIdiomChanged += value;
			}
			remove
			{
				var hadHandler = _deviceIdiomChanged == null;
				_deviceIdiomChanged -= value;
				if (!hadHandler && _deviceIdiomChanged == null)
				{
					_deviceIdiomChangedSignal?.Dispose();
				}
			}
		}

		private event EventHandler<OrientationChangedEventArgs> _orientationChanged;
		public event EventHandler<OrientationChangedEventArgs> OrientationChanged
		{
			add
			{
				if (_orientationChanged == null)
				{
					_orientationChangedSignal = AttachSignal("orientationChanged", (parameters) =>
					{
						_orientationChanged?.Invoke(this, new OrientationChangedEventArgs(Orientation));
					});
				}
				_orientationChanged += value;
			}
			remove
			{
				var hadHandler = _orientationChanged == null;
				_orientationChanged -= value;
				if (!hadHandler && _orientationChanged == null)
				{
					_orientationChangedSignal?.Dispose();
				}
			}
		}

		private event EventHandler<OrientationChangedEventArgs> _deviceOrientationChanged;
		public event EventHandler<OrientationChangedEventArgs> DeviceOrientationChanged
		{
			add
			{
				if (_deviceOrientationChanged == null)
				{
					// Follows the same pattern as IdiomChanged and reports DeviceOrientation as
					// read at delivery time.
					_deviceOrientationChangedSignal = AttachSignal("deviceOrientationChanged", (parameters) =>
					{
						_deviceOrientationChanged?.Invoke(this, new OrientationChangedEventArgs(DeviceOrientation));
					});
				}
				_deviceOrientationChanged += value;
			}
			remove
			{
				var hadHandler = _deviceOrientationChanged == null;
				_deviceOrientationChanged -= value;
				if (!hadHandler && _deviceOrientationChanged == null)
				{
					_deviceOrientationChangedSignal?.Dispose();
				}
			}
		}

		public float ApplicationZoom
		{
			get => DisplayInfoInterop.ApplicationZoom(Container);
			set => DisplayInfoInterop.SetApplicationZoom(Container, value);
		}

		public int WindowX => DisplayInfoInterop.WindowX(Container);
		public int WindowY => DisplayInfoInterop.WindowY(Container);
		public int WindowWidth => DisplayInfoInterop.WindowWidth(Container);
		public int WindowHeight => DisplayInfoInterop.WindowHeight(Container);
		public float ScreenDpi => DisplayInfoInterop.ScreenDpi(Container);
		public int ScreenWidth => DisplayInfoInterop.ScreenWidth(Container);
		public int ScreenHeight => DisplayInfoInterop.ScreenHeight(Container);
		public Insets Insets => new Insets(DisplayInfoInterop.Insets(Container));

		/// <summary>
		/// Releases every native signal subscription still held, whether or not handlers remain
		/// attached.
		/// </summary>
		protected override void DisposeManaged()
		{
			_idiomChangedSignal?.Dispose();
			_deviceIdiomChangedSignal?.Dispose();
			_orientationChangedSignal?.Dispose();
			_deviceOrientationChangedSignal?.Dispose();
		}
	}
}
