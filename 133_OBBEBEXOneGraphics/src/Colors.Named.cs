
namespace OBBEBEX.One.Graphics;

/// <summary>
/// The named colours (the usual web/WPF set) and Undefined, the colour of a value never set.
/// </summary>
public static class Colors
{
    /// <summary>
    /// Keys are compared with OrdinalIgnoreCase, so "red" and "RED" find the same entry. Two names
    /// spelled alike apart from case would collide.
    /// </summary>
    private static readonly Dictionary<string, Color> Named = new Dictionary<string, Color>(StringComparer.OrdinalIgnoreCase)
    {
        ["AliceBlue"] = Color.FromUInt32(0xFFF0F8FF),
        ["AntiqueWhite"] = Color.FromUInt32(0xFFFAEBD7),
        ["Aqua"] = Color.FromUInt32(0xFF00FFFF),
        ["Aquamarine"] = Color.FromUInt32(0xFF7FFFD4),
        ["Azure"] = Color.FromUInt32(0xFFF0FFFF),
        ["Beige"] = Color.FromUInt32(0xFFF5F5DC),
        ["Bisque"] = Color.FromUInt32(0xFFFFE4C4),
        ["Black"] = Color.FromUInt32(0xFF000000),
        ["BlanchedAlmond"] = Color.FromUInt32(0xFFFFEBCD),
        ["Blue"] = Color.FromUInt32(0xFF0000FF),
        ["BlueViolet"] = Color.FromUInt32(0xFF8A2BE2),
        ["Brown"] = Color.FromUInt32(0xFFA52A2A),
        ["BurlyWood"] = Color.FromUInt32(0xFFDEB887),
        ["CadetBlue"] = Color.FromUInt32(0xFF5F9EA0),
        ["Chartreuse"] = Color.FromUInt32(0xFF7FFF00),
        ["Chocolate"] = Color.FromUInt32(0xFFD2691E),
        ["Coral"] = Color.FromUInt32(0xFFFF7F50),
        ["CornflowerBlue"] = Color.FromUInt32(0xFF6495ED),
        ["Cornsilk"] = Color.FromUInt32(0xFFFFF8DC),
        ["Crimson"] = Color.FromUInt32(0xFFDC143C),
        ["Cyan"] = Color.FromUInt32(0xFF00FFFF),
        ["DarkBlue"] = Color.FromUInt32(0xFF00008B),
        ["DarkCyan"] = Color.FromUInt32(0xFF008B8B),
        ["DarkGoldenrod"] = Color.FromUInt32(0xFFB8860B),
        ["DarkGray"] = Color.FromUInt32(0xFFA9A9A9),
        ["DarkGreen"] = Color.FromUInt32(0xFF006400),
        ["DarkKhaki"] = Color.FromUInt32(0xFFBDB76B),
        ["DarkMagenta"] = Color.FromUInt32(0xFF8B008B),
        ["DarkOliveGreen"] = Color.FromUInt32(0xFF556B2F),
        ["DarkOrange"] = Color.FromUInt32(0xFFFF8C00),
        ["DarkOrchid"] = Color.FromUInt32(0xFF9932CC),
        ["DarkRed"] = Color.FromUInt32(0xFF8B0000),
        ["DarkSalmon"] = Color.FromUInt32(0xFFE9967A),
        ["DarkSeaGreen"] = Color.FromUInt32(0xFF8FBC8F),
        ["DarkSlateBlue"] = Color.FromUInt32(0xFF483D8B),
        ["DarkSlateGray"] = Color.FromUInt32(0xFF2F4F4F),
        ["DarkTurquoise"] = Color.FromUInt32(0xFF00CED1),
        ["DarkViolet"] = Color.FromUInt32(0xFF9400D3),
        ["DeepPink"] = Color.FromUInt32(0xFFFF1493),
        ["DeepSkyBlue"] = Color.FromUInt32(0xFF00BFFF),
        ["DimGray"] = Color.FromUInt32(0xFF696969),
        ["DodgerBlue"] = Color.FromUInt32(0xFF1E90FF),
        ["Firebrick"] = Color.FromUInt32(0xFFB22222),
        ["FloralWhite"] = Color.FromUInt32(0xFFFFFAF0),
        ["ForestGreen"] = Color.FromUInt32(0xFF228B22),
        ["Fuchsia"] = Color.FromUInt32(0xFFFF00FF),
        ["Gainsboro"] = Color.FromUInt32(0xFFDCDCDC),
        ["GhostWhite"] = Color.FromUInt32(0xFFF8F8FF),
        ["Gold"] = Color.FromUInt32(0xFFFFD700),
        ["Goldenrod"] = Color.FromUInt32(0xFFDAA520),
        ["Gray"] = Color.FromUInt32(0xFF808080),
        ["Green"] = Color.FromUInt32(0xFF008000),
        ["GreenYellow"] = Color.FromUInt32(0xFFADFF2F),
        ["Honeydew"] = Color.FromUInt32(0xFFF0FFF0),
        ["HotPink"] = Color.FromUInt32(0xFFFF69B4),
        ["IndianRed"] = Color.FromUInt32(0xFFCD5C5C),
        ["Indigo"] = Color.FromUInt32(0xFF4B0082),
        ["Ivory"] = Color.FromUInt32(0xFFFFFFF0),
        ["Khaki"] = Color.FromUInt32(0xFFF0E68C),
        ["Lavender"] = Color.FromUInt32(0xFFE6E6FA),
        ["LavenderBlush"] = Color.FromUInt32(0xFFFFF0F5),
        ["LawnGreen"] = Color.FromUInt32(0xFF7CFC00),
        ["LemonChiffon"] = Color.FromUInt32(0xFFFFFACD),
        ["LightBlue"] = Color.FromUInt32(0xFFADD8E6),
        ["LightCoral"] = Color.FromUInt32(0xFFF08080),
        ["LightCyan"] = Color.FromUInt32(0xFFE0FFFF),
        ["LightGoldenrodYellow"] = Color.FromUInt32(0xFFFAFAD2),
        ["LightGray"] = Color.FromUInt32(0xFFD3D3D3),
        ["LightGreen"] = Color.FromUInt32(0xFF90EE90),
        ["LightPink"] = Color.FromUInt32(0xFFFFB6C1),
        ["LightSalmon"] = Color.FromUInt32(0xFFFFA07A),
        ["LightSeaGreen"] = Color.FromUInt32(0xFF20B2AA),
        ["LightSkyBlue"] = Color.FromUInt32(0xFF87CEFA),
        ["LightSlateGray"] = Color.FromUInt32(0xFF778899),
        ["LightSteelBlue"] = Color.FromUInt32(0xFFB0C4DE),
        ["LightYellow"] = Color.FromUInt32(0xFFFFFFE0),
        ["Lime"] = Color.FromUInt32(0xFF00FF00),
        ["LimeGreen"] = Color.FromUInt32(0xFF32CD32),
        ["Linen"] = Color.FromUInt32(0xFFFAF0E6),
        ["Magenta"] = Color.FromUInt32(0xFFFF00FF),
        ["Maroon"] = Color.FromUInt32(0xFF800000),
        ["MediumAquamarine"] = Color.FromUInt32(0xFF66CDAA),
        ["MediumBlue"] = Color.FromUInt32(0xFF0000CD),
        ["MediumOrchid"] = Color.FromUInt32(0xFFBA55D3),
        ["MediumPurple"] = Color.FromUInt32(0xFF9370DB),
        ["MediumSeaGreen"] = Color.FromUInt32(0xFF3CB371),
        ["MediumSlateBlue"] = Color.FromUInt32(0xFF7B68EE),
        ["MediumSpringGreen"] = Color.FromUInt32(0xFF00FA9A),
        ["MediumTurquoise"] = Color.FromUInt32(0xFF48D1CC),
        ["MediumVioletRed"] = Color.FromUInt32(0xFFC71585),
        ["MidnightBlue"] = Color.FromUInt32(0xFF191970),
        ["MintCream"] = Color.FromUInt32(0xFFF5FFFA),
        ["MistyRose"] = Color.FromUInt32(0xFFFFE4E1),
        ["Moccasin"] = Color.FromUInt32(0xFFFFE4B5),
        ["NavajoWhite"] = Color.FromUInt32(0xFFFFDEAD),
        ["Navy"] = Color.FromUInt32(0xFF000080),
        ["OldLace"] = Color.FromUInt32(0xFFFDF5E6),
        ["Olive"] = Color.FromUInt32(0xFF808000),
        ["OliveDrab"] = Color.FromUInt32(0xFF6B8E23),
        ["Orange"] = Color.FromUInt32(0xFFFFA500),
        ["OrangeRed"] = Color.FromUInt32(0xFFFF4500),
        ["Orchid"] = Color.FromUInt32(0xFFDA70D6),
        ["PaleGoldenrod"] = Color.FromUInt32(0xFFEEE8AA),
        ["PaleGreen"] = Color.FromUInt32(0xFF98FB98),
        ["PaleTurquoise"] = Color.FromUInt32(0xFFAFEEEE),
        ["PaleVioletRed"] = Color.FromUInt32(0xFFDB7093),
        ["PapayaWhip"] = Color.FromUInt32(0xFFFFEFD5),
        ["PeachPuff"] = Color.FromUInt32(0xFFFFDAB9),
        ["Peru"] = Color.FromUInt32(0xFFCD853F),
        ["Pink"] = Color.FromUInt32(0xFFFFC0CB),
        ["Plum"] = Color.FromUInt32(0xFFDDA0DD),
        ["PowderBlue"] = Color.FromUInt32(0xFFB0E0E6),
        ["Purple"] = Color.FromUInt32(0xFF800080),
        ["Red"] = Color.FromUInt32(0xFFFF0000),
        ["RosyBrown"] = Color.FromUInt32(0xFFBC8F8F),
        ["RoyalBlue"] = Color.FromUInt32(0xFF4169E1),
        ["SaddleBrown"] = Color.FromUInt32(0xFF8B4513),
        ["Salmon"] = Color.FromUInt32(0xFFFA8072),
        ["SandyBrown"] = Color.FromUInt32(0xFFF4A460),
        ["SeaGreen"] = Color.FromUInt32(0xFF2E8B57),
        ["SeaShell"] = Color.FromUInt32(0xFFFFF5EE),
        ["Sienna"] = Color.FromUInt32(0xFFA0522D),
        ["Silver"] = Color.FromUInt32(0xFFC0C0C0),
        ["SkyBlue"] = Color.FromUInt32(0xFF87CEEB),
        ["SlateBlue"] = Color.FromUInt32(0xFF6A5ACD),
        ["SlateGray"] = Color.FromUInt32(0xFF708090),
        ["Snow"] = Color.FromUInt32(0xFFFFFAFA),
        ["SpringGreen"] = Color.FromUInt32(0xFF00FF7F),
        ["SteelBlue"] = Color.FromUInt32(0xFF4682B4),
        ["Tan"] = Color.FromUInt32(0xFFD2B48C),
        ["Teal"] = Color.FromUInt32(0xFF008080),
        ["Thistle"] = Color.FromUInt32(0xFFD8BFD8),
        ["Tomato"] = Color.FromUInt32(0xFFFF6347),
        ["Transparent"] = Color.FromUInt32(0x00FFFFFF),
        ["Turquoise"] = Color.FromUInt32(0xFF40E0D0),
        ["Violet"] = Color.FromUInt32(0xFFEE82EE),
        ["Wheat"] = Color.FromUInt32(0xFFF5DEB3),
        ["White"] = Color.FromUInt32(0xFFFFFFFF),
        ["WhiteSmoke"] = Color.FromUInt32(0xFFF5F5F5),
        ["Yellow"] = Color.FromUInt32(0xFFFFFF00),
        ["YellowGreen"] = Color.FromUInt32(0xFF9ACD32),
    };

