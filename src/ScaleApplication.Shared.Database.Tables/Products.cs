/*
 * A product with its name; its id and current price may be null.
 */
namespace ScaleApplication.Shared.Database.Tables;

public class Products
{
    public int? ProductId { get; set; }
    public string ProductName { get; set; }
    public decimal? CurrentPrice { get; set; }
}
