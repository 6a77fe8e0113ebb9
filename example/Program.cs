// dotnet run --project example -- HAVE PER_CRAFT CRAFTS [attribute=value ...]
// Does the game's part: loads the mod, puts HAVE of one item in the player's inventory, tracks
// CRAFTS crafts of a recipe needing PER_CRAFT of it, and prints the ingredient row's bindings.
using System;
using System.IO;
using DorsaRio;

if (args.Length < 3)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- HAVE PER_CRAFT CRAFTS [attribute=value ...]");
    return 1;
}

// The mod's folder is the one its DLL stands in, with ModInfo.xml and Config/ beside it.
Mod mod = Mod.Load(Path.GetDirectoryName(typeof(RecipeTracker).Assembly.Location));
new RecipeTracker().InitMod(mod);

ItemValue item = new ItemValue(1);
XUi xui = new XUi();
xui.PlayerInventory.AddItem(new ItemStack(item, int.Parse(args[0])));

XUiC_RecipeTrackerIngredientEntry row = new XUiC_RecipeTrackerIngredientEntry
{
    xui = xui,
    Owner = new XUiC_RecipeTrackerIngredientsList { Count = int.Parse(args[2]) },
};
for (int i = 3; i < args.Length; i++)
{
    string[] attribute = args[i].Split('=', 2);
    row.CustomAttributes[attribute[0]] = attribute[1];
}
row.Ingredient = new ItemStack(item, int.Parse(args[1]));

foreach (string name in new[] { "onlyspritecolor", "onlyspritecheckcolor", "onlyspritecheck", "onlyrecipecount", "onlyhovercount", "hashaveneedcount" })
{
    string value = null;
    row.GetBindingValue(ref value, name);
    Console.WriteLine(name + ": " + value.Replace("\n", "\\n"));
}
return 0;
