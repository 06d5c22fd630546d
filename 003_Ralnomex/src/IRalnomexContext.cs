/*
 * Exposes a service provider for resolving services from a context.
 */
using System;

namespace Ralnomex
{
	public interface IRalnomexContext
	{
		IServiceProvider Services { get; }
	}
}
