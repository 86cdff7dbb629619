/*
 * Moves per-output and per-input settings between 16-bit device registers and the form's controls,
 * reads the serial settings from the arguments, and drives the request sequence to the device.
 * PutCommand sends one request per call, picked by a chain of flags: a dump, a name read, a number
 * read, three reads of the settings block at registers 1215 to 1350, then either register writes
 * from outputBuffer, one coil set or reset, or alternating coil and input polls. PrepareTrim1,
 * PrepareTrim2 and PrepareTrim3 decode byte blocks in rc1 through GetUInt into the controls. The
 * PreparePutD methods go the other way, filling outputBuffer one entry per register for PutCommand
 * to write with function 6. CheckInputParam sets portName, baud, parity and numDevice, which
 * StartPort, ScanCommPorts and every request then use.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace E8_SetRelay
{
    //**********************************************************************



    //                  <<<<  Form1  >>>>


    //**********************************************************************

    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the controls of output 5 from a 32-byte block at byte offset index in rc1. Mode is
        /// at 0, the input mask at 2, check time at 4 and pulse width at 6. Four groups of
        /// parameter, algorithm and level follow at 8, 14, 20 and 26.
        /// </summary>
        private void PrepareDO5(int index)
        {
            int dt;
            dt = GetUInt(index);
            // Mode values outside 0 to 6 match no case, so every mode radio button keeps its
            // previous state.
            switch (dt)
            {
                case 0x00: radioButtonOff5.Checked = true; break;
                case 0x01: radioButtonOn5.Checked = true; break;
                case 0x02: radioButtonAnd5.Checked = true; break;
                case 0x03: radioButtonOr5.Checked = true; break;
                case 0x04: radioButtonAndNot5.Checked = true; break;
                case 0x05: radioButtonOrNot5.Checked = true; break;
                case 0x06: radioButtonTU5.Checked = true; break;
            }
            // Bits 0 to 7 of the mask drive DI1 to DI8 and bits 8 to 11 drive P1 to P4; bits 12 to
            // 15 are ignored. For example 0x0105 checks DI1, DI3 and P1 and clears all the others.
            dt = GetUInt(index + 2);
            checkBoxDI1_5.Checked = ((dt & 0x0001) != 0) ? true : false;
            checkBoxDI2_5.Checked = ((dt & 0x0002) != 0) ? true : false;
            checkBoxDI3_5.Checked = ((dt & 0x0004) != 0) ? true : false;
            checkBoxDI4_5.Checked = ((dt & 0x0008) != 0) ? true : false;
            checkBoxDI5_5.Checked = ((dt & 0x0010) != 0) ? true : false;
            checkBoxDI6_5.Checked = ((dt & 0x0020) != 0) ? true : false;
            checkBoxDI7_5.Checked = ((dt & 0x0040) != 0) ? true : false;
            checkBoxDI8_5.Checked = ((dt & 0x0080) != 0) ? true : false;
            checkBoxP1_5.Checked = ((dt & 0x0100) != 0) ? true : false;
            checkBoxP2_5.Checked = ((dt & 0x0200) != 0) ? true : false;
            checkBoxP3_5.Checked = ((dt & 0x0400) != 0) ? true : false;
            checkBoxP4_5.Checked = ((dt & 0x0800) != 0) ? true : false;
            // Assigning a Value outside the control's Minimum to Maximum throws
            // ArgumentOutOfRangeException, and so does a SelectedIndex beyond the item count
            // below. That ends the method and leaves the later controls unchanged.
            numericUpDownTimeCheck5.Value = GetUInt(index + 4);
            numericUpDownPulseWidth5.Value = GetUInt(index + 6);

            // Each group is three words in the order parameter index, algorithm index and raw
            // level. ConvToPS turns the raw level into the text shown in the level box.
            domainUpDownParam1_5.SelectedIndex = GetUInt(index + 8);
            comboBoxAlg1_5.SelectedIndex = GetUInt(index + 10);
            textBoxLevel1_5.Text = ConvToPS(GetUInt(index + 12));

            domainUpDownParam2_5.SelectedIndex = GetUInt(index + 14);
            comboBoxAlg2_5.SelectedIndex = GetUInt(index + 16);
            textBoxLevel2_5.Text = ConvToPS(GetUInt(index + 18));

            domainUpDownParam3_5.SelectedIndex = GetUInt(index + 20);
            comboBoxAlg3_5.SelectedIndex = GetUInt(index + 22);
            textBoxLevel3_5.Text = ConvToPS(GetUInt(index + 24));

            domainUpDownParam4_5.SelectedIndex = GetUInt(index + 26);
            comboBoxAlg4_5.SelectedIndex = GetUInt(index + 28);
            textBoxLevel4_5.Text = ConvToPS(GetUInt(index + 30));
        }

        /// <summary>
        /// Same byte layout and bit mapping as PrepareDO5, for the output 6 controls. Word k of the
        /// block, at byte index + 2k, matches outputBuffer entry index + k in the PreparePutD
        /// methods for the timing words and the first two groups.
        /// </summary>
        private void PrepareDO6(int index)
        {
            int dt;
            dt = GetUInt(index);
            switch (dt)
            {
                case 0x00: radioButtonOff6.Checked = true; break;
                case 0x01: radioButtonOn6.Checked = true; break;
                case 0x02: radioButtonAnd6.Checked = true; break;
                case 0x03: radioButtonOr6.Checked = true; break;
                case 0x04: radioButtonAndNot6.Checked = true; break;
                case 0x05: radioButtonOrNot6.Checked = true; break;
                case 0x06: radioButtonTU6.Checked = true; break;
            }
            dt = GetUInt(index + 2);
            checkBoxDI1_6.Checked = ((dt & 0x0001) != 0) ? true : false;
            checkBoxDI2_6.Checked = ((dt & 0x0002) != 0) ? true : false;
            checkBoxDI3_6.Checked = ((dt & 0x0004) != 0) ? true : false;
            checkBoxDI4_6.Checked = ((dt & 0x0008) != 0) ? true : false;
            checkBoxDI5_6.Checked = ((dt & 0x0010) != 0) ? true : false;
            checkBoxDI6_6.Checked = ((dt & 0x0020) != 0) ? true : false;
            checkBoxDI7_6.Checked = ((dt & 0x0040) != 0) ? true : false;
            checkBoxDI8_6.Checked = ((dt & 0x0080) != 0) ? true : false;
            checkBoxP1_6.Checked = ((dt & 0x0100) != 0) ? true : false;
            checkBoxP2_6.Checked = ((dt & 0x0200) != 0) ? true : false;
            checkBoxP3_6.Checked = ((dt & 0x0400) != 0) ? true : false;
            checkBoxP4_6.Checked = ((dt & 0x0800) != 0) ? true : false;
            numericUpDownTimeCheck6.Value = GetUInt(index + 4);
            numericUpDownPulseWidth6.Value = GetUInt(index + 6);

            domainUpDownParam1_6.SelectedIndex = GetUInt(index + 8);
            comboBoxAlg1_6.SelectedIndex = GetUInt(index + 10);
            textBoxLevel1_6.Text = ConvToPS(GetUInt(index + 12));

            domainUpDownParam2_6.SelectedIndex = GetUInt(index + 14);
            comboBoxAlg2_6.SelectedIndex = GetUInt(index + 16);
            textBoxLevel2_6.Text = ConvToPS(GetUInt(index + 18));

            domainUpDownParam3_6.SelectedIndex = GetUInt(index + 20);
            comboBoxAlg3_6.SelectedIndex = GetUInt(index + 22);
            textBoxLevel3_6.Text = ConvToPS(GetUInt(index + 24));

            domainUpDownParam4_6.SelectedIndex = GetUInt(index + 26);
            comboBoxAlg4_6.SelectedIndex = GetUInt(index + 28);
            textBoxLevel4_6.Text = ConvToPS(GetUInt(index + 30));
        }

        /// <summary>
        /// Same layout and mapping as PrepareDO5, for the output 7 controls.
        /// </summary>
        private void PrepareDO7(int index)
        {
            int dt;
            dt = GetUInt(index);
            switch (dt)
            {
                case 0x00: radioButtonOff7.Checked = true; break;
                case 0x01: radioButtonOn7.Checked = true; break;
                case 0x02: radioButtonAnd7.Checked = true; break;
                case 0x03: radioButtonOr7.Checked = true; break;
                case 0x04: radioButtonAndNot7.Checked = true; break;
                case 0x05: radioButtonOrNot7.Checked = true; break;
                case 0x06: radioButtonTU7.Checked = true; break;
            }
            dt = GetUInt(index + 2);
            checkBoxDI1_7.Checked = ((dt & 0x0001) != 0) ? true : false;
            checkBoxDI2_7.Checked = ((dt & 0x0002) != 0) ? true : false;
            checkBoxDI3_7.Checked = ((dt & 0x0004) != 0) ? true : false;
            checkBoxDI4_7.Checked = ((dt & 0x0008) != 0) ? true : false;
            checkBoxDI5_7.Checked = ((dt & 0x0010) != 0) ? true : false;
            checkBoxDI6_7.Checked = ((dt & 0x0020) != 0) ? true : false;
            checkBoxDI7_7.Checked = ((dt & 0x0040) != 0) ? true : false;
            checkBoxDI8_7.Checked = ((dt & 0x0080) != 0) ? true : false;
            checkBoxP1_7.Checked = ((dt & 0x0100) != 0) ? true : false;
            checkBoxP2_7.Checked = ((dt & 0x0200) != 0) ? true : false;
            checkBoxP3_7.Checked = ((dt & 0x0400) != 0) ? true : false;
            checkBoxP4_7.Checked = ((dt & 0x0800) != 0) ? true : false;
            numericUpDownTimeCheck7.Value = GetUInt(index + 4);
            numericUpDownPulseWidth7.Value = GetUInt(index + 6);

            domainUpDownParam1_7.SelectedIndex = GetUInt(index + 8);
            comboBoxAlg1_7.SelectedIndex = GetUInt(index + 10);
            textBoxLevel1_7.Text = ConvToPS(GetUInt(index + 12));

            domainUpDownParam2_7.SelectedIndex = GetUInt(index + 14);
            comboBoxAlg2_7.SelectedIndex = GetUInt(index + 16);
            textBoxLevel2_7.Text = ConvToPS(GetUInt(index + 18));

            domainUpDownParam3_7.SelectedIndex = GetUInt(index + 20);
            comboBoxAlg3_7.SelectedIndex = GetUInt(index + 22);
            textBoxLevel3_7.Text = ConvToPS(GetUInt(index + 24));

            domainUpDownParam4_7.SelectedIndex = GetUInt(index + 26);
            comboBoxAlg4_7.SelectedIndex = GetUInt(index + 28);
            textBoxLevel4_7.Text = ConvToPS(GetUInt(index + 30));
        }

        /// <summary>
        /// Same layout and mapping as PrepareDO5, for the output 8 controls.
        /// </summary>
        private void PrepareDO8(int index)
        {
            int dt;
            dt = GetUInt(index);
            switch (dt)
            {
                case 0x00: radioButtonOff8.Checked = true; break;
                case 0x01: radioButtonOn8.Checked = true; break;
                case 0x02: radioButtonAnd8.Checked = true; break;
                case 0x03: radioButtonOr8.Checked = true; break;
                case 0x04: radioButtonAndNot8.Checked = true; break;
                case 0x05: radioButtonOrNot8.Checked = true; break;
                case 0x06: radioButtonTU8.Checked = true; break;
            }
            dt = GetUInt(index + 2);
            checkBoxDI1_8.Checked = ((dt & 0x0001) != 0) ? true : false;
            checkBoxDI2_8.Checked = ((dt & 0x0002) != 0) ? true : false;
            checkBoxDI3_8.Checked = ((dt & 0x0004) != 0) ? true : false;
            checkBoxDI4_8.Checked = ((dt & 0x0008) != 0) ? true : false;
            checkBoxDI5_8.Checked = ((dt & 0x0010) != 0) ? true : false;
            checkBoxDI6_8.Checked = ((dt & 0x0020) != 0) ? true : false;
            checkBoxDI7_8.Checked = ((dt & 0x0040) != 0) ? true : false;
            checkBoxDI8_8.Checked = ((dt & 0x0080) != 0) ? true : false;
            checkBoxP1_8.Checked = ((dt & 0x0100) != 0) ? true : false;
            checkBoxP2_8.Checked = ((dt & 0x0200) != 0) ? true : false;
            checkBoxP3_8.Checked = ((dt & 0x0400) != 0) ? true : false;
            checkBoxP4_8.Checked = ((dt & 0x0800) != 0) ? true : false;
            numericUpDownTimeCheck8.Value = GetUInt(index + 4);
            numericUpDownPulseWidth8.Value = GetUInt(index + 6);

            domainUpDownParam1_8.SelectedIndex = GetUInt(index + 8);
            comboBoxAlg1_8.SelectedIndex = GetUInt(index + 10);
            textBoxLevel1_8.Text = ConvToPS(GetUInt(index + 12));

            domainUpDownParam2_8.SelectedIndex = GetUInt(index + 14);
            comboBoxAlg2_8.SelectedIndex = GetUInt(index + 16);
            textBoxLevel2_8.Text = ConvToPS(GetUInt(index + 18));

            domainUpDownParam3_8.SelectedIndex = GetUInt(index + 20);
            comboBoxAlg3_8.SelectedIndex = GetUInt(index + 22);
            textBoxLevel3_8.Text = ConvToPS(GetUInt(index + 24));

            domainUpDownParam4_8.SelectedIndex = GetUInt(index + 26);
            comboBoxAlg4_8.SelectedIndex = GetUInt(index + 28);
            textBoxLevel4_8.Text = ConvToPS(GetUInt(index + 30));
        }

        /// <summary>
        /// A 64-register read returns 128 data bytes, which split into four 32-byte blocks at
        /// offsets 3, 35, 67 and 99, with the last block ending at byte 130. Offset 3 matches where
        /// register data starts in a Modbus read reply, after the address, function code and byte
        /// count.
        /// </summary>
        private void PrepareTrim1()
        {
            PrepareDO1(3);
            PrepareDO2(35);
            PrepareDO3(67);
            PrepareDO4(99);
        }

        /// <summary>
        /// Uses the same four block offsets as PrepareTrim1, here for outputs 5 to 8. These blocks
        /// come from the 64 registers read at 1279, which follow the first 64 at 1215.
        /// </summary>
        private void PrepareTrim2()
        {
            PrepareDO5(3);
            PrepareDO6(35);
            PrepareDO7(67);
            PrepareDO8(99);
        }

        /// <summary>
        /// Reads eight 16-bit values at byte offsets 3, 5 and so on up to 17, which are the 16 data
        /// bytes of the 8-register read at 1343, one value per input. A value up to 1000 goes into
        /// that input's numeric control. A larger value leaves the numeric control as it was and
        /// writes the text &gt;10.00 into the input's text box instead.
        /// </summary>
        private void PrepareTrim3()
        {
            ushort d;
            // Each input has its own try, so an exception for one input is swallowed and the
            // remaining inputs are still filled.
            try
            {
                d = GetUInt(3);
                if (d <= 1000)
                {
                    numericUpDownDI1.Value = d;
                }
                else
                {
                    textBoxDI1.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(5);
                if (d <= 1000)
                {
                    numericUpDownDI2.Value = d;
                }
                else
                {
                    textBoxDI2.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(7);
                if (d <= 1000)
                {
                    numericUpDownDI3.Value = d;
                }
                else
                {
                    textBoxDI3.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(9);
                if (d <= 1000)
                {
                    numericUpDownDI4.Value = d;
                }
                else
                {
                    textBoxDI4.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(11);
                if (d <= 1000)
                {
                    numericUpDownDI5.Value = d;
                }
                else
                {
                    textBoxDI5.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(13);
                if (d <= 1000)
                {
                    numericUpDownDI6.Value = d;
                }
                else
                {
                    textBoxDI6.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(15);
                if (d <= 1000)
                {
                    numericUpDownDI7.Value = d;
                }
                else
                {
                    textBoxDI7.Text = ">10.00";
                }
            }
            catch
            {
            }
            try
            {
                d = GetUInt(17);
                if (d <= 1000)
                {
                    numericUpDownDI8.Value = d;
                }
                else
                {
                    textBoxDI8.Text = ">10.00";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes rc1[index] as the high byte and rc1[index + 1] as the low byte, so the bytes 0x01
        /// and 0xF4 give 500. Callers step through rc1 by two, and index + 1 must lie inside rc1 or
        /// the indexer throws.
        /// </summary>
        private ushort GetUInt(int index)
        {
            return (ushort)((rc1[index] * 256) + rc1[index + 1]);
        }

        /// <summary>
        /// Uppercases by clearing bit 0x20 for chars from 0x60 to 0x7F. Subtraction binds tighter
        /// than &amp;, so the mask is 0xFF - 0x20 = 0xDF. Thus 'a' (0x61) becomes 'A' (0x41), '`'
        /// becomes '@' and '{' becomes '['. Chars below 0x60 and all chars above 127, Cyrillic
        /// included, are copied unchanged.
        /// </summary>
        public string ToUpper(string s)
        {
            string rs = "";
            foreach (char c in s)
            {
                char d = c;
                if ((c >= '`') && (c <= 127))
                {
                    d = (char)(c & 0x00ff - 0x20);
                }
                rs = rs + d;
            }
            return rs;
        }

        /// <summary>
        /// Compares the uppercased text, so "n", "o" and "e" work as well. N gives 0, O gives 1 and
        /// E gives 2. Any other text, empty included, also gives 0, the same as N.
        /// </summary>
        private int ConvertParity(string s)
        {
            string t = ToUpper(s);
            int parity = 0;
            if (t == "N")
            {
                parity = 0;
            }
            else if (t == "O")
            {
                parity = 1;
            }
            else if (t == "E")
            {
                parity = 2;
            }
            return parity;
        }

        /// <summary>
        /// Reads the settings from inArgs when it is set, otherwise from the process command line.
        /// Position 0 is skipped in both cases, so positions 1 to 5 hold execution, port, baud,
        /// parity letter and device number, with an optional DEBUG at 6. Returns 0 on success and 1
        /// on failure. Example: prog - com3 19200 e 5 debug gives an empty execution, portName
        /// COM3, baud 19200, parity 2, numDevice 5 and a visible debug menu.
        /// </summary>
        private int CheckInputParam()
        {
            string[] args;
            if (inArgs != null)
            {
                args = inArgs;
            }
            else
            {
                args = Environment.GetCommandLineArgs();
            }
            int numArgs = 0;
            int e = 0;
            // Defaults are set before parsing. Fields parsed before a failing one keep their new
            // values; for example, a bad device number leaves the already parsed baud and parity
            // in place.
            parity = 0;
            baud = 9600;
            try
            {
                foreach (string s in args)
                {
                    // Only non-empty entries are counted, while the fields below are taken by
                    // position, so an empty entry still takes up a slot.
                    if (s.Length != 0)
                    {
                        numArgs++;
                    }
                }
            }
            catch
            {
            }
            // Six entries are needed because position 0 counts along with the five required
            // values.
            if (numArgs < 6)
            {
                e = 1;
            }
            else
            {
                try
                {
                    execution = args[1];
                    // A lone dash keeps the execution position filled while giving it no value.
                    if (execution == "-")
                    {
                        execution = "";
                    }
                    portName = ToUpper(args[2]);
                    baud = Convert.ToInt32(args[3]);
                    parity = ConvertParity(args[4]);
                    numDevice = Convert.ToInt32(args[5]);
                    // DEBUG is recognised only when there are exactly seven non-empty arguments.
                    // The match ignores case for ASCII letters because the argument goes through
                    // ToUpper first.
                    if ((numArgs == 7) && (ToUpper(args[6]) == "DEBUG"))
                    {
                        debugToolStripMenuItem.Visible = true;
                    }
                }
                catch
                {
                    // Catches the FormatException or OverflowException that Convert.ToInt32 throws
                    // for a bad baud or device number, and reports it as a failure.
                    e = 1;
                }
            }
            return e;
        }

        /// <summary>
        /// Sends one request through Port.Send and returns its result. Address and data are cast
        /// from ushort to short, which keeps the bit pattern in an unchecked context, so 0xFF00 is
        /// passed as -256. When the debug menu is visible, the text from Port.ToHex(true) is also
        /// added to the debug form.
        /// </summary>
        private bool SendDebug(byte numDev, byte func, ushort addr, ushort data) //функция-оболочка для отладки передачи
        {
            bool sr = Port.Send(numDev, func, (short)addr, (short)data);
            if (debugToolStripMenuItem.Visible)
            {
                DebugForm.AddString("Send :" + Port.ToHex(true), false);
            }
            return sr;
        }

        /// <summary>
        /// Rebuilds the port list with portNothing at index 0 and the detected ports from index 1
        /// on. The entry equal to portName is selected, or portNothing when none matches. Example:
        /// ports COM1 and COM3 with portName COM3 give PortIndex 2. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        private void ScanCommPorts() //сканирование всех COM-портов
        {
            int x;
            string[] comPorts;
            Port.CheckComPorts(out comPorts);
            try
            {
                // Items are removed from the last index downward, so x keeps pointing at the final
                // item. Any exception stops the clearing and is swallowed.
                x = toolStripComboBoxPort.Items.Count - 1;
                while (toolStripComboBoxPort.Items.Count != 0)
                {
                    toolStripComboBoxPort.Items.RemoveAt(x);
                    x--;
                }
            }
            catch
            { }
            finally
            { }

            toolStripComboBoxPort.Items.Add(portNothing);
            PortIndex = 0;
            x = 1;
            foreach (string s in comPorts)
            {
                toolStripComboBoxPort.Items.Add(s);
                if (portName == s)
                {
                    PortIndex = x;
                }
                x++;
            }
            toolStripComboBoxPort.SelectedIndex = PortIndex;

            // Scans the nine BaudTable entries and selects the one equal to baud; if several
            // match, the last one wins. With no match, the baud combo box keeps its previous
            // selection.
            x = 0;
            while (x < 9)
            {
                if (BaudTable[x] == baud)
                {
                    toolStripComboBoxBaud.SelectedIndex = x;
                }
                x++;
            }
        }

        /// <summary>
        /// Sends at most one request per call, picked by the first stage whose flag is false: dump,
        /// name, number, then the three settings reads. Starting a stage clears the flag of the
        /// stage after it, so that stage runs again once this one completes. Apart from f_getTrim3,
        /// these flags are only cleared here, so a stage is resent on every call until its flag is
        /// set elsewhere. timer1.Interval is adjusted per stage.
        /// </summary>
        private void PutCommand()
        {
            if (!f_getConfig)
            {
                timer1.Interval = MIN_INTERVAL;
                // Function 3 reads 15 registers starting at 12293. Clearing f_getName makes the
                // name read follow once the dump stage is done.
                SendDebug((byte)numDevice, 3, 12293, 15); //Dump
                f_getName = false;
            }
            else
            {
                if (!f_getName)
                {
                    // A 64-register read gets the longer 220 interval. The number stage below sets
                    // no interval of its own and so keeps the current one.
                    timer1.Interval = 220;
                    SendDebug((byte)numDevice, 3, 20480, 64);
                    f_getNumber = false;
                }
                else
                {
                    if (!f_getNumber)
                    {
                        SendDebug((byte)numDevice, 3, 12291, 2);
                        f_getTrim1 = false;
                    }
                    else
                    {
                        if (!f_getTrim1)
                        {
                            timer1.Interval = 220;
                            SendDebug((byte)numDevice, 3, 1215, 64);
                            f_getTrim2 = false;
                        }
                        else
                        {
                            if (!f_getTrim2)
                            {
                                timer1.Interval = 220;
                                SendDebug((byte)numDevice, 3, 1279, 64);
                                // f_getTrim3 is preset to true when countDInput is below 2. That
                                // skips the 8-register read at 1343 and moves straight on to the
                                // final branch.
                                f_getTrim3 = (countDInput < 2);
                            }
                            else
                            {
                                if (!f_getTrim3)
                                {
                                    timer1.Interval = MIN_INTERVAL;
                                    // The 8 registers at 1343 end at 1350. That is the last of the
                                    // 136 registers from 1215 that the write loop covers: 64 + 64
                                    // + 8 = 136.
                                    SendDebug((byte)numDevice, 3, 1343, 8);
                                }
                                else
                                {
                                    if (f_putTrim)
                                    { //Идет запись настроек в прибор
                                        timer1.Interval = MIN_INTERVAL;
                                        // CntPutTrim picks outputBuffer entry CntPutTrim and
                                        // register 1215 + CntPutTrim, so 0 writes 1215 and 135
                                        // writes 1350. It is not advanced after a send here, so
                                        // the same register is sent on each call until CntPutTrim
                                        // changes elsewhere.
                                        if (CntPutTrim < 136)
                                        {
                                            if (checkBox1.Checked)
                                            { //Если выставлен флажок только для измененных регистров
                                                // Skips entries whose checkBuffer mark is false and
                                                // moves the progress bar with each skipped index.
                                                // The scan stops once the index reaches 135.
                                                while (checkBuffer[CntPutTrim] == false)
                                                { //то меняю адрес для записи
                                                    CntPutTrim++;
                                                    toolStripProgressBarPut.Value = CntPutTrim;
                                                    if (CntPutTrim >= 135)
                                                    {
                                                        break;
                                                    }
                                                }
                                            }
                                            if (CntPutTrim < 136)
                                            {
                                                // Function 6 writes a single register, taking its
                                                // value from outputBuffer as filled by the
                                                // PreparePutD methods.
                                                SendDebug((byte)numDevice, 6, (ushort)(1215 + CntPutTrim), outputBuffer[CntPutTrim]);
                                                toolStripProgressBarPut.Value = CntPutTrim;
                                            }
                                        }
                                        else
                                        {
                                            // After the last index the write ends. Clearing
                                            // f_getConfig restarts the whole read chain at the
                                            // dump, so the device's settings are read back after
                                            // each write.
                                            f_putTrim = false;
                                            toolStripProgressBarPut.Visible = false;
                                            toolStripProgressBarPut.Value = 0;
                                            f_getConfig = false;
                                        }
                                    }
                                    else if (f_SetRelay)
                                    { //Идет запись слова состояния реле (установка)
                                        // 0xffff marks that no coil address is pending. While the
                                        // flag is set and no address has been given, nothing is
                                        // sent and the polling branch below does not run.
                                        if (addrRelay != 0xffff)
                                        {
                                            // In Modbus, function 5 with 0xFF00 switches the coil
                                            // on. The flag and the address are cleared right after
                                            // sending, so the command goes out only once.
                                            SendDebug((byte)numDevice, 5, addrRelay, 0xff00);
                                            f_SetRelay = false;
                                            addrRelay = 0xffff;
                                        }
                                    }
                                    else if (f_ResetRelay)
                                    { //Идет запись слова состояния реле (сброс)
                                        if (addrRelay != 0xffff)
                                        {
                                            // Function 5 with 0x0000 switches the coil off, and is
                                            // likewise sent only once.
                                            SendDebug((byte)numDevice, 5, addrRelay, 0x0000);
                                            f_ResetRelay = false;
                                            addrRelay = 0xffff;
                                        }
                                    }
                                    else
                                    {
                                        if (connect > 0)
                                        {
                                            timer1.Interval = 440;
                                        }
                                        else
                                        {
                                            timer1.Interval = MIN_INTERVAL;
                                        }
                                        // Alternate calls read countRelay coils with function 1
                                        // and countDInput discrete inputs with function 2, both
                                        // from address 0. Each set of states is therefore
                                        // refreshed on every second call.
                                        if (f_pair)
                                        {
                                            SendDebug((byte)numDevice, 1, 0, (ushort)countRelay);
                                        }
                                        else
                                        {
                                            SendDebug((byte)numDevice, 2, 0, (ushort)countDInput);
                                        };
                                        f_pair = !f_pair;
                                        // Reaching this polling branch enables the configuration
                                        // buttons and all eight panels again and hides
                                        // buttonBreak. It does so on every polling call.
                                        buttonGetConfig.Enabled = true;
                                        buttonPutConfig.Enabled = true;
                                        panel_1.Enabled = true;
                                        panel_2.Enabled = true;
                                        panel_3.Enabled = true;
                                        panel_4.Enabled = true;
                                        panel_5.Enabled = true;
                                        panel_6.Enabled = true;
                                        panel_7.Enabled = true;
                                        panel_8.Enabled = true;
                                        buttonBreak.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces ten specific byte values with Cyrillic capital letters. Every other value is
        /// returned unchanged, including the five listed cases with empty bodies. The switch
        /// compares (byte)c, which keeps only the low 8 bits, so a char such as U+01E1, whose low
        /// byte matches a listed case, is replaced as well.
        /// </summary>
        private char CheckKOI8_R(char c)
        {
            switch ((byte)c)
            {
                case 0xe1:
                    c = 'А';
                    break;
                case 0xe3:
                    c = 'Ц';
                    break;
                case 0xe4:
                    c = 'Д';
                    break;
                case 0xe6:
                    c = 'Ф';
                    break;
                case 0xec:
                    c = 'Л';
                    break;
                case 0xf0:
                    c = 'П';
                    break;
                case 0xf2:
                    c = 'Р';
                    break;
                case 0xf4:
                    c = 'Т';
                    break;
                case 0xf5:
                    c = 'У';
                    break;
                case 0xf7:
                    c = 'В';
                    break;
                case 0xe2:
                    break;
                case 0xe5:
                    break;
                case 0xf1:
                    break;
                case 0xf3:
                    break;
                case 0xf6:
                    break;
                default: break;
            }
            return (c);
        }

        /// <summary>
        /// Opens the port only when portName is non-empty and is not the portNothing entry.
        /// Port.OpenComPort receives only whether parity is nonzero. The status label is updated
        /// whether or not the port opened; for example COM3 at 19200 with parity 0 and device 5
        /// shows COM3, 19200, N, 5. Returns false when the port was not opened.
        /// </summary>
        private bool StartPort()
        {
            bool state = false;

            if ((portName.Length != 0) && (portName != portNothing))
            {
                state = Port.OpenComPort(portName, baud, (parity != 0));

                if (state)
                {
                    startToolStripMenuItem.Text = "Stop";
                }
            }
            string s;
            switch (parity)
            {
                // A parity value outside 0 to 2 puts only a comma between baud and device, as in
                // COM3, 19200, 5.
                default:
                    s = ", ";
                    break;
                case 0:
                    s = ", N, ";
                    break;
                case 1:
                    s = ", E, ";
                    break;
                case 2:
                    s = ", E, ";
                    break;
            }
            toolStripStatusLabel1.Text = portName + ", " + baud.ToString() + s + numDevice.ToString() + ".";

            return (state);
        }

        /// <summary>
        /// Closes the port without checking whether it was open, and restores the menu text that
        /// StartPort set to Stop.
        /// </summary>
        private void StopPort()
        {
            Port.CloseComPort();
            startToolStripMenuItem.Text = "Start";
        }

        ushort ConvertToUnt16(string s)
        {
            return (ushort)((Convert.ToDouble(s) / 100 * 20000) + 0.5);
        }

        /// <summary>
        /// Writes output 1 settings into outputBuffer by register, one entry per register rather
        /// than per byte as in PrepareDO5. Entry i goes to device register 1215 + i. Entries index
        /// + 0 and index + 1 (mode and input mask) are not filled here. Check time is at 2, pulse
        /// width at 3, groups 1 and 2 at 4..6 and 7..9, and groups 3 and 4 go through the named
        /// constants.
        /// </summary>
        void PreparePutD1(int index)
        {
            // The decimal Value is cast to ushort, which drops any fraction. An explicit decimal
            // conversion throws OverflowException for values outside 0 to 65535.
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck1.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth1.Value;

            // SelectedIndex is -1 when nothing is selected, and the unchecked cast then stores
            // 65535.
            outputBuffer[index + 4] = (ushort)domainUpDownParam1_1.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_1.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_1.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_1.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_1.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_1.Text);

            // Groups 3 and 4 are placed by the named offsets. A change to the register layout
            // needs those constants and the literal offsets above kept in step.
            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_1.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_1.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_1.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_1.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_1.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_1.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 2 controls.
        /// </summary>
        void PreparePutD2(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck2.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth2.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_2.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_2.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_2.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_2.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_2.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_2.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_2.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_2.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_2.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_2.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_2.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_2.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 3 controls.
        /// </summary>
        void PreparePutD3(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck3.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth3.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_3.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_3.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_3.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_3.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_3.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_3.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_3.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_3.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_3.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_3.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_3.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_3.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 4 controls.
        /// </summary>
        void PreparePutD4(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck4.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth4.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_4.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_4.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_4.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_4.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_4.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_4.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_4.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_4.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_4.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_4.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_4.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_4.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 5 controls. These are the same
        /// controls that PrepareDO5 fills from a read.
        /// </summary>
        void PreparePutD5(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck5.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth5.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_5.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_5.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_5.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_5.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_5.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_5.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_5.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_5.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_5.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_5.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_5.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_5.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 6 controls.
        /// </summary>
        void PreparePutD6(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck6.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth6.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_6.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_6.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_6.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_6.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_6.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_6.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_6.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_6.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_6.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_6.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_6.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_6.Text);
        }

        /// <summary>
        /// Same register layout as PreparePutD1, for the output 7 controls.
        /// </summary>
        void PreparePutD7(int index)
        {
            outputBuffer[index + 2] = (ushort)numericUpDownTimeCheck7.Value;
            outputBuffer[index + 3] = (ushort)numericUpDownPulseWidth7.Value;

            outputBuffer[index + 4] = (ushort)domainUpDownParam1_7.SelectedIndex;
            outputBuffer[index + 5] = (ushort)comboBoxAlg1_7.SelectedIndex;
            outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_7.Text);

            outputBuffer[index + 7] = (ushort)domainUpDownParam2_7.SelectedIndex;
            outputBuffer[index + 8] = (ushort)comboBoxAlg2_7.SelectedIndex;
            outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_7.Text);

            outputBuffer[index + PARAM3_INDEX] = (ushort)domainUpDownParam3_7.SelectedIndex;
            outputBuffer[index + ALG3_INDEX] = (ushort)comboBoxAlg3_7.SelectedIndex;
            outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_7.Text);

            outputBuffer[index + PARAM4_INDEX] = (ushort)domainUpDownParam4_7.SelectedIndex;
            outputBuffer[index + ALG4_INDEX] = (ushort)comboBoxAlg4_7.SelectedIndex;
            outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_7.Text);
        }

    }
}
