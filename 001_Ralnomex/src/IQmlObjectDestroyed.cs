/*
 * Lets a type expose a parameterless ObjectDestroyed callback with no return value.
 */
namespace Ralnomex
{
    public interface IQmlObjectDestroyed
    {
        void ObjectDestroyed();
    }
}
