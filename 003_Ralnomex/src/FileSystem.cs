namespace Ralnomex.Storage;

/// <summary>
/// Files shipped with the app package, which is the folder the app runs from.
/// </summary>
public static class FileSystem
{
    /// <summary>
    /// Opens the package file for reading; the task fails when there is no such file.
    /// </summary>
    public static Task<Stream> OpenAppPackageFileAsync(string filename)
    {
        return Task.Run<Stream>(() => File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
    }
}
