/*
 * Binds a device registration JSON reply carrying status and the pairing code, URL and expiry,
 * mapped from snake_case keys.
 */
using System.Text.Json.Serialization;

namespace DigiPlay;

public sealed record RegisterDeviceResponse(
    [property: JsonPropertyName("ok")] bool Ok,
    [property: JsonPropertyName("status")] string Status,
    [property: JsonPropertyName("pair_code")] string PairCode,
    [property: JsonPropertyName("pair_url")] string PairUrl,
    [property: JsonPropertyName("pair_expires_at")] string PairExpiresAt);
