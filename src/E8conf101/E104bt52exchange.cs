/*
 * Finds Bluetooth LE devices with a Windows DeviceWatcher and connects to one by id or by a name
 * found in a scan. It picks a GATT service and two characteristics by their display names, sends
 * bytes or UTF-8 text to one characteristic, and collects notified bytes from the other into a
 * buffer. A scan fills knownDevices with named devices and unknownDevices with unnamed ones until
 * an update gives them a name, and it reports progress through the internal events. A connect runs
 * ConnectBleId, which opens the device and stores its service list, then getCharacteristics, which
 * sets RxCharacteristic, TxCharacteristic and F_isConnect. The connection state lives in
 * bluetoothLeDevice, F_isConnect and F_cantConnect, which the status handler, the connect path and
 * the write path all change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Security.Cryptography;
using Windows.Storage.Streams;

namespace E8conf101
{
    class E104bt52exchange
    {

        /// <summary>
        /// Subscribe to these before scanning or connecting: the code raises each event with a
        /// direct call, so raising one that has no handler throws NullReferenceException.
        /// </summary>
        internal event RemovedScan Event_RemovedScan;
        internal event StartScan Event_StartScan;
        internal event StopScan Event_StopScan;
        internal event EnumEndScan Event_EnumEndScan;
        internal event AddDevice Event_AddDevice;
        internal event IsConnected Event_IsConnected;
        internal event IsDisconnected Event_IsDisconnected;
        internal event IsDisconnected Event_StartDisconnect;
        internal event CantConnect Event_CantConnect;

        internal delegate void RemovedScan(BluetoothLEDeviceDisplay bLDD);
        internal delegate void StartScan();
        internal delegate void StopScan();
        internal delegate void EnumEndScan();
        internal delegate void AddDevice(BluetoothLEDeviceDisplay bLDD);
        internal delegate void IsConnected();
        internal delegate void IsDisconnected();
        internal delegate void StartDisconnect();
        internal delegate void CantConnect();

        /// <summary>
        /// Services and characteristics are matched by string equality with the output of
        /// DisplayHelpers.GetServiceName and GetCharacteristicName, so these values must match
        /// exactly what those helpers return for the device.
        /// </summary>
        string ServiceWorkName = "65520";
        string CharacteristicRead = "65521";
        string CharacteristicWrite = "65522";

        /// <summary>
        /// These are HRESULTs compared with Exception.HResult in the catch filters below; unchecked
        /// lets values above int.MaxValue be stored as negative ints.
        /// </summary>
        readonly int E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED = unchecked((int)0x80650003);
        readonly int E_BLUETOOTH_ATT_INVALID_PDU = unchecked((int)0x80650004);
        readonly int E_ACCESSDENIED = unchecked((int)0x80070005);
        readonly int E_DEVICE_NOT_AVAILABLE = unchecked((int)0x800710df); // HRESULT_FROM_WIN32(ERROR_DEVICE_NOT_AVAILABLE)

        /// <summary>
        /// This is the service whose name equals ServiceWorkName, chosen during a connect; the
        /// connect methods pass it to getCharacteristics, and Disconnect disposes it and sets it to
        /// null.
        /// </summary>
        GattDeviceService ServiceWork;

        #region Program State Stuff

        DeviceWatcher deviceWatcher;
        /// <summary>
        /// This holds only devices that have a non-empty name; StartBleDeviceWatcher clears it each
        /// time a scan starts.
        /// </summary>
        ObservableCollection<BluetoothLEDeviceDisplay> knownDevices = new ObservableCollection<BluetoothLEDeviceDisplay>();
        /// <summary>
        /// This holds devices seen without a name; the Updated handler moves them to knownDevices
        /// once they get a name. Unlike knownDevices, it is not cleared when a scan starts.
        /// </summary>
        List<DeviceInformation> unknownDevices = new List<DeviceInformation>();
        /// <summary>
        /// This stays null until a service query succeeds, and a later failed query does not reset
        /// it; the three connect methods rely on that null to return false.
        /// </summary>
        IReadOnlyList<GattDeviceService> gatDevServices = null;
        List<string> listServices = new List<string>();
        List<string> listCharacteristics = new List<string>();
        List<DevBle_Name_Id> listDevBle_Name_Id = new List<DevBle_Name_Id>();

        public ObservableCollection<BluetoothLEDeviceDisplay> KnownDevices
        {
            get
            {
                return knownDevices;
            }
        }

        public List<DeviceInformation> UnknownDevices
        {
            get
            {
                return unknownDevices;
            }
        }

        /// <summary>
        /// F_workDeviceWatcher is set true by ScanBleDevices and set false by EnumerationCompleted,
        /// Stopped, or any Removed event.
        /// </summary>
        bool F_workDeviceWatcher = false;
        bool F_isWrite = false;
        bool F_onlyEnsNames = false;
        bool F_isDataRx = false;
        /// <summary>
        /// F_isConnect becomes true only when getCharacteristics has found both characteristics. It
        /// is cleared by Disconnect and by any status change other than Connected, and both write
        /// methods refuse to send while it is false.
        /// </summary>
        bool F_isConnect = false;
        /// <summary>
        /// F_cantConnect is set by a failed open, a failed service query, or a failed write, and
        /// cleared by a successful service query or a Connected status; while it is set,
        /// isConnected reports false.
        /// </summary>
        bool F_cantConnect = false;

        BluetoothLEDevice bluetoothLeDevice = null;
        IReadOnlyList<GattCharacteristic> characteristics = null;

        GattCharacteristic RxCharacteristic = null;
        GattCharacteristic TxCharacteristic = null;
        #endregion

        /// <summary>
        /// This is the receive buffer capacity; putInBufRx never lets ctrBufRx go past NUM_BUF_RX -
        /// 1.
        /// </summary>
        const int NUM_BUF_RX = 1024;
        /// <summary>
        /// ctrBufRx is the number of valid bytes in bufRx. It is guarded by lock(bufRx) together
        /// with F_isDataRx.
        /// </summary>
        int ctrBufRx = 0;
        byte[] bufRx = new byte[NUM_BUF_RX];

        internal List<DevBle_Name_Id> ListDevBle_Name_Id { get => listDevBle_Name_Id; set => listDevBle_Name_Id = value; }

        public string status = "";

        /// <summary>
        /// Entry point for a scan: it sets the flags, then creates and starts a new watcher. The
        /// results arrive later through the watcher events.
        /// </summary>
        internal void ScanBleDevices()
        {
            F_onlyEnsNames = false;
            F_workDeviceWatcher = true;
            StartBleDeviceWatcher();
        }

        /// запуск скана всех BTle устройств 
        private void StartBleDeviceWatcher()
        {
            // Additional properties we would like about the device.
            // Property strings are documented here https://msdn.microsoft.com/en-us/library/windows/desktop/ff521659(v=vs.85).aspx
            string[] requestedProperties = { "System.Devices.Aep.DeviceAddress", "System.Devices.Aep.IsConnected", "System.Devices.Aep.Bluetooth.Le.IsConnectable" };

            // BT_Code: Example showing paired and non-paired in a single query.
            string aqsAllBluetoothLEDevices = "(System.Devices.Aep.ProtocolId:=\"{bb7bb05e-5972-42b5-94fc-76eaa7084d49}\")";

            // Each scan creates a new watcher. The handlers compare sender with this field, so
            // events from an earlier watcher, whose handlers stay attached, are ignored.
            deviceWatcher =
                    DeviceInformation.CreateWatcher(
                        aqsAllBluetoothLEDevices,
                        requestedProperties,
                        DeviceInformationKind.AssociationEndpoint);

            // Register event handlers before starting the watcher.
            deviceWatcher.Added += DeviceWatcher_Added;
            deviceWatcher.Updated += DeviceWatcher_Updated;
            deviceWatcher.Removed += DeviceWatcher_Removed;
            deviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            deviceWatcher.Stopped += DeviceWatcher_Stopped;

            // Start over with an empty collection.

            knownDevices.Clear();
            // Start the watcher. Active enumeration is limited to approximately 30 seconds.
            // This limits power usage and reduces interference with other Bluetooth activities.
            // To monitor for the presence of Bluetooth LE devices for an extended period,
            // use the BluetoothLEAdvertisementWatcher runtime class. See the BluetoothAdvertisement
            // sample for an example.
            deviceWatcher.Start();

            // Raised only after Start has returned, so listeners get it after the watcher is
            // running.
            Event_StartScan();


        }

        /// остановка скана BTle устройств (конец скана сообщит событие Stopped)
        internal void StopBleDeviceWatcher()
        {
            // Does nothing before the first scan. Otherwise the end of the scan is reported later
            // by DeviceWatcher_Stopped, not by this call.
            if (deviceWatcher != null)
            {
                deviceWatcher.Stop();
            }
        }


        /// <summary>
        /// Definition for a device found by the DeviceWatcher
        /// </summary>
        BluetoothLEDeviceDisplay FindBluetoothLEDeviceDisplay(string id)
        {
            // A linear search by Id that returns the first match, or null when the device is not
            // listed.
            foreach (BluetoothLEDeviceDisplay bleDeviceDisplay in KnownDevices)
            {
                if (bleDeviceDisplay.Id == id)
                {
                    return bleDeviceDisplay;
                }
            }
            return null;
        }

        DeviceInformation FindUnknownDevices(string id)
        {
            foreach (DeviceInformation bleDeviceInfo in UnknownDevices)
            {
                if (bleDeviceInfo.Id == id)
                {
                    return bleDeviceInfo;
                }
            }
            return null;
        }


        /// <summary>
        /// An exact, case-sensitive match on the display name; the first match wins. It returns ""
        /// when no known device has that name, and ConnectBleId treats "" as "open nothing".
        /// </summary>
        private string GetIdBleByName(string name)
        {
            foreach (BluetoothLEDeviceDisplay bleDeviceDisplay in knownDevices)
            {
                if (bleDeviceDisplay.Name.Equals(name))
                {
                    return bleDeviceDisplay.Id;
                }
            }
            return "";
        }


        /// <summary>
        ///  Registers for the DeviceWatcher events
        ///  Adds new devices to the device list
        /// </summary>
        private void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {
            // Watcher events can arrive on background threads; locking this object makes the
            // find-then-add steps here and in Updated/Removed happen one at a time.
            lock (this)
            {
                // Adds a device only if it is not already in knownDevices, so repeated Added
                // events for the same id do not create duplicate entries.
                if ((sender == deviceWatcher) && (FindBluetoothLEDeviceDisplay(deviceInfo.Id) == null))
                {
                    if (deviceInfo.Name != string.Empty)
                    {
                        // If device has a friendly name, display it.
                        knownDevices.Add(new BluetoothLEDeviceDisplay(deviceInfo));
                        // The listener receives a separate instance from the one added to
                        // knownDevices, built from the same DeviceInformation.
                        Event_AddDevice(new BluetoothLEDeviceDisplay(deviceInfo));

                    }
                    else
                    {
                        // Add it to a list in case the name gets updated later
                        unknownDevices.Add(deviceInfo);
                    }
                }
            }

        }
        private void DeviceWatcher_Updated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            lock (this)
            {
                if (sender == deviceWatcher)
                {
                    // A device already shown is updated in place; the return skips the
                    // unknown-list check below.
                    BluetoothLEDeviceDisplay bleDeviceDisplay = FindBluetoothLEDeviceDisplay(deviceInfoUpdate.Id);
                    if (bleDeviceDisplay != null)
                    {
                        // Device is already being displayed - update UX.
                        bleDeviceDisplay.Update(deviceInfoUpdate);
                        return;
                    }

                    DeviceInformation deviceInfo = FindUnknownDevices(deviceInfoUpdate.Id);
                    if (deviceInfo != null)
                    {
                        // The update is applied before the name check, because the update is what
                        // can give the device a non-empty name.
                        deviceInfo.Update(deviceInfoUpdate);
                        // If device has been updated with a friendly name it's no longer unknown.
                        if (deviceInfo.Name != String.Empty)
                        {
                            // Promotion: the device joins knownDevices, leaves unknownDevices and
                            // is announced, all under the same lock.
                            knownDevices.Add(new BluetoothLEDeviceDisplay(deviceInfo));
                            unknownDevices.Remove(deviceInfo);
                            Event_AddDevice(new BluetoothLEDeviceDisplay(deviceInfo));

                        }
                    }
                }
            }

        }

        /// <summary>
        /// A removed id is taken out of whichever list holds it; both lists are checked.
        /// </summary>
        private void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            lock (this)
            {
                if (sender == deviceWatcher)
                {
                    // Find the corresponding DeviceInformation in the collection and remove it
                    BluetoothLEDeviceDisplay bleDeviceDisplay = FindBluetoothLEDeviceDisplay(deviceInfoUpdate.Id);
                    if (bleDeviceDisplay != null)
                    {
                        knownDevices.Remove(bleDeviceDisplay);
                    }

                    DeviceInformation deviceInfo = FindUnknownDevices(deviceInfoUpdate.Id);
                    if (deviceInfo != null)
                    {
                        unknownDevices.Remove(deviceInfo);
                    }
                }

                // This runs for every Removed event, even from an older watcher or for an id not
                // listed, so the scan is marked as finished after any removal.
                F_workDeviceWatcher = false;
            }
        }

        /// <summary>
        /// Raised when the watcher has finished its first pass over the devices; the watcher can
        /// keep sending Added and Updated events after this.
        /// </summary>
        private void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, object e)
        {
            if (sender == deviceWatcher)
            {
                Event_EnumEndScan();
                F_workDeviceWatcher = false;
            }
        }

        private void DeviceWatcher_Stopped(DeviceWatcher sender, object e)
        {
            if (sender == deviceWatcher)
            {
                Event_StopScan();
                F_workDeviceWatcher = false;
            }
        }

        /// <summary>
        /// Needs three things: a device object, a Connected status, and no failure flag. For
        /// example, if the link is Connected but the last write threw, F_cantConnect is true and
        /// the result is false.
        /// </summary>
        internal bool isConnected()
        {
            bool conn = false;
            if (bluetoothLeDevice != null)
            {
                conn = (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected);
                if (F_cantConnect) conn = false;
            }
            return conn;
        }

        /// <summary>
        /// Reports F_cantConnect only while a device object exists; after the status handler drops
        /// the device, this returns false even if the flag is still set.
        /// </summary>
        internal bool cantConnected()
        {
            bool cant = false;
            if (bluetoothLeDevice != null)
            {
                cant = F_cantConnect;
            }
            return cant;

        }


        /// <summary>
        /// Disposes the work service and the device but leaves the bluetoothLeDevice reference and
        /// the characteristic fields set; F_isConnect is cleared, so writes are refused until the
        /// next full connect.
        /// </summary>
        internal void Disconnect()
        {
            try
            {
                if (bluetoothLeDevice != null)
                {
                    ServiceWork?.Dispose();
                    ServiceWork = null;
                    bluetoothLeDevice?.Dispose();

                    // Forces a collection and waits for pending finalizers before
                    // Event_StartDisconnect is raised.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();


                    F_isConnect = false;
                    Event_StartDisconnect();
                }
            }
            catch
            {
                // Any exception during disposal is only logged, and then neither F_isConnect nor
                // the event is changed.
                MyLog.d("Ble", "Disconnect() Error");
            }
        }

        /// <summary>
        ///  Подключение по ID BluetoothLEDevice
        ///  Из него достаем сервисы, но не автоматом
        ///  Сервисы инициализированы глобально этим классом, там можно их пощупать
        /// </summary>
        /// <param name="bleDevId"></param>
        /// <returns></returns>
        private async Task ConnectBleId(string bleDevId)
        {
            // The outer catch turns any other failure into status text, F_cantConnect = true and
            // Event_CantConnect. The inner filter handles only E_DEVICE_NOT_AVAILABLE: it sets the
            // status and raises nothing.
            try
            {
                if (bleDevId != "")
                {
                    try
                    {
                        // Cleared first, so if FromIdAsync throws, the block at 374 is skipped
                        // instead of using the previous device.
                        bluetoothLeDevice = null;
                        // BT_Code: BluetoothLEDevice.FromIdAsync must be called from a UI thread because it may prompt for consent.
                        bluetoothLeDevice = await BluetoothLEDevice.FromIdAsync(bleDevId);

                        // The handler is attached before the null test, so a null result from
                        // FromIdAsync throws here and ends in the outer catch.
                        bluetoothLeDevice.ConnectionStatusChanged += BluetoothLeDevice_ConnectionStatusChanged;

                        if (bluetoothLeDevice == null)
                        {
                            status = $"Failed to connect to device.{Environment.NewLine}";
                            F_cantConnect = true;
                            Event_CantConnect();
                        }
                    }
                    catch (Exception ex) when (ex.HResult == E_DEVICE_NOT_AVAILABLE)
                    {
                        status = $"Bluetooth radio is not on.{Environment.NewLine}";
                    }
                }
                // With an empty id this block still runs on whichever device was opened earlier,
                // if any, and queries its services again.
                if (bluetoothLeDevice != null)
                {
                    // Note: BluetoothLEDevice.GattServices property will return an empty list for unpaired devices. For all uses we recommend using the GetGattServicesAsync method.
                    // BT_Code: GetGattServicesAsync returns a list of all the supported services of the device (even if it's not paired to the system).
                    // If the services supported by the device are expected to change during BT usage, subscribe to the GattServicesChanged event.
                    GattDeviceServicesResult result = await bluetoothLeDevice.GetGattServicesAsync(BluetoothCacheMode.Uncached);

                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        gatDevServices = result.Services;
                        // The name list is rebuilt on each successful query; when several services
                        // match ServiceWorkName, the last one wins.
                        listServices.Clear();
                        foreach (GattDeviceService service in gatDevServices)
                        {
                            listServices.Add(DisplayHelpers.GetServiceName(service));
                            if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                            {
                                ServiceWork = service;
                            }
                        }

                        status = $"GetGattServices is received.{Environment.NewLine}";
                        F_cantConnect = false;
                    }
                    else
                    {
                        status = $"Device unreachable.{Environment.NewLine}";
                        F_cantConnect = true;
                        Event_CantConnect();
                    }
                }
            }
            catch
            {
                status = $"Failed to connect to device.{Environment.NewLine}";
                F_cantConnect = true;
                Event_CantConnect();
            }
        }

        // отмечаем факт факт присоединения или разъединения со службой Ble
        private void BluetoothLeDevice_ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            if (bluetoothLeDevice != null)
            {
                if (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected)
                {
                    F_cantConnect = false;
                    Event_IsConnected();
                }
                else
                {
                    // Dropping the reference on any non-connected status makes isConnected false,
                    // and clearing F_isConnect makes the write methods refuse to send. The next
                    // ConnectBleId then has to open the device again.
                    bluetoothLeDevice = null;
                    F_isConnect = false;
                    Event_IsDisconnected();
                }
            }
        }

        /// <summary>
        /// Connects by the Id in the record and then chooses the matching service again. A true
        /// result needs a successful service query at some point, a matching service, access
        /// granted, and both characteristics found.
        /// </summary>
        internal async Task<bool> ConnectE104Name_Id(DevBle_Name_Id dBle_Nm_Id)
        {
            await ConnectBleId(dBle_Nm_Id.Id);
            if (gatDevServices != null)
            {
                foreach (GattDeviceService service in gatDevServices)
                {
                    if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                    {
                        ServiceWork = service;
                        MyLog.d("Ble", "Получаем сервисы.");
                    }
                }
                // ServiceWork may still hold the service from an earlier connect when no service
                // matches now; getCharacteristics returns false only if it is null.
                return await getCharacteristics(ServiceWork);
            }
            return false;
        }
        /// <summary>
        /// Resolves the name through knownDevices. An unknown name gives "", which ConnectBleId
        /// skips. Without a service list from any connect so far it returns false.
        /// </summary>
        internal async Task<bool> ConnectE104Name(string bleName)
        {
            await ConnectBleId(GetIdBleByName(bleName));
            if (gatDevServices == null) return false;
            foreach (GattDeviceService service in gatDevServices)
            {
                if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                {
                    ServiceWork = service;
                }
            }
            return await getCharacteristics(ServiceWork);
        }
        /// <summary>
        /// Same sequence as ConnectE104Name, but with a direct id. It returns false unless
        /// gatDevServices was filled by a successful service query.
        /// </summary>
        internal async Task<bool> ConnectE104_ID(string bleDevId)
        {
            await ConnectBleId(bleDevId);
            if (gatDevServices == null) return false;
            foreach (GattDeviceService service in gatDevServices)
            {
                if (DisplayHelpers.GetServiceName(service).Equals(ServiceWorkName))
                {
                    ServiceWork = service;
                }
            }
            return await getCharacteristics(ServiceWork);
        }

        // получаем характеристики
        private async Task<bool> getCharacteristics(GattDeviceService service)
        {
            // A null service, meaning no service matched ServiceWorkName, fails the connect before
            // any GATT call is made.
            if (service == null) return false;
            try
            {
                MyLog.d("Ble", "Получаем характеристики.");
                // Access must be Allowed before characteristics are queried; any other status
                // empties characteristics and returns false.
                var accessStatus = await service.RequestAccessAsync();


                if (accessStatus == DeviceAccessStatus.Allowed)
                {
                    // BT_Code: Get all the child characteristics of a service. Use the cache mode to specify uncached characterstics only 
                    // and the new Async functions to get the characteristics of unpaired devices as well. 
                    GattCharacteristicsResult result = await service.GetCharacteristicsAsync(BluetoothCacheMode.Uncached);
                    // The uncached query is asked up to ten times in all. A device that never answers
                    // it takes the else branch below, and the connect fails.
                    for (int attempt = 1; (attempt < 10) && (result.Status != GattCommunicationStatus.Success); attempt++)
                        result = await service.GetCharacteristicsAsync(BluetoothCacheMode.Uncached);

                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        // Every name is appended to listCharacteristics. That list is not cleared
                        // here, so repeated connects add to it.
                        characteristics = result.Characteristics;
                        
                        foreach (GattCharacteristic ch in characteristics)
                        {
                            listCharacteristics.Add(DisplayHelpers.GetCharacteristicName(ch));
                            // On a match, ValueChanged is hooked to the receive path, and the
                            // descriptors are fetched uncached. If that fetch fails, the connect
                            // returns false even though the handler is already attached.
                            if (DisplayHelpers.GetCharacteristicName(ch).Equals(CharacteristicRead))
                            {
                                RxCharacteristic = ch;
                                RxCharacteristic.ValueChanged += RxData_ValueChanged;
                                var descriptorsResult = await RxCharacteristic.GetDescriptorsAsync(BluetoothCacheMode.Uncached);
                                if (descriptorsResult.Status != GattCommunicationStatus.Success)
                                    return false;                                
                            }
                        }

                        // Both characteristics are needed; F_isConnect is set only after
                        // RxCharacteristic and TxCharacteristic have both been found, which
                        // enables the write methods.
                        if (RxCharacteristic == null) return false;
                        TxCharacteristic = GetGattChByName(CharacteristicWrite);
                        if (TxCharacteristic == null) return false;
                        F_isConnect = true;
                        // bluetoothLeDevice is dereferenced here for the log line; the status
                        // handler can set it to null at any time.
                        string s = "F_isConnect: " + F_isConnect + "; bluetoothLeDevice.ConnectionStatus: " + bluetoothLeDevice.ConnectionStatus;
                        MyLog.d("Ble", s);

                        return true;
                    }
                    else
                    {
                        characteristics = new List<GattCharacteristic>();
                    }
                    return false;
                }
                else
                {
                    characteristics = new List<GattCharacteristic>();
                    return false;
                }
            }
            catch (Exception)
            {
                // On error, act as if there are no characteristics.
                characteristics = new List<GattCharacteristic>();
                return false;
            }
        }


        /// <summary>
        /// Returns everything received since the previous successful call and clears F_isDataRx, so
        /// the next notification starts again at offset 0. For example, notifications of 5 and then
        /// 3 bytes before a read give one 8-byte array. With nothing new, it returns false and data
        /// is null.
        /// </summary>
        internal bool GetReadDataE104(out byte[] data)
        {
            // The buffer is filled on the notification thread, so both sides take it in turn.
            lock (bufRx)
            {
                if (F_isDataRx)
                {
                    F_isDataRx = false;
                    data = new byte[ctrBufRx];
                    MyLog.d("Ble", "GetReadDataE104: ", ctrBufRx);
                    for (int i = 0; i < ctrBufRx; i++)
                    {
                        data[i] = bufRx[i];
                    }
                    MyLog.d("Ble", "GetReadDataE104: ", data);
                    return true;
                }
                data = null;
                return false;
            }
        }

        // Срабатывает когда приходят данные
        private async void RxData_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            try
            { 

                // A fresh read is made for the value instead of using the value carried in args.
                // In this async void handler, any exception is swallowed by the empty catch below.
                GattReadResult result = await sender.ReadValueAsync();

                if (result.Status == GattCommunicationStatus.Success)
                {
                    byte[] rx = null;
                    CryptographicBuffer.CopyToByteArray(result.Value, out rx);
                    if (rx != null)
                    {
                        putInBufRx(rx);
                    }
                    MyLog.d("Ble", "RxData_ValueChanged");
                }
            }
            catch { }
        }

        /// <summary>
        /// Appends one notification to bufRx. After a read has cleared F_isDataRx, it first resets
        /// the counter to 0.
        /// </summary>
        private void putInBufRx(byte[] rx)
        {
            lock (bufRx)
            {
                // The reset happens only when the previous data has been taken, so several
                // notifications between reads are joined together.
                if (!F_isDataRx){ ctrBufRx = 0; F_isDataRx = true; }
                for (int i=0; i < rx.Length; i++){
                    bufRx[ctrBufRx++] = rx[i];
                 // At capacity the counter is pulled back to 1023, so each later byte overwrites
                 // index 1023, which is not counted. If 1030 bytes arrive between reads, only the
                 // first 1023 are returned.
                 if (ctrBufRx == NUM_BUF_RX) { ctrBufRx = NUM_BUF_RX - 1; }}
            }
        }
       
        /// <summary>
        /// Returns true only for GattCommunicationStatus.Success. A status other than Success, or a
        /// PDU or permission exception, is logged and leaves the flags unchanged.
        /// </summary>
        private async Task<bool> WriteBufferToSelectedCharacteristicAsync(IBuffer buffer)
        {
            try
            {
                // BT_Code: Writes the value from the buffer to the characteristic.
                if (TxCharacteristic == null)
                {
                    MyLog.d("Ble", "Характеристика не инициализирована");
                    return false;
                }

                MyLog.d("Ble", $"Попытка записи, статус соединения: {TxCharacteristic?.Service?.Device?.ConnectionStatus}");

                GattWriteResult result = await TxCharacteristic.WriteValueWithResultAsync(buffer);

                if (result.Status == GattCommunicationStatus.Success)
                {
                    MyLog.d("Ble", "Запись успешна");
                    return true;
                }

                MyLog.d("Ble", $"Ошибка записи: {result.Status}, протокольная ошибка: {result.ProtocolError}");
                return false;
            }
            catch (Exception ex) when (ex.HResult == unchecked((int)0x80004004))
            {
                MyLog.d("Ble", "Операция прервана (E_ABORT): " + ex.Message);
                F_cantConnect = true;
                return false;
            }
            catch (Exception ex) when (ex.HResult == E_BLUETOOTH_ATT_INVALID_PDU)
            {
                MyLog.d("Ble", "Некорректный PDU");
                return false;
            }
            catch (Exception ex) when (ex.HResult == E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED || ex.HResult == E_ACCESSDENIED)
            {
                MyLog.d("Ble", "Запись не разрешена или доступ запрещён");
                return false;
            }
            catch (Exception ex)
            {
                MyLog.d("Ble", $"Необработанное исключение: {ex.Message}, HRESULT: 0x{ex.HResult:X8}");
                F_cantConnect = true;
                Event_CantConnect();
                return false;
            }
        }

        /// <summary>
        /// Sends the string as UTF-8 with no terminator added. It returns false for null or empty
        /// text, while disconnected, or when the write fails; unlike WriteE104bleHex it does not
        /// check F_cantConnect.
        /// </summary>
        internal async Task<bool> WriteE104bleString(string str)
        {
            if (F_isConnect)
            {
                if (!string.IsNullOrEmpty(str))
                {
                    // Need to convert the string to an IBuffer so that it can be written
                    IBuffer buffer = CryptographicBuffer.ConvertStringToBinary(str, BinaryStringEncoding.Utf8);
                    // F_isWrite is reset before each attempt, so it shows only the result of this
                    // write.
                    F_isWrite = false;
                    if (bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected)
                    {
                        if (await WriteBufferToSelectedCharacteristicAsync(buffer))
                        {
                            F_isWrite = true;
                        }
                    }
                    return F_isWrite;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Sends the bytes unchanged. A null array gives false, but an empty array is still
        /// written. The extra F_cantConnect check means that after a write has thrown, nothing is
        /// sent until that flag is cleared.
        /// </summary>
        internal async Task<bool> WriteE104bleHex(byte[] data)
        {
            if (F_isConnect)
            {
                if (data != null)
                {
                    // Need to convert the bytes to an IBuffer so that it can be written
                    IBuffer buffer = CryptographicBuffer.CreateFromByteArray(data);
                    F_isWrite = false;
                    if ((bluetoothLeDevice.ConnectionStatus == BluetoothConnectionStatus.Connected) && !F_cantConnect)
                    {
                        if (await WriteBufferToSelectedCharacteristicAsync(buffer))
                        {
                            F_isWrite = true;
                            MyLog.d("Ble", "WriteE104bleHex: ", data);
                        }
                    }
                    return F_isWrite;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns the last characteristic whose display name equals n, or null if there is none;
        /// characteristics must already be set, which getCharacteristics does before calling it.
        /// </summary>
        GattCharacteristic GetGattChByName(string n)
        {
            GattCharacteristic g = null;
            foreach (GattCharacteristic ch in characteristics)
            {
                if (DisplayHelpers.GetCharacteristicName(ch).Equals(n))
                {
                    g = ch;
                }
            }
            return g;
        }

    }
}
