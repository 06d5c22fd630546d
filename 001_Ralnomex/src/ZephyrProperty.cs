using Ralnomex.Eventing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Ralnomex
{
    /// <summary>
    /// Handles a property in a Zephyr object.
    /// </summary>
    /// <typeparam name="TValue">Type of the property values.</typeparam>
    /// <typeparam name="TType">Type of the Zephyr object.</typeparam>
    public sealed class ZephyrProperty<TValue, TType> : ZephyrPropertyBase
        where TType : class
    {
        public delegate TValue PropertyGetter(TType obj);
        public delegate void PropertySetter(TType obj, TValue value);
        public delegate void PropertyChanged(TType obj, TValue oldValue, TValue newValue);

        private readonly string _signalName;
        private readonly PropertyChanged _propertyChanged;
        private readonly bool _isReadOnly;
        private readonly PropertyGetter _getter;
        private readonly PropertySetter _setter;
        private readonly TValue _defaultValue;
        private readonly PropertyChangedListener? _propertyChangedListener;
        private readonly ConditionalWeakTable<TType, Object> _values;
        private EqualityComparer<TValue> _compare;

        internal override string Name { get; }
        /// <summary>
        /// A computed property is writable only with a setter; a declarative one is writable unless
        /// it was declared read-only.
        /// </summary>
        internal override bool IsWritable => _setter != null || (_getter == null && !_isReadOnly);
        internal override Type PropertyType { get; } = typeof(TValue);        

        /// <summary>
        /// Computes the signal name once so each Set does not rebuild the string.
        /// </summary>
        private ZephyrProperty(string name, PropertyChanged? propertyChanged)
        {
            Name = name;
            _propertyChanged = propertyChanged;
            _signalName = CalculateSignalNameFromPropertyName(name);
        }
      
        /// <summary>
        /// Initializes a new instance of the <see cref="ZephyrProperty{TValue, TType}" /> class.
        /// </summary>
        /// <param name="name">The name of the prpoerty.</param>
        /// <param name="get">The getter method for the property.</param>
        /// <param name="set">(Optional) The setter method for the property.</param>
        /// <param name="propertyChanged">(Optional) The property changed event.</param>
        /// <remarks>Changed events and Signals will be automatically triggered on dependency properties changed.</remarks>
        public ZephyrProperty(string name, Expression<PropertyGetter> @get, PropertySetter? @set = null, PropertyChanged? propertyChanged = null)
            : this(name, propertyChanged)
        {
            _getter = @get.Compile();
            _setter = @set;

            // Collects the members read off the lambda parameter, so changes to them re-raise this
            // property's signal.
            var visitor = new PropertiesExpressionVisitor(@get.Parameters[0].Name);
            visitor.Visit(@get);
            _propertyChangedListener = new PropertyChangedListener(PropertyChangedHandler, visitor.Properties);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZephyrProperty{TValue, TType}" /> class.
        /// </summary>
        /// <param name="name">The name of the prpoerty.</param>
        /// <param name="dependencyProperties">Comma seperated list of dependency properties</param>
        /// <param name="get">The getter method for the property.</param>
        /// <param name="set">(Optional) The setter method for the property.</param>
        /// <param name="propertyChanged">(Optional) The property changed event.</param>
        /// <remarks>Changed events and Signals will be automatically triggered on dependency properties changed.</remarks>
        public ZephyrProperty(string name, string dependencyProperties, PropertyGetter @get, PropertySetter? @set = null, PropertyChanged? propertyChanged = null)
            : this(name, propertyChanged)
        {
            _getter = @get;
            _setter = @set;
            _propertyChangedListener = new PropertyChangedListener(PropertyChangedHandler, dependencyProperties);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ZephyrProperty{TValue, TType}" /> class.
        /// </summary>
        /// <param name="name">The name of the prpoerty.</param>
        /// <param name="defaultValue">The default value of the property.</param>
        /// <param name="isReadOnly">True if the prpoerty is read-only.</param>
        /// <param name="propertyChanged">(Optional) The property changed event.</param>
        public ZephyrProperty(string name, TValue defaultValue = default(TValue), bool isReadOnly = false, PropertyChanged? propertyChanged = null)
            : this(name, propertyChanged)
        {
            // Only this constructor creates the value table; the getter-based constructors leave
            // it null, so Get and Set must check the getter first.
            _defaultValue = defaultValue;
            _isReadOnly = isReadOnly;
            // A weak table lets a stored value die with its owner object instead of being kept
            // alive by the property.
            _values = new ConditionalWeakTable<TType, Object>();
            _compare = EqualityComparer<TValue>.Default;
        }

        /// <summary>
        /// Gets the property value.
        /// </summary>
        /// <param name="obj">The Zephyr object.</param>
        public TValue Get(TType obj)
        {
            // Computed property: subscribing here, on first read, is what later turns dependency
            // changes into this property's signal.
            if (_getter != null)
            {
                if (_propertyChangedListener != null && obj is INotifyPropertyChanged o)
                    EventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(o, _propertyChangedListener);

                return _getter(obj);
            }
            else if (_values.TryGetValue(obj, out Object value))
            {
                return (TValue)value;
            }
            else
            {
                // An object that was never set, or was set to null, reads the default value.
                return _defaultValue;
            }
        }

        /// <summary>
        /// Sets the property value.
        /// </summary>
        /// <param name="obj">The Zephyr object.</param>
        /// <param name="value">The value to set.</param>
        public void Set(TType obj, TValue value)
        {
            // Computed property: no signal is raised here; the old value is read through the
            // getter before the setter runs, so the callback sees the true before and after
            // values.
            if (_setter != null) // Normal property.
            {
                if (_propertyChanged != null)
                {
                    var old = Get(obj);

                    _setter?.Invoke(obj, value);

                    _propertyChanged(obj, old, value);
                }
                else
                {
                    _setter?.Invoke(obj, value);
                }
                return;
            }

            // A computed property with a getter but no setter ignores the write.
            if (_getter == null) // Declarative property.
            {
                var curr = Get(obj);

                // Unchanged values raise neither the callback nor the signal, which avoids QML
                // binding loops.
                if (!Equals(curr, value))
                {
                    // ConditionalWeakTable.Add throws on a duplicate key, so the old entry is
                    // removed first. A null value is not stored at all and reads back as the
                    // default.
                    _values.Remove(obj);
                    if (value != null)
                        _values.Add(obj, value);

                    _propertyChanged?.Invoke(obj, curr, value);

                    Signals.ActivateSignal(obj, _signalName);
                }
                return;
            }
        }

        /// <summary>
        /// Two nulls count as equal, and one null as different. Without a comparer every pair of
        /// non-null values counts as equal.
        /// </summary>
        private bool Equals(TValue value1, TValue value2)
        {
            if (value1 == null && value2 == null) return true;
            if (value1 == null || value2 == null) return false;
            return _compare is null || _compare.Equals(value1, value2);
        }

        private void PropertyChangedHandler(object sender, PropertyChangedEventArgs e)
        {
            if (sender != null)
                Signals.ActivateSignal(sender, _signalName);
        }

        /// <summary>
        /// Example: "Title" gives "titleChanged" and "count" gives "countChanged". An empty name
        /// cannot occur, because "Changed" is always appended.
        /// </summary>
        private static string CalculateSignalNameFromPropertyName(string propertyName)
        {
            var signalName = propertyName + "Changed";
            if (Char.IsLower(signalName[0]))
                return signalName;
            else
                return Char.ToLower(signalName[0]) + signalName.Substring(1);
        }

        private class PropertiesExpressionVisitor : ExpressionVisitor
        {
            private readonly string _propertyName;
            private List<string> _propertyNames = new List<string>();

            internal PropertiesExpressionVisitor(string propertyName)
            {
                _propertyName = propertyName;
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                // Only members read directly off the lambda parameter count; a nested chain like
                // x.A.B records only A, and B only if its receiver text matched.
                if (node.NodeType == ExpressionType.MemberAccess && node.Expression != null && node.Expression.ToString() == _propertyName)
                    _propertyNames.Add(node.Member.Name);

                return base.VisitMember(node);
            }

            /// <summary>
            /// Same comma-separated form as the string constructor's dependency list, with
            /// duplicates dropped.
            /// </summary>
            internal string Properties => String.Join(", ", _propertyNames.Distinct());
        }
    }
}
