/*
 * Attaches name/value string pairs to a class as metadata; AllowMultiple lets one class carry
 * several pairs, each stored read-only.
 */
using System;

namespace Ralnomex.Qt.Core
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ClassInfoAttribute : Attribute
    {
        public ClassInfoAttribute(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }
}
