using Dapper;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.DataAccess.Services;

public class WeightsService : ServiceBase
{
    // The scale's open records: weighed in, not yet out.
    public async Task<List<Weights>> GetActiveVehicles(int scaleId)
    {
        using var connection = Connection();
        return (await connection.QueryAsync<Weights>(
            "SELECT * FROM weights WHERE scaleid = @scaleId AND NOT completed ORDER BY timein", new { scaleId })).ToList();
    }

    // The scale's weighings, newest first; with an identifier, that card's alone.
    public async Task<List<Weights>> GetHistory(int scaleId, string identifier)
    {
        using var connection = Connection();
        return (await connection.QueryAsync<Weights>(
            "SELECT * FROM weights WHERE scaleid = @scaleId AND (@identifier = '' OR weightidentifier = @identifier) ORDER BY timein DESC",
            new { scaleId, identifier = identifier ?? "" })).ToList();
    }

    // Removes the card's open weigh-in; false when it has none.
    public async Task<bool> ClearCard(string identifier)
    {
        using var connection = Connection();
        return await connection.ExecuteAsync(
            "DELETE FROM weights WHERE weightidentifier = @identifier AND NOT completed", new { identifier }) > 0;
    }

    // Pays a completed, unpaid weighing out; null when it is not one.
    public async Task<Weights> Payout(Guid weightId)
    {
        using var connection = Connection();
        return await connection.QuerySingleOrDefaultAsync<Weights>(
            @"UPDATE weights SET payoutdatetime = @now, totalamount = totalweight * productprice
              WHERE weightid = @weightId AND completed AND payoutdatetime IS NULL RETURNING *",
            new { weightId, now = DateTime.Now });
    }
}
