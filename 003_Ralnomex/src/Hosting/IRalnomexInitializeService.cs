namespace Ralnomex.Hosting;

/// <summary>
/// Runs once the app's services exist, when RalnomexApp.InitServices is called.
/// </summary>
public interface IRalnomexInitializeService
{
    void Initialize(IServiceProvider services);
}
