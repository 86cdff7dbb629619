/*
 * Connects the form to Bluetooth LE devices through an E104bt52exchange object and routes every
 * device read and write over either that link or the ModBus COM port. Scanning, connecting and
 * disconnecting arrive as events on that object, and each handler moves its UI work to a form
 * thread with Invoke. A discovered-device list and BleListBox are kept index-aligned, and flags
 * such as F_nowScaning, F_needStartScan, F_needDisconnect and F_needConnectBleDev carry what the
 * user asked for across the asynchronous scan and disconnect steps. Child configuration forms
 * borrow the current transport through read and write events while SendTimer is paused, and
 * BasicForm_Activated restarts it when the main form returns. The remaining handlers turn text box
 * and combo box input into scaled fields that the save and polling sequence later sends, selected
 * by next_cntr_send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.Management;
using System.ServiceProcess;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the BLE link comes up; F_BleChangeDev is cleared before the Invoke, on the
        /// event's own thread, ending the device-change state that BleForm_Event_SelectBleDev set.
        /// </summary>
        private void BleExchange_Event_IsConnected()
        {
            F_BleChangeDev = false;

            // Invoke blocks this event thread until the block has run on the main form's UI
            // thread, because the labels, timers and bleForm controls below may only be touched
            // there.
            this.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                // Every connect restarts the no-answer countdown at QUANT_NO_ANSW_BLE, the same
                // value BasicForm_Activated uses.
                cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;

                ComLabel.Text = "Bluetooth Connected";
                BaudLabel.Text = selectedDBni.Name;

                // From here on SendData and ReadData take the BLE branch instead of the ModBus
                // port.
                F_useBluetooth = true;
                F_waitFirstAnsewBle = true;

                // Setting both the current and the next step to DEV_NAME before Ask() makes the
                // exchange restart at that step instead of continuing whatever sequence ran before
                // the connect.
                next_cntr_send = DEV_NAME;
                cntr_send = DEV_NAME;
                Ask();

                // Both password boxes return to white on every new connection.
                PassEnterTextBox.BackColor = Color.White;
                PassNewTextBox.BackColor = Color.White;

                // Polling resumes and the scan window is reset and hidden, with its scan button
                // enabled again for the next search.
                SendTimer.Enabled = true;
                bleForm.ProcessTimer.Enabled = false;
                bleForm.ScanProgressBar.Value = 0;
                bleForm.Hide();
                bleForm.ScanButton.Enabled = true;
                string st = "BleExchange_Event_IsConnected(): " + bleExchange.isConnected();
                MyLog.d("Ble", st);
            }));
        }

        /// <summary>
        /// Removal notices change nothing, so a vanished device stays in BleListBox until the next
        /// BleForm_Event_BleStartScaning clears the list.
        /// </summary>
        private void BleExchange_Event_RemovedScan(BluetoothLEDeviceDisplay bLDD)
        {
        }


        /// <summary>
        /// Проверим имя Ble-устройства, есть ли оно в списке известных (начинается с...) 
        /// </summary>
        /// <param name="nameStr">Имя Ble-устройства</param>
        /// <returns>True - Если имя Ble-устройства принадлежит ЭНСу из списка известных</returns>
        private bool CheckEnsDevices(string nameStr)
        {
            // Only the text before the first space is compared, so a name must have a prefix, then
            // a space; for "ABC 12" the prefix "ABC" is looked up, while "ABC" alone (IndexOf
            // gives -1) or " ABC" (index 0) returns false without any lookup.
            int strPos = nameStr.IndexOf(" ");
            if (strPos > 0)
            {
                string s1 = nameStr.Substring(0, strPos);
                // The comparison is exact and case-sensitive, and the first matching entry in
                // EnsDevices ends the search with true.
                for (int i = 0; i < EnsDevices.Length; i++)
                {
                    if (EnsDevices[i].Equals(s1) == true)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// добавляем Ble-устройство в список обнаруженных
        /// </summary>
        private void BleExchange_Event_AddDevice(BluetoothLEDeviceDisplay bLDD)
        {
            // Runs on bleForm's UI thread because it edits BleListBox, which must stay
            // index-aligned with devBleNameIdList: position i in one always describes position i
            // in the other.
            bleForm.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                bool curDev = false;
                string str = bLDD.Name;
                string id = bLDD.Id;
                int curIdx = 0;

                // A device counts as already listed only when both Name and Id match; if
                // duplicates existed, curIdx ends on the last one.
                for (int i = 0; i < devBleNameIdList.Count; i++)
                {
                    if (devBleNameIdList[i].Name == str && devBleNameIdList[i].Id == id)
                    {
                        curDev = true;
                        curIdx = i;
                    }
                }
                // The stale entry is removed from both lists at the same index, so a device that
                // is reported again appears once, moved to the end of the list.
                if (curDev)
                {
                    bleForm.BleListBox.Items.RemoveAt(curIdx);
                    devBleNameIdList.RemoveAt(curIdx);
                }
                // The name filter runs after the removal, so a listed device whose new name fails
                // CheckEnsDevices drops out of the list.
                if (CheckEnsDevices(str))
                {
                    bleForm.BleListBox.Items.Add(str);
                    // Each accepted device keeps its Id next to its display name, so two devices
                    // with the same name stay separate entries.
                    DevBle_Name_Id d = new DevBle_Name_Id();
                    d.Name = bLDD.Name;
                    d.Id = bLDD.Id;
                    devBleNameIdList.Add(d);
                }
            }));
        }

        /// <summary>
        /// событие остановленного поиска Ble-устройств
        /// </summary>
        private void BleExchange_Event_StopScan()
        {
            // Resets the progress bar and, while F_nowScaning is still true, starts a new scan at
            // once, so scanning keeps repeating until BleForm_Event_BleStopScaning clears the
            // flag.
            MyLog.d("Ble", "BleExchange_Event_StopScan()");
            bleForm.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                bleForm.ScanProgressBar.Value = 0;
            }));
            if (F_nowScaning == true)
            {
                // The restart runs on the event's thread, outside the Invoke above.
                bleExchange.ScanBleDevices();
            }
        }

        /// <summary>
        /// событие завершения поиска Ble-устройств
        /// </summary>
        private void BleExchange_Event_EnumEndScan()
        {
            // Handles the end of an enumeration the same way as a stop: progress back to zero and
            // a new scan if scanning is still wanted.
            MyLog.d("Ble", "BleExchange_Event_EnumEndScan()");
            bleForm.Invoke(new System.Windows.Forms.MethodInvoker(() => {
                bleForm.ScanProgressBar.Value = 0;
            }));
            if (F_nowScaning == true)
            {
                bleExchange.ScanBleDevices();
            }
        }

        /// <summary>
        /// событие начала поиска Ble-устройств
        /// </summary>
        private void BleExchange_Event_StartScan()
        {
        }

        /// <summary>
        /// создадим объект bleExchange для обмена поиска и обмена по Ble
        /// с событиями:
        /// событие начала поиска Ble-устройств
        /// генерация события добавления Ble-устройства в список обнаруженных Ble-устройств
        /// генерация события подключения Ble-устройства
        /// генерация события отключения Ble-устройства
        /// генерация события - закончен поиск Ble-устройств
        /// </summary>
        private void MakeNewObjectBleExchange()
        {
            // Each call replaces bleExchange with a new instance and subscribes it to nine events,
            // so the handlers are in place before StartSearchBleDev calls ScanBleDevices on it.
            bleExchange = new E104bt52exchange();

            bleExchange.Event_StartScan += new E104bt52exchange.StartScan(BleExchange_Event_StartScan);
            bleExchange.Event_AddDevice += new E104bt52exchange.AddDevice(BleExchange_Event_AddDevice);
            bleExchange.Event_IsConnected += new E104bt52exchange.IsConnected(BleExchange_Event_IsConnected);
            // Event_StartDisconnect and Event_IsDisconnected share the IsDisconnected delegate
            // type but go to separate handlers.
            bleExchange.Event_StartDisconnect += new E104bt52exchange.IsDisconnected(BleExchange_Event_StartDisconnect);
            bleExchange.Event_IsDisconnected += new E104bt52exchange.IsDisconnected(BleExchange_Event_IsDisconnected);
            bleExchange.Event_EnumEndScan += new E104bt52exchange.EnumEndScan(BleExchange_Event_EnumEndScan);
            bleExchange.Event_StopScan += new E104bt52exchange.StopScan(BleExchange_Event_StopScan);
            bleExchange.Event_RemovedScan += new E104bt52exchange.RemovedScan(BleExchange_Event_RemovedScan);
            bleExchange.Event_CantConnect += new E104bt52exchange.CantConnect(BleExchange_Event_CantConnect);
        }

        /// <summary>
        /// инициируем объект bleExchange для обмена поиска и обмена
        /// по Ble
        /// запуск поиска Ble-устройств
        /// </summary>
        private void StartSearchBleDev()
        {
            // The flag is set first so that stop and end-of-scan events from the new object
            // restart the scan instead of letting it lapse.
            F_nowScaning = true;

            MakeNewObjectBleExchange();

            bleExchange.ScanBleDevices();
        }

        /// <summary>
        /// Shows the waiting state and blanks the device-name label.
        /// </summary>
        private void showBleWait()
        {
            ComLabel.Text = "Bluetooth wait";
            BaudLabel.Text = "";
        }

        /// <summary>
        /// Начинаем поиск Ble-устройств
        /// (если не сработал WatchDog таймер)
        /// </summary>
        private void BleForm_Event_BleStartScaning()
        {
            // Clears BleListBox and devBleNameIdList together, keeping their indexes aligned from
            // an empty start.
            MyLog.d("Ble", "BleForm_Event_BleStartScaning()");
            showBleWait();
            bleForm.BleListBox.Items.Clear();
            devBleNameIdList.Clear();

            // With no watchdog trip and a live connection, the scan is not started here: the flags
            // record that a scan and a disconnect are pending, Disconnect() is called and the
            // watchdog timer is started; without a connection the search starts at once.
            if (F_wasWatchDog == false)
            {
                if ((bleExchange != null) && (bleExchange.isConnected() == true))
                {
                    F_needStartScan = true;
                    F_needDisconnect = true;
                    bleExchange.Disconnect();
                    StartWatchDogTimer();
                }
                else
                {
                    F_needStartScan = false;
                    StartSearchBleDev();
                }
            }
            else
            {
                // After a watchdog trip the timer is stopped and a new search starts directly,
                // whatever the connection state.
                StopWatchDogTimer();
                F_needStartScan = false;
                StartSearchBleDev();
            }
        }

        /// <summary>
        /// Остановка поиска Ble-устройств
        /// (закроем объект для доступа к Ble-устройствам)
        /// </summary>
        private void BleForm_Event_BleStopScaning()
        {
            // F_nowScaning is cleared before the watcher stops, so the stop and end-of-scan events
            // that follow no longer restart scanning; bleExchange must already exist here.
            MyLog.d("Ble", "BleForm_Event_BleStopScaning()");
            F_nowScaning = false;

            bleExchange.StopBleDeviceWatcher();
        }

        /// <summary>
        /// Обработка события выбора Ble-устройсва для подключения
        /// </summary>
        private void BleForm_Event_SelectBleDev(string bleName, bool check)
        {
            // Handles a device being checked or unchecked in the scan window, on the main form's
            // UI thread.
            this.Invoke(new System.Windows.Forms.MethodInvoker(() => {

                MyLog.d("Ble", "BleForm_Event_SelectBleDev()");
                // When F_notProcessSelectBleDev is true, this one selection event is skipped; the
                // flag is reset after the check, so only the next event is ever suppressed.
                if (F_notProcessSelectBleDev == false)
                {
                    // An empty CheckBleDevName means no device was chosen before, so there is
                    // nothing to switch away from.
                    if (CheckBleDevName != "")
                    {
                        if ((CheckBleDevName != bleName) && (bleExchange.isConnected() == true))
                        {
                            // попытка быстрого переключения на другой БНИ в списке
                            bleExchange.Disconnect();
                        }
                    }
                    // The chosen name is stored before any connect, so the next selection can tell
                    // whether it names a different device.
                    CheckBleDevName = bleName;

                    ComLabel.Text = "Bluetooth wait";
                    BaudLabel.Text = "";

                    // Scanning stops before connecting, and F_BleChangeDev stays true until
                    // BleExchange_Event_IsConnected clears it.
                    bleExchange.StopBleDeviceWatcher();

                    F_BleChangeDev = true;

                    if (check == true)
                    {
                        // соединение с БНИ
                        if (bleExchange.isConnected() == true)
                        {
                            // With a link still up, the connection is not made here:
                            // F_needConnectBleDev and F_needDisconnect record that a connect
                            // should follow the disconnect.
                            F_needConnectBleDev = true;
                            F_needDisconnect = true;
                            bleExchange.Disconnect();
                        }
                        else
                        {
                            // With no link, the connection starts immediately and no follow-up
                            // connect is pending.
                            F_needConnectBleDev = false;
                            StartConnectBleDev();
                        }
                    }
                    else
                    {
                        // разъединение с БНИ
                        if (bleExchange.isConnected() == true)
                        {
                            // Unchecking only acts on a live link; F_needConnectBleDev is cleared
                            // so no reconnect follows, and the label shows the disconnect in
                            // progress.
                            F_needConnectBleDev = false;
                            F_needDisconnect = true;
                            bleForm.FindBleLabel.Text = "Отключение...";
                            bleExchange.Disconnect();
                        }
                    }
                }
                F_notProcessSelectBleDev = false;
            }));
        }

        /// <summary>
        /// по нажатию на кнопку Bluetooth-устройства в панели
        /// проверка открыт ли COM-порт
        /// (если открыт, то закрытие COM-порта)
        /// защита от одновременного нажатия на кнопку и
        /// выбор COM - порта
        /// показываем что BLE-устройства не выбраны
        /// отображение формы с списком для выбора БНИ с Bluetooth
        /// </summary>
        private void scanBluetoothToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Point pt;
            // An open COM port is closed first, so the serial and BLE paths are never in use at
            // once; F_noReactClickPort stays true until the end of this method.
            if (ModBus.isOpenPort() == true)
            {
                F_noReactClickPort = true;

                ModBus.CloseComPort();

                ComLabel.Text = "No connection.";
                BaudLabel.Text = "____________";

                // Every COM port menu item is unchecked to show that no serial port is selected.
                foreach (ToolStripMenuItem tsmi in this.ComToolStripMenuItem.DropDownItems)
                {
                    tsmi.Checked = false;
                }
            }
            // The prompt text depends on the device list: null or empty asks the user to start a
            // search, and a non-empty list shows the found-devices heading.
            if (devBleNameIdList == null)
            {
                bleForm.FindBleLabel.Text = "Нажмите Поиск.";
            }
            else
            {
                if (devBleNameIdList.Count > 0)
                {
                    bleForm.FindBleLabel.Text = "Найденные:";
                }
                else
                {
                    bleForm.FindBleLabel.Text = "Нажмите Поиск.";
                }
            }
            bleForm.ScanProgressBar.Value = 0;
            bleForm.BringToFront();
            bleForm.Show();

            // The scan window is placed 350 pixels right of and 60 pixels below the main form's
            // top-left corner; for a form at (100, 100) it opens at (450, 160).
            pt = this.Location;
            pt.X += 350;
            pt.Y += 60;
            bleForm.Location = pt;

            bleForm.Show();
            F_noReactClickPort = false;
        }

        private void Ch3MultComboBox_TextChanged(object sender, System.EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);

            // SelectedIndex is -1 when nothing is selected, and that case leaves Ch3MultNew
            // unchanged.
            short selIndex = (short)((ComboBox)(sender)).SelectedIndex;
            if (selIndex >= 0)
            {
                // The stored value is three times the list position: index 0 gives 0, index 2
                // gives 6.
                Ch3MultNew = (short)(selIndex * 3);
            }
        }

        private void Pu25TimeRs2TextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Maps the combo box text to a scheme code: the first Sheme55n_49 entry gives 3, the
        /// second gives 4, and any other text gives 0.
        /// </summary>
        private ushort GetNewSheme(ComboBox com)
        {
            ushort newSheme = 0;

            if (com.Text.Equals(Sheme55n_49[0]))
            {
                newSheme = 3;
            }
            else if (com.Text.Equals(Sheme55n_49[1]))
            {
                newSheme = 4;
            }
            return (newSheme);
        }

        private void SaveButton_Click_1(object sender, System.EventArgs e)
        {
            // MakeQueueSaving fills queueDevSave; an EMPTY first entry means nothing is queued,
            // and then no save starts.
            MakeQueueSaving();
            if (queueDevSave[0] != EMPTY)
            {
                // The first queued step becomes the next step to send, and the save counters
                // restart from zero.
                next_cntr_send = queueDevSave[0];
                F_wasButton = true;
                cntrSaveOnePar = 0;
                // The range is inclusive, so six steps, DEV_Ch1_NOM_SAVE through DEV_Ch1_NOM_SAVE
                // + 5, get a count of 2 and every other step gets 1.
                if ((next_cntr_send >= DEV_Ch1_NOM_SAVE) && (next_cntr_send <= DEV_Ch1_NOM_SAVE + 5))
                {
                    numCnrtSaveOnePar = 2; // +записываем знак и запятую, если они были бы нули
                }
                else
                {
                    numCnrtSaveOnePar = 1; // записываем знак и запятую
                }

                cntrSaveAll = 0;
                F_saveAll = true;
            }
        }

        /// <summary>
        /// The method is async void, so callers return before a BLE write finishes and never see
        /// its result.
        /// </summary>
        private async void SendData(byte[] buffer, int offset, int count)
        {
            if (F_useBluetooth == true)
            {
                // Only the requested slice goes to BLE: with offset 2 and count 3, buffer[2],
                // buffer[3] and buffer[4] become wb[0], wb[1] and wb[2].
                byte[] wb = new byte[count];
                for (int i = offset; i < (count + offset); i++)
                {
                    wb[(i - offset)] = buffer[i];
                }
                try
                {
                    // Any exception from the BLE write is caught here and goes no further, so the
                    // caller gets no error.
                    await bleExchange.WriteE104bleHex(wb);
                }
                catch
                {
                }
            }
            else
            {
                // On the serial path nothing is sent when the port is closed; the buffer, offset
                // and count go to ModBus unchanged.
                if (ModBus.isOpenPort() == true)
                {
                    ModBus.OnlyWrite(buffer, offset, count);
                }
            }
        }

        /// <summary>
        /// Returns the number of bytes now in buffer, and 0 when no data is available on the chosen
        /// path.
        /// </summary>
        private int ReadData(ref byte[] buffer, int offset, int count, int lenRd)
        {
            // F_useBluetooth decides the path even when a COM port is open as well.
            if (F_useBluetooth == true)
            {
                byte[] buf;
                // The BLE path ignores offset, count and lenRd: the caller's buffer reference is
                // replaced by the array GetReadDataE104 returns, and its full length is the
                // result.
                if (bleExchange.GetReadDataE104(out buf) == true)
                {
                    buffer = buf;
                    return (buffer.Length);
                }
                return (0);
            }

            // The serial path reads only while the port is open and returns whatever OnlyRead
            // reports.
            if (ModBus.isOpenPort() == true)
            {
                return (ModBus.OnlyRead(ref buffer, offset, count, lenRd));
            }

            return (0);
        }

        private void RelayDIConfButton_Click(object sender, System.EventArgs e)
        {
            // Parity letter from the combo box: index 1 gives "o", index 2 gives "e", and index 0
            // or no selection gives "n".
            string prt = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                prt = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                prt = "e";
            }

            // The main form hides while the child form is in use and returns through
            // BasicForm_Activated.
            this.Hide();

            // The child form gets six arguments: two "-" entries, then the port name, baud rate,
            // parity letter and device number.
            string[] myArg = new string[6] { "-", "-", NameComPort, BaudRate.ToString(), prt, NumDev.ToString() };

            E8_SetRelay.Form1 relayDIform = new E8_SetRelay.Form1(this, myArg);
            // The child's read and write events go through ReadData and SendData, so it talks over
            // whichever transport, BLE or COM, the main form is using.
            relayDIform.Event_ComPortWriteForm1 += new E8_SetRelay.Form1.ComPortWrite(RelayDIform_Event_ComPortWriteForm1);
            relayDIform.Event_ComPortReadForm1 += new E8_SetRelay.Form1.ComPortRead(RelayDIform_Event_ComPortReadForm1);

            // SendTimer is paused so the main polling does not interleave with the child's
            // exchange; F_needStartSendTimer lets BasicForm_Activated restart it from DEV_NAME.
            SendTimer.Enabled = false;
            F_needStartSendTimer = true;
            relayDIform.Show();
            relayDIform.Activate();
        }

        /// <summary>
        /// Forwards the child form's reads to the shared transport.
        /// </summary>
        private int RelayDIform_Event_ComPortReadForm1(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return (ReadData(ref buffer, offset, count, lenRd));
        }

        /// <summary>
        /// Forwards the child form's writes to the shared transport; the write may still be running
        /// when this returns.
        /// </summary>
        private void RelayDIform_Event_ComPortWriteForm1(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        private void Prot101tunButton_Click(object sender, System.EventArgs e)
        {
            // Same launch sequence as RelayDIConfButton_Click: parity letter, argument array,
            // transport events, then SendTimer paused until the main form is active again.
            string prt = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                prt = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                prt = "e";
            }

            this.Hide();

            string[] myArg = new string[6] { "-", "-", NameComPort, BaudRate.ToString(), prt, NumDev.ToString() };
            // The IEC 101 form gets the same six-entry argument layout as the other child forms.
            E8_Trimm_101.FormIEC101 FormIEC101 = new E8_Trimm_101.FormIEC101(this, myArg);
            FormIEC101.Event_ComPortWriteFormIEC101 += new E8_Trimm_101.FormIEC101.ComPortWrite(FormIEC101_Event_ComPortWriteFormIEC101);
            FormIEC101.Event_ComPortReadFormIEC101 += new E8_Trimm_101.FormIEC101.ComPortRead(FormIEC101_Event_ComPortReadFormIEC101);

            SendTimer.Enabled = false;
            F_needStartSendTimer = true;
            FormIEC101.Show();
            FormIEC101.Activate();
        }

        /// <summary>
        /// Passes the IEC 101 form's reads to ReadData.
        /// </summary>
        private int FormIEC101_Event_ComPortReadFormIEC101(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return (ReadData(ref buffer, offset, count, lenRd));
        }

        /// <summary>
        /// Passes the IEC 101 form's writes to SendData; the RTC form's events use this handler
        /// too.
        /// </summary>
        private void FormIEC101_Event_ComPortWriteFormIEC101(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        private void IndConfButton_Click(object sender, System.EventArgs e)
        {
            // Same launch sequence as the other configuration forms, for the indicator form.
            string prt = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                prt = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                prt = "e";
            }

            this.Hide();

            string[] myArg = new string[6] { "-", "-", NameComPort, BaudRate.ToString(), prt, NumDev.ToString() };
            TrimmInd_3c.FormIND1 FormIND1 = new TrimmInd_3c.FormIND1(this, myArg);
            FormIND1.Event_ComPortReadFormIND1 += new TrimmInd_3c.FormIND1.ComPortRead(FormIND1_Event_ComPortReadFormIND1);
            FormIND1.Event_ComPortWriteFormIND1 += new TrimmInd_3c.FormIND1.ComPortWrite(FormIND1_Event_ComPortWriteFormIND1);

            SendTimer.Enabled = false;

            F_needStartSendTimer = true;

            FormIND1.Show();
            FormIND1.Activate();
        }

        /// <summary>
        /// Passes the indicator form's writes to SendData.
        /// </summary>
        private void FormIND1_Event_ComPortWriteFormIND1(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        private void EthConfButton_Click(object sender, System.EventArgs e)
        {
            // Same launch sequence as the other configuration forms, for the Ethernet settings
            // form.
            string prt = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                prt = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                prt = "e";
            }

            this.Hide();

            string[] myArg = new string[6] { "-", "-", NameComPort, BaudRate.ToString(), prt, NumDev.ToString() };
            SettingEthernet.SetEthernet EthernetForm = new SettingEthernet.SetEthernet(this, myArg);
            EthernetForm.Event_ComPortReadFormEthernet += new SettingEthernet.SetEthernet.ComPortRead(SetEthernet_Event_ComPortReadFormEthernet);
            EthernetForm.Event_ComPortWriteFormEthernet += new SettingEthernet.SetEthernet.ComPortWrite(SetEthernet_Event_ComPortWriteFormEthernet);

            SendTimer.Enabled = false;

            F_needStartSendTimer = true;

            EthernetForm.Show();
            EthernetForm.Activate();
        }

        /// <summary>
        /// Passes the Ethernet form's writes to SendData.
        /// </summary>
        private void SetEthernet_Event_ComPortWriteFormEthernet(byte[] buffer, int offset, int count)
        {
            SendData(buffer, offset, count);
        }

        /// <summary>
        /// Passes the Ethernet form's reads to ReadData.
        /// </summary>
        private int SetEthernet_Event_ComPortReadFormEthernet(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return (ReadData(ref buffer, offset, count, lenRd));
        }

        /// <summary>
        /// Passes the indicator form's reads to ReadData.
        /// </summary>
        private int FormIND1_Event_ComPortReadFormIND1(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return (ReadData(ref buffer, offset, count, lenRd));
        }

        private void ShemeComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox comb = sender as ComboBox;
            // GetNewSheme returns 0 for text that matches neither known scheme, so ShemeNew
            // becomes 0 in that case.
            ShemeNew = GetNewSheme(comb);
        }

        private void Pu25TimeRs1TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter commits the value, and leaving the box commits it as well, so both handlers
            // must apply the same scaling.
            if (e.KeyChar == '\r')
            {
                float r1pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
                // The time is kept in tenths: 2.5 becomes 25, and the cast truncates, so 2.57
                // becomes 25 as well.
                RS1Pu25TimeNew = (ushort)(r1pu25Time * 10);
            }
        }

        private void Pu25TimeRs1TextBox_Leave(object sender, System.EventArgs e)
        {
            float r1pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
            // Same tenths conversion as the Enter key handler for channel 1.
            RS1Pu25TimeNew = (ushort)(r1pu25Time * 10);
        }

        private void Pu25TimeRs2TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Stores the channel 2 time in tenths, as for channel 1.
                float r2pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
                RS2Pu25TimeNew = (ushort)(r2pu25Time * 10);
            }
        }

        private void Pu25TimeRs2TextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 2 time in tenths.
            float r2pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
            RS2Pu25TimeNew = (ushort)(r2pu25Time * 10);
        }

        private void Pu25TimeRs3TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Stores the channel 3 time in tenths, as for channel 1.
                float r3pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
                RS3Pu25TimeNew = (ushort)(r3pu25Time * 10);
            }
        }

        private void Pu25TimeRs3TextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 3 time in tenths.
            float r3pu25Time = Pu25TimeRsTextBox_TextChanged(sender, e);
            RS3Pu25TimeNew = (ushort)(r3pu25Time * 10);
        }

        private void An1BegTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // OnlyFloatLength is applied to the box with a length of 6 before the text is
                // parsed.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                // Empty text stores 0; text that Convert.ToSingle cannot parse with formatter,
                // such as a lone "-", throws a FormatException.
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                // Start values are kept in tenths: "12.3" gives 123, and the cast to ushort drops
                // any further fraction.
                f1 *= 10;
                An1BegNew = (ushort)f1;
            }
        }

        private void An1BegTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave gives the same result as pressing Enter in this box.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An1BegNew = (ushort)f1;
        }

        private void An2BegTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same parse and tenths scaling as the channel 1 start value.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                f1 *= 10;
                An2BegNew = (ushort)f1;
            }
        }

        private void An2BegTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 2 start value in tenths.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An2BegNew = (ushort)f1;
        }

        private void An3BegTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same parse and tenths scaling as the channel 1 start value.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                f1 *= 10;
                An3BegNew = (ushort)f1;
            }
        }

        private void An3BegTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 3 start value in tenths.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An3BegNew = (ushort)f1;
        }

        private void An1EndTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // End values use the same length limit of 6 and the same tenths scaling as start
                // values: "40" gives 400.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                f1 *= 10;
                An1EndNew = (ushort)f1;
            }
        }

        private void An1EndTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 1 end value in tenths.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An1EndNew = (ushort)f1;
        }

        private void An2EndTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same parse and scaling as the channel 1 end value.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                f1 *= 10;
                An2EndNew = (ushort)f1;
            }
        }

        private void An2EndTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 2 end value in tenths.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An2EndNew = (ushort)f1;
        }

        private void An3EndTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same parse and scaling as the channel 1 end value.
                myWorkVsElements.OnlyFloatLength(sender, 6);
                TextBox txBx = sender as TextBox;
                float f1 = 0;
                if (txBx.Text.Length > 0)
                {
                    f1 = System.Convert.ToSingle(txBx.Text, formatter);
                }
                f1 *= 10;
                An3EndNew = (ushort)f1;
            }
        }

        private void An3EndTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 3 end value in tenths.
            myWorkVsElements.OnlyFloatLength(sender, 6);
            TextBox txBx = sender as TextBox;
            float f1 = 0;
            if (txBx.Text.Length > 0)
            {
                f1 = System.Convert.ToSingle(txBx.Text, formatter);
            }
            f1 *= 10;
            An3EndNew = (ushort)f1;
        }

        private void Ch1NomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Ratio values allow a length of 9 and are stored as floats without scaling.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                // Unlike the start and end values, empty text leaves K1nomNew at its previous
                // value instead of setting 0.
                if (txBx.Text.Length > 0)
                {
                    K1nomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch1NomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits the channel 1 ratio value the same way as Enter.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K1nomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void Ch2NomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same float handling as Ch1NomTextBox_KeyPress.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                if (txBx.Text.Length > 0)
                {
                    K2nomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch2NomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits K2nomNew; empty text keeps the old value.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K2nomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void Ch3NomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same float handling as Ch1NomTextBox_KeyPress.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                if (txBx.Text.Length > 0)
                {
                    K3nomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch3NomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits K3nomNew; empty text keeps the old value.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K3nomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void Ch1DenomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Denominators follow the same rule: length 9, no scaling, and the old value kept
                // on empty text.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                if (txBx.Text.Length > 0)
                {
                    K1denomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch1DenomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits K1denomNew the same way as Enter.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K1denomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void Ch2DenomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same float handling as the channel 1 denominator.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                if (txBx.Text.Length > 0)
                {
                    K2denomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch2DenomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits K2denomNew; empty text keeps the old value.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K2denomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void Ch3DenomTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Same float handling as the channel 1 denominator.
                myWorkVsElements.OnlyFloatLength(sender, 9);
                TextBox txBx = sender as TextBox;
                if (txBx.Text.Length > 0)
                {
                    K3denomNew = System.Convert.ToSingle(txBx.Text, formatter);
                }
            }
        }

        private void Ch3DenomTextBox_Leave(object sender, System.EventArgs e)
        {
            // Leave commits K3denomNew; empty text keeps the old value.
            myWorkVsElements.OnlyFloatLength(sender, 9);
            TextBox txBx = sender as TextBox;
            if (txBx.Text.Length > 0)
            {
                K3denomNew = System.Convert.ToSingle(txBx.Text, formatter);
            }
        }

        private void PassResetButton_Click(object sender, System.EventArgs e)
        {
            // Queues the password reset as the next step of the exchange and marks it as started
            // by a button.
            F_wasButton = true;
            next_cntr_send = DEV_PASSW_RESET;
        }

        private void RtcButton_Click(object sender, System.EventArgs e)
        {
            // Same launch sequence as the other configuration forms, for the clock form.
            string prt = "n";
            if (ParityComboBox.SelectedIndex == 1)
            {
                prt = "o";
            }
            else if (ParityComboBox.SelectedIndex == 2)
            {
                prt = "e";
            }

            this.Hide();

            string[] myArg = new string[6] { "-", "-", NameComPort, BaudRate.ToString(), prt, NumDev.ToString() };
            TrimmRTC.FormRTC1 FormRTC1 = new TrimmRTC.FormRTC1(this, myArg);
            // The clock form's events reuse the IEC 101 forwarding handlers, which lead to the
            // same SendData and ReadData.
            FormRTC1.Event_ComPortWriteFormIEC101 += new TrimmRTC.FormRTC1.ComPortWrite(FormIEC101_Event_ComPortWriteFormIEC101);
            FormRTC1.Event_ComPortReadFormIEC101 += new TrimmRTC.FormRTC1.ComPortRead(FormIEC101_Event_ComPortReadFormIEC101);

            SendTimer.Enabled = false;
            F_needStartSendTimer = true;
            FormRTC1.Show();
            FormRTC1.Activate();
        }

        private void BasicForm_Activated(object sender, System.EventArgs e)
        {
            // The && stops the check before bleExchange is touched when BLE is not in use; a BLE
            // session whose link has dropped goes to CantConBleDev.
            if ((F_useBluetooth == true) && (bleExchange.isConnected() == false))
            {
                CantConBleDev();
            }
            // Every activation restarts the wait for the first BLE answer and resets the no-answer
            // countdown to QUANT_NO_ANSW_BLE.
            F_waitFirstAnsewBle = true;
            cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;

            // This is where a child configuration form's pause ends: the exchange restarts from
            // DEV_NAME and the flag is cleared, so later activations do not restart it again.
            if (F_needStartSendTimer == true)
            {
                next_cntr_send = DEV_NAME;
                SendTimer.Enabled = true;
                F_needStartSendTimer = false;
            }

            this.Enabled = true;
        }

        private void PassEnterButton_Click(object sender, System.EventArgs e)
        {
            // Queues password entry as the next step and marks it as started by a button.
            F_wasButton = true;
            next_cntr_send = DEV_PASSW_ENTER;
        }

        private void BrightTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;

            // OnlyDigitsLength works on the text with a length of 2, and the caret position is
            // saved before the text is rewritten.
            string newStr = myWorkVsElements.OnlyDigitsLength(tbox.Text, 2);
            int sPos = tbox.SelectionStart;
            int len = tbox.Text.Length;
            // The box is marked as holding an unsaved value on every change, including when no
            // digits remain.
            tbox.BackColor = NeedSaveDevParam;

            if (!newStr.Equals(""))
            {
                UInt32 z1 = System.Convert.ToUInt32(newStr);
                // Brightness is clamped to 1..31: "45" becomes 31 and "0" becomes 1.
                if (z1 > 31) 
                    z1 = 31; 
                if (z1 < 1) 
                    z1 = 1; 
                BrightNew = (ushort)z1;
                // Writing Text raises TextChanged again, but the second pass sees text that is
                // already clamped and changes nothing.
                tbox.Text = z1.ToString();
                // The caret returns to its old position when that is still inside the new text,
                // otherwise it goes to the end.
                if ((sPos >= 0) && (sPos < tbox.Text.Length))
                {
                    tbox.SelectionStart = sPos;
                }
                else
                {
                    tbox.SelectionStart = tbox.Text.Length;
                }
            }
        }

        private void PassNewButton_Click(object sender, System.EventArgs e)
        {
            // Queues saving the new password as the next step; unlike the other password buttons,
            // it does not set F_wasButton.
            next_cntr_send = DEV_PASSW_NEW_SAVE;
        }

        /// <summary>
        /// Shared filter for both password boxes: keeps the digits (length 5), clamps them to 65535
        /// and returns the box text, so callers can parse it as a ushort.
        /// </summary>
        private string PassTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            string newStr = myWorkVsElements.OnlyDigitsLength(tbox.Text, 5);
            int sPos = tbox.SelectionStart;
            int len = tbox.Text.Length;
            if (!newStr.Equals(""))
            {
                UInt32 z1 = System.Convert.ToUInt32(newStr);
                // The clamp keeps the value within ushort: "70000" becomes "65535".
                if (z1 > 65535)
                {
                    z1 = 65535;
                }
                tbox.Text = z1.ToString();
                // The caret is restored the same way as in BrightTextBox_TextChanged.
                if ((sPos >= 0) && (sPos < tbox.Text.Length))
                {
                    tbox.SelectionStart = sPos;
                }
                else
                {
                    tbox.SelectionStart = tbox.Text.Length;
                }
            }
            // When no digits were found, the text is returned as it stands and the box is not
            // rewritten.
            return (tbox.Text);
        }

        private void PassNewTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            string newStr = PassTextBox_TextChanged(sender, e);
            // newPass is updated only for a non-empty result; an emptied box keeps the last
            // password.
            if (!newStr.Equals(""))
            {
                newPass = System.Convert.ToUInt16(newStr);
            }
        }

        private void Pu25TimeRs3TextBox_TextChanged(object sender, System.EventArgs e)
        {
        }

        private void SearchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The menu item toggles the search window: it shows and activates it when hidden, and
            // hides it and activates the main form otherwise.
            if (findDev.Visible == false)
            {
                findDev.Show();
                findDev.Activate();
            }
            else
            {
                findDev.Hide();
                this.Activate();
            }
        }

        private void FindDev_Event_StartFind()
        {
            // The current baud rate is saved in oldBaudRate before the serial-number search
            // starts, and both search counters restart from zero.
            oldBaudRate = BaudRate;
            next_cntr_send = DEV_FIND_BY_SN;
            cntrWaitFind = 0;
            cntrFind = 0;
        }

        private void PassEnterTextBox_TextChanged(object sender, System.EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            string newStr = PassTextBox_TextChanged(sender, e);
            // enterPass is updated only for a non-empty result, in the same way as newPass.
            if (!newStr.Equals(""))
            {
                enterPass = System.Convert.ToUInt16(newStr);
            }
        }
    }
}
