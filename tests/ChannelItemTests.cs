/*
 * Tests ChannelItem's derived display values: quality tag, initial letter, category accent colour
 * and favourite glyph. The Item helper fixes the URL and leaves favourite off, so only the
 * argument under test varies.
 */
using DigiPlay;
using Xunit;

public class ChannelItemTests
{
    static ChannelItem Item(string name, string category = "News", ContentKind kind = ContentKind.Live) =>
        new(name, category, "http://host/stream", kind, false);

    /// <summary>
    /// A 4K, FHD or HD token in the name wins over the kind, matched regardless of case ("news hd"
    /// gives HD). "Cinema 4K HD" gives 4K and "Sport FHD" gives FHD, so the longer tokens win over
    /// HD. Without a token, Live gives SD and Movies gives VOD.
    /// </summary>
    [Theory]
    [InlineData("Cinema 4K HD", ContentKind.Live, "4K")]
    [InlineData("Sport FHD", ContentKind.Live, "FHD")]
    [InlineData("news hd", ContentKind.Live, "HD")]
    [InlineData("News", ContentKind.Live, "SD")]
    [InlineData("Old Film", ContentKind.Movies, "VOD")]
    public void QualityComesFromTheNameThenTheKind(string name, ContentKind kind, string quality) =>
        Assert.Equal(quality, Item(name, kind: kind).Quality);

    [Fact]
    public void InitialIsTheUpperCasedFirstLetterOrD()
    {
        Assert.Equal("N", Item("news").Initial);
        // A whitespace-only name has no first letter, so the fallback "D" is used.
        Assert.Equal("D", Item("  ").Initial);
    }

    [Fact]
    public void AccentColorIgnoresCategoryCaseAndComesFromThePalette()
    {
        var color = Item("A", "News").AccentColor;
        Assert.Equal(color, Item("B", "news").AccentColor);
        // This pins only case-insensitivity and palette membership, not which of the six colours a
        // category gets.
        Assert.Contains(color, new[] { "#7138B8", "#256B91", "#B43B72", "#2F7C72", "#874EAD", "#4A65B3" });
    }

    [Fact]
    public void FavoriteGlyphFollowsIsFavorite()
    {
        var item = Item("News");
        Assert.Equal("☆", item.FavoriteGlyph);
        item.IsFavorite = true;
        Assert.Equal("★", item.FavoriteGlyph);
    }
}
