/*
 * Pairs a playlist file path with the time it was saved.
 */
namespace DigiPlay;

public sealed record ClientData(string PlaylistPath, DateTimeOffset SavedAt);
