/*
 * Holds a set of public static string lists that other code reads and writes through the type
 * name. The component itself runs no Unity messages and does no work. Because the lists are
 * static, one copy is shared by every instance and by all scenes, so their contents survive scene
 * loads and the destruction of any GameObject carrying this component. Each list starts empty when
 * the class is first touched. Nothing here adds to, clears or orders them, so any filling, saving
 * or reset has to be done by the code that uses them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Deriving from MonoBehaviour lets the component sit on a GameObject, but the fields need no
/// instance and are reached as MenuDatabase.FieldName. Unity does not serialize static fields, so
/// none of these lists shows in the Inspector or is stored with a scene or prefab. Their contents
/// exist only in memory while the game runs.
/// </summary>
public class MenuDatabase : MonoBehaviour
{
    /// <summary>
    /// These twenty-six lists are each a List&lt;string&gt;, so each keeps insertion order and
    /// allows the same string more than once as well as null entries. Contains and Remove compare
    /// strings exactly and case-sensitively by default. The fields are public and not readonly, so
    /// assigning a new list replaces it for every caller, while a reference another script cached
    /// earlier still points to the old list. Renaming a field breaks every caller that names it.
    /// </summary>
    public static List<string> Apple = new List<string>();
    public static List<string> Orange = new List<string>();
    public static List<string> HotDog = new List<string>();
    public static List<string> ChickenSm = new List<string>();
    public static List<string> BBQRibs = new List<string>();
    public static List<string> MixedGreens = new List<string>();
    public static List<string> ChickenMd = new List<string>();
    public static List<string> ChickenLg = new List<string>();
    public static List<string> FPColaSm = new List<string>();
    public static List<string> FPColaMd = new List<string>();
    public static List<string> FPColaLg = new List<string>();
    public static List<string> StickyBandage = new List<string>();
    public static List<string> FirstAidSm = new List<string>();
    public static List<string> FirstAidLg = new List<string>();
    public static List<string> AntidoteX = new List<string>();
    public static List<string> EyeDrops = new List<string>();
    public static List<string> RKOEnergy = new List<string>();
    public static List<string> TripleShot = new List<string>();
    public static List<string> Ragingsky = new List<string>();
    public static List<string> ChickenLgx = new List<string>();
    public static List<string> ChickenMdx = new List<string>();
    public static List<string> Tofudog = new List<string>();
    public static List<string> Chocolatebar = new List<string>();
    public static List<string> Accusense = new List<string>();
    public static List<string> Defenderade = new List<string>();
    public static List<string> Speeddemon = new List<string>();

    /// <summary>
    /// L1 to L20, B1 to B20, BR1 to BR20, W1 to W7 and CO1 to CO17 follow the same rules as the
    /// lists above: static, shared, empty at start and unsorted. They make 84 fields in all. The
    /// digits are part of each field name, not an index, so code that reaches, say, B7 has to name
    /// B7 itself. Adding or removing one of these fields means changing every place that names it.
    /// </summary>
    public static List<string> L1 = new List<string>();
    public static List<string> L2 = new List<string>();
    public static List<string> L3 = new List<string>();
    public static List<string> L4 = new List<string>();
    public static List<string> L5 = new List<string>();
    public static List<string> L6 = new List<string>();
    public static List<string> L7 = new List<string>();
    public static List<string> L8 = new List<string>();
    public static List<string> L9 = new List<string>();
    public static List<string> L10 = new List<string>();
    public static List<string> L11 = new List<string>();
    public static List<string> L12 = new List<string>();
    public static List<string> L13 = new List<string>();
    public static List<string> L14 = new List<string>();
    public static List<string> L15 = new List<string>();
    public static List<string> L16 = new List<string>();
    public static List<string> L17 = new List<string>();
    public static List<string> L18 = new List<string>();
    public static List<string> L19 = new List<string>();
    public static List<string> L20 = new List<string>();
    public static List<string> B1 = new List<string>();
    public static List<string> B2 = new List<string>();
    public static List<string> B3 = new List<string>();
    public static List<string> B4 = new List<string>();
    public static List<string> B5 = new List<string>();
    public static List<string> B6 = new List<string>();
    public static List<string> B7 = new List<string>();
    public static List<string> B8 = new List<string>();
    public static List<string> B9 = new List<string>();
    public static List<string> B10 = new List<string>();
    public static List<string> B11 = new List<string>();
    public static List<string> B12 = new List<string>();
    public static List<string> B13 = new List<string>();
    public static List<string> B14 = new List<string>();
    public static List<string> B15 = new List<string>();
    public static List<string> B16 = new List<string>();
    public static List<string> B17 = new List<string>();
    public static List<string> B18 = new List<string>();
    public static List<string> B19 = new List<string>();
    public static List<string> B20 = new List<string>();
    public static List<string> BR1 = new List<string>();
    public static List<string> BR2 = new List<string>();
    public static List<string> BR3 = new List<string>();
    public static List<string> BR4 = new List<string>();
    public static List<string> BR5 = new List<string>();
    public static List<string> BR6 = new List<string>();
    public static List<string> BR7 = new List<string>();
    public static List<string> BR8 = new List<string>();
    public static List<string> BR9 = new List<string>();
    public static List<string> BR10 = new List<string>();
    public static List<string> BR11 = new List<string>();
    public static List<string> BR12 = new List<string>();
    public static List<string> BR13 = new List<string>();
    public static List<string> BR14 = new List<string>();
    public static List<string> BR15 = new List<string>();
    public static List<string> BR16 = new List<string>();
    public static List<string> BR17 = new List<string>();
    public static List<string> BR18 = new List<string>();
    public static List<string> BR19 = new List<string>();
    public static List<string> BR20 = new List<string>();
    public static List<string> W1 = new List<string>();
    public static List<string> W2 = new List<string>();
    public static List<string> W3 = new List<string>();
    public static List<string> W4 = new List<string>();
    public static List<string> W5 = new List<string>();
    public static List<string> W6 = new List<string>();
    public static List<string> W7 = new List<string>();
    public static List<string> CO1 = new List<string>();
    public static List<string> CO2 = new List<string>();
    public static List<string> CO3 = new List<string>();
    public static List<string> CO4 = new List<string>();
    public static List<string> CO5 = new List<string>();
    public static List<string> CO6 = new List<string>();
    public static List<string> CO7 = new List<string>();
    public static List<string> CO8 = new List<string>();
    public static List<string> CO9 = new List<string>();
    public static List<string> CO10 = new List<string>();
    public static List<string> CO11 = new List<string>();
    public static List<string> CO12 = new List<string>();
    public static List<string> CO13 = new List<string>();
    public static List<string> CO14 = new List<string>();
    public static List<string> CO15 = new List<string>();
    public static List<string> CO16 = new List<string>();
    public static List<string> CO17 = new List<string>();
}
