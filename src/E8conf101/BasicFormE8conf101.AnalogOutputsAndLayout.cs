using System;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Шаги цикла обмена: значение каждого шага равно номеру, который держит cntr_send,
        /// т.е. константе DEV_*, которую он обозначает. Четыре шага без пары DEV_* получили
        /// свободные номера после DEV_FIND_BY_SN.
        /// </summary>
        private enum EN_Ask
        {
            NAME_D = DEV_NAME,                          // 0  чтение имени
            SER_NUM_CONF = DEV_SER_NUM,                 // 1  чтение серийного номера
            DEV_F3 = DEV_F3noDIDO,                      // 2  чтение параметров F3
            DEV_F4 = BasicFormE8conf101.DEV_F4,         // 6  чтение измерений F4

            AN1_PAR_SAVE = DEV_AN1_PAR_SAVE,            // 15
            AN2_PAR_SAVE = DEV_AN2_PAR_SAVE,            // 16
            AN3_PAR_SAVE = DEV_AN3_PAR_SAVE,            // 17
            AN1_TYPE_SAVE = DEV_AN1_TYPE_SAVE,          // 18
            AN2_TYPE_SAVE = DEV_AN2_TYPE_SAVE,          // 19
            AN3_TYPE_SAVE = DEV_AN3_TYPE_SAVE,          // 20
            AN1_BEG_SAVE = DEV_AN1_BEG_SAVE,            // 21
            AN2_BEG_SAVE = DEV_AN2_BEG_SAVE,            // 22
            AN3_BEG_SAVE = DEV_AN3_BEG_SAVE,            // 23
            AN1_END_SAVE = DEV_AN1_END_SAVE,            // 24
            AN2_END_SAVE = DEV_AN2_END_SAVE,            // 25
            AN3_END_SAVE = DEV_AN3_END_SAVE,            // 26
            RS1_NUM_SAVE = DEV_RS1_NUM_SAVE,            // 27
            RS2_NUM_SAVE = DEV_RS2_NUM_SAVE,            // 28
            RS3_NUM_SAVE = DEV_RS3_NUM_SAVE,            // 29
            RS1_BAUD_SAVE = DEV_RS1_BAUD_SAVE,          // 30
            RS2_BAUD_SAVE = DEV_RS2_BAUD_SAVE,          // 31
            RS3_BAUD_SAVE = DEV_RS3_BAUD_SAVE,          // 32
            K1NOM_SAVE = DEV_Ch1_NOM_SAVE,              // 33
            K2NOM_SAVE = DEV_Ch2_NOM_SAVE,              // 34
            K3NOM_SAVE = DEV_Ch3_NOM_SAVE,              // 35
            K1DENOM_SAVE = DEV_Ch1_DENOM_SAVE,          // 36
            K2DENOM_SAVE = DEV_Ch2_DENOM_SAVE,          // 37
            K3DENOM_SAVE = DEV_Ch3_DENOM_SAVE,          // 38
            RS1_PROT_SAVE = DEV_RS1_PROT_SAVE,          // 42
            RS2_PROT_SAVE = DEV_RS2_PROT_SAVE,          // 43
            RS3_PROT_SAVE = DEV_RS3_PROT_SAVE,          // 44
            RS1_CONF_SAVE = DEV_RS1_CONF_SAVE,          // 45
            RS2_CONF_SAVE = DEV_RS2_CONF_SAVE,          // 46
            RS3_CONF_SAVE = DEV_RS3_CONF_SAVE,          // 47
            RS1_PU25_PAR_SAVE = DEV_RS1_PU25_PAR_SAVE,  // 48
            RS2_PU25_PAR_SAVE = DEV_RS2_PU25_PAR_SAVE,  // 49
            RS3_PU25_PAR_SAVE = DEV_RS3_PU25_PAR_SAVE,  // 50
            RS1_PU25_TIME_SAVE = DEV_RS1_PU25_TIME_SAVE,// 51
            RS2_PU25_TIME_SAVE = DEV_RS2_PU25_TIME_SAVE,// 52
            RS3_PU25_TIME_SAVE = DEV_RS3_PU25_TIME_SAVE,// 53
            DEV_F3_DIDO = DEV_F3onlyDIDO,               // 54 чтение F3 - только ДИ ДО
            DEV_F3_DI = DEV_F3fromIP,                   // 55 чтение F3 с IP1
            DEV_F1_PASSW = DEV_PASSW_ENTER,             // 56 ввод пароля
            DEV_F1_PASSW_NEW = DEV_PASSW_NEW_SAVE,      // 57 запись нового пароля
            PASSW_SAVE = DEV_PASSW_EN_SAVE,             // 58 запись вкл./выкл. пароля
            BRIGHT_SAVE = DEV_BRIGHT_SAVE,              // 59
            PASSW_RESET = DEV_PASSW_RESET,              // 60
            K1MULT_SAVE = DEV_Ch1_MULT_SAVE,            // 61
            K2MULT_SAVE = DEV_Ch2_MULT_SAVE,            // 62
            K3MULT_SAVE = DEV_Ch3_MULT_SAVE,            // 63
            DEV_F1_SCHEME = DEV_SHEME_SAVE,             // 64 запись схемы подключения
            CONF = DEV_CONFIG,                          // 65 чтение конфигурации

            DEV_F1_SAVE = 67,                           // без пары DEV_*: запрос не формируется
            PASSW_ENTER = 68,                           // без пары DEV_*
            K1NOM = 69,                                 // без пары DEV_*
            K1TUN = 70,                                 // без пары DEV_*

            EMPTY = BasicFormE8conf101.EMPTY,           // 255 пустой шаг
        }

        /// <summary>
        /// Коды функций чтения Modbus
        /// </summary>
        private enum Req
        {
            READ_HOLDING_REGISTER = 3,
            READ_INPUT_REGISTER = 4,
        }

        #region Запись аналоговых выходов

        /// <summary>
        /// Формируем номер параметра первого аналогового выхода
        /// </summary>
        private bool AskSaveAn1Par()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An1Par + ADR_START_F3), An1ParNew);
        }

        /// <summary>
        /// Формируем номер параметра второго аналогового выхода
        /// </summary>
        private bool AskSaveAn2Par()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An2Par + ADR_START_F3), An2ParNew);
        }

        /// <summary>
        /// Формируем номер параметра третьего аналогового выхода
        /// </summary>
        private bool AskSaveAn3Par()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An3Par + ADR_START_F3), An3ParNew);
        }

        /// <summary>
        /// Формируем диапазон выходного сигнала первого аналогового выхода
        /// </summary>
        private bool AskSaveAn1Type()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An1Typ + ADR_START_F3), An1TypeNew);
        }

        /// <summary>
        /// Формируем диапазон выходного сигнала второго аналогового выхода
        /// </summary>
        private bool AskSaveAn2Type()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An2Typ + ADR_START_F3), An2TypeNew);
        }

        /// <summary>
        /// Формируем диапазон выходного сигнала третьего аналогового выхода
        /// </summary>
        private bool AskSaveAn3Type()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An3Typ + ADR_START_F3), An3TypeNew);
        }

        /// <summary>
        /// Формируем начало диапазона первого аналогового выхода (в десятых долях)
        /// </summary>
        private bool AskSaveAn1Beg()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An1Beg + ADR_START_F3), An1BegNew);
        }

        /// <summary>
        /// Формируем начало диапазона второго аналогового выхода
        /// </summary>
        private bool AskSaveAn2Beg()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An2Beg + ADR_START_F3), An2BegNew);
        }

        /// <summary>
        /// Формируем начало диапазона третьего аналогового выхода
        /// </summary>
        private bool AskSaveAn3Beg()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An3Beg + ADR_START_F3), An3BegNew);
        }

        /// <summary>
        /// Формируем конец диапазона первого аналогового выхода (в десятых долях)
        /// </summary>
        private bool AskSaveAn1End()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An1End + ADR_START_F3), An1EndNew);
        }

        /// <summary>
        /// Формируем конец диапазона второго аналогового выхода
        /// </summary>
        private bool AskSaveAn2End()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An2End + ADR_START_F3), An2EndNew);
        }

        /// <summary>
        /// Формируем конец диапазона третьего аналогового выхода
        /// </summary>
        private bool AskSaveAn3End()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.An3End + ADR_START_F3), An3EndNew);
        }

        #endregion

        /// <summary>
        /// Код параметра по его названию - обратное к GetPamAn для того же типа прибора и схемы.
        /// "выкл." и неизвестный текст дают 0.
        /// </summary>
        private ushort getAnParamFromStr(string str)
        {
            String[] arr = ByTypeAndSheme(AnParam54n, AnParam54c, AnParam55n, AnParam55c);
            for (ushort i = 1; i < arr.Length; i++)
            {
                if (arr[i].Equals(str)) return i;
            }
            return 0;
        }

        /// <summary>
        /// Таблица по типу прибора ("54" или другой) и схеме ("3n" или другая), как в GetPamAn
        /// </summary>
        private String[] ByTypeAndSheme(String[] t54n, String[] t54c, String[] t55n, String[] t55c)
        {
            bool n = confForm.NumChComboBox.Text.Equals("3n");
            if (confForm.TypeComboBox.Text.Equals("54")) return n ? t54n : t54c;
            return n ? t55n : t55c;
        }

        /// <summary>
        /// Запись одного параметра (контекстное меню): шаг ставится в очередь так же, как
        /// SaveButton_Click_1 начинает запись, но без очереди "записать все".
        /// </summary>
        private void writeParam(int step)
        {
            next_cntr_send = step;
            F_wasButton = true;
            cntrSaveOnePar = 0;
            F_saveAll = false;
        }

        #region Настройка окна под тип прибора

        /// <summary>
        /// Списки интерфейсов RS: протокол, паритет и параметр индикации ПУ25
        /// (параметры - по типу прибора и схеме, как в GetPamAn)
        /// </summary>
        private void MakeRs()
        {
            String[] pu25Param = ByTypeAndSheme(IndPU25Param54n, IndPU25Param54c, IndPU25Param55n, IndPU25Param55c);
            ComboBox[] protArr = { RS1ProtComboBox, RS2ProtComboBox, RS3ProtComboBox };
            ComboBox[] confArr = { RS1ConfComboBox, RS2ConfComboBox, RS3ConfComboBox };
            ComboBox[] pu25Arr = { Pu25ParRs1comboBox, Pu25ParRs2comboBox, Pu25ParRs3comboBox };
            for (int i = 0; i < 3; i++)
            {
                protArr[i].Items.Clear();
                protArr[i].Items.AddRange(Protocol);
                confArr[i].Items.Clear();
                confArr[i].Items.AddRange(Parity);
                pu25Arr[i].Items.Clear();
                pu25Arr[i].Items.AddRange(pu25Param);
            }
        }

        /// <summary>
        /// Списки аналоговых выходов: параметр (по типу прибора и схеме, как в GetPamAn) и
        /// диапазон (для 49 его заменяет MakeIn49)
        /// </summary>
        private void MakeAn()
        {
            String[] anParam = ByTypeAndSheme(AnParam54n, AnParam54c, AnParam55n, AnParam55c);
            ComboBox[] parArr = { An1ParComboBox, An2ParComboBox, An3ParComboBox };
            ComboBox[] typeArr = { An1TypeComboBox, An2TypeComboBox, An3TypeComboBox };
            for (int i = 0; i < 3; i++)
            {
                parArr[i].Items.Clear();
                parArr[i].Items.AddRange(anParam);
                typeArr[i].Items.Clear();
                typeArr[i].Items.AddRange(AnTypes54_55);
            }
        }

        /// <summary>
        /// Тип 49: диапазоны AnTypes49, схемы 3x/4x, три измерения
        /// </summary>
        private void MakeIn49()
        {
            An1TypeComboBox.Items.Clear();
            An1TypeComboBox.Items.AddRange(AnTypes49);
            An2TypeComboBox.Items.Clear();
            An2TypeComboBox.Items.AddRange(AnTypes49);
            An3TypeComboBox.Items.Clear();
            An3TypeComboBox.Items.AddRange(AnTypes49);
            if (confForm.NumChComboBox.Text.Equals("3n")) MakeIn(Sheme55n_49, IndPU25Param55n, 3);
            else MakeIn(Sheme55n_49, IndPU25Param55c, 3);
        }

        /// <summary>
        /// Тип 54 (токи): схема "-", три измерения I1..I3 или Ia..Ic
        /// </summary>
        private void MakeIn54()
        {
            if (confForm.NumChComboBox.Text.Equals("3n")) MakeIn(Sheme54n, IndPU25Param54n, 3);
            else MakeIn(Sheme54_55c, IndPU25Param54c, 3);
        }

        /// <summary>
        /// Тип 55 (напряжения), каналы "c": схема "-", три измерения U1..U3
        /// </summary>
        private void MakeIn55c()
        {
            MakeIn(Sheme54_55c, IndPU25Param55c, 3);
        }

        /// <summary>
        /// Тип 55, "3n": схемы 3x/4x, семь измерений (для 3x Process_DEV_F3 оставляет три)
        /// </summary>
        private void MakeIn55_3n()
        {
            MakeIn(Sheme55n_49, IndPU25Param55n, 7);
        }

        /// <summary>
        /// Тип 59: схема 3x, три измерения
        /// </summary>
        private void MakeIn59()
        {
            if (confForm.NumChComboBox.Text.Equals("3n")) MakeIn(Sheme59_60, IndPU25Param55n, 3);
            else MakeIn(Sheme59_60, IndPU25Param55c, 3);
        }

        /// <summary>
        /// Тип 60: как тип 59
        /// </summary>
        private void MakeIn60()
        {
            MakeIn59();
        }

        /// <summary>
        /// Список схем подключения и подписи первых num окон измерений (столько, сколько
        /// заполняет Process_DEV_F4); остальные окна скрываются.
        /// </summary>
        private void MakeIn(String[] sheme, String[] names, int num)
        {
            ShemeComboBox.Items.Clear();
            ShemeComboBox.Items.AddRange(sheme);
            for (int i = 0; i < NUM_CH; i++)
            {
                if (i < num) UlabelArr[i].Text = names[i];
                UlabelArr[i].Visible = (i < num);
                UtextBoxArr[i].Visible = (i < num);
            }
        }

        #endregion
    }
}
