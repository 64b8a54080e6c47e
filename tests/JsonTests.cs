/*
 * Checks how System.Text.Json maps the device server's snake_case replies and the saved player
 * preferences onto their types. Replies are compared by record value equality, so any field read
 * into the wrong property fails the whole assertion. Preferences are checked by a
 * serialize-then-deserialize round trip and by reading an empty object.
 */
using System.Text.Json;
using DigiPlay;
using Xunit;

public class JsonTests
{
    [Fact]
    public void RegisterDeviceReplyReadsSnakeCaseFields()
    {
        var reply = JsonSerializer.Deserialize<RegisterDeviceResponse>(
            """{"ok":true,"status":"pending","pair_code":"AB12","pair_url":"http://host/pair","pair_expires_at":"2026-12-14T10:00:00Z"}""")!;
        // Fields compare in constructor order: ok, status, pair_code, pair_url, pair_expires_at.
        // The expiry stays a plain string and is not parsed as a date.
        Assert.Equal(new RegisterDeviceResponse(true, "pending", "AB12", "http://host/pair", "2026-12-14T10:00:00Z"), reply);
    }

    [Fact]
    public void DeviceConfigReplyReadsPlaylistsWithMissingFieldsAsNull()
    {
        var reply = JsonSerializer.Deserialize<DeviceConfigResponse>(
            """{"ok":true,"status":"active","paired":true,"expires_at":"2027-01-01","playlists":[{"id":"1","name":"Home","type":"m3u","url":"http://host/a.m3u"},{"name":"Bare"}]}""")!;
        Assert.True(reply.Paired);
        Assert.Equal("2027-01-01", reply.ExpiresAt);
        Assert.Equal(new RemotePlaylist("1", "Home", "m3u", "http://host/a.m3u"), reply.Playlists![0]);
        // The second playlist carries only a name, so id, type and url read as null rather than
        // failing.
        Assert.Equal(new RemotePlaylist(null, "Bare", null, null), reply.Playlists[1]);
    }

    [Fact]
    public void DeviceConfigReplyWithoutPlaylistsHasNullPlaylists() =>
        Assert.Null(JsonSerializer.Deserialize<DeviceConfigResponse>("""{"ok":true,"status":"pending","paired":false}""")!.Playlists);

    [Fact]
    public void PreferencesSurviveARoundTrip()
    {
        // The collection initializer adds to the FavoriteUrls instance the object already holds.
        var saved = new PlayerPreferences { FavoriteUrls = { "http://host/1" }, AdultEnabled = true, AdultPinSalt = "salt", AdultPinHash = "hash" };
        var read = JsonSerializer.Deserialize<PlayerPreferences>(JsonSerializer.Serialize(saved))!;
        Assert.Equal(saved.FavoriteUrls, read.FavoriteUrls);
        Assert.True(read.AdultEnabled);
        Assert.Equal(("salt", "hash"), (read.AdultPinSalt, read.AdultPinHash));
    }

    [Fact]
    public void EmptyPreferencesReadAsEmptyValues()
    {
        var read = JsonSerializer.Deserialize<PlayerPreferences>("{}")!;
        Assert.Empty(read.FavoriteUrls);
        // An empty object still yields an empty FavoriteUrls and empty-string salt and hash, never
        // null.
        Assert.Equal(("", ""), (read.AdultPinSalt, read.AdultPinHash));
    }
}
