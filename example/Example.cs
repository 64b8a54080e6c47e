/*
 * Reads a device config JSON file named by the first argument and prints its status, pairing and
 * playlists. It then builds a channel item from each further argument and prints its derived
 * initial, quality and accent colour.
 */
#:project ../src/Player.csproj
#:property TargetFramework=net10.0-windows
#:property EnableWindowsTargeting=true
#:property DisableTransitiveFrameworkReferences=true
#:property PublishAot=false
using System.Text.Json;
using DigiPlay;

var config = JsonSerializer.Deserialize<DeviceConfigResponse>(File.ReadAllText(args[0]))!;
Console.WriteLine($"status: {config.Status}, paired: {config.Paired}, pair code: {config.PairCode}");
if (config.Playlists is null) Console.WriteLine("no playlists");
else foreach (var playlist in config.Playlists) Console.WriteLine($"playlist: {playlist.Name} ({playlist.Type}) {playlist.Url}");

foreach (var arg in args.Skip(1))
{
    // Each argument must be "name|category|kind", where kind is a ContentKind member name. Fewer
    // than three parts or an unknown kind throws.
    var parts = arg.Split('|');
    var channel = new ChannelItem(parts[0], parts[1], "", Enum.Parse<ContentKind>(parts[2]), false);
    Console.WriteLine($"{channel.Initial} {channel.Name}: {channel.Quality}, {channel.AccentColor}");
}
