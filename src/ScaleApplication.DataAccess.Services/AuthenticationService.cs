/*
 * Checks a username and password against the users table and returns the user's permission level
 * when they match.
 */
using Dapper;
using ScaleApplication.Shared.Models;

namespace ScaleApplication.DataAccess.Services;

public class AuthenticationService : ServiceBase
{
    public async Task<LoginResult> Login(string password, string username)
    {
        using var connection = Connection();
        // crypt hashes the entered password with the stored hash as its salt, so the row matches
        // only when the password is correct.
        var permission = await connection.QuerySingleOrDefaultAsync<int?>(
            "SELECT permission FROM users WHERE username = @username AND password = crypt(@password, password)",
            new { username, password });

        return permission is null
            ? new LoginResult { LoggedIn = false, Message = "Incorrect username or password." }
            : new LoginResult { LoggedIn = true, Permission = permission.Value };
    }
}
