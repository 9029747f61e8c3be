// Stand-in for the USB device layer: Galvevik.Shared.General (DeviceScan, Win32) and
// WindowsApplication1 (USBMassSorageDevice). No device is rebuilt: the attached devices are the
// lines of the plain list that the environment variable CREATELINK_USB_DEVICES names, one device a
// line: its instance id and, for a storage device, its drive letter. No list means no devices.
using System;
using System.Collections.Generic;
using System.IO;
using Galvevik.Shared.General;

namespace Galvevik.Shared.General
{
    public static class Win32
    {
        public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");
    }

    /// <summary>The devices attached now, by instance id (USB\VID_16DF&amp;PID_1234\123456), with their drive letters.</summary>
    public class DeviceScan : Dictionary<string, string>
    {
        public DeviceScan(Guid interfaceClass)
        {
            string sList = Environment.GetEnvironmentVariable("CREATELINK_USB_DEVICES");
            if (String.IsNullOrEmpty(sList) || !File.Exists(sList)) return;
            foreach (string line in File.ReadAllLines(sList))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length > 0) this[parts[0]] = parts.Length > 1 ? parts[1] : "";
            }
        }
    }
}

namespace WindowsApplication1
{
    public class USBMassSorageDevice
    {
        public USBMassSorageDevice(string sName, string sDeviceId)
        {
            string sDrive;
            new DeviceScan(Win32.GUID_DEVINTERFACE_USB_DEVICE).TryGetValue(sDeviceId, out sDrive);
            DriveLetter = sDrive;
        }

        public string DriveLetter { get; }
    }
}
