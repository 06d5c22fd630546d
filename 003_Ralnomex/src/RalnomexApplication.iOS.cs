/*
 * Hosts a Qt/QML application inside the iOS application delegate. FinishedLaunching builds the app
 * and its application-scoped services, then raises registered FinishedLaunching handlers. Run must
 * come afterwards, because it reads the context, app and services set there. Run prepares Qt,
 * creates the IOSApplication, wires application state changes to the activate and deactivate
 * hooks, loads the main QML and blocks in Exec until quit, then tears everything down.
 * SystemThemeObserver keeps a Theme's SystemKind in step with the iOS light or dark style: it
 * refreshes on startup, on every activation and on language-change events. Orientation support,
 * URL opening and remote notifications are answered from the stored Device,
 * RalnomexApplication.HandleUrl and registered lifecycle handlers.
 */
using System;
using Foundation;
using Ralnomex.Devices;
using Ralnomex.DynamicResources;
using Ralnomex.Hosting;
using Ralnomex.LifecycleEvents;
using Ralnomex.Qt;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Microsoft.Extensions.DependencyInjection;
using UIKit;
using WidgetKit;

namespace Ralnomex;

internal sealed class IOSApplication : QGuiApplication
{
    private QObject _eventFilter = new (null);

    public IOSApplication(string[] args) : base(args, 0)
    {
    }

    protected override void OnEvent(QCoreApplication.EventType type)
    {
        // Only LanguageChange triggers a theme refresh; the base handler still runs for every
        // event type.
        if (type == QCoreApplication.EventType.LanguageChange)
        {
            SystemThemeObserver.SetSystemTheme();
        }

        base.OnEvent(type);
    }
}

internal static class SystemThemeObserver
{
    /// <summary>
    /// A single static Theme for the process. SetSystemTheme overwrites its SystemKind in place.
    /// </summary>
    private static Theme _theme = new();
    
    internal static void Init()
    {
        SetSystemTheme();
    }

    internal static void SetSystemTheme()
    {
        _theme.SystemKind = GetSystemTheme();
    }
    
    private static Theme.SystemKindEnum GetSystemTheme()
    {
        // Below iOS 12 the result is always Light. On 12 or later it is Dark only when the main
        // screen reports Dark, so any other style maps to Light.
        if (UIDevice.CurrentDevice.CheckSystemVersion(12, 0)
            && UIScreen.MainScreen.TraitCollection.UserInterfaceStyle == UIUserInterfaceStyle.Dark)
            return Theme.SystemKindEnum.Dark;
        else
            return Theme.SystemKindEnum.Light;
    }
}

public abstract class RalnomexApplicationDelegate : UIApplicationDelegate, IPlatformApplication
{
    /// <summary>
    /// All null until FinishedLaunching runs; _application stays null until Run resolves it, and
    /// _device until the first activation.
    /// </summary>
    private IRalnomexContext? _applicationContext;
    private IApplication? _application;
    private IServiceProvider? _services;
    private RalnomexApp? _ralnomexApp;
    private Device? _device;

    public abstract RalnomexApp CreateRalnomexApp();
    
    protected virtual void OnInit()
    {
    }
    
    protected virtual void OnStart(QGuiApplication guiApplication, string[] args)
    {
    }
    
    protected virtual void OnActivate()
    {
    }
    
    protected virtual void OnDeactivate()
    {
    }
    
    protected virtual void OnQuit()
    {
    }

    /// <summary>
    /// The null-forgiving operator hides the null these properties return before FinishedLaunching
    /// (Services) or before Run (Application).
    /// </summary>
    IServiceProvider IPlatformApplication.Services => _services!;

    IApplication IPlatformApplication.Application => _application!;

