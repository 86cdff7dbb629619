using System;
using System.IO.Ports;

namespace E8conf101
{
    /// <summary>
    /// Обмен Modbus RTU для вспомогательных окон. Если окно подписалось на события
    /// Event_ComPortWrite/Event_ComPortRead, обмен идёт через них (главное окно передаёт его в свой
    /// COM-порт или по Bluetooth), иначе - через собственный порт.
    /// </summary>
    class ClassModBusRTUger
    {
        internal delegate void ComPortWrite(byte[] buffer, int offset, int count);
        internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
        internal event ComPortWrite Event_ComPortWrite;
        internal event ComPortRead Event_ComPortRead;

        private SerialPort comPort = new SerialPort();
        private byte[] tx = new byte[8];
        private byte[] rx = new byte[256];
        private int cntr_rx;
        private byte[] lastRx = new byte[0];    // последний принятый ответ
        private bool F_wasSend;                 // был запрос: до него пришедшее - не ответ (а, например, чужой ответ на общей связи)

        public void CheckComPorts(out string[] ports)
        {
            ports = SerialPort.GetPortNames();
        }

        /// <summary>parity = true - чётность (even), иначе без чётности.</summary>
        public bool OpenComPort(string name, int baud, bool parity)
        {
            try
            {
                CloseComPort();
                comPort = new SerialPort(name, baud, parity ? Parity.Even : Parity.None, 8, StopBits.One);
                comPort.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseComPort()
        {
            if (comPort.IsOpen) comPort.Close();
        }

        public bool isOpenPort()
        {
            return comPort.IsOpen;
        }

        /// <summary>Запрос: функции 1, 2, 3 - с количеством, 5, 6 - со значением.</summary>
        public bool Send(byte dev, byte func, short addr, short data)
        {
            tx = new byte[8] { dev, func, (byte)(addr >> 8), (byte)addr, (byte)(data >> 8), (byte)data, 0, 0 };
            ushort crc = ClassModBusRTU.Crc(tx, 0, 6);
            tx[6] = (byte)crc;
            tx[7] = (byte)(crc >> 8);
            cntr_rx = 0;
            F_wasSend = true;
            if (Event_ComPortWrite != null)
                Event_ComPortWrite(tx, 0, tx.Length);
            else if (isOpenPort())
            {
                comPort.DiscardInBuffer();
                comPort.Write(tx, 0, tx.Length);
            }
            else
                return false;
            return true;
        }

        /// <summary>
        /// true - принят целый ответ с верной CRC (в rc), len - его длина; false - len байт
        /// ответа пришло пока. except - ответ-исключение.
        /// </summary>
        public bool GetReceivedData(ref byte[] rc, out int len, out bool except)
        {
            byte[] buf = new byte[rx.Length];
            int n = 0;
            if (Event_ComPortRead != null)
                n = Event_ComPortRead(ref buf, 0, rx.Length - cntr_rx, cntr_rx);
            else if (isOpenPort() && comPort.BytesToRead > 0)
                n = comPort.Read(buf, 0, Math.Min(comPort.BytesToRead, rx.Length - cntr_rx));
            n = Math.Min(n, rx.Length - cntr_rx);
            Array.Copy(buf, 0, rx, cntr_rx, n);
            cntr_rx = F_wasSend ? cntr_rx + n : 0;

            len = ClassModBusRTU.FrameLength(rx, cntr_rx);
            except = false;
            if (len == 0 || ClassModBusRTU.Crc(rx, 0, len - 2) != (rx[len - 2] | (rx[len - 1] << 8)))
            {
                len = cntr_rx;
                return false;
            }
            except = (rx[1] & 0x80) != 0;
            Array.Copy(rx, rc, len);
            cntr_rx = 0;
            lastRx = new byte[len];
            Array.Copy(rx, lastRx, len);
            return true;
        }

        public void GetSendData(ref byte[] tx)
        {
            Array.Copy(this.tx, tx, Math.Min(this.tx.Length, tx.Length));
        }

        /// <summary>Последний запрос (tx = true) или ответ в шестнадцатеричном виде.</summary>
        public string ToHex(bool tx)
        {
            return BitConverter.ToString(tx ? this.tx : lastRx).Replace("-", " ");
        }
    }
}
