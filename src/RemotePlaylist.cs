/*
 * Binds one JSON playlist entry by its lowercase keys; any field may come back null.
 */
using System.Text.Json.Serialization;

namespace DigiPlay;

public sealed record RemotePlaylist(
    [property: JsonPropertyName("id")] string? Id,
    [property: JsonPropertyName("name")] string? Name,
    [property: JsonPropertyName("type")] string? Type,
    [property: JsonPropertyName("url")] string? Url);
