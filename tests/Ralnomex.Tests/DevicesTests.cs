/*
 * Checks that DisplayInfo raises IdiomChanged only when a profile with a different idiom is
 * assigned back to it. Also checks that Theme.Kind sets light or dark directly or follows
 * SystemKind, raising ThemeChanged once for each set.
 */
using Ralnomex.Aurora;
using Ralnomex.Devices;
using Xunit;
using DevicesTheme = Ralnomex.Devices.Theme;

namespace Ralnomex.Tests;

public class DevicesTests
{
    [Fact]
    public void SettingAProfileChangesTheIdiomAndRaisesIdiomChanged() => QtThread.Run(() =>
    {
        using var application = new AuroraApplication([]);
        using var displayInfo = new DisplayInfo();
        var idioms = new List<DisplayInfo.IdiomEnum>();
        displayInfo.IdiomChanged += (_, e) => idioms.Add(e.Idiom);

        using var profile = displayInfo.Profile;
        Assert.Equal((float)displayInfo.ScreenWidth, profile.Width);
        var idiom = displayInfo.Idiom;
        // Picks the idiom that differs from the current one: Tablet, or Phone when the device
        // already reports a tablet.
        var other = idiom == DisplayInfo.IdiomEnum.Tablet ? DisplayInfo.IdiomEnum.Phone : DisplayInfo.IdiomEnum.Tablet;

        // The profile that the configuration hands out is a copy, which counts once it is set.
        profile.Idiom = (int)other;
        Assert.Empty(idioms);
        displayInfo.Profile = profile;
        Assert.Equal([other], idioms);
        Assert.Equal(other == DisplayInfo.IdiomEnum.Tablet, displayInfo.IsTablet);
        // Assigning the same profile again raises no second event, so IdiomChanged fires only on
        // an actual change.
        displayInfo.Profile = profile;
        Assert.Single(idioms);

        // Restoring the original idiom fires once more, and the events arrive in the order of the
        // changes.
        profile.Idiom = (int)idiom;
        displayInfo.Profile = profile;
        Assert.Equal([other, idiom], idioms);
    });

    [Fact]
    public void ThemeKindDecidesLightOrDarkUnlessItFollowsTheSystem() => QtThread.Run(() =>
    {
        using var theme = new DevicesTheme();
        var changes = new List<DevicesTheme.KindEnum>();
        theme.ThemeChanged += (_, e) => changes.Add(e.Kind);

        theme.Kind = DevicesTheme.KindEnum.LightTheme;
        Assert.True(theme.IsLight && !theme.IsDark);
        theme.Kind = DevicesTheme.KindEnum.DarkTheme;
        Assert.True(theme.IsDark);
        theme.Kind = DevicesTheme.KindEnum.SystemTheme;
        // With SystemTheme the dark flag comes from SystemKind, so the expected value is read from
        // it rather than fixed.
        Assert.Equal(theme.SystemKind == DevicesTheme.SystemKindEnum.Dark, theme.IsDark);
        Assert.Equal([DevicesTheme.KindEnum.LightTheme, DevicesTheme.KindEnum.DarkTheme, DevicesTheme.KindEnum.SystemTheme], changes);
    });
}
