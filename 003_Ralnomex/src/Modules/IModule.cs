namespace Ralnomex.Modules;

/// <summary>
/// The entry type of a module assembly. Modules&lt;T&gt; creates one instance of it and activates it
/// with the context that the app supplies for the module.
/// </summary>
public interface IModule<T>
{
    void Activate(T context);
}
