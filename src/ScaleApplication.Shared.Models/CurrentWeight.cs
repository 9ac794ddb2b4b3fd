/*
 * A reading to record: card identifier, customer, weight, grade and scale.
 */
namespace ScaleApplication.Shared.Models;

public class CurrentWeight
{
    public string CustomerName { get; set; }
    public string Identifier { get; set; }
    public decimal Weight { get; set; }
    public int Grade { get; set; }
    public int ScaleId { get; set; }
}
