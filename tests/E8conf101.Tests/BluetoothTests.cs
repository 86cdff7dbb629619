using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>
    /// The Bluetooth job through the main window: the "Bluetooth" menu, the BleForm list and the stand-in radio,
    /// whose devices E8_BLE_DEVICES names (read at each scan). The main window starts on Rig.ProgramPort, and the
    /// menu closes that port, so the BLE device's UART can be the same port.
    /// </summary>
    public class BluetoothTests
    {
        /// <summary>Opens the main window, sets the radio's devices, opens the list from the menu and starts a scan.</summary>
        static BasicFormE8conf101 StartScan(string devices, out BleForm bleForm)
        {
            BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
            Environment.SetEnvironmentVariable("E8_BLE_DEVICES", devices);
            BleForm ble = Rig.Control<BleForm>(main, "bleForm");
            Rig.OnUi(() =>
            {
                Rig.Control<ToolStripMenuItem>(main, "scanBluetoothToolStripMenuItem").PerformClick();
                Rig.Control<Button>(ble, "ScanButton").PerformClick();
            });
            bleForm = ble;
            return main;
        }

        static void Close(BasicFormE8conf101 main, BleForm bleForm)
        {
            Environment.SetEnvironmentVariable("E8_BLE_DEVICES", null);
            Rig.OnUi(() =>
            {
                object exchange = Rig.Get(main, "bleExchange");
                if (exchange != null) Rig.Call(exchange, "Disconnect");
                main.Close();
                bleForm.Dispose();
            });
        }

        static CheckedListBox List(BleForm bleForm)
        {
            return Rig.Control<CheckedListBox>(bleForm, "BleListBox");
        }

        static string Status(BasicFormE8conf101 main)
        {
            return Rig.Control<Label>(main, "ComLabel").Text;
        }

        [Fact]
        public void ScanListsTheDeviceCheckingItPollsTheMeterOverBleAndThePortMenuTakesTheLinkBack()
        {
            using (Rig rig = new Rig())
            {
                // The BLE device's UART is a second pair with a meter of its own; the serial one (Rig's) is renamed "SE".
                string bleUart = Rig.QueryPort + "-ble";
                Process socat = Rig.PtyPair(bleUart, bleUart + "dev");
                int bleRequests = 0;
                Process bleMeter = Rig.StartMeter(bleUart + "dev", () => Interlocked.Increment(ref bleRequests));
                rig.WriteHolding(20480, 0x5345);
                BasicFormE8conf101 main = StartScan("C9255T 000123=" + bleUart, out BleForm bleForm);
                try
                {
                    Assert.False(Rig.OnUi(() => (bool)Rig.Call(Rig.Get(main, "ModBus"), "isOpenPort")), "the menu left the serial port open");
                    Assert.True(Rig.WaitUntil(() => List(bleForm).Items.Count == 1, 5000), "the stand-in's device is not listed");
                    Assert.Equal("C9255T 000123", Rig.OnUi(() => (string)List(bleForm).Items[0]));
                    Rig.OnUi(() => List(bleForm).SetItemChecked(0, true));
                    Assert.True(Rig.WaitUntil(() => Status(main) == "Bluetooth Connected"
                        && Rig.Control<Label>(main, "VersionLabel").Text.StartsWith("ПТ-3000 M-3n"), 10000),
                        "not polled over BLE: " + Rig.OnUi(() => Status(main) + " / " + Rig.Control<Label>(main, "VersionLabel").Text));
                    Assert.Equal("C9255T 000123", Rig.OnUi(() => Rig.Control<Label>(main, "BaudLabel").Text));

                    // The serial port chosen in the port menu ends the BLE link: the serial meter is polled, the BLE one no more.
                    int serial = rig.Requests;
                    Rig.OnUi(() => Rig.Control<ToolStripMenuItem>(main, "ComToolStripMenuItem").DropDownItems.Cast<ToolStripItem>()
                        .Single(item => item.Text == Rig.ProgramPort).PerformClick());
                    Assert.True(Rig.WaitUntil(() => rig.Requests > serial + 2, 5000), "the serial meter is not polled");
                    int ble = bleRequests;
                    serial = rig.Requests;
                    Thread.Sleep(1000);
                    Assert.Equal(ble, bleRequests);
                    Assert.True(rig.Requests > serial, "the serial meter is no longer polled");
                    Assert.Equal(Rig.ProgramPort + ": Connected", Rig.OnUi(() => Status(main)));
                }
                finally
                {
                    Close(main, bleForm);
                    foreach (Process p in new[] { bleMeter, socat })
                    {
                        p.Kill();
                        p.WaitForExit();
                    }
                }
            }
        }

        [Fact]
        public void ALinkTheDeviceDropsTakesNoMoreWrites()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = StartScan("C9255T 000123=" + Rig.ProgramPort, out BleForm bleForm);
                try
                {
                    Assert.True(Rig.WaitUntil(() => List(bleForm).Items.Count == 1, 5000), "the stand-in's device is not listed");
                    Rig.OnUi(() => List(bleForm).SetItemChecked(0, true));
                    object exchange = Rig.Get(main, "bleExchange");
                    Assert.True(Rig.WaitUntil(() => (bool)Rig.Get(exchange, "F_isConnect"), 10000), "not connected");

                    // The device goes: its status turns Disconnected without the program asking.
                    ((IDisposable)Rig.Get(exchange, "bluetoothLeDevice")).Dispose();
                    Assert.True(Rig.WaitUntil(() => Rig.Get(exchange, "bluetoothLeDevice") == null, 5000), "the drop was not seen");
                    Assert.False(((Task<bool>)Rig.Call(exchange, "WriteE104bleHex", new byte[] { 1 })).Result);
                }
                finally
                {
                    Close(main, bleForm);
                }
            }
        }

        [Fact]
        public void UnknownNameIsNotListedAndAPortThatCannotOpenCannotConnect()
        {
            using (Rig rig = new Rig())
            {
                // "C9255TX" only starts with a known name; the known one's UART is a port that does not exist.
                BasicFormE8conf101 main = StartScan("C9255TX 000124=" + Rig.ProgramPort + ";C9254T 000045=" + Rig.DevicePort + "-none", out BleForm bleForm);
                try
                {
                    Assert.True(Rig.WaitUntil(() => List(bleForm).Items.Count > 0, 5000), "nothing listed");
                    Assert.Equal(new[] { "C9254T 000045" }, Rig.OnUi(() => List(bleForm).Items.Cast<string>().ToArray()));
                    Rig.OnUi(() => List(bleForm).SetItemChecked(0, true));
                    Assert.True(Rig.WaitUntil(() => Status(main) == "Bluetooth Can't connect", 10000), "status: " + Rig.OnUi(() => Status(main)));

                    // No connect so far has brought a service list: connecting by a name the radio does not know fails.
                    Task<bool> byName = Rig.OnUi(() => (Task<bool>)Rig.Call(Rig.Get(main, "bleExchange"), "ConnectE104Name", "C9255T 000999"));
                    Assert.False(byName.Result);
                }
                finally
                {
                    Close(main, bleForm);
                }
            }
        }
    }
}
