/*
 * Works out print layout values from the page being printed. SetupPage takes the page bounds from
 * a PrintPage event, computes the margins and sizes the font. The position and size properties are
 * only stored here.
 */
using System.Drawing;
using System.Drawing.Printing;

namespace ScaleApplication.Admin.Classes;

public class SetupPrint
{
    public int BarcodeX { get; set; }
    public int BarcodeY { get; set; }
    public int LogoX { get; set; }
    public int LogoY { get; set; }
    public int BottomTextX { get; set; }
    public int BottomTextY { get; set; }
    public int BarcodeWidth { get; set; }
    public int BarcodeHeight { get; set; }
    public int LogoWidth { get; set; }
    public int LogoHeight { get; set; }
    public int BottomTextWidth { get; set; }
    public int BottomTextHeight { get; set; }
    
    public Font Font { get; set; }

    private int marginWidth;
    private int marginHeight;
    private Rectangle pageBounds;

    public void SetupPage(PrintPageEventArgs e)
    {
        pageBounds = e.PageBounds;

        var pageWidth = pageBounds.Width;

        CalculateMargins();

        // The font size in points is 4% of the page width. For example, a page 850 units wide
        // gives a size of 34.
        Font = new Font("Arial", Convert.ToInt32(pageWidth * .04));
    }

    private void CalculateMargins()
    {
        marginWidth = Convert.ToInt32(pageBounds.Width * .10);
        // Each margin is a tenth of its page dimension, so an 850 by 1100 page gives margins of 85
        // and 110.
        marginHeight = Convert.ToInt32(pageBounds.Height * .10);
    }
}
