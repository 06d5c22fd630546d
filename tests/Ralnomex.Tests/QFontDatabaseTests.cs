/*
 * Adds DejaVu Sans from a file, from its bytes and from an embedded resource through the app
 * builder. It checks the returned ids and that removal reports whether any application font was
 * left. Unreadable data, a missing file and a missing resource each give -1.
 */
using Ralnomex.Aurora;
using Ralnomex.Hosting;
using Ralnomex.Qt.Gui;
using Xunit;

namespace Ralnomex.Tests;

public class QFontDatabaseTests
{
    private const string FontFile = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

    [Fact]
    public void FontsFromFilesDataAndTheBuilderAreAddedAndRemoved() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        QFontDatabase.RemoveAllApplicationFonts();

        var fromFile = QFontDatabase.AddApplicationFont(FontFile);
        var fromData = QFontDatabase.AddApplicationFontFromData(File.ReadAllBytes(FontFile));
        // Each add returns its own non-negative id, even when the font is the same.
        Assert.True(fromFile >= 0 && fromData >= 0 && fromFile != fromData);
        Assert.True(QFontDatabase.RemoveApplicationFont(fromFile));
        Assert.True(QFontDatabase.RemoveAllApplicationFonts());
        // Removing all reports false once no application font is left.
        Assert.False(QFontDatabase.RemoveAllApplicationFonts());

        using var app = RalnomexApp.CreateBuilder()
            .ConfigureFonts(fonts => fonts.AddEmbeddedResourceFont(typeof(QFontDatabaseTests).Assembly, "DejaVuSans.ttf"))
            .Build();
        app.InitServices();
        // InitServices added the embedded font, so there is one to remove and the call reports
        // true.
        Assert.True(QFontDatabase.RemoveAllApplicationFonts());
    });

    [Fact]
    public void FontsThatCannotBeReadGiveMinusOne() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);

        Assert.Equal(-1, QFontDatabase.AddApplicationFontFromData([1, 2, 3, 4]));
        Assert.Equal(-1, QFontDatabase.AddApplicationFont("/missing/font.ttf"));
        Assert.Equal(-1, QFontDatabase.AddApplicationFontFromResources(typeof(QFontDatabaseTests).Assembly, "missing.ttf"));
    });
}
