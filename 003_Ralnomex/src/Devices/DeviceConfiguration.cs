/*
 * Wraps a native device configuration as a DeviceProfile subclass whose zoom, touch-zone flag and
 * nested profile are read and written through DeviceConfigurationInterop on each access, with no
 * managed copy kept.
 */
using System;
using System.Security;

namespace Ralnomex.Devices
{
	public abstract class DeviceConfiguration : DeviceProfile
	{
		internal DeviceConfiguration() : base(DeviceConfigurationInterop.Constructor()) { }
		internal DeviceConfiguration(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }

		public virtual DeviceProfile Profile
		{
			// Each get builds a fresh wrapper around the native profile pointer and passes false
			// for ownsContainer.
			get => new DeviceProfile(DeviceConfigurationInterop.Profile(Container), false);
			set => DeviceConfigurationInterop.SetProfile(Container, value.Container);
		}

		public virtual float Zoom
		{
			get => DeviceConfigurationInterop.Zoom(Container);
			set => DeviceConfigurationInterop.SetZoom(Container, value);
		}
		public virtual bool TouchZones
		{
			// Only a native byte of exactly 1 reads as true, and the setter writes 1 or 0.
			get => DeviceConfigurationInterop.TouchZones(Container) == 1;
			set => DeviceConfigurationInterop.SetTouchZones(Container, (byte) (value ? 1 : 0));
		}
	}
}
