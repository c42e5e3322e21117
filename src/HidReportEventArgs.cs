/*
 * Defines the handler signature and payload for HID report events, plus numeric result codes for
 * device operations.
 */
namespace ADReader.Sio.Hid
{
    public delegate void HidReportEventHandler(object sender, HidReportEventArgs e);

    /// <summary>
    /// SUCCESS is zero, and each failure has its own nonzero code.
    /// </summary>
    public enum HID_RETURN
    {
        SUCCESS = 0,
        NO_DEVICE_CONECTED = 1,
        DEVICE_NOT_FIND = 2,
        DEVICE_OPENED = 3,
        WRITE_FAILD = 4,
        READ_FAILD = 5,
    }

    /// <summary>
    /// One HID report: its report ID and its data bytes.
    /// </summary>
    public class HidReportEventArgs : System.EventArgs
    {
        public readonly byte reportID;
        public readonly byte[] reportBuff;

        public HidReportEventArgs(byte id, byte[] data)
        {
            reportID = id;
            // The array reference is stored without copying, so later changes by the caller show
            // through to handlers.
            reportBuff = data;
        }
    }
}