    /// <summary>
    /// This is default(Color), which is also what any unassigned Color field holds. The in-memory
    /// models below map a colour array that was never set back to this value.
    /// </summary>
    public static Color Undefined { get; } = default(Color);

    /// <summary>
    /// Each accessor looks its name up on every call, so a property and its key must be renamed
    /// together. A key missing from the table throws KeyNotFoundException on first use of the
    /// property, not when the type loads.
    /// </summary>
    public static Color AntiqueWhite => Named["AntiqueWhite"];
    public static Color Azure => Named["Azure"];
    public static Color Black => Named["Black"];
    public static Color Blue => Named["Blue"];
    public static Color Brown => Named["Brown"];
    public static Color Cyan => Named["Cyan"];
    public static Color DarkGray => Named["DarkGray"];
    public static Color DimGray => Named["DimGray"];
    public static Color Gray => Named["Gray"];
    public static Color Green => Named["Green"];
    public static Color Indigo => Named["Indigo"];
    public static Color LightBlue => Named["LightBlue"];
    public static Color LightGray => Named["LightGray"];
    public static Color Orange => Named["Orange"];
    public static Color OrangeRed => Named["OrangeRed"];
    public static Color Pink => Named["Pink"];
    public static Color Red => Named["Red"];
    public static Color Sienna => Named["Sienna"];
    public static Color Transparent => Named["Transparent"];
    public static Color Violet => Named["Violet"];
    public static Color White => Named["White"];
    public static Color Yellow => Named["Yellow"];

    /// <summary>Looks a colour up by name, ignoring case.</summary>
    public static bool TryGetColor(string name, out Color color)
    {
        // A null name makes Dictionary.TryGetValue throw ArgumentNullException. An unknown name
        // returns false and leaves color as default(Color), which equals Undefined.
        return Named.TryGetValue(name, out color);
    }
}

/// <summary>
/// A colour as hue, saturation and value, each from 0 to 1.
/// </summary>
public readonly struct Hsv
{
    /// <summary>
    /// The values are stored as given, with no clamping or wrapping. The 0 to 1 range is kept by
    /// callers, not enforced here.
    /// </summary>
    public Hsv(double hue, double saturation, double value)
    {
        Hue = hue;
        Saturation = saturation;
        Value = value;
    }

    public double Hue { get; }

    public double Saturation { get; }

    public double Value { get; }
}
