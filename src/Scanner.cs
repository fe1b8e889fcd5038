/*
 * Wraps a native 1D barcode library in DeviceAPI.dll behind one lazily created shared instance.
 * InitScanner, StartScan and FreeScanner each forward to one native function, and StartScan turns
 * the scanned bytes into text.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace BarcodeScanner
{
    public class Scanner
    {
        private static Scanner _sScanner = null;

        // barcode initialize
        [DllImport("DeviceAPI.dll")]
        private static extern void Barcode1D_init();

        // barcode scan
        [DllImport("DeviceAPI.dll")]
        private static extern int Barcode1D_scan(byte[] pszData);

        // barcode free
        [DllImport("DeviceAPI.dll")]
        private static extern void Barcode1D_free();

        public static Scanner getScanner()
        {
            if (_sScanner == null)
            {
                _sScanner = new Scanner();
            }
            return _sScanner;
        }

        public void InitScanner()
        {
            Barcode1D_init();
        }
        public bool StartScan(out string code)
        {
            // The native scan writes into this caller-owned 2000-byte buffer.
            byte[] szBarcode = new byte[2000];
            code = string.Empty;
            int nRet = Barcode1D_scan(szBarcode);
            // A zero or negative return means no code, so code stays empty and false is returned.
            if (nRet > 0)
            {
                // Only the first nRet bytes are decoded, so a return of 12 yields a 12-character
                // string.
                code = Encoding.ASCII.GetString(szBarcode, 0, nRet);
                return true;
            }
            return false;
        }
        public void FreeScanner()
        {
            Barcode1D_free();
        }
    }

}
