/*
 * Loads the plugin through the stub Game with HungerRate 0.25, expecting 1.2 × 0.25 = 0.3, to five
 * decimals.
 */
using System;
using Xunit;

public class PluginTests
{
    [Fact]
    public void LoadedPluginScalesHungerRate()
    {
        Environment.SetEnvironmentVariable("HungerRate", "0.25");
        Game.Main(new[] { typeof(SlowHunger.Plugin).Assembly.Location });
        Assert.Equal(0.3f, Ascents.hungerRateMultiplier, 5);
    }
}
