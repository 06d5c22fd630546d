/*
 * Runs the same Ralnomex startup as a QGuiApplication subclass. The constructor builds the app
 * through CreateRalnomexApp, makes an application scope over this instance, registers the QML
 * resource and copies the names from IApplication. Qt application-state changes then call
 * OnActivate or OnDeactivate, and Exec wraps the event loop with IApplication's OnStart and
 * OnQuit.
 */
using Ralnomex.Devices;
using Ralnomex.Hosting;
using Ralnomex.Qt;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex.Android
{
    public abstract class RalnomexApplication : QGuiApplication
    {    
        private IDisposable _stateChangedSignal;

        private IRalnomexContext? _applicationContext;
        private IApplication? _application;
        private IServiceProvider? _services;

        protected abstract RalnomexApp CreateRalnomexApp();

        public RalnomexApplication(string[] args) : base(args)
        { 
            QQmlEngine engine = Engine;
            QQmlEngine.ActivateMVVMBehavior();

            // CreateRalnomexApp is abstract and is called from the constructor, so overrides run
            // before the derived constructor body.
            RalnomexApp ralnomexApp = CreateRalnomexApp();

            RalnomexContext ralnomexContext = new(ralnomexApp.Services);
            _applicationContext = ralnomexContext.MakeApplicationScope(this);            
            _services = _applicationContext.Services;

            Ralnomex.Qt.Qml.Qml.RegisterResource(typeof(RalnomexApplication).Assembly, "Ralnomex");

            // IApplication is resolved from the app's root provider rather than from the scoped
            // _services.
            _application = ralnomexApp.Services.GetRequiredService<IApplication>();
            
            OrganizationName = _application.OrganizationName;
            ApplicationName = _application.ApplicationName;

            ActivateStateChanged();
        }

        /// <summary>
        /// An override must call base to keep forwarding to IApplication.
        /// </summary>
        protected virtual void OnActivate()
        {
            _application?.OnActivate();
        }

        protected virtual void OnDeactivate()
        {
            _application?.OnDeactivate();
        }

        /// <summary>
        /// OnStart runs just before the event loop starts and OnQuit after it returns; the loop's
        /// exit code is returned unchanged.
        /// </summary>
        public override int Exec()
        {          
            _application?.OnStart();        
            int rv = base.Exec();
            _application?.OnQuit();
            return rv;
        }

        private void ActivateStateChanged()
        {
            // The subscription is kept in a field. Active is checked before Inactive, and a state
            // with neither flag calls no hook.
            _stateChangedSignal = AttachSignal("applicationStateChanged", (parameters) => 
            {
                var state = ApplicationState;

                if (state.HasFlag(QGuiApplication.ApplicationStates.Active))
                OnActivate();
                else if (state.HasFlag(QGuiApplication.ApplicationStates.Inactive))
                    OnDeactivate();
            });
        }
    }    
}
