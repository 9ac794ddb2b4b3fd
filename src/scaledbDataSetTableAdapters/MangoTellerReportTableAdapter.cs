namespace ScaleApplication.Admin.scaledbDataSetTableAdapters;

// What is left of the designer's table adapter: WeighIn creates two and sets ClearBeforeFill; the
// teller report itself is read by ReportingService.
public class MangoTellerReportTableAdapter : System.ComponentModel.Component
{
    public bool ClearBeforeFill { get; set; }
}
