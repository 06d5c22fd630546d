/*
 * Repeatable class attribute, one per signal, naming it and its parameter types; Name and
 * Parameters are fixed at construction, and UseDelegate defaults to false.
 */
using System;

namespace Ralnomex
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class SignalAttribute : Attribute
    {
        public SignalAttribute(string name, params Internal.Qml.NetVariantType[] parameters)
        {
            Name = name;
            Parameters = parameters;
        }
        public string Name
        {
            get;
        }
        public bool UseDelegate { set; get; } = false;
        public Internal.Qml.NetVariantType[] Parameters
        {
            get;
        }
    }
}
