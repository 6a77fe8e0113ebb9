/*
 * Mod entry point that logs a load message, then applies all Harmony patches in this assembly.
 */
using HarmonyLib;
using System.Reflection;
using UnityEngine;

namespace DorsaRio
{
    public class RecipeTracker : IModApi
    {
        public void InitMod(Mod _modInstance)
        {
            Debug.Log("[DorsaRio] : Loading Patch");

            var harmony = new Harmony(GetType().ToString());
            harmony.PatchAll(Assembly.GetExecutingAssembly());
        }
    }
}
