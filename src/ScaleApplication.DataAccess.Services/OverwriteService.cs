/*
 * Finds a weighing by its GUID and overwrites its weights and price.
 */
using Dapper;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.DataAccess.Services;

public class OverwriteService : ServiceBase
{
    /// <summary>
    /// Null when no weighing has this GUID.
    /// </summary>
    public async Task<Weights> SearchTicket(Guid weightId)
    {
        using var connection = Connection();
        return await connection.QuerySingleOrDefaultAsync<Weights>(
            "SELECT * FROM weights WHERE weightid = @weightId", new { weightId });
    }

    public async Task UpdateRecordAsync(Weights weight)
    {
        using var connection = Connection();
        // Writes the four values as given; TotalWeight is not recomputed here, so the caller must
        // keep it consistent with WeightIn and WeightOut.
        await connection.ExecuteAsync(
            "UPDATE weights SET weightin = @WeightIn, weightout = @WeightOut, totalweight = @TotalWeight, productprice = @ProductPrice WHERE weightid = @WeightId",
            weight);
    }
}
