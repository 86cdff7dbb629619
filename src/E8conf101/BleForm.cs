using System;
using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Список найденных Ble-устройств. Closing only hides this window, so the list survives between
    /// uses.
    /// </summary>
    public partial class BleForm : Form
    {
        internal event BleStartScaning Event_BleStartScaning;
        internal event BleStopScaning Event_BleStopScaning;
        internal event SelectBleDev Event_SelectBleDev;

        internal delegate void BleStartScaning();
        internal delegate void BleStopScaning();
        internal delegate void SelectBleDev(string name, bool check);

        private const string SCAN_TEXT = "Поиск";          // нет поиска
        private const string STOP_TEXT = "Стоп";           // идет поиск
        private bool F_uncheckAll;                          // снятие всех отметок программой

        public BleForm()
        {
            InitializeComponent();
        }

        internal void EnableBleListBox()
        {
            BleListBox.Enabled = true;
        }

        internal void DisableBleListBox()
        {
            BleListBox.Enabled = false;
        }

        /// <summary>
        /// The program's own unchecking is not reported by Event_SelectBleDev.
        /// </summary>
        internal void UncheckBleListBox()
        {
            F_uncheckAll = true;
            for (int i = 0; i < BleListBox.Items.Count; i++)
            {
                BleListBox.SetItemChecked(i, false);
            }
            F_uncheckAll = false;
        }

        /// <summary>
        /// The button starts a scan while its text is "Поиск" and stops the running one otherwise.
        /// </summary>
        private void ScanButton_Click(object sender, EventArgs e)
        {
            if (ScanButton.Text == SCAN_TEXT)
            {
                ScanButton.Text = STOP_TEXT;
                FindBleLabel.Text = "Найденные:";
                ScanProgressBar.Value = 0;
                ProcessTimer.Enabled = true;
                Event_BleStartScaning();
            }
            else
            {
                StopScaning();
            }
        }

        private void StopScaning()
        {
            ScanButton.Text = SCAN_TEXT;
            ProcessTimer.Enabled = false;
            ScanProgressBar.Value = 0;
            Event_BleStopScaning();
        }

        /// <summary>
        /// Checking a device while a scan runs ends the scan first, then the device is reported.
        /// </summary>
        private void BleListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (F_uncheckAll) return;
            bool check = (e.NewValue == CheckState.Checked);
            if (check && (ScanButton.Text != SCAN_TEXT))
            {
                StopScaning();
            }
            Event_SelectBleDev(BleListBox.Items[e.Index].ToString(), check);
        }

        // движение полосы, пока идет поиск
        private void ProcessTimer_Tick(object sender, EventArgs e)
        {
            if (ScanProgressBar.Value < ScanProgressBar.Maximum)
                ScanProgressBar.Value++;
            else
                ScanProgressBar.Value = 0;
        }

        private void BleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
