/*
 * Gives each layer name a constant in its own static class, numbered by the layer's two-digit
 * prefix; because they are const, they can serve as switch case labels, which static readonly
 * fields could not.
 */
namespace MellaVio.Structures
{
    // Each layer's name as Helper.Layers spells it, for the commands' case labels.
    public static class _01tipus { public const string megjelenites = "01_Igenyhely"; }
    /// <summary>
    /// Each string must match the layer name exactly, including case, underscores and parentheses,
    /// since a switch on strings compares with ordinal equality.
    /// </summary>
    public static class _02tipus { public const string megjelenites = "02_Elofizetoi_eloszto_pont"; }
    public static class _03tipus { public const string megjelenites = "03_DSLAM"; }
    public static class _04tipus { public const string megjelenites = "04_Splitter"; }
    public static class _05tipus { public const string megjelenites = "05_ONU"; }
    public static class _07tipus { public const string megjelenites = "07_Hozzaferesi_csomopont_(PoP)"; }
    public static class _08tipus { public const string megjelenites = "08_Telepules_halozati_foeloszto_pont_(PoP)"; }
    public static class _09tipus { public const string megjelenites = "09_Gerinc_halozati_csatlakozasi_pont"; }
    public static class _10tipus { public const string megjelenites = "10_Leges_helyi_szakasz"; }
    public static class _11tipus { public const string megjelenites = "11_Foldalatti_helyi_szakasz"; }
    public static class _12tipus { public const string megjelenites = "12_Berelt_helyi_kapcsolat"; }
    public static class _13tipus { public const string megjelenites = "13_Leges_helykozi_szakasz"; }
    public static class _14tipus { public const string megjelenites = "14_Foldalatti_helykozi_szakasz"; }
    public static class _15tipus { public const string megjelenites = "15_Berelt_helykozi_kapcsolat"; }
    /// <summary>
    /// As compile-time constants these values are copied into any other assembly that uses them, so
    /// a change here reaches that code only after it is rebuilt.
    /// </summary>
    public static class _16tipus { public const string megjelenites = "16_Nyomvonal_megszakito"; }
}
