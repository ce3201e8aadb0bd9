// Stand-in for MadWizard.WinUSBNet (not served by any registry): only the members this program calls.
// There is no WinUSB on this machine, so the device list is always empty.
using System;
using System.Collections.Generic;

namespace MadWizard.WinUSBNet
{
    public enum USBBaseClass
    {
        None = 0,
        VendorSpecific = 255
    }

    public class USBDeviceInfo
    {
    }

    public class USBDeviceDescriptor
    {
        public string Product { get; internal set; }
        public string SerialNumber { get; internal set; }
    }

    public class USBPipe
    {
        public int Read(byte[] aBuffer)
        {
            throw new InvalidOperationException("No USB device");
        }

        public void Write(byte[] aBuffer)
        {
            Write(aBuffer, 0, aBuffer.Length);
        }

        public void Write(byte[] aBuffer, int aOffset, int aLength)
        {
            throw new InvalidOperationException("No USB device");
        }
    }

    public class USBInterface
    {
        public USBDevice Device { get; internal set; }
        public USBPipe InPipe { get; } = new USBPipe();
        public USBPipe OutPipe { get; } = new USBPipe();
    }

    public class USBInterfaceCollection : List<USBInterface>
    {
        public USBInterface Find(USBBaseClass aClass)
        {
            return null;
        }
    }

    public class USBDevice : IDisposable
    {
        public USBDevice(USBDeviceInfo aInfo)
        {
        }

        /// <summary>
        /// Gives an empty array for any GUID, where the library lists the attached devices with
        /// that interface.
        /// </summary>
        public static USBDeviceInfo[] GetDevices(string aGuid)
        {
            return new USBDeviceInfo[0];
        }

        public USBDeviceDescriptor Descriptor { get; } = new USBDeviceDescriptor();
        public USBInterfaceCollection Interfaces { get; } = new USBInterfaceCollection();
        public int ControlPipeTimeout { get; set; }

        public void Dispose()
        {
        }
    }
}
