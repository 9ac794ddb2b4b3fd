/*
 * Reads one appSettings value by key; a key that is not present gives null.
 */
using System.Configuration;

namespace ScaleApplication.Admin.Classes;

public class ConfigFile
{
    public string ReturnConfig(string key)
    {
            return ConfigurationManager.AppSettings[key];
    }
}
