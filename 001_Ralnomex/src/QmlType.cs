/*
 * Four kinds, numbered 0 to 3 in declaration order.
 */
namespace Ralnomex
{
    public enum QmlType
    {
        Creatable,
        Uncreatable,
        Singleton,
        Painted
    }
}
