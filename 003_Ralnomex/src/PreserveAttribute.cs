/*
 * Attribute allowed on any target and hidden from editor browsing; the two-argument constructor
 * sets both public fields, which otherwise stay false.
 */
using System;
using System.ComponentModel;

namespace Ralnomex
{
    [AttributeUsage(AttributeTargets.All), EditorBrowsable(EditorBrowsableState.Never)]
    public class PreserveAttribute : Attribute
    {
        public bool AllMembers;
        public bool Conditional;

        public PreserveAttribute(bool allMembers, bool conditional)
        {
            AllMembers = allMembers;
            Conditional = conditional;
        }

        public PreserveAttribute()
        {
        }
    }
}
