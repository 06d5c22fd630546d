using Ralnomex.Aurora;
using Ralnomex.Qt.Network;
using Xunit;

namespace Ralnomex.Tests;

public class NetworkTests
{
    [Fact]
    public void LoopbackInterfaceIsListedUpWithItsAddress()
    {
        var loopback = Assert.Single(QNetworkInterface.AllInterfaces(), networkInterface => networkInterface.IsLoopBack);

        Assert.True(loopback.IsValid && loopback.IsUp);
        Assert.Equal(("lo", QNetworkInterface.InterfaceType.Loopback), (loopback.Name, loopback.Type));
        var entry = Assert.Single(loopback.AddressEntries(), addressEntry => addressEntry.Ip.ToString() == "127.0.0.1");
        // A prefix of 8 bits gives the netmask 255.0.0.0.
        Assert.Equal(8, entry.PrefixLength);
        Assert.Equal("255.0.0.0", entry.Netmask.ToString());
    }

    [Fact]
    public void AddressesAreParsedNormalisedAndCompared()
    {
        using var ipv6 = new QHostAddress("2001:0DB8:0000:0000:0000:0000:0000:0001");
        // IPv6 text is written in lower case, with leading zeros dropped and the run of zero
        // groups shortened to ::.
        Assert.Equal("2001:db8::1", ipv6.ToString());
        Assert.True(ipv6 == new QHostAddress("2001:db8::1"));

        using var localHost = new QHostAddress("127.0.0.1");
        Assert.True(localHost.IsLoopback);
        Assert.True(localHost == QHostAddress.SpecialAddress.LocalHost);
        Assert.Equal(0x7F000001u, localHost.ToIPv4Address());
        Assert.True(localHost != ipv6);
        Assert.True(new QHostAddress("224.0.0.1").IsMulticast);

        using var invalid = new QHostAddress("300.1.2.3");
        // 300 is outside 0–255, so the text does not parse and the address is null.
        Assert.True(invalid.IsNull);
    }

    [Fact]
    public void ConfigurationManagerIsOnlineWhenAConfigurationIsActive() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var manager = new QNetworkConfigurationManager();

        var active = manager.AllConfigurations(QNetworkConfiguration.StateFlags.Active);
        Assert.Equal(active.Length > 0, manager.IsOnline);
        Assert.All(active, configuration => Assert.True(configuration.IsValid));
    });
}
