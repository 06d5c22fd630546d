/*
 * Wraps an implementation object and turns its `PropertyChanged` notifications into named signals
 * on this wrapper. The constructor subscribes, and `ObjectDestroyed` unsubscribes. Only properties
 * that the wrapper's own type also declares publicly are forwarded.
 */
using System.ComponentModel;
using System.Reflection;

namespace Ralnomex
{

	public class QMLObject<T> : PropertyChangedObject, IQmlObjectDestroyed
    {
        T _impl;

        public QMLObject(T impl)
        {
            _impl = impl;

            Bind();
        }

        protected T Impl
        {
            get
            {
                return _impl;
            }
        }

        public virtual void ObjectDestroyed()
        {
            Unbind();
        }

        protected virtual void Bind()
        {
            if (_impl != null && _impl is INotifyPropertyChanged inp)
            {
                inp.PropertyChanged += ImplPropertyChanged;
            }
        }

        protected virtual void Unbind()
        {
            if (_impl != null && _impl is INotifyPropertyChanged inp)
            {
                inp.PropertyChanged -= ImplPropertyChanged;
            }
        }

        /// <summary>
        /// Names missing from this wrapper's public properties are dropped. A forwarded name gets
        /// `Changed` appended and its first letter lowercased, so `Title` becomes `titleChanged`.
        /// </summary>
        protected virtual void ImplPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var p = e.PropertyName;

            if (string.IsNullOrEmpty(p) || GetType().GetProperty(p) == null)
                return;

            var signal = e.PropertyName + "Changed";

            if (char.IsLower(signal[0]) == false)
                signal = char.ToLower(signal[0]) + signal.Substring(1);

            Signals.ActivateSignal(this, signal);
        }
    }
}
