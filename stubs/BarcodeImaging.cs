// Stands in for the outside BarcodeImaging page scanner and hands the page on to ZXing.Net.
public static class BarcodeImaging
{
    public static void FullScanPage(ref System.Collections.ArrayList CodesRead, System.Drawing.Bitmap bmp, int numscans)
    {
        ZXing.BarcodeReader reader = new ZXing.BarcodeReader { AutoRotate = true };
        reader.Options.TryHarder = true;
        ZXing.Result[] results = reader.DecodeMultiple(bmp);
        if (results != null)
        {
            foreach (ZXing.Result result in results)
            {
                CodesRead.Add(result.Text);
            }
        }
    }
}
