using System;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Native description of a .NET type, as NetTypeManagerInterop.GetTypeInfo returns it; the
    /// native side keeps it for the life of the process.
    /// </summary>
    internal class NetTypeInfo : BaseDisposable
    {
        internal NetTypeInfo(IntPtr container) : base(container, false)
        {
        }
    }
}
