/*
 * Opens a report viewer showing either scale transactions or teller (cashier) data, fetched
 * through the shared ReportingService, for the picked date range or with no dates given. Every
 * handler builds a new Reporting window, sets its RDLC path, data and search flag, and then shows
 * it. The end-date picker stays disabled until the start date changes. Closing the form cancels
 * the close and only hides it.
 */
using MaterialSkin.Controls;
using Microsoft.Extensions.Hosting;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Views;

namespace ScaleApplication.Admin.Forms
{
    public partial class ReportingMain : MaterialForm
    {
        private readonly ReportingService _service;

        public ReportingMain(ReportingService service)
        {
            InitializeComponent();
            CenterToScreen();
            _service = service;

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private async void searchButton_Click(object sender, EventArgs e)
        {
            var report = new Reporting(_service);
            // When neither option is checked, no query runs and the viewer still opens, with no
            // path or data set.
            if (scaleReport.Checked)
            {
                var results = await _service.ReturnScaleTransactions(startDatePicker.Value, endDatePicker.Value);
                report.rdlcFilePath = ".\\Reports\\ScaleReport.rdlc";
                report.Objects = results;
                report.IsSearch = true;
              
            }
            else if (cashierReport.Checked)
            {
                var results = await _service.ReturnTellerReport(startDatePicker.Value, endDatePicker.Value);
                report.rdlcFilePath = ".\\Reports\\DailyCashout.rdlc";
                report.Objects = results;
                report.IsSearch = true;
            }

            report.Show();
        }

        private void startDatePicker_ValueChanged(object sender, EventArgs e)
        {
            endDatePicker.Enabled = true;
            // If the end value is earlier than the new minimum, the picker raises it to the start
            // date, so the range never runs backwards.
            endDatePicker.MinDate = startDatePicker.Value;
        }

        private void ReportingMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
            this.Parent = null;
            // Cancelling the close keeps this instance from being disposed, so it can be shown
            // again later.
            e.Cancel = true;
        }

        private async void scaleReportbtn_Click(object sender, EventArgs e)
        {
            var report = new Reporting(_service);
            // Passing null for both bounds gives the service no date range.
            var results = await _service.ReturnScaleTransactions(null, null);
            report.rdlcFilePath = ".\\Reports\\ScaleReport.rdlc";
            report.Objects = results;
            report.IsSearch = true;


            report.Show();
        }

        private async void cashierReportbtn_Click(object sender, EventArgs e)
        {
            var report = new Reporting(_service);
            var results = await _service.ReturnTellerReport(null, null);
            report.rdlcFilePath = ".\\Reports\\DailyCashout.rdlc";
            report.Objects = results;
            report.IsSearch = true;


            report.Show();
        }
    }
}
