/*
 * Android activity, built on QtActivity, that prepares the app as it is created and then relays
 * its lifecycle callbacks to handlers registered in the application's services. OnCreate passes
 * the launch intent to the application, applies the theme, lets the window draw behind the system
 * bars and initializes the platform layer. Most later overrides call the base method first and
 * then invoke the handlers of the matching lifecycle event type. When no current application or
 * services exist, the handlers are skipped.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using AndroidX.Core.View;
using Ralnomex.ApplicationModel;
using Ralnomex.Bindings;
using Ralnomex.LifecycleEvents;
using Ralnomex.LifecycleEvents.AndroidLifecycle;
using System.Runtime.Versioning;

namespace Ralnomex;

public abstract class RalnomexActivity : QtActivity
{
	public override void OnCreate(Bundle? savedInstanceState)
	{
		// The launch intent is handed over before anything else, but only when the current
		// application is a RalnomexApplication.
		if (PlatformApplication.Current is RalnomexApplication ralnomexApplication)
            ralnomexApplication.CollectArgs(Intent);

        // Set before base.OnCreate so the theme is in effect when the base activity builds its
        // views.
        SetTheme(_Microsoft.Android.Resource.Designer.Resource.Style.AppTheme);
        base.OnCreate(savedInstanceState);

        var window = Window;

        if (window != null)
        {
            // Only API 29 and API 30 or later are adjusted; older versions keep the default
            // window.
            if (Build.VERSION.SdkInt == BuildVersionCodes.Q)
            {
                // Android 10 / API 29
                window.AddFlags(WindowManagerFlags.TranslucentStatus);
                window.AddFlags(WindowManagerFlags.TranslucentNavigation);
                window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.R)
            {
                // Android 11+ / API 30+
                WindowCompat.SetDecorFitsSystemWindows(window, false);
                // Lets content extend into display cutout areas as well as behind the system bars.
                window.Attributes!.LayoutInDisplayCutoutMode = LayoutInDisplayCutoutMode.Always;
            }
        }

		// Runs only after the window is configured and base creation is done.
		Platform.Init(this, savedInstanceState);
    }

    public override void OnBackPressed()
    {
        bool preventBackPropagation = false;

        // Every handler runs, because Invoke is evaluated before the OR; any one returning true
        // stops the default action.
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnBackPressed>(
                (del) => preventBackPropagation = del.Invoke(this) || preventBackPropagation);

        if (!preventBackPropagation)
        {
            // With no handler claiming the press, the task is sent to the background instead of
            // the activity finishing, since base.OnBackPressed is never called.
            MoveTaskToBack(true);
        }
    }

    public override void OnConfigurationChanged(Configuration? newConfig)
    {
        base.OnConfigurationChanged(newConfig);
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnConfigurationChanged>(
                del => del.Invoke(this, newConfig));
    }

    protected override void OnNewIntent(Intent? intent)
    {
        base.OnNewIntent(intent);
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnNewIntent>(
                del => del.Invoke(this, intent));
    }

    protected override void OnPostCreate(Bundle? savedInstanceState)
    {
        base.OnPostCreate(savedInstanceState);
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnPostCreate>(
                del => del.Invoke(this, savedInstanceState));
    }

    protected override void OnPostResume()
    {
        base.OnPostResume();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnPostResume>(
                del => del.Invoke(this));
    }

    protected override void OnRestart()
    {
        base.OnRestart();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnRestart>(
                del => del.Invoke(this));
    }
    protected override void OnStart()
    {
        base.OnStart();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnStart>(
                del => del.Invoke(this));
    }

    protected override void OnStop()
    {
        base.OnStop();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnStop>(
                del => del.Invoke(this));
    }

    protected override void OnPause()
    {
        base.OnPause();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnPause>(
                del => del.Invoke(this));
    }

    protected override void OnResume()
    {
        base.OnResume();
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnResume>(
                del => del.Invoke(this));
    }

    [SupportedOSPlatform("android23.0")]
    public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
    {
        // Unlike the other relays, handlers run here before the base call.
        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnRequestPermissionsResult>(
                del => del.Invoke(this, requestCode, permissions, grantResults));

        base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
    }

    protected override void OnRestoreInstanceState(Bundle? savedInstanceState)
    {
        base.OnRestoreInstanceState(savedInstanceState);

        PlatformApplication.Current?
            .Services?
            .InvokeLifecycleEvents<OnRestoreInstanceState>(
                del => del.Invoke(this, savedInstanceState));
    }
}
