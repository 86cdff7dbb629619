using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Заполнение меню "COM порт": по пункту на каждый порт, затем пункты REFRESH и USB.
        /// Пункт порта NameComPort отмечен.
        /// </summary>
        private void ShowExComPorts()
        {
            ComToolStripMenuItem.DropDownItems.Clear();
            foreach (string name in SerialPort.GetPortNames())
            {
                ToolStripMenuItem item = new ToolStripMenuItem(name, null, ComPortToolStripMenuItem_Click);
                item.Checked = (name == NameComPort);
                ComToolStripMenuItem.DropDownItems.Add(item);
            }
            ComToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(REFRESH, null, ComPortToolStripMenuItem_Click));
            ComToolStripMenuItem.DropDownItems.Add(new ToolStripMenuItem(USB, null, ComPortToolStripMenuItem_Click));
        }

        private void ComPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (F_noReactClickPort) return;             // порт закрывается из меню Bluetooth
            ToolStripMenuItem nameItem = (ToolStripMenuItem)sender;
            if (nameItem.Text == REFRESH)
                ShowExComPorts();                       // список портов заново
            else if (nameItem.Text == USB)
                startFindDevUsb();                      // поиск USB-порта
            else
            {
                NameComPort = nameItem.Text;
                // связь по Bluetooth заканчивается, как при снятии отметки БНИ в списке
                if ((bleExchange != null) && (bleExchange.isConnected() == true))
                {
                    F_needConnectBleDev = false;
                    F_needDisconnect = true;
                    bleExchange.Disconnect();
                }
                openComModbus();
            }
        }

        /// <summary>
        /// Переоткрытие порта NameComPort на скорости BaudRate с четностью из ParityComboBox.
        /// </summary>
        private void openComModbus()
        {
            if (ModBus.isOpenPort())
                ModBus.CloseComPort();
            startOpenModbus();                          // при удаче покажет порт и скорость
            if (!ModBus.isOpenPort())
            {
                ComLabel.Text = "No connection.";
                BaudLabel.Text = "____________";
            }
        }

        /// <summary>
        /// Запуск проверки USB-портов: опрос на это время останавливается, а проверку делает
        /// timerChekUsbPorts_Tick.
        /// </summary>
        private void startFindDevUsb()
        {
            F_sendTimerWasEn = SendTimer.Enabled;
            SendTimer.Enabled = false;
            F_needOpenModbus = !ModBus.isOpenPort();    // если порт еще не открыт - откроем найденный USB
            timerChekUsbPorts.Enabled = true;
        }

        /// <summary>
        /// USB-порт узнается по имени (/dev/ttyUSB*, /dev/ttyACM*). Пока ни один порт не открыт,
        /// каждый USB-порт пробуется открытием, и первый открывшийся становится NameComPort.
        /// </summary>
        private void timerChekUsbPorts_Tick(object sender, EventArgs e)
        {
            timerChekUsbPorts.Enabled = false;
            listStrComPorts.Clear();
            listUsbClassModBusRTU.Clear();
            nameComUsb = "";
            if (F_needOpenModbus)
            {
                foreach (string name in SerialPort.GetPortNames())
                {
                    if (name.StartsWith("/dev/ttyUSB") || name.StartsWith("/dev/ttyACM"))
                    {
                        ClassModBusRTU usbModBus = new ClassModBusRTU();
                        if (usbModBus.OpenComPort(name, BaudRate, System.IO.Ports.Parity.None))
                        {
                            usbModBus.CloseComPort();
                            listStrComPorts.Add(name);
                            listUsbClassModBusRTU.Add(usbModBus);
                        }
                    }
                }
                // порт открывается только после окончания проверки
                if (listStrComPorts.Count > 0)
                {
                    nameComUsb = listStrComPorts[0];
                    NameComPort = nameComUsb;
                    startOpenModbus();
                }
                F_needOpenModbus = false;
            }
            SendTimer.Enabled = F_sendTimerWasEn;       // опрос как был
        }

        /// <summary>
        /// Поиск прибора по серийному номеру из findDev. На каждой скорости arrFindBaudRate порт
        /// переоткрывается, и сервисному адресу 254 дважды посылается запрос серийного номера;
        /// тики ожидания ответа считает cntrWaitFind. При совпадении номера читается номер в сети RS1, и
        /// опрос продолжается с шага 0 с найденными номером и скоростью. Если прибор не найден,
        /// возвращается скорость oldBaudRate.
        /// </summary>
        private void WorkFind()
        {
            bool F_exc;
            if (cntrFind == 0)
            {
                indxFindBaudRate = 0;                   // начало поиска - с первой скорости
            }
            else
            {
                if (ModBus.GetReceivedData(ref receive, out numReceive, out F_exc) && !F_exc)
                {
                    if (receive[2] == 4)                // ответ на запрос серийного номера
                    {
                        ProcessSerNum(receive);
                        if (confForm.SerNumStr == findDev.SerNumTextBox.Text)
                        {
                            // номер совпал - запрос номера в сети RS1
                            ModBus.Cntr_rx = 0;
                            if (ModBus.PrepareSend(NumDev, (byte)Req.READ_HOLDING_REGISTER, (ushort)(ADDR_TX.RS1Num + ADR_START_F3), 1))
                                ModBus.SendTx();
                            cntrWaitFind = 0;
                            return;
                        }
                    }
                    else if (receive[2] == 2)           // ответ с номером в сети - прибор найден
                    {
                        findDev.DevNumRsTextBox.Text = getIntFromRx(receive, 3).ToString();
                        findDev.BaudeRateRsTextBox.Text = BaudRate.ToString();
                        NumDev1ComboBox.Text = findDev.DevNumRsTextBox.Text;
                        next_cntr_send = DEV_NAME;
                        return;
                    }
                }
                if (++cntrWaitFind < 3)                 // ждем ответа
                    return;
                if ((cntrFind % 2) == 0)                // две попытки на каждой скорости
                    indxFindBaudRate++;
                if (indxFindBaudRate >= arrFindBaudRate.Length)
                {
                    // ни на одной скорости нет - возврат прежней скорости
                    BaudRate = oldBaudRate;
                    openComModbus();
                    next_cntr_send = DEV_NAME;
                    return;
                }
            }
            if ((cntrFind % 2) == 0)                    // новая скорость
            {
                BaudRate = arrFindBaudRate[indxFindBaudRate];
                openComModbus();
                findDev.FindProgressBar.Value = indxFindBaudRate + 1;
            }
            cntrFind++;
            cntrWaitFind = 0;
            NumDev = 254;                               // сервисный адрес
            ModBus.Cntr_rx = 0;
            if (AskDev_SerNum())
                ModBus.SendTx();
        }
    }
}
