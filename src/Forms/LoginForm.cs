/*
 * Signs a user in and opens the next window. Clicking login checks both fields, awaits
 * AuthenticationService.Login and, on success, stores the result in Program.LoginStatus, opens a
 * form resolved from a new service scope and hides itself. Closing that form ends the application,
 * since the login form is only hidden. On load the title bar shows the assembly version.
 */
using ScaleApplication.Admin.Classes;
using ScaleApplication.Admin.Forms.Scales;
using ScaleApplication.DataAccess.Services;
using Microsoft.Extensions.DependencyInjection;
using System.Reflection;



namespace ScaleApplication.Admin.Forms
{
    public partial class LoginForm : Syncfusion.WinForms.Controls.SfForm
    {

        private readonly AuthenticationService _service;
        private readonly IServiceProvider _serviceProvider;

        public LoginForm(AuthenticationService service, IServiceProvider serviceProvider)
        {
            InitializeComponent();
            CenterToScreen();
            _service = service;
            _serviceProvider= serviceProvider;

        }

        private async void loginbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled and the loading control visible until the finally
                // block runs, whatever path the click takes.
                loginbtn.Enabled = false;
                loading1!.LoadingDescription = "Logging In...";
                loading1.Visible = true;
                // Whitespace-only input counts as empty; the early return still passes through
                // finally, re-enabling the button.
                if (string.IsNullOrWhiteSpace(password.Text) || string.IsNullOrWhiteSpace(username.Text))
                {
                    MessageBox.Show("Username or password cannot be empty", "Enter username and password",
                        MessageBoxButtons.OK);
                    loading1.Visible = false;
                    return;
                }
                
                var result = await _service.Login(password.Text, username.Text);

                // A null result ends the click silently with no message, and finally still hides
                // the loading control.
                if (result is null)
                    return;
                
                if (result.LoggedIn == false)
                {
                    MessageBox.Show(result.Message, "Error!", MessageBoxButtons.OK);
                }
                else
                {
                    Program.LoginStatus = result;

                    // Permission 3 goes to ScaleSelector and any other value goes to MainPage;
                    // either way the new form's closing is wired to Form_FormClosing.
                    if (result.Permission is not 3) 
                    {
                        using var scope = _serviceProvider.CreateScope();
                        var main = scope.ServiceProvider.GetRequiredService<MainPage>();
                        main.FormClosing += Form_FormClosing;
                        main.Show();
                        Hide();
                    }
                    else
                    {
                        using var scope = _serviceProvider.CreateScope();
                        var selector = scope.ServiceProvider.GetRequiredService<ScaleSelector>();
                        selector.FormClosing += Form_FormClosing;
                        selector.Show();
                        Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                loginbtn.Enabled = true;
                loading1.Visible = false;

            }
        }

        /// <summary>
        /// Runs when the form opened after login closes: KillAllOpenProcess is called first, then
        /// Application.Exit, so the hidden login form does not keep the application running.
        /// </summary>
        private void Form_FormClosing(object? sender, FormClosingEventArgs e)
        {
            KillProcess kill = new();
            kill.KillAllOpenProcess();
            

            Application.Exit();

        }
       

        private void LoginForm_Load(object sender, EventArgs e)
        {
            var versionNumber = GetReleaseVersion();
            this.Text = versionNumber;
        }

        /// <summary>
        /// Returns the four-part version of the executing assembly, for example 1.0.0.0.
        /// </summary>
        private string GetReleaseVersion()
            => Assembly.GetExecutingAssembly().GetName().Version.ToString();
    }

}
