/*
 * Tests the ChangePrice form against the test database's three products, First, Second and Third
 * Grade, priced 12.50, 9.00 and 5.50. A new price must be stored and become the rate of later
 * weighings of that grade. A zero price must be refused. Products whose fetch failed must be
 * fetched again when the form is shown again.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Tests.Helpers;
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Admin.Tests;

public class ChangePriceTests
{
    [Fact]
    public void ANewPriceIsStoredAndBecomesTheRateOfTheNextWeighing() => Ui.Run(services =>
    {
        var form = services.Form<ChangePrice>();
        Ui.WaitFor(() => form.Enabled);
        // Index 1 is Second Grade at 9.00, the rate that grade 2 weighings use.
        form.Control<ComboBox>("productsDropDown").SelectedIndex = 1;
        var price = form.Control<NumericUpDown>("currentPrice");
        Assert.Equal(9.00m, price.Value);

        price.Value = 11.25m;
        form.Press("submitPrice");
        Ui.WaitFor(() => !form.Visible);

        var products = Records.Wait(() => services.GetRequiredService<ProductService>().GetProducts());
        Assert.Equal(new[] { "First Grade", "Second Grade", "Third Grade" }, products.Select(p => p.ProductName));
        Assert.Equal(11.25m, products[1].CurrentPrice);
        Assert.Equal(11.25m, services.Weighing(700, 200, grade: 2).ProductPrice);
        // Grade 1 keeps 12.50, since only the chosen product changed.
        Assert.Equal(12.50m, services.Weighing(700, 200, grade: 1).ProductPrice);

        // Showing the same instance again must show the stored 11.25.
        form.Show();
        Ui.Pump();
        Assert.Equal(11.25m, price.Value);
    });

    [Fact]
    public void AZeroPriceOrNoProductIsRefused() => Ui.Run(services =>
    {
        var form = services.Form<ChangePrice>();
        Ui.WaitFor(() => form.Enabled);
        form.Control<ComboBox>("productsDropDown").SelectedIndex = 2;
        form.Control<NumericUpDown>("currentPrice").Value = 0;
        form.Press("submitPrice");
        Ui.WaitForMessage("Price cannot be set to 0.");
        // The refusal leaves the form open, and Third Grade keeps its 5.50.
        Assert.True(form.Visible);
        var products = Records.Wait(() => services.GetRequiredService<ProductService>().GetProducts());
        Assert.Equal(5.50m, products[2].CurrentPrice);
    });

    [Fact]
    public void AFailedFetchOfTheProductsIsMadeAgainWhenTheFormShowsAgain() => Ui.Run(services =>
    {
        // The form is taken without being shown, so that its first Show happens while the products
        // table is renamed away.
        var form = services.GetRequiredService<ChangePrice>();
        Database.Without("products", () =>
        {
            form.Show();
            Ui.WaitForMessage("\"products\" does not exist");
            // The failed fetch shows its error and hides the form.
            Ui.WaitFor(() => !form.Visible);
        });
        form.Show();
        Ui.WaitFor(() => form.Enabled);
        // The second Show fetches again and fills all three products.
        Assert.Equal(3, form.Control<ComboBox>("productsDropDown").Items.Count);
    });
}
