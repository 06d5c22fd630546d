using Ralnomex.Qt.Core;
using Xunit;
using static Ralnomex.Qt.Qt;

namespace Ralnomex.Tests;

public class QtRuntimeTests
{
    [Fact]
    public void EnvironmentVersionsAndDefaultLocaleAreSetAndRead()
    {
        Assert.True(PutEnv("RALNOMEX_TEST_VALUE", "on"));
        Assert.Equal("on", GetEnv("RALNOMEX_TEST_VALUE"));
        Assert.Null(GetEnv("RALNOMEX_TEST_UNSET"));

        Assert.Equal((5, 15), (GetQtVersion().Major, GetQtVersion().Minor));
        Assert.Equal(new Version(1, 0, 0), GetVersion());

        Assert.Equal("", QLocale.SetDefault("pt_BR"));
        Assert.Equal("", QLocale.SetDefault("qq_ZZ"));
        Assert.Equal("pt_BR", QLocale.SetDefault("C"));
    }
}
