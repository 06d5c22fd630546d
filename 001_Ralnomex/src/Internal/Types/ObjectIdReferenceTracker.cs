using System.Collections.Concurrent;

namespace Ralnomex.Internal.Types
{
    /// <summary>
    /// Finds the managed object behind an object id that native code passes to a callback. An
    /// object stays reachable from here from OnReferenceCreated until OnReferenceReleased, and
    /// the interop behaviors hear of both.
    /// </summary>
    internal static class ObjectIdReferenceTracker
    {
        private static readonly ConcurrentDictionary<ulong, object> _references = new ConcurrentDictionary<ulong, object>();

        public static void OnReferenceCreated(object obj, ulong objectId)
        {
            if (_references.TryAdd(objectId, obj))
            {
                InteropBehaviors.OnObjectEntersNative(obj, objectId);
            }
        }

        public static void OnReferenceReleased(ulong objectId)
        {
            if (_references.TryRemove(objectId, out var obj))
            {
                InteropBehaviors.OnObjectLeavesNative(obj, objectId);
            }
        }

        public static bool TryGetObjectFor(ulong objectId, out object obj)
        {
            return _references.TryGetValue(objectId, out obj);
        }
    }
}
