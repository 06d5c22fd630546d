/*
 * Wraps the Qt GUI application so that each constructor runs Mono.Connect once the base object
 * exists. Load falls back to the main QML path when it is given none. The path helpers turn native
 * string containers into nullable strings.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;

namespace Ralnomex.Aurora;

public class AuroraApplication : QGuiApplication
{
	public AuroraApplication()
		: this(null)
	{
	}
    
	public AuroraApplication(string[]? args, int flags = 0)
		: base(3, args, flags)
    {
	    Mono.Connect();
    }

	internal AuroraApplication(IntPtr existingApp)
		: base(existingApp)
	{
		Mono.Connect();
	}

	public override bool Load(string? path = null)
	{
		// A null path is replaced by PathToMainQml, which can itself return null; that result goes
		// to the base Load unchanged.
		path ??= PathToMainQml();

		return base.Load(path);
	}
	
	/// <summary>
	/// The shared flag crosses the native boundary as byte 1 for true and 0 for false, the same
	/// mapping the next three helpers use.
	/// </summary>
	public string? CacheDir(bool shared) => Utilities.ContainerToString(AuroraApplicationInterop.CacheDir((byte)(shared ? 1 : 0)));
	public string? FilesDir(bool shared) => Utilities.ContainerToString(AuroraApplicationInterop.FilesDir((byte)(shared ? 1 : 0)));
	public string? OrganizationCacheDir(bool shared) => Utilities.ContainerToString(AuroraApplicationInterop.OrganizationCacheDir((byte)(shared ? 1 : 0)));
	public string? OrganizationFilesDir(bool shared) => Utilities.ContainerToString(AuroraApplicationInterop.OrganizationFilesDir((byte)(shared ? 1 : 0)));
	public string? OrganizationPathTo(string filename) => Utilities.ContainerToString(AuroraApplicationInterop.OrganizationPathTo(filename));
	public string? PathTo(string filename) => Utilities.ContainerToString(AuroraApplicationInterop.PathTo(filename));
	public string? PathToMainQml() => Utilities.ContainerToString(AuroraApplicationInterop.PathToMainQml());
}

internal class Mono
{
	internal static void Connect()
	{
		// Any exception from fetching or installing the methods is swallowed, so construction
		// carries on either way.
		try
		{
			MonoInterop.SetMethods(MonoInterop.GetMethods());
		}
		catch (Exception)
		{
		}
	}
}
