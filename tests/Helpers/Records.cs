/*
 * WeighIn and Weighing call AddRecord for scale 7 with the card as both identifier and customer
 * name, blocking through Wait. Ticket encrypts a weight id with the company GUID read through
 * OverwriteService.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Classes;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.Admin.Tests.Helpers;

// Weighings made through the program's own services, and their ticket text.
public static class Records
{
    // Waits for a service call off the UI thread, whose messages are not pumped meanwhile.
    public static T Wait<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();

    /// <summary>
    /// Returns the Weights row that AddRecord gives back for this reading.
    /// </summary>
    public static Weights WeighIn(this IServiceProvider services, string card, decimal weight, int grade = 1)
        => Wait(() => services.GetRequiredService<MultiWeightDataAccessService>()
            .AddRecord(new CurrentWeight { Identifier = card, CustomerName = card, Weight = weight, Grade = grade }, 7));

    public static Weights Weighing(this IServiceProvider services, decimal weightIn, decimal weightOut, int grade = 1)
    {
        // Ten hex digits of a new GUID make a card unlikely to clash with any other, so the two
        // readings pair only with each other.
        var card = Guid.NewGuid().ToString("N").Substring(0, 10);
        services.WeighIn(card, weightIn, grade);
        // The second reading is the weigh-out; for example, Weighing(700, 200) returns that row,
        // whose ProductPrice ChangePriceTests checks.
        return services.WeighIn(card, weightOut, grade);
    }

    /// <summary>
    /// Built as BarcodePrintPreview builds its QR text, so a test can compare it with the code read
    /// from a printed ticket.
    /// </summary>
    public static string Ticket(this IServiceProvider services, Guid weightId)
    {
        var company = Wait(() => services.GetRequiredService<OverwriteService>().ReturnCompanyGuid());
        return new Encrypt(weightId.ToString(), company.ToString()).EncryptString();
    }
}
