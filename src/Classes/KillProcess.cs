using System.Diagnostics;

namespace ScaleApplication.Admin.Classes;

public class KillProcess
{
    public void KillAllOpenProcess()
    {
        var processes = Process.GetProcessesByName("ScaleApplication.Admin");

        foreach (var process in processes)
        {
            try
            {
                // Try to close the main window
                process.CloseMainWindow();

                // Wait for a moment to allow the process to close
                process.WaitForExit(1000);

                // If the process still hasn't exited, forcefully terminate it
                if (!process.HasExited)
                {
                    process.Kill();
                }
            }
            catch (Exception ex)
            {
                // Handle any exceptions that may occur during the process closure attempt
                Console.WriteLine($"Error closing process {process.ProcessName}: {ex.Message}");
            }
        }
    }
}
