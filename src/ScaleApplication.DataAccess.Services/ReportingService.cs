/*
 * Returns report rows from two database views, filtered by a day range that Days builds from
 * optional start and end dates.
 */
using Dapper;
using ScaleApplication.Shared.Database.Views;

namespace ScaleApplication.DataAccess.Services;

// With dates, whole days from the start date through the end date; with none, today.
public class ReportingService : ServiceBase
{
    public async Task<List<ScaleTransactions>> ReturnScaleTransactions(DateTime? start, DateTime? end)
    {
        using var connection = Connection();
        return (await connection.QueryAsync<ScaleTransactions>(
            "SELECT * FROM scaletransactions WHERE timein >= @from AND timein < @to ORDER BY timein",
            Days(start, end))).ToList();
    }

    public async Task<List<MangoTellerReport>> ReturnTellerReport(DateTime? start, DateTime? end)
    {
        using var connection = Connection();
        return (await connection.QueryAsync<MangoTellerReport>(
            "SELECT * FROM mangotellerreport WHERE payoutdatetime >= @from AND payoutdatetime < @to ORDER BY payoutdatetime",
            Days(start, end))).ToList();
    }

    /// <summary>
    /// Both ends are cut to midnight and the end moves one day on, so a start at 14:30 on one day
    /// and an end two days later cover three whole days through the exclusive "&lt;". A missing
    /// date means today, and an end before the start gives no rows.
    /// </summary>
    private static object Days(DateTime? start, DateTime? end)
        => new { from = (start ?? DateTime.Today).Date, to = (end ?? DateTime.Today).Date.AddDays(1) };
}
