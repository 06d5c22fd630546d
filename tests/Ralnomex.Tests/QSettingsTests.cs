using Ralnomex.Qt.Core;
using Xunit;

namespace Ralnomex.Tests;

public class QSettingsTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), $"ralnomex-{Guid.NewGuid()}.ini");

    public void Dispose() => File.Delete(_file);

    [Fact]
    public void ValuesOfEachTypeAreReadBackThroughASecondSettingsObject() => QtThread.Run(() =>
    {
        using (var settings = new QSettings(_file, QSettings.FormatEnum.IniFormat))
        {
            settings.SetValue("name", "Ralnomex");
            settings.Set("count", 42);
            settings.SetValue("enabled", true);
            settings.SetValue("ratio", 0.25);
            settings.SetValue("tags", new List<object> { "red", "green" });
            settings.SetValue("window/title", "Main");
        }

        using (var settings = new QSettings(_file, QSettings.FormatEnum.IniFormat))
        {
            Assert.Equal("Ralnomex", settings.Get("name", ""));
            Assert.Equal(42, settings.Get("count", 0));
            Assert.True(settings.Get("enabled", false));
            Assert.Equal(0.25, settings.Get("ratio", 0.0));
            Assert.Equal(new List<object> { "red", "green" }, settings.Value("tags"));
            Assert.Equal(new[] { "count", "enabled", "name", "ratio", "tags", "window/title" }, settings.AllKeys.OrderBy(k => k));

            Assert.True(settings.Contains("window/title"));
            settings.Remove("window/title");
            Assert.False(settings.Contains("window/title"));
            Assert.DoesNotContain("window/title", settings.AllKeys);
        }
    });

    [Fact]
    public void MissingKeyGivesItsDefault() => QtThread.Run(() =>
    {
        using var settings = new QSettings(_file, QSettings.FormatEnum.IniFormat);

        Assert.Equal(7, settings.Get("missing", 7));
        Assert.Equal("fallback", settings.Value("missing", "fallback"));
        Assert.Null(settings.Value("missing"));
    });
}
