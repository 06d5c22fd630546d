/*
 * Boots a Qt Quick GUI on Android inside a QtActivity, with MainProgram handed to AndroidLauncher
 * as the program body at construction. MainProgram sets Qt globals before the QGuiApplication
 * exists, builds the app's services through the abstract CreateRalnomexApp, and resolves
 * IApplication from an application scope. It then relays Qt application-state changes and
 * start/quit to both the activity's virtual hooks and IApplication, loads the main QML and blocks
 * in Exec. After Exec returns, it disposes the signals and the application. The activity registers
 * itself as PlatformApplication.Current and exposes the scoped services and IApplication through
 * IPlatformApplication.
 */
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Ralnomex.Devices;
using Ralnomex.Hosting;
using Ralnomex.Qt;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Microsoft.Extensions.DependencyInjection;
using Org.Qtproject.Qt5.Android.Bindings;

namespace Ralnomex.Android
{
    public abstract class RalnomexActivity : QtActivity, IPlatformApplication
    {    
        /// <summary>
        /// Application-scope context created in MainProgram; its Services back _services and
        /// IPlatformApplication.Services.
        /// </summary>
        private IRalnomexContext _applicationContext;
        private IApplication _application;
        private IServiceProvider _services;
        public abstract RalnomexApp CreateRalnomexApp();

        /// <summary>
        /// Activity-level hooks that run next to the matching IApplication callbacks in
        /// MainProgram: OnStart and OnActivate run before them, OnDeactivate and OnQuit run after
        /// them.
        /// </summary>
        public virtual void OnStart(QGuiApplication guiApplication, string[] args) { }
        public virtual void OnActivate() { }
        public virtual void OnDeactivate() { }
        public virtual void OnQuit() { }  

        public RalnomexActivity() : base()
        { 
            // Passes MainProgram to AndroidLauncher.Main as a delegate with null arguments instead
            // of running the Qt setup here.
            AndroidLauncher.Main(null, this.MainProgram);        
        }

        public override void OnCreate(Bundle? savedInstanceState)
        {        
            // On API 30 and up the window draws behind the system bars and into every display
            // cutout; API 28–29 use the older layout flags with short-edge cutouts; lower levels
            // keep the default layout.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.R) // API level 30
            {
                Window.SetDecorFitsSystemWindows(false);
                Window.Attributes.LayoutInDisplayCutoutMode = LayoutInDisplayCutoutMode.Always;
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.P)
            {
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)(SystemUiFlags.LayoutStable | SystemUiFlags.LayoutFullscreen | SystemUiFlags.LayoutHideNavigation);
                Window.Attributes.LayoutInDisplayCutoutMode = LayoutInDisplayCutoutMode.ShortEdges;
            }            

            // The theme is set before base.OnCreate so the window is created with it.
            SetTheme(Android.Resource.Style.AppTheme);   
            base.OnCreate(savedInstanceState);
        }

        protected override void OnApplyThemeResource(global::Android.Content.Res.Resources.Theme? theme, int resId, bool first)
        {   
            // Syncs the system theme each time a theme resource is applied, before the base
            // handling.
            SystemThemeObserver.SetSystemTheme();
            base.OnApplyThemeResource(theme, resId, first);
        }  

        private void MainProgram(string[] args)
        {
            // Must be assigned before CreateRalnomexApp builds its services, or IDeviceInfo is not
            // registered.
            RalnomexAppBuilder.InitPlatformServices = (services) => 
            {
                services.AddSingleton<IDeviceInfo, DeviceInfoImplementation>();
            };

            QSurfaceFormat format = QSurfaceFormat.DefaultFormat;
            
            format.Version();
            // Asks for a 3.0 surface format and makes it the default ahead of the QGuiApplication
            // constructed below.
            format.SetVersion(3, 0);
            
            QSurfaceFormat.DefaultFormat = format;

            // The environment variables and the high-DPI attribute are set before the
            // QGuiApplication exists, because Qt reads application attributes when it is
            // constructed.
            Qt.Qt.PutEnv("QT_LOGGING_RULES", "qt.qml.connections=false");
            Qt.Qt.PutEnv("QT_ANDROID_DISABLE_GLYPH_CACHE_WORKAROUND", "1");
            
            QCoreApplication.SetAttribute(QCoreApplication.ApplicationAttribute.AA_EnableHighDpiScaling, true);
            QQmlEngine.ActivateMVVMBehavior();
            
            QGuiApplication guiApplication = new(args);
            QQmlEngine engine = guiApplication.Engine;

            Qml.RegisterResource(typeof(RalnomexActivity).Assembly, "android_rcc_bundle");
            Qml.RegisterResource(typeof(RalnomexActivity).Assembly, "Ralnomex");

            // Services are resolved from a scope made for guiApplication, not from the app's root
            // provider.
            RalnomexApp ralnomexApp = CreateRalnomexApp();
            RalnomexContext ralnomexContext = new(ralnomexApp.Services);
            _applicationContext = ralnomexContext.MakeApplicationScope(guiApplication); 
            _services = _applicationContext.Services;

            _application = _services.GetRequiredService<IApplication>();
            PlatformApplication.Current = this;
            
            DisplayInfo displayInfo = new();
            
            // The device idiom is recomputed on every change to window width or height, so a
            // resize can change it.
            var updateIdiomOnResize = displayInfo.AttachSignal("windowWidthChanged", (parameters) => 
            {
                displayInfo.DeviceIdiom = DeviceInfo.Current.Idiom.ToIdiomEnum();
            });

            var updateIdiomOnResize2 = displayInfo.AttachSignal("windowHeightChanged", (parameters) => 
            {
                displayInfo.DeviceIdiom = DeviceInfo.Current.Idiom.ToIdiomEnum();
            });

            SystemThemeObserver.Init();

            guiApplication.OrganizationName = _application.OrganizationName;
            guiApplication.ApplicationName = _application.ApplicationName;
            
            // When the state becomes Active, the theme is refreshed and the activity hook runs
            // before IApplication; Inactive runs them in the reverse order. A state carrying
            // neither flag calls neither hook.
            var stateChangedSignal = guiApplication.AttachSignal("applicationStateChanged", (parameters) => 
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
            
            OnStart(guiApplication, args);
            _application.OnStart();
            
            // Exec blocks until the GUI quits; the quit hooks then run in the reverse order of the
            // start hooks, and the signal subscriptions are disposed before the application.
            guiApplication.Load(_application.MainQml);
            guiApplication.Exec();           
            
            _application.OnQuit();
            OnQuit(); 
            
            updateIdiomOnResize?.Dispose();
            updateIdiomOnResize2?.Dispose();
            stateChangedSignal?.Dispose();
            guiApplication.Dispose();         
        }

        /// <summary>
        /// Explicit IPlatformApplication members; both return null until MainProgram has assigned
        /// them.
        /// </summary>
        IServiceProvider IPlatformApplication.Services => _services;

        IApplication IPlatformApplication.Application => _application;
    }
}
