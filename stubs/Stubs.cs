// Plain stand-ins for the game and for BepInEx, so the plugin builds and runs here; a setting is read from the environment variable named by its key.
using System;
using System.Globalization;
using System.Reflection;
using BepInEx.Configuration;

public static class Ascents
{
    public static float hungerRateMultiplier => 1.2f;
}

public static class Game
{
    public static void Main(string[] args)
    {
        foreach (var type in Assembly.LoadFrom(args[0]).GetTypes())
            if (type.IsDefined(typeof(BepInEx.BepInPlugin)))
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(type), null);
        Console.WriteLine($"hungerRateMultiplier = {Ascents.hungerRateMultiplier}");
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BaseUnityPlugin
    {
        protected ConfigFile Config = new();
        protected ManualLogSource Logger = new();
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        /// <summary>
        /// Section and description are ignored here, so no AcceptableValueRange limits the value,
        /// unlike BepInEx, where a bound range clamps it; text that cannot convert throws.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription description) =>
            new() { Value = Environment.GetEnvironmentVariable(key) is string value ? (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture) : defaultValue };
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }

    public class ConfigDescription
    {
        public ConfigDescription(string description, object acceptableValues) { }
    }

    public class AcceptableValueRange<T>
    {
        public AcceptableValueRange(T minValue, T maxValue) { }
    }
}
