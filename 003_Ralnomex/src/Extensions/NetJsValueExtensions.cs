/*
 * Converts a JavaScript array value into a typed .NET list for int, string or object elements. A
 * null value, a non-array or any other element type yields null rather than an exception.
 */
using System.ComponentModel;
using System.Globalization;

namespace Ralnomex.Extensions;
public static class NetJsValueExtensions
{
    public static List<T>? AsList<T>(this INetJsValue value)
    {
        if (value is null)
            return null;

        if (!value.IsArray)
            return null;

        if (typeof(T) != typeof(int)
            && typeof(T) != typeof(string)
            && typeof(T) != typeof(object))
            return null;

        var elementTypeConverter = TypeDescriptor.GetConverter(typeof(T));
        var returnValue = new List<T>();
        // A missing length reads as 0 and gives an empty list.
        var length = (int?)value.GetProperty("length") ?? 0;
        for (var idx = 0; idx < length; idx++)
        {
            var item = value.GetItemAtIndex(idx);
            // Other items go through the converter with invariant culture, so the string "42"
            // becomes 42 for int; a failed conversion throws.
            if (item is T typedItem)
                returnValue.Add(typedItem);
            else
                returnValue.Add((T)elementTypeConverter.ConvertFrom(default(ITypeDescriptorContext), CultureInfo.InvariantCulture, item)!);
        }

        return returnValue;
    }
}
