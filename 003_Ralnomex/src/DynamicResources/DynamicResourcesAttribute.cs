namespace Ralnomex.DynamicResources;

/// <summary>
/// Marks a module assembly whose resources hold dynamic resources files.
/// </summary>
[AttributeUsage(AttributeTargets.Assembly)]
public sealed class DynamicResourcesAttribute : Attribute
{
}
