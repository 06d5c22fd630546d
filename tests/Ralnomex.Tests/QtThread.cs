using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;

namespace Ralnomex.Tests;

/// <summary>
/// Runs test code on one thread for the whole test run, as an app runs Qt on its main thread: Qt
/// binds its objects to the thread that made the first of them.
/// </summary>
internal static class QtThread
{
    private static readonly BlockingCollection<Action> _work = new();

    static QtThread()
    {
        new Thread(() =>
        {
            foreach (var action in _work.GetConsumingEnumerable())
                action();
        }, 16 * 1024 * 1024) { IsBackground = true, Name = "Qt" }.Start();
    }

    public static void Run(Action action)
    {
        ExceptionDispatchInfo? error = null;
        using var done = new ManualResetEventSlim();
        _work.Add(() =>
        {
            try
            {
                action();
            }
            catch (Exception exception)
            {
                error = ExceptionDispatchInfo.Capture(exception);
            }
            finally
            {
                done.Set();
            }
        });
        done.Wait();
        error?.Throw();
    }

    /// <summary>
    /// Writes a QML file for one test into the temp folder and gives its path.
    /// </summary>
    public static string WriteQml(string qml)
    {
        var path = Path.Combine(Path.GetTempPath(), $"ralnomex-{Guid.NewGuid()}.qml");
        File.WriteAllText(path, qml);
        return path;
    }
}
