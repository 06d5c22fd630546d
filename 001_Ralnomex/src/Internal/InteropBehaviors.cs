using System.Collections.Generic;

namespace Ralnomex.Internal
{
    /// <summary>
    /// The behaviors that apply to .NET objects shared with QML.
    /// </summary>
    internal static class InteropBehaviors
    {
        private static readonly List<IQmlInteropBehavior> _qmlInteropBehaviors = new List<IQmlInteropBehavior>();

        /// <summary>
        /// Registers a behavior once per type: a behavior of the same type that is already there is
        /// replaced when replaceExisting is set and kept otherwise.
        /// </summary>
        public static void RegisterQmlInteropBehavior(IQmlInteropBehavior behavior, bool replaceExisting)
        {
            lock (_qmlInteropBehaviors)
            {
                var index = _qmlInteropBehaviors.FindIndex(existing => existing.GetType() == behavior.GetType());
                if (index < 0)
                {
                    _qmlInteropBehaviors.Add(behavior);
                }
                else if (replaceExisting)
                {
                    _qmlInteropBehaviors[index] = behavior;
                }
            }
        }
    }
}
