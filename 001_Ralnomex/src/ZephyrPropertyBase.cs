using System;

namespace Ralnomex
{
    /// <summary>
    /// Handles a property in a Zephyr object.
    /// </summary>
    public abstract class ZephyrPropertyBase
    {
        /// <summary>
        /// Name as exposed to QML; the change signal name is derived from it.
        /// </summary>
        internal abstract string Name { get; }
        internal abstract bool IsWritable { get; }
        internal abstract Type PropertyType { get; }
    }
}
