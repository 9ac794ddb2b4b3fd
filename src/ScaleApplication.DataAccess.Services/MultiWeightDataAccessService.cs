/*
 * Keeps card weighings in the weights table.
 */
using Dapper;
using ScaleApplication.Shared.Database.Tables;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.DataAccess.Services;

// Weighing in and out by card: a card's first capture weighs it in, the next weighs it out.
public class MultiWeightDataAccessService : ServiceBase
{
    public async Task<Weights> AddRecord(CurrentWeight current, int scaleId)
    {
        using var connection = Connection();
        // Takes the newest uncompleted record of this card. Dapper binds @Identifier from the
        // CurrentWeight property of that name.
        var open = await connection.QueryFirstOrDefaultAsync<Guid?>(
            "SELECT weightid FROM weights WHERE weightidentifier = @Identifier AND NOT completed ORDER BY timein DESC LIMIT 1",
            current);

        // With no open record this capture is the weigh-in: a new uncompleted row holding only the
        // in weight and time.
        if (open is null)
        {
            return await connection.QuerySingleAsync<Weights>(
                @"INSERT INTO weights (weightid, weightidentifier, customername, grade, weightin, timein, completed, scaleid)
                  VALUES (@id, @Identifier, @CustomerName, @Grade, @Weight, @now, false, @scaleId) RETURNING *",
                new { id = Guid.NewGuid(), current.Identifier, current.CustomerName, current.Grade, current.Weight, now = DateTime.Now, scaleId });
        }

        // Closes the open record. The net weight is in minus out, so an in weight of 12000 and an
        // out weight of 4000 give 8000, and the price is fixed at current_price of the grade at
        // weigh-out.
        return await connection.QuerySingleAsync<Weights>(
            @"UPDATE weights SET weightout = @Weight, timeout = @now, totalweight = weightin - @Weight, grade = @Grade,
                  customername = @CustomerName, productprice = current_price(@Grade), completed = true
              WHERE weightid = @id RETURNING *",
            new { id = open.Value, current.CustomerName, current.Grade, current.Weight, now = DateTime.Now });
    }

    /// <summary>
    /// Newest record of the card, open or completed; null when the card has none.
    /// </summary>
    public async Task<Weights> Search(string identifier)
    {
        using var connection = Connection();
        return await connection.QueryFirstOrDefaultAsync<Weights>(
            "SELECT * FROM weights WHERE weightidentifier = @identifier ORDER BY timein DESC LIMIT 1", new { identifier });
    }

    /// <summary>
    /// Rereads the row by its WeightId; QuerySingleAsync throws if it no longer exists.
    /// </summary>
    public async Task<Weights> ReturnForPrint(Weights weight)
    {
        using var connection = Connection();
        return await connection.QuerySingleAsync<Weights>("SELECT * FROM weights WHERE weightid = @WeightId", weight);
    }
}
