using System;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// A native reference to a .NET object, by the object's id and type, for native code that
    /// holds on to the object.
    /// </summary>
    internal class NetReference : BaseDisposable
    {
        private NetReference(IntPtr container) : base(container, true)
        {
        }

        /// <summary>
        /// Null for a null object. With track set, the object stays reachable from its id, as
        /// native callbacks find it, until the process ends.
        /// </summary>
        internal static NetReference CreateForObject(object obj, bool track)
        {
            if (obj == null)
            {
                return null;
            }

            var objectId = obj.GetOrCreateTag();
            if (track)
            {
                ObjectIdReferenceTracker.OnReferenceCreated(obj, objectId);
            }

            return new NetReference(NetReferenceInterop.Constructor(objectId, NetTypeManager.GetTypeInfo(obj.GetType()).Container));
        }

        protected override void DisposeUnmanaged(IntPtr container)
        {
            NetReferenceInterop.Destructor(container);
        }
    }
}
