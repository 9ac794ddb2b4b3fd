using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ScaleApplication.Admin.Tests.Helpers;

// The program as ./start runs it, in a process of its own on the tests' display, and what a person does
// to its windows there: xdotool finds windows and types; Close is the close box that Xvfb here lacks.
public static class Started
{
    public static readonly string Run = Path.Combine(Paths.Root, "stubs", "ScaleLauncher", "bin", "run");
    // The program's config as built, before CreateConfig copies the central one over it.
    public static readonly string BuiltConfig = Path.Combine(Run, "ScaleLauncher.exe.config");

    // As ./start does: the program's own config as built, the central config where CreateConfig looks,
    // under both of its names, then the program.
    public static Process Program(string centralConfig)
    {
        File.Copy(BuiltConfig, Path.Combine(Run, "ScaleApplication.Admin.exe.config"), true);
        var central = Path.Combine(Run, "C:", "ScalesConfig", "ScaleApplication.Admin.dll.config");
        Directory.CreateDirectory(Path.GetDirectoryName(central));
        File.WriteAllText(central, centralConfig);
        Tool("ln", $"-sf C:/ScalesConfig/ScaleApplication.Admin.dll.config \"{Run}/C:\\ScalesConfig\\ScaleApplication.Admin.dll.config\"");
        return Process.Start(new ProcessStartInfo("mono", "ScaleApplication.Admin.exe") { WorkingDirectory = Run, UseShellExecute = false });
    }

    // The first visible window whose title matches, once it shows.
    public static string Window(string title) => Tool("xdotool", $"search --sync --onlyvisible --name \"{title}\"").Split('\n')[0];

    public static bool Shows(string title) => Tool("xdotool", $"search --onlyvisible --name \"{title}\"") != "";

    // Keys (xdotool key names) and text, in turn, to the window.
    public static void Type(string window, params string[] input)
    {
        Tool("xdotool", $"windowfocus --sync {window}");
        for (var i = 0; i < input.Length; i++)
            Tool("xdotool", i % 2 == 0 ? $"key {input[i]}" : $"type \"{input[i]}\"");
    }

    public static void Click(string title) => Tool("xdotool", $"mousemove --window {Window(title)} 4 4 click 1");

    public static void Close(string window)
    {
        var display = XOpenDisplay(null);
        var message = new long[24];
        message[0] = 33; // ClientMessage
        message[4] = long.Parse(window);
        message[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
        message[6] = 32;
        message[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
        XSendEvent(display, (IntPtr)message[4], false, 0, message);
        XCloseDisplay(display);
    }

    private static string Tool(string name, string arguments)
    {
        using var process = Process.Start(new ProcessStartInfo(name, arguments) { RedirectStandardOutput = true, UseShellExecute = false });
        var output = process.StandardOutput.ReadToEndAsync();
        if (!process.WaitForExit(60000))
            process.Kill();
        return output.Result.Trim();
    }

    [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
    [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
    [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, long mask, long[] message);
    [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
}
