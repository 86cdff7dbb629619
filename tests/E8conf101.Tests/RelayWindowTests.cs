/*
 * Tests the relay and discrete-input window opened by the main window's RelayDIConfButton,
 * comparing what it shows or writes with holding registers 1215..1350 of the Rig's meter. Shown
 * rebuilds the 136 register words from the window's controls, StandIn reads the same span in three
 * requests, and the tests assert the two arrays are equal after reads and writes. Private members
 * such as rc1, outputBuffer, f_putTrim, the Prepare and Check methods, event handlers and the
 * write event are reached through Rig.Get and Rig.Call. Every test opens the main window, waits
 * for the serial number and opens the relay window. In finally, each test closes the relay window
 * before the main one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using E8_SetRelay;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>The relay and discrete-input window (E8_SetRelay.Form1) as the main window's relay button opens it.</summary>
    public class RelayWindowTests
    {
        /// <summary>
        /// Mode names in register order: the index of the checked radio button is the mode word, so
        /// Off is 0, Or is 3 and TU is 6.
        /// </summary>
        static readonly string[] Modes = { "Off", "On", "And", "Or", "AndNot", "OrNot", "TU" };

        static T C<T>(object form, string name) => Rig.Control<T>(form, name);

        /// <summary>The main window on the meter, once it shows the serial number, as a user would wait for it.</summary>
        static BasicFormE8conf101 OpenMain()
        {
            BasicFormE8conf101 main = Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
            Assert.True(Rig.WaitUntil(() => C<Label>(main, "SerNumLabel").Text.Contains("70123"), 15000), "the main window does not reach the meter");
            return main;
        }

        /// <summary>Form1 from the relay button, once active; with read, once its read chain has finished (the buttons come on).</summary>
        static Form1 OpenRelay(BasicFormE8conf101 main, bool read = true)
        {
            // ClickOpens returns the activated form; the cast to Form1 fails the test if the
            // button opened something else.
            Form1 relay = (Form1)Rig.ClickOpens(main, "RelayDIConfButton");
            if (read)
                Assert.True(Rig.WaitUntil(() => C<Button>(relay, "buttonPutConfig").Enabled, 20000), "Form1 does not finish reading");
            return relay;
        }

        /// <summary>
        /// Closes Form1, then the main window once it is given back (its Activated restarts its polling timer:
        /// closing it before that would leave the timer running on a closed window).
        /// </summary>
        static void CloseAll(Form1 relay, BasicFormE8conf101 main)
        {
            // relay is null when the test already closed the window itself or failed before
            // opening it; then only the main window is closed.
            if (relay != null)
            {
                Rig.OnUi(() => relay.Close());
                // The WaitUntil result is ignored, so the main window is closed even if it is not
                // enabled in time.
                Rig.WaitUntil(() => main.Enabled, 5000);
            }
            Rig.OnUi(() => main.Close());
        }

        /// <summary>Registers 1215..1350 of the stand-in: eight relay blocks of 16, then the eight input delays.</summary>
        static ushort[] StandIn(Rig rig)
        {
            // Three requests of 64, 64 and 8 words: 1215+64 = 1279, 1279+64 = 1343, and 1343+8
            // ends at 1350, 136 words in all, in the same order as Shown.
            return rig.ReadHolding(1215, 64).Concat(rig.ReadHolding(1279, 64)).Concat(rig.ReadHolding(1343, 8)).ToArray();
        }

        /// <summary>
        /// Parses with the current culture and rounds after scaling, so "1.5" with factor 10 gives
        /// 15 and 95.5 with factor 200 gives 19100.
        /// </summary>
        static ushort Scaled(string text, int factor) => (ushort)Math.Round(double.Parse(text) * factor);

        /// <summary>What the window shows, as the 136 words of registers 1215..1350.</summary>
        static ushort[] Shown(Form1 f)
        {
            return Rig.OnUi(() =>
            {
                ushort[] w = new ushort[136];
                for (int n = 1; n <= 8; n++)
                {
                    // Each relay takes 16 words from b: mode, input/P bits, check time, pulse
                    // width, then four triples of parameter, algorithm and level in words 4..15.
                    int b = 16 * (n - 1);
                    // FindIndex gives -1 when no mode is checked, which the cast turns into 65535.
                    w[b] = (ushort)Array.FindIndex(Modes, m => C<RadioButton>(f, "radioButton" + m + n).Checked);
                    // DI1..DI8 set bits 0..7 and P1..P4 bits 8..11 of the same word, so DI3 with
                    // P1 gives 0x0104.
                    for (int i = 1; i <= 8; i++)
                        if (C<CheckBox>(f, "checkBoxDI" + i + "_" + n).Checked) w[b + 1] |= (ushort)(1 << (i - 1));
                    for (int i = 1; i <= 4; i++)
                        if (C<CheckBox>(f, "checkBoxP" + i + "_" + n).Checked) w[b + 1] |= (ushort)(1 << (i + 7));
                    w[b + 2] = Scaled(C<TextBox>(f, "textBoxTimeCheck" + n).Text, 10);
                    string pulse = C<TextBox>(f, "textBoxPulseWidth" + n).Text;
                    // The text Бесконечно maps to 0; any other text is taken as a number in
                    // tenths.
                    w[b + 3] = pulse == "Бесконечно" ? (ushort)0 : Scaled(pulse, 10);
                    for (int k = 1; k <= 4; k++)
                    {
                        // For k = 1..4 the triple sits at b+3k+1..b+3k+3, so k = 1 gives words 4,
                        // 5, 6 and k = 4 gives 13, 14, 15.
                        w[b + 1 + 3 * k] = (ushort)C<DomainUpDown>(f, "domainUpDownParam" + k + "_" + n).SelectedIndex;
                        w[b + 2 + 3 * k] = (ushort)C<ComboBox>(f, "comboBoxAlg" + k + "_" + n).SelectedIndex;
                        w[b + 3 + 3 * k] = Scaled(C<TextBox>(f, "textBoxLevel" + k + "_" + n).Text, 200);
                    }
                }
                // Input delays in hundredths fill words 128..135, after the eight 16-word relay
                // blocks.
                for (int i = 1; i <= 8; i++) w[127 + i] = Scaled(C<TextBox>(f, "textBoxDI" + i).Text, 100);
                return w;
            });
        }

        static bool Writing(Form1 f) => (bool)Rig.Get(f, "f_putTrim");

        [Fact]
        public void ReadingShowsTheStandInsRelaysAndInputDelays()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main);
                    Assert.Equal(StandIn(rig), Shown(relay));

                    // "Прочитать" reads it all again: relay 1's first level changed on the meter shows.
                    rig.WriteHolding(1215 + 6, 21000);
                    Rig.OnUi(() => C<Button>(relay, "buttonGetConfig").PerformClick());
                    // buttonPutConfig coming on again marks the end of the second read chain, the
                    // same sign OpenRelay waits for.
                    Assert.True(Rig.WaitUntil(() => C<Button>(relay, "buttonPutConfig").Enabled, 20000), "Form1 does not read again");
                    Assert.Equal(StandIn(rig), Shown(relay));
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }

        /// <summary>Records the register writes (function 6) Form1 sends on the main window's link.</summary>
        public sealed class Writes
        {
            public readonly List<int> Registers = new List<int>();

            /// <summary>
            /// Matches the form's write event signature so CreateDelegate can bind it; byte 1 is
            /// the function code and bytes 2..3 the big-endian register, so 04 C8 gives 1224.
            /// </summary>
            public void Write(byte[] buffer, int offset, int count)
            {
                if (buffer[offset + 1] == 6) Registers.Add(buffer[offset + 2] * 256 + buffer[offset + 3]);
            }
        }

        [Fact]
        public void WritingOnlyChangedSendsTheEditedLevelAndNothingElseChanges()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main);
                    ushort[] before = StandIn(rig);
                    Writes writes = new Writes();
                    // The event is non-public, so its add accessor is taken with
                    // GetAddMethod(true) and invoked with a delegate bound to writes.Write.
                    EventInfo ev = typeof(Form1).GetEvent("Event_ComPortWriteForm1", BindingFlags.Instance | BindingFlags.NonPublic);
                    Rig.OnUi(() =>
                    {
                        ev.GetAddMethod(true).Invoke(relay, new object[] { Delegate.CreateDelegate(ev.EventHandlerType, writes, "Write") });
                        // Relay 1, level 2 (word 9, register 1224) typed as 95,5 % and left.
                        TextBox level = C<TextBox>(relay, "textBoxLevel2_1");
                        level.Text = "95,5";
                        // Setting Text clears Modified, so it is set afterwards to make the box
                        // look edited; the shared Leave handler is then called with this box as
                        // sender.
                        level.Modified = true;
                        Rig.Call(relay, "textBoxLevel1_1_Leave", level, EventArgs.Empty);
                        // checkBox1 selects the mode in which, by this test's expectations, only
                        // changed registers are sent.
                        C<CheckBox>(relay, "checkBox1").Checked = true;
                        Rig.Call(relay, "buttonPutConfig_Click", relay, EventArgs.Empty);
                    });
                    // f_putTrim stays true while the write chain runs.
                    Assert.True(Rig.WaitUntil(() => !Writing(relay), 15000), "the write does not end");

                    ushort[] expected = (ushort[])before.Clone();
                    // Word 9 is 1224 - 1215, and 95.5 × 200 = 19100.
                    expected[9] = 19100;
                    Assert.Equal(expected, StandIn(rig));
                    // Register 1350 (the last) is always sent in this mode: PutCommand's skip loop stops before it.
                    Assert.Equal(new[] { 1224, 1350 }, Rig.OnUi(() => writes.Registers.Distinct().OrderBy(r => r).ToArray()));
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }

        [Fact]
        public void WritingAllLeavesTheStandInHoldingWhatTheWindowShows()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main);
                    // A register the window does not touch is changed behind its back: writing all puts it back.
                    rig.WriteHolding(1215 + 32 + 2, 55);
                    Rig.OnUi(() =>
                    {
                        // Relay 4's block starts at word 48: Or is Modes index 3, and DI3 sets bit
                        // 2, so word 49 is 4 only if no other bit was on.
                        C<RadioButton>(relay, "radioButtonOr4").PerformClick();
                        C<CheckBox>(relay, "checkBoxDI3_4").Checked = true;
                    });
                    ushort[] shown = Shown(relay);
                    Assert.Equal(3, shown[48]);
                    Assert.Equal(4, shown[49]);
                    Rig.OnUi(() => Rig.Call(relay, "buttonPutConfig_Click", relay, EventArgs.Empty));
                    // The long timeout allows for writing every register, not only changed ones.
                    Assert.True(Rig.WaitUntil(() => !Writing(relay), 90000), "the write does not end");

                    Assert.Equal(shown, StandIn(rig));
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }

        [Fact]
        public void DoubleClickOnAStateBoxSwitchesTheRelay()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main);
                    Func<string, System.Drawing.Color> color = name => C<TextBox>(relay, name).BackColor;
                    // Function 1 read of 8 items from address 0; reply byte 3 is the first data
                    // byte, with bit 0 for relay 1 and bit 1 for relay 2.
                    Func<int> coils = () => rig.Ask(1, 0, 8)[3];
                    // The stand-in starts with relay 1 on and relay 2 off.
                    Assert.True(Rig.WaitUntil(() => color("textBoxK1") == System.Drawing.Color.Coral && color("textBoxK2") == System.Drawing.Color.LightGreen, 5000));

                    // Relay 1 (on) is switched off, then relay 2 (off) on; each once the last has gone through.
                    Rig.OnUi(() => Rig.Call(relay, "textBoxK1_DoubleClick", C<TextBox>(relay, "textBoxK1"), EventArgs.Empty));
                    Assert.True(Rig.WaitUntil(() => color("textBoxK1") == System.Drawing.Color.LightGreen, 10000), "the state box does not follow");
                    // Both low bits clear: relay 1 is now off and relay 2 still off.
                    Assert.Equal(0, coils() & 3);
                    // The same handler serves textBoxK2; the box passed as sender picks the relay.
                    Rig.OnUi(() => Rig.Call(relay, "textBoxK1_DoubleClick", C<TextBox>(relay, "textBoxK2"), EventArgs.Empty));
                    Assert.True(Rig.WaitUntil(() => color("textBoxK2") == System.Drawing.Color.Coral, 10000), "the state box does not follow");
                    // Bit pattern 10 (2): relay 2 on, relay 1 still off.
                    Assert.Equal(2, coils() & 3);
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }

        [Fact]
        public void ClosingGivesTheMainWindowBackAndKeepsThePosition()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                string file = Path.Combine(Path.GetDirectoryName(Rig.OnUi(() => Application.ExecutablePath)), "E8_SetRelay.xml");
                // The settings file sits beside the executable; deleting it means the position
                // read back can only come from this close.
                File.Delete(file);
                // read is false, so the window is closed without waiting for its read chain.
                Form1 relay = OpenRelay(main, false);
                Assert.False(Rig.OnUi(() => main.Visible || main.Enabled));

                int lx = 0, ly = 0;
                // The location is taken in the same UI call that closes the window, so it is the
                // position the close saves.
                Rig.OnUi(() => { lx = relay.Location.X; ly = relay.Location.Y; relay.Close(); });
                try
                {
                    Assert.True(Rig.WaitUntil(() => main.Visible && main.Enabled && C<System.Windows.Forms.Timer>(main, "SendTimer").Enabled, 5000), "the main window is not given back");
                    XmlDocument xml = new XmlDocument();
                    xml.Load(file);
                    // The position is stored as LX and LY attributes holding decimal strings.
                    XmlElement position = (XmlElement)xml.SelectSingleNode("/E8_SetRelay/POSITION");
                    Assert.Equal(lx.ToString(), position.GetAttribute("LX"));
                    Assert.Equal(ly.ToString(), position.GetAttribute("LY"));
                }
                finally
                {
                    // null, because the relay window was already closed above.
                    CloseAll(null, main);
                }
            }
        }

        /// <summary>
        /// A read block (distinct values in every word of the eight relays and the delays) shown through
        /// PrepareTrim1..3 (PrepareDO1..8) and taken back through PreparePutParam (PreparePutD1..8) gives the same words.
        /// </summary>
        [Fact]
        public void ABlockReadAndPutBackGivesTheSameWordsForAllEightRelays()
        {
            ushort[] block = new ushort[136];
            for (int n = 0; n < 8; n++)
            {
                int b = 16 * n;
                // Distinct words per relay: mode (n+1)%7 runs 1..6 and then 0 for the eighth
                // relay.
                block[b] = (ushort)((n + 1) % 7);
                // Rotates 0x35 left by n within 8 bits for the DI bits and puts (5n+3)&0xF into
                // the P bits 8..11, so n = 0 gives 0x335 and n = 1 gives 0x86A.
                block[b + 1] = (ushort)((((0x35 << n) | (0x35 >> (8 - n))) & 0xFF) | (((5 * n + 3) & 0xF) << 8));
                block[b + 2] = (ushort)(1 + 11 * n);
                // The pulse width 1000n+3 is never 0, so no relay hits the Бесконечно text.
                block[b + 3] = (ushort)(1000 * n + 3);
                for (int k = 0; k < 4; k++)
                {
                    block[b + 4 + 3 * k] = (ushort)((n + k) % 8);
                    block[b + 5 + 3 * k] = (ushort)((n + k) % 2);
                    // Levels are even, so word/200 has at most two decimals and survives the
                    // two-decimal text round trip, e.g. 14 becomes 0.07 and back.
                    block[b + 6 + 3 * k] = (ushort)(2 * (1000 * n + 100 * k + 7));
                }
            }
            // Input delays 3, 13, ..., 73 in words 128..135.
            for (int i = 0; i < 8; i++) block[128 + i] = (ushort)(10 * i + 3);

            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main);
                    ushort[] put = Rig.OnUi(() =>
                    {
                        // As replies: data from byte 3, big-endian words (timer ticks cannot run in between).
                        foreach (var part in new[] { new { From = 0, Count = 64, Show = "PrepareTrim1" }, new { From = 64, Count = 64, Show = "PrepareTrim2" }, new { From = 128, Count = 8, Show = "PrepareTrim3" } })
                        {
                            // Every part reuses the same rc1 array, so each part must be shown
                            // before the next one overwrites it.
                            byte[] rc1 = (byte[])Rig.Get(relay, "rc1");
                            for (int i = 0; i < part.Count; i++)
                            {
                                rc1[3 + 2 * i] = (byte)(block[part.From + i] >> 8);
                                rc1[4 + 2 * i] = (byte)block[part.From + i];
                            }
                            Rig.Call(relay, part.Show);
                        }
                        Rig.Call(relay, "PreparePutParam");
                        // Cloned so that later activity of the window cannot change the array
                        // being compared.
                        return (ushort[])((ushort[])Rig.Get(relay, "outputBuffer")).Clone();
                    });
                    Assert.Equal(block, put);
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }

        /// <summary>Calls a check on the UI thread; when it shows its range message, closes it. Returns the result and whether it showed.</summary>
        static Tuple<object, bool> Check(Form1 f, string method, string text)
        {
            object result = null;
            // The check runs on its own thread, because a range message box would block the UI
            // call; this thread meanwhile looks for the box every 100 ms and closes it so the call
            // can return.
            Thread call = new Thread(() => result = Rig.OnUi(() => Rig.Call(f, method, text)));
            call.Start();
            bool shown = false;
            // Join(100) doubles as the polling interval and ends the loop once the call has
            // returned.
            while (!call.Join(100))
            {
                Form box = Rig.OnUi(() => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Text == "Не правильные данные."));
                if (box != null)
                {
                    shown = true;
                    Rig.OnUi(() => box.Close());
                }
            }
            return Tuple.Create(result, shown);
        }

        [Fact]
        public void TypedTimesPulseWidthsAndLevelsAreScaledAndHeldToTheirRanges()
        {
            using (Rig rig = new Rig())
            {
                BasicFormE8conf101 main = OpenMain();
                Form1 relay = null;
                try
                {
                    relay = OpenRelay(main, false);
                    // Tenths of a second up to 10 s, either decimal mark; beyond the range a message and the limit.
                    Assert.Equal(Tuple.Create((object)25, false), Check(relay, "CheckTimeCheck", "2,5"));
                    Assert.Equal(Tuple.Create((object)100, false), Check(relay, "CheckTimeCheck", "10"));
                    Assert.Equal(Tuple.Create((object)100, true), Check(relay, "CheckTimeCheck", "10.1"));
                    Assert.Equal(Tuple.Create((object)0, true), Check(relay, "CheckTimeCheck", "-1"));
                    // Pulse width: tenths up to 3276.7 s (the spinner's 32767).
                    Assert.Equal(Tuple.Create((object)15, false), Check(relay, "CheckPulseWidth", "1.5"));
                    // 5000 s is 50000 tenths, beyond 32767, so the limit and a message come back.
                    Assert.Equal(Tuple.Create((object)32767, true), Check(relay, "CheckPulseWidth", "5000"));
                    Assert.Equal(Tuple.Create((object)0, true), Check(relay, "CheckPulseWidth", "-0.1"));
                    // Level: percent text, at most what ConvertToUnt16 can hold; text that is no number counts as 0.
                    Assert.Equal(Tuple.Create((object)95.5.ToString("F2"), false), Check(relay, "CheckLevel", "95.5"));
                    // 327.67 × 200 = 65534 fits in a 16-bit word; 400 % does not, so it is clamped
                    // with a message.
                    Assert.Equal(Tuple.Create((object)327.67.ToString("F2"), true), Check(relay, "CheckLevel", "400"));
                    // Text that is no number gives 0.00 without a message.
                    Assert.Equal(Tuple.Create((object)0.0.ToString("F2"), false), Check(relay, "CheckLevel", "x"));
                }
                finally
                {
                    CloseAll(relay, main);
                }
            }
        }
    }
}
