/*
 * Binds a device configuration JSON reply, mapping snake_case keys through JsonPropertyName.
 * Pairing and expiry times stay as strings, and Playlists is null when the reply omits it.
 */
using System.Text.Json.Serialization;

namespace DigiPlay;

public sealed record DeviceConfigResponse(
    [property: JsonPropertyName("ok")] bool Ok,
    [property: JsonPropertyName("status")] string Status,
    [property: JsonPropertyName("paired")] bool Paired,
    [property: JsonPropertyName("pair_code")] string PairCode,
    [property: JsonPropertyName("pair_url")] string PairUrl,
    [property: JsonPropertyName("pair_expires_at")] string PairExpiresAt,
    [property: JsonPropertyName("expires_at")] string ExpiresAt,
    [property: JsonPropertyName("playlists")] List<RemotePlaylist>? Playlists);
