using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// Registers compiled resource data under a name. Qt reads the data in place, so a native copy
    /// is kept for each name until it is unregistered.
    /// </summary>
    public static class QResource
    {
        private static readonly Dictionary<string, (IntPtr Data, string Root)> _resources = new Dictionary<string, (IntPtr, string)>();

        public static bool RegisterResource(string name, byte[] data, string resourceRoot)
        {
            var copy = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, copy, data.Length);

            if (QResourceInterop.RegisterResourceData(copy, resourceRoot) != 1)
            {
                Marshal.FreeHGlobal(copy);
                return false;
            }

            _resources[name] = (copy, resourceRoot);
            return true;
        }

        /// <summary>
        /// False for a name that is not registered.
        /// </summary>
        public static bool UnregisterResource(string name)
        {
            if (!_resources.TryGetValue(name, out var resource)
                || QResourceInterop.UnregisterResourceData(resource.Data, resource.Root) != 1)
            {
                return false;
            }

            _resources.Remove(name);
            Marshal.FreeHGlobal(resource.Data);
            return true;
        }
    }
}
