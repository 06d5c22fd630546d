/*
 * Base class that raises `PropertyChanged`, taking the caller's member name by default, and reads
 * public properties by name through reflection.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Ralnomex
{
    public class PropertyChangedObject : INotifyPropertyChanged
    {
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns null for a null or empty name, or when the runtime type has no public property
        /// of that name.
        /// </summary>
        public object GetPropertyValue(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                return null;

            return GetType().GetProperty(propertyName)?.GetValue(this);
        }
    }
}
