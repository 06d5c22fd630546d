/*
 * Sorts a device as physical, virtual or unknown, and sets out the read-only description that a
 * source of device information must provide.
 */
using Ralnomex.Qt.Core;
using System;
using System.Security;

namespace Ralnomex.Devices
{
	public enum DeviceType
	{
		Unknown = 0,
		Physical = 1,
		Virtual = 2
	}

	public interface IDeviceInfo
	{
		string Model { get; }
		string Manufacturer { get; }
		string Name { get; }
		string VersionString { get; }
		Version Version { get; }
		DevicePlatform Platform { get; }
		DeviceIdiom Idiom { get; }
		DeviceType DeviceType { get; }
	}
}
