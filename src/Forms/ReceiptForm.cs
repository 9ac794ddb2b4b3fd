/*
 * Prints one receipt for a Weights record as soon as the form loads, then closes the form. Print
 * sends a PrintDocument straight to printing, and pd_PrintPage draws a fixed business header
 * followed by the record's customer, grade, weights, times, rate and totals, one field per line,
 * at a fixed left margin.
 */
using ScaleApplication.Admin.Classes;
using System.Drawing.Printing;
using ScaleApplication.Shared.Database.Tables;

namespace ScaleApplication.Admin.Forms
{
    public partial class ReceiptForm : Form
    {
        private readonly Weights _payout;

        public ReceiptForm(Weights payout)
        {
            InitializeComponent();
            _payout = payout;
        }


        private void Print()
        {
            try
            {
                using var pd = new PrintDocument();
                pd.PrintPage += this.pd_PrintPage;
                using var pdd = new PrintDialog();
                pdd.Document = pd;
                // PrintPage fires during this call, so drawing is done before Close runs.
                pd.Print();
                
                Close();
            }
            catch (Exception)
            {

                throw;
            }
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {

            // With no record the page handler draws nothing, so a blank page is printed.
            if (_payout is null)
                return;
            
            var print = new SetupPrint();

            // SetupPage is given the page arguments before any drawing, and every line below is
            // offset from print.BottomTextY.
            print.SetupPage(e);
            
            using var font = print.Font;
            using var brush = new SolidBrush(Color.Black);
            var text = $"Example Produce Co. t/a \nSample Fruit\n12 Sample Road\nExample Business Park\nExampletown\n0000";
            // The header's newline count sets where the detail lines start: the header has five
            // newlines, so it fills rows 0 to 5, and the customer line at row countNewLine + 2 = 7
            // leaves row 6 blank.
            var countNewLine = text.Count(c => c == '\n');
            var customer = $"Customer: {_payout.CustomerName}";
            var grade = $"Mango Grade: {_payout.Grade}";
            var weightIn = $"Weight In: {_payout.WeightIn}kg";
            var weightOut = $"Weight Out: {_payout.WeightOut}kg";
            var timeIn = $"Time In: {_payout.TimeIn}";
            var timeOut = $"Time Out: {_payout.TimeOut}";
            // Money values use two decimals after an R prefix, so 12.5 prints as R12.50.
            var rate = $"Rate: R{_payout.ProductPrice:0.00}";
            var totalWeight = $"Total Net Weight: {_payout.TotalWeight}kg";
            var amountPaid = $"Amount Paid: R{_payout.TotalAmount:0.00}";
            
            e.Graphics.DrawString(text, font, brush, 14, print.BottomTextY);

            // Rows step by font.Height; the offsets skip +6 and +9, leaving blank rows that
            // separate the weights, times and money groups.
            e.Graphics.DrawString(customer, font, brush, 14, print.BottomTextY + font.Height * (countNewLine+2));
            e.Graphics.DrawString(grade, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 3));
            e.Graphics.DrawString(weightIn, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 4));
            e.Graphics.DrawString(weightOut, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 5));
            e.Graphics.DrawString(timeIn, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 7));
            e.Graphics.DrawString(timeOut, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 8));
            e.Graphics.DrawString(rate, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 10));
            e.Graphics.DrawString(totalWeight, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 11));
            e.Graphics.DrawString(amountPaid, font, brush, 14, print.BottomTextY + font.Height * (countNewLine + 12));
            
            

        }

        private void ReceiptForm_Load(object sender, EventArgs e)
        {
            Print();
        }
    }
}
