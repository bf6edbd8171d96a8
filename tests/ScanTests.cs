/*
 * Renders a barcode with ZXing.Net into a temporary PNG, passes its path to RFBarcode's Scan, and
 * checks that an EAN-13 comes back as its number and that "HELLO" in Code 128 gives zero.
 */
using RFBarcodeCom;
using Xunit;
using ZXing;

public class ScanTests
{
    static ulong ScanPage(BarcodeFormat format, string text)
    {
        // GetTempFileName creates an empty file, so the ".png" suffix gives Save a separate path
        // to write to.
        string file = System.IO.Path.GetTempFileName() + ".png";
        new BarcodeWriter { Format = format, Options = { Width = 400, Height = 150 } }.Write(text).Save(file);
        IRFBarcodeScan scanner = new RFBarcode();
        return scanner.Scan(file);
    }

    [Fact]
    public void ReturnsTheEan13Number()
    {
        Assert.Equal(4006381333931UL, ScanPage(BarcodeFormat.EAN_13, "4006381333931"));
    }

    [Fact]
    public void ReturnsZeroWhenNoCodeHas13Characters()
    {
        Assert.Equal(0UL, ScanPage(BarcodeFormat.CODE_128, "HELLO"));
    }
}
