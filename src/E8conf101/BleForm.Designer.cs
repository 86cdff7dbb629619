using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class BleForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            FindBleLabel = new Label();
            BleListBox = new CheckedListBox();
            ScanButton = new Button();
            ScanProgressBar = new ProgressBar();
            ProcessTimer = new Timer(components);
            SuspendLayout();
            // 
            // FindBleLabel
            // 
            FindBleLabel.AutoSize = true;
            FindBleLabel.Location = new Point(12, 9);
            FindBleLabel.Name = "FindBleLabel";
            FindBleLabel.Size = new Size(91, 13);
            FindBleLabel.TabIndex = 0;
            FindBleLabel.Text = "Нажмите Поиск.";
            // 
            // BleListBox
            // 
            BleListBox.CheckOnClick = true;
            BleListBox.FormattingEnabled = true;
            BleListBox.Location = new Point(12, 28);
            BleListBox.Name = "BleListBox";
            BleListBox.Size = new Size(210, 139);
            BleListBox.TabIndex = 1;
            BleListBox.ItemCheck += BleListBox_ItemCheck;
            // 
            // ScanButton
            // 
            ScanButton.Location = new Point(12, 176);
            ScanButton.Name = "ScanButton";
            ScanButton.Size = new Size(75, 23);
            ScanButton.TabIndex = 2;
            ScanButton.Text = "Поиск";
            ScanButton.UseVisualStyleBackColor = true;
            ScanButton.Click += ScanButton_Click;
            // 
            // ScanProgressBar
            // 
            ScanProgressBar.Location = new Point(97, 183);
            ScanProgressBar.Maximum = 20;
            ScanProgressBar.Name = "ScanProgressBar";
            ScanProgressBar.Size = new Size(125, 10);
            ScanProgressBar.TabIndex = 3;
            // 
            // ProcessTimer
            // 
            ProcessTimer.Tick += ProcessTimer_Tick;
            // 
            // BleForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(234, 211);
            Controls.Add(ScanProgressBar);
            Controls.Add(ScanButton);
            Controls.Add(BleListBox);
            Controls.Add(FindBleLabel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "BleForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Bluetooth";
            FormClosing += BleForm_FormClosing;
            ResumeLayout(false);
            PerformLayout();
        }

        internal Label FindBleLabel;
        internal CheckedListBox BleListBox;
        internal Button ScanButton;
        internal ProgressBar ScanProgressBar;
        internal Timer ProcessTimer;
    }
}
