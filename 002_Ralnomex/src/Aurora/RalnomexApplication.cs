/*
 * Runs the whole application lifecycle in one blocking call. Run sets up console output and
 * tracing, registers platform services, and builds the Qt application and the app's service scope.
 * It then wires Qt's application-state signal to activate and deactivate hooks, loads the main QML
 * and enters the event loop. The subclass OnStart runs before the app's OnStart, while at quit the
 * app's OnQuit runs before the subclass's. The services and application fields are assigned only
 * inside Run, so the IPlatformApplication members return null until Run has reached them.
 */
using System;
using System.Diagnostics;
using System.Text;
using Ralnomex.Devices;
using Ralnomex.Hosting;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Ralnomex.Qt.Qml;
using Microsoft.Extensions.DependencyInjection;

namespace Ralnomex.Aurora;

public abstract class RalnomexApplication : IPlatformApplication
{
	private IRalnomexContext? _applicationContext;
	private IApplication? _application;
	private IServiceProvider? _services;

	/// <summary>
	/// Called once per Run, after the Qt application exists and resources are registered; the
	/// returned app's Services seed the application scope.
	/// </summary>
	protected abstract RalnomexApp CreateRalnomexApp();

	protected virtual void OnStart(AuroraApplication auroraApplication, string[] args)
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

	public int Run(string[] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		Trace.Listeners.Add(new ConsoleTraceListener());

		// Must be set before CreateRalnomexApp builds the services, or the app gets no
		// IDeviceInfo. .NET reads no dll maps itself, so the DllMap resolver registers them.
		RalnomexAppBuilder.InitPlatformServices = services => services.AddSingleton<IDeviceInfo, DeviceInfoImplementation>().AddSingleton<IDllMapRegistrar, DllMap>();

		// Qt requires this attribute before the application object is created, so it must stay
		// ahead of the AuroraApplication construction.
		QCoreApplication.SetAttribute(QCoreApplication.ApplicationAttribute.AA_EnableHighDpiScaling);
		QQmlEngine.ActivateMVVMBehavior();

		var auroraApplication = new AuroraApplication(args);
		var engine = auroraApplication.Engine;
		Qml.RegisterResource(typeof(RalnomexApplication).Assembly, "Ralnomex");
		
		RalnomexApp ralnomexApp = CreateRalnomexApp();
		RalnomexContext mauiContext = new (ralnomexApp.Services);
		_applicationContext = mauiContext.MakeApplicationScope(auroraApplication);
		_services = _applicationContext.Services;
		// InitServices runs only after the scope exists, and IApplication is resolved from the
		// scoped provider rather than from the app's own.
		ralnomexApp.InitServices();
		_application = _services.GetRequiredService<IApplication>();

		// Set before the signal is attached and before any hook runs, so code inside those hooks
		// can already reach this instance.
		PlatformApplication.Current = this;

		var systemThemeObserver = new SystemThemeObserver();

		auroraApplication.OrganizationName = _application.OrganizationName;
		auroraApplication.ApplicationName = _application.ApplicationName;

		var applicationStateChangedSignal = auroraApplication.AttachSignal(
			"applicationStateChanged",
			_ =>
			{
				Qt.Gui.QGuiApplication.ApplicationStates applicationState = auroraApplication.ApplicationState;
				// Active is tested first: the theme is refreshed, then the subclass hook runs
				// before the app's, while inactive runs them in reverse order. A state with
				// neither flag triggers nothing.
				if (applicationState.HasFlag(Qt.Gui.QGuiApplication.ApplicationStates.ApplicationActive))
				{
					systemThemeObserver.SetSystemTheme();
					OnActivate();
					_application.OnActivate();
				}
				else if (applicationState.HasFlag(Qt.Gui.QGuiApplication.ApplicationStates.ApplicationInactive))
				{
					_application.OnDeactivate();
					OnDeactivate();
				}
				
			}
		);

		OnStart(auroraApplication, args);
		
		_application.OnStart();
		// Registered after OnStart and before the main QML loads, so the properties exist when QML
		// is first evaluated.
		ContextPropertyAttribute.Init(engine.SetContextProperty);
		auroraApplication.Load(_application.MainQml);
		
		// Blocks in the Qt event loop; its result becomes Run's return value after the quit hooks
		// and disposal.
		var exit = auroraApplication.Exec();
		
		_application.OnQuit();
		OnQuit();
		
		// The signal handle is released before the application it is attached to is disposed.
		applicationStateChangedSignal?.Dispose();
		auroraApplication.Dispose();

		return exit;
	}

	IServiceProvider IPlatformApplication.Services => _services!;

	IApplication IPlatformApplication.Application => _application!;
}
