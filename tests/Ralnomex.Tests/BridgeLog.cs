using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Ralnomex.Tests;

/// <summary>
/// What reaches the stand-in's .NET type bridge, as its "ralnomex.bridge" messages show it: turned
/// on for the test run, and read from standard error while an action runs.
/// </summary>
internal static partial class BridgeLog
{
    [ModuleInitializer]
    internal static void TurnOn()
    {
        Qt.Qt.PutEnv("QT_LOGGING_RULES", "ralnomex.bridge.info=true");
        Qt.Qt.PutEnv("QT_FORCE_STDERR_LOGGING", "1");
    }

    public static string[] Capture(Action action)
    {
        var path = Path.GetTempFileName();
        var standardError = dup(2);
        var file = open(path, 1);
        dup2(file, 2);
        close(file);
        try
        {
            action();
        }
        finally
        {
            dup2(standardError, 2);
            close(standardError);
        }
        var lines = File.ReadAllLines(path);
        File.Delete(path);
        return lines;
    }

    /// <summary>
    /// The activated signals, as "name(arguments)".
    /// </summary>
    public static string[] Signals(string[] lines) =>
        lines.Select(line => SignalLine().Match(line)).Where(match => match.Success).Select(match => match.Groups[1].Value).ToArray();

    [GeneratedRegex(@"^ralnomex\.bridge: signal \d+ (.*)$")]
    private static partial Regex SignalLine();

    [DllImport("libc.so.6")]
    private static extern int dup(int fd);

    [DllImport("libc.so.6")]
    private static extern int dup2(int fd, int fd2);

    [DllImport("libc.so.6")]
    private static extern int open(string path, int flags);

    [DllImport("libc.so.6")]
    private static extern int close(int fd);
}
