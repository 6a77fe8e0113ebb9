// The game's stand-in: the recipe tracker's ingredient row and the player's inventory it counts,
// with no UI behind them.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public class ItemValue
{
    public int type;

    public ItemValue(int type)
    {
        this.type = type;
    }
}

public class ItemStack
{
    public ItemValue itemValue;
    public int count;

    public ItemStack(ItemValue itemValue, int count)
    {
        this.itemValue = itemValue;
        this.count = count;
    }
}

public class XUiM_PlayerInventory
{
    private readonly List<ItemStack> items = new List<ItemStack>();

    public void AddItem(ItemStack stack)
    {
        items.Add(stack);
    }

    /// <summary>
    /// How many of that item the inventory holds, over all its stacks.
    /// </summary>
    public int GetItemCount(ItemValue itemValue)
    {
        int count = 0;
        foreach (ItemStack stack in items)
        {
            if (stack.itemValue.type == itemValue.type)
            {
                count += stack.count;
            }
        }
        return count;
    }
}

public class XUi
{
    public XUiM_PlayerInventory PlayerInventory { get; } = new XUiM_PlayerInventory();
}

/// <summary>
/// The tracker's ingredient list; Count is the number of crafts tracked.
/// </summary>
public class XUiC_RecipeTrackerIngredientsList
{
    public int Count { get; set; } = 1;
}

public class XUiC_RecipeTrackerIngredientEntry
{
    public XUi xui;
    public XUiC_RecipeTrackerIngredientsList Owner;
    public Dictionary<string, string> CustomAttributes = new Dictionary<string, string>();

    private ItemStack ingredient;
    private int currentCount;

    /// <summary>
    /// Setting the ingredient records how many of it the player holds.
    /// </summary>
    public ItemStack Ingredient
    {
        get { return ingredient; }
        set
        {
            ingredient = value;
            currentCount = value == null ? 0 : xui.PlayerInventory.GetItemCount(value.itemValue);
        }
    }

    /// <summary>
    /// The game's own bindings are not rebuilt: every name is left unresolved. Not inlined, since
    /// Harmony patches this body.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public bool GetBindingValue(ref string value, string bindingName)
    {
        return false;
    }
}
