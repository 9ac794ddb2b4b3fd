/*
 * The outcome of a login: success, a message and the permission level.
 */
namespace ScaleApplication.Shared.Models;

public class LoginResult
{
    public bool LoggedIn { get; set; }
    public string Message { get; set; }
    public int Permission { get; set; }
}
