/*
 * Tests ClassModBusRTU's frame building and CRC checks by calling its methods by name through
 * reflection. Request builds a frame with PrepareSend and GetSendData, and Check passes a frame to
 * CheckRxData and reads back its out flag. The tests rely on crc16 filling a frame's two trailing
 * bytes when its last argument is true, and checking them when it is false.
 */
using System;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>The framing and CRC rules of ClassModBusRTU, reached by reflection.</summary>
    public class ModbusFramingTests
    {
        static readonly Type ModBusType = typeof(E8conf101.BasicFormE8conf101).Assembly.GetType("E8conf101.ClassModBusRTU");

        /// <summary>
        /// Passing true lets Activator use a constructor that is not public.
        /// </summary>
        static object NewModBus() => Activator.CreateInstance(ModBusType, true);

        static byte[] Request(object modBus, byte dev, byte func, ushort addr, int data)
        {
            Assert.True((bool)ModBusType.GetMethod("PrepareSend").Invoke(modBus, new object[] { dev, func, addr, data }));
            return (byte[])ModBusType.GetMethod("GetSendData").Invoke(modBus, null);
        }

        static bool Check(object modBus, byte[] frame, out bool exc)
        {
            // Reflection writes the out parameter back into args[1], so the array must be kept to
            // read the flag.
            object[] args = { frame, false };
            bool ok = (bool)ModBusType.GetMethod("CheckRxData").Invoke(modBus, args);
            exc = (bool)args[1];
            return ok;
        }

        [Fact]
        public void RequestCarriesAddressFunctionRegisterCountAndCrcLowByteFirst()
        {
            // The textbook request "01 03 00 00 00 0A" has CRC C5 CD.
            Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 10, 0xC5, 0xCD }, Request(NewModBus(), 1, 3, 0, 10));
        }

        [Fact]
        public void GoodReplyBadCrcAndExceptionReply()
        {
            object modBus = NewModBus();
            byte[] reply = Request(modBus, 1, 3, 0, 10);   // a frame with a good CRC
            Assert.True(Check(modBus, reply, out bool exc));
            Assert.False(exc);

            // Flipping the low bit of the CRC's second byte must make the check fail.
            reply[7] ^= 1;
            Assert.False(Check(modBus, reply, out exc));

            // 0x83 is function 3 with the high bit set, followed by code 2; the two zero bytes are
            // room for the CRC.
            byte[] exception = { 1, 0x83, 2, 0, 0 };
            byte[] withCrc = (byte[])exception.Clone();
            object[] args = { withCrc, 0, 5, true };
            ModBusType.GetMethod("crc16").Invoke(modBus, args);
            Assert.True(Check(modBus, (byte[])args[0], out exc));
            Assert.True(exc);
        }

        [Fact]
        public void IndicatorFrameCrcWrapsAroundTheRing()
        {
            object modBus = NewModBus();
            byte[] frame = { 1, 221, (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5', 2, 0, 0, 0, 0 };
            object[] args = { frame, 0, 12, true };
            ModBusType.GetMethod("crc16").Invoke(modBus, args);
            byte[] ring = new byte[16];
            // With i from 0 to 11, bytes go to indices 10 to 15 and then 0 to 5.
            for (int i = 0; i < 12; i++) ring[(10 + i) % 16] = frame[i];
            // The 12 bytes counted from index 10 run past the end of the 16-byte ring, so this
            // passes only if crc16 wraps.
            Assert.True((bool)ModBusType.GetMethod("crc16").Invoke(modBus, new object[] { ring, 10, 12, false }));
        }
    }
}
