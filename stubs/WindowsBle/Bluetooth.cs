// Stand-in for the Windows Runtime Bluetooth API (Windows.Devices.Bluetooth): a Bluetooth LE device whose
// link is the serial port of the module's UART (see Enumeration.cs). Connecting opens the port; bytes
// written to the write characteristic go out on it, and bytes coming back are notified on the notify
// characteristic (GenericAttributeProfile.cs). Disposing closes the port.
using System;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Foundation;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothCacheMode
    {
        Uncached = 1
    }

    public enum BluetoothConnectionStatus
    {
        Disconnected = 0,
        Connected = 1
    }

    public sealed class BluetoothLEDevice : IDisposable
    {
        private readonly SerialPort port;
        private GattDeviceService service;

        private BluetoothLEDevice(string portName)
        {
            port = new SerialPort(portName);
        }

        public BluetoothConnectionStatus ConnectionStatus { get; private set; }

        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        /// <summary>
        /// Gives null for an id the setting does not name. Completes on a pool thread, as the radio's lookup does.
        /// </summary>
        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            return Task.Run(() =>
            {
                foreach (DeviceInformation device in DeviceInformation.FromSetting())
                {
                    if (device.Id == deviceId)
                    {
                        return new BluetoothLEDevice(device.PortName);
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Connects by opening the port. A port that cannot be opened leaves the device unreachable.
        /// </summary>
        public Task<GattDeviceServicesResult> GetGattServicesAsync(BluetoothCacheMode cacheMode)
        {
            if (ConnectionStatus != BluetoothConnectionStatus.Connected)
            {
                try
                {
                    port.Open();
                }
                catch (Exception)
                {
                    return Task.FromResult(new GattDeviceServicesResult(GattCommunicationStatus.Unreachable, new GattDeviceService[0]));
                }
                service = new GattDeviceService(this);
                new Thread(Poll) { IsBackground = true }.Start();
                SetConnectionStatus(BluetoothConnectionStatus.Connected);
            }
            return Task.FromResult(new GattDeviceServicesResult(GattCommunicationStatus.Success, new[] { service }));
        }

        public void Dispose()
        {
            if (ConnectionStatus == BluetoothConnectionStatus.Connected)
            {
                lock (port)
                {
                    port.Close();
                }
                SetConnectionStatus(BluetoothConnectionStatus.Disconnected);
            }
        }

        internal void Write(byte[] data)
        {
            lock (port)
            {
                port.Write(data, 0, data.Length);
            }
        }

        // The status change is reported on a pool thread, as the radio does.
        private void SetConnectionStatus(BluetoothConnectionStatus status)
        {
            ConnectionStatus = status;
            Task.Run(() => ConnectionStatusChanged?.Invoke(this, null));
        }

        // Mono never raises SerialPort.DataReceived, so the port is polled until it is closed.
        private void Poll()
        {
            while (true)
            {
                byte[] rx = null;
                lock (port)
                {
                    if (!port.IsOpen)
                    {
                        return;
                    }
                    if (port.BytesToRead > 0)
                    {
                        rx = new byte[port.BytesToRead];
                        Array.Resize(ref rx, port.Read(rx, 0, rx.Length));
                    }
                }
                if (rx != null)
                {
                    service.NotifyCharacteristic.Notify(rx);
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }
    }
}
