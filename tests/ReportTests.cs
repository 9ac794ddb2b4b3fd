/*
 * Weighings are made through the test helpers, and a report is opened from ReportingMain by
 * pressing one of its buttons. Rows are then read from the grid of the ReportViewer on the
 * Reporting form that opened. The tests check which customers each report lists, the cashier
 * report's amount, the column counts, and that a date range covers whole days.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Reporting.WinForms;
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Tests.Helpers;

namespace ScaleApplication.Admin.Tests;

public class ReportTests
{
    private static DataGridView Open(ReportingMain form, string button)
    {
        // Earlier reports stay open, so the new one is found as the Reporting form that was not
        // open before the press.
        var before = Application.OpenForms.OfType<Reporting>().ToList();
        form.Press(button);
        Reporting report = null;
        Ui.WaitFor(() => (report = Application.OpenForms.OfType<Reporting>().Except(before).FirstOrDefault()) != null);
        Ui.Pump();
        // Pumping first gives the viewer time to fill its grid.
        return report.Control<ReportViewer>("reportViewer1").Grid;
    }

    /// <summary>
    /// A cell holding null gives null rather than failing.
    /// </summary>
    private static List<string> Column(DataGridView grid, string name)
        => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value?.ToString()).ToList();

    [Fact]
    public void TodaysScaleAndCashierReportsListTheirRows() => Ui.Run(services =>
    {
        // Ten hex digits of a new GUID give an identifier no earlier test used.
        var open = services.WeighIn(Guid.NewGuid().ToString("N").Substring(0, 10), 400);
        var paid = services.Weighing(1000, 250, grade: 3);
        Records.Wait(() => services.GetRequiredService<DataAccess.Services.WeightsService>().Payout(paid.WeightId));
        var form = services.Form<ReportingMain>();

        var scale = Open(form, "scaleReportbtn");
        Assert.Contains(open.CustomerName, Column(scale, "CustomerName"));
        Assert.Contains(paid.CustomerName, Column(scale, "CustomerName"));
        // The scale report has 10 columns.
        Assert.Equal(10, scale.Columns.Count);

        var cashier = Open(form, "cashierReportbtn");
        var row = cashier.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["CustomerName"].Value == paid.CustomerName);
        // 1000 kg in minus 250 kg out gives 750 kg, paid at the product price.
        Assert.Equal(750m * paid.ProductPrice, row.Cells["TotalAmount"].Value);
        // A weighing that is only weighed in is not paid, so the cashier report leaves it out.
        Assert.DoesNotContain(open.CustomerName, Column(cashier, "CustomerName"));
    });

    [Fact]
    public void ADateRangeTakesWholeDaysAndAnEmptyRangeShowsAnEmptyTable() => Ui.Run(services =>
    {
        var weight = services.Weighing(800, 300);
        var form = services.Form<ReportingMain>();
        form.Control<RadioButton>("scaleReport").Checked = true;
        // A range that starts and ends today still finds today's weighing, so the end day counts
        // in full.
        form.Control<DateTimePicker>("startDatePicker").Value = DateTime.Today;
        form.Control<DateTimePicker>("endDatePicker").Value = DateTime.Today;
        Assert.Contains(weight.CustomerName, Column(Open(form, "searchButton"), "CustomerName"));

        form.Control<RadioButton>("cashierReport").Checked = true;
        form.Control<DateTimePicker>("startDatePicker").Value = new DateTime(2020, 1, 1);
        form.Control<DateTimePicker>("endDatePicker").Value = new DateTime(2020, 1, 2);
        var empty = Open(form, "searchButton");
        // A range with no rows still shows the cashier report's 6 columns.
        Assert.Equal(0, empty.Rows.Count);
        Assert.Equal(6, empty.Columns.Count);
    });
}
