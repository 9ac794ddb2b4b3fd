/*
 * Overwrites the application's own .exe.config with a copy from a fixed folder, then reloads
 * appSettings so later reads see the copied values. If that copy is missing, it shows an error and
 * exits.
 */
using System.Configuration;

namespace ScaleApplication.Admin.Classes;

public class CreateConfig
{
    public async void CreateConfigFolder()
    {
        var configPath = @"C:\ScalesConfig\ScaleApplication.Admin.dll.config";
        var exePath = Application.ExecutablePath.Replace(".exe", ".exe.config");

        if (!File.Exists(configPath))
        {
            MessageBox.Show("Config file not found, please contact support", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Application.Exit();
            return;
        }
        
        // File.Copy without overwrite fails when the target exists, so the old file is deleted
        // first.
        File.Delete(exePath);

        File.Copy(configPath, exePath);
        ConfigurationManager.RefreshSection("appSettings");
    }
}
