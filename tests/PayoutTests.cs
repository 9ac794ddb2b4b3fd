/*
 * Tickets are paid out by typing them into MainPage's ticket box and pressing its payout button;
 * the printed receipt's text is checked, along with the refusals for paid, unknown, open and
 * unreadable tickets and the admin forms its buttons open.
 */
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Forms.Admin;
using ScaleApplication.Admin.Tests.Helpers;

namespace ScaleApplication.Admin.Tests;

public class PayoutTests
{
    private static void PayOut(MainPage main, string ticket)
    {
        main.Control<TextBox>("ticketTxt").Text = ticket;
        main.Press("payoutBtn");
    }

    [Fact]
    public void PayingATicketOutPrintsTheReceiptAndAPaidTicketIsRefused() => Ui.Run(services =>
    {
        var weight = services.Weighing(900, 300);
        var main = services.Form<MainPage>();

        var receipt = Printed.Text(Printed.Pdf(() => PayOut(main, services.Ticket(weight.WeightId))));

        Assert.Contains($"Customer: {weight.CustomerName}", receipt);
        // With 900 kg in and 300 kg out, the net is 600 kg, and the amount is 600 times the
        // product price.
        Assert.Contains("Weight In: 900.00kg", receipt);
        Assert.Contains("Weight Out: 300.00kg", receipt);
        Assert.Contains("Total Net Weight: 600.00kg", receipt);
        Assert.Contains($"Rate: R{weight.ProductPrice:0.00}", receipt);
        Assert.Contains($"Amount Paid: R{600 * weight.ProductPrice:0.00}", receipt);

        // Paying the same ticket again is refused.
        PayOut(main, services.Ticket(weight.WeightId));
        Ui.WaitForMessage("already been paid out");
    });

    [Fact]
    public void UnknownOpenAndUnreadableTicketsAreRefused() => Ui.Run(services =>
    {
        var main = services.Form<MainPage>();
        PayOut(main, services.Ticket(Guid.NewGuid()));
        Ui.WaitForMessage("No record found");

        // A weighing that is only weighed in has no weight out to pay on.
        PayOut(main, services.Ticket(services.WeighIn("OPEN000001", 500).WeightId));
        Ui.WaitForMessage("not been weighed out yet");

        PayOut(main, "not a ticket");
        // The unreadable ticket's text is not checked; it must only add a third message box.
        Ui.WaitFor(() => Ui.Messages.Count == 3);
    });

    [Fact]
    public void EachAdminFormOpensFromMainPage() => Ui.Run(services =>
    {
        var main = services.Form<MainPage>();
        main.Press("changePriceBtn");
        main.Press("reportsBtn");
        main.Press("overwriteBtn");
        // All three forms must be visible at once, so each button opened its own form.
        Ui.WaitFor(() => new[] { typeof(ChangePrice), typeof(ReportingMain), typeof(Overwritefrm) }
            .All(t => Application.OpenForms.Cast<Form>().Any(f => f.GetType() == t && f.Visible)));
    });
}
