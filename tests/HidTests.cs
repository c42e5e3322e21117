/*
 * Checks that a report handler receives the ID and buffer it was given, and that both SetupAPI
 * records marshal to 24 bytes plus one pointer.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

namespace ADReader.Sio.Hid.Tests
{
    public class HidTests
    {
        [Fact]
        public void ReportEventHandsTheSubscriberItsReport()
        {
            var data = new byte[] { 0x00, 0xFF };
            HidReportEventArgs received = null;
            HidReportEventHandler handler = (sender, e) => received = e;
            handler(this, new HidReportEventArgs(7, data));
            Assert.Equal(7, received.reportID);
            Assert.Equal(data, received.reportBuff);
        }

        [Fact]
        public void SetupApiRecordsMarshalToTheNativeSize()
        {
            // With 8-byte pointers this expects 32 bytes, and with 4-byte pointers 28.
            Assert.Equal(24 + IntPtr.Size, Marshal.SizeOf<SP_DEVINFO_DATA>());
            Assert.Equal(24 + IntPtr.Size, Marshal.SizeOf<SP_DEVICE_INTERFACE_DATA>());
        }
    }
}
