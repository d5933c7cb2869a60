// Stands in for Interop.WIA (Windows Image Acquisition): the device manager, the common dialog
// and the device, item and image objects, with the members the scanner window uses. There is no
// device behind it: the device list is empty and choosing a device fails as WIA does when none is
// connected.

using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WIA
{
    public enum WiaDeviceType
    {
        UnspecifiedDeviceType = 0,
        ScannerDeviceType = 1,
        CameraDeviceType = 2,
        VideoDeviceType = 3
    }

    /// <summary>A 1-based list, as WIA's collections are.</summary>
    public class Coleccion<T>
    {
        internal readonly List<T> Elementos = new List<T>();
        public int Count => Elementos.Count;
        public T this[object index] => Elementos[System.Convert.ToInt32(index) - 1];
    }

    public class DeviceInfo
    {
        public string DeviceID { get; set; }
        public WiaDeviceType Type { get; set; }
        public Device Connect() => new Device { DeviceID = DeviceID };
    }

    public class DeviceInfos : Coleccion<DeviceInfo> { }
    public class Items : Coleccion<Item> { }

    public class Device
    {
        public string DeviceID { get; set; }
        public Items Items { get; } = new Items();
    }

    public class Item
    {
        public string ItemID { get; set; }
    }

    /// <summary>The bytes of an acquired image.</summary>
    public class Vector
    {
        public object BinaryData { get; set; }
    }

    public interface ImageFile
    {
        Vector FileData { get; }
        string FormatID { get; }
    }

    public interface DeviceManager
    {
        DeviceInfos DeviceInfos { get; }
    }

    public class DeviceManagerClass : DeviceManager
    {
        /// <summary>The connected devices: none.</summary>
        public DeviceInfos DeviceInfos { get; } = new DeviceInfos();
    }

    public interface CommonDialog
    {
        Device ShowSelectDevice(WiaDeviceType DeviceType, bool AlwaysSelectDevice, bool CancelError);
        object ShowTransfer(Item Item, string FormatID, bool CancelError);
    }

    public class CommonDialogClass : CommonDialog
    {
        /// <summary>WIA_S_NO_DEVICE_AVAILABLE: the error WIA gives when no device of the kind is connected.</summary>
        public const int WIA_S_NO_DEVICE_AVAILABLE = unchecked((int)0x80210015);

        public Device ShowSelectDevice(WiaDeviceType DeviceType, bool AlwaysSelectDevice, bool CancelError)
            => throw new COMException("No hay ningún dispositivo WIA conectado.", WIA_S_NO_DEVICE_AVAILABLE);

        public object ShowTransfer(Item Item, string FormatID, bool CancelError)
            => throw new COMException("No hay ningún dispositivo WIA conectado.", WIA_S_NO_DEVICE_AVAILABLE);
    }
}
