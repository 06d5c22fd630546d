using System;

namespace Ralnomex.Internal
{
    /// <summary>
    /// Marks a method that native code calls back through a delegate. Ahead-of-time runtimes read
    /// it; on CoreCLR it only documents the callback.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type delegateType)
        {
        }
    }
}
