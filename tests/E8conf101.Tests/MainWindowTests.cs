/*
 * Drives the main window against the meter that Rig serves, in two ways. The first group opens a
 * real, polling window on Rig.ProgramPort. Those tests wait on its controls through Rig.WaitUntil
 * and read or preset the meter's holding registers with rig.ReadHolding and rig.WriteHolding. The
 * second group builds a hidden window with its SendTimer off and calls SelNextAsk,
 * SelNextNoAnswerAsk and SelNextExlAnswerAsk by reflection. Before each call it sets cntr_send,
 * next_cntr_send, the exception byte of receive and the save queue by hand. Every window closes in
 * a finally inside its test's Rig using block, so it closes before its Rig is disposed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace E8conf101.Tests
{
    /// <summary>
    /// The main window against the meter stand-in (stubs/meter/meter.txt): reading, saving, password,
    /// the settings file; then the step rules of the send cycle.
    /// </summary>
    public class MainWindowTests
    {
        static BasicFormE8conf101 OpenOnRig()
        {
            // The arguments are: "-" for no caller, then port, baud, parity, and last the device
            // number. The caller test shows that last one echoed back with the number chosen in
            // NumDev1ComboBox.
            return Rig.OpenMain("-", Rig.ProgramPort, "9600", "n", "1");
        }

        static T C<T>(BasicFormE8conf101 f, string name)
        {
            return Rig.Control<T>(f, name);
        }

        static void Close(BasicFormE8conf101 f)
        {
            // The form belongs to the UI thread, so Close is run through Rig.OnUi rather than on
            // the test thread.
            Rig.OnUi(() => f.Close());
        }

        /// <summary>Polls cond on the test thread (for asking the stand-in).</summary>
        static bool Eventually(Func<bool> cond, int ms)
        {
            // Unlike Rig.WaitUntil, cond runs here on the test thread, which is where
            // rig.ReadHolding is called.
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                // Returns true at the first success. With 100 ms sleeps, a 10000 ms budget gives
                // about 100 tries before it returns false.
                if (cond()) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>The window has read the settings block (F3) and the meter's first measurement.</summary>
        static bool HasRead(BasicFormE8conf101 f)
        {
            double u;
            // True only after brightness reads "20" and U1 parses, in the current culture, to
            // within 0.5 of 100. For example, 99.7 passes, 99.4 fails, and text that is not a
            // number keeps the wait going.
            return C<TextBox>(f, "BrightTextBox").Text == "20"
                && double.TryParse(C<TextBox>(f, "U1textBox").Text, NumberStyles.Float, CultureInfo.CurrentCulture, out u)
                && Math.Abs(u - 100.0) < 0.5;
        }

        [Fact]
        public void ReadingShowsNameSerialNumberSettingAndMeasurement()
        {
            using (var rig = new Rig())
            {
                rig.WriteHolding(1061, 0);      // RS2's baud code 0 is below the list's first (2): the box keeps its item
                rig.WriteHolding(1062, 7);      // RS2's number, read after it
                // Both registers are written before the window opens, so its first read of the
                // settings already sees them.
                var f = OpenOnRig();
                try
                {
                    // meter.txt: name text at 20480, serial number 70123, brightness 20, Uab 100.0 V +-0.2
                    Assert.True(Rig.WaitUntil(() => HasRead(f), 15000), "brightness 20 and Uab ~100 not shown");
                    // The labels and combo box are read on the UI thread. Each assert runs only
                    // after HasRead, so the name, serial and RS2 reads have had their turn.
                    Rig.OnUi(() =>
                    {
                        Assert.Equal("7", C<ComboBox>(f, "RS2NumComboBox").Text);
                        Assert.Equal("ПТ-3000 M-3n RS3 AO3 ETH DI8 DO8 V1.01", C<Label>(f, "VersionLabel").Text.Trim());
                        Assert.Equal("№ 70123", C<Label>(f, "SerNumLabel").Text);
                    });
                }
                finally { Close(f); }
            }
        }

        [Fact]
        public void SaveWritesAChangedSettingAndTheReReadClearsItsMark()
        {
            using (var rig = new Rig())
            {
                var f = OpenOnRig();
                try
                {
                    Assert.True(Rig.WaitUntil(() => HasRead(f), 15000), "the settings were not read");
                    Rig.OnUi(() =>
                    {
                        // The test sets the text and checks the colour in the same UI call, so the
                        // yellow "changed" mark must appear as soon as the text changes.
                        TextBox bright = C<TextBox>(f, "BrightTextBox");
                        bright.Text = "25";
                        Assert.Equal(Color.Yellow, bright.BackColor);
                        C<Button>(f, "SaveButton").PerformClick();
                    });
                    // brightness is holding register 1025 (0x400 + 1)
                    Assert.True(Eventually(() => { ushort[] r = rig.ReadHolding(1025, 1); return r != null && r[0] == 25; }, 10000),
                        "the stand-in's brightness register does not hold 25");
                    // Only the window's re-read after the save turns the field white. Requiring
                    // "25" as well shows that the re-read got the new value, not the old 20.
                    Assert.True(Rig.WaitUntil(() => C<TextBox>(f, "BrightTextBox").BackColor == Color.White
                                                 && C<TextBox>(f, "BrightTextBox").Text == "25", 10000),
                        "the field is not white with 25 after the re-read");
                }
                finally { Close(f); }
            }
        }

        [Fact]
        public void PasswordAcceptedTurnsGreenRefusedTurnsRed()
        {
            using (var rig = new Rig())
            {
                rig.WriteHolding(1024, 1);       // protection on: the window enables the password entry
                rig.WriteHolding(65533, 4321);   // the meter's password (meter.txt: entering another one is refused with 246)
                var f = OpenOnRig();
                try
                {
                    // The button waits on the window's read of register 1024, which was preset to
                    // 1.
                    Assert.True(Rig.WaitUntil(() => C<Button>(f, "PassEnterButton").Enabled, 15000), "password entry not enabled");
                    Rig.OnUi(() =>
                    {
                        // "4321" matches register 65533, so the meter accepts it.
                        C<TextBox>(f, "PassEnterTextBox").Text = "4321";
                        C<Button>(f, "PassEnterButton").PerformClick();
                    });
                    Assert.True(Rig.WaitUntil(() => C<TextBox>(f, "PassEnterTextBox").BackColor == Color.LightGreen, 10000),
                        "the accepted password did not turn the box green");

                    Rig.OnUi(() =>
                    {
                        // "1111" differs from 4321. The test expects the refusal to turn the box
                        // red; the password-refusal code 246 is checked directly in the step-rule
                        // test below.
                        C<TextBox>(f, "PassEnterTextBox").Text = "1111";
                        C<Button>(f, "PassEnterButton").PerformClick();
                    });
                    Assert.True(Rig.WaitUntil(() => C<TextBox>(f, "PassEnterTextBox").BackColor == Color.Red, 10000),
                        "the refused password (exception 246) did not turn the box red");
                }
                finally { Close(f); }
            }
        }

        [Fact]
        public void ClosingWritesTheSettingsFileAndAStartWithoutArgumentsReadsIt()
        {
            // <exe name>.xml in the current directory
            string file = Path.Combine(Environment.CurrentDirectory, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".xml");
            // The file is deleted first, so File.Exists after the close proves the close wrote it.
            File.Delete(file);
            try
            {
                using (var rig = new Rig())
                {
                    // Rate 19200 differs from the 9600 the other tests use, so the no-argument
                    // start showing 19200 shows the rate came from the file.
                    var f = Rig.OpenMain("-", Rig.ProgramPort, "19200", "n", "1");
                    Close(f);
                    Assert.True(File.Exists(file), "closing did not write " + file);

                    // Started with no arguments, the window can only find port and rate in the
                    // settings file.
                    f = Rig.OpenMain();
                    try
                    {
                        // port and rate come from the file: the window reads the meter there
                        Assert.True(Rig.WaitUntil(() => C<Label>(f, "SerNumLabel").Text == "№ 70123", 15000), "no reading on the port from the file");
                        Rig.OnUi(() => Assert.Equal("Скорость: 19200", C<Label>(f, "BaudLabel").Text));
                    }
                    finally { Close(f); }
                }
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ClosingStartsTheCallerWithThePortAndTheDeviceNumberNowShown()
        {
            // A caller named first is started at close as "<caller>.exe" with "<caller> port baud parity number".
            string caller = Path.Combine(Path.GetTempPath(), "e8t-caller"), said = caller + ".out";
            // A shell script named with .exe (run through /bin/sh after chmod) records the
            // arguments it is started with in the .out file.
            File.WriteAllText(caller + ".exe", "#!/bin/sh\necho \"$@\" > " + said + "\n");
            Process.Start("chmod", "+x " + caller + ".exe").WaitForExit();
            // An output left over from an earlier run would make the wait below pass at once.
            File.Delete(said);
            using (var rig = new Rig())
            {
                var four = Rig.OpenMain(caller, Rig.ProgramPort, "9600", "n");     // four arguments are too few to name a caller
                Close(four);
                // The window must still close when no caller is named.
                Assert.True(Rig.OnUi(() => four.IsDisposed), "started with four arguments, the window does not close");
                var f = Rig.OpenMain(caller, Rig.ProgramPort, "9600", "n", "1");
                // The shown device number 7 replaces the "1" the window was started with.
                Rig.OnUi(() => C<ComboBox>(f, "NumDev1ComboBox").Text = "7");
                Close(f);
                // The caller is started as a separate process, so its output is waited for instead
                // of checked at once.
                Assert.True(Eventually(() => File.Exists(said) && File.ReadAllText(said).Length > 0, 5000), "the caller was not started");
                Assert.Equal(caller + " " + Rig.ProgramPort + " 9600 n 7", File.ReadAllText(said).Trim());
            }
        }

        [Fact]
        public void DebugWindowShowsRequestsAndTheMetersAnswers()
        {
            using (var rig = new Rig())
            {
                var f = OpenOnRig();
                try
                {
                    // The first click shows the debug window, and the second click in the finally
                    // hides it again.
                    Rig.OnUi(() => C<ToolStripMenuItem>(f, "DebugToolStripMenuItem").PerformClick());
                    // the configuration read: "01 03 30 05 00 0E ..." and its answer from device 1
                    Assert.True(Rig.WaitUntil(() =>
                    {
                        // Debug_Window is a field of the main window, read by reflection.
                        // richTextBox1 is its log of requests and answers.
                        string log = Rig.Control<RichTextBox>(Rig.Get(f, "Debug_Window"), "richTextBox1").Text;
                        return log.Contains("Запрос : 01 03 30 05 00 0E") && log.Contains("Ответ : 01 03 1C");
                    }, 15000), "no request and answer in the debug window");
                }
                finally
                {
                    Rig.OnUi(() => C<ToolStripMenuItem>(f, "DebugToolStripMenuItem").PerformClick());   // hides it
                    Close(f);
                }
            }
        }

        [Fact]
        public void IndicatorModeIsSeenAndTheButtonPutsTheMeterBackToModbus()
        {
            using (var rig = new Rig())
            {
                var f = OpenOnRig();
                try
                {
                    Assert.True(Rig.WaitUntil(() => HasRead(f), 15000));
                    rig.WriteHolding(1041, 5);      // RS1 (the program's port) to E8DU: indicator frames, no Modbus answers
                    // In that mode the meter gives no Modbus answers, so the status must reach
                    // "нет ответа".
                    Assert.True(Rig.WaitUntil(() => C<ToolStripStatusLabel>(f, "SostToolStripStatusLabel").Text == "нет ответа", 10000));

                    Rig.OnUi(() => C<Button>(f, "ModbusSetButton").PerformClick());
                    Assert.True(Rig.WaitUntil(() => C<ToolStripStatusLabel>(f, "SostToolStripStatusLabel").Text == "есть данные для E8DU", 10000), "no indicator frames seen");
                    // The button must write 0 back to register 1041 (Modbus), undoing the 5 set
                    // above.
                    Assert.True(Eventually(() => rig.ReadHolding(1041, 1)[0] == 0, 10000), "the meter stays in E8DU");
                    // Polling must then resume with answers, and NumDev1ComboBox must show 254.
                    Assert.True(Rig.WaitUntil(() => C<ComboBox>(f, "NumDev1ComboBox").Text == "254"
                        && C<ToolStripStatusLabel>(f, "SostToolStripStatusLabel").Text == "есть ответ", 10000), "polling does not resume");
                }
                finally { Close(f); }
            }
        }

        // ---------------- the step rules of the send cycle ----------------

        /// <summary>Runs check on the UI thread with a main window that is not shown and does not poll.</summary>
        static void WithSteps(Action<BasicFormE8conf101> check)
        {
            Rig.OnUi(() =>
            {
                // An empty port name and no Show, so the window neither opens a port nor becomes
                // visible.
                var f = new BasicFormE8conf101(new[] { "-", "", "9600", "n", "1" });
                try
                {
                    // With the timer off, no tick can move cntr_send while check sets and reads
                    // it.
                    C<System.Windows.Forms.Timer>(f, "SendTimer").Enabled = false;
                    check(f);
                }
                finally { f.Dispose(); }
            });
        }

        /// <summary>Sets the current step (and the pending one to it), runs rule, returns the step after it.</summary>
        static int Step(BasicFormE8conf101 f, string rule, int from, byte exceptionCode = 0)
        {
            // Setting next_cntr_send equal to cntr_send means no pending step differs from the
            // current one. The queued-step test sets them apart on purpose.
            Set(f, "cntr_send", from);
            Set(f, "next_cntr_send", from);
            ((byte[])Rig.Get(f, "receive"))[2] = exceptionCode;
            Rig.Call(f, rule);
            // The step the rule chose is read back from cntr_send.
            return (int)Rig.Get(f, "cntr_send");
        }

        static void Set(object o, string name, object value)
        {
            // Writes a non-public instance field by reflection. The boxed value must be of the
            // field's exact type, which is why QueueSave passes ushort casts. A wrong name gives a
            // null field and SetValue throws.
            o.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(o, value);
        }

        static void QueueSave(BasicFormE8conf101 f, params int[] steps)
        {
            int[] q = (int[])Rig.Get(f, "queueDevSave");
            // QueueSave(f, 59, 30) leaves the queue as {59, 30, 255, 255, ...}. The tests then
            // expect the answer to 30 to lead to step 2.
            for (int i = 0; i < q.Length; i++) q[i] = i < steps.Length ? steps[i] : 255;
            // The save counters start at zero and F_saveAll is set, so the rules walk the queue
            // from its first item.
            Set(f, "cntrSaveAll", (ushort)0);
            Set(f, "cntrSaveOnePar", (ushort)0);
            Set(f, "numCnrtSaveOnePar", (ushort)1);
            Set(f, "F_saveAll", true);
        }

        [Fact]
        public void OnAnswerReadingRunsNameSerialConfigF3ThenF4AndSavesFollowTheQueue()
        {
            WithSteps(f =>
            {
                // This traces the reading chain after each answer: 0 → 1 → 65 → 2 → 6. Step 6
                // repeats, and the password step 56 goes back to 6.
                Assert.Equal(1, Step(f, "SelNextAsk", 0));
                Assert.Equal(65, Step(f, "SelNextAsk", 1));
                Assert.Equal(2, Step(f, "SelNextAsk", 65));
                Assert.Equal(6, Step(f, "SelNextAsk", 2));
                Assert.Equal(6, Step(f, "SelNextAsk", 6));
                Assert.Equal(6, Step(f, "SelNextAsk", 56));

                // a queued step takes over
                Set(f, "cntr_send", 6);
                // A pending next_cntr_send of 59 is taken instead of staying on 6.
                Set(f, "next_cntr_send", 59);
                Rig.Call(f, "SelNextAsk");
                Assert.Equal(59, (int)Rig.Get(f, "cntr_send"));

                // brightness then RS1 baud queued: each answer moves on, the end re-reads F3
                QueueSave(f, 59, 30);
                // With 59 then 30 queued, the answer to 59 moves on to 30. The answer to 30 ends
                // the queue and goes to 2, the settings re-read.
                Assert.Equal(30, Step(f, "SelNextAsk", 59));
                Assert.Equal(2, Step(f, "SelNextAsk", 30));
            });
        }

        [Fact]
        public void OnNoAnswerEveryStepRestartsFromTheName()
        {
            WithSteps(f =>
            {
                // With no answer, both a reading step and the settings step go back to 0, the name
                // request.
                Assert.Equal(0, Step(f, "SelNextNoAnswerAsk", 6));
                Assert.Equal(0, Step(f, "SelNextNoAnswerAsk", 2));

                QueueSave(f, 59, 30);
                Set(f, "cntrSaveOnePar", (ushort)1);
                // A save step with no answer also goes back to 0, and it resets cntrSaveOnePar
                // from 1 to 0.
                Assert.Equal(0, Step(f, "SelNextNoAnswerAsk", 59));
                Assert.Equal((ushort)0, (ushort)Rig.Get(f, "cntrSaveOnePar"));

                C<TextBox>(f, "PassEnterTextBox").BackColor = Color.Red;
                // With no answer to the password step, the box's red mark is cleared to white.
                Assert.Equal(0, Step(f, "SelNextNoAnswerAsk", 56));
                Assert.Equal(Color.White, C<TextBox>(f, "PassEnterTextBox").BackColor);
            });
        }

        [Fact]
        public void OnExceptionThePasswordRefusalStopsAndMarksCode6RepeatsOthersMoveOn()
        {
            WithSteps(f =>
            {
                // An exception to step 1 skips to 2. Step 2 repeats on code 6, moves to 6 on code
                // 2, and step 6 on code 2 goes back to 0.
                Assert.Equal(2, Step(f, "SelNextExlAnswerAsk", 1));
                Assert.Equal(2, Step(f, "SelNextExlAnswerAsk", 2, 6));
                Assert.Equal(6, Step(f, "SelNextExlAnswerAsk", 2, 2));
                Assert.Equal(0, Step(f, "SelNextExlAnswerAsk", 6, 2));

                // a save: 6 repeats the item, another code skips it, 246 stops the save and marks the password red
                QueueSave(f, 59, 30);
                // In a save, code 6 repeats item 59 and code 2 skips to 30. QueueSave is called
                // again so the 246 case starts from item 59.
                Assert.Equal(59, Step(f, "SelNextExlAnswerAsk", 59, 6));
                Assert.Equal(30, Step(f, "SelNextExlAnswerAsk", 59, 2));
                QueueSave(f, 59, 30);
                // Code 246 ends the save at step 2 and marks the password box red.
                Assert.Equal(2, Step(f, "SelNextExlAnswerAsk", 59, 246));
                Assert.Equal(Color.Red, C<TextBox>(f, "PassEnterTextBox").BackColor);

                // password entry refused: red, back to F4; a new password refused: that box red
                C<TextBox>(f, "PassEnterTextBox").BackColor = Color.White;
                // A refused password entry at step 56 turns the box red and goes back to 6.
                Assert.Equal(6, Step(f, "SelNextExlAnswerAsk", 56, 246));
                Assert.Equal(Color.Red, C<TextBox>(f, "PassEnterTextBox").BackColor);
                // An exception at step 57 marks PassNewTextBox red rather than PassEnterTextBox,
                // and also goes to 6.
                Assert.Equal(6, Step(f, "SelNextExlAnswerAsk", 57, 2));
                Assert.Equal(Color.Red, C<TextBox>(f, "PassNewTextBox").BackColor);
            });
        }
    }
}
