namespace Ralnomex.Qt.Core {
    /// <summary>
    /// Dispatch priority for ui actions and such.
    /// </summary>
    public enum DispatchPriority {
        /// <summary>
        /// Values rise with priority, so comparing them orders dispatch urgency.
        /// </summary>
        Low = 0,

        Medium = 1,

        High = 2,
    }
}
