/*
 * Holds the state and UI handlers of a WinForms form that configures a device over either a Modbus
 * serial port or a BLE link. The handlers for combo boxes and text boxes do not talk to the
 * device. They turn each selection into a pending value held in a *New field (An1ParNew,
 * Rs1BaudNew, Ch1MultNew and so on). The command buttons only store one of the DEV_* codes in
 * next_cntr_send, and sometimes reset cntr_Tun. The BLE callbacks move their UI work onto the UI
 * thread with Invoke. After a disconnect that the program requested, they use the flags
 * F_needConnectBleDev and F_needStartScan to choose what happens next: reconnect, rescan, or show
 * the disconnected state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Threading;
using Windows.Foundation;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using System.Reflection;

namespace E8conf101
{
public partial class BasicFormE8conf101 : Form
    {
          private const int LEN_CONF = 14;            // длина конфигурирования  
        private const string REFRESH = "Refresh";
        private const string USB = "USB";
        private string strNameXml;
        private string[] inArgs;

        //---------------------------------------------
        private const int DEV_NAME = 0;             // Чтение имени
        /// <summary>
        /// The DEV_* values are the command codes that button handlers store in next_cntr_send.
        /// They are not a dense range: 3, 4 and 5 are unused, so a loop or array indexed by code
        /// would meet gaps. For each per-channel save, the three channel codes are consecutive, for
        /// example DEV_AN1_PAR_SAVE 15, DEV_AN2_PAR_SAVE 16 and DEV_AN3_PAR_SAVE 17. Channel n's
        /// code is therefore the first code plus n − 1.
        /// </summary>
        private const int DEV_SER_NUM = 1;          // чтение серийного номера и тока. регистров
        private const int DEV_F3noDIDO = 2;         // чтение параметров F3 (без del iso) - только ДИ ДО
        private const int DEV_F4 = 6;               // чтение констант АЦП (F4)
        private const int DEV_TUN_CP9010 = 7;       // тунирование АЦП (CP9010)
        private const int DEV_SEND_NOM = 8;         // Отправка констант в ПУ
        private const int DEV_RESET = 9;            // Перезагрузка ПУ
        private const int DEV_AN_SET_PWM = 10;      // Задание значения ШИМ
        private const int DEV_AN_SAVE = 11;         // Сохранение параметров аналогового выхода
        private const int DEV_AN_GET_DATA = 12;     // Чтение значения для калибровки АО0

        /// <summary>
        /// From here up to DEV_RS3_PU25_TIME_SAVE the codes run in groups of three, one per
        /// channel. The device id in each trailing comment does not follow the code order; for
        /// example, Rs1 number is code 27 with id 58, while Rs1 baud is code 30 with id 55.
        /// </summary>
        private const int DEV_SAVE_NAME = 13;       // Запись ткстового названия устройства
        private const int DEV_SAVE_SER_NUM = 14;    // Сохранение серийного номера (записывается только серийный номер)
        private const int DEV_AN1_PAR_SAVE = 15;    // Запись номера параметра Ap1             (id=67)
        private const int DEV_AN2_PAR_SAVE = 16;    // Запись номера параметра Ap2             (id=71)
        private const int DEV_AN3_PAR_SAVE = 17;    // Запись номера параметра Ap3             (id=75)
        private const int DEV_AN1_TYPE_SAVE = 18;   // Запись диапазона выходного сигнала Ap1  (id=68)
        private const int DEV_AN2_TYPE_SAVE = 19;   // Запись диапазона выходного сигнала Ap2  (id=72)
        private const int DEV_AN3_TYPE_SAVE = 20;   // Запись диапазона выходного сигнала Ap3  (id=76)
        private const int DEV_AN1_BEG_SAVE = 21;    // Запись начала диапазона Ap1             (id=69)
        private const int DEV_AN2_BEG_SAVE = 22;    // Запись начала диапазона Ap2             (id=73)
        private const int DEV_AN3_BEG_SAVE = 23;    // Запись начала диапазона Ap3             (id=77)
        private const int DEV_AN1_END_SAVE = 24;    // Запись конца диапазона Ap1              (id=70)
        private const int DEV_AN2_END_SAVE = 25;    // Запись конца диапазона Ap2              (id=74)
        private const int DEV_AN3_END_SAVE = 26;    // Запись конца диапазона Ap3              (id=78)
        private const int DEV_RS1_NUM_SAVE = 27;    // Запись номера в сети Rs1                 (id=58)
        private const int DEV_RS2_NUM_SAVE = 28;    // Запись номера в сети Rs2                 (id=59)
        private const int DEV_RS3_NUM_SAVE = 29;    // Запись номера в сети Rs3                 (id=60)
        private const int DEV_RS1_BAUD_SAVE = 30;   // Запись скорости Rs1                      (id=55)
        private const int DEV_RS2_BAUD_SAVE = 31;   // Запись скорости Rs2                      (id=56)
        private const int DEV_RS3_BAUD_SAVE = 32;   // Запись скорости Rs3                      (id=57)
        private const int DEV_Ch1_NOM_SAVE = 33;    // Запись коэффициента пересчета Ch1        (id=30)
        private const int DEV_Ch2_NOM_SAVE = 34;    // Запись коэффициента пересчета Ch2        (id=31)
        private const int DEV_Ch3_NOM_SAVE = 35;    // Запись коэффициента пересчета Ch3        (id=32)
        private const int DEV_Ch1_DENOM_SAVE = 36;  // Запись коэффициента пересчета Ch1        (id=33)
        private const int DEV_Ch2_DENOM_SAVE = 37;  // Запись коэффициента пересчета Ch2        (id=34)
        private const int DEV_Ch3_DENOM_SAVE = 38;  // Запись коэффициента пересчета Ch3        (id=35)
        private const int DEV_TUN = 39;             // Тунирование
        private const int DEV_REG = 40;             // Регуляризация (назначение пользовательских smart.TP.la)
        private const int DEV_CHECK_REGIME = 41;    // чтение smart.TP.La (режим ПУ)
        private const int DEV_RS1_PROT_SAVE = 42;   // Запись протокола RS1                     (id=52)
        private const int DEV_RS2_PROT_SAVE = 43;   // Запись протокола RS2                     (id=53)
        private const int DEV_RS3_PROT_SAVE = 44;   // Запись протокола RS3                     (id=54)
        private const int DEV_RS1_CONF_SAVE = 45;   // Запись конфигурации RS1                  (id=49)
        private const int DEV_RS2_CONF_SAVE = 46;   // Запись конфигурации RS2                  (id=50)
        private const int DEV_RS3_CONF_SAVE = 47;   // Запись конфигурации RS3                  (id=51)
        private const int DEV_RS1_PU25_PAR_SAVE = 48;// Запись кода параметра PU25              
        private const int DEV_RS2_PU25_PAR_SAVE = 49;// Запись кода параметра PU25
        private const int DEV_RS3_PU25_PAR_SAVE = 50;// Запись кода параметра PU25
        private const int DEV_RS1_PU25_TIME_SAVE = 51;// Запись времени передачи данных PU25
        private const int DEV_RS2_PU25_TIME_SAVE = 52;// Запись времени передачи данных PU25
        private const int DEV_RS3_PU25_TIME_SAVE = 53;// Запись времени передачи данных PU25
        private const int DEV_F3onlyDIDO = 54;      // чтение параметров F3 (без del iso) - только ДИ ДО
        private const int DEV_F3fromIP = 55;        // чтение параметров F3 (с del iso), кроме параметров taRs
        private const int DEV_PASSW_ENTER = 56;     // Ввод пароля
        private const int DEV_PASSW_NEW_SAVE = 57;  // Запись нового пароля
        private const int DEV_PASSW_EN_SAVE = 58;   // Запись конфигурации пароля (вкл./выкл.)
        private const int DEV_BRIGHT_SAVE = 59;     // Запись яркости дисплея
        private const int DEV_PASSW_RESET = 60;     // Сброс пароля
        private const int DEV_Ch1_MULT_SAVE = 61;   // Запись множителя IL1 % (id=100)
        private const int DEV_Ch2_MULT_SAVE = 62;   // Запись множителя IL2 % (id=101)
        private const int DEV_Ch3_MULT_SAVE = 63;   // Запись множителя IL3 % (id=102)
        private const int DEV_SHEME_SAVE = 64;      // Запись схемы подключения (id=103)
        private const int DEV_CONFIG = 65;          // Конфигурирование индикатора
        private const int DEV_FIND_BY_SN = 66;      // Поиск по серийному номеру
        //---------------------------------------------
        private const int EMPTY = 255;
        private const int NUM_PAR = 12;
        private const int QUANT_NO_ANSW_BLE = 10; // количество неответов на BLE-запросы для сброса
        private int indexRxInd;
        //----------------------------------------------
        private int[] anArr;
        private double Inom;
        private double P3nom;
        private double ULnom;
        private double UFnom;
        private double Pnom;
        //----------------------------------------------
        private int NumSum;                             // количество параметров для чтения F3
        private int cntr_send;                          // счетчик переменных, передаваемых в ПУ
        private int next_cntr_send;                     // счетчик команд с меню
        private int cntrNoAnswDev;                      // счетчик потери устройств в сети
        private int cntr_Tun;                           // счетчик для процедур тунирования
        private int cntr_sendNom;                       // счетчик процедуры отправки констант калибровки
        private int cntrNoAnswBleDev;                   // счетчик неответов BLE-устройства
        public byte NumDev;                             // адрес считанного устройства
        private byte NumSend;                           // номер отсылаемого байта в ПУ
        /// <summary>
        /// ModbusSetButton_Click sets this to a number of SendTimer ticks and not to seconds: 3000
        /// ms divided by the timer interval.
        /// </summary>
        private int wait4second;                        // счетчик секундных задержек для коррекции таймаута (100мс)
        private int cntrWait4second;                    // счетчик ожиданий 2 секунды
        //----------------------------------------------
        private bool F_clickPort;                       // есть клик на ком-порт
        /// <summary>
        /// Cleared by CantConBleDev and ShowBleIsDisconnected. While it is true,
        /// ParityComboBox_SelectedIndexChanged leaves the serial port's parity untouched.
        /// </summary>
        private bool F_useBluetooth;                    // используется bluetooth
        private bool F_waitFirstAnsewBle;               // ожидание первого ответа от BLE после установки соединения
        /// <summary>
        /// Read and cleared in BleExchange_Event_IsDisconnected. It has priority over
        /// F_needStartScan, so when both are set, reconnecting wins and the scan request stays
        /// pending.
        /// </summary>
        private bool F_needConnectBleDev;               // необходимо подключится к устройсту Ble
        private bool F_needStartScan;                   // необходимо запустить сканирование BLE
        private bool F_nowScaning;                      // находимся в процессе сканирования BLE
        /// <summary>
        /// Only a disconnect that happens while this is true leads to a follow-up action (connect,
        /// scan or show disconnected) in BleExchange_Event_IsDisconnected. Otherwise that handler
        /// only re-enables the device list.
        /// </summary>
        private bool F_needDisconnect;                  // надо запустить перезагрузку Ble устройства
        /// <summary>
        /// Set to true just before each programmatic SetItemChecked in SelCheckConnectedDevice, and
        /// in ShowBleIsDisconnected before the list is unchecked. While it is true,
        /// SelCheckConnectedDevice does nothing.
        /// </summary>
        private bool F_notProcessSelectBleDev;          // не обрабатывать выбор/снятие устройства BLE
        private bool F_wasButton;                       // был клик на кнопке
        
        private bool F_BleChangeDev;                    // было изменение параметров соединения BLE
        private bool F_needStartSendTimer;              // необходимо запустить SendTimer
        //-----------------------------------------------
        private ushort PointUa;                         // считанное (масштабированное) значение напряжения
        private ushort PointIa;                         // считанное (масштабированное) значение тока
        private ushort LENGTH1_F4;                      // длина параметра F4 для 101 ПУ
        private ushort LENGTH2_F4;                      // длина параметра F4 для 10n ПУ, n-расширенное
        private ushort AnNum;                           // номер канала АО для ШИМ
        private ushort AnData;                          // значение ШИМ для тунирования

        //-----------------------Схема подключения --------
        private short nowSheme;
        private const int NUM_CH = 12;

        /// <summary>
        /// BLE transport object. StartConnectBleDev awaits its ConnectE104Name_Id for selectedDBni
        /// and then logs isConnected().
        /// </summary>
        internal E104bt52exchange bleExchange;
        private int numReceive;                         // номер параметра, принятого в ПУ
       
        /// <summary>
        /// Set in StartConnectBleDev to the last list entry whose Name equals CheckBleDevName.
        /// SelCheckConnectedDevice matches list entries against its Id, and CantConBleDev shows its
        /// Name, or an empty string when it is null.
        /// </summary>
        private DevBle_Name_Id selectedDBni;
        /// <summary>
        /// Counted in 2-byte registers, so 12 registers are 24 bytes of data.
        /// </summary>
        private const int LENGHT_DATA_IND = 12;         // длина считываемых данных с BLE-индикатора (число 2-байтных регистров)

        private const int NUM_CNTR_WDT = 100;           // макс. число итераций для перезапуска WatchDog-таймера
        private int cntrWdt;                            // счетчик итераций спецзадержки для перезапуска WatchDog-таймера
        private int stepWdt;                            // коэффициент деления для перезапуска WatchDog-таймера
        /// <summary>
        /// Cleared in CantConBleDev together with F_useBluetooth when a connection attempt fails.
        /// </summary>
        private bool F_wasWatchDog;                     // был ответ BLE-устройства

        /// <summary>
        /// Runs the shared combo-box handler first. It then stores the parameter number parsed from
        /// the text by getAnParamFromStr as the pending value for analog output 1. Nothing is sent
        /// to the device here.
        /// </summary>
        private void An1ParComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An1ParNew = getAnParamFromStr(cb.Text);
        }
        /// <summary>
        /// Same as the analog output 1 handler, but writes An2ParNew.
        /// </summary>
        private void An2ParComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An2ParNew = getAnParamFromStr(cb.Text);
        }
        /// <summary>
        /// Same as the analog output 1 handler, but writes An3ParNew.
        /// </summary>
        private void An3ParComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An3ParNew = getAnParamFromStr(cb.Text);
        }
        /// <summary>
        /// Returns the index of the first entry in AnTypesAll that exactly equals txt, using
        /// ordinal, case-sensitive string equality. That index is the code of the output range
        /// type.
        /// </summary>
        private ushort GetCodAnalogOut(string txt)
        {
            ushort i = 0;
            ushort numAnTypes = (ushort)AnTypesAll.Length;
            for (i = 0; i < numAnTypes; i++)
            {
                if (txt.Equals(AnTypesAll[i]))
                {
                    break;
                }
            }
            // No match leaves i equal to the array length, and it is mapped to 0. For example,
            // with 3 entries and unknown text the loop ends at i = 3 and the result is 0. Unknown
            // text therefore gives the same code as the first type.
            if (i == numAnTypes)
                i = 0;
            return i;
        }
        /// <summary>
        /// Stores the range-type code of analog output 1 through GetCodAnalogOut, so text that is
        /// not in AnTypesAll becomes type 0.
        /// </summary>
        private void An1TypeComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An1TypeNew = GetCodAnalogOut(cb.Text);
        }
        /// <summary>
        /// Same as the analog output 1 type handler, but writes An2TypeNew.
        /// </summary>
        private void An2TypeComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An2TypeNew = GetCodAnalogOut(cb.Text);
        }
        /// <summary>
        /// Same as the analog output 1 type handler, but writes An3TypeNew.
        /// </summary>
        private void An3TypeComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            An3TypeNew = GetCodAnalogOut(cb.Text);
        }

        /// <summary>
        /// The baud code is the list position plus 2, so the first item gives code 2. With no
        /// selection, SelectedIndex is −1 and the code becomes 1.
        /// </summary>
        private void RS1BaudComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs1BaudNew = (ushort)(cb.SelectedIndex + 2);
        }
        /// <summary>
        /// Same mapping as RS1: code = SelectedIndex + 2.
        /// </summary>
        private void RS2BaudComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs2BaudNew = (ushort)(cb.SelectedIndex + 2);
        }
        /// <summary>
        /// Same mapping as RS1: code = SelectedIndex + 2.
        /// </summary>
        private void RS3BaudComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs3BaudNew = (ushort)(cb.SelectedIndex + 2);
        }

        /// <summary>
        /// Marks the box yellow as edited and filters the text through OnlyDigitsLength with a
        /// limit of 3. If the filtered text is empty, the previous Rs1NumNew is kept rather than
        /// reset to 0.
        /// </summary>
        private void RS1NumComboBox_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.BackColor = Color.Yellow;
            // Assigning Text inside its own TextChanged handler raises the event again whenever
            // the filtered text differs from what was typed. The second pass then sees the
            // filtered text.
            cb.Text = myWorkVsElements.OnlyDigitsLength(cb.Text, 3);
            ushort val = Rs1NumNew;
            if (cb.Text.Length > 0)
            {
                val = Convert.ToUInt16(cb.Text);
            }
            Rs1NumNew = val;
        }
        /// <summary>
        /// Same as the RS1 network number handler, but keeps or updates Rs2NumNew.
        /// </summary>
        private void RS2NumComboBox_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.BackColor = Color.Yellow;
            cb.Text = myWorkVsElements.OnlyDigitsLength(cb.Text, 3);
            ushort val = Rs2NumNew;
            if (cb.Text.Length > 0)
            {
                val = Convert.ToUInt16(cb.Text);
            }
            Rs2NumNew = val;
        }
        /// <summary>
        /// Same as the RS1 network number handler, but keeps or updates Rs3NumNew.
        /// </summary>
        private void RS3NumComboBox_TextChanged(object sender, EventArgs e)
        {
            ComboBox cb = (ComboBox)sender;
            cb.BackColor = Color.Yellow;
            cb.Text = myWorkVsElements.OnlyDigitsLength(cb.Text, 3);
            ushort val = Rs3NumNew;
            if (cb.Text.Length > 0)
            {
                val = Convert.ToUInt16(cb.Text);
            }
            Rs3NumNew = val;
        }
        /// <summary>
        /// Resets the tuning step counter before queuing DEV_TUN, so a repeated click starts the
        /// sequence again from step 0.
        /// </summary>
        private void TunButton_Click_1(object sender, EventArgs e)
        {
            cntr_Tun = 0;
            next_cntr_send = DEV_TUN;
        }
        /// <summary>
        /// Shares cntr_Tun with tuning, so it also resets that counter before queuing DEV_REG.
        /// </summary>
        private void RegButton_Click(object sender, EventArgs e)
        {
            cntr_Tun = 0;
            next_cntr_send = DEV_REG;
        }

        /// <summary>
        /// Only queues DEV_RESET. Unlike tuning, no counter is reset.
        /// </summary>
        private void ResetButton_Click_1(object sender, EventArgs e)
        {
            next_cntr_send = DEV_RESET;
        }

        /// <summary>
        /// The protocol code is the raw list position. With no selection, −1 cast to ushort becomes
        /// 65535 in the default unchecked context.
        /// </summary>
        private void ProtRs1ComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs1ProtNew = (ushort)cb.SelectedIndex;
        }
        /// <summary>
        /// Same raw-index mapping as RS1 protocol, but writes Rs2ProtNew.
        /// </summary>
        private void ProtRs2ComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs2ProtNew = (ushort)cb.SelectedIndex;
        }
        /// <summary>
        /// Same raw-index mapping as RS1 protocol, but writes Rs3ProtNew.
        /// </summary>
        private void ProtRs3ComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs3ProtNew = (ushort)cb.SelectedIndex;
        }

        /// <summary>
        /// The configuration code is the raw list position, with the same −1 to 65535 behaviour as
        /// the protocol boxes when nothing is selected.
        /// </summary>
        private void ConfRs1comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs1ConfNew = (ushort)cb.SelectedIndex;
        }
        /// <summary>
        /// Same as the RS1 configuration handler, but writes Rs2ConfNew.
        /// </summary>
        private void ConfRs2comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs2ConfNew = (ushort)cb.SelectedIndex;
        }
        /// <summary>
        /// Same as the RS1 configuration handler, but writes Rs3ConfNew.
        /// </summary>
        private void ConfRs3comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            Rs3ConfNew = (ushort)cb.SelectedIndex;
        }

        /// <summary>
        /// Parses the text with formatter, truncates it to one decimal place and clamps it to the
        /// range 0.1 to 10. Empty text parses as 0 and so returns 0.1.
        /// </summary>
        private float GetValuePu25TimeRs(string str)
        {
            float val = 0;
            if (str.Length > 0)
            {
                val = Convert.ToSingle(str, formatter);
            }
            // Multiplying by 10 and casting to ushort drops everything after the first decimal, by
            // truncation and not rounding. For example, 2.37 becomes 23.7, then 23, then 2.3 after
            // the division below.
            val = (ushort)(val * 10);
            val /= 10;
            // The clamp runs after truncation, so 0.05 becomes 0.0 and is then raised to 0.1, and
            // 25 becomes 10.
            if (val < 0.1f)
            {
                val = 0.1f;
            }
            else if (val > 10)
            {
                val = 10;
            }
            return val;
        }
        /// <summary>
        /// Returns float, so it does not match the EventHandler signature. It is a helper that
        /// takes the sender and returns the cleaned value, not a direct event subscriber. It
        /// filters the input, clamps the value with GetValuePu25TimeRs and rewrites the box in
        /// one-decimal form.
        /// </summary>
        private float Pu25TimeRsTextBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.OnlyFloatLength(sender, 4);
            TextBox tb = (TextBox)sender;
            float val = 0;
            tb.BackColor = Color.Yellow;
            // The caret is saved because assigning Text below moves it. Without restoring it,
            // every keystroke would send the cursor to the start.
            int selStart = tb.SelectionStart;
            int len = tb.Text.Length;
            val = GetValuePu25TimeRs(tb.Text);
            // The "N1" format always shows one decimal. For example, typing 3 is shown as 3, the
            // formatter's decimal separator, and 0. The clamp keeps values at or below 10, so no
            // group separator appears.
            tb.Text = val.ToString("N1", formatter);
            // The saved caret position is reused only if it still fits the new text. Otherwise the
            // caret goes to the end.
            if (selStart >= 0 && selStart < tb.Text.Length)
                tb.SelectionStart = selStart;
            else
                tb.SelectionStart = tb.Text.Length;
            return val;
        }
        /// <summary>
        /// Unlike the other combo boxes, this one is recoloured with NoNeedSaveDevParam, because
        /// the handler changes only the PC-side serial port and not a device parameter. Index 1
        /// gives Odd, index 2 gives Even, and any other index, including −1, gives None.
        /// </summary>
        private void ParityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            cb.BackColor = NoNeedSaveDevParam;
            // When BLE is in use, or the COM port is closed, only the colour changes and the
            // chosen parity is not applied.
            if (!F_useBluetooth)
            {
                if (ModBus.isOpenPort())
                {
                    if (ParityComboBox.SelectedIndex == 1)
                        parity = System.IO.Ports.Parity.Odd;
                    else if (ParityComboBox.SelectedIndex == 2)
                        parity = System.IO.Ports.Parity.Even;
                    ModBus.ComPort.Parity = parity;
                }
            }
        }
        /// <summary>
        /// The stored multiplier is the list position times 3: index 0 gives 0, index 1 gives 3,
        /// index 2 gives 6. With no selection (−1), the previous Ch1MultNew is kept.
        /// </summary>
        private void Ch1MultComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            short selInd = (short)cb.SelectedIndex;
            if (selInd >= 0)
            {
                Ch1MultNew = (short)(selInd * 3);
            }
        }
        /// <summary>
        /// Disables itself and restarts the wait counters. cntrResProtRs goes back to 0, and
        /// wait4second is set to 3000 ms in SendTimer ticks.
        /// </summary>
        private void ModbusSetButton_Click(object sender, EventArgs e)
        {
            ModbusSetButton.Enabled = false;
            cntrResProtRs = 0;
            // Integer division in timer ticks. For example, a 100 ms interval gives 30 ticks, and
            // a 400 ms interval gives 7, because the remainder is dropped.
            wait4second = 3000 / SendTimer.Interval;
            cntrWait4second = 0;
        }
        /// <summary>
        /// Same mapping as channel 1: Ch2MultNew = SelectedIndex × 3, unchanged when nothing is
        /// selected.
        /// </summary>
        private void Ch2MultComboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox cb = (ComboBox)sender;
            short selInd = (short)cb.SelectedIndex;
            if (selInd >= 0)
            {
                Ch2MultNew = (short)(selInd * 3);
            }
        }

        //---------------------------------------------------------
        private void CantConBleDev()
        {
            // Returns the BLE form to its idle search state. It stops its progress timer and
            // re-enables the search button. It also clears F_useBluetooth and F_wasWatchDog and
            // unchecks the device list. It touches controls without Invoke, so it must run on the
            // UI thread.
            bleForm.ProcessTimer.Enabled = false;
            bleForm.ScanProgressBar.Value = 0;
            bleForm.FindBleLabel.Text = "Нет подключения.";
            bleForm.ScanButton.Text = "Поиск";
            bleForm.ScanButton.Enabled = true;
            ComLabel.Text = "Bluetooth Can't connect";
            BaudLabel.Text = selectedDBni != null ? selectedDBni.Name : "";
            F_useBluetooth = false;
            F_wasWatchDog = false;
            bleForm.UncheckBleListBox();
            MyLog.d("Ble", "Нет подключения.");
        }

        /// <summary>
        /// Calls CantConBleDev directly without Invoke. The event must therefore be raised on the
        /// UI thread for the control writes to be valid.
        /// </summary>
        private void BleExchange_Event_CantConnect()
        {
            CantConBleDev();
        }
        //---------------------------------------------------------
        private void SelCheckConnectedDevice()
        {
            // Runs the check-mark update through bleForm.Invoke, so it can be called from a non-UI
            // thread. selectedDBni must be set whenever the list is non-empty, because its Id is
            // read inside the loop.
            if ((this.F_notProcessSelectBleDev == false))
            {
                bleForm.Invoke(new MethodInvoker(delegate
                {
                    // Relies on devBleNameIdList index i matching item i in BleListBox. Only the
                    // selected device ends up checked, and SetItemChecked is called only for items
                    // whose state actually changes.
                    for (int i = 0; i < devBleNameIdList.Count; i++)
                    {
                        if (devBleNameIdList[i].Id == selectedDBni.Id)
                        {
                            if (bleForm.BleListBox.GetItemChecked(i) == false)
                            {
                                // The flag is raised before the change so that this programmatic
                                // check is marked as not to be processed.
                                F_notProcessSelectBleDev = true;
                                bleForm.BleListBox.SetItemChecked(i, true);
                            }
                        }
                        else
                        {
                            if ((bleForm.BleListBox.GetItemChecked(i) == true))
                            {
                                F_notProcessSelectBleDev = true;
                                bleForm.BleListBox.SetItemChecked(i, false);
                            }
                        }
                    }
                }));
            }
        }
        //---------------------------------------------------------
        private async void StartConnectBleDev()
        {
            // Runs as async void, so the catch block here is the only place its exceptions,
            // including those after the await, are handled, and each of them ends in
            // CantConBleDev. When it starts on the UI thread, as from the Invoke in
            // BleExchange_Event_IsDisconnected, the code after the await resumes on that thread as
            // well.
            bool bleDevFound;
            MyLog.d("Ble", "StartConnectBleDev()");
            try
            {
                bleDevFound = false;
                // The loop does not break, so if several devices share CheckBleDevName, the last
                // one in the list becomes selectedDBni.
                foreach (DevBle_Name_Id tempDBni in devBleNameIdList)
                {
                    if (CheckBleDevName.Equals(tempDBni.Name))
                    {
                        selectedDBni = tempDBni;
                        bleDevFound = true;
                    }
                }
                // bleDevFound is needed as well as the null check, because selectedDBni may still
                // hold a device from an earlier call even when no current entry matches.
                if ((selectedDBni != null) & bleDevFound)
                {
                    ComLabel.Text = "Bluetooth wait";
                    BaudLabel.Text = "";
                    // Closes an open COM port before connecting over BLE, so that only one
                    // transport is active, and shows that port as disconnected.
                    if (ModBus.isOpenPort())
                    {
                        ModBus.CloseComPort();
                        ComLabel.Text = NameComPort + ": Disconnected";
                    }
                    // The watchdog is stopped during the connect attempt and restarted only on
                    // success. After a failure it stays stopped.
                    StopWatchDogTimer();
                    MyLog.d("Ble", "Старт подключения.");
                    if (await bleExchange.ConnectE104Name_Id(selectedDBni))
                    {
                        StartWatchDogTimer();         // возобновление ожидания watchdog-таймера
                        string temp = "bluetoothLeDevice.ConnectionStatus: " + (bleExchange.isConnected()).ToString();
                        MyLog.d("Ble", temp);
                    }
                    else
                    {
                        CantConBleDev();
                    }
                }
                else
                {
                    CantConBleDev();
                }
            }
            catch
            {
                CantConBleDev();
            }
        }
        //---------------------------------------------------------
        private void ShowBleIsDisconnected()
        {
            // Wrapped in Invoke so it can be called from any thread. When it is called from a
            // delegate that is already on the UI thread, Invoke runs it synchronously.
            this.Invoke(new MethodInvoker(delegate
            {
                MyLog.d("Ble", "ShowBleIsDisconnected()");
                // ComLabel is overwritten only when the COM port is closed, so an active serial
                // connection's status stays visible.
                if (ModBus.isOpenPort() == false)
                {
                    ComLabel.Text = "Bluetooth Disconnect";
                    BaudLabel.Text = "";
                }
                F_useBluetooth = false;
                if (bleForm.ScanButton.Text == "Поиск")                          // если нет выбранного устройства
                {
                    bleForm.ProcessTimer.Enabled = false;
                    bleForm.ScanProgressBar.Value = 0;
                    bleForm.FindBleLabel.Text = "Нет подключения.";
                }
                bleForm.ScanButton.Enabled = true;
                // Set before the list is unchecked, so that the programmatic unchecking is marked
                // as not to be processed.
                F_notProcessSelectBleDev = true;
                bleForm.EnableBleListBox();
                bleForm.UncheckBleListBox();
            }));
        }
        //-----------------------------------------------------
        private void BleExchange_Event_StartDisconnect()
        {
            MyLog.d("Ble", "BleExchange_Event_StartDisconnect()");
            this.Invoke(new MethodInvoker(delegate
            {
                bleForm.DisableBleListBox();
            }));
        }
        //-----------------------------------------------------
        private void BleExchange_Event_IsDisconnected()
        {
            // Always re-enables the device list first. The follow-up action runs only when
            // F_needDisconnect shows that the program requested the disconnect.
            MyLog.d("Ble", "BleExchange_Event_IsDisconnected()");
            this.Invoke(new MethodInvoker(delegate
            {
                bleForm.EnableBleListBox();
            }));
            // Each flag is cleared before its action runs, so a repeated disconnect event does not
            // repeat the reconnect or the scan. Priority is reconnect, then scan, then the plain
            // disconnected display.
            if (F_needDisconnect)
            {
                F_needDisconnect = false;
                this.Invoke(new MethodInvoker(delegate
                {
                    bleForm.ScanButton.Enabled = true;
                    if(F_needConnectBleDev)
                    {
                        F_needConnectBleDev = false;
                        StartConnectBleDev();
                    }
                    else if (F_needStartScan)
                    {
                        F_needStartScan = false;
                        StartSearchBleDev();
                    }
                    else
                    {
                        ShowBleIsDisconnected();
                    }
                }));
            }
        }
        //---------------------------------------------

        //---------------------------------------------

private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Its Interval converts millisecond delays into tick counts, as in ModbusSetButton_Click.
        /// </summary>
        private System.Windows.Forms.Timer SendTimer;
        private System.Windows.Forms.MenuStrip BasicMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem StartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DebugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem referenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ProgressBar TransmProgressBar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolStripMenuItem SearchToolStripMenuItem;
        /// <summary>
        /// Shows the transport state, for example "Bluetooth wait", "Bluetooth Can't connect",
        /// "Bluetooth Disconnect", or the port name followed by ": Disconnected".
        /// </summary>
        private System.Windows.Forms.Label ComLabel;
        private System.Windows.Forms.ToolStripMenuItem BaudToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud0ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud5ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel SostToolStripStatusLabel;
        private System.Windows.Forms.ComboBox NumDev1ComboBox;
        private System.Windows.Forms.ToolStripMenuItem ComToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopToolStripMenuItem;

        private System.Windows.Forms.ToolStripStatusLabel StateToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel SearchNumStripStatusLabel;
        
        private System.Windows.Forms.ToolStripStatusLabel CounterNumToolStripStatusLabel;
        /// <summary>
        /// In BLE mode this shows the selected device's name, or is cleared. The serial baud rate
        /// is not shown here then.
        /// </summary>
        private System.Windows.Forms.Label BaudLabel;
        private System.Windows.Forms.NumericUpDown SumNumericUpDown;
        private System.Windows.Forms.Label label1;
        
    // Версия программы
        private System.Windows.Forms.Label VersionLabel;
        private System.Windows.Forms.ToolStripMenuItem Baud6ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem Baud7ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Baud8ToolStripMenuItem;
        private System.Windows.Forms.CheckBox Unit20000CheckBox;
        private System.Windows.Forms.Label SerNumLabel;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox U4textBox;
        private System.Windows.Forms.Label U4label;
        private System.Windows.Forms.TextBox U3textBox;
        private System.Windows.Forms.Label U3label;
        private System.Windows.Forms.TextBox U2textBox;
        private System.Windows.Forms.Label U2label;
        private System.Windows.Forms.TextBox U1textBox;
        private System.Windows.Forms.Label U1label;
        private System.Windows.Forms.TextBox U7textBox;
        private System.Windows.Forms.Label U7label;
        private System.Windows.Forms.TextBox U6textBox;
        private System.Windows.Forms.Label U6label;
        private System.Windows.Forms.TextBox U5textBox;
        private System.Windows.Forms.Label U5label;
        private System.Windows.Forms.Label Ch3NomLabelSlash;
        private System.Windows.Forms.TextBox Ch3DenomTextBox;
        private System.Windows.Forms.Label Ch3KtLabel;
        private System.Windows.Forms.TextBox Ch3NomTextBox;
        private System.Windows.Forms.Label Ch2NomLabelSlash;
        private System.Windows.Forms.TextBox Ch2DenomTextBox;
        private System.Windows.Forms.Label Ch2KtLabel;
        private System.Windows.Forms.TextBox Ch2NomTextBox;
        private System.Windows.Forms.Label Ch1NomLabelSlash;
        private System.Windows.Forms.TextBox Ch1DenomTextBox;
        private System.Windows.Forms.Label Ch1KtLabel;
        private System.Windows.Forms.TextBox Ch1NomTextBox;
        /// <summary>
        /// The baud code sent for RS2 is this box's SelectedIndex + 2.
        /// </summary>
        private System.Windows.Forms.ComboBox RS2BaudComboBox;
        private System.Windows.Forms.Label RS3label;
        private System.Windows.Forms.ComboBox RS3NumComboBox;
        private System.Windows.Forms.Label RS2label;
        private System.Windows.Forms.ComboBox RS2NumComboBox;
        private System.Windows.Forms.Label RS1label;
        private System.Windows.Forms.ComboBox RS1BaudComboBox;
        private System.Windows.Forms.ComboBox RS1NumComboBox;
        private System.Windows.Forms.ComboBox RS3BaudComboBox;
        private System.Windows.Forms.Label BaudRateLabel;
        private System.Windows.Forms.Label NumDevlabel;
        private System.Windows.Forms.Label EndAnLabel;
        private System.Windows.Forms.Label BeginAnLabel;
        private System.Windows.Forms.Label TypeAnLabel;
        private System.Windows.Forms.Label ParAnLabel;
        private System.Windows.Forms.Label An1Label;
        private System.Windows.Forms.ComboBox An1TypeComboBox;
        private System.Windows.Forms.ComboBox An1ParComboBox;
        private System.Windows.Forms.TextBox An1EndTextBox;
        private System.Windows.Forms.TextBox An1BegTextBox;
        private System.Windows.Forms.TextBox An2EndTextBox;
        private System.Windows.Forms.TextBox An2BegTextBox;
        private System.Windows.Forms.Label An2Label;
        private System.Windows.Forms.ComboBox An2TypeComboBox;
        private System.Windows.Forms.ComboBox An2ParComboBox;
        private System.Windows.Forms.TextBox An3EndTextBox;
        private System.Windows.Forms.TextBox An3BegTextBox;
        private System.Windows.Forms.Label An3Label;
        private System.Windows.Forms.ComboBox An3TypeComboBox;
        private System.Windows.Forms.ComboBox An3ParComboBox;
        private System.Windows.Forms.Button ReadButton;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.ContextMenuStrip SaveParContext;
        private System.Windows.Forms.ToolStripMenuItem SaveToolStripMenuItem;
        private System.Windows.Forms.TextBox U12textBox;
        private System.Windows.Forms.Label U12label;
        private System.Windows.Forms.TextBox U11textBox;
        private System.Windows.Forms.Label U11label;
        private System.Windows.Forms.TextBox U10textBox;
        private System.Windows.Forms.Label U10label;
        private System.Windows.Forms.TextBox U9textBox;
        private System.Windows.Forms.Label U9label;
        private System.Windows.Forms.TextBox U8textBox;
        private System.Windows.Forms.Label U8label;
        private System.Windows.Forms.CheckBox Pu25checkBox;
        private System.Windows.Forms.TextBox Pu25textBox;
        private System.Windows.Forms.Button Pu25button;
        private System.Windows.Forms.RadioButton Pu25rs3radioButton;
        private System.Windows.Forms.RadioButton Pu25rs2radioButton;
        private System.Windows.Forms.RadioButton Pu25rs1radioButton;
        private System.Windows.Forms.Label ProtocolLabel;
        /// <summary>
        /// The protocol code is this box's raw SelectedIndex.
        /// </summary>
        private System.Windows.Forms.ComboBox RS1ProtComboBox;
        private System.Windows.Forms.Label ConfLabel;
        private System.Windows.Forms.ComboBox RS1ConfComboBox;
        private System.Windows.Forms.ComboBox RS3ProtComboBox;
        private System.Windows.Forms.ComboBox RS2ProtComboBox;
        private System.Windows.Forms.ComboBox RS3ConfComboBox;
        private System.Windows.Forms.ComboBox RS2ConfComboBox;
        private System.Windows.Forms.ComboBox Pu25ParRs3comboBox;
        private System.Windows.Forms.ComboBox Pu25ParRs2comboBox;
        private System.Windows.Forms.Label RsParamLabel;
        private System.Windows.Forms.ComboBox Pu25ParRs1comboBox;
        /// <summary>
        /// Values are kept between 0.1 and 10 with one decimal by Pu25TimeRsTextBox_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox Pu25TimeRs1TextBox;
        private System.Windows.Forms.Label RsPu25TimeLabel;
        private System.Windows.Forms.TextBox Pu25TimeRs3TextBox;
        private System.Windows.Forms.TextBox Pu25TimeRs2TextBox;
        /// <summary>
        /// Index 0 is None, 1 is Odd, 2 is Even. It is applied straight to ModBus.ComPort when the
        /// port is open and BLE is not in use.
        /// </summary>
        private System.Windows.Forms.ComboBox ParityComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox PassEnterTextBox;
        private System.Windows.Forms.Button PassEnterButton;
        private System.Windows.Forms.Button PassNewButton;
        private System.Windows.Forms.TextBox PassNewTextBox;
        private System.Windows.Forms.Label PasswEnLabel;
        private System.Windows.Forms.ComboBox PasswEnComboBox;
        private System.Windows.Forms.Label BrightLabel;
        private System.Windows.Forms.TextBox BrightTextBox;
        private System.Windows.Forms.Button PassResetButton;
        private System.Windows.Forms.Button Prot101tunButton;
        private System.Windows.Forms.Label IzmLabel;
        /// <summary>
        /// The multiplier sent is SelectedIndex × 3.
        /// </summary>
        private System.Windows.Forms.ComboBox Ch1MultComboBox;
        private System.Windows.Forms.ComboBox Ch3MultComboBox;
        private System.Windows.Forms.ComboBox Ch2MultComboBox;
        private System.Windows.Forms.Label MultipLabel;
        private System.Windows.Forms.Label NominatorLabel;
        private System.Windows.Forms.Label DenominatorLabel;
        private System.Windows.Forms.ComboBox ShemeComboBox;
        private System.Windows.Forms.Label ShemeLabel;
        private System.Windows.Forms.CheckBox Prot101CheckBox;
        private System.Windows.Forms.Label ProtNowLabel;
        private System.Windows.Forms.Label ResetToMbusLabel;
        private System.Windows.Forms.Panel IndToModBusPanel;
        private System.Windows.Forms.Label EmptyLabel;
        private System.Windows.Forms.TextBox EmptyTextBox;
        /// <summary>
        /// Disabled by its own click handler, which also restarts the wait and counter state.
        /// </summary>
        private System.Windows.Forms.Button ModbusSetButton;
        private System.Windows.Forms.ToolTip toolTip1;

        //-Bluetooth-------------------------------------------
        private System.Windows.Forms.ToolStripMenuItem scanBluetoothToolStripMenuItem;
        private System.Windows.Forms.Button RelayDIConfButton;
        private System.Windows.Forms.Button IndConfButton;
        private System.Windows.Forms.Button RtcButton;
        private System.Windows.Forms.Label MultK3label;
        private System.Windows.Forms.Label MultK2label;
        private System.Windows.Forms.Label MultK1label;
        
        private System.Windows.Forms.Button EthConfButton;
        private System.Windows.Forms.Timer timerChekUsbPorts;
        //--------------------------------------------
        private bool F_noReactClickPort;                // нет реакции на ActivateUsbDevicesAndOpenFirstCh()
        private bool F_sendTimerWasEn;                  // был включен SendTimer
        private bool F_needOpenModbus;                  // необходимо после запуска ActivateUsbDevicesAndOpenFirstCh открыть порт
        private System.Management.ManagementObjectCollection mbsList;
        private int cntrWaitFind;
        private int cntrFind;
        private int indxFindBaudRate;
        //--------------------------------------------------
        private ushort cntrSaveOnePar;
        private  ushort numCnrtSaveOnePar;
        private ushort cntrSaveAll;
        private bool F_saveAll;
        private const ushort ADR_START_F3 = 0x0400;
        /// <summary>
        /// Pending analog-output parameter numbers, filled by the TextChanged handlers through
        /// getAnParamFromStr. They hold what the user chose, not what the device reports.
        /// </summary>
        private ushort An1ParNew;
        private ushort An2ParNew;
        private ushort An3ParNew;
        /// <summary>
        /// Pending range-type codes: indexes into AnTypesAll, or 0 for unknown text.
        /// </summary>
        private ushort An1TypeNew;
        private ushort An2TypeNew;
        private ushort An3TypeNew;
        private ushort An1BegNew;
        private ushort An2BegNew;
        private ushort An3BegNew;
        private ushort An1EndNew;
        private ushort An2EndNew;
        private ushort An3EndNew;
        /// <summary>
        /// Pending protocol codes taken directly from SelectedIndex, so no selection gives 65535.
        /// </summary>
        private ushort Rs1ProtNew;
        private ushort Rs2ProtNew;
        private ushort Rs3ProtNew;
        /// <summary>
        /// Pending configuration codes, using the same raw-index rule as the protocol codes.
        /// </summary>
        private ushort Rs1ConfNew;
        private ushort Rs2ConfNew;
        private ushort Rs3ConfNew;
        private ushort ShemeNew;
        /// <summary>
        /// Pending current multipliers, each equal to the combo box index times 3.
        /// </summary>
        private short Ch1MultNew;
        private short Ch2MultNew;
        private short Ch3MultNew;

    }
}