    public override bool FinishedLaunching(UIApplication application, NSDictionary launchOptions)
    {
        // Must be assigned before CreateRalnomexApp so the builder can see the platform
        // registration when it builds its services.
        RalnomexAppBuilder.InitPlatformServices = (services) =>
        {
            services.AddSingleton<IDllMapRegistrar, DllMap>();
        };

        _ralnomexApp = CreateRalnomexApp();

        // The application scope's services become _services, the provider that every lifecycle
        // invocation below uses.
        var ralnomexContext = new RalnomexContext(_ralnomexApp.Services);
        _applicationContext = ralnomexContext.MakeApplicationScope();
        _services = _applicationContext.Services;

        // Set before the handlers run, so they can already reach this delegate through
        // PlatformApplication.Current.
        PlatformApplication.Current = this;

        _services!.InvokeLifecycleEvents<iOSLifecycle.FinishedLaunching>(del => del(application, launchOptions));
        
        // Reports success regardless of what the handlers did.
        return true;
    }

    public override bool ContinueUserActivity(UIApplication application, NSUserActivity userActivity, UIApplicationRestorationHandler completionHandler)
    {
        // Only web-browsing activities are handled. Because && short-circuits, any other activity
        // type returns false without calling HandleUrl.
        return userActivity.ActivityType == NSUserActivityType.BrowsingWeb
               && RalnomexApplication.HandleUrl(userActivity.WebPageUrl);
    }

