/*
 * Contract for a disposable JavaScript value with callability and array checks, property and index
 * access, and invocation.
 */
using System;

namespace Ralnomex
{
    public interface INetJsValue : IDisposable
    {
        bool IsCallable { get; }
        bool IsArray { get; }
        object GetProperty(string propertyName);
        void SetProperty(string propertyName, object value);
        object GetItemAtIndex(int arrayIndex);
        object Call(params object[] parameters);
    }
}
