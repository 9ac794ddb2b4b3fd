/*
 * Each test fills LoginForm's two text boxes and presses its button, then checks which form opens
 * and the Permission held in Program.LoginStatus, or the message box text shown for bad input.
 */
using ScaleApplication.Admin.Forms;
using ScaleApplication.Admin.Forms.Scales;
using ScaleApplication.Admin.Tests.Helpers;

namespace ScaleApplication.Admin.Tests;

public class LoginTests
{
    private static LoginForm LogIn(IServiceProvider services, string username, string password)
    {
        var login = services.Form<LoginForm>();
        login.Control<TextBox>("username").Text = username;
        login.Control<TextBox>("password").Text = password;
        login.Press("loginbtn");
        return login;
    }

    [Fact]
    public void AdminReachesMainPageAndScaleOperatorTheScaleSelector() => Ui.Run(services =>
    {
        LogIn(services, "admin", "admin123");
        Ui.WaitFor(() => Application.OpenForms.OfType<MainPage>().Any(f => f.Visible));
        // The admin account gets permission 1 and opens MainPage; the scale operator gets 3 and
        // opens ScaleSelector.
        Assert.Equal(1, Program.LoginStatus.Permission);

        LogIn(services, "scale", "scale123");
        Ui.WaitFor(() => Application.OpenForms.OfType<ScaleSelector>().Any(f => f.Visible));
        Assert.Equal(3, Program.LoginStatus.Permission);
    });

    [Fact]
    public void WrongPasswordUnknownUserAndEmptyFieldsShowTheirMessage() => Ui.Run(services =>
    {
        LogIn(services, "admin", "wrong");
        Ui.WaitForMessage("Incorrect username or password.");
        LogIn(services, "nobody", "admin123");
        // The first refusal's text is still in Messages, so a second identical message is shown by
        // the count reaching 2.
        Ui.WaitFor(() => Ui.Messages.Count(m => m.Contains("Incorrect username or password.")) == 2);
        LogIn(services, "admin", "");
        Ui.WaitForMessage("Username or password cannot be empty");
        // With the users table gone, the database error's own text must reach a message box.
        Database.Without("users", () =>
        {
            LogIn(services, "admin", "admin123");
            Ui.WaitForMessage("\"users\" does not exist");
        });
        // None of the failed attempts above may leave a visible MainPage.
        Assert.DoesNotContain(Application.OpenForms.OfType<MainPage>(), f => f.Visible);
    });
}
