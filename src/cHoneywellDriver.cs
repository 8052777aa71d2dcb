/*
 * Offers a scanner and device-info interface whose calls touch no hardware. The Wi-Fi query
 * returns a signal object whose text is "Not Supported", device detection returns a default info
 * object, and InitScanner reports false. Scan state is a single private flag: ScanBarcode sets it,
 * CancelScanBarcode clears it, and InScan reads it.
 */
using System;

namespace HoneywellDriver
{
    public class cHoneywellDriver
    {
        public class ScanEventArgs : EventArgs
        {
            private string? m_szBarCode;
            public string BarCode
            {
                get
                {
                    // A null stored barcode is reported as an empty string, so readers of BarCode
                    // never get null.
                    if (m_szBarCode == null)
                    {
                        return string.Empty;
                    }
                    else
                    {
                        return m_szBarCode;
                    }
                }
            }

            public ScanEventArgs(string szBarCode)
            {
                m_szBarCode = szBarCode;
            }
        }

        public class cWIFISignal
        {
            public bool m_bWIFIOn = false;
            public string? m_szText;
            public int m_iStrengthPercent = 0;
            public int m_iStatus = 0;

            public string? m_szMacAddress;
            public string? m_szRadioMacAddress;
            public string? m_szSSID;
            public int m_iPowerMode = 0;
            public int m_iBssMode = 0;
            public int m_iWiFiAdapterLinkQuality = 0;
        }

        public class cHoneyWellDeviceInfo
        {
            public bool m_bIsHoneyWellDevice = false;
            public string? m_szSerialNo = null;
        }

        private bool m_bInScan = false;

        public cWIFISignal GetWIFISignal()
        {
            return new cWIFISignal
            {
                m_szText = "Not Supported"
            };
        }

        public cHoneyWellDeviceInfo IsHoneyWellDevice()
        {
            // With its field defaults, the result says the device is not one (false) and has a
            // null serial number.
            return new cHoneyWellDeviceInfo();
        }

        public bool ScanBarcode()
        {
            // This always returns true, and InScan stays true until CancelScanBarcode runs because
            // nothing else clears the flag.
            m_bInScan = true;

            return true;
        }

        public void CancelScanBarcode()
        {
            m_bInScan = false;
        }

        public bool InScan
        {
            get { return m_bInScan; }
        }

        public bool InitScanner()
        {
            return false;
        }

        public void CloseScanner()
        {

        }
    }
}
