using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Ralnomex.Eventing
{
    /// <summary>
    /// Hands the handler the changes of the named properties only; the names are comma-separated,
    /// as in "Title, Count".
    /// </summary>
    internal class PropertyChangedListener : IListener<PropertyChangedEventArgs>
    {
        private readonly PropertyChangedEventHandler _handler;
        private readonly HashSet<string> _propertyNames;

        public PropertyChangedListener(PropertyChangedEventHandler handler, string propertyNames)
        {
            _handler = handler;
            _propertyNames = new HashSet<string>(propertyNames.Split(',').Select(name => name.Trim()).Where(name => name.Length > 0));
        }

        public void Invoke(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != null && _propertyNames.Contains(e.PropertyName))
            {
                _handler(sender, e);
            }
        }
    }
}
