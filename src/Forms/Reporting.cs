/*
 * Shows a local report in a ReportViewer that fills the form. Objects must be set before the form
 * loads; it is bound as the data source named DataSet1 to the report file at rdlcFilePath, with
 * the parameter parm1, and the viewer is refreshed. Without Objects the form shows an error and
 * closes itself.
 */
using Microsoft.Extensions.Configuration;
using System.Data.SqlClient;
using ScaleApplication.DataAccess.Services;

namespace ScaleApplication.Admin.Forms
{
    public partial class Reporting : Form
    {
        private readonly ReportingService _service;

        public Reporting(ReportingService service)
        {
            InitializeComponent();
            // Docking makes the viewer fill the form instead of keeping the fixed size set by the
            // designer.
            reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            _service = service;
        }

        public System.Collections.IEnumerable Objects { get; set; }

        public bool IsSearch { get; set; }

        private async void Reporting_Load(object sender, EventArgs e)
        {
            if (Objects is not null)
            {
                LoadReport();
            }
            else
            {
                MessageBox.Show("Report could not be loaded", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

        }

        private void LoadReport()
        {
            reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", Objects);

            reportViewer1.LocalReport.ReportPath = rdlcFilePath;
            
            // Clearing first drops any data sources left over from an earlier load.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(reportDataSource);
            
            reportViewer1.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter[]
            {
                new("parm1", "Parameter value")
            });


            reportViewer1.LocalReport.DataSources.Add(reportDataSource);

            reportViewer1.RefreshReport();
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
           
        }
    }
}