    public override bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options)
    {
        return RalnomexApplication.HandleUrl(url);
    }

    internal int Run(string[] args)
    {
        // These settings are made before the IOSApplication is constructed below.
        Qt.Qt.PutEnv("QT_LOGGING_RULES", "qt.qml.connections=false");
        Qt.Qt.PutEnv("QT_IOS_DISABLE_SCROLL_TO_CURSOR", "1");
        QCoreApplication.SetAttribute(QCoreApplication.ApplicationAttribute.PA_UseFontConfig, true);
        
        QQmlEngine.ActivateMVVMBehavior();
        // OnInit runs before the Qt application exists, after the defaults above, so overrides can
        // still change them.
        OnInit();
        
        var guiApplication = new IOSApplication(args);
        var qmlEngine = guiApplication.Engine;

        Qml.RegisterResource(typeof(RalnomexApplication).Assembly, nameof(Ralnomex));
        DynamicResourcesImageProvider.Register();

        // Skipped when FinishedLaunching has not run; in that case the _services! access below
        // throws.
        _applicationContext?.AddSpecific(guiApplication);

        _ralnomexApp?.InitServices();

        var deviceInfo = DeviceInfo.Current;
        // Built now but published to _device only on first activation. Until then,
        // GetSupportedInterfaceOrientations answers All.
        var device = new Device
        {
            DevicePlatform = Device.PlatformEnum.Ios,
            DeviceIdiom = deviceInfo.Idiom.ToIdiomEnum(),
        };

        SystemThemeObserver.Init();

        _application = _services!.GetRequiredService<IApplication>();

        QCoreApplication.ApplicationAssembly = _application.GetType().Assembly;
        
        DynamicResources.DynamicResources.UpdateSources();

        guiApplication.OrganizationName = _application!.OrganizationName;
        guiApplication.ApplicationName = _application!.ApplicationName;

        // Active is tested first, so a state that has the Active flag is never treated as
        // inactive. On activation the delegate hook runs before the application's; on deactivation
        // the order is reversed.
        var attachedSignalHandle = guiApplication.AttachSignal("applicationStateChanged",
            (parameters) =>
            {
                var state = guiApplication.ApplicationState;

                if (state.HasFlag(QGuiApplication.ApplicationStates.Active))
                {
                    SystemThemeObserver.SetSystemTheme();

                    OnActivate();
                    _application.OnActivate();
                    
                    // Only the first activation stores the device and asks UIKit to re-evaluate
                    // rotation; later activations skip this block.
                    if (_device == null)
                    {
                        _device = device;
                        // Fires shouldAutorotateToInterfaceOrientation and GetSupportedInterfaceOrientations
                        UIViewController.AttemptRotationToDeviceOrientation();
                    }
                }
                else if (state.HasFlag(QGuiApplication.ApplicationStates.Inactive))
                {
                    _application.OnDeactivate();
                    
                    OnDeactivate();
                }
            }
        );

        guiApplication.InitContextEvent += (context, eventArgs) =>
        {
            _application.OnInitContext();
        };
        
        QmlTypeAttribute.Register();

        // The delegate's OnStart runs before the application's OnStart and before the main QML is
        // loaded.
        OnStart(guiApplication, args);

        _application.OnStart();

        guiApplication.Load(_application.MainQml!);
        // Blocks until the Qt event loop ends; its exit code becomes Run's return value.
        var result = guiApplication.Exec();

        // Shutdown mirrors startup: the application's OnQuit, then the delegate's, then the app,
        // signal handle and Qt application are disposed.
        _application.OnQuit();
        
        OnQuit();
        
        _ralnomexApp?.Dispose();

        attachedSignalHandle?.Dispose();
        guiApplication.Dispose();

        return result;
    }

    /// <summary>
    /// Export binds this method to the UIKit selector, so iOS calls it whenever it asks which
    /// orientations a window allows.
    /// </summary>
    [Export("application:supportedInterfaceOrientationsForWindow:")]
    public UIInterfaceOrientationMask GetSupportedInterfaceOrientations(UIApplication application, nint forWindow)
    {
        var device = _device;
        // Before the first activation every orientation is allowed.
        if (device is null)
        {
            return UIInterfaceOrientationMask.All;
        }

        return ConvertToMask(device.SupportedOrientations);
    }

    /// <summary>
    /// For example, PortraitAll yields Portrait | PortraitUpsideDown and LandscapeAll yields
    /// Landscape. Any value not listed falls through to All.
    /// </summary>
    private static UIInterfaceOrientationMask ConvertToMask(Device.SupportedOrientationsEnum supportedOrientations)
    {
        switch (supportedOrientations)
        {
            case Device.SupportedOrientationsEnum.Portrait:
                return UIInterfaceOrientationMask.Portrait;
            case Device.SupportedOrientationsEnum.PortraitUpsideDown:
                return UIInterfaceOrientationMask.PortraitUpsideDown;
            case Device.SupportedOrientationsEnum.PortraitAll:
                return UIInterfaceOrientationMask.Portrait | UIInterfaceOrientationMask.PortraitUpsideDown;
            case Device.SupportedOrientationsEnum.LandscapeLeft:
                return UIInterfaceOrientationMask.LandscapeLeft;
            case Device.SupportedOrientationsEnum.LandscapeRight:
                return UIInterfaceOrientationMask.LandscapeRight;
            case Device.SupportedOrientationsEnum.LandscapeAll:
                return UIInterfaceOrientationMask.Landscape;
            case Device.SupportedOrientationsEnum.AllButUpsideDown:
                return UIInterfaceOrientationMask.AllButUpsideDown;
            default:
                return UIInterfaceOrientationMask.All;
        }
    }

    public override void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken)
    {
        // Forwarded unchanged to every handler registered for this delegate type.
        _services!.InvokeLifecycleEvents<iOSLifecycle.RegisteredForRemoteNotifications>(del => del(application, deviceToken));
    }

    public override void FailedToRegisterForRemoteNotifications(UIApplication application, NSError error)
    {
        _services!.InvokeLifecycleEvents<iOSLifecycle.FailedToRegisterForRemoteNotifications>(del => del(application, error));
    }
    
    public override void DidReceiveRemoteNotification(UIApplication application, NSDictionary userInfo, Action<UIBackgroundFetchResult> completionHandler)
    {
        // When no handler reports handling the notification, the completion handler is still
        // called with NoData.
        var handled = _services!.InvokeLifecycleEvents<iOSLifecycle.DidReceiveRemoteNotification>((del) => del(application, userInfo, completionHandler));

        if (!handled)
        {
            completionHandler(UIBackgroundFetchResult.NoData);
        }
    }
}
