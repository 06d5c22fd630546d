/*
 * Wraps a native directory iterator. The public constructor creates the native object from a path
 * and the flag bits cast to int. Each method passes the held pointer to the matching interop call
 * and converts native string containers to managed strings. Disposal hands the pointer to the
 * native destructor.
 */
using System;
using Ralnomex.Internal;
using Ralnomex.Internal.Types;
using static Ralnomex.Qt.Core.QDirIteratorInterop;

namespace Ralnomex.Qt.Core;

//Type: QDirIterator
public sealed class QDirIterator : NetQTObject
{
	//Constructor Path_Flags
	public QDirIterator (string path, QDirIterator.IteratorFlags flags = QDirIterator.IteratorFlags.NoIteratorFlags) : base (Constructor (path, (int)flags), true)
	{
	}

	//Constructor Native
	internal QDirIterator (IntPtr existing, bool ownsContainer = true) : base (existing, ownsContainer)
	{
	}

	//Method:HasNext
	public bool HasNext ()
	{
		// The native side answers 1 for true, and any other value reads as false.
		return QDirIteratorInterop.HasNext (Container) == 1;
	}

	//Method:Next
	public string Next ()
	{
		return Utilities.ContainerToString (QDirIteratorInterop.Next (Container));
	}

	//Method:FileName
	public string FileName ()
	{
		return Utilities.ContainerToString (QDirIteratorInterop.FileName (Container));
	}

	//Method:FilePath
	public string FilePath ()
	{
		return Utilities.ContainerToString (QDirIteratorInterop.FilePath (Container));
	}

	//Method:Path
	public string Path ()
	{
		return Utilities.ContainerToString (QDirIteratorInterop.Path (Container));
	}

	//Destructor
	protected override void DisposeUnmanaged (IntPtr ptr)
	{
		Destructor (ptr);
	}

	//Enum:IteratorFlag
	[Flags]
	public enum IteratorFlags {
		NoIteratorFlags = 0,
		/// <summary>
		/// The flags combine bitwise, so Subdirectories | FollowSymlinks is 3.
		/// </summary>
		Subdirectories = 2,
		FollowSymlinks = 1,
	}
}
