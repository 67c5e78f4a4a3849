/*
 * Keeps the game running and responsive while its window lacks focus. Awake sets Unity's
 * run-in-background flag, then finds two focus handlers by reflection and patches them with
 * Harmony: one is skipped, and the other always receives true. Each patch sits in its own try, so
 * one failure only logs a warning.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;
using System;
using System.Reflection;

namespace DravaRia
{
    [BepInPlugin("com.solbetor.backgroundrun", "DravaRia", "1.2.0")]
    public class Plugin : BaseUnityPlugin
    {
        void Awake()
        {
            Application.runInBackground = true;
            var harmony = new Harmony("com.solbetor.backgroundrun");

            // 补丁1：跳过 PlayMakerApplicationEvents.OnApplicationFocus
            try
            {
                // Returns null instead of throwing if the PlayMaker assembly isn't loaded, which
                // skips this patch.
                var t = Type.GetType("PlayMakerApplicationEvents, PlayMaker");
                if (t != null)
                {
                    var m = t.GetMethod("OnApplicationFocus", Type.EmptyTypes);
                    if (m != null)
                    {
                        harmony.Patch(m, prefix: new HarmonyMethod(typeof(Plugin), nameof(SkipMethodPrefix)));
                        Logger.LogInfo("已跳过 PlayMakerApplicationEvents.OnApplicationFocus");
                    }
                }
            }
            catch (Exception e) { Logger.LogWarning("PlayMaker 补丁失败: " + e.Message); }

            // 补丁2：强制聚焦 EventSystem（确保按钮可点击）
            try
            {
                var t = Type.GetType("UnityEngine.EventSystems.EventSystem, UnityEngine.UI");
                if (t != null)
                {
                    var m = t.GetMethod("OnApplicationFocus", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { typeof(bool) }, null);
                    if (m != null)
                    {
                        harmony.Patch(m, prefix: new HarmonyMethod(typeof(Plugin), nameof(ForceFocusPrefix)));
                        Logger.LogInfo("已拦截 EventSystem.OnApplicationFocus");
                    }
                }
            }
            catch (Exception e) { Logger.LogWarning("EventSystem 补丁失败: " + e.Message); }

            Logger.LogInfo("后台运行增强补丁（精确拦截版）已激活。");
        }

        /// <summary>
        /// Returning false from a Harmony prefix stops the original method from running.
        /// </summary>
        static bool SkipMethodPrefix() => false;
        /// <summary>
        /// Harmony matches this parameter by name, so setting it changes the argument the original
        /// handler sees.
        /// </summary>
        static void ForceFocusPrefix(ref bool hasFocus)
        {
            hasFocus = true;
        }
    }
}
