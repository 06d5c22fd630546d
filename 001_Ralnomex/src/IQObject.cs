/*
 * Contract for dynamic access to an object by name: it covers properties and method calls, and
 * signal or notify subscriptions come back as disposables.
 */
using System;

namespace Ralnomex
{
    public interface IQObject : IDisposable
    {
        object GetProperty(string propertyName);
        void SetProperty(string propertyName, object value);
        object InvokeMethod(string methodName, params object[] parameters);
        IDisposable AttachSignal(string signalName, SignalHandler handler);
        IDisposable AttachNotifySignal(string propertyName, SignalHandler handler);
    }
}
