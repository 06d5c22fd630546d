using System;
using System.Collections.Generic;
using Ralnomex.Internal.Qml;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Native description of a .NET type, as NetTypeManagerInterop.GetTypeInfo returns it; the
    /// native side keeps it for the life of the process.
    /// </summary>
    internal class NetTypeInfo : BaseDisposable
    {
        private readonly HashSet<string> _signalNames = new HashSet<string>();

        internal NetTypeInfo(IntPtr container) : base(container, false)
        {
        }

        /// <summary>
        /// Declares a signal of the type, which the native side keeps with it; a notify signal
        /// names its property. A name that the type already declares is declared once.
        /// </summary>
        internal void AddSignal(string name, string propertyName = null, bool useDelegates = false, params NetVariantType[] parameters)
        {
            if (!_signalNames.Add(name))
            {
                return;
            }
            var signal = NetSignalInfoInterop.Constructor(Container, name, (byte)(useDelegates ? 1 : 0));
            if (propertyName != null)
            {
                NetSignalInfoInterop.SetPropertyName(signal, propertyName);
            }
            foreach (var parameter in parameters)
            {
                NetSignalInfoInterop.AddParameter(signal, parameter);
            }
        }
    }
}
