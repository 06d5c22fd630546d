/*
 * Defines a class-level attribute that carries one name/value string pair, and two event-argument
 * types that hold no data.
 */
using System;
using System.Runtime.ExceptionServices;
using Ralnomex.Internal.Types;
using Ralnomex.Internal.Qml;
using System.Diagnostics.CodeAnalysis;
using Ralnomex.Internal;
using Ralnomex.Interop;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace Ralnomex.Qt.Core
{
    /// <summary>
    /// AllowMultiple lets a single class carry several name/value pairs.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ClassInfoAttribute : Attribute
    {
        public ClassInfoAttribute(string name, string value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; }
        public string Value { get; }
    }

    public class InitContextEventArgs : EventArgs {}
    public class AfterLoadEventArgs : EventArgs {}
}
