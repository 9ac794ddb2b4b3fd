// Part of the scale stand-in. Mono never raises SerialPort.DataReceived; this launcher raises it
// through Mono's own internal SerialPort.OnDataReceived whenever an open port held by an open form
// has bytes waiting, and runs the program's own Main unchanged.
// It also has Mono read the printers anew once a second on the program's UI thread while a form is open:
// Mono keeps the printer settings it read first without their default paper, so from the second print
// on it would print on A4. Nothing of Windows Forms is touched before the program's Main runs, else Mono
// would load the program's config before CreateConfig copies the central one over it.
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
        ScaleApplication.Admin.Program.Main();
    }

    public static void Start() => new Thread(Run) { IsBackground = true }.Start();

    private static void Run()
    {
        var printersRead = DateTime.MinValue;
        while (true)
        {
            Thread.Sleep(100);
            if (DateTime.Now - printersRead >= TimeSpan.FromSeconds(1))
            {
                try
                {
                    Application.OpenForms[0].BeginInvoke(new Action(() => _ = PrinterSettings.InstalledPrinters));
                    printersRead = DateTime.Now;
                }
                catch (Exception)
                {
                    // No form is open yet, or it closed meanwhile.
                }
            }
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
