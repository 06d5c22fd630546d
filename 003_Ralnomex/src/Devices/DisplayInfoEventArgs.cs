/*
 * Event arguments that carry the new idiom or orientation of a display, set when made and
 * read-only after.
 */
using System;

namespace Ralnomex.Devices
{
	public class IdiomChangedEventArgs : EventArgs
	{
		public IdiomChangedEventArgs(DisplayInfo.IdiomEnum idiom)
		{
			Idiom = idiom;
		}

		public DisplayInfo.IdiomEnum Idiom { get; }
	}

	public class OrientationChangedEventArgs : EventArgs
	{
		public OrientationChangedEventArgs(DisplayInfo.OrientationEnum orientation)
		{
			Orientation = orientation;
		}

		public DisplayInfo.OrientationEnum Orientation { get; }
	}
}
