/*
 * Checks the ingredient-row bindings by building rows with a chosen inventory, per-craft need and
 * craft count, then reading each binding through GetBindingValue. The static constructor loads the
 * mod once, before any test, so the rows can answer these bindings. Row fills the inventory before
 * setting Ingredient, because the setter counts held items at that moment. Bind requires each
 * binding to be answered, while the last test checks that other names still return false and leave
 * the value alone.
 */
using System.IO;
using Xunit;

namespace DorsaRio.Tests
{
    /// <summary>
    /// Loads the mod as the game does, then asks a tracker row for its bindings.
    /// </summary>
    public class BindingTests
    {
        /// <summary>
        /// Runs once before the class's first test and loads the mod from its assembly's folder,
        /// the same way the example program does.
        /// </summary>
        static BindingTests()
        {
            Mod mod = Mod.Load(Path.GetDirectoryName(typeof(RecipeTracker).Assembly.Location));
            new RecipeTracker().InitMod(mod);
        }

        /// <summary>
        /// A row tracking crafts crafts of a recipe that needs perCraft of an item the player
        /// holds have of; attributes come as name, value pairs.
        /// </summary>
        private static XUiC_RecipeTrackerIngredientEntry Row(int have, int perCraft, int crafts, params string[] attributes)
        {
            // Type 7 is the ingredient. The type 8 stack added below must not count toward it,
            // because GetItemCount sums only stacks of a matching type.
            ItemValue item = new ItemValue(7);
            XUiC_RecipeTrackerIngredientEntry row = new XUiC_RecipeTrackerIngredientEntry
            {
                xui = new XUi(),
                Owner = new XUiC_RecipeTrackerIngredientsList { Count = crafts },
            };
            row.xui.PlayerInventory.AddItem(new ItemStack(item, have));
            row.xui.PlayerInventory.AddItem(new ItemStack(new ItemValue(8), 100));
            for (int i = 0; i < attributes.Length; i += 2)
            {
                row.CustomAttributes[attributes[i]] = attributes[i + 1];
            }
            // This must come after the inventory is filled. The setter stores the held count at
            // this point and does not see later inventory changes.
            row.Ingredient = new ItemStack(item, perCraft);
            return row;
        }

        private static XUiC_RecipeTrackerIngredientEntry EmptyRow()
        {
            // Has no Owner and no Ingredient, so each binding falls back to its empty answer.
            return new XUiC_RecipeTrackerIngredientEntry { xui = new XUi() };
        }

        private static string Bind(XUiC_RecipeTrackerIngredientEntry row, string name)
        {
            // Starting from a non-null marker shows whether the binding overwrote the value.
            string value = "unset";
            Assert.True(row.GetBindingValue(ref value, name));
            return value;
        }

        [Fact]
        public void OnlySpriteColor_IsRedBelowTheNeedAndGreenFromIt()
        {
            // The need is 3 per craft times 2 crafts, which is 6. Holding 5 falls short; holding 6
            // is enough.
            Assert.Equal("255,0,0,255", Bind(Row(5, 3, 2), "onlyspritecolor"));
            Assert.Equal("0,255,0,255", Bind(Row(6, 3, 2), "onlyspritecolor"));
            Assert.Equal("1,2,3,4", Bind(Row(5, 3, 2, "notenough_sprite_color", "1,2,3,4", "enough_sprite_color", "5,6,7,8"), "onlyspritecolor"));
            Assert.Equal("5,6,7,8", Bind(Row(6, 3, 2, "notenough_sprite_color", "1,2,3,4", "enough_sprite_color", "5,6,7,8"), "onlyspritecolor"));
            Assert.Equal("0,0,0,0", Bind(EmptyRow(), "onlyspritecolor"));
        }

        [Fact]
        public void OnlySpriteCheckColor_TakesTheCheckAttributesOnly()
        {
            Assert.Equal("255,0,0,255", Bind(Row(5, 3, 2, "notenough_sprite_color", "1,2,3,4"), "onlyspritecheckcolor"));
            Assert.Equal("0,255,0,255", Bind(Row(6, 3, 2, "enough_sprite_color", "5,6,7,8"), "onlyspritecheckcolor"));
            // Only the check attributes change this color; the enough and notenough attributes in
            // the cases above leave the default colors.
            Assert.Equal("1,2,3,4", Bind(Row(5, 3, 2, "notcheck_sprite_color", "1,2,3,4", "check_sprite_color", "5,6,7,8"), "onlyspritecheckcolor"));
            Assert.Equal("5,6,7,8", Bind(Row(6, 3, 2, "notcheck_sprite_color", "1,2,3,4", "check_sprite_color", "5,6,7,8"), "onlyspritecheckcolor"));
            Assert.Equal("0,0,0,0", Bind(EmptyRow(), "onlyspritecheckcolor"));
        }

        [Fact]
        public void OnlySpriteCheck_IsACrossBelowTheNeedAndATickFromIt()
        {
            Assert.Equal("ui_game_symbol_x", Bind(Row(5, 3, 2), "onlyspritecheck"));
            Assert.Equal("ui_game_symbol_check", Bind(Row(6, 3, 2), "onlyspritecheck"));
            Assert.Equal("", Bind(EmptyRow(), "onlyspritecheck"));
        }

        [Fact]
        public void OnlyRecipeCount_CountsWholeBatchesUpToNinetyNine()
        {
            Assert.Equal("", Bind(Row(5, 3, 2), "onlyrecipecount"));
            Assert.Equal("1", Bind(Row(6, 3, 2), "onlyrecipecount"));
            // Counts whole batches of 6: 17 / 6 = 2, and 599 / 6 = 99. At 600 / 6 = 100 the count
            // exceeds two digits and shows "++".
            Assert.Equal("2", Bind(Row(17, 3, 2), "onlyrecipecount"));
            Assert.Equal("99", Bind(Row(599, 3, 2), "onlyrecipecount"));
            Assert.Equal("++", Bind(Row(600, 3, 2), "onlyrecipecount"));
            Assert.Equal("", Bind(EmptyRow(), "onlyrecipecount"));
        }

        [Fact]
        public void OnlyHoverCount_PutsTheBatchesInTheReachForText()
        {
            Assert.Equal("", Bind(Row(5, 3, 2), "onlyhovercount"));
            // 13 / 6 gives 2 whole batches, with 1 left over.
            Assert.Equal("\nEnough for 2 batches", Bind(Row(13, 3, 2), "onlyhovercount"));
            Assert.Equal("", Bind(EmptyRow(), "onlyhovercount"));
        }

        [Fact]
        public void HasHaveNeedCount_ShowsTheNeedForAllCraftsAndTheInventoryCount()
        {
            Assert.Equal("\nYou need 6, you have 5", Bind(Row(5, 3, 2), "hashaveneedcount"));
            Assert.Equal("", Bind(EmptyRow(), "hashaveneedcount"));
        }

        [Fact]
        public void OtherBindings_KeepTheGamesAnswer()
        {
            foreach (string name in new[] { "itemname", null })
            {
                string value = "unset";
                // Names outside the mod's set, and a null name, fall through to the stub's false
                // and leave value untouched.
                Assert.False(Row(6, 3, 2).GetBindingValue(ref value, name));
                Assert.Equal("unset", value);
            }
        }
    }
}
