// Stands in for the LibUsbDotNet USB library (not served here): what the device stand-in says
// about itself in its hello line over loopback TCP.
namespace LibUsbDotNet.Info
{
    public class UsbDeviceInfo
    {
        internal UsbDeviceInfo(string serialString)
        {
            SerialString = serialString;
        }

        public string SerialString { get; private set; }
    }
}
