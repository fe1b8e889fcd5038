/*
 * Initializes a scanner, prints each code read until StartScan returns false, then frees the
 * scanner.
 */
using System;
using BarcodeScanner;

namespace Example
{
    class Program
    {
        static void Main()
        {
            Scanner scanner = Scanner.getScanner();
            scanner.InitScanner();
            string code;
            // code is printed only when StartScan returns true.
            while (scanner.StartScan(out code))
            {
                Console.WriteLine("Scanned: " + code);
            }
            Console.WriteLine("No barcode read");
            scanner.FreeScanner();
        }
    }
}
