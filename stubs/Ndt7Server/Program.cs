// Stand-in ndt7 server: dotnet run --project stubs/Ndt7Server [port] [download seconds]
// and point Ndt7SpeedTestService.LocateApiUrl at the locate URL it prints.
var port = args.Length > 0 ? int.Parse(args[0]) : 0;
var seconds = args.Length > 1 ? double.Parse(args[1]) : 10;
await using var server = await Ndt7Server.Ndt7Server.StartAsync(port, TimeSpan.FromSeconds(seconds));
Console.WriteLine($"Locate URL: {server.LocateUrl}");

var stop = new TaskCompletionSource();
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.TrySetResult(); };
await stop.Task;
