/*
 * The ticket of a weighing: on load it prints the ticket to the default printer and shows the same
 * page as a print preview. The QR code holds the ticket text, the weight's GUID encrypted with the
 * company GUID, which the payout and Overwritefrm decrypt.
 */
using System.Drawing.Printing;
using ScaleApplication.Admin.Classes;
using ScaleApplication.DataAccess.Services;
using ScaleApplication.Shared.Database.Tables;
using ZXing;
using ZXing.QrCode;

namespace ScaleApplication.Remote.Forms
{
    public partial class BarcodePrintPreview : Form
    {
        private readonly Weights _weight;
        private readonly MultiWeightDataAccessService _service;
        /// <summary>
        /// Set by the Load handler before it prints; PrintPage reads it for the QR code, so the
        /// document must not print before Load has set it.
        /// </summary>
        private string ticketText;

        public BarcodePrintPreview(Weights weight, MultiWeightDataAccessService service)
        {
            InitializeComponent();
            _weight = weight;
            _service = service;
        }

        /// <summary>
        /// An exception from the awaited service call or from printing ends up in the catch as a
        /// message box, and the preview then gets no document.
        /// </summary>
        private async void BarcodePrintPreview_Load(object sender, EventArgs e)
        {
            try
            {
                var companyGuid = await _service.ReturnCompanyGuid();
                ticketText = new Encrypt(_weight.WeightId.ToString(), companyGuid.ToString()).EncryptString();
                // Print runs PrintPage once for the printer; giving the document to the preview
                // runs PrintPage again to draw the same page on screen, with the same ticketText.
                ticketDocument.Print();
                ticketPreview.Document = ticketDocument;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ticketDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            var print = new SetupPrint();
            print.SetupPage(e);

            using var font = print.Font;
            var lines = new[]
            {
                $"Customer: {_weight.CustomerName}",
                $"Mango Grade: {_weight.Grade}",
                $"Weight In: {_weight.WeightIn}kg",
                $"Weight Out: {_weight.WeightOut}kg",
                $"Total Net Weight: {_weight.TotalWeight}kg",
                $"Time In: {_weight.TimeIn}",
                $"Time Out: {_weight.TimeOut}",
                $"Rate: R{_weight.ProductPrice:0.00}"
            };

            // Text starts 14 units from the top left and steps down one font height per line; with
            // a font height of 20, the rate line (index 7) sits at y = 154.
            for (var i = 0; i < lines.Length; i++)
                e.Graphics.DrawString(lines[i], font, Brushes.Black, 14, 14 + font.Height * i);

            // The QR code is a square half the page width, centred; on a page 300 wide it is 150
            // square at x = 75, and its top leaves one blank line below the last of the eight text
            // lines.
            print.BarcodeWidth = print.BarcodeHeight = e.PageBounds.Width / 2;
            print.BarcodeX = (e.PageBounds.Width - print.BarcodeWidth) / 2;
            print.BarcodeY = 14 + font.Height * (lines.Length + 1);

            var writer = new BarcodeWriter
            {
                Format = BarcodeFormat.QR_CODE,
                Options = new QrCodeEncodingOptions { Width = print.BarcodeWidth, Height = print.BarcodeHeight, Margin = 1 }
            };
            // The bitmap is made BarcodeWidth pixels square and drawn into a box of the same size
            // in page units.
            using var qrCode = writer.Write(ticketText);
            e.Graphics.DrawImage(qrCode, print.BarcodeX, print.BarcodeY, print.BarcodeWidth, print.BarcodeHeight);
        }
    }
}
