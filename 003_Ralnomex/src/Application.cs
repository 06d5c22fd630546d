/*
 * Abstract base an application subclasses to supply organization, application and main QML names,
 * with lifecycle hooks that do nothing by default.
 */
namespace Ralnomex;

public abstract class Application : IApplication
{
	public abstract string OrganizationName { get; }
	public abstract string ApplicationName { get; }
	public abstract string MainQml { get; }

	public virtual void OnStart () { }
	public virtual void OnActivate () { }
	public virtual void OnDeactivate () { }
	public virtual void OnQuit () { }
}
