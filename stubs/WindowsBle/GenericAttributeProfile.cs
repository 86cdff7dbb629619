// Stand-in for the Windows Runtime Bluetooth API (Windows.Devices.Bluetooth.GenericAttributeProfile): the
// UART service 0xFFF0 of the Bluetooth module, with the notify characteristic 0xFFF1 (bytes from the
// module's UART) and the write characteristic 0xFFF2 (bytes to it).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    /// <summary>
    /// Status is fixed at Success here and in each result class below, where Windows can report
    /// failures such as Unreachable.
    /// </summary>
    public enum GattCommunicationStatus
    {
        Success = 0,
        Unreachable = 1
    }

    public sealed class GattDeviceService : IDisposable
    {
        internal readonly GattCharacteristic NotifyCharacteristic;
        private readonly GattCharacteristic[] characteristics;

        internal GattDeviceService(BluetoothLEDevice device)
        {
            Device = device;
            Uuid = new Guid("0000fff0-0000-1000-8000-00805f9b34fb");
            NotifyCharacteristic = new GattCharacteristic(this, new Guid("0000fff1-0000-1000-8000-00805f9b34fb"));
            characteristics = new[] { NotifyCharacteristic, new GattCharacteristic(this, new Guid("0000fff2-0000-1000-8000-00805f9b34fb")) };
        }

        public Guid Uuid { get; }

        public BluetoothLEDevice Device { get; }

        public Task<DeviceAccessStatus> RequestAccessAsync()
        {
            // Access is always Allowed in this stub, while on Windows the call can also give other
            // DeviceAccessStatus values, such as DeniedByUser.
            return Task.FromResult(DeviceAccessStatus.Allowed);
        }

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync(BluetoothCacheMode cacheMode)
        {
            return Task.FromResult(new GattCharacteristicsResult(characteristics));
        }

        // The service holds nothing of its own: the link is the device's, and disposing the device closes it.
        public void Dispose()
        {
        }
    }

    public sealed class GattCharacteristic
    {
        private byte[] value = new byte[0];

        internal GattCharacteristic(GattDeviceService service, Guid uuid)
        {
            Service = service;
            Uuid = uuid;
        }

        public Guid Uuid { get; }

        public GattDeviceService Service { get; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattDescriptorsResult> GetDescriptorsAsync(BluetoothCacheMode cacheMode)
        {
            // Gives Success with no descriptors, where Windows lists the characteristic's
            // descriptors.
            return Task.FromResult(new GattDescriptorsResult());
        }

        /// <summary>
        /// The value last notified.
        /// </summary>
        public Task<GattReadResult> ReadValueAsync()
        {
            return Task.FromResult(new GattReadResult(new ByteBuffer(value)));
        }

        /// <summary>
        /// The bytes go out on the device's serial port; a closed port throws.
        /// </summary>
        public Task<GattWriteResult> WriteValueWithResultAsync(IBuffer value)
        {
            Service.Device.Write(((ByteBuffer)value).Data);
            return Task.FromResult(new GattWriteResult());
        }

        internal void Notify(byte[] rx)
        {
            value = rx;
            ValueChanged?.Invoke(this, new GattValueChangedEventArgs());
        }
    }

    /// <summary>
    /// Unlike the Windows class, which carries CharacteristicValue and Timestamp, these arguments
    /// carry nothing. The notified bytes are kept for ReadValueAsync instead.
    /// </summary>
    public sealed class GattValueChangedEventArgs
    {
        internal GattValueChangedEventArgs()
        {
        }
    }

    public sealed class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            Status = status;
            Services = services;
        }

        public GattCommunicationStatus Status { get; }

        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public sealed class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(IReadOnlyList<GattCharacteristic> characteristics)
        {
            Characteristics = characteristics;
        }

        public GattCommunicationStatus Status { get; } = GattCommunicationStatus.Success;

        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public sealed class GattDescriptorsResult
    {
        internal GattDescriptorsResult()
        {
        }

        public GattCommunicationStatus Status { get; } = GattCommunicationStatus.Success;
    }

    public sealed class GattReadResult
    {
        internal GattReadResult(IBuffer value)
        {
            Value = value;
        }

        public GattCommunicationStatus Status { get; } = GattCommunicationStatus.Success;

        public IBuffer Value { get; }
    }

    public sealed class GattWriteResult
    {
        internal GattWriteResult()
        {
        }

        public GattCommunicationStatus Status { get; } = GattCommunicationStatus.Success;

        public byte? ProtocolError { get; }
    }
}
