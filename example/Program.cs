/*
 * Console demo that runs one cHoneywellDriver through its whole lifecycle and prints each result.
 * It initialises the scanner, queries device identity and WiFi signal, then starts and cancels a
 * scan before closing.
 */
using System;
using HoneywellDriver;

namespace Example
{
    public class cProgram
    {
        public static void Main()
        {
            cHoneywellDriver oDriver = new cHoneywellDriver();
            Console.WriteLine("InitScanner: " + oDriver.InitScanner());

            cHoneywellDriver.cHoneyWellDeviceInfo oInfo = oDriver.IsHoneyWellDevice();
            Console.WriteLine("Honeywell device: " + oInfo.m_bIsHoneyWellDevice);
            // The serial number may be null, so a placeholder is printed instead.
            Console.WriteLine("Serial: " + (oInfo.m_szSerialNo ?? "(none)"));

            cHoneywellDriver.cWIFISignal oSignal = oDriver.GetWIFISignal();
            Console.WriteLine("WiFi: " + oSignal.m_szText);
            Console.WriteLine("WiFi strength: " + oSignal.m_iStrengthPercent + "%");

            Console.WriteLine("ScanBarcode: " + oDriver.ScanBarcode());
            Console.WriteLine("InScan: " + oDriver.InScan);
            // InScan is printed before and after the cancel, so the console shows the flag being
            // cleared.
            oDriver.CancelScanBarcode();
            Console.WriteLine("InScan after cancel: " + oDriver.InScan);
            oDriver.CloseScanner();
        }
    }
}
