/*
 * Checks that clipboard text set through one QClipboard handle can be read through a second one.
 * Also checks that a URL handler registered for a scheme receives only URLs of that scheme, and
 * only until it is unset.
 */
using Ralnomex.Aurora;
using Ralnomex.Qt.Core;
using Ralnomex.Qt.Gui;
using Xunit;

namespace Ralnomex.Tests;

public class GuiServicesTests
{
    [Fact]
    public void ClipboardTextRoundTrips() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        // The first handle is disposed before the second is taken, so the text must be kept by the
        // application's clipboard.
        using (var clipboard = QGuiApplication.Clipboard)
        {
            clipboard.Text = "copied text";
        }

        using var again = QGuiApplication.Clipboard;
        Assert.Equal("copied text", again.GetText(QClipboard.Mode.Clipboard));
    });

    [Fact]
    public void UrlHandlerReceivesOnlyUrlsOfItsScheme() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        var received = new List<string>();
        QDesktopServices.SetUrlHandler("ralnomex", (scheme, url) => received.Add($"{scheme} {url.Host()} {url.Path()} {url.Query()}"));
        try
        {
            using var handled = new QUrl("ralnomex://open/item?id=3");
            Assert.True(QDesktopServices.OpenUrl(handled));
            using var other = new QUrl("unhandled-scheme://open/item");
            Assert.False(QDesktopServices.OpenUrl(other));
            // Registering a second handler for a scheme that already has one throws.
            Assert.ThrowsAny<Exception>(() => QDesktopServices.SetUrlHandler("ralnomex", (_, _) => { }));
        }
        finally
        {
            QDesktopServices.UnsetUrlHandler("ralnomex");
        }

        using var afterUnset = new QUrl("ralnomex://open/later");
        Assert.False(QDesktopServices.OpenUrl(afterUnset));
        // Only the first URL reached the handler, split into scheme, host, path and query.
        Assert.Equal(["ralnomex open /item id=3"], received);
    });
}
