/*
 * Wraps a native theme object as a QObject. It exposes the chosen theme kind, the system kind and
 * light or dark checks through calls on the handle held by the base class. Enum values cross as
 * ints and flags as bytes. Each event attaches its native signal when its first handler is added
 * and disposes it once its last handler is removed. DisposeManaged releases any subscription still
 * held.
 */
using System;
using System.Collections.Generic;
using System.Security;

namespace Ralnomex.Devices
{
    public class Theme : Qt.Core.QObject
    {
        #region Properties

        /// <summary>
        /// Values map by position: SystemTheme is 0, LightTheme is 1 and DarkTheme is 2, so the
        /// native int must use the same order.
        /// </summary>
        public enum KindEnum
        {
            SystemTheme,
            LightTheme,
            DarkTheme
        }

        public KindEnum Kind 
        { 
            // The int is cast without a range check, so a native value of 5 yields an undefined
            // KindEnum value rather than an exception.
            get => (KindEnum)ThemeInterop.Kind(Container);
            set => ThemeInterop.SetKind(Container, (int)value);
        }

        /// <summary>
        /// Only a byte of exactly 1 reads as true; 0 or any other value reads as false.
        /// </summary>
        public bool IsLight => ThemeInterop.IsLight(Container) == 1;

        public bool IsDark => ThemeInterop.IsDark(Container) == 1;

        public enum SystemKindEnum
        {
            Light,
            Dark
        }

        public SystemKindEnum SystemKind
        {
            get => (SystemKindEnum)ThemeInterop.SystemKind(Container);
            // The internal setter means only this assembly can change the reported system kind.
            internal set => ThemeInterop.SetSystemKind(Container, (int)value);
        }

        internal int Appearance
        {
            get => ThemeInterop.Appearance(Container);
            set => ThemeInterop.SetAppearance(Container, value);
        }

        #endregion // Properties

        // ----------------------------------------
        // Constructor

        #region Constructor

        public Theme() : base(ThemeInterop.Constructor(), true) { }

        #endregion // Constructor

        // ----------------------------------------
        // Other Functions

        #region Other Functions

        protected override void DisposeManaged()
        {
            _themeChangedSignal?.Dispose();
            _systemThemeChangedSignal?.Dispose();
        }

        #endregion // Other Functions

        // ----------------------------------------
        // Signals

        #region Signals

        private IDisposable _themeChangedSignal;

        private event EventHandler<ThemeChangedEventArgs> _themeChanged;
        public event EventHandler<ThemeChangedEventArgs> ThemeChanged
        {
            add
            {
                // The native signal is attached only when the first handler arrives, so one native
                // connection serves every managed subscriber.
                if (_themeChanged == null)
                {
                    _themeChangedSignal = AttachSignal("themeChanged", delegate (List<object> parameters)
                    {
                        // The signal parameters are ignored, and the new kind is read back through
                        // Kind at the moment the signal fires.
                        _themeChanged?.Invoke(this, new ThemeChangedEventArgs(Kind));
                    });
                }

                _themeChanged += value;
            }
            remove
            {
                // Recording whether handlers existed beforehand stops a removal from an already
                // empty event from disposing the subscription.
                bool empty = _themeChanged == null;

                _themeChanged -= value;

                // The native connection is released only on the transition to no handlers, and a
                // later add attaches a fresh one.
                if (!empty && _themeChanged == null)
                {
                    _themeChangedSignal?.Dispose();
                }
            }
        }

        private IDisposable _systemThemeChangedSignal;

        private event EventHandler<SystemThemeChangedEventArgs> _systemThemeChanged;
        public event EventHandler<SystemThemeChangedEventArgs> SystemThemeChanged
        {
            add
            {
                if (_systemThemeChanged == null)
                {
                    // Same pattern as ThemeChanged, with the payload read back through SystemKind
                    // when the signal fires.
                    _systemThemeChangedSignal = AttachSignal("systemThemeChanged", delegate (List<object> parameters)
                    {
                        _systemThemeChanged?.Invoke(this, new SystemThemeChangedEventArgs(SystemKind));
                    });
                }

                _systemThemeChanged += value;
            }
            remove
            {
                bool empty = _systemThemeChanged == null;

                _systemThemeChanged -= value;

                if (!empty && _systemThemeChanged == null)
                {
                    _systemThemeChangedSignal?.Dispose();
                }
            }
        }

        #endregion // Signals
    }
}
