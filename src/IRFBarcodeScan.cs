/*
 * Loads an image from a file, runs a full-page barcode scan at an assumed 100 dpi, and returns the
 * first 13-character result as a number, or 0 when none is found.
 */
using System.Runtime.InteropServices;

namespace RFBarcodeCom
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the IRFBarcodeScan
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("96C0DC25-9299-46d2-9331-F69A2C2A48D2")]
    public class RFBarcode : IRFBarcodeScan
    {
        public ulong Scan(string fileName)
        {
            System.Drawing.Image img = System.Drawing.Image.FromFile(fileName);
            if (img == null)
            {
                return 0;
            }
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            int dpi = 100;
            BarcodeImaging.FullScanPage(ref list, img as System.Drawing.Bitmap, dpi);
            img.Dispose();
            if (list.Count > 0)
            {
                string code = "";
                // Picks the first result exactly 13 characters long; a result such as "12345" is
                // skipped.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].ToString().Length == 13) {
                        code = list[i].ToString();
                        break;
                    }
                }
                if (code != "")
                {
                    // Throws a FormatException if the chosen text holds non-digit characters.
                    return System.Convert.ToUInt64(code);
                }
            }
            return 0;
        }
    }
    [Guid("818DB178-24CF-40f7-BCE1-36F120DE69B1")]
    public interface IRFBarcodeScan
    {
        ulong Scan(string fileName);
    }
}
