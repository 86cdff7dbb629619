/*
 * Sets up a window opened from a BasicFormE8conf101 form, which is disabled while this window is
 * open and shown again when it closes. On load it fills in the default device number, baud and
 * parity choices, input limits and saved settings, then places the window on the primary screen.
 * Read and write events from Port are passed on to this form's own events, with the read buffer
 * passed by reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using E8conf101;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        private void Form1_Load(object sender, EventArgs e)
        {
            // lx and ly start as the current position, but LoadConfig runs before they are
            // checked, so the check below sees whatever values LoadConfig leaves in them.
            Point loc = Location;
            lx = loc.X;
            ly = loc.Y;

            numDevice = 254;
            toolStripTextBoxDeviceNumber.Text = numDevice.ToString();

            toolStripComboBoxBaud.SelectedIndex = 3;
            toolStripComboBoxParity.SelectedIndex = 0;

            // A nonzero result from CheckInputParam makes the communication menu visible; a zero
            // result leaves the menu as the designer set it.
            if (CheckInputParam() != 0)
            {
                communicationToolStripMenuItem.Visible = true;
            }

            // 32767 is the largest signed 16-bit value.
            numericUpDownPulseWidth1.Maximum = 32767;
            numericUpDownPulseWidth2.Maximum = 32767;
            numericUpDownPulseWidth3.Maximum = 32767;
            numericUpDownPulseWidth4.Maximum = 32767;
            numericUpDownPulseWidth5.Maximum = 32767;
            numericUpDownPulseWidth6.Maximum = 32767;
            numericUpDownPulseWidth7.Maximum = 32767;
            numericUpDownPulseWidth8.Maximum = 32767;

            numericUpDownTimeCheck1.Maximum = 100;
            numericUpDownTimeCheck2.Maximum = 100;
            numericUpDownTimeCheck3.Maximum = 100;
            numericUpDownTimeCheck4.Maximum = 100;
            numericUpDownTimeCheck5.Maximum = 100;
            numericUpDownTimeCheck6.Maximum = 100;
            numericUpDownTimeCheck7.Maximum = 100;
            numericUpDownTimeCheck8.Maximum = 100;

            toolStripTextBoxDeviceNumber.Text = numDevice.ToString();

            LoadConfig();


            // A point outside the primary screen centers the window instead. For example, a
            // 1920x1080 screen and a 400x300 window give (760, 390).
            Size sc = Screen.PrimaryScreen.Bounds.Size;
            if (lx >= 0 && ly >= 0 && lx < sc.Width && ly < sc.Height)
            {
                loc.X = lx;
                loc.Y = ly;
            }
            else
            {
                loc.X = sc.Width / 2 - Width / 2;
                loc.Y = sc.Height / 2 - Height / 2;
            }

            Location = loc;
        }

        public Form1(BasicFormE8conf101 bFormE8conf101, string[] args)
        {
            inArgs = args;
            basicFormE8conf101 = bFormE8conf101;
            // FormClosed shows and activates this form again.
            basicFormE8conf101.Enabled = false;

            InitializeComponent();

            Port.Event_ComPortWrite += Port_Event_ComPortWrite;
            Port.Event_ComPortRead += Port_Event_ComPortRead;
        }

        internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
        internal event ComPortRead Event_ComPortReadForm1;

        internal delegate void ComPortWrite(byte[] buffer, int offset, int count);
        internal event ComPortWrite Event_ComPortWriteForm1;

        /// <summary>
        /// The buffer is passed by reference, so a handler of Event_ComPortReadForm1 can replace
        /// the array the port sees. The handler's return value goes back unchanged.
        /// </summary>
        private int Port_Event_ComPortRead(ref byte[] buffer, int offset, int count, int lenRd)
        {
            return Event_ComPortReadForm1(ref buffer, offset, count, lenRd);
        }

        private void Port_Event_ComPortWrite(byte[] buffer, int offset, int count)
        {
            Event_ComPortWriteForm1(buffer, offset, count);
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved before the calling form is brought back.
            SaveConfig();

            basicFormE8conf101.Show();
            basicFormE8conf101.Activate();
        }
    }
}
