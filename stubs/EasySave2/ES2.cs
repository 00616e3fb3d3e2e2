// Stand-in for the Easy Save 2 package: the static ES2 class, of which the scripts call Exists.
// Written from the scripts' calls; not its code.
using System.IO;

public static class ES2
{
    /// <summary>True when a save file is at path.</summary>
    public static bool Exists(string path)
    {
        return !string.IsNullOrEmpty(path) && File.Exists(path);
    }
}
