// Stand-in for the meter (the device the configurator talks to over Modbus RTU).
//
// A register bank with a CRC: it answers Modbus RTU on every serial port named on its command line
// from a register image loaded from meter.txt beside the exe (holding and input registers, coils,
// discrete inputs). Functions 1, 2, 3, 4, 5, 6 and 0xE8 (the 0xE8 actions are listed in the data
// file). It answers its own address (held in a register of the port, see meter.txt) and the service
// addresses 254 and 255, replying with the address it was asked on; a register it does not hold gets
// exception 2; writes change the image (a "refuse" rule of the data file turns a write down with its
// own exception code). While a port's protocol register holds the indicator code the
// port sends indicator frames (1, 221, five characters, point position, 0, 0, CRC) on its own.
// It knows nothing of the program: what each register means is only in meter.txt.
//
// Run: LD_PRELOAD=<repo>/stubs/serial/libptyfix.so mono Meter.exe PORT [PORT ...]
// (Mono's SerialPort needs the preload library to open a pty.)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace Meter
{
    class PortRegs
    {
        public int Address, Protocol, Indicator, Param, Period, Values;
    }

    class Varying
    {
        public int Addr;
        public bool IsFloat;
        public double Value, Range;
    }

    class E8Action
    {
        public int Reg;
        public int Value;       // -1: any value
        public List<int[]> Sets = new List<int[]>();
    }

    class Program
    {
        static readonly object imageLock = new object();
        static readonly Dictionary<int, ushort> holding = new Dictionary<int, ushort>();
        static readonly Dictionary<int, ushort> input = new Dictionary<int, ushort>();
        static readonly Dictionary<int, bool> coils = new Dictionary<int, bool>();
        static readonly Dictionary<int, bool> discrete = new Dictionary<int, bool>();
        static readonly List<Varying> varying = new List<Varying>();
        static readonly List<E8Action> e8Actions = new List<E8Action>();
        static readonly Dictionary<int, PortRegs> portRegs = new Dictionary<int, PortRegs>();
        static readonly Dictionary<int, int[]> refusals = new Dictionary<int, int[]>();   // register -> key register, code
        static readonly Random random = new Random();

        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: mono Meter.exe PORT [PORT ...]");
                return 2;
            }
            Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meter.txt"));

            List<Thread> threads = new List<Thread>();
            for (int i = 0; i < args.Length; i++)
            {
                int n = i + 1;
                if (!portRegs.ContainsKey(n))
                {
                    Console.Error.WriteLine("meter.txt has no 'port " + n + "' line for " + args[i]);
                    return 2;
                }
                PortRegs regs = portRegs[n];
                // Each port is fixed at 9600 baud, 8 data bits, no parity and one stop bit,
                // whereas the Modbus serial-line standard defaults to even parity and asks for two
                // stop bits when no parity is used.
                SerialPort sp = new SerialPort(args[i], 9600, Parity.None, 8, StopBits.One);
                sp.Open();
                Console.WriteLine("port " + n + " " + args[i] + ": address " + holding[regs.Address]);
                Thread t = new Thread(() => Serve(sp, n, regs));
                t.Start();
                threads.Add(t);
            }
            foreach (Thread t in threads) t.Join();
            return 0;
        }

        // ---------------------------------------------------------------- data file

        static int Num(string s)
        {
            if (s.StartsWith("0x") || s.StartsWith("0X")) return Convert.ToInt32(s.Substring(2), 16);
            return int.Parse(s, CultureInfo.InvariantCulture);
        }

        static void Load(string file)
        {
            Encoding koi8 = Encoding.GetEncoding(20866);
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(file, Encoding.UTF8))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                try
                {
                    int eq = line.IndexOf('=');
                    string head = eq >= 0 ? line.Substring(0, eq) : line;
                    string[] h = head.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    string kind = h[0];
                    if (kind == "port")
                    {
                        PortRegs p = new PortRegs();
                        for (int i = 2; i + 1 < h.Length; i += 2)
                        {
                            int v = Num(h[i + 1]);
                            switch (h[i])
                            {
                                case "address": p.Address = v; break;
                                case "protocol": p.Protocol = v; break;
                                case "indicator": p.Indicator = v; break;
                                case "param": p.Param = v; break;
                                case "period": p.Period = v; break;
                                case "values": p.Values = v; break;
                                default: throw new FormatException("unknown word " + h[i]);
                            }
                        }
                        portRegs[Num(h[1])] = p;
                        continue;
                    }
                    if (kind == "e8")
                    {
                        string[] w = StripComment(line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                        E8Action a = new E8Action();
                        a.Reg = Num(w[1]);
                        a.Value = w[2] == "*" ? -1 : Num(w[2]);
                        for (int i = 4; i < w.Length; i++)
                        {
                            string[] rv = w[i].Split('=');
                            a.Sets.Add(new int[] { Num(rv[0]), Num(rv[1]) });
                        }
                        e8Actions.Add(a);
                        continue;
                    }
                    if (kind == "refuse")
                    {
                        string[] w = Words(line);
                        refusals[Num(w[1])] = new int[] { Num(w[3]), Num(w[5]) };
                        continue;
                    }
                    int addr = Num(h[1]);
                    string rest = line.Substring(eq + 1);
                    if (kind == "coil" || kind == "discrete")
                    {
                        Dictionary<int, bool> bits = kind == "coil" ? coils : discrete;
                        foreach (string s in Words(rest)) bits[addr++] = Num(s) != 0;
                        continue;
                    }
                    Dictionary<int, ushort> regs;
                    if (kind == "holding") regs = holding;
                    else if (kind == "input") regs = input;
                    else throw new FormatException("unknown kind " + kind);
                    bool isFloat = false;
                    double range = 0;
                    for (int i = 2; i < h.Length; i++)
                    {
                        if (h[i] == "float") isFloat = true;
                        else if (h[i] == "text")
                        {
                            int count = Num(h[++i]);
                            if (rest.StartsWith(" ")) rest = rest.Substring(1);
                            byte[] b = new byte[count * 2];
                            for (int k = 0; k < b.Length; k++) b[k] = 0x20;
                            byte[] t = koi8.GetBytes(rest);
                            Array.Copy(t, b, Math.Min(t.Length, b.Length));
                            for (int k = 0; k < count; k++) regs[addr + k] = (ushort)(b[2 * k] * 256 + b[2 * k + 1]);
                            addr = -1;
                        }
                        else if (h[i][0] == '~') range = double.Parse(h[i].Substring(1), CultureInfo.InvariantCulture);
                        else throw new FormatException("unknown word " + h[i]);
                    }
                    if (addr < 0) continue;
                    foreach (string s in Words(rest))
                    {
                        double v = isFloat ? double.Parse(s, CultureInfo.InvariantCulture) : Num(s);
                        if (range > 0) varying.Add(new Varying { Addr = addr, IsFloat = isFloat, Value = v, Range = range });
                        if (isFloat)
                        {
                            SetFloat(regs, addr, (float)v);
                            addr += 2;
                        }
                        else regs[addr++] = (ushort)(int)v;
                    }
                }
                catch (Exception e)
                {
                    throw new Exception(file + ":" + lineNo + ": " + e.Message, e);
                }
            }
        }

        static string StripComment(string s)
        {
            int c = s.IndexOf('#');
            return c >= 0 ? s.Substring(0, c) : s;
        }

        static string[] Words(string s)
        {
            return StripComment(s).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }

        // A float takes two registers, the low half first.
        static void SetFloat(Dictionary<int, ushort> regs, int addr, float v)
        {
            byte[] b = BitConverter.GetBytes(v);
            regs[addr] = (ushort)(b[1] * 256 + b[0]);
            regs[addr + 1] = (ushort)(b[3] * 256 + b[2]);
        }

        static float GetFloat(Dictionary<int, ushort> regs, int addr)
        {
            ushort lo = regs[addr], hi = regs[addr + 1];
            return BitConverter.ToSingle(new byte[] { (byte)lo, (byte)(lo >> 8), (byte)hi, (byte)(hi >> 8) }, 0);
        }

        // New random offsets for the varying input values (called under imageLock).
        static void Vary()
        {
            foreach (Varying v in varying)
            {
                double x = v.Value + v.Range * (2 * random.NextDouble() - 1);
                if (v.IsFloat) SetFloat(input, v.Addr, (float)x);
                else input[v.Addr] = (ushort)(int)Math.Round(x);
            }
        }

        // ---------------------------------------------------------------- serial port

        static void Serve(SerialPort sp, int n, PortRegs regs)
        {
            List<byte> buf = new List<byte>();
            int lastRx = Environment.TickCount;
            int lastFrame = Environment.TickCount;
            while (true)
            {
                int now = Environment.TickCount;
                int count = sp.BytesToRead;
                // Modbus RTU ends a frame with 3.5 character times of silence, about 4 ms at 9600
                // baud. Here an 8-byte frame of a known function with a good CRC is answered
                // without waiting for that silence.
                if (count > 0)
                {
                    byte[] b = new byte[count];
                    count = sp.Read(b, 0, count);
                    for (int i = 0; i < count; i++) buf.Add(b[i]);
                    lastRx = now;
                    // Requests of functions 1..6 and 0xE8 are 8 bytes: answer as soon as one is whole.
                    while (buf.Count >= 8 && IsKnown(buf[1]) && Crc(buf.ToArray(), 8) == 0)
                    {
                        Answer(sp, n, regs, buf.GetRange(0, 8).ToArray());
                        buf.RemoveRange(0, 8);
                    }
                }
                else if (buf.Count > 0 && now - lastRx >= 5)
                {
                    // 5 ms of silence ends a frame; a whole one of another function still gets an answer.
                    byte[] f = buf.ToArray();
                    buf.Clear();
                    if (f.Length >= 4 && !IsKnown(f[1]) && Crc(f, f.Length) == 0) Answer(sp, n, regs, f);
                }
                byte[] frame = null;
                lock (imageLock)
                {
                    if (holding[regs.Protocol] == regs.Indicator)
                    {
                        int period = Math.Max(1, (int)holding[regs.Period]) * 100;
                        if (now - lastFrame >= period)
                        {
                            lastFrame = now;
                            Vary();
                            int index = holding[regs.Param] - 1;
                            if (index < 0) index = 0;
                            float v = input.ContainsKey(regs.Values + 2 * index + 1) ? GetFloat(input, regs.Values + 2 * index) : 0;
                            frame = IndicatorFrame(v);
                        }
                    }
                }
                if (frame != null)
                {
                    sp.Write(frame, 0, frame.Length);
                    Console.WriteLine("port " + n + " indicator: " + Hex(frame, frame.Length));
                }
                Thread.Sleep(1);
            }
        }

        static bool IsKnown(byte func)
        {
            return (func >= 1 && func <= 6) || func == 0xE8;
        }

        // 1, 221, five ASCII digits, the digit count before the point (0: none), 0, 0, CRC.
        static byte[] IndicatorFrame(float value)
        {
            double a = Math.Abs(value);
            int intDigits = a < 1 ? 1 : (int)Math.Floor(Math.Log10(a)) + 1;
            string digits;
            int point;
            if (intDigits >= 5)
            {
                digits = Math.Min(99999, Math.Floor(a)).ToString("00000");
                point = 0;
            }
            else
            {
                digits = Math.Floor(a * Math.Pow(10, 5 - intDigits)).ToString("00000");
                point = intDigits;
            }
            byte[] f = new byte[12];
            f[0] = 1;
            f[1] = 221;
            for (int i = 0; i < 5; i++) f[2 + i] = (byte)digits[i];
            f[7] = (byte)point;
            AddCrc(f, 10);
            return f;
        }

        static void Answer(SerialPort sp, int n, PortRegs regs, byte[] req)
        {
            byte[] reply = Process(req, regs);
            string log = "port " + n + ": " + Hex(req, req.Length) + " -> ";
            if (reply != null)
            {
                sp.Write(reply, 0, reply.Length);
                log += Hex(reply, reply.Length);
            }
            else log += "(none)";
            Console.WriteLine(log);
        }

        static byte[] Process(byte[] q, PortRegs regs)
        {
            lock (imageLock)
            {
                byte dev = q[0];
                // A request to address 0, the Modbus broadcast address, is neither carried out nor
                // answered here, unless the port's address register holds 0. Modbus has devices
                // carry out a broadcast write without replying.
                if (dev != holding[regs.Address] && dev != 254 && dev != 255) return null;
                byte func = q[1];
                // In indicator mode the port only listens for 0xE8.
                if (holding[regs.Protocol] == regs.Indicator && func != 0xE8) return null;
                if (!IsKnown(func)) return ExceptionReply(dev, func, 1);
                int reg = q[2] * 256 + q[3];
                int val = q[4] * 256 + q[5];
                switch (func)
                {
                    case 1:
                    case 2:
                        {
                            Dictionary<int, bool> bits = func == 1 ? coils : discrete;
                            if (val < 1 || val > 2000) return ExceptionReply(dev, func, 3);
                            int nb = (val + 7) / 8;
                            byte[] r = new byte[5 + nb];
                            r[2] = (byte)nb;
                            for (int i = 0; i < val; i++)
                            {
                                bool bit;
                                if (!bits.TryGetValue(reg + i, out bit)) return ExceptionReply(dev, func, 2);
                                if (bit) r[3 + i / 8] |= (byte)(1 << (i % 8));
                            }
                            return Reply(dev, func, r);
                        }
                    case 3:
                    case 4:
                        {
                            Dictionary<int, ushort> words = func == 3 ? holding : input;
                            if (val < 1 || val > 125) return ExceptionReply(dev, func, 3);
                            if (func == 4) Vary();
                            byte[] r = new byte[5 + 2 * val];
                            r[2] = (byte)(2 * val);
                            for (int i = 0; i < val; i++)
                            {
                                ushort w;
                                if (!words.TryGetValue(reg + i, out w)) return ExceptionReply(dev, func, 2);
                                r[3 + 2 * i] = (byte)(w >> 8);
                                r[4 + 2 * i] = (byte)w;
                            }
                            return Reply(dev, func, r);
                        }
                    case 5:
                        if (!coils.ContainsKey(reg)) return ExceptionReply(dev, func, 2);
                        if (val != 0xFF00 && val != 0) return ExceptionReply(dev, func, 3);
                        coils[reg] = val == 0xFF00;
                        return Reply(dev, func, (byte[])q.Clone());
                    case 6:
                        if (!holding.ContainsKey(reg)) return ExceptionReply(dev, func, 2);
                        int[] rule;
                        if (refusals.TryGetValue(reg, out rule) && holding[rule[0]] != val) return ExceptionReply(dev, func, rule[1]);
                        holding[reg] = (ushort)val;
                        return Reply(dev, func, (byte[])q.Clone());
                    default:
                        {
                            bool regKnown = false;
                            foreach (E8Action a in e8Actions)
                            {
                                if (a.Reg != reg) continue;
                                regKnown = true;
                                if (a.Value >= 0 && a.Value != val) continue;
                                foreach (int[] s in a.Sets) holding[s[0]] = (ushort)s[1];
                                return Reply(dev, func, (byte[])q.Clone());
                            }
                            return ExceptionReply(dev, func, regKnown ? 3 : 2);
                        }
                }
            }
        }

        static byte[] ExceptionReply(byte dev, byte func, int code)
        {
            return Reply(dev, (byte)(func | 0x80), new byte[] { 0, 0, (byte)code, 0, 0 });
        }

        // Fills in address and function and the CRC over all but the last two bytes.
        static byte[] Reply(byte dev, byte func, byte[] r)
        {
            r[0] = dev;
            r[1] = func;
            AddCrc(r, r.Length - 2);
            return r;
        }

        // ---------------------------------------------------------------- CRC-16 Modbus

        static int Crc(byte[] data, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        static void AddCrc(byte[] f, int len)
        {
            int crc = Crc(f, len);
            f[len] = (byte)crc;
            f[len + 1] = (byte)(crc >> 8);
        }

        static string Hex(byte[] b, int len)
        {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < len; i++) s.Append(b[i].ToString("X2")).Append(' ');
            return s.ToString().TrimEnd();
        }
    }
}
