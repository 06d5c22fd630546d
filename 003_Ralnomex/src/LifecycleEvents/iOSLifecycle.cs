/*
 * Lets an app register handlers for iOS application and scene lifecycle events on a shared
 * lifecycle builder, and declares the delegate types those handlers must match. AddiOS wraps the
 * caller's builder in a small adapter, hands that adapter to the configuration callback, and
 * returns the original builder so registration calls can be chained. Every AddEvent on the adapter
 * forwards the event name and delegate unchanged to the wrapped builder. The delegate types in
 * iOSLifecycle act as lookup keys: the application delegate raises handlers by type, for example
 * InvokeLifecycleEvents<iOSLifecycle.FinishedLaunching>.
 */
using System;
using Foundation;
using UIKit;

namespace Ralnomex.LifecycleEvents;

public static class iOSLifecycleExtensions
{
	public static ILifecycleBuilder AddiOS(this ILifecycleBuilder builder, Action<IiOSLifecycleBuilder> configureDelegate)
	{
		var ios = new LifecycleBuilder(builder);
		// A null callback registers nothing, and the builder is still returned.
		configureDelegate?.Invoke(ios);

		return builder;
	}

	/// <summary>
	/// Holds no state besides the wrapped builder, so every registration lands directly in the
	/// shared builder.
	/// </summary>
	class LifecycleBuilder : IiOSLifecycleBuilder
	{
		readonly ILifecycleBuilder _builder;

		public LifecycleBuilder(ILifecycleBuilder builder) =>
			_builder = builder;
		
		/// <summary>
		/// The name and delegate are passed through as-is, with no renaming or wrapping.
		/// </summary>
		public void AddEvent<TDelegate>(string eventName, TDelegate action) where TDelegate : Delegate =>
			_builder.AddEvent(eventName, action);
	}
}

public static class iOSLifecycle
{
	public delegate bool OpenUrl(UIApplication app, NSUrl url, NSDictionary options);
    public delegate bool FinishedLaunching(UIApplication application, NSDictionary launchOptions);
    public delegate void ApplicationSignificantTimeChange(UIApplication application);
    public delegate bool ContinueUserActivity(UIApplication application, NSUserActivity userActivity, UIApplicationRestorationHandler completionHandler);
    public delegate void DidEnterBackground(UIApplication application);
    public delegate void FailedToRegisterForRemoteNotifications(UIApplication application, NSError error);
    public delegate void PerformActionForShortcutItem(UIApplication application, UIApplicationShortcutItem shortcutItem, UIOperationHandler completionHandler);
    public delegate void PerformFetch(UIApplication application, Action<UIBackgroundFetchResult> completionHandler);
    /// <summary>
    /// Handlers receive the completion handler. If InvokeLifecycleEvents reports nothing handled,
    /// the application delegate calls it itself with NoData.
    /// </summary>
    public delegate void DidReceiveRemoteNotification(UIApplication application, NSDictionary userInfo, Action<UIBackgroundFetchResult> completionHandler);
    public delegate void OnResignActivation(UIApplication application);
    public delegate void OnActivated(UIApplication application);
    public delegate void RegisteredForRemoteNotifications(UIApplication application, NSData deviceToken);
    public delegate bool WillFinishLaunching(UIApplication application, NSDictionary launchOptions);
    public delegate void WillEnterForeground(UIApplication application);
    public delegate void WillTerminate(UIApplication application);
    
    /// <summary>
    /// Scene-level counterparts receive the UIScene, or the UIWindowScene, instead of the
    /// UIApplication.
    /// </summary>
    public delegate void SceneDidDisconnect(UIScene scene);
    public delegate void SceneDidEnterBackground(UIScene scene);
    public delegate void SceneDidFailToContinueUserActivity(UIScene scene, string userActivityType, NSError error);
    public delegate void SceneDidUpdateUserActivity(UIScene scene, NSUserActivity userActivity);
    public delegate bool SceneContinueUserActivity(UIScene scene, NSUserActivity userActivity);
    public delegate bool SceneOpenUrl(UIScene scene, NSSet<UIOpenUrlContext> urlContexts);
    public delegate void SceneOnActivated(UIScene scene);
    public delegate void SceneOnResignActivation(UIScene scene);
    public delegate void SceneRestoreInteractionState(UIScene scene, NSUserActivity stateRestorationActivity);
    public delegate void SceneWillConnect(UIScene scene, UISceneSession session, UISceneConnectionOptions connectionOptions);
    public delegate void SceneWillContinueUserActivity(UIScene scene, string userActivityType);
    public delegate void SceneWillEnterForeground(UIScene scene);
    public delegate void WindowSceneDidUpdateCoordinateSpace(UIWindowScene windowScene, IUICoordinateSpace previousCoordinateSpace, UIInterfaceOrientation previousInterfaceOrientation, UITraitCollection previousTraitCollection);

    /// <summary>
    /// Internal, so only code in this assembly can declare handlers of this type.
    /// </summary>
    internal delegate void OnPlatformWindowCreated(UIWindow window);
}
