/*
 * xUnit tests that fix the driver's behaviour when no scanner hardware is present. A scan sets the
 * InScan flag and cancelling clears it. Device and WiFi queries return negative, null or zero
 * defaults. Scan event arguments turn a null barcode into an empty string.
 */
using Xunit;

namespace HoneywellDriver.Tests
{
    public class cHoneywellDriverTests
    {
        [Fact]
        public void ScanSetsAndCancelClearsInScan()
        {
            cHoneywellDriver oDriver = new cHoneywellDriver();

            Assert.True(oDriver.ScanBarcode());
            Assert.True(oDriver.InScan);
            oDriver.CancelScanBarcode();
            Assert.False(oDriver.InScan);
        }

        [Fact]
        public void DeviceQueriesReportNoDevice()
        {
            cHoneywellDriver oDriver = new cHoneywellDriver();

            Assert.False(oDriver.InitScanner());

            cHoneywellDriver.cHoneyWellDeviceInfo oInfo = oDriver.IsHoneyWellDevice();
            Assert.False(oInfo.m_bIsHoneyWellDevice);
            Assert.Null(oInfo.m_szSerialNo);

            cHoneywellDriver.cWIFISignal oSignal = oDriver.GetWIFISignal();
            Assert.Equal("Not Supported", oSignal.m_szText);
            Assert.False(oSignal.m_bWIFIOn);
            Assert.Equal(0, oSignal.m_iStrengthPercent);
            Assert.Equal(0, oSignal.m_iStatus);
            // NotSame requires each GetWIFISignal call to return a new object rather than a shared
            // instance.
            Assert.NotSame(oSignal, oDriver.GetWIFISignal());
        }

        [Fact]
        public void ScanEventArgsReadsNullBarCodeAsEmpty()
        {
            Assert.Equal("12345", new cHoneywellDriver.ScanEventArgs("12345").BarCode);
            // The null-forgiving operator only silences the nullable warning so that the null case
            // can be passed in.
            Assert.Equal(string.Empty, new cHoneywellDriver.ScanEventArgs(null!).BarCode);
        }
    }
}
