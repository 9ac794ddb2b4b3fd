using System.Diagnostics;
using ZXing;

namespace ScaleApplication.Admin.Tests.Helpers;

// What the CUPS PDF printer wrote: the PDF that an action prints, its text and its QR code.
public static class Printed
{
    private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

    public static string Pdf(Action print)
    {
        // The printer may name a PDF as it named an earlier one: the folder is emptied first.
        foreach (var old in Directory.Exists(Folder) ? Directory.GetFiles(Folder, "*.pdf") : new string[0])
            File.Delete(old);
        // As the launcher does: Mono reads the printers anew, else it would print on A4.
        _ = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
        print();
        string pdf = null;
        Ui.WaitFor(() => Directory.Exists(Folder) && (pdf = Directory.GetFiles(Folder, "*.pdf").FirstOrDefault()) != null
                         && Tool("pdfinfo", pdf).Contains("Pages:"), 60);
        return pdf;
    }

    public static string Text(string pdf) => Tool("pdftotext", $"\"{pdf}\" -");

    public static string Info(string pdf) => Tool("pdfinfo", $"\"{pdf}\"");

    public static string QrCode(string pdf)
    {
        var png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Tool("pdftoppm", $"-r 150 -png -singlefile \"{pdf}\" \"{png}\"");
        using var bitmap = new Bitmap(png + ".png");
        return new BarcodeReader().Decode(bitmap)?.Text;
    }

    private static string Tool(string name, string arguments)
    {
        using var process = Process.Start(new ProcessStartInfo(name, arguments) { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false });
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return output;
    }
}
