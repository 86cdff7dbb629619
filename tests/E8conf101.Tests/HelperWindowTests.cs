using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>
    /// The helper windows the main window's buttons open on the shared link: the Ethernet
    /// window against the meter stand-in's registers 0x0547.. and 0x3003, and the main window given
    /// back with polling running when a helper window closes.
    /// </summary>
    public class HelperWindowTests
    {
        // meter.txt: IP 192.168.0.100, gateway 192.168.0.1, mask 255.255.255.0, protocols 3 (web + Modbus),
        // serial number 0x000111EB at 0x3003.
        static readonly ushort[] MeterEthernet = { 0xA8C0, 0x6400, 0xA8C0, 0x0100, 0xFFFF, 0x00FF, 0, 0, 0, 0, 3, 0 };

        /// <summary>The main window as Program.Main opens it, once it has read the meter's name.</summary>
        static BasicFormE8conf101 OpenPolledMain()
        {
            BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
            if (!Rig.WaitUntil(() => Rig.Control<Label>(main, "VersionLabel").Text.Contains("V1.01"), 10000))
            {
                Close(null, main);
                Assert.Fail("the main window does not read the meter");
            }
            return main;
        }

        /// <summary>Clicks the main window's button and returns the window it opened, once activated.</summary>
        static Form Click(BasicFormE8conf101 main, string button) => Rig.ClickOpens(main, button);

        /// <summary>
        /// Closes the helper window, then the main window once it is enabled again (Mono does not close a
        /// disabled form, and a main window left open polls a port that is gone).
        /// </summary>
        static void Close(Form helper, BasicFormE8conf101 main)
        {
            Rig.OnUi(() => { if (helper != null && !helper.IsDisposed) helper.Close(); });
            Rig.WaitUntil(() => main.Enabled, 5000);
            Rig.OnUi(() => { main.Enabled = true; main.Close(); });
        }

        /// <summary>Clicks "Конф. Ethernet" while the main window polls the measurements.</summary>
        static Form ClickEthernet(BasicFormE8conf101 main)
        {
            // In step 6 (measurements): the window's first read takes the main window's last reply off the
            // shared port, and the serial-number reply of the steps before has the hardware-address reply's length.
            Assert.True(Rig.WaitUntil(() => (int)Rig.Get(main, "cntr_send") == 6, 10000), "the main window does not poll the measurements");
            return Click(main, "EthConfButton");
        }

        /// <summary>Waits for the Ethernet window's first read, which ends with the hardware address.</summary>
        static void WaitRead(Form eth)
        {
            Assert.IsType<SettingEthernet.SetEthernet>(eth);
            Assert.True(Rig.WaitUntil(() => Rig.Control<TextBox>(eth, "tB_MAC").Text.Length > 0, 10000), "the Ethernet window reads nothing");
        }

        static string Text(Form f, string box)
        {
            return Rig.OnUi(() => Rig.Control<TextBox>(f, box).Text);
        }

        [Fact]
        public void EthernetWindowShowsTheMetersAddressesOptionsAndHardwareAddress()
        {
            using (var rig = new Rig())
            {
                BasicFormE8conf101 main = OpenPolledMain();
                Form eth = null;
                try
                {
                    eth = ClickEthernet(main);
                    WaitRead(eth);
                    Assert.Equal("192.168.0.100", Text(eth, "tB_IP"));
                    Assert.Equal("192.168.0.1", Text(eth, "tB_GW"));
                    Assert.Equal("255.255.255.0", Text(eth, "tB_MASK"));
                    Assert.Equal("00:80:E1:01:11:EB", Text(eth, "tB_MAC"));
                    Assert.Equal(new[] { true, true, false }, Rig.OnUi(() => new[] { "chB_web", "chB_MB", "chB_104" }
                        .Select(c => Rig.Control<CheckBox>(eth, c).Checked).ToArray()));
                }
                finally { Close(eth, main); }
            }
        }

        [Fact]
        public void ChangedIpIsWrittenToTheMetersRegisters()
        {
            using (var rig = new Rig())
            {
                BasicFormE8conf101 main = OpenPolledMain();
                Form eth = null;
                try
                {
                    eth = ClickEthernet(main);
                    WaitRead(eth);
                    Rig.OnUi(() =>
                    {
                        Rig.Control<TextBox>(eth, "tB_IP").Text = "10.1.2.3";
                        Rig.Control<Button>(eth, "btSave").PerformClick();
                    });
                    // Each register: second octet high, first octet low; the rest as read.
                    ushort[] expected = (ushort[])MeterEthernet.Clone();
                    expected[0] = 0x010A;
                    expected[1] = 0x0302;
                    Assert.True(Rig.WaitUntil(() => !(bool)Rig.Get(eth, "send_trim"), 15000), "the write does not finish");
                    Assert.Equal(expected, rig.ReadHolding(0x0547, 12));
                }
                finally { Close(eth, main); }
            }
        }

        [Fact]
        public void IpWithALetterSendsNothing()
        {
            using (var rig = new Rig())
            {
                BasicFormE8conf101 main = OpenPolledMain();
                Form eth = null;
                try
                {
                    eth = ClickEthernet(main);
                    WaitRead(eth);
                    Rig.OnUi(() =>
                    {
                        Rig.Control<TextBox>(eth, "tB_IP").Text = "10.1.2.3x";
                        Rig.Control<Button>(eth, "btSave").PerformClick();
                    });
                    System.Threading.Thread.Sleep(1500);   // a write would be under way by now
                    Assert.Equal(MeterEthernet, rig.ReadHolding(0x0547, 12));
                }
                finally { Close(eth, main); }
            }
        }

        [Fact]
        public void ClosingAHelperWindowGivesTheMainWindowBackPolling()
        {
            using (var rig = new Rig())
            {
                BasicFormE8conf101 main = OpenPolledMain();
                Timer sendTimer = Rig.OnUi(() => Rig.Control<Timer>(main, "SendTimer"));
                Label version = Rig.OnUi(() => Rig.Control<Label>(main, "VersionLabel"));
                Form helper = null;
                try
                {
                    foreach (string button in new[] { "EthConfButton", "Prot101tunButton", "IndConfButton", "RtcButton" })
                    {
                        helper = Click(main, button);
                        Assert.True(Rig.OnUi(() => helper.Visible && !main.Visible && !main.Enabled && !sendTimer.Enabled), button);

                        Rig.OnUi(() => { helper.Close(); version.Text = ""; });
                        // Polling starts again from the first request, which reads the name back.
                        Assert.True(Rig.WaitUntil(() => main.Visible && main.Enabled && sendTimer.Enabled
                            && version.Text.Contains("V1.01"), 10000), button + ": the main window does not poll again");
                    }
                }
                finally { Close(helper, main); }
            }
        }
    }
}
