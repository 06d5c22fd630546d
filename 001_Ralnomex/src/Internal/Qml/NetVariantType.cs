namespace Ralnomex.Internal.Qml
{
    /// <summary>
    /// Kind of value a native variant holds. The numbers cross the native boundary as an int, so
    /// they must match the native side.
    /// </summary>
    public enum NetVariantType
    {
        Invalid = 0,
        Bool = 1,
        Int = 2,
        Long = 3,
        Float = 4,
        Double = 5,
        String = 6,
        /// <summary>
        /// A .NET object held by the native side by reference.
        /// </summary>
        Object = 7,
        QObject = 8,
        NetVariantList = 9,
        NetVariantMap = 10,
        /// <summary>
        /// A Qt value that is not a QObject, such as a QQmlError, wrapped by
        /// NetQTObject.CreateQTObject.
        /// </summary>
        QtObject = 11
    }
}
