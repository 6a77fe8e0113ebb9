// The game's stand-in: loading a mod from its folder, not the game's own mod loader.
using System.IO;

/// <summary>
/// The interface the game calls on a mod's entry class once the mod is loaded.
/// </summary>
public interface IModApi
{
    void InitMod(Mod _modInstance);
}

/// <summary>
/// A loaded mod, whose Config files are read when it is loaded.
/// </summary>
public class Mod
{
    /// <summary>
    /// Loads the mod in the given folder, reading its Config/Localization.txt if it has one.
    /// </summary>
    public static Mod Load(string path)
    {
        Localization.Load(Path.Combine(path, "Config", "Localization.txt"));
        return new Mod();
    }
}
