using System.Diagnostics;
using Xunit;

namespace Ralnomex.Tests;

/// <summary>
/// A PulseAudio sound server with a null sink, standing in for the sound card that the machines
/// lack; what plays there can be recorded again from its monitor.
/// </summary>
public sealed class SoundServer : IDisposable
{
    public SoundServer()
    {
        using var start = Process.Start("pulseaudio",
            "--start --exit-idle-time=-1 -n --load=\"module-null-sink sink_name=null\" --load=module-native-protocol-unix")!;
        start.WaitForExit();
        Assert.Equal(0, start.ExitCode);
    }

    public void Dispose()
    {
        using var kill = Process.Start("pulseaudio", "--kill")!;
        kill.WaitForExit();
    }
}
