namespace ScaleApplication.Admin.Properties;

// Strongly typed access to Properties/Resources.resx.
internal static class Resources
{
    private static System.Resources.ResourceManager resourceManager;

    internal static System.Resources.ResourceManager ResourceManager
        => resourceManager ??= new System.Resources.ResourceManager("ScaleApplication.Admin.Properties.Resources", typeof(Resources).Assembly);

    internal static Bitmap search_interface_symbol => (Bitmap)ResourceManager.GetObject("search_interface_symbol");
}
