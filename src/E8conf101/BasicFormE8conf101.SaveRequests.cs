/*
 * Builds the Modbus requests that write edited settings from this form to the device numbered
 * NumDev, and chooses which settings to write. Each AskSave and AskPassw method passes one 16-bit
 * value to ModBus.PrepareSend. The float nominals and denominators go out as two register halves,
 * and cntrSaveOnePar picks which half. MakeQueueSaving fills queueDevSave with a save code for
 * every listed control whose background is NeedSaveDevParam, then ends it with EMPTY.
 * SaveParContext_Click saves only the control under the context menu: text-box input is converted
 * into its *New field and the control's save code goes to writeParam. ADDR_TX holds the register
 * numbers the send methods use; ADDR_RX and PARAM sit beside it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;
using Microsoft.Win32;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        #region Запись с формы

        #region  RS

        /// <summary>
        /// Формируем расчетный номер первого интерфейса rs - [2;255]
        /// </summary>
        private bool AskSaveRs1Num()
        {
            // Settings are written with function 0x06, a single-register write. The target is
            // ADDR_TX plus ADR_START_F3, and every channel, serial and analog setting in this file
            // uses that same offset. Only the two password registers go without it.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Num + ADR_START_F3), Rs1NumNew);
        }

        /// <summary>
        /// Формируем расчетный номер второго интерфейса rs - [2;255]
        /// </summary>
        private bool AskSaveRs2Num()
        {
            // RS2Num is 0x26 in ADDR_TX, which is RS1Num's 0x10 plus 0x16. Every setting in the
            // second block sits 22 registers after its first-block twin, and the third block sits
            // another 22 after that.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Num + ADR_START_F3), Rs2NumNew);
        }

        /// <summary>
        /// Формируем расчетный номер третьего интерфейса rs - [2;255]
        /// </summary>
        private bool AskSaveRs3Num()
        {
            // RS3Num is 0x3C, which is 0x10 plus twice 0x16, so the register sent is 0x3C +
            // ADR_START_F3.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Num + ADR_START_F3), Rs3NumNew);
        }


        /// <summary>
        /// Формируем расчетную скорость первого интерфейса rs
        /// </summary>
        private bool AskSaveRs1Baud()
        {
            // Rs1BaudNew goes out unchanged in one register. Nothing here maps a speed to a code,
            // so the field must already hold the code to be stored.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Baud + ADR_START_F3), Rs1BaudNew);
        }


        /// <summary>
        /// Формируем расчетную скорость второго интерфейса rs
        /// </summary>
        private bool AskSaveRs2Baud()
        {
            // This is the same as AskSaveRs1Baud one block up: RS2Baud is 0x25, which is 0x0F plus
            // 0x16.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Baud + ADR_START_F3), Rs2BaudNew);
        }


        /// <summary>
        /// Формируем расчетную скорость третьего интерфейса rs
        /// </summary>
        private bool AskSaveRs3Baud()
        {
            // RS3Baud is 0x3B, the baud register of the third block.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Baud + ADR_START_F3), Rs3BaudNew);
        }


        /// <summary>
        /// Формируем расчетный протокол первого интерфейса rs - [0;1]
        /// </summary>
        private bool AskSaveRs1Prot()
        {
            // Rs1ProtNew is sent as it stands. Keeping it within the [0;1] range given in the
            // summary is left to whatever sets the field.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Prot + ADR_START_F3), Rs1ProtNew);
        }


        /// <summary>
        /// Формируем расчетный протокол второго интерфейса rs - [0;1]
        /// </summary>
        private bool AskSaveRs2Prot()
        {
            // RS2Prot at 0x27 follows RS2Baud and RS2Num, the same order the first block uses.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Prot + ADR_START_F3), Rs2ProtNew);
        }


        /// <summary>
        /// Формируем расчетный протокол третьего интерфейса rs - [0;1]
        /// </summary>
        private bool AskSaveRs3Prot()
        {
            // RS3Prot is 0x3D, two registers after RS3Baud, matching the RS1 and RS2 layout.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Prot + ADR_START_F3), Rs3ProtNew);
        }


        /// <summary>
        /// Формируем расчетную конфигурацию первого интерфейса rs (1 stopBit - 8 NoBit - 8 N)
        /// </summary>
        private bool AskSaveRs1Conf()
        {
            // The whole frame setting goes out as one code in a single register. Stop bits, data
            // bits and parity are not sent as separate values.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Conf + ADR_START_F3), Rs1ConfNew);
        }


        /// <summary>
        /// Формируем расчетную конфигурацию второго интерфейса rs (1 stopBit - 8 NoBit - 8 N)
        /// </summary>
        private bool AskSaveRs2Conf()
        {
            // RS2Conf is 0x28, which is RS1Conf's 0x12 plus 0x16.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Conf + ADR_START_F3), Rs2ConfNew);
        }


        /// <summary>
        /// Формируем расчетную конфигурацию третьего интерфейса rs (1 stopBit - 8 NoBit - 8 N)
        /// </summary>
        private bool AskSaveRs3Conf()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Conf + ADR_START_F3), Rs3ConfNew);
        }


        /// <summary>
        /// Формируем расчетную паритет для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS1Pu25Par()
        {
            // RS1Pu25Par directly follows RS1Conf (0x13 after 0x12) and, like the other serial
            // settings, takes one register.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Pu25Par + ADR_START_F3), RS1Pu25ParNew);
        }


        /// <summary>
        /// Формируем расчетную паритет для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS2Pu25Par()
        {
            // RS2Pu25Par is 0x29, one block after RS1Pu25Par.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Pu25Par + ADR_START_F3), RS2Pu25ParNew);
        }

        /// <summary>
        /// Формируем расчетную паритет для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS3Pu25Par()
        {
            // RS3Pu25Par is 0x3F, and RS3Pu25Time follows it at 0x40.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Pu25Par + ADR_START_F3), RS3Pu25ParNew);
        }


        /// <summary>
        /// Формируем расчетное время таймаута для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS1Pu25Time()
        {
            // RS1Pu25TimeNew is in tenths, because SaveParContext_Click stores the entered time
            // multiplied by 10. For example, 2.5 becomes 25 here.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS1Pu25Time + ADR_START_F3), RS1Pu25TimeNew);
        }


        /// <summary>
        /// Формируем расчетное время таймаута для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS2Pu25Time()
        {
            // This uses the same tenths scaling as RS1, so an entered 1.5 is sent as 15.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS2Pu25Time + ADR_START_F3), RS2Pu25TimeNew);
        }

        /// <summary>
        /// Формируем расчетное время таймаута для Протокола ПУ25
        /// </summary>
        private bool AskSaveRS3Pu25Time()
        {
            // RS3Pu25Time at 0x40 is the last serial register of the third block and is sent in
            // tenths like the other two.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.RS3Pu25Time + ADR_START_F3), RS3Pu25TimeNew);
        }


        #endregion

        #region Пароль + яркость + профиль
         
        /// <summary>
        /// Формируем расчетный пароль на ввод(старый)
        /// </summary>
        /// <returns></returns>
        private bool AskPasswEnter()
        {
            // PASSW_ENTER and PASSW_NEW_SAVE are sent as-is, with no ADR_START_F3 offset. Their values
            // sit at the top of the 16-bit range, so adding the offset would not fit in a ushort.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)ADDR_TX.PASSW_ENTER, enterPass);
        }


        /// <summary>
        /// Формируем расчетный новый пароль
        /// </summary>
        private bool AskPasswNewSave()
        {
            // newPass goes to PASSW_NEW_SAVE, one register below PASSW_ENTER (0xfffd versus
            // 0xfffe).
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)ADDR_TX.PASSW_NEW_SAVE, newPass);
        }


        /// <summary>
        /// Формируем расчетный запрос защиты паролем
        /// </summary>
        /// <returns></returns>
        private bool AskSavePasswEn()
        {
            // Unlike the two password registers, PasswEn takes the ADR_START_F3 offset. The value
            // sent is SelectedIndex, so the item order in PasswEnComboBox sets it: the first item
            // sends 0 and the second sends 1. With nothing selected, -1 is cast to 0xFFFF.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.PasswEn + ADR_START_F3), (ushort)PasswEnComboBox.SelectedIndex);
        }


        /// <summary>
        /// Формируем расчетный запрос на сброс пароля к дефолтному
        /// </summary>
        /// <returns></returns>
        private bool AskPasswReset()
        {
            // This uses function code 0xE8 instead of 0x06, with fixed register and value
            // constants. Apart from NumDev, nothing on the form affects this request.
            return ModBus.PrepareSend(NumDev, 0xE8, 0x7878, 0x55AA);
        }

        #endregion

        #region Каналы

        /// <summary>
        /// Формируем расчетное значение множителя первого канала
        /// </summary>
        private bool AskK1multSave()
        {
            // A multiplier takes one register, while nominal and denominator take two each.
            // Ch1Mult at 0x0E follows Ch1Denom's pair, 0x0C and 0x0D.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch1Mult + ADR_START_F3), Ch1MultNew);
        }


        /// <summary>
        /// Формируем расчетное значение множителя второго канала
        /// </summary>
        private bool AskK2multSave()
        {
            // Ch2Mult is 0x24, which is 0x16 above Ch1Mult.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch2Mult + ADR_START_F3), Ch2MultNew);
        }


        /// <summary>
        /// Формируем расчетное значение множителя третьего канала
        /// </summary>
        private bool AskK3multSave()
        {
            // Ch3Mult is 0x3A, the register right after Ch3Denom's pair.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch3Mult + ADR_START_F3), Ch3MultNew);
        }


        /// <summary>
        /// Формируем расчетное значение яркости
        /// </summary>
        /// <returns></returns>
        private bool AskSaveBright()
        {
            // Brightness (0x01) and scheme (0x02) follow PasswEn (0x00) at the start of ADDR_TX
            // and belong to no channel block.
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Bright + ADR_START_F3), BrightNew);
        }


        /// <summary>
        /// Формируем расчетное значение схемы включения
        /// </summary>
        private bool AskSaveSheme()
        {
            return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Sheme + ADR_START_F3), ShemeNew);
        }


        /// <summary>
        /// Формируем расчетное значение номинала первого канала
        /// </summary>
        private bool AskSaveK1nom()
        {
            // BitConverter.GetBytes returns the float's four IEEE 754 bytes in the machine's byte
            // order; on little-endian hardware, index 0 is the lowest byte. Both halves are sent
            // only if this method runs twice: once with cntrSaveOnePar at 0 and once with it
            // nonzero.
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K1nomNew);
            ushort toSend;

            // cntrSaveOnePar picks the half. At 0, the low 16 bits go to the base register; any
            // other value sends the high 16 bits to the register after it.
            if (cntrSaveOnePar == 0)
            {
                // Example: 1.0f is 0x3F800000, with bytes 00 00 80 3F on little-endian. This half
                // is therefore 0x0000, and the other half is 0x3F*256+0x80 = 0x3F80.
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch1Nom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                // The + 1 addresses the second register of the pair. ADDR_TX leaves room for it by
                // placing Nom and Denom two apart (0x0A, 0x0C).
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch1Nom + ADR_START_F3 + 1), toSend);
            }
        }


        /// <summary>
        /// Формируем расчетный номинал второго канала
        /// </summary>
        private bool AskSaveK2nom()
        {
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K2nomNew);
            ushort toSend;

            if (cntrSaveOnePar == 0)
            {
                // Channel 2's halves go to 0x20 and 0x21 before the offset. For example, 100.0f
                // (0x42C80000) gives a low half of 0x0000 and a high half of 0x42C8.
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch2Nom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch2Nom + ADR_START_F3 + 1), toSend);
            }
        }


        /// <summary>
        /// Формируем расчетный номинал третьего канала
        /// </summary>
        private bool AskSaveK3nom()
        {
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K3nomNew);
            ushort toSend;

            if (cntrSaveOnePar == 0)
            {
                // A value with a nonzero low half, such as 0.1f = 0x3DCCCCCD (bytes CD CC CC 3D),
                // sends 0xCCCD on the first call and 0x3DCC on the second.
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch3Nom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch3Nom + ADR_START_F3 + 1), toSend);
            }
        }


        /// <summary>
        /// Формируем расчетный знаменатель первого канала
        /// </summary>
        private bool AskSaveK1denom()
        {
            // Same low-half/high-half split as AskSaveK1nom, but for Denom. Each half goes to
            // ADDR_TX.Ch1Denom + ADR_START_F3 or the register after it.
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K1denomNew);
            ushort toSend;

            if (cntrSaveOnePar == 0)
            {
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch1Denom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch1Denom + ADR_START_F3 + 1), toSend);
            }
        }


        /// <summary>
        /// Формируем расчетный знаменатель второго канала
        /// </summary>
        private bool AskSaveK2denom()
        {
            // This is the same split as AskSaveK1denom, one channel block up, with Ch2Denom at
            // 0x22 and 0x23.
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K2denomNew);
            ushort toSend;

            if (cntrSaveOnePar == 0)
            {
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch2Denom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch2Denom + ADR_START_F3 + 1), toSend);
            }
        }

        /// <summary>
        /// Формируем расчетный знаменатель третьего канала
        /// </summary>
        private bool AskSaveK3denom()
        {
            byte[] bufDataNom = new byte[4];
            bufDataNom = BitConverter.GetBytes(K3denomNew);
            ushort toSend;

            if (cntrSaveOnePar == 0)
            {
                toSend = (ushort)(bufDataNom[1] * 256 + bufDataNom[0]);
                // Ch3Denom's pair is 0x38 and 0x39, just before Ch3Mult at 0x3A.
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch3Denom + ADR_START_F3), toSend);
            }
            else
            {
                toSend = (ushort)(bufDataNom[3] * 256 + bufDataNom[2]);
                return ModBus.PrepareSend(NumDev, 0x06, (ushort)(ADDR_TX.Ch3Denom + ADR_START_F3 + 1), toSend);
            }
        }


        #endregion

        #region Делаем очередь из параметров

        /// <summary>
        /// Создаем очередь записи из параметров которые необходимо записать
        /// </summary>
        private void MakeQueueSaving()
        {
            // обнуляем очередь
            int i = 0;
            // Every slot is cleared, not just the part used last time, so codes from an earlier
            // call never remain past the new terminator.
            for (; i < queueDevSave.Length; i++) queueDevSave[i] = EMPTY;

            // поехали!!
            i = 0;
            // Чтобы сохранить слоты необходимо проверить какого цвета текстбокс или комбобокс  
            if (Ch1NomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch1_NOM_SAVE; } //++ чтобы считать 0

            // The checks run in a fixed order, and that order becomes the queue order: channel 1
            // nominal comes first no matter which control was edited first.
            if (Ch1DenomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch1_DENOM_SAVE; }

            if (Ch1MultComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch1_MULT_SAVE; }

            if (ShemeComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_SHEME_SAVE; }

            // ShemeComboBox is checked only once, after channel 1; the channel 2 and 3 groups have
            // no scheme entry.
            if (Ch2NomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch2_NOM_SAVE; }

            if (Ch2DenomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch2_DENOM_SAVE; }

            if (Ch2MultComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch2_MULT_SAVE; }

            if (Ch3NomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch3_NOM_SAVE; }

            if (Ch3DenomTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch3_DENOM_SAVE; }

            if (Ch3MultComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_Ch3_MULT_SAVE; }

            if (An1ParComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN1_PAR_SAVE; }

            if (An1TypeComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN1_TYPE_SAVE; }

            // Begin and end entries only queue a code. An1BegNew and the similar fields are not
            // recomputed from the text here, unlike in SaveParContext_Click.
            if (An1BegTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN1_BEG_SAVE; }

            if (An1EndTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN1_END_SAVE; }

            if (An2ParComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN2_PAR_SAVE; }

            if (An2TypeComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN2_TYPE_SAVE; }

            if (An2BegTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN2_BEG_SAVE; }

            if (An2EndTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN2_END_SAVE; }

            if (An3ParComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN3_PAR_SAVE; }

            if (An3TypeComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN3_TYPE_SAVE; }

            if (An3BegTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN3_BEG_SAVE; }

            if (An3EndTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_AN3_END_SAVE; }

            // The RS baud and number checks come before brightness, and the protocol,
            // configuration and PU25 checks come after it, so the two serial groups are not
            // adjacent in the queue.
            if (RS1BaudComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_BAUD_SAVE; }

            if (RS1NumComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_NUM_SAVE; }

            if (RS2BaudComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_BAUD_SAVE; }

            if (RS2NumComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_NUM_SAVE; }

            if (RS3BaudComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_BAUD_SAVE; }

            if (RS3NumComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_NUM_SAVE; }

            // PasswEnComboBox has no check in this list, so a flagged password-protection setting
            // is not queued here. SaveParContext_Click has a branch for it.
            if (BrightTextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_BRIGHT_SAVE; }

            if (RS1ProtComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_PROT_SAVE; }

            if (RS1ConfComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_CONF_SAVE; }

            if (Pu25ParRs1comboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_PU25_PAR_SAVE; }

            if (Pu25TimeRs1TextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS1_PU25_TIME_SAVE; }

            if (RS2ProtComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_PROT_SAVE; }

            if (RS2ConfComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_CONF_SAVE; }

            if (Pu25ParRs2comboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_PU25_PAR_SAVE; }

            if (Pu25TimeRs2TextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS2_PU25_TIME_SAVE; }

            if (RS3ProtComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_PROT_SAVE; }

            if (RS3ConfComboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_CONF_SAVE; }

            if (Pu25ParRs3comboBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_PU25_PAR_SAVE; }

            // If all 41 listed controls are flagged, i ends at 41, so queueDevSave needs at least
            // 42 slots to hold the terminator written next.
            if (Pu25TimeRs3TextBox.BackColor == NeedSaveDevParam) { queueDevSave[i++] = DEV_RS3_PU25_TIME_SAVE; }

            // Последним кидаем признак окончания очереди
            queueDevSave[i] = EMPTY;
        }

        #endregion


        /// <summary>
        /// Отвечает за вызов событий через контекстное меню вкладки страницы параметров
        /// </summary>
        private void SaveParContext_Click(object sender, EventArgs e)
        {
            // SourceControl is the control the menu was opened on. Its Name selects the branch
            // below, so a renamed control must also be renamed in these strings, or the click
            // sends nothing.
            Control control = (sender as ContextMenuStrip).SourceControl;
            // This starts at 1 on every click and is set to 2 only in the nominal and denominator
            // branches. Those are the fields whose float AskSaveK*nom and AskSaveK*denom send as
            // two register halves.
            numCnrtSaveOnePar = 1;

            // Only the analog begin and end, nominal, denominator and PU25 time branches convert
            // input before calling writeParam. The other branches pass a save code and nothing
            // else.
            if (control.Name.Equals("An1ParComboBox"))
            {
                writeParam(DEV_AN1_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("An2ParComboBox"))
            {
                writeParam(DEV_AN2_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("An3ParComboBox"))
            {
                writeParam(DEV_AN3_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("An1TypeComboBox"))
            {
                writeParam(DEV_AN1_TYPE_SAVE);
                return;
            }

            if (control.Name.Equals("An2TypeComboBox"))
            {
                writeParam(DEV_AN2_TYPE_SAVE);
                return;
            }

            if (control.Name.Equals("An3TypeComboBox"))
            {
                writeParam(DEV_AN3_TYPE_SAVE);
                return;
            }

            if (control.Name.Equals("An1BegTextBox"))
            {
                // OnlyFloatLength is called with 6 for the analog limits and with 9 for nominal
                // and denominator, always before the text is read.
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                // Empty text leaves f_res at 0, so a cleared box sends 0. Text that
                // Convert.ToSingle cannot parse with formatter throws a FormatException.
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                // Analog limits are sent in tenths, and the cast truncates: 12.5 becomes 125, and
                // so does 12.57. Entries must stay between 0 and 6553.5 for the scaled result to
                // fit in a UInt16.
                f_res *= 10;
                An1BegNew = (UInt16)f_res;
                writeParam(DEV_AN1_BEG_SAVE);
                return;
            }

            if (control.Name.Equals("An2BegTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                f_res *= 10;
                // This uses the same tenths scaling as An1Beg, so an entered 4 stores 40.
                An2BegNew = (UInt16)f_res;
                writeParam(DEV_AN2_BEG_SAVE);
                return;
            }

            if (control.Name.Equals("An3BegTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                f_res *= 10;
                An3BegNew = (UInt16)f_res;
                writeParam(DEV_AN3_BEG_SAVE);
                return;
            }

            if (control.Name.Equals("An1EndTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                f_res *= 10;
                // End limits use the same ×10 scaling as begin limits, so both are stored in
                // tenths.
                An1EndNew = (UInt16)f_res;
                writeParam(DEV_AN1_END_SAVE);
                return;
            }

            if (control.Name.Equals("An2EndTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                f_res *= 10;
                An2EndNew = (UInt16)f_res;
                writeParam(DEV_AN2_END_SAVE);
                return;
            }

            if (control.Name.Equals("An3EndTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 6);
                TextBox local_text = control as TextBox;
                float f_res = 0;
                if (local_text.Text.Length > 0) f_res = Convert.ToSingle(local_text.Text, formatter);
                f_res *= 10;
                An3EndNew = (UInt16)f_res;
                writeParam(DEV_AN3_END_SAVE);
                return;
            }

            if (control.Name.Equals("Ch1NomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                // Unlike the analog branches, empty text keeps K1nomNew's previous value instead
                // of 0. The float is stored unscaled because AskSaveK1nom sends its raw bits.
                if (local_text.Text.Length > 0) K1nomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch1_NOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("Ch2NomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                if (local_text.Text.Length > 0) K2nomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch2_NOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("Ch3NomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                if (local_text.Text.Length > 0) K3nomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch3_NOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("Ch1DenomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                // An entered 0.1 is stored as 0.1f, whose two register halves are 0xCCCD (low) and
                // 0x3DCC (high).
                if (local_text.Text.Length > 0) K1denomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch1_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("Ch2DenomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                if (local_text.Text.Length > 0) K2denomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch2_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("Ch3DenomTextBox"))
            {
                myWorkVsElements.OnlyFloatLength(control, 9);
                TextBox local_text = control as TextBox;
                if (local_text.Text.Length > 0) K3denomNew = Convert.ToSingle(local_text.Text, formatter);
                writeParam(DEV_Ch3_DENOM_SAVE);
                numCnrtSaveOnePar = 2;
                return;
            }

            if (control.Name.Equals("RS1NumComboBox"))
            {
                // This handler assigns no Rs*New field, so the value sent is whatever Rs1NumNew
                // holds when AskSaveRs1Num runs.
                writeParam(DEV_RS1_NUM_SAVE);
                return;
            }

            if (control.Name.Equals("RS2NumComboBox"))
            {
                writeParam(DEV_RS2_NUM_SAVE);
                return;
            }

            if (control.Name.Equals("RS3NumComboBox"))
            {
                writeParam(DEV_RS3_NUM_SAVE);
                return;
            }

            if (control.Name.Equals("RS1BaudComboBox"))
            {
                writeParam(DEV_RS1_BAUD_SAVE);
                return;
            }

            if (control.Name.Equals("RS2BaudComboBox"))
            {
                writeParam(DEV_RS2_BAUD_SAVE);
                return;
            }

            if (control.Name.Equals("RS3BaudComboBox"))
            {
                writeParam(DEV_RS3_BAUD_SAVE);
                return;
            }

            if (control.Name.Equals("RS1ProtComboBox"))
            {
                writeParam(DEV_RS1_PROT_SAVE);
                return;
            }

            if (control.Name.Equals("RS2ProtComboBox"))
            {
                writeParam(DEV_RS2_PROT_SAVE);
                return;
            }

            if (control.Name.Equals("RS3ProtComboBox"))
            {
                writeParam(DEV_RS3_PROT_SAVE);
                return;
            }

            if (control.Name.Equals("RS1ConfComboBox"))
            {
                writeParam(DEV_RS1_CONF_SAVE);
                return;
            }

            if (control.Name.Equals("RS2ConfComboBox"))
            {
                writeParam(DEV_RS2_CONF_SAVE);
                return;
            }

            if (control.Name.Equals("RS3ConfComboBox"))
            {
                writeParam(DEV_RS3_CONF_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25ParRs1comboBox"))
            {
                writeParam(DEV_RS1_PU25_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25ParRs2comboBox"))
            {
                writeParam(DEV_RS2_PU25_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25ParRs3comboBox"))
            {
                writeParam(DEV_RS3_PU25_PAR_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25TimeRs1TextBox"))
            {
                // Pu25TimeRsTextBox_TextChanged is called directly to get the entered time as a
                // float. The result is scaled to tenths, so 1.5 becomes 15.
                float tmpRes = Pu25TimeRsTextBox_TextChanged(control, e);
                RS1Pu25TimeNew = (UInt16)(tmpRes * 10);
                writeParam(DEV_RS1_PU25_TIME_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25TimeRs2TextBox"))
            {
                float tmpRes = Pu25TimeRsTextBox_TextChanged(control, e);
                RS2Pu25TimeNew = (UInt16)(tmpRes * 10);
                writeParam(DEV_RS2_PU25_TIME_SAVE);
                return;
            }

            if (control.Name.Equals("Pu25TimeRs3TextBox"))
            {
                float tmpRes = Pu25TimeRsTextBox_TextChanged(control, e);
                RS3Pu25TimeNew = (UInt16)(tmpRes * 10);
                writeParam(DEV_RS3_PU25_TIME_SAVE);
                return;
            }

            if (control.Name.Equals("PasswEnComboBox"))
            {
                // PasswEnComboBox has a branch here but no entry in MakeQueueSaving.
                // AskSavePasswEn reads its SelectedIndex directly.
                writeParam(DEV_PASSW_EN_SAVE);
                return;
            }

            if (control.Name.Equals("BrightTextBox"))
            {
                // Although BrightTextBox is a text box, nothing is parsed here; AskSaveBright
                // sends whatever BrightNew already holds.
                writeParam(DEV_BRIGHT_SAVE);
                return;
            }

            if (control.Name.Equals("Ch1MultComboBox"))
            {
                writeParam(DEV_Ch1_MULT_SAVE);
                return;
            }

            if (control.Name.Equals("Ch2MultComboBox"))
            {
                writeParam(DEV_Ch2_MULT_SAVE);
                return;
            }

            if (control.Name.Equals("Ch3MultComboBox"))
            {
                writeParam(DEV_Ch3_MULT_SAVE);
                return;
            }

            // If a name matches no branch, the handler ends without sending anything, but
            // numCnrtSaveOnePar has already been set to 1.
            if (control.Name.Equals("ShemeComboBox"))
            {
                writeParam(DEV_SHEME_SAVE);
                return;
            }
        }


        /// <summary>
        /// Each member equals twice the ADDR_TX member of the same name plus 3. For example, Ch1Nom
        /// is 2*0x0A+3 = 0x17, and RS3Pu25Time is 2*0x40+3 = 0x83.
        /// </summary>
        private enum ADDR_RX
        {
            PasswEn = 0x03,
            Bright = 0x05,
            Sheme = 0x07,

            /// <summary>
            /// Nominal, denominator and multiplier are four apart here (0x17, 0x1B, 0x1F) because
            /// their ADDR_TX counterparts are two apart.
            /// </summary>
            Ch1Nom = 0x17,
            Ch1Denom = 0x1B,
            Ch1Mult = 0x1F,

            Ch2Nom = 0x43,
            Ch2Denom = 0x47,
            Ch2Mult = 0x4B,

            Ch3Nom = 0x6F,
            Ch3Denom = 0x73,
            Ch3Mult = 0x77,

            An1Par = 0x2D,
            An1Typ = 0x2F,
            An1Beg = 0x31,
            An1End = 0x33,

            An2Par = 0x59,
            An2Typ = 0x5B,
            An2Beg = 0x5D,
            An2End = 0x5F,

            An3Par = 0x85,
            An3Typ = 0x87,
            An3Beg = 0x89,
            An3End = 0x8B,

            RS1Baud = 0x21,
            RS1Num = 0x23,
            RS1Prot = 0x25,
            RS1Conf = 0x27,
            RS1Pu25Par = 0x29,
            RS1Pu25Time = 0x2B,

            RS2Baud = 0x4D,
            RS2Num = 0x4F,
            RS2Prot = 0x51,
            RS2Conf = 0x53,
            RS2Pu25Par = 0x55,
            RS2Pu25Time = 0x57,

            RS3Baud = 0x79,
            RS3Num = 0x7B,
            RS3Prot = 0x7D,
            RS3Conf = 0x7F,
            RS3Pu25Par = 0x81,
            RS3Pu25Time = 0x83,
        }

        /// <summary>
        /// These are the register numbers the AskSave methods write, before ADR_START_F3 is added.
        /// Channel blocks repeat every 0x16 registers: Ch1Nom is 0x0A, Ch2Nom 0x20 and Ch3Nom 0x36,
        /// and every RS and analog entry steps the same way.
        /// </summary>
        private enum ADDR_TX
        {
            PasswEn = 0x00,
            Bright = 0x01,
            Sheme = 0x02,

            /// <summary>
            /// Nom and Denom each use two consecutive registers for the float halves: Ch1Nom uses
            /// 0x0A and 0x0B, and Ch1Denom uses 0x0C and 0x0D. A new entry must not take the second
            /// register of a pair.
            /// </summary>
            Ch1Nom = 0x0A,
            Ch1Denom = 0x0C,
            Ch1Mult = 0x0E,

            Ch2Nom = 0x20,
            Ch2Denom = 0x22,
            Ch2Mult = 0x24,

            Ch3Nom = 0x36,
            Ch3Denom = 0x38,
            Ch3Mult = 0x3A,

            /// <summary>
            /// The analog run 0x15 to 0x18 follows the RS1 run 0x0F to 0x14, so channel 1 fills
            /// 0x0A through 0x18 without gaps.
            /// </summary>
            An1Par = 0x15,
            An1Typ = 0x16,
            An1Beg = 0x17,
            An1End = 0x18,

            An2Par = 0x2B,
            An2Typ = 0x2C,
            An2Beg = 0x2D,
            An2End = 0x2E,

            An3Par = 0x41,
            An3Typ = 0x42,
            An3Beg = 0x43,
            An3End = 0x44,

            RS1Baud = 0x0F,
            RS1Num = 0x10,
            RS1Prot = 0x11,
            RS1Conf = 0x12,
            RS1Pu25Par = 0x13,
            RS1Pu25Time = 0x14,

            RS2Baud = 0x25,
            RS2Num = 0x26,
            RS2Prot = 0x27,
            RS2Conf = 0x28,
            RS2Pu25Par = 0x29,
            RS2Pu25Time = 0x2A,

            RS3Baud = 0x3B,
            RS3Num = 0x3C,
            RS3Prot = 0x3D,
            RS3Conf = 0x3E,
            RS3Pu25Par = 0x3F,
            RS3Pu25Time = 0x40,

            /// <summary>
            /// DO1_LOGIC at 0x45 comes right after An3End at 0x44.
            /// </summary>
            DO1_LOGIC = 0x45,

            IP1_ADDR = 0xCD,

            /// <summary>
            /// These values are used as register numbers without the ADR_START_F3 offset that the other
            /// settings get.
            /// </summary>
            PASSW_ENTER = 0xfffe,
            PASSW_NEW_SAVE = 0xfffd,
            DIV_ADDR_DO_0x6000 = 0x015E,
        }

        /// <summary>
        /// Отвечает за необходимый параметр в служебном окне со схемами
        /// </summary>
        private enum PARAM
        {
            /// <summary>
            /// Every group uses 0 for OFF.
            /// </summary>
            OFF = 0x00,

            /// <summary>
            /// Groups reuse the same numbers: I1, U1, IA and UAB are all 0x01. A PARAM value alone
            /// cannot show which group it came from, and converting it back to a name may return
            /// any of the names that share it.
            /// </summary>
            I1 = 0x01,
            I2 = 0x02,
            I3 = 0x03,

            U1 = 0x01,
            U2 = 0x02,
            U3 = 0x03,

            IA = 0x01,
            IB = 0x02,
            IC = 0x03,
            I0 = 0x04,

            UAB = 0x01,
            UBC = 0x02,
            UCA = 0x03,
            UA = 0x04,
            UB = 0x05,
            UC = 0x06,
            /// <summary>
            /// The group from UAB to U0 is the longest, running from 1 to 7, while the others end
            /// at 3 or 4.
            /// </summary>
            U0 = 0x07,
        }

        #endregion
    }
}
