/*
 * Records a weighing made in one capture.
 */
using Dapper;
using ScaleApplication.Shared.Database.Tables;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.DataAccess.Services;

public class SingleWeightDataAccessService : ServiceBase
{
    // One weighing, completed at once: what is weighed is the net weight.
    public async Task<Weights> AddWeight(CurrentWeight current)
    {
        using var connection = Connection();
        // Weight out is stored as 0, so the total equals the captured weight. No card identifier
        // is stored, so the card queries, which match on weightidentifier, never find this row.
        return await connection.QuerySingleAsync<Weights>(
            @"INSERT INTO weights (weightid, customername, grade, weightin, weightout, totalweight, productprice, timein, timeout, completed, scaleid)
              VALUES (@id, @CustomerName, @Grade, @Weight, 0, @Weight, current_price(@Grade), @now, @now, true, @ScaleId) RETURNING *",
            new { id = Guid.NewGuid(), current.CustomerName, current.Grade, current.Weight, current.ScaleId, now = DateTime.Now });
    }
}
