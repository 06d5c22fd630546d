/*
 * Runs a Qt-based GUI inside an Android application process. The constructor points a static
 * callback at MainProgram and hands that callback to native code. OnCreate builds the app, its
 * application-scoped services and PlatformApplication.Current, and MainProgram depends on these
 * being set. MainProgram configures Qt, creates the QGuiApplication, connects device, theme and
 * state signals to the IApplication, loads its main QML and blocks in the event loop; afterwards
 * it runs the quit hooks and disposes everything. Android application and activity events are
 * forwarded as lifecycle events through the service provider and are skipped while it is unset.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Ralnomex.Bindings;
using Ralnomex.Devices;
using Ralnomex.DynamicResources;
using Ralnomex.Essentials;
using Ralnomex.Hosting;
using Ralnomex.Internal;
using Ralnomex.LifecycleEvents;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex;

public abstract class RalnomexApplication : QtApplication, IPlatformApplication
{
    private IRalnomexContext? _applicationContext;
    
    private IApplication? _application;

    private IServiceProvider? _services;

    private RalnomexApp? _ralnomexApp;
    
    private List<string>? _args;

    #region Sync with RalnomexActivity

    // Used to pass the main C# function pointer to native code
    internal static Action _mainCallback = null!;

    #endregion

    public abstract RalnomexApp CreateRalnomexApp();
    
    protected virtual void OnInit() { }

    protected virtual void OnStart(QGuiApplication guiApplication, string[] args) { }
    
    protected virtual void OnActivate() { }
    
    protected virtual void OnDeactivate() { }

    protected virtual void OnQuit() { }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal delegate void LibMainDelegate();
    
    [SuppressUnmanagedCodeSecurity]
    [DllImport("RalnomexNative", EntryPoint = "ralnomex_android_launcher_registerCallbacks")]
    internal static extern void RegisterCallbacks(LibMainDelegate libMain);

    // Kept in a static field so the delegate handed to native code stays alive.
    private static readonly LibMainDelegate _libMainDelegate = LibMainCallback;
    
    /// <summary>
    /// Runs whatever _mainCallback holds at the moment. Since this method is static, it reaches an
    /// instance's MainProgram only through that field, and each new instance overwrites the field.
    /// </summary>
    [MonoPInvokeCallback(typeof(LibMainDelegate))]
    static void LibMainCallback()
    {
        _mainCallback?.Invoke();
    }

    /// <summary>
    /// _mainCallback is assigned before registration, so a native call to the callback already
    /// finds MainProgram set.
    /// </summary>
    protected RalnomexApplication(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
    {
        _mainCallback = MainProgram;
        RegisterCallbacks(_libMainDelegate);
    }

    public override void OnCreate()
    {
        RegisterActivityLifecycleCallbacks(new ActivityLifecycleCallbacks());

        // Setup the DllMap Dependency Injection
        RalnomexAppBuilder.InitPlatformServices = (services) =>
        {
            services.AddSingleton<IDllMapRegistrar, DllMap>();
        };
        
        // This call comes after InitPlatformServices is assigned above, so any builder that reads
        // that hook during the call adds the DllMap registrar.
        _ralnomexApp = CreateRalnomexApp();
        
        var context = new RalnomexContext(_ralnomexApp.Services);
        _applicationContext = context.MakeApplicationScope();
        _services = _applicationContext.Services;
        
        // The activity callbacks reach services through Current, so activity events that arrive
        // before this assignment are dropped.
        PlatformApplication.Current = this;
        _services.InvokeLifecycleEvents<AndroidLifecycle.OnApplicationCreating>(del => del(this));
        
        base.OnCreate();
    }
    
    /// <summary>
    /// Reads the string extras args[0], args[1] and so on, stopping at the first one that is
    /// missing or empty. For example, extras args[0]=a, args[1]=b and args[3]=d give [a, b]. When
    /// there are no arguments, _args is left null, and MainProgram turns that into an empty array.
    /// </summary>
    internal void CollectArgs(Intent intent)
    {
        var args = new List<string>();
        
        int i = 0;
        while (true)
        {
            var anyArg = intent.GetStringExtra($"args[{i}]");
            if (string.IsNullOrEmpty(anyArg)) break;
            args.Add(anyArg);
            i++;
        }

        _args = args.Count > 0 ? args : null;
    }
    
    private void MainProgram()
    {
        // The surface format, the environment variables and the high-DPI attribute are all set
        // before the QGuiApplication is constructed further down.
        var fmt = QSurfaceFormat.DefaultFormat;
        fmt.Version();
        fmt.SetVersion(3, 0);
        QSurfaceFormat.DefaultFormat = fmt;

        Qt.Qt.PutEnv("QT_LOGGING_RULES", "qt.qml.connections=false");

        Qt.Qt.PutEnv("QT_ANDROID_ENABLE_WORKAROUND_TO_DISABLE_PREDICTIVE_TEXT", "1");
        Qt.Qt.PutEnv("QT_ANDROID_DISABLE_GLYPH_CACHE_WORKAROUND", "1");
        Qt.Qt.PutEnv("QML_USE_GLYPHCACHE_WORKAROUND", "1");

        QCoreApplication.SetAttribute(QCoreApplication.ApplicationAttribute.EnableHighDpiScaling, true);

        QQmlEngine.ActivateMVVMBehavior();

        OnInit();

        var args = _args?.ToArray() ?? [];
    
        var guiApplication = new QGuiApplication(args, 0);

        _ = guiApplication.Engine; // initialize the QQML engine

        // To enable Qml files from Android Package
        Qml.RegisterResource(typeof(RalnomexActivity).Assembly, "android_rcc_bundle");
        Qml.RegisterResource(typeof(RalnomexActivity).Assembly, "Ralnomex");
        DynamicResourcesImageProvider.Register();

        _applicationContext?.AddSpecific(guiApplication);
        
        _ralnomexApp?.InitServices();
        _services?.InvokeLifecycleEvents<AndroidLifecycle.OnApplicationCreate>(del => del(this));

        var device = new Device();
        device.DevicePlatform = Device.PlatformEnum.Android;
        device.DeviceIdiom = DeviceInfo.Current.Idiom.ToIdiomEnum();

        // Both handlers recompute the idiom from DeviceInfo whenever the window is resized. They
        // are disposed after the event loop returns.
        var windowWidthChangedHandler = device.AttachSignal("windowWidthChanged", _ =>
        {
            device.DeviceIdiom = DeviceInfo.Current.Idiom.ToIdiomEnum();
        });
        var windowHeightChangedHandler = device.AttachSignal("windowHeightChanged", _ =>
        {
            device.DeviceIdiom = DeviceInfo.Current.Idiom.ToIdiomEnum();
        });

        // Init creates the Theme and sets its kind at once. Before this point, SetSystemTheme
        // calls from configuration changes do nothing.
        SystemThemeObserver.Init();

        // Throws if no IApplication is registered. From here on, this object is what
        // IPlatformApplication.Application returns.
        _application = _services!.GetRequiredService<IApplication>();
        QCoreApplication.ApplicationAssembly = _application.GetType().Assembly;
        
        DynamicResources.UpdateSources();

        guiApplication.OrganizationName = _application.OrganizationName;
        guiApplication.ApplicationName = _application.ApplicationName;

        // On entering Active, the theme is refreshed and the subclass hook runs before the
        // application's. On Inactive they run in the opposite order, application first. Any other
        // state triggers neither branch.
        var applicationStateChanged = guiApplication.AttachSignal("applicationStateChanged",
            _ =>
            {
                var state = guiApplication.ApplicationState;

                if (state.HasFlag(QGuiApplication.ApplicationStates.Active))
                {
                    SystemThemeObserver.SetSystemTheme();
                    OnActivate();
                    _application.OnActivate();
                }
                else if (state.HasFlag(QGuiApplication.ApplicationStates.Inactive))
                {
                    _application.OnDeactivate();
                    OnDeactivate();
                }
            });
        
        guiApplication.InitContextEvent += (context, eventArgs) =>
        {
            _application.OnInitContext();
        };

        // QML type registration is done before the main QML is loaded below.
        QmlTypeAttribute.Register();

        // The subclass start hook runs before the application's OnStart, and both run before the
        // main QML is loaded.
        OnStart(guiApplication, args);

        _application.OnStart();
        
        // Load the qml file. Its corresponding cs file is instaced with this procedure
        guiApplication.Load(_application.MainQml);

        // Start the execution
        guiApplication.Exec();
        
        // Reached only after the event loop ends. The quit hooks run application first and
        // subclass second, the reverse of the start order, and the QGuiApplication is disposed
        // last.
        _application.OnQuit();
        OnQuit();
        
        _ralnomexApp?.Dispose();
        windowWidthChangedHandler?.Dispose();
        windowHeightChangedHandler?.Dispose();
        applicationStateChanged?.Dispose();
        guiApplication.Dispose();
    }
    
    internal static class SystemThemeObserver
    {
        /// <summary>
        /// Null until Init runs; SetSystemTheme checks for this.
        /// </summary>
        private static Theme _theme = null!;

        internal static void Init()
        {
            _theme = new Theme();
            SetSystemTheme();
        }
        
        internal static void SetSystemTheme()
        {
            if (_theme is null)
                return;
            _theme.SystemKind = GetSystemTheme();
        }

        /// <summary>
        /// Returns Dark only on API level 28 or later when the night bit is set in the current UI
        /// mode. Every other case is Light, including a missing resources object or configuration.
        /// </summary>
        private static Theme.SystemKindEnum GetSystemTheme()
        {
            if ((int)Build.VERSION.SdkInt >= 28)
            {
                var nightModeFlags = Android.App.Application.Context.Resources?.Configuration?.UiMode & Android.Content.Res.UiMode.NightMask;
                if (nightModeFlags == Android.Content.Res.UiMode.NightYes)
                    return Theme.SystemKindEnum.Dark;
            }

            return Theme.SystemKindEnum.Light;
        }
    }

    /// <summary>
    /// Registered in OnCreate. Each callback raises the matching lifecycle event through the
    /// current platform application's services and does nothing while Current or its Services is
    /// null.
    /// </summary>
    public class ActivityLifecycleCallbacks : Java.Lang.Object, IActivityLifecycleCallbacks
    {
        public void OnActivityCreated(Activity activity, Bundle? savedInstanceState)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnCreate>(del => del(activity, savedInstanceState));
        }

        public void OnActivityStarted(Activity activity)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnStart>(del => del(activity));
        }

        public void OnActivityResumed(Activity activity)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnResume>(del => del(activity));
        }

        public void OnActivityPaused(Activity activity)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnPause>(del => del(activity));
        }

        public void OnActivityStopped(Activity activity)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnStop>(del => del(activity));
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnSaveInstanceState>(del => del(activity, outState));
        }

        public void OnActivityDestroyed(Activity activity)
        {
            (PlatformApplication.Current as IPlatformApplication)?.Services?.InvokeLifecycleEvents<AndroidLifecycle.OnDestroy>(del => del(activity));
        }
    }

    /// <summary>
    /// Lifecycle handlers run before the base implementation. Before OnCreate sets _services, no
    /// event is raised.
    /// </summary>
    public override void OnLowMemory()
    {
        _services?.InvokeLifecycleEvents<AndroidLifecycle.OnApplicationLowMemory>(del => del(this));
        base.OnLowMemory();
    }

    public override void OnTrimMemory(TrimMemory level)
    {
        _services?.InvokeLifecycleEvents<AndroidLifecycle.OnApplicationTrimMemory>(del => del(this, level));
        base.OnTrimMemory(level);
    }

    public override void OnConfigurationChanged(Android.Content.Res.Configuration newConfig)
    {
        _services?.InvokeLifecycleEvents<AndroidLifecycle.OnApplicationConfigurationChanged>(del => del(this, newConfig));
        
        // Refreshes the theme kind so a day/night switch reaches the Theme. It returns early if
        // MainProgram has not yet called Init.
        SystemThemeObserver.SetSystemTheme();

        base.OnConfigurationChanged(newConfig);
    }

    #region IPlatformApplication
    
    /// <summary>
    /// Services is set in OnCreate, and Application only once MainProgram resolves it, so either
    /// one can be null before then.
    /// </summary>
    IServiceProvider? IPlatformApplication.Services => _services;
    IApplication? IPlatformApplication.Application => _application;
    
    #endregion
}
