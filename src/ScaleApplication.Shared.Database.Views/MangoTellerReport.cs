/*
 * A row of the teller report: a payout's time, customer, grade, net weight, rate and amount.
 */
namespace ScaleApplication.Shared.Database.Views;

public class MangoTellerReport
{
    public DateTime PayoutDateTime { get; set; }
    public string CustomerName { get; set; }
    public int Grade { get; set; }
    public decimal TotalWeight { get; set; }
    public decimal ProductPrice { get; set; }
    public decimal TotalAmount { get; set; }
}
