/*
 * Holds one playable entry's fixed name, category, stream URL, content kind and adult flag, plus a
 * mutable favourite flag. From these it derives display values: a star glyph, favourite visibility
 * shown only for live items, an upper-case initial, a quality badge guessed from the name, and a
 * palette colour chosen by category.
 */
using System.Windows;

namespace DigiPlay;

public sealed class ChannelItem
{
    public ChannelItem(string name, string category, string url, ContentKind kind, bool isAdult)
    {
        Name = name;
        Category = category;
        Url = url;
        Kind = kind;
        IsAdult = isAdult;
    }

    public string Name { get; }
    public string Category { get; }
    public string Url { get; }
    public ContentKind Kind { get; }
    public bool IsAdult { get; }

    public bool IsFavorite { get; set; }

    public string FavoriteGlyph => IsFavorite ? "★" : "☆";
    public Visibility FavoriteVisibility => Kind == ContentKind.Live ? Visibility.Visible : Visibility.Collapsed;

    public string Initial => string.IsNullOrWhiteSpace(Name) ? "D" : Name.Substring(0, 1).ToUpperInvariant();

    public string Quality
    {
        get
        {
            // Checks run from most to least specific, because "FHD" contains "HD"; for example
            // "Sport FHD" returns "FHD", not "HD".
            var upperName = Name.ToUpperInvariant();
            if (upperName.Contains("4K")) return "4K";
            if (upperName.Contains("FHD")) return "FHD";
            if (upperName.Contains("HD")) return "HD";
            if (Kind != ContentKind.Live) return "VOD";
            return "SD";
        }
    }

    public string AccentColor
    {
        get
        {
            string[] palette = { "#7138B8", "#256B91", "#B43B72", "#2F7C72", "#874EAD", "#4A65B3" };
            // Masking the sign bit keeps the index between 0 and 5; hashing ignores case, so
            // "news" and "NEWS" share one colour.
            var index = (Category.GetHashCode(StringComparison.OrdinalIgnoreCase) & int.MaxValue) % palette.Length;
            return palette[index];
        }
    }
}

public enum ContentKind
{
    Live,
    Movies,
    Series,
    Courses,
    Favorites
}
