/*
 * Contract for producing an instance of a given runtime Type as an object.
 */
using System;

namespace Ralnomex
{
    public interface ITypeCreator
    {
        object Create(Type type);
    }
}
