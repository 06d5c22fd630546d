using Ralnomex.Qt.Core;
using Xunit;

namespace Ralnomex.Tests;

public class QUrlTests
{
    [Fact]
    public void PartsAreParsedSetAndResolved()
    {
        using var url = new QUrl("https://user:secret@example.com:8080/docs/a%20b/file.txt?x=1&y=2#part");

        Assert.True(url.IsValid);
        Assert.Equal("https", url.Scheme);
        Assert.Equal("user", url.UserName());
        Assert.Equal("secret", url.Password());
        Assert.Equal("example.com", url.Host());
        Assert.Equal(8080, url.Port());
        Assert.Equal("/docs/a b/file.txt", url.Path());
        Assert.Equal("/docs/a%20b/file.txt", url.Path(QUrl.ComponentFormattingOptions.FullyEncoded));
        Assert.Equal("file.txt", url.FileName());
        Assert.Equal("x=1&y=2", url.Query());
        Assert.Equal("part", url.Fragment());
        Assert.True(url.HasQuery && url.HasFragment);
        Assert.Equal("https://user@example.com:8080/docs/a b/file.txt",
            url.ToString(QUrl.FormattingOptions.RemovePassword | QUrl.FormattingOptions.RemoveQuery | QUrl.FormattingOptions.RemoveFragment));

        using (var relative = new QUrl("../other.txt"))
        using (var resolved = url.Resolved(relative))
        {
            Assert.True(relative.IsRelative);
            Assert.Equal("https://user:secret@example.com:8080/docs/other.txt", resolved.Url());
            using var parent = new QUrl("https://user:secret@example.com:8080/docs");
            Assert.True(parent.IsParentOf(resolved));
        }

        url.SetScheme("http");
        url.SetHost("example.org");
        url.SetPort(-1);
        url.SetUserInfo(null);
        url.SetQuery("");
        url.SetFragment(null);
        url.SetPath("/new path");
        Assert.Equal("http://example.org/new path?", url.ToString());

        using var adjusted = url.Adjusted(QUrl.FormattingOptions.RemoveQuery);
        Assert.Equal("http://example.org/new path", adjusted.ToDisplayString());
        Assert.True(adjusted.Matches(url, QUrl.FormattingOptions.RemoveQuery));
    }

    [Fact]
    public void LocalFilesConvertBothWays()
    {
        using var url = QUrl.FromLocalFile("/tmp/some dir/file.txt");

        Assert.True(url.IsLocalFile);
        Assert.Equal("file:///tmp/some%20dir/file.txt", url.ToString(QUrl.FormattingOptions.None | (QUrl.FormattingOptions)QUrl.ComponentFormattingOptions.FullyEncoded));
        Assert.Equal("/tmp/some dir/file.txt", url.ToLocalFile());

        using var web = new QUrl("https://example.com/file.txt");
        Assert.False(web.IsLocalFile);
        Assert.Null(web.ToLocalFile());
    }

    [Fact]
    public void InvalidAndEmptyUrlsSaySo()
    {
        using var invalid = new QUrl("http://[::1");
        Assert.False(invalid.IsValid);
        Assert.Contains("host", invalid.ErrorString, StringComparison.OrdinalIgnoreCase);

        using var strict = new QUrl("http://example.com/a b", QUrl.ParsingMode.StrictMode);
        Assert.False(strict.IsValid);

        using var empty = new QUrl();
        Assert.True(empty.IsEmpty);
        using var other = new QUrl("https://example.com");
        empty.Swap(other);
        Assert.Equal("https://example.com", empty.Url());
        empty.Clear();
        Assert.True(empty.IsEmpty);
        Assert.True(other.IsEmpty);
    }
}
