using System.Diagnostics;

namespace ScaleApplication.Admin.Tests.Helpers;

// The scale stand-in of stubs/scale for the scale tests: its serial line, its feeder and the
// launcher's DataReceived pump.
public static class Scale
{
    private static readonly string Script = Path.Combine(Paths.Root, "stubs", "scale", "scale.sh");
    private static Process feeder;
    private static bool started;

    // The serial line and the pump, once; forms that open the scale port need them.
    public static void Start()
    {
        if (started)
            return;
        started = true;
        if (!File.Exists("/tmp/scale/ttyScale"))
        {
            Process.Start("bash", $"\"{Script}\" line");
            Ui.WaitFor(() => File.Exists("/tmp/scale/ttyFeed"), 10);
        }
        ScaleLauncher.DataReceivedPump.Start();
    }

    public static void Feed(int weight, string serial = "Delta")
    {
        Start();
        feeder = Process.Start("bash", $"\"{Script}\" feed {weight} {serial}");
    }

    // Writes frames of the test's own to the scale's line, as the feeder writes its frames.
    public static void Send(string frames) => File.WriteAllText("/tmp/scale/ttyFeed", frames);

    public static void Stop()
    {
        if (feeder is { HasExited: false })
            feeder.Kill();
    }
}
