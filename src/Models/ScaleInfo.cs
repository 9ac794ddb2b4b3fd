/*
 * Scale settings read once at start-up by LoadScaleInfo.
 */
namespace ScaleApplication.Admin.Models;

public class ScaleInfo
{
    public string ScaleId { get; set; }
    public string SerialPort { get; set; }
    public string ScaleSerialNumber { get; set; }
}
