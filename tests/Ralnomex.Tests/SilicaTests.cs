using Ralnomex.Aurora;
using Ralnomex.Qt.Qml;
using Ralnomex.Sailfish;
using Ralnomex.Silica;
using Xunit;
using SilicaScreen = Ralnomex.Silica.Screen;
using SilicaTheme = Ralnomex.Silica.Theme;

namespace Ralnomex.Tests;

public class SilicaTests
{
    [Fact]
    public void NotificationIsPublishedUpdatedAndClosed() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        var timestamp = new DateTimeOffset(2026, 12, 13, 10, 30, 0, TimeSpan.FromHours(3));
        using var notification = new Notification { Summary = "First", AppName = "Tests", Timestamp = timestamp, ItemCount = 2 };
        var closed = new List<object>();
        using var closing = notification.AttachSignal("closed", arguments => closed.Add(arguments[0]));

        // A notification that was never published has nothing to close.
        notification.Close();
        // Closing an unpublished notification raises no closed signal.
        Assert.Empty(closed);

        notification.Publish();
        // Publishing fills ReplacesId with a nonzero id.
        var id = notification.ReplacesId;
        Assert.NotEqual(0u, id);
        notification.Summary = "Second";
        // Publishing again updates the same notification and keeps its id.
        notification.Publish();
        Assert.Equal(id, notification.ReplacesId);
        // A second object given that id replaces the same notification instead of making a new
        // one.
        using var replacing = new Notification { ReplacesId = id, Summary = "Third" };
        replacing.Publish();
        Assert.Equal(id, replacing.ReplacesId);
        // The first object's own values stay as set; the second object's "Third" does not show up
        // here.
        Assert.Equal((timestamp, 2, "Second"), (notification.Timestamp, notification.ItemCount, notification.Summary));

        notification.Close();
        // The closed signal carries the close reason as a long.
        Assert.Equal([(long)Notification.CloseReason.Closed], closed);
        // Close resets ReplacesId to 0.
        Assert.Equal(0u, notification.ReplacesId);
        // Once closed, the id is forgotten, and publishing again makes a new notification.
        replacing.Publish();
        Assert.NotEqual(id, replacing.ReplacesId);

        notification.RemoteActions = [Notification.CreateRemoteAction("default", "Open", "org.example.app", "/", "org.example.app", "open", "item")];
        Assert.Equal(("default", "Open", "open"), (notification.RemoteActions[0].Name, notification.RemoteActions[0].DisplayName, notification.RemoteActions[0].Method));
    });

    [Fact]
    public void EachBlankingObjectKeepsItsOwnRequest() => QtThread.Run(() =>
    {
        using var video = new DisplayBlanking();
        using var map = new DisplayBlanking();
        var mapChanges = 0;
        using var changed = map.AttachSignal("preventBlankingChanged", _ => mapChanges++);

        video.PreventBlanking = true;
        Assert.False(map.PreventBlanking);
        map.PreventBlanking = true;
        video.PreventBlanking = false;
        Assert.True(map.PreventBlanking);
        // Only map's own change counts, because video's requests never touch map.
        Assert.Equal(1, mapChanges);
        Assert.Equal(DisplayBlanking.StatusEnum.On, map.Status);
    });

    [Fact]
    public void ThemeSizesGrowWithThePixelRatioOfTheScreen() => QtThread.Run(() =>
    {
        (float Ratio, float Item, int Font, int FontBase, int Width) Metrics(string scale)
        {
            // Qt reads the scale factor when the application is created, so it is set before each
            // AuroraApplication.
            Assert.True(Qt.Qt.PutEnv("QT_SCALE_FACTOR", scale));
            using var application = new AuroraApplication([]);
            using var theme = new SilicaTheme();
            using var screen = new SilicaScreen();
            // WidthRatio is the screen width relative to 540.
            Assert.Equal(screen.Width / 540f, screen.WidthRatio);
            return (theme.PixelRatio, theme.ItemSizeMedium, theme.FontSizeMedium, theme.FontSizeMediumBase, screen.Width);
        }

        try
        {
            var single = Metrics("1");
            var twice = Metrics("2");

            Assert.Equal((1f, 2f), (single.Ratio, twice.Ratio));
            // Item and font sizes double with the ratio, but the base font size does not.
            Assert.Equal(single.Item * 2, twice.Item);
            Assert.Equal(single.Font * 2, twice.Font);
            Assert.Equal(single.FontBase, twice.FontBase);
            // The screen's size is in device-independent pixels.
            Assert.Equal(single.Width / 2, twice.Width);
        }
        finally
        {
            // Reset in finally so a failed assertion does not leave the scale set for later tests.
            Qt.Qt.PutEnv("QT_SCALE_FACTOR", "");
        }
    });

    [Fact]
    public void ShareActionGetsTheTitleAndResources() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var engine = new QQmlEngine();

        using var share = Share.Create();
        share.Title = "Photo";
        share.MimeType = "image/png";
        share.Resources = ["file:///tmp/photo.png"];
        share.Trigger();

        // Trigger leaves what was shared in the "shared" property, as a map whose resources value
        // is a list.
        var shared = Assert.IsType<Dictionary<string, object>>(share.GetProperty("shared"));
        Assert.Equal(("Photo", "image/png"), (shared["title"], shared["mimeType"]));
        Assert.Equal(["file:///tmp/photo.png"], Assert.IsType<List<object>>(shared["resources"]));
    });
}
