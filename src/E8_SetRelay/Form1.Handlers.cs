/*
 * Event handlers of the relay form turn edits into words of outputBuffer and set the flag of the
 * same index in checkBuffer, so changed registers stay marked. Each control's Tag carries its
 * relay number, position or register, which lets one handler serve all eight relays: with Tag = 10
 * * (relay - 1) + position, each relay owns a 16-word block, so relay 3 starts at word 32.
 * Writing, breaking and switching a relay here only set fields such as f_putTrim, f_cmdRelay and
 * addrRelay and change the controls; nothing in these handlers talks to the device.
 */
using System;
using System.Windows.Forms;

using System.Management;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        private void numericUpDownDI1_ValueChanged(object sender, EventArgs e)
        {
            // Tag is the input number 1 to 8; the spinner counts hundredths, so a value of 250
            // shows as "2.50" in its text box.
            int n = Convert.ToInt32((sender as NumericUpDown).Tag);
            switch (n)
            {
                case 1: textBoxDI1.Text = ((double)numericUpDownDI1.Value / 100d).ToString("F2"); break;
                case 2: textBoxDI2.Text = ((double)numericUpDownDI2.Value / 100d).ToString("F2"); break;
                case 3: textBoxDI3.Text = ((double)numericUpDownDI3.Value / 100d).ToString("F2"); break;
                case 4: textBoxDI4.Text = ((double)numericUpDownDI4.Value / 100d).ToString("F2"); break;
                case 5: textBoxDI5.Text = ((double)numericUpDownDI5.Value / 100d).ToString("F2"); break;
                case 6: textBoxDI6.Text = ((double)numericUpDownDI6.Value / 100d).ToString("F2"); break;
                case 7: textBoxDI7.Text = ((double)numericUpDownDI7.Value / 100d).ToString("F2"); break;
                case 8: textBoxDI8.Text = ((double)numericUpDownDI8.Value / 100d).ToString("F2"); break;
                default: break;
            }
            // Inputs are marked from register 128 on: input 1 marks 128 and input 8 marks 135.
            checkBuffer[128 + n - 1] = true;

        }

        private void textBoxDI1_Enter(object sender, EventArgs e)
        {
            int n = Convert.ToInt32((sender as TextBox).Tag);
            // Entering the box and pressing Enter in it both call Change_NUD_DI with the input
            // number.
            Change_NUD_DI(n);
        }

        private void textBoxDI1_KeyDown(object sender, KeyEventArgs e)
        {
            int n = Convert.ToInt32((sender as TextBox).Tag);
            int p = 0;
            // Keys other than Up and Down leave p at 0, so the addition below changes nothing.
            if (e.KeyCode == System.Windows.Forms.Keys.Up) p = 1;
            if (e.KeyCode == System.Windows.Forms.Keys.Down) p = -1;

            // Setting NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException; it is ignored, so the spinner stays at its limit.
            try
            {
                switch (n)
                {
                    case 1: numericUpDownDI1.Value += p; break;
                    case 2: numericUpDownDI2.Value += p; break;
                    case 3: numericUpDownDI3.Value += p; break;
                    case 4: numericUpDownDI4.Value += p; break;
                    case 5: numericUpDownDI5.Value += p; break;
                    case 6: numericUpDownDI6.Value += p; break;
                    case 7: numericUpDownDI7.Value += p; break;
                    case 8: numericUpDownDI8.Value += p; break;
                    default: break;
                }
            }
            catch (Exception) { }
        }

        private void textBoxDI1_KeyPress(object sender, KeyPressEventArgs e)
        {
            int n = Convert.ToInt32((sender as TextBox).Tag);
            if (e.KeyChar == '\r') Change_NUD_DI(n);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // PreparePutParam runs first, as it does before a write to the device, and then the
            // test form is shown.
            PreparePutParam();
            TestForm.Show();
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            // lx and ly keep the form's last screen position.
            lx = this.Location.X; ly = this.Location.Y;
        }

        private void textBoxK1_MouseClick(object sender, MouseEventArgs e)
        {
            // Relay box k selects tab k of tabControlDO, while the input box selects tab 0.
            tabControlDO.SelectedIndex = 1;
            tabControlDO.Focus();
        }

        private void textBoxK2_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 2;
            tabControlDO.Focus();
        }

        private void textBoxK3_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 3;
            tabControlDO.Focus();
        }

        private void textBoxK4_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 4;
            tabControlDO.Focus();
        }

        private void textBoxK5_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 5;
            tabControlDO.Focus();
        }

        private void textBoxK6_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 6;
            tabControlDO.Focus();
        }

        private void textBoxK7_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 7;
            tabControlDO.Focus();
        }

        private void textBoxK8_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 8;
            tabControlDO.Focus();
        }

        private void textBoxI1_MouseClick(object sender, MouseEventArgs e)
        {
            tabControlDO.SelectedIndex = 0;
            tabControlDO.Focus();
        }

        /// <summary>
        /// Starts writing outputBuffer from register 1215; PutCommand sends it, timer1_Tick counts.
        /// </summary>
        private void buttonPutConfig_Click(object sender, EventArgs e)
        {
            PreparePutParam();
            // The counter starts again from zero for every write.
            CntPutTrim = 0;
            // Both transfer buttons and all eight relay panels are disabled so nothing can be
            // edited while the write runs; f_putTrim is set only after that.
            buttonGetConfig.Enabled = false;
            buttonPutConfig.Enabled = false;
            panel_1.Enabled = false;
            panel_2.Enabled = false;
            panel_3.Enabled = false;
            panel_4.Enabled = false;
            panel_5.Enabled = false;
            panel_6.Enabled = false;
            panel_7.Enabled = false;
            panel_8.Enabled = false;
            toolStripProgressBarPut.Visible = true;
            buttonBreak.Visible = true;
            f_putTrim = true;
        }

        private void buttonBreak_Click(object sender, EventArgs e)
        {
            // Clears the flag that buttonPutConfig_Click sets and hides the progress bar; the
            // buttons and panels are not touched here.
            f_putTrim = false;
            toolStripProgressBarPut.Visible = false;
        }

        /// <summary>
        /// Mode of a relay: Tag = 10 * (relay - 1) + mode 0..6 in PrepareDO1's order; word 0 of its block.
        /// </summary>
        private void radioButtonOff1_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = sender as RadioButton;
            // Unchecking the old button raises this event too, so only the newly checked one
            // writes, once per change.
            if (radioButton.Checked)
            {
                int t = Convert.ToInt32(radioButton.Tag);
                // Tag 23 gives relay block 2 (words 32 to 47) and mode 3, so word 32 becomes 3.
                outputBuffer[16 * (t / 10)] = (ushort)(t % 10);
                checkBuffer[16 * (t / 10)] = true;
            }
        }

        /// <summary>
        /// Input mask of a relay: Tag = 10 * (relay - 1) + bit 0..7 of word 1 of its block.
        /// </summary>
        private void checkBoxDI1_1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = sender as CheckBox;
            int t = Convert.ToInt32(checkBox.Tag);
            int i = 16 * (t / 10) + 1;
            // Tag 15 gives word 17 and bit 5 (mask 32): checking ORs the mask in and unchecking
            // ANDs with its complement; the int result is cast back to ushort.
            outputBuffer[i] = (ushort)(checkBox.Checked ? outputBuffer[i] | (1 << (t % 10)) : outputBuffer[i] & ~(1 << (t % 10)));
            checkBuffer[i] = true;
        }

        /// <summary>
        /// Parameter and algorithm lists: Tag = 10 * (relay - 1) + position for CheckChangeCombo.
        /// </summary>
        private void domainUpDownParam1_1_SelectedItemChanged(object sender, EventArgs e)
        {
            int t = Convert.ToInt32((sender as Control).Tag);
            // Tag 34 calls CheckChangeCombo(4, 3), so the position comes first and the zero-based
            // relay second.
            CheckChangeCombo(t % 10, t / 10);
        }

        /// <summary>
        /// A typed level: Tag is its word in outputBuffer (6, 9, 12 or 15 of the block).
        /// </summary>
        private void textBoxLevel1_1_Leave(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Modified is only set by typing, so leaving an unchanged box neither rewrites its
            // text nor marks its register.
            if (textBox.Modified)
            {
                textBox.Text = CheckLevel(textBox.Text);
                checkBuffer[Convert.ToInt32(textBox.Tag)] = true;
            }
        }

        /// <summary>
        /// Typed times (Tag 1 to 8, the relay) go to their spinners, which mark the register.
        /// </summary>
        private void textBoxTimeCheck1_Leave(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            NumericUpDown[] spinners = { numericUpDownTimeCheck1, numericUpDownTimeCheck2, numericUpDownTimeCheck3, numericUpDownTimeCheck4, numericUpDownTimeCheck5, numericUpDownTimeCheck6, numericUpDownTimeCheck7, numericUpDownTimeCheck8 };
            // Tag 1 to 8 picks the spinner at index Tag - 1 of the array.
            NumericUpDown numericUpDown = spinners[Convert.ToInt32(textBox.Tag) - 1];
            numericUpDown.Value = CheckTimeCheck(textBox.Text);
            // The spinner counts tenths: a value of 25 is shown again as "2.5".
            textBox.Text = ((double)numericUpDown.Value / 10).ToString("F1");
        }

        private void textBoxPulseWidth1_Leave(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            NumericUpDown[] spinners = { numericUpDownPulseWidth1, numericUpDownPulseWidth2, numericUpDownPulseWidth3, numericUpDownPulseWidth4, numericUpDownPulseWidth5, numericUpDownPulseWidth6, numericUpDownPulseWidth7, numericUpDownPulseWidth8 };
            NumericUpDown numericUpDown = spinners[Convert.ToInt32(textBox.Tag) - 1];
            // CheckPulseWidth gives the spinner value and GetPulseWidth turns it back into the
            // text shown.
            numericUpDown.Value = CheckPulseWidth(textBox.Text);
            textBox.Text = GetPulseWidth(numericUpDown.Value);
        }

        /// <summary>
        /// Switches relay Tag (1 to 8): on when its box shows it off, off when it shows it on.
        /// </summary>
        private void textBoxK1_DoubleClick(object sender, EventArgs e)
        {
            TextBox textBox = sender as TextBox;
            // Relays 1 to 8 become addresses 0 to 7.
            addrRelay = (ushort)(Convert.ToInt32(textBox.Tag) - 1);
            // Coral is the colour of a box whose relay is on, so any other colour asks to set the
            // relay and Coral asks to reset it.
            f_SetRelay = (textBox.BackColor != System.Drawing.Color.Coral);
            f_ResetRelay = !f_SetRelay;
            // f_cmdRelay is raised last, after the address and direction are in place.
            f_cmdRelay = true;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when Dispose is called explicitly, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
