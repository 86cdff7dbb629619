using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>ClassModBusRTU and ClassModBusRTUger over pty pairs, against the meter stand-in.</summary>
    public class ModbusLinkTests
    {
        static readonly Type ModBusType = Rig.ModBusType;
        static readonly Type GerType = typeof(BasicFormE8conf101).Assembly.GetType("E8conf101.ClassModBusRTUger");

        static object OpenModBus(string port)
        {
            object modBus = Activator.CreateInstance(ModBusType, true);
            Assert.True((bool)ModBusType.GetMethod("OpenComPort").Invoke(modBus, new object[] { port, 9600, Parity.None }));
            return modBus;
        }

        static bool Received(object modBus, out byte[] frame, out bool exc)
        {
            object[] args = { new byte[512], 0, false };
            bool ok = (bool)ModBusType.GetMethod("GetReceivedData").Invoke(modBus, args);
            frame = (byte[])args[0];
            exc = (bool)args[2];
            return ok && frame.Length == (int)args[1];
        }

        [Fact]
        public void WrittenRegisterIsReadBackAndAMissingOneIsAnException()
        {
            using (Rig rig = new Rig())
            {
                object modBus = OpenModBus(Rig.ProgramPort);
                try
                {
                    // Device 1 is the stand-in's own address (its RS1 number register).
                    foreach (object[] request in new[] { new object[] { (byte)1, (byte)6, (ushort)1025, 7 }, new object[] { (byte)1, (byte)3, (ushort)1025, 1 } })
                    {
                        ModBusType.GetMethod("PrepareSend").Invoke(modBus, request);
                        ModBusType.GetProperty("Cntr_rx").SetValue(modBus, 0);
                        ModBusType.GetMethod("SendTx").Invoke(modBus, null);
                        Thread.Sleep(300);
                    }
                    Assert.True(Received(modBus, out byte[] reply, out bool exc));
                    Assert.False(exc);
                    Assert.Equal(new byte[] { 1, 3, 2, 0, 7 }, new ArraySegment<byte>(reply, 0, 5));

                    ModBusType.GetMethod("PrepareSend").Invoke(modBus, new object[] { (byte)1, (byte)3, (ushort)9999, 1 });
                    ModBusType.GetProperty("Cntr_rx").SetValue(modBus, 0);
                    ModBusType.GetMethod("SendTx").Invoke(modBus, null);
                    Thread.Sleep(300);
                    Assert.True(Received(modBus, out reply, out exc));
                    Assert.True(exc);
                    Assert.Equal(2, reply[2]);
                }
                finally
                {
                    ModBusType.GetMethod("CloseComPort").Invoke(modBus, null);
                }
            }
        }

        [Fact]
        public void ReplyArrivingInTwoReadsIsTakenWhole()
        {
            string program = Rig.QueryPort + "-split", device = Rig.QueryPort + "-split-dev";
            File.Delete(program);
            File.Delete(device);
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + program + " pty,raw,echo=0,link=" + device) { UseShellExecute = false });
            try
            {
                Rig.WaitUntil(() => File.Exists(program) && File.Exists(device), 5000);
                object modBus = OpenModBus(program);
                byte[] frame = { 1, 3, 2, 1, 2, 0, 0 };        // a reply: two data bytes, CRC below
                object[] args = { frame, 0, 7, true };
                ModBusType.GetMethod("crc16").Invoke(modBus, args);
                ModBusType.GetProperty("Cntr_rx").SetValue(modBus, 0);
                using (FileStream dev = new FileStream(device, FileMode.Open, FileAccess.Write))
                {
                    dev.Write(frame, 0, 4);
                    dev.Flush();
                    Thread.Sleep(200);
                    Assert.False(Received(modBus, out _, out _));
                    dev.Write(frame, 4, 3);
                    dev.Flush();
                    Thread.Sleep(200);
                }
                Assert.True(Received(modBus, out byte[] reply, out bool exc));
                Assert.Equal(frame, reply);
                ModBusType.GetMethod("CloseComPort").Invoke(modBus, null);
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void HelperWindowLinkGoesThroughItsEventsToTheMainPort()
        {
            using (Rig rig = new Rig())
            {
                // As the main window joins Form1: the helper's events end in the main link's raw writes and reads.
                object modBus = OpenModBus(Rig.ProgramPort);
                object ger = Activator.CreateInstance(GerType, true);
                EventInfo write = GerType.GetEvent("Event_ComPortWrite", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                EventInfo read = GerType.GetEvent("Event_ComPortRead", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                write.GetAddMethod(true).Invoke(ger, new object[] { Delegate.CreateDelegate(write.EventHandlerType, modBus, "OnlyWrite") });
                read.GetAddMethod(true).Invoke(ger, new object[] { Delegate.CreateDelegate(read.EventHandlerType, modBus, "OnlyRead") });
                try
                {
                    Assert.True((bool)GerType.GetMethod("Send").Invoke(ger, new object[] { (byte)1, (byte)3, (short)12291, (short)2 }));
                    byte[] rc = new byte[256];
                    object[] args = { rc, 0, false };
                    Assert.True(Rig.WaitUntil(() => (bool)GerType.GetMethod("GetReceivedData").Invoke(ger, args), 3000));
                    Assert.Equal(9, (int)args[1]);
                    Assert.False((bool)args[2]);
                    ushort[] serial = rig.ReadHolding(12291, 2);
                    Assert.Equal(serial[0], rc[3] * 256 + rc[4]);
                    Assert.StartsWith("01 03 04", (string)GerType.GetMethod("ToHex").Invoke(ger, new object[] { false }));
                    Assert.Equal("01 03 30 03 00 02", ((string)GerType.GetMethod("ToHex").Invoke(ger, new object[] { true })).Substring(0, 17));
                }
                finally
                {
                    ModBusType.GetMethod("CloseComPort").Invoke(modBus, null);
                }
            }
        }
    }
}
