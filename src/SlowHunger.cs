/*
 * Scales the game's hunger gain by a configurable factor: Awake binds the factor to the plugin
 * config, then applies Harmony patches, and the postfix multiplies the result of
 * Ascents.hungerRateMultiplier's getter by it on every read.
 */
using System;
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;

namespace SlowHunger
{
    // 飢餓の増加速度を調整するMOD
    // ゲーム内で飢餓が溜まる割合（アセンド倍率）をかけ算で圧縮する
    // Modifies how fast hunger accumulates by scaling the ascent multiplier
    [BepInPlugin(Guid, "SlowHunger", "1.0.0")]
    public sealed class Plugin : BaseUnityPlugin
    {
        internal const string Guid = "quadero.peak.slowhunger";
        /// <summary>
        /// Limited to 0 through 1, so the patch can only slow or stop hunger, never speed it up.
        /// </summary>
        internal static ConfigEntry<float> HungerRate;

        private void Awake()
        {
            // 飢餓の増加速度の倍率。1.0で既定(mod無し)、0.5で半分、0で飢餓が溜まらない
            // Hunger rate multiplier. 1.0 = default (same as no mod), 0.5 = half, 0.0 = no hunger
            HungerRate = Config.Bind(
                "General",
                "HungerRate",
                0.5f,
                new ConfigDescription(
                    "Multiplier for hunger gained over time. 1 keeps the game default, 0.5 halves it, and 0 stops it.",
                    new AcceptableValueRange<float>(0f, 1f)));

            // Binding runs first so HungerRate is set before any patched getter reads it.
            new Harmony(Guid).PatchAll(typeof(Plugin).Assembly);
            Logger.LogInfo($"SlowHunger 1.0.0 loaded. HungerRate = {HungerRate.Value}");
        }
    }

    [HarmonyPatch(typeof(Ascents), nameof(Ascents.hungerRateMultiplier), MethodType.Getter)]
    internal static class HungerRatePatch
    {
        private static void Postfix(ref float __result)
        {
            // Read on every call, so config changes apply at once; e.g. a game value of 2 with
            // HungerRate 0.5 returns 1.
            __result *= Plugin.HungerRate.Value;
        }
    }
}
