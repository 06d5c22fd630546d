/*
 * Builds a new context that shares the given context's service provider, registers the Qt
 * application object in it, and returns that new context.
 */
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex;

internal static class MauiContextExtensions
{
	public static IRalnomexContext MakeApplicationScope(this IRalnomexContext mauiContext, QGuiApplication platformApplication)
	{
		var ralnomexContext = new RalnomexContext(mauiContext.Services);
		ralnomexContext.AddSpecific(platformApplication);
		return ralnomexContext;
	}
}
