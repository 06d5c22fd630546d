/*
 * Plays a generated WAV tone through QMediaPlayer and QSoundEffect and checks the format support
 * of the default audio output. It records from the default input while a QAudioProbe counts
 * frames, and checks that recording to an unwritable path sets an error. Every test runs on the Qt
 * thread with an AuroraApplication and waits with QTest.QWaitFor for up to ten seconds. The
 * SoundServer class fixture is shared by the class, and each instance gets its own temporary
 * folder, deleted in Dispose.
 */
using Ralnomex.Aurora;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Multimedia;
using Ralnomex.Qt.Test;
using Xunit;

namespace Ralnomex.Tests;

public class MultimediaTests : IClassFixture<SoundServer>, IDisposable
{
    private readonly string _folder = Directory.CreateTempSubdirectory("ralnomex-").FullName;

    public void Dispose() => Directory.Delete(_folder, true);

    /// <summary>
    /// Half a second of a 440 Hz tone, 8 kHz mono 16-bit PCM.
    /// </summary>
    private string WriteWav()
    {
        var path = Path.Combine(_folder, "tone.wav");
        // 4000 samples at 8000 per second make half a second. Each sample is sin(2π·440·i/8000)
        // scaled to an amplitude of 8000, well inside the 16-bit range.
        var samples = Enumerable.Range(0, 4000).Select(i => (short)(8000 * Math.Sin(2 * Math.PI * 440 * i / 8000))).ToArray();
        using var writer = new BinaryWriter(File.Create(path));
        writer.Write("RIFF"u8);
        // RIFF chunk size: the 36 header bytes after this field plus 2 bytes per sample, so 36 +
        // 8000 = 8036.
        writer.Write(36 + samples.Length * 2);
        writer.Write("WAVEfmt "u8);
        // The fmt chunk is 16 bytes long, and it starts with format 1 (PCM) and 1 channel.
        writer.Write(16);
        writer.Write((short)1);
        writer.Write((short)1);
        // Sample rate 8000, byte rate 8000 × 2 = 16000, block align 2 and 16 bits per sample.
        writer.Write(8000);
        writer.Write(16000);
        writer.Write((short)2);
        writer.Write((short)16);
        writer.Write("data"u8);
        // The data chunk is 8000 bytes long, followed by the samples, which BinaryWriter writes
        // little-endian.
        writer.Write(samples.Length * 2);
        Array.ForEach(samples, writer.Write);
        return path;
    }

    [Fact]
    public void PlayerPlaysAFileToItsEndAndReportsAMissingOne() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var player = new QMediaPlayer();
        using (var url = QUrl.FromLocalFile(WriteWav()))
        {
            player.Media = new QMediaContent(url);
        }

        player.Play();
        Assert.True(QTest.QWaitFor(() => player.MediaStatus == QMediaPlayer.MediaStatusEnum.EndOfMedia, 10000));
        // Duration is in milliseconds, so the 500 ms tone is allowed 50 ms either way.
        Assert.InRange(player.Duration, 450, 550);
        Assert.Equal(QMediaPlayer.StateEnum.StoppedState, player.State);

        using (var missing = QUrl.FromLocalFile(Path.Combine(_folder, "missing.wav")))
        {
            player.Media = new QMediaContent(missing);
        }
        player.Play();
        // A file that does not exist ends as InvalidMedia with a ResourceError.
        Assert.True(QTest.QWaitFor(() => player.MediaStatus == QMediaPlayer.MediaStatusEnum.InvalidMedia, 10000));
        Assert.Equal(QMediaPlayer.ErrorEnum.ResourceError, player.Error);
    });

    [Fact]
    public void OutputDeviceTakesTheFormatAndASoundEffectPlays() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var format = new QAudioFormat
        {
            SampleRate = 8000, SampleSize = 16, ChannelCount = 1, Codec = "audio/pcm",
            SampleType = QAudioFormat.SampleTypes.SignedInt, ByteOrder = QAudioFormat.Endian.LittleEndian
        };
        // BytesPerFrame is 16 bits / 8 × 1 channel = 2.
        Assert.Equal((8000, 16, 1, 2), (format.SampleRate, format.SampleSize, format.ChannelCount, format.BytesPerFrame()));

        using var output = QAudioDeviceInfo.DefaultOutputDevice;
        Assert.True(output.IsFormatSupported(format));
        Assert.Contains(44100, output.SupportedSampleRates);
        Assert.Contains(output.DeviceName, QAudioDeviceInfo.AvailableDevices(QAudio.Mode.AudioOutput).Select(device => device.DeviceName));

        using var effect = new QSoundEffect();
        using (var url = QUrl.FromLocalFile(WriteWav()))
        {
            effect.Source = url;
        }
        Assert.True(QTest.QWaitFor(() => effect.IsLoaded, 10000));
        effect.Play();
        Assert.True(QTest.QWaitFor(() => effect.IsPlaying, 10000));
        // Waits first for playback to start and then for it to end, so the effect actually played.
        Assert.True(QTest.QWaitFor(() => !effect.IsPlaying, 10000));
    });

    [Fact]
    public void RecorderRecordsFromTheDefaultInputToTheFile() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var recorder = new QAudioRecorder();
        Assert.Contains(recorder.DefaultAudioInput, recorder.AudioInputs);
        var file = Path.Combine(_folder, "recording.wav");
        using (var location = QUrl.FromLocalFile(file))
        {
            recorder.OutputLocation = location;
        }
        using (var settings = new QAudioEncoderSettings())
        {
            recorder.SetEncodingSettings(settings, null, "audio/x-wav");
        }
        using var probe = new QAudioProbe();
        // The probe watches the recorder, and the handler adds the frame count of each buffer it
        // sees.
        Assert.True(probe.SetSource(recorder));
        var frames = 0;
        using var probed = probe.AttachSignal("audioBufferProbed", arguments => frames += ((QAudioBuffer)arguments[0]).FrameCount);

        recorder.Record();
        // The sound server hands out the first samples after a while.
        Assert.True(QTest.QWaitFor(() => frames > 0, 10000));
        // Records another half second after the first samples arrive, so the file holds audio.
        QTest.QWait(500);
        recorder.Stop();

        Assert.True(QTest.QWaitFor(() => recorder.Status == QMediaRecorder.StatusEnum.LoadedStatus, 10000));
        using var actual = recorder.ActualLocation;
        Assert.Equal(file, actual.ToLocalFile());
        // A WAV header alone is 44 bytes, so a longer file has samples in it.
        Assert.True(new FileInfo(file).Length > 44);
    });

    [Fact]
    public void RecordingToAnUnwritablePlaceFails() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var recorder = new QAudioRecorder();
        // The file cannot be created under /proc, so the recorder has to report an error.
        using (var location = QUrl.FromLocalFile("/proc/ralnomex/recording.wav"))
        {
            recorder.OutputLocation = location;
        }

        recorder.Record();

        Assert.True(QTest.QWaitFor(() => recorder.Error != QMediaRecorder.ErrorEnum.NoError, 10000));
        recorder.Stop();
    });
}
