/*
 * Parses hexadecimal arguments into a report, prints the marshaled sizes of two SetupAPI records,
 * then hands the report to a handler called directly.
 */
#:project src/ADReader.Sio.Hid.csproj
using System.Runtime.InteropServices;
using ADReader.Sio.Hid;

if (args.Length == 0)
{
    Console.WriteLine("usage: dotnet run example.cs -- REPORTID [BYTE ...] (hex)");
    return;
}
// Each argument is read as base 16, so "ff" gives 255; the first byte becomes the report ID.
byte[] report = Array.ConvertAll(args, a => Convert.ToByte(a, 16));

var devInfo = new SP_DEVINFO_DATA { cbSize = (uint)Marshal.SizeOf<SP_DEVINFO_DATA>() };
var interfaceData = new SP_DEVICE_INTERFACE_DATA { cbSize = (uint)Marshal.SizeOf<SP_DEVICE_INTERFACE_DATA>() };
Console.WriteLine($"cbSize: SP_DEVINFO_DATA {devInfo.cbSize}, SP_DEVICE_INTERFACE_DATA {interfaceData.cbSize}");

HidReportEventHandler onReport = (sender, e) =>
    Console.WriteLine($"report {e.reportID}, data: {BitConverter.ToString(e.reportBuff)}");
onReport(null, new HidReportEventArgs(report[0], report[1..]));
