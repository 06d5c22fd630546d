/*
 * Contract exposing an IServiceProvider plus two ways to register a specific instance of a
 * reference-type service.
 */
using System;

namespace Ralnomex
{
    public interface IRalnomexContext
    {
        IServiceProvider Services { get; }
        void AddSpecific<TService>(TService instance) where TService : class;
        void AddWeakSpecific<TService>(TService instance) where TService : class;
    }
}
