/*
 * Parses a version string: "5.15" stays 5.15, "6" becomes 6.0, and anything else becomes 0.0.
 */
using System;

namespace Ralnomex;

internal static class Utils
{
	internal static Version ParseVersion(string version)
	{
		if (Version.TryParse(version, out var v))
			return v;

		if (int.TryParse(version, out var major))
			return new Version(major, 0);

		return new Version(0, 0);
	}
}
