/*
 * The contract for a disposable wrapper with dynamic property access, method invocation and signal
 * subscriptions returned as IDisposable.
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
