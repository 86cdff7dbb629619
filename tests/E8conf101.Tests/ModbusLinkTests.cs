/*
 * Runs ClassModBusRTU over a socat pty pair and writes a reply to the device end in two pieces.
 * The test checks that half a frame is not reported as received and that the whole frame arrives
 * once the rest follows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>ClassModBusRTU over a pty pair.</summary>
    public class ModbusLinkTests
    {
        static readonly Type ModBusType = Rig.ModBusType;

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
            // The frame counts only if its array length matches the count GetReceivedData reports
            // in args[1].
            return ok && frame.Length == (int)args[1];
        }

        [Fact]
        public void ReplyArrivingInTwoReadsIsTakenWhole()
        {
            // The suffixes give this test its own links, apart from the ports a Rig uses.
            string program = Rig.QueryPort + "-split", device = Rig.QueryPort + "-split-dev";
            Process socat = Rig.PtyPair(program, device);
            try
            {
                object modBus = OpenModBus(program);
                // The bytes are address 1, function 3, a byte count of 2, the data 01 02, and room
                // for the CRC.
                byte[] frame = { 1, 3, 2, 1, 2, 0, 0 };        // a reply: two data bytes, CRC below
                object[] args = { frame, 0, 7, true };
                ModBusType.GetMethod("crc16").Invoke(modBus, args);
                // The receive counter is reset before any data arrives.
                ModBusType.GetProperty("Cntr_rx").SetValue(modBus, 0);
                using (FileStream dev = new FileStream(device, FileMode.Open, FileAccess.Write))
                {
                    dev.Write(frame, 0, 4);
                    dev.Flush();
                    // The pause gives the program time to read the partial frame before the check.
                    Thread.Sleep(200);
                    Assert.False(Received(modBus, out _, out _));
                    dev.Write(frame, 4, 3);
                    dev.Flush();
                    Thread.Sleep(200);
                }
                Assert.True(Received(modBus, out byte[] reply, out _));
                Assert.Equal(frame, reply);
                ModBusType.GetMethod("CloseComPort").Invoke(modBus, null);
            }
            finally
            {
                // The socat process is killed even when an assertion fails, so its pty pair does
                // not outlive the test.
                socat.Kill();
                socat.WaitForExit();
            }
        }
    }
}
