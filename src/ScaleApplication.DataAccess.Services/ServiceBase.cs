using System.Configuration;
using Dapper;
using Npgsql;

namespace ScaleApplication.DataAccess.Services;

// Every service reads the scale database through the settings' connection string.
public abstract class ServiceBase
{
    protected static NpgsqlConnection Connection()
        => new(ConfigurationManager.ConnectionStrings["ScaleDb"].ConnectionString);

    // The company's GUID, the key of the ticket encryption.
    public async Task<Guid> ReturnCompanyGuid()
    {
        using var connection = Connection();
        return await connection.QuerySingleAsync<Guid>("SELECT companyid FROM company LIMIT 1");
    }
}
