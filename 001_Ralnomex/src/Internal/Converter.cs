/*
 * Converts a value to a requested type by trying four strategies in order. It asks the destination
 * type's TypeConverter first, then the source type's TypeConverter, then turns an int into an
 * enum, then uses Convert.ChangeType. If the value already is an instance of the target, it comes
 * back unchanged. Null input yields null whatever the destination type.
 */
namespace Ralnomex.Internal
{
    using System;
    using System.ComponentModel;
    using System.Globalization;

    internal class Converter
    {
        public static object To(object value, Type destinationType)
        {
            // The invariant culture keeps the results the same whatever locale the process runs
            // in.
            return To(value, destinationType, CultureInfo.InvariantCulture);
        }

        public static object To(object value, Type destinationType, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            var sourceType = value.GetType();

            var destinationConverter = TypeDescriptor.GetConverter(destinationType);
            if (destinationConverter.CanConvertFrom(value.GetType()))
            {
                return destinationConverter.ConvertFrom(null, culture, value);
            }

            var sourceConverter = TypeDescriptor.GetConverter(sourceType);
            if (sourceConverter.CanConvertTo(destinationType))
            {
                return sourceConverter.ConvertTo(null, culture, value, destinationType);
            }

            // Enum.ToObject does not check that the value is defined. For example, 7 becomes an
            // enum value with no named member when the enum declares only 0 to 2.
            if (destinationType.IsEnum && value is int)
            {
                return Enum.ToObject(destinationType, (int)value);
            }

            if (!destinationType.IsInstanceOfType(value))
            {
                return Convert.ChangeType(value, destinationType, culture);
            }

            return value;
        }
    }
}
