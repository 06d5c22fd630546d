/*
 * Exposes WidgetKitProxy types through a WidgetKit-style API. WidgetCenter forwards reload,
 * configuration-query and recommendation-invalidation calls to one proxy. WidgetInfo gives
 * read-only access to a proxy item's kind, family and configuration. Query results are wrapped as
 * WidgetInfo objects before they reach the caller.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Versioning;
using Foundation;
using Intents;
using ObjCRuntime;
using UIKit;
using WidgetKitProxy;

namespace WidgetKit;

public class WidgetInfo
{
    private WidgetInfoProxy _proxy;

    internal WidgetInfo(WidgetInfoProxy proxy)
    {
        _proxy = proxy;
    }

    public string Kind => _proxy.Kind;

    public nint Family => _proxy.Family;

    public INIntent Configuration => _proxy.Configuration;
}

public class WidgetCenter
{
    static private WidgetCenter _sharedInstance;
    private WidgetCenterProxy _proxy;
    
    internal WidgetCenter()
    {
        _proxy = new WidgetCenterProxy();
    }
    
    /// <summary>
    /// Created on first access and reused for every later call.
    /// </summary>
    public static WidgetCenter Shared => _sharedInstance ??= new WidgetCenter();
    
    public void ReloadAllTimeLines() => _proxy.ReloadAllTimeLines();

    public void ReloadTimeLinesOfKind(string ofKind) => _proxy.ReloadTimeLinesOfKind(ofKind);

    public void GetCurrentConfigurationsWithCompletion(System.Action<List<WidgetInfo>> completion)
    {
        // The proxy sequence is copied into a list and each item is wrapped, so every callback
        // receives a fresh List<WidgetInfo>.
        _proxy.GetCurrentConfigurationsWithCompletion(proxies => completion(new List<WidgetKitProxy.WidgetInfoProxy>(proxies).Select(p => new WidgetInfo(p)).ToList()));
    }
    
    /// <summary>
    /// Marks the call as iOS 16 or later, so the platform analyzer warns callers that target
    /// earlier versions.
    /// </summary>
    [SupportedOSPlatform("ios16.0")]
    public void InvalidateConfigurationRecommendations() => _proxy.InvalidateConfigurationRecommendations();
}
