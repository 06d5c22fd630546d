/*
 * Wraps a native insets object whose four edges anyone can read but only this assembly can write,
 * with each access going to InsetsInterop.
 */
using System;
using Ralnomex.Qt.Core;

namespace Ralnomex.Devices
{
	public class Insets : QObject
	{
		internal Insets(IntPtr existing, bool ownsContainer = true) : base(existing, ownsContainer) { }
		internal Insets(QObject parent = null) : base(InsetsInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero)) { }

		public float Top
		{
			get => InsetsInterop.Top(Container);
			internal set => InsetsInterop.SetTop(Container, value);
		}

		public float Bottom
		{
			get => InsetsInterop.Bottom(Container);
			internal set => InsetsInterop.SetBottom(Container, value);
		}

		public float Left
		{
			get => InsetsInterop.Left(Container);
			internal set => InsetsInterop.SetLeft(Container, value);
		}

		public float Right
		{
			get => InsetsInterop.Right(Container);
			internal set => InsetsInterop.SetRight(Container, value);
		}

		/// <summary>
		/// Sets all four edges in one native call, in top, bottom, left, right order, rather than
		/// through four separate setter calls.
		/// </summary>
		internal void SetInsets(float top, float bottom, float left, float right)
		{
			InsetsInterop.SetInsets(Container, top, bottom, left, right);
		}
	}
}
