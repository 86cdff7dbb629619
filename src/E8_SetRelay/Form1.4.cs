using System;
using System.Windows.Forms;

using System.Management;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Shared handler for the eight delay spinners; each spinner's Tag (1 to 8) picks its text
        /// box. The value is in hundredths of a second, so 150 shows as "1.50".
        /// </summary>
        private void numericUpDownDI1_ValueChanged(object sender, EventArgs e)
        {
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
            // Flags the changed input for upload: inputs 1 to 8 use checkBuffer entries 128 to
            // 135.
            checkBuffer[128 + n - 1] = true;

        }

        private void textBoxDI1_Enter(object sender, EventArgs e)
        {
            int n = Convert.ToInt32((sender as TextBox).Tag);
            Change_NUD_DI(n);
        }

        private void textBoxDI1_KeyDown(object sender, KeyEventArgs e)
        {
            int n = Convert.ToInt32((sender as TextBox).Tag);
            // Keys other than Up and Down add 0, which leaves Value unchanged and raises no
            // ValueChanged.
            int p = 0;
            if (e.KeyCode == System.Windows.Forms.Keys.Up) p = 1;
            if (e.KeyCode == System.Windows.Forms.Keys.Down) p = -1;

            // Stepping past the spinner's Minimum or Maximum makes NumericUpDown throw, and the
            // empty catch leaves the value where it was.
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
            // Pressing Enter in the text box calls the same Change_NUD_DI as entering it does.
            if (e.KeyChar == '\r') Change_NUD_DI(n);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            PreparePutParam();
            TestForm.Show();
        }

        private void Form1_LocationChanged(object sender, EventArgs e)
        {
            lx = this.Location.X; ly = this.Location.Y;
        }

        private void textBoxK1_MouseClick(object sender, MouseEventArgs e)
        {
            // Relay text boxes K1 to K8 open tabs 1 to 8, and tab 0 belongs to I1. Focus moves to
            // the tab control, away from the text box.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
