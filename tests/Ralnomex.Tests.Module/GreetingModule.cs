using Ralnomex.DynamicResources;
using Ralnomex.Modules;

[assembly: DynamicResourcesAttribute]

namespace Ralnomex.Tests.Module;

/// <summary>
/// Writes a greeting to the context that the app hands it.
/// </summary>
public class GreetingModule : IModule<StringWriter>
{
    public void Activate(StringWriter context) => context.Write("Hello from the module");
}
