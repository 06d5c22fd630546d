namespace Ralnomex
{
    /// <summary>
    /// Imported with `using static` by the interop files of the Qt wrappers; it holds no member.
    /// </summary>
    internal static class NativeInterop
    {
    }
}
