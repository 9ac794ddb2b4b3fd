/*
 * A price for a product id, stamped with a date.
 */
namespace ScaleApplication.Shared.Database.Tables;

public class Prices
{
    public int ProductId { get; set; }
    public decimal Price { get; set; }
    public DateTime Date { get; set; }
}
