/*
 * Property attribute carrying a signal name in Name, which stays null when the parameterless
 * constructor is used.
 */
using System;
using System.Runtime;

namespace Ralnomex
{
    [AttributeUsage(AttributeTargets.Property)]
    public class NotifySignalAttribute : Attribute
    {
        public string Name { get; set; }
        public NotifySignalAttribute()
        {
        }
        public NotifySignalAttribute(string name)
        {
            this.Name = name;
        }
    }
}
