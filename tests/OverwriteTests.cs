/*
 * A ticket string is typed into Overwritefrm's search box, which loads the weighing into the form.
 * The form is then edited through its controls and saved with the edit/save button. The stored
 * record is read back through OverwriteService, and the ticket is paid out from MainPage. Both
 * unknown and finalised tickets are checked for refusal, and an unknown search must empty the form
 * so that a later save changes nothing.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Forms.Admin;
using ScaleApplication.Admin.Tests.Helpers;
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Admin.Tests;

public class OverwriteTests
{
    private static Overwritefrm Search(IServiceProvider services, string ticket)
    {
        var form = services.Form<Overwritefrm>();
        // Text is cleared first because setting it to the value it already has raises no change,
        // so searching the same ticket twice would not search again.
        form.Control<TextBox>("searchTicket").Text = "";
        form.Control<TextBox>("searchTicket").Text = ticket;
        return form;
    }

    [Fact]
    public void ALoadedTicketIsEditedSavedAndPaidOutAtItsNewValues() => Ui.Run(services =>
    {
        var weight = services.Weighing(900, 300);
        var ticket = services.Ticket(weight.WeightId);
        var form = Search(services, ticket);
        Ui.WaitFor(() => form.Control<MaskedTextBox>("customerNameTxt").Text == weight.CustomerName);
        // 900 kg in minus 300 kg out gives 600.00.
        Assert.Equal("600.00", form.Control<MaskedTextBox>("totalTxt").Text);

        // The same button first starts editing and then, pressed again, saves.
        form.Press("editSaveBtn");
        form.Control<NumericUpDown>("weightOutTxt").Value = 100;
        form.Control<NumericUpDown>("ratefld").Value = 15;
        form.Press("editSaveBtn");

        // The stored price reaching 15 shows that the save has landed before the record is
        // compared.
        Ui.WaitFor(() => Records.Wait(() => services.GetRequiredService<OverwriteService>().SearchTicket(weight.WeightId)).ProductPrice == 15);
        var saved = Records.Wait(() => services.GetRequiredService<OverwriteService>().SearchTicket(weight.WeightId));
        // 900 in minus the new 100 out gives 800 kg.
        Assert.Equal((900m, 100m, 800m), (saved.WeightIn, saved.WeightOut, saved.TotalWeight));

        var main = services.Form<MainPage>();
        main.Control<TextBox>("ticketTxt").Text = ticket;
        var receipt = Printed.Text(Printed.Pdf(() => main.Press("payoutBtn")));
        // The payout uses the saved values: 800 kg at R15 is R12000.00.
        Assert.Contains("Amount Paid: R12000.00", receipt);

        Search(services, ticket);
        // Once paid out, the ticket is refused for editing.
        Ui.WaitForMessage("This record has been finalised and cannot be edited.");
    });

    [Fact]
    public void AnUnknownTicketIsRefused() => Ui.Run(services =>
    {
        Search(services, services.Ticket(Guid.NewGuid()));
        Ui.WaitForMessage("No record found for the provided ticket.");
    });

    [Fact]
    public void ASearchThatFindsNoTicketToEditLeavesNoneLoaded() => Ui.Run(services =>
    {
        var loaded = services.Weighing(900, 300);
        var paid = services.Weighing(800, 200);
        Records.Wait(() => services.GetRequiredService<WeightsService>().Payout(paid.WeightId));
        var form = Search(services, services.Ticket(loaded.WeightId));
        var customer = form.Control<MaskedTextBox>("customerNameTxt");
        Ui.WaitFor(() => customer.Text == loaded.CustomerName);

        form.Press("editSaveBtn");
        // An unknown ticket, searched while editing, must clear the loaded record; the empty
        // customer box shows this.
        Search(services, services.Ticket(Guid.NewGuid()));
        Ui.WaitForMessage("No record found for the provided ticket.");
        Assert.Equal("", customer.Text);
        form.Control<NumericUpDown>("weightOutTxt").Value = 50;
        Ui.Pump(2000); // the search of the emptied box is over, as it is when a person presses Save
        form.Press("editSaveBtn");
        Ui.WaitFor(() => !form.Control<Control>("loadingIndicator").Visible);

        Search(services, services.Ticket(loaded.WeightId));
        Ui.WaitFor(() => customer.Text == loaded.CustomerName);
        Search(services, services.Ticket(paid.WeightId));
        Ui.WaitForMessage("This record has been finalised and cannot be edited.");
        form.Control<NumericUpDown>("weightOutTxt").Value = 100;
        form.Press("editSaveBtn");
        // A finalised search leaves nothing loaded either, so Save is refused.
        Ui.WaitForMessage("No record loaded to edit.");

        var overwrite = services.GetRequiredService<OverwriteService>();
        // Neither save above reached the database: the loaded ticket keeps 300 and the paid one
        // 200.
        Assert.Equal((300m, 200m), (Records.Wait(() => overwrite.SearchTicket(loaded.WeightId)).WeightOut,
            Records.Wait(() => overwrite.SearchTicket(paid.WeightId)).WeightOut));
    });
}
