// Stand-in for the Windows Runtime Bluetooth API (Windows.Devices.Enumeration): the radio's device list.
// The devices are the ones the environment variable E8_BLE_DEVICES names, as "BLE name=serial port" pairs
// separated by ';', e.g. "C9255T 000123=/dev/ttyUSB8;C9254T 000045=/dev/ttyUSB9". The serial port is the
// UART of the Bluetooth module on the meter.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
    public enum DeviceInformationKind
    {
        AssociationEndpoint = 5
    }

    public enum DeviceAccessStatus
    {
        Allowed = 1
    }

    public sealed class DeviceInformation
    {
        internal readonly string PortName;

        private DeviceInformation(string name, string portName)
        {
            Name = name;
            PortName = portName;
            Id = "BluetoothLE#" + portName;
        }

        public string Id { get; }

        public string Name { get; }

        public static DeviceWatcher CreateWatcher(string aqsFilter, IEnumerable<string> additionalProperties, DeviceInformationKind kind)
        {
            return new DeviceWatcher();
        }

        // The stand-in's devices keep their properties, so an update has nothing to change.
        public void Update(DeviceInformationUpdate updateInfo)
        {
        }

        internal static List<DeviceInformation> FromSetting()
        {
            List<DeviceInformation> devices = new List<DeviceInformation>();
            string setting = Environment.GetEnvironmentVariable("E8_BLE_DEVICES") ?? "";
            foreach (string entry in setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = entry.IndexOf('=');
                if (pos >= 0)
                {
                    devices.Add(new DeviceInformation(entry.Substring(0, pos), entry.Substring(pos + 1)));
                }
            }
            return devices;
        }
    }

    public sealed class DeviceInformationUpdate
    {
        private DeviceInformationUpdate()
        {
        }

        public string Id { get; }
    }

    /// <summary>
    /// Start reports each device of the setting (Added), then, after the scan time, EnumerationCompleted.
    /// Stop reports Stopped. Events come on a pool thread, as the radio's do.
    /// </summary>
    public sealed class DeviceWatcher
    {
        private const int ScanTimeMs = 2000;
        private bool running;

        internal DeviceWatcher()
        {
        }

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        // The setting does not change during a scan, so no device is ever updated or removed.
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated { add { } remove { } }
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed { add { } remove { } }
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        public void Start()
        {
            running = true;
            Task.Run(async () =>
            {
                foreach (DeviceInformation device in DeviceInformation.FromSetting())
                {
                    if (running)
                    {
                        Added?.Invoke(this, device);
                    }
                }
                await Task.Delay(ScanTimeMs);
                if (running)
                {
                    EnumerationCompleted?.Invoke(this, null);
                }
            });
        }

        public void Stop()
        {
            if (running)
            {
                running = false;
                Task.Run(() => Stopped?.Invoke(this, null));
            }
        }
    }
}
