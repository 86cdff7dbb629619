using System;
using System.IO.Ports;

namespace E8conf101
{
    /// <summary>
    /// Обмен Modbus RTU через COM-порт: формирует запрос, отправляет его и собирает ответ.
    /// Под Mono событие DataReceived не приходит, поэтому приём идёт опросом порта.
    /// </summary>
    class ClassModBusRTU
    {
        public SerialPort ComPort = new SerialPort();
        /// <summary>Размер приёмного буфера (и кольца индикаторных кадров).</summary>
        public readonly int Rx_Lenght = 512;

        private byte[] rx = new byte[512];      // принятые байты текущего ответа
        private int cntr_rx;                    // сколько байт ответа принято
        private byte[] tx = new byte[8];        // последний запрос
        private int indexInd = -1;              // последняя записанная позиция кольца индикатора

        /// <summary>Счётчик принятых байт; 0 перед запросом сбрасывает всё, что пришло раньше.</summary>
        public int Cntr_rx
        {
            get { return cntr_rx; }
            set
            {
                cntr_rx = value;
                if (value == 0 && isOpenPort()) ComPort.DiscardInBuffer();
            }
        }

        public bool OpenComPort(string name, int baud, Parity parity)
        {
            try
            {
                CloseComPort();
                ComPort = new SerialPort(name, baud, parity, 8, StopBits.One);
                ComPort.ReadTimeout = 500;
                ComPort.WriteTimeout = 500;
                ComPort.Open();
                cntr_rx = 0;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseComPort()
        {
            if (ComPort.IsOpen) ComPort.Close();
        }

        public bool isOpenPort()
        {
            return ComPort.IsOpen;
        }

        /// <summary>
        /// Запрос: адрес, функция, регистр (ст., мл.), количество или значение (ст., мл.), CRC
        /// (мл. байт первым).
        /// </summary>
        public bool PrepareSend(byte dev, byte func, ushort addr, int data)
        {
            tx = new byte[8] { dev, func, (byte)(addr >> 8), (byte)addr, (byte)(data >> 8), (byte)data, 0, 0 };
            return crc16(ref tx, 0, 8, true);
        }

        public void SendTx()
        {
            if (isOpenPort()) ComPort.Write(tx, 0, tx.Length);
        }

        public byte[] GetSendData()
        {
            return tx;
        }

        /// <summary>
        /// Кадр последней записи нескольких регистров. Такую запись никто не формирует, так что
        /// это последний запрос.
        /// </summary>
        public byte[] GetSendArrData()
        {
            return tx;
        }

        /// <summary>
        /// Забирает из порта пришедшие байты. true, когда принят целый ответ с верной CRC: он
        /// копируется в buf, len - его длина, exc - ответ-исключение.
        /// </summary>
        public bool GetReceivedData(ref byte[] buf, out int len, out bool exc)
        {
            if (isOpenPort())
            {
                int n = Math.Min(ComPort.BytesToRead, Rx_Lenght - cntr_rx);
                if (n > 0) cntr_rx += ComPort.Read(rx, cntr_rx, n);
            }
            len = FrameLength(rx, cntr_rx);
            exc = false;
            if (len == 0) return false;
            byte[] frame = new byte[len];
            Array.Copy(rx, frame, len);
            if (!CheckRxData(frame, out exc)) return false;
            buf = frame;
            return true;
        }

        /// <summary>Проверка целого кадра (например, пришедшего по Bluetooth).</summary>
        public bool CheckRxData(byte[] frame, out bool exc)
        {
            exc = frame.Length > 1 && (frame[1] & 0x80) != 0;
            return frame.Length >= 4 && crc16(ref frame, 0, frame.Length, false);
        }

        /// <summary>
        /// Длина ответа, если он уже принят целиком, иначе 0. Длина ответа на чтение берётся из
        /// счётчика байт, на запись - 8, исключение - 5; для других функций - любой кадр с верной CRC.
        /// </summary>
        internal static int FrameLength(byte[] data, int cnt)
        {
            if (cnt < 4) return 0;
            int need;
            if ((data[1] & 0x80) != 0) need = 5;
            else if (data[1] >= 1 && data[1] <= 4) need = data[2] + 5;
            else if (data[1] == 5 || data[1] == 6 || data[1] == 15 || data[1] == 16) need = 8;
            else need = Crc(data, 0, cnt - 2) == (data[cnt - 2] | (data[cnt - 1] << 8)) ? cnt : int.MaxValue;
            return cnt >= need ? need : 0;
        }

        /// <summary>CRC-16 Modbus по len байтам от start; позиции берутся по кругу длины массива.</summary>
        internal static ushort Crc(byte[] data, int start, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[(start + i) % data.Length];
                for (int j = 0; j < 8; j++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// Последние два из len байт от start - CRC (мл. байт первым). add = true записывает её,
        /// иначе проверяет.
        /// </summary>
        public bool crc16(ref byte[] data, int start, int len, bool add)
        {
            ushort crc = Crc(data, start, len - 2);
            int lo = (start + len - 2) % data.Length, hi = (start + len - 1) % data.Length;
            if (add)
            {
                data[lo] = (byte)crc;
                data[hi] = (byte)(crc >> 8);
                return true;
            }
            return data[lo] == (byte)crc && data[hi] == (byte)(crc >> 8);
        }

        /// <summary>
        /// Индикаторные кадры: байты, пришедшие с прошлого вызова, кладутся в кольцо ring длиной
        /// Rx_Lenght; index - последняя записанная позиция. Возвращает число принятых байт.
        /// </summary>
        public int GetReceivedDataInd(ref byte[] ring, out int index)
        {
            if (ring.Length != Rx_Lenght) ring = new byte[Rx_Lenght];
            byte[] got = GetReceivedDataInd();
            if (got != null)
            {
                foreach (byte b in got)
                {
                    indexInd = (indexInd + 1) % Rx_Lenght;
                    ring[indexInd] = b;
                }
            }
            index = Math.Max(indexInd, 0);
            return got == null ? 0 : got.Length;
        }

        /// <summary>Байты, пришедшие с прошлого вызова, или null.</summary>
        public byte[] GetReceivedDataInd()
        {
            if (!isOpenPort() || ComPort.BytesToRead == 0) return null;
            byte[] got = new byte[ComPort.BytesToRead];
            Array.Resize(ref got, ComPort.Read(got, 0, got.Length));
            return got;
        }

        public void OnlyWrite(byte[] buf, int offset, int count)
        {
            ComPort.Write(buf, offset, count);
        }

        /// <summary>Читает в buf от offset не больше count байт из пришедших; lenRd - сколько уже принято.</summary>
        public int OnlyRead(ref byte[] buf, int offset, int count, int lenRd)
        {
            int n = Math.Min(ComPort.BytesToRead, count);
            return n > 0 ? ComPort.Read(buf, offset, n) : 0;
        }
    }
}
