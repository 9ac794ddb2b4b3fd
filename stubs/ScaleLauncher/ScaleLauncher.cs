// Part of the scale stand-in. Mono never raises SerialPort.DataReceived; this launcher raises it
// through Mono's own internal SerialPort.OnDataReceived whenever an open port held by an open form
// has bytes waiting, and runs the program's own Main unchanged.
// It also has Mono read the printers anew when the program is idle: Mono keeps the printer settings it
// read first without their default paper, so from the second print on it would print on A4.
using System.Drawing.Printing;
using System.IO.Ports;
using System.Reflection;

namespace ScaleLauncher;

public static class DataReceivedPump
{
    private const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    private static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", Instance, null,
        new[] { typeof(SerialDataReceivedEventArgs) }, null);
    private static readonly object Args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), Instance, null,
        new object[] { SerialData.Chars }, null);

    [STAThread]
    public static void Main()
    {
        Start();
        var printersRead = DateTime.MinValue;
        Application.Idle += (_, _) =>
        {
            if (DateTime.Now - printersRead < TimeSpan.FromSeconds(1))
                return;
            _ = PrinterSettings.InstalledPrinters;
            printersRead = DateTime.Now;
        };
        ScaleApplication.Admin.Program.Main();
    }

    public static void Start() => new Thread(Run) { IsBackground = true }.Start();

    private static void Run()
    {
        while (true)
        {
            Thread.Sleep(100);
            foreach (var port in OpenPorts())
            {
                try
                {
                    if (port.BytesToRead > 0)
                        OnDataReceived.Invoke(port, new[] { Args });
                }
                catch (Exception)
                {
                    // The port closed meanwhile.
                }
            }
        }
    }

    private static List<SerialPort> OpenPorts()
    {
        try
        {
            return Application.OpenForms.Cast<Form>().ToList()
                .SelectMany(form => form.GetType().GetFields(Instance)
                    .Where(field => field.FieldType == typeof(SerialPort))
                    .Select(field => field.GetValue(form) as SerialPort))
                .Where(port => port is { IsOpen: true })
                .ToList();
        }
        catch (InvalidOperationException)
        {
            // The list of open forms changed while it was read.
            return new();
        }
    }
}
