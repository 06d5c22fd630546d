/*
 * Passes the method pointers returned by MonoInterop back to it, ignoring any exception.
 */
using System;

namespace Ralnomex
{
    internal class Mono
    {
        internal static void Connect()
        {
#pragma warning disable CS0168
			try
            {
				MonoInterop.SetMethods(MonoInterop.GetMethods());
			}
			catch (Exception ex)
			{
			}
#pragma warning restore CS0168
        }
    }
}
