/*
 * Weights are fed in through Scale, and the WeighIn and SingleWeight forms are driven through
 * their controls. The labels, the open-weighings grid and the printed ticket are then checked. The
 * stored record is found by decrypting the ticket's QR code with the company GUID, which ties what
 * was printed to what was saved.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Classes;
using ScaleApplication.Admin.Forms.Scales;
using ScaleApplication.Admin.Tests.Helpers;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.Admin.Tests;

// Weighing on the scale stand-in: its frames reach the forms through the launcher's pump.
public class ScaleTests
{
    /// <summary>
    /// Rows not bound to a Weights give null.
    /// </summary>
    public static List<string> Cards(DataGridView grid)
        => grid.Rows.Cast<DataGridViewRow>().Select(r => (r.DataBoundItem as Weights)?.WeightIdentifier).ToList();

    /// <summary>
    /// The QR code holds the weight id, encrypted with the company GUID's string as key; decrypting
    /// it gives the id to look the record up.
    /// </summary>
    private static Weights TicketRecord(IServiceProvider services, string pdf)
    {
        var overwrite = services.GetRequiredService<OverwriteService>();
        var company = Records.Wait(() => overwrite.ReturnCompanyGuid());
        var weightId = new Decrypt(Printed.QrCode(pdf), company.ToString()).DecryptString();
        return Records.Wait(() => overwrite.SearchTicket(Guid.Parse(weightId)));
    }

    [Fact]
    public void ACardWeighsInAndOutOnWeighInAndItsTicketHoldsTheRecord() => Ui.Run(services =>
    {
        // The weight is fed before the form opens; the test waits until the form shows it.
        Scale.Feed(850);
        var form = services.Form<WeighIn>();
        var weight = form.Control<NumericUpDown>("currentWeight");
        Ui.WaitFor(() => weight.Value == 850);

        // The last 8 digits of the clock's ticks, zero-padded, give a card unique to this run:
        // ticks ending in 12345678 give SC12345678.
        var card = "SC" + (DateTime.Now.Ticks % 100000000).ToString("D8");
        form.Control<TextBox>("identifierTxt").Text = card;
        form.Control<TextBox>("customerName").Text = "Bob";
        form.Control<RadioButton>("firstGrade").Checked = true;
        form.Press("captureBtn");
        var grid = form.Control<DataGridView>("vehiclesDataGrid");
        // After weighing in, the card is listed in the open weighings.
        Ui.WaitFor(() => Cards(grid).Contains(card));

        Scale.Feed(250);
        Ui.WaitFor(() => weight.Value == 250);
        form.Control<TextBox>("identifierTxt").Text = card;
        // Entering an open card loads its weighing, so the customer name comes back.
        Ui.WaitFor(() => form.Control<TextBox>("customerName").Text == "Bob");
        form.Control<RadioButton>("firstGrade").Checked = true;
        var pdf = Printed.Pdf(() => form.Press("captureBtn"));
        Scale.Stop();

        // 850 in minus 250 out gives 600.00 on the last-scan labels.
        Assert.Equal(new[] { card, "850.00", "250.00", "600.00" },
            new[] { "lastScanIdentifier", "lastScanWeighIn", "lastScanWeighOut", "lastScanTotal" }.Select(l => form.Control<Label>(l).Text));
        // A completed weighing leaves the grid.
        Ui.WaitFor(() => !Cards(grid).Contains(card));
        Assert.Contains("Total Net Weight: 600.00kg", Printed.Text(pdf));
        var record = TicketRecord(services, pdf);
        // First grade stores a price of 12.50 on the completed record.
        Assert.Equal((card, true, 600m, 12.50m), (record.WeightIdentifier, record.Completed, record.TotalWeight, record.ProductPrice));

        // Frames read from the line feed before them: the weight starts after the first character.
        Ui.WaitFor(() => { Scale.Send("\n0640\r"); return weight.Value == 640; });

        form.Control<TextBox>("identifierTxt").Text = "SC0";
        form.Control<TextBox>("customerName").Text = "Eve";
        form.Control<RadioButton>("firstGrade").Checked = true;
        // With the weights table gone, the capture fails and the database error's text reaches a
        // message box.
        Database.Without("weights", () =>
        {
            form.Press("captureBtn");
            Ui.WaitForMessage("\"weights\" does not exist");
        });
    });

    [Fact]
    public void SingleWeightStoresAndPrintsOneCompletedWeighingFromTheOtherScale() => Ui.Run(services =>
    {
        // The form reads the scale whose serial ScaleInfo names, so it is set to the serial Feed
        // sends on.
        Program.ScaleInfo.ScaleSerialNumber = "SL160244";
        Scale.Feed(1234, "SL160244");
        var form = services.Form<SingleWeight>();
        Ui.WaitFor(() => form.Control<NumericUpDown>("currentWeight").Value == 1234);

        form.Press("captureBtn");
        // Capturing without a customer name is refused first.
        Ui.WaitForMessage("You have not enter a customer name!");
        form.Control<TextBox>("customerName").Text = "Carol";
        form.Control<RadioButton>("secondGrade").Checked = true;
        var pdf = Printed.Pdf(() => form.Press("captureBtn"));
        Scale.Stop();

        Assert.Equal(("Carol", "1234.00"), (form.Control<Label>("lastCustomer").Text, form.Control<Label>("lastScanWeighIn").Text));
        var record = TicketRecord(services, pdf);
        // Second grade is the second product in the list, so its current price is the expected
        // one.
        var price = Records.Wait(() => services.GetRequiredService<ProductService>().GetProducts())[1].CurrentPrice;
        // A single weight is completed at once: no weight out, and a total equal to the weight in.
        Assert.Equal(("Carol", 2, 1234m, 0m, 1234m, price, true),
            (record.CustomerName, record.Grade, record.WeightIn, record.WeightOut, record.TotalWeight, (decimal?)record.ProductPrice, record.Completed));
    });
}
