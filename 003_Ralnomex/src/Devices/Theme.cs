/*
 * Wraps a native theme object. The chosen kind (system, light or dark) is read and written through
 * ThemeInterop, while the system's own light or dark kind and the IsLight and IsDark flags are
 * read from native code. ThemeChanged and SystemThemeChanged bridge native signals lazily,
 * attaching on the first handler and disposing on the last. Both report the value read at delivery
 * time.
 */
using Ralnomex.Qt.Core;
using System;

namespace Ralnomex.Devices
{
	public class ThemeChangedEventArgs : EventArgs
	{
		public ThemeChangedEventArgs(Theme.KindEnum kind)
		{
			Kind = kind;
		}

		public Theme.KindEnum Kind { get; }
	}

	public class SystemThemeChangedEventArgs : EventArgs
	{
		public SystemThemeChangedEventArgs(Theme.SystemKindEnum kind)
		{
			Kind = kind;
		}

		public Theme.SystemKindEnum Kind { get; }
	}

	public class Theme : QObject
	{
		/// <summary>
		/// These values match the native ints that the Kind property casts to and from.
		/// </summary>
		public enum KindEnum
		{
			SystemTheme = 0,
			LightTheme = 1,
			DarkTheme = 2
		}

		/// <summary>
		/// Light is 0 and Dark 1; SystemKind casts the native int without a range check.
		/// </summary>
		public enum SystemKindEnum
		{
			Light = 0,
			Dark = 1,
		}

		private IDisposable _themeChangedSignal;
		private IDisposable _systemThemeChangedSignal;

		public Theme() : base(ThemeInterop.Constructor()) { }

		public KindEnum Kind
		{
			get => (KindEnum) ThemeInterop.Kind(Container);
			set => ThemeInterop.SetKind(Container, (int) value);
		}

		/// <summary>
		/// Only a native byte of exactly 1 reads as true.
		/// </summary>
		public bool IsLight => ThemeInterop.IsLight(Container) == 1;
		public bool IsDark => ThemeInterop.IsDark(Container) == 1;

		public SystemKindEnum SystemKind
		{
			get => (SystemKindEnum) ThemeInterop.SystemKind(Container);
			internal set => ThemeInterop.SetSystemKind(Container, (int) value);
		}

		internal int Appearance
		{
			get => ThemeInterop.Appearance(Container);
			set => ThemeInterop.SetAppearance(Container, value);
		}

		private event EventHandler<ThemeChangedEventArgs> _themeChanged;
		public event EventHandler<ThemeChangedEventArgs> ThemeChanged
		{
			add
			{
				if (_themeChanged == null)
				{
					_themeChangedSignal = AttachSignal("themeChanged", (parameters) =>
					{
						_themeChanged?.Invoke(this, new ThemeChangedEventArgs(Kind));
					});
				}
				_themeChanged += value;
			}
			remove
			{
				// This is true when there were no handlers before removal. Together with the null
				// check after removal, it disposes the signal only when the last handler leaves.
				var hadHandler = _themeChanged == null;
				_themeChanged -= value;
				if (!hadHandler && _themeChanged == null)
				{
					_themeChangedSignal?.Dispose();
				}
			}
		}

		private event EventHandler<SystemThemeChangedEventArgs> _systemThemeChanged;
		public event EventHandler<SystemThemeChangedEventArgs> SystemThemeChanged
		{
			add
			{
				if (_systemThemeChanged == null)
				{
					_systemThemeChangedSignal = AttachSignal("systemThemeChanged", (parameters) =>
					{
						_systemThemeChanged?.Invoke(this, new SystemThemeChangedEventArgs(SystemKind));
					});
				}
				_systemThemeChanged += value;
			}
			remove
			{
				var hadHandler = _systemThemeChanged == null;
				_systemThemeChanged -= value;
				if (!hadHandler && _systemThemeChanged == null)
				{
					_systemThemeChangedSignal?.Dispose();
				}
			}
		}

		protected override void DisposeManaged()
		{
			_themeChangedSignal?.Dispose();
			_systemThemeChangedSignal?.Dispose();
		}
	}
}
