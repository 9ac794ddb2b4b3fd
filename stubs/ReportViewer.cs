// Stand-in for Microsoft.Reporting.WinForms (the ReportViewer control), which no registry here serves.
// It is no report renderer: RefreshReport reads the RDLC file at LocalReport.ReportPath and lists, in a
// plain grid, the rows of the data source that the RDLC's data set names, with the RDLC's fields as
// its columns. A report that cannot be read shows its error in the viewer.
using System.Collections;
using System.Collections.ObjectModel;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource(string name, object value)
    {
        public string Name { get; } = name;
        public object Value { get; } = value;
    }

    public class ReportParameter(string name, string value)
    {
        public string Name { get; } = name;
        public string Value { get; } = value;
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
        public string ReportPath { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new();
        public List<ReportParameter> Parameters { get; } = new();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            Parameters.AddRange(parameters);
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly DataGridView grid = new() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly Label message = new() { Dock = DockStyle.Top, AutoSize = true };

        public ReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(message);
        }

        public int DocumentMapWidth { get; set; }
        public LocalReport LocalReport { get; } = new();
        public ServerReport ServerReport { get; } = new();

        // What the viewer shows, for a reader of the screen or a test.
        public DataGridView Grid => grid;
        public string Message => message.Text;

        public void RefreshReport()
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
            try
            {
                var report = XDocument.Load(LocalReport.ReportPath);
                var dataSet = report.Descendants().First(e => e.Name.LocalName == "DataSet"
                    && LocalReport.DataSources.Any(s => s.Name == (string)e.Attribute("Name")));
                var source = LocalReport.DataSources.First(s => s.Name == (string)dataSet.Attribute("Name"));
                var fields = dataSet.Descendants().Where(e => e.Name.LocalName == "Field")
                    .Select(e => (Name: (string)e.Attribute("Name"), DataField: e.Elements().First(d => d.Name.LocalName == "DataField").Value))
                    .ToList();

                foreach (var field in fields)
                    grid.Columns.Add(field.Name, field.Name);

                foreach (var row in (IEnumerable)source.Value ?? Array.Empty<object>())
                    grid.Rows.Add(fields.Select(f => row.GetType().GetProperty(f.DataField)?.GetValue(row)).ToArray());

                message.Text = string.Join("  ", LocalReport.Parameters.Select(p => $"{p.Name}: {p.Value}"));
            }
            catch (Exception ex)
            {
                message.Text = $"An error occurred during local report processing. {ex.Message}";
            }
        }
    }
}
