using System.Runtime.CompilerServices;
using System.Threading;

namespace Ralnomex.Internal
{
    /// <summary>
    /// Gives objects a process-wide numeric id, the object id that native code stores and hands
    /// back in callbacks. An object keeps its tag for its whole life.
    /// </summary>
    internal static class ObjectTagger
    {
        private static readonly ConditionalWeakTable<object, object> _tags = new ConditionalWeakTable<object, object>();
        private static long _lastTag;

        public static ulong GetOrCreateTag(this object obj)
        {
            return (ulong)_tags.GetValue(obj, _ => (ulong)Interlocked.Increment(ref _lastTag));
        }

        /// <summary>
        /// Null when the object was never tagged.
        /// </summary>
        public static ulong? GetTag(this object obj)
        {
            return _tags.TryGetValue(obj, out var tag) ? (ulong)tag : (ulong?)null;
        }
    }
}
