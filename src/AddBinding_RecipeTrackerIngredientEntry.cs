/*
 * Adds six extra UI bindings to recipe tracker ingredient entries through a Harmony postfix on
 * GetBindingValue. For each of these names the postfix compares the entry's current count with the
 * need, which is the ingredient's per-craft count times the owning recipe's craft count. From that
 * comparison it picks a color, a sprite name or a text, writes it to value and sets __result to
 * true. Color bindings can be overridden by the entry's custom attributes, count bindings call
 * YourEndGlobalSettings.GetTrackerCount, and the texts come from Localization. Any other binding
 * name keeps whatever the original method returned.
 */
using HarmonyLib;
using System;

namespace DorsaRio
{
    /// <summary>
    /// Serves only as a container; Harmony finds the nested patch class when RecipeTracker calls
    /// PatchAll on this assembly.
    /// </summary>
    class AddBinding_RecipeTrackerIngredientEntry
    {

        /// <summary>
        /// These attributes target GetBindingValue by name, so the postfix runs after each call,
        /// once the original has already set value and __result.
        /// </summary>
        [HarmonyPatch(typeof(XUiC_RecipeTrackerIngredientEntry))]
        [HarmonyPatch("GetBindingValue")]
           
        class AddBinding_YE_RecipeTrackerIngredientEntry
        {
            /// <summary>
            /// Harmony fills ___currentCount from the instance's private currentCount field by
            /// name; because value and __result are ref, assigning them replaces the original's
            /// output.
            /// </summary>
            [HarmonyPostfix]
            private static void Postfix(XUiC_RecipeTrackerIngredientEntry __instance, ref bool __result, ref string value, ref string bindingName, ref int ___currentCount)
            {
                // A null bindingName matches none of the names below, so the original result then
                // stands unchanged.
                if (bindingName != null)
                {
                    // Every binding below tests this first; without an ingredient, color bindings
                    // give a transparent "0,0,0,0" and text bindings give an empty string, and
                    // Ingredient and Owner are not read.
                    bool ingredientflag = __instance.Ingredient != null;

                    string outputstring = string.Empty;

                    if (bindingName == "onlyspritecolor")
                    {
                        if (ingredientflag)
                        {
                            // With Ingredient.count 3 and Owner.Count 2 the need is 6, so a
                            // currentCount of 5 takes the not-enough branch, and 6 or more takes
                            // the enough branch.
                            if (___currentCount < __instance.Ingredient.count * __instance.Owner.Count)
                            {
                                // An attribute of this name on the entry replaces the built-in
                                // default and must use the same comma-separated form.
                                if (__instance.CustomAttributes.ContainsKey("notenough_sprite_color"))
                                {
                                    outputstring = __instance.CustomAttributes["notenough_sprite_color"];
                                }
                                else
                                {
                                    outputstring = "255,0,0,255"; //red
                                }
                            }
                            else
                            {
                                if (__instance.CustomAttributes.ContainsKey("enough_sprite_color"))
                                {
                                    outputstring = __instance.CustomAttributes["enough_sprite_color"];
                                }
                                else
                                {
                                    outputstring = "0,255,0,255"; //green
                                }
                            }
                        }
                        else
                        {
                            outputstring = "0,0,0,0";
                        }

                        value = outputstring;
                        __result = true;
                    }

                    // This binding reads the have figure from the player's inventory through
                    // GetItemCount rather than from ___currentCount.
                    if (bindingName == "hashaveneedcount")
                    {
                        if (ingredientflag)
                        {
                            int haveCount = __instance.xui.PlayerInventory.GetItemCount(__instance.Ingredient.itemValue);

                            int needCount = __instance.Ingredient.count * __instance.Owner.Count;

                            // Each localized text is used as a format string whose {0} receives
                            // the number; with a need of 6 and a have of 4 the value is a newline,
                            // the xuiYouNeed text with 6, a comma and space, then the xuiYouHave
                            // text with 4.
                            string part1 = string.Format(Localization.Get("xuiYouNeed"), needCount.ToString());

                            string part2 = string.Format(", " + Localization.Get("xuiYouHave"), haveCount.ToString());

                            outputstring = "\n" + part1 + part2;
                        }
                        else
                        {
                            outputstring = "";
                        }

                        value = outputstring;
                        __result = true;
                    }

                    // Uses the same test and defaults as onlyspritecolor, but reads its own pair
                    // of attribute names.
                    if (bindingName == "onlyspritecheckcolor")
                    {
                        if (ingredientflag)
                        {
                            if (___currentCount < __instance.Ingredient.count * __instance.Owner.Count)
                            {
                                if (__instance.CustomAttributes.ContainsKey("notcheck_sprite_color"))
                                {
                                    outputstring = __instance.CustomAttributes["notcheck_sprite_color"];
                                }
                                else
                                {
                                    outputstring = "255,0,0,255"; //red
                                }
                            }
                            else
                            {
                                if (__instance.CustomAttributes.ContainsKey("check_sprite_color"))
                                {
                                    outputstring = __instance.CustomAttributes["check_sprite_color"];
                                }
                                else
                                {
                                    outputstring = "0,255,0,255"; //green
                                }
                            }
                        }
                        else
                        {
                            outputstring = "0,0,0,0";
                        }

                        value = outputstring;
                        __result = true;
                    }

                    if (bindingName == "onlyspritecheck")
                    {
                        if (ingredientflag)
                        {
                            if (___currentCount < __instance.Ingredient.count * __instance.Owner.Count)
                            {
                                outputstring = "ui_game_symbol_x";
                            }
                            else
                            {
                                outputstring = "ui_game_symbol_check";
                            }
                        }
                        else
                        {
                            outputstring = "";
                        }

                        value = outputstring;
                        __result = true;
                    }

                    // Filled only once the need is met, so GetTrackerCount never returns empty
                    // here; currentCount 13 against a need of 6 gives "2".
                    if (bindingName == "onlyrecipecount")
                    {
                        if (ingredientflag)
                        {
                            if (___currentCount < __instance.Ingredient.count * __instance.Owner.Count)
                            {
                                outputstring = "";
                            }
                            else
                            {
                                outputstring = YourEndGlobalSettings.GetTrackerCount(___currentCount, __instance.Ingredient.count, __instance.Owner.Count);
                            }
                        }
                        else
                        {
                            outputstring = "";
                        }

                        value = outputstring;
                        __result = true;
                    }

                    // Like onlyrecipecount, but the multiple is put into the xuiReachfor format
                    // after a newline, so an entry that is short of the need gets no blank line.
                    if (bindingName == "onlyhovercount")
                    {
                        if (ingredientflag)
                        {
                            if (___currentCount < __instance.Ingredient.count * __instance.Owner.Count)
                            {
                                outputstring = "";
                            }
                            else
                            {
                                string batchCount = YourEndGlobalSettings.GetTrackerCount(___currentCount, __instance.Ingredient.count, __instance.Owner.Count);
                                outputstring = "\n" + string.Format(Localization.Get("xuiReachfor"), batchCount);
                            }
                        }
                        else
                        {
                            outputstring = "";
                        }

                        value = outputstring;
                        __result = true;
                    }
                }
            }
        }
    }
}
