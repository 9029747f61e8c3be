using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Galvevik.Shared.General;

namespace CreateLINK
{
    /// <summary>
    /// Handlers receive the identifier of the device the event concerns.
    /// </summary>
    internal delegate void USBWatcherEventDelegate(string sDeviceID);

    /// <summary>
    /// Turns the device-change messages the form hands on into DeviceInserted and DeviceRemoved,
    /// with the device's instance id in the form DeviceScan gives, e.g. USB\VID_16DF&amp;PID_1234\123456.
    /// </summary>
    internal class USBWatcher
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEARRIVAL = 0x8000;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int DBT_DEVTYP_DEVICEINTERFACE = 5;

        public event USBWatcherEventDelegate DeviceInserted;
        public event USBWatcherEventDelegate DeviceRemoved;

        [DllImport("user32.dll")]
        private static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr pFilter, int iFlags);

        /// <summary>
        /// Windows sends USB device interface messages only to a window that registered for them.
        /// </summary>
        public USBWatcher(Control form)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                return;
            }
            // DEV_BROADCAST_DEVICEINTERFACE: size, device type, reserved, class guid, name.
            IntPtr pFilter = Marshal.AllocHGlobal(32);
            Marshal.WriteInt32(pFilter, 0, 32);
            Marshal.WriteInt32(pFilter, 4, DBT_DEVTYP_DEVICEINTERFACE);
            Marshal.WriteInt32(pFilter, 8, 0);
            Marshal.Copy(Win32.GUID_DEVINTERFACE_USB_DEVICE.ToByteArray(), 0, pFilter + 12, 16);
            RegisterDeviceNotification(form.Handle, pFilter, 0);
        }

        /// <summary>
        /// The device name follows the 12-byte header and the 16-byte class guid, e.g.
        /// \\?\USB#VID_16DF&amp;PID_1234#123456#{guid}, which gives USB\VID_16DF&amp;PID_1234\123456.
        /// </summary>
        public void ProcessWndProc(ref Message m)
        {
            int iEvent = m.Msg == WM_DEVICECHANGE ? m.WParam.ToInt32() : 0;
            if ((iEvent != DBT_DEVICEARRIVAL && iEvent != DBT_DEVICEREMOVECOMPLETE)
                || Marshal.ReadInt32(m.LParam, 4) != DBT_DEVTYP_DEVICEINTERFACE)
            {
                return;
            }
            string sName = Marshal.PtrToStringUni(m.LParam + 28);
            string sDeviceID = sName.Substring(4, sName.LastIndexOf('#') - 4).Replace('#', '\\').ToUpperInvariant();
            USBWatcherEventDelegate handler = iEvent == DBT_DEVICEARRIVAL ? DeviceInserted : DeviceRemoved;
            if (handler != null)
            {
                handler(sDeviceID);
            }
        }
    }
}
