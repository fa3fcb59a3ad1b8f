/*
 * Checks that AvailableThemeResources holds a CommonTheme and exactly one theme each for Light and
 * Dark, keyed by ThemeType.
 */
using TorreNor.Wpf.Styles;
using Xunit;

namespace TorreNor.Tests;

public class ThemeTests
{
    [Fact]
    public void AvailableThemes_HoldCommonAndOneThemePerKind()
    {
        var themes = new AvailableThemeResources();
        Assert.IsType<CommonTheme>(themes.CommonResources);
        Assert.Equal(2, themes.ThemesResources.Count);
        Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
        Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
    }
}
