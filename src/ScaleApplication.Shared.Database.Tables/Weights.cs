/*
 * One weighing of a card, keyed by a GUID. It holds the weigh-in and weigh-out weights, the net
 * total, the rate and amount, and its times. The time out and payout time may be null. Completed
 * and ScaleId give its state and scale.
 */
namespace ScaleApplication.Shared.Database.Tables;

public class Weights
{
    public Guid WeightId { get; set; }
    public string WeightIdentifier { get; set; }
    public string CustomerName { get; set; }
    public int Grade { get; set; }
    public decimal WeightIn { get; set; }
    public decimal WeightOut { get; set; }
    public decimal TotalWeight { get; set; }
    public decimal ProductPrice { get; set; }
    public decimal TotalAmount { get; set; }
    public DateTime TimeIn { get; set; }
    public DateTime? TimeOut { get; set; }
    public DateTime? PayoutDateTime { get; set; }
    public bool Completed { get; set; }
    public int ScaleId { get; set; }
}
