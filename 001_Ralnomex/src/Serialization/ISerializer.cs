using Ralnomex.Qt.Core;

namespace Ralnomex.Serialization
{
    /// <summary>
    /// Defines the API for a Serializer.
    /// </summary>
    public interface ISerializer
    {
        /// <summary>
        /// Serializes the specified value as a string.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        string Serialize(object value);
    }
}
