/*
 * Runs the main window's serial-port handling against the Rig's meter on a pty pair, driving menus
 * and buttons on the UI thread and reading private state (ModBus, ComPort, listStrComPorts,
 * NameComPort, next_cntr_send) through Rig.Get and Rig.Call. Each test opens the main window
 * inside a using Rig, waits until it is connected, acts, and ends in CloseAll, which disposes the
 * search window before closing the main window. The search tests start FindDev through StartSearch
 * and treat next_cntr_send leaving DEV_FIND_BY_SN as the end of the search. They then use
 * PollingAnswers to check that normal polling came back.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>
    /// The main window's port menu, the USB port detection at start and the search by serial
    /// number (FindDev), against the meter stand-in on a pty pair listed as /dev/ttyUSB*.
    /// </summary>
    public class PortAndSearchTests
    {
        /// <summary>
        /// The value next_cntr_send holds while the search by serial number runs; once it holds
        /// anything else, the tests take the search as ended.
        /// </summary>
        const int DEV_FIND_BY_SN = 66;

        /// <summary>
        /// Asks the main window's ModBus object, via reflection on the member name isOpenPort,
        /// whether the link is open.
        /// </summary>
        static bool PortOpen(BasicFormE8conf101 main) => (bool)Rig.Call(Rig.Get(main, "ModBus"), "isOpenPort");

        /// <summary>
        /// The rate the SerialPort inside ModBus really runs at, as opposed to what BaudLabel
        /// shows.
        /// </summary>
        static int PortBaud(BasicFormE8conf101 main) => ((SerialPort)Rig.Get(Rig.Get(main, "ModBus"), "ComPort")).BaudRate;

        static string Text(BasicFormE8conf101 main, string name) => Rig.Control<Control>(main, name).Text;

        static TextBox Box(Form findDev, string name) => Rig.Control<TextBox>(findDev, name);

        static void WaitConnected(BasicFormE8conf101 main)
        {
            // Both conditions are needed: the label alone could pass while start-up USB detection
            // (timerChekUsbPorts) is still running.
            Assert.True(Rig.WaitUntil(() => Text(main, "ComLabel") == Rig.ProgramPort + ": Connected"
                && !Rig.Control<Timer>(main, "timerChekUsbPorts").Enabled, 5000));
        }

        /// <summary>Closes the search window (closing only hides it) and the main window.</summary>
        static void CloseAll(BasicFormE8conf101 main)
        {
            Rig.OnUi(() =>
            {
                Form findDev = (Form)Rig.Get(main, "findDev");
                // Dispose follows Close because Close alone keeps this form alive; the main window
                // is closed last.
                findDev.Close();
                findDev.Dispose();
                main.Close();
            });
        }

        /// <summary>The device answers again: the status strip shows a fresh answer.</summary>
        static bool PollingAnswers(BasicFormE8conf101 main)
        {
            ToolStripStatusLabel sost = Rig.Control<ToolStripStatusLabel>(main, "SostToolStripStatusLabel");
            // Blanking the label first means only a reply arriving after this call can set "есть
            // ответ" again; stale text would otherwise pass at once.
            Rig.OnUi(() => sost.Text = "");
            return Rig.WaitUntil(() => sost.Text == "есть ответ", 5000);
        }

        [Fact]
        public void PortMenuListsThePortAndAClickOnItConnects()
        {
            using (var rig = new Rig())
            {
                BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
                try
                {
                    WaitConnected(main);
                    // Stop closes the port, so the later click on the menu item is what has to
                    // open it again.
                    Rig.OnUi(() => Rig.Control<ToolStripMenuItem>(main, "StopToolStripMenuItem").PerformClick());
                    Assert.False(Rig.OnUi(() => PortOpen(main)));

                    // The Com menu lists ports by name; FirstOrDefault with "as" yields null when
                    // the port is missing or not a menu item, and NotNull catches that.
                    ToolStripMenuItem item = Rig.OnUi(() => Rig.Control<ToolStripMenuItem>(main, "ComToolStripMenuItem")
                        .DropDownItems.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == Rig.ProgramPort) as ToolStripMenuItem);
                    Assert.NotNull(item);
                    Rig.OnUi(() => item.PerformClick());

                    // These checks do not wait: they rely on the click handler opening the port
                    // before PerformClick returns.
                    Assert.True(Rig.OnUi(() => PortOpen(main)));
                    Assert.Equal(Rig.ProgramPort + ": Connected", Rig.OnUi(() => Text(main, "ComLabel")));
                    Assert.True(Rig.OnUi(() => item.Checked));
                }
                finally
                {
                    CloseAll(main);
                }
            }
        }

        [Fact]
        public void UsbDetectionAtStartOpensTheUsbPortWithoutAClick()
        {
            using (var rig = new Rig())
            {
                // Without arguments the window reads the settings file "<exe name>.xml" here; a file
                // left by another window would name the port itself.
                string exe = Path.GetFileName(Application.ExecutablePath);
                // Drops the last four characters (the extension) from the executable name, for
                // example "App.exe" becomes "App.xml", which is the settings file then deleted.
                File.Delete(exe.Substring(0, exe.Length - 4) + ".xml");
                BasicFormE8conf101 main = Rig.OpenMain();
                try
                {
                    Assert.True(Rig.WaitUntil(() => PortOpen(main), 5000), "no USB port was opened");
                    // The list is copied inside the UI call, so later changes by the window cannot
                    // alter what is checked.
                    List<string> found = Rig.OnUi(() => new List<string>((List<string>)Rig.Get(main, "listStrComPorts")));
                    string opened = Rig.OnUi(() => (string)Rig.Get(main, "NameComPort"));
                    Assert.Contains(Rig.ProgramPort, found);
                    // Detection opens the first port it found, so the opened name must equal
                    // found[0].
                    Assert.Equal(found[0], opened);
                    Assert.Equal(opened + ": Connected", Rig.OnUi(() => Text(main, "ComLabel")));
                    // Other /dev/ttyUSB* links may exist on a shared machine; alone, ours is the one.
                    if (SerialPort.GetPortNames().Count(n => n.StartsWith("/dev/ttyUSB") || n.StartsWith("/dev/ttyACM")) == 1)
                        Assert.Equal(Rig.ProgramPort, opened);
                }
                finally
                {
                    CloseAll(main);
                }
            }
        }

        static Form StartSearch(BasicFormE8conf101 main, string serNum)
        {
            // Opens the search window from the menu, types the serial number and starts the search
            // in a single UI-thread call, then returns the window so its boxes can be polled.
            return Rig.OnUi(() =>
            {
                Rig.Control<ToolStripMenuItem>(main, "SearchToolStripMenuItem").PerformClick();
                Form findDev = (Form)Rig.Get(main, "findDev");
                Box(findDev, "SerNumTextBox").Text = serNum;
                Rig.Control<Button>(findDev, "FindButton").PerformClick();
                return findDev;
            });
        }

        [Fact]
        public void SearchFindsTheSerialNumberAndReportsTheNetworkNumber()
        {
            using (var rig = new Rig())
            {
                rig.WriteHolding(1040, 7);          // RS1 number 7: the address the meter answers on this port
                BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
                try
                {
                    WaitConnected(main);
                    Form findDev = StartSearch(main, "70123");

                    // A non-empty network-number box is the sign that the search found the device.
                    Assert.True(Rig.WaitUntil(() => Box(findDev, "DevNumRsTextBox").Text != "", 10000), "not found");
                    Assert.Equal("7", Rig.OnUi(() => Box(findDev, "DevNumRsTextBox").Text));
                    // The found number is also pushed into the main window's device-number combo
                    // box.
                    Assert.Equal("7", Rig.OnUi(() => Text(main, "NumDev1ComboBox")));
                    // A pty carries bytes at any rate, so the stand-in answers at the first rate tried; the
                    // rate reported is the one the port was open at when it answered, and stays in use.
                    Assert.Equal("1200", Rig.OnUi(() => Box(findDev, "BaudeRateRsTextBox").Text));
                    // The window was opened at 9600, yet the port itself now stays at 1200.
                    Assert.Equal(1200, Rig.OnUi(() => PortBaud(main)));
                    // next_cntr_send must have left the search step, or the window would still be
                    // searching instead of polling.
                    Assert.NotEqual(DEV_FIND_BY_SN, Rig.OnUi(() => (int)Rig.Get(main, "next_cntr_send")));
                    Assert.True(PollingAnswers(main), "polling device 7 did not resume");
                }
                finally
                {
                    CloseAll(main);
                }
            }
        }

        [Fact]
        public void SearchForAnUnknownSerialNumberLeavesTheBoxesEmptyAndGoesBackToTheOldRate()
        {
            using (var rig = new Rig())
            {
                // Opened at 19200 so that the return to this rate after a failed search can be
                // checked.
                BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "19200", "n", "1");
                try
                {
                    WaitConnected(main);
                    Form findDev = StartSearch(main, "12345");

                    // Every rate is tried twice: about 13 s.
                    Assert.True(Rig.WaitUntil(() => (int)Rig.Get(main, "next_cntr_send") != DEV_FIND_BY_SN, 30000), "the search did not end");
                    Assert.Equal("", Rig.OnUi(() => Box(findDev, "DevNumRsTextBox").Text));
                    Assert.Equal("", Rig.OnUi(() => Box(findDev, "BaudeRateRsTextBox").Text));
                    // After a failed search, the port's actual rate, the connection label and
                    // BaudLabel must all be back at the rate the window started with.
                    Assert.Equal(19200, Rig.OnUi(() => PortBaud(main)));
                    Assert.Equal(Rig.ProgramPort + ": Connected", Rig.OnUi(() => Text(main, "ComLabel")));
                    Assert.Equal("Скорость: 19200", Rig.OnUi(() => Text(main, "BaudLabel")));
                    Assert.True(PollingAnswers(main), "polling did not resume");
                }
                finally
                {
                    CloseAll(main);
                }
            }
        }
    }
}
