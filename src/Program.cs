/*
 * Starts the admin program: it ensures the settings folder exists, then reads the scale's settings
 * into the static ScaleInfo that forms read later, such as CardHistory for its scale id. It then
 * builds the dependency-injection host and runs LoginForm as the main form, so the program ends
 * when that form closes. Services are transient, a new one on each resolve. Most forms are
 * singletons, so reopening one shows the same instance. CardHistory and ClearCard are transient, a
 * fresh form on each resolve.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using ScaleApplication.Admin.Classes;
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Forms.Admin;
using ScaleApplication.Admin.Forms.Scales;
using ScaleApplication.Admin.Models;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Forms;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.Admin;

public static class Program
{
    public static LoginResult LoginStatus { get; set; }
    public static ScaleInfo ScaleInfo { get; set; }

    /// <summary>
    /// Windows Forms needs the single-threaded apartment for its UI thread.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        new CreateConfig().CreateConfigFolder();

        LoadScaleInfo();

        // Both calls must come before any form is created, which happens only when the host
        // resolves LoginForm.
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);

        var host = CreateHost();
        Application.Run(host.Services.GetRequiredService<LoginForm>());
    }

    // The scale this program weighs on, from the settings.
    public static void LoadScaleInfo()
    {
        var config = new ConfigFile();
        ScaleInfo = new ScaleInfo
        {
            ScaleId = config.ReturnConfig("ScaleId"),
            SerialPort = config.ReturnConfig("ComPort"),
            ScaleSerialNumber = config.ReturnConfig("ScaleSerial")
        };
    }

    public static IHost CreateHost() => Host.CreateDefaultBuilder()
        .ConfigureServices(services => services
            .AddTransient<AuthenticationService>()
            .AddTransient<ProductService>()
            .AddTransient<OverwriteService>()
            .AddTransient<ReportingService>()
            .AddTransient<MultiWeightDataAccessService>()
            .AddTransient<SingleWeightDataAccessService>()
            .AddTransient<WeightsService>()
            .AddSingleton<LoginForm>()
            .AddSingleton<MainPage>()
            .AddSingleton<ChangePrice>()
            .AddSingleton<ReportingMain>()
            .AddSingleton<Overwritefrm>()
            .AddSingleton<ScaleSelector>()
            .AddSingleton<WeighIn>()
            .AddSingleton<SingleWeight>()
            .AddTransient<CardHistory>()
            .AddTransient<ClearCard>())
        .Build();
}
