namespace DigiPlay;

/// <summary>Local-only preferences persisted between runs (favourites, adult settings).</summary>
public sealed class PlayerPreferences
{
    /// <summary>URLs of channels the user marked as favourite.</summary>
    public List<string> FavoriteUrls { get; set; } = new();

    /// <summary>True when adult content is enabled.</summary>
    public bool AdultEnabled { get; set; }

    /// <summary>Salt that was used to derive <see cref="AdultPinHash"/>.</summary>
    public string AdultPinSalt { get; set; } = string.Empty;

    /// <summary>Hash of the adult PIN once the user has set one.</summary>
    public string AdultPinHash { get; set; } = string.Empty;
}
