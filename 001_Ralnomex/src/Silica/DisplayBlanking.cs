/*
 * Wraps a native display-blanking object whose state is read and written through interop calls on
 * the wrapped container. Booleans cross as bytes, 1 for true and 0 for false. Status maps the
 * native integer onto StatusEnum by numeric value, so 0 is Unknown and 3 is On.
 */
using System;
using Ralnomex.Qt.Core;

namespace Ralnomex.Silica
{
    public class DisplayBlanking : Ralnomex.Qt.Core.QObject
    {
        public enum StatusEnum
        {
            Unknown,
            Off,
            Dimmed,
            On
        }

        public DisplayBlanking(Ralnomex.Qt.Core.QObject parent = null) : base(DisplayBlankingInterop.Constructor(parent != null ? parent.Container : IntPtr.Zero), true)
        {
        }

        //
        // Properties
        //
        public Boolean PreventBlanking
        {
            get { return Ralnomex.Silica.DisplayBlankingInterop.PreventBlanking(Container) == 1; }
            set { Ralnomex.Silica.DisplayBlankingInterop.SetPreventBlanking (Container, (Byte) (value ? 1 : 0)); }
        }

        public StatusEnum Status => (StatusEnum)Ralnomex.Silica.DisplayBlankingInterop.Status(Container);
    }
}
