/*
 * Wraps a Quick-type Qt GUI application and adds static lookups of application and organization
 * paths. The args and existing-handle constructors call Mono.Connect after the base is built, and
 * the parameterless one chains to the args overload. Each path helper passes its request to
 * AuroraApplicationInterop and turns the returned container into a .NET string with
 * Utilities.ContainerToString.
 */
using System;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Internal;

namespace Ralnomex
{
	/// <summary>
	/// QGuiApplication with some additional static methods for convenience.
	/// </summary>
	public class AuroraApplication : QGuiApplication
	{
		public AuroraApplication() : this((string[])null) {}
		public AuroraApplication(string[] args, int flags = 0) : base(QApplicationType.Quick, args, flags) { Mono.Connect(); }
		internal AuroraApplication(IntPtr existingApp) : base(existingApp) { Mono.Connect(); }

		/// <summary>
		/// Load the main QML file or a specified one.
		/// </summary>
		/// <param name="path">Path to the main QML file for the application.</param>
		public override bool Load(string path = null)
		{
			// A null path falls back to PathToMainQml, so Load() with no argument opens the main
			// QML file.
			if (path == null)
				path = PathToMainQml();

			return base.Load(path);
		}

		/// <summary>
		/// shared goes to native code as a byte, 1 for true and 0 for false; the three overloads
		/// below encode it the same way.
		/// </summary>
		public static string CacheDir(bool shared)
			=> Utilities.ContainerToString(AuroraApplicationInterop.CacheDir((byte)(shared ? 1 : 0)));

		public static string FilesDir(bool shared)
			=> Utilities.ContainerToString(AuroraApplicationInterop.FilesDir((byte)(shared ? 1 : 0)));

		public static string OrganizationCacheDir(bool shared)
			=> Utilities.ContainerToString(AuroraApplicationInterop.OrganizationCacheDir((byte)(shared ? 1 : 0)));

		public static string OrganizationFilesDir(bool shared)
			=> Utilities.ContainerToString(AuroraApplicationInterop.OrganizationFilesDir((byte)(shared ? 1 : 0)));

		public static string OrganizationPathTo(string filename)
			=> Utilities.ContainerToString(AuroraApplicationInterop.OrganizationPathTo(filename));

		public static string PathTo(string filename)
			=> Utilities.ContainerToString(AuroraApplicationInterop.PathTo(filename));

		public static string PathToMainQml()
			=> Utilities.ContainerToString(AuroraApplicationInterop.PathToMainQml());
	}
}
