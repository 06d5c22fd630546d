/*
 * Event callback contract; contravariant in T for narrower argument types.
 */
using System;

namespace Ralnomex.Eventing
{
    public interface IListener<in T> where T : EventArgs
    {
        void Invoke(object sender, T e);
    }
}
