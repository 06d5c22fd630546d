/*
 * Base for an application: subclasses must supply OrganizationName, ApplicationName and MainQml,
 * while lifecycle hooks do nothing and the back button returns false.
 */
namespace Ralnomex.Hosting;

public abstract class Application : IApplication
{
    public abstract string OrganizationName { get; }
    public abstract string ApplicationName { get; }
    public abstract string MainQml { get; }
    public virtual void OnStart() { }
    public virtual void OnInitContext() { }

    public virtual void OnActivate() { }
    public virtual void OnDeactivate() { }
    public virtual void OnQuit() { }
    public virtual bool BackButtonClicked() => false;
}
