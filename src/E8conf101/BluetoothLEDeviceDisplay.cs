using System;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth.GenericAttributeProfile;

namespace E8conf101
{
    /// <summary>
    /// Найденное Ble-устройство: имя и Id его DeviceInformation.
    /// </summary>
    class BluetoothLEDeviceDisplay
    {
        private DeviceInformation deviceInformation;

        public BluetoothLEDeviceDisplay(DeviceInformation deviceInfoIn)
        {
            deviceInformation = deviceInfoIn;
        }

        public string Id => deviceInformation.Id;
        public string Name => deviceInformation.Name;

        public void Update(DeviceInformationUpdate deviceInfoUpdate)
        {
            deviceInformation.Update(deviceInfoUpdate);
        }
    }

    /// <summary>
    /// Имя и Id Ble-устройства из списка.
    /// </summary>
    class DevBle_Name_Id
    {
        public string Name { get; set; }
        public string Id { get; set; }
    }

    /// <summary>
    /// Names of services and characteristics. A UUID on the Bluetooth base
    /// (0000xxxx-0000-1000-8000-00805f9b34fb) gives its 16-bit number in decimal, e.g. 0xFFF0 gives
    /// "65520"; any other UUID gives its full text.
    /// </summary>
    static class DisplayHelpers
    {
        private const string BLUETOOTH_BASE = "-0000-1000-8000-00805f9b34fb";

        public static string GetServiceName(GattDeviceService service)
        {
            return GetUuidName(service.Uuid);
        }

        public static string GetCharacteristicName(GattCharacteristic characteristic)
        {
            return GetUuidName(characteristic.Uuid);
        }

        private static string GetUuidName(Guid uuid)
        {
            string s = uuid.ToString();
            if (s.StartsWith("0000") && (s.Substring(8) == BLUETOOTH_BASE))
            {
                return Convert.ToUInt16(s.Substring(4, 4), 16).ToString();
            }
            return s;
        }
    }
}
