/*
 * The admin's window: pays a scanned ticket out and prints its receipt, and opens the admin forms,
 * which hide on close and show again.
 */
using Microsoft.Extensions.DependencyInjection;
using ScaleApplication.Admin.Classes;
using ScaleApplication.Admin.Forms.Admin;
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Admin.Forms
{
    public partial class MainPage : MaterialSkin.Controls.MaterialForm
    {
        /// <summary>
        /// Supplies both the company GUID that serves as the ticket key and the lookup of a
        /// weighing by its GUID.
        /// </summary>
        private readonly OverwriteService _service;
        private readonly WeightsService _weightsService;
        private readonly IServiceProvider _serviceProvider;

        public MainPage(OverwriteService service, WeightsService weightsService, IServiceProvider serviceProvider)
        {
            InitializeComponent();
            CenterToScreen();
            _service = service;
            _weightsService = weightsService;
            _serviceProvider = serviceProvider;
        }

        /// <summary>
        /// Async void because it is an event handler, so every failure must be caught here; any
        /// exception, including a failed decrypt or lookup, ends in the catch's message box.
        /// </summary>
        private async void payoutBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the whole await chain so a second click or Enter press cannot start
                // a second payout of the same ticket.
                payoutBtn.Enabled = false;
                var companyGuid = await _service.ReturnCompanyGuid();
                var decryptedString = new Decrypt(ticketTxt.Text, companyGuid.ToString()).DecryptString();

                // Only text that TestGuid accepts is parsed and looked up; any other text leaves
                // weight null and falls into the "No record found" branch.
                var weight = new CheckGuid().TestGuid(decryptedString)
                    ? await _service.SearchTicket(Guid.Parse(decryptedString))
                    : null;

                if (weight == null)
                {
                    MessageBox.Show("No record found for the provided ticket.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (!weight.Completed)
                {
                    MessageBox.Show("This ticket has not been weighed out yet.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Payout is called only for an unpaid ticket, and it returns null itself if the
                // row was paid or changed in the meantime, so both cases show "already paid".
                var paid = weight.PayoutDateTime == null ? await _weightsService.Payout(weight.WeightId) : null;

                if (paid == null)
                {
                    MessageBox.Show("This ticket has already been paid out.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                new ReceiptForm(paid).Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after every early return as well, so the box is always emptied and ready
                // for the next scan.
                ticketTxt.Text = string.Empty;
                ticketTxt.Focus();
                payoutBtn.Enabled = true;
            }
        }

        /// <summary>
        /// The admin forms are singletons in the container, so each click shows the same instance
        /// again.
        /// </summary>
        private void changePriceBtn_Click(object sender, EventArgs e)
            => _serviceProvider.GetRequiredService<ChangePrice>().Show();

        private void reportsBtn_Click(object sender, EventArgs e)
            => _serviceProvider.GetRequiredService<ReportingMain>().Show();

        private void overwriteBtn_Click(object sender, EventArgs e)
            => _serviceProvider.GetRequiredService<Overwritefrm>().Show();
    }
}
