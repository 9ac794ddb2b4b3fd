/*
 * Checks that ConvertWeight turns a scale reading's digits into a number without its leading
 * zeros, and an empty reading into null.
 */
using ScaleApplication.Admin.Classes;

namespace ScaleApplication.Admin.Tests;

public class ConvertWeightTests
{
    [Fact]
    public void AScaleReadingLosesItsLeadingZerosAnEmptyOneIsNoWeight()
    {
        var convert = new ConvertWeight();
        Assert.Equal(850, convert.Convert("0850"));
        Assert.Equal(1050, convert.Convert("001050"));
        Assert.Equal(0, convert.Convert("0000"));
        Assert.Null(convert.Convert(""));
    }
}
