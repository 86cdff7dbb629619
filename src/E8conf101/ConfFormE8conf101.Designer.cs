namespace E8conf101
{
    partial class ConfFormE8conf101
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TypeLabel = new System.Windows.Forms.Label();
            this.TypeComboBox = new System.Windows.Forms.ComboBox();
            this.InputLabel = new System.Windows.Forms.Label();
            this.InputComboBox = new System.Windows.Forms.ComboBox();
            this.Sqrt3CheckBox = new System.Windows.Forms.CheckBox();
            this.NumChLabel = new System.Windows.Forms.Label();
            this.NumChComboBox = new System.Windows.Forms.ComboBox();
            this.NumRsLabel = new System.Windows.Forms.Label();
            this.NumRsComboBox = new System.Windows.Forms.ComboBox();
            this.NumEthLabel = new System.Windows.Forms.Label();
            this.NumEthComboBox = new System.Windows.Forms.ComboBox();
            this.DiDoLabel = new System.Windows.Forms.Label();
            this.DiDoComboBox = new System.Windows.Forms.ComboBox();
            this.AnOut1Label = new System.Windows.Forms.Label();
            this.AnOut1ComboBox = new System.Windows.Forms.ComboBox();
            this.AnOut2Label = new System.Windows.Forms.Label();
            this.AnOut2ComboBox = new System.Windows.Forms.ComboBox();
            this.AnOut3Label = new System.Windows.Forms.Label();
            this.AnOut3ComboBox = new System.Windows.Forms.ComboBox();
            this.NFCLabel = new System.Windows.Forms.Label();
            this.NFCcomboBox = new System.Windows.Forms.ComboBox();
            this.USBLabel = new System.Windows.Forms.Label();
            this.USBcomboBox = new System.Windows.Forms.ComboBox();
            this.RTCLabel = new System.Windows.Forms.Label();
            this.RTCcomboBox = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // TypeLabel
            // 
            this.TypeLabel.AutoSize = true;
            this.TypeLabel.Location = new System.Drawing.Point(12, 15);
            this.TypeLabel.Name = "TypeLabel";
            this.TypeLabel.TabIndex = 0;
            this.TypeLabel.Text = "Тип";
            // 
            // TypeComboBox
            // 
            this.TypeComboBox.FormattingEnabled = true;
            this.TypeComboBox.Items.AddRange(new object[] {
            "49",
            "54",
            "55",
            "59",
            "60"});
            this.TypeComboBox.Location = new System.Drawing.Point(82, 12);
            this.TypeComboBox.Name = "TypeComboBox";
            this.TypeComboBox.Size = new System.Drawing.Size(100, 21);
            this.TypeComboBox.TabIndex = 1;
            // 
            // InputLabel
            // 
            this.InputLabel.AutoSize = true;
            this.InputLabel.Location = new System.Drawing.Point(12, 42);
            this.InputLabel.Name = "InputLabel";
            this.InputLabel.TabIndex = 2;
            this.InputLabel.Text = "Вход";
            // 
            // InputComboBox
            // 
            this.InputComboBox.FormattingEnabled = true;
            this.InputComboBox.Location = new System.Drawing.Point(82, 39);
            this.InputComboBox.Name = "InputComboBox";
            this.InputComboBox.Size = new System.Drawing.Size(100, 21);
            this.InputComboBox.TabIndex = 3;
            // 
            // Sqrt3CheckBox
            // 
            this.Sqrt3CheckBox.AutoSize = true;
            this.Sqrt3CheckBox.Location = new System.Drawing.Point(82, 66);
            this.Sqrt3CheckBox.Name = "Sqrt3CheckBox";
            this.Sqrt3CheckBox.TabIndex = 4;
            this.Sqrt3CheckBox.Text = "/√3";
            this.Sqrt3CheckBox.UseVisualStyleBackColor = true;
            // 
            // NumChLabel
            // 
            this.NumChLabel.AutoSize = true;
            this.NumChLabel.Location = new System.Drawing.Point(12, 96);
            this.NumChLabel.Name = "NumChLabel";
            this.NumChLabel.TabIndex = 5;
            this.NumChLabel.Text = "Каналы";
            // 
            // NumChComboBox
            // 
            this.NumChComboBox.FormattingEnabled = true;
            this.NumChComboBox.Location = new System.Drawing.Point(82, 93);
            this.NumChComboBox.Name = "NumChComboBox";
            this.NumChComboBox.Size = new System.Drawing.Size(100, 21);
            this.NumChComboBox.TabIndex = 6;
            // 
            // NumRsLabel
            // 
            this.NumRsLabel.AutoSize = true;
            this.NumRsLabel.Location = new System.Drawing.Point(12, 123);
            this.NumRsLabel.Name = "NumRsLabel";
            this.NumRsLabel.TabIndex = 7;
            this.NumRsLabel.Text = "RS485";
            // 
            // NumRsComboBox
            // 
            this.NumRsComboBox.FormattingEnabled = true;
            this.NumRsComboBox.Items.AddRange(new object[] {
            "нет",
            "1",
            "2",
            "3"});
            this.NumRsComboBox.Location = new System.Drawing.Point(82, 120);
            this.NumRsComboBox.Name = "NumRsComboBox";
            this.NumRsComboBox.Size = new System.Drawing.Size(100, 21);
            this.NumRsComboBox.TabIndex = 8;
            // 
            // NumEthLabel
            // 
            this.NumEthLabel.AutoSize = true;
            this.NumEthLabel.Location = new System.Drawing.Point(12, 150);
            this.NumEthLabel.Name = "NumEthLabel";
            this.NumEthLabel.TabIndex = 9;
            this.NumEthLabel.Text = "Ethernet";
            // 
            // NumEthComboBox
            // 
            this.NumEthComboBox.FormattingEnabled = true;
            this.NumEthComboBox.Items.AddRange(new object[] {
            "нет",
            "1"});
            this.NumEthComboBox.Location = new System.Drawing.Point(82, 147);
            this.NumEthComboBox.Name = "NumEthComboBox";
            this.NumEthComboBox.Size = new System.Drawing.Size(100, 21);
            this.NumEthComboBox.TabIndex = 10;
            // 
            // DiDoLabel
            // 
            this.DiDoLabel.AutoSize = true;
            this.DiDoLabel.Location = new System.Drawing.Point(12, 177);
            this.DiDoLabel.Name = "DiDoLabel";
            this.DiDoLabel.TabIndex = 11;
            this.DiDoLabel.Text = "ДИ/ДО";
            // 
            // DiDoComboBox
            // 
            this.DiDoComboBox.FormattingEnabled = true;
            this.DiDoComboBox.Location = new System.Drawing.Point(82, 174);
            this.DiDoComboBox.Name = "DiDoComboBox";
            this.DiDoComboBox.Size = new System.Drawing.Size(100, 21);
            this.DiDoComboBox.TabIndex = 12;
            // 
            // AnOut1Label
            // 
            this.AnOut1Label.AutoSize = true;
            this.AnOut1Label.Location = new System.Drawing.Point(212, 15);
            this.AnOut1Label.Name = "AnOut1Label";
            this.AnOut1Label.TabIndex = 13;
            this.AnOut1Label.Text = "Ан.вых.1";
            // 
            // AnOut1ComboBox
            // 
            this.AnOut1ComboBox.FormattingEnabled = true;
            this.AnOut1ComboBox.Location = new System.Drawing.Point(282, 12);
            this.AnOut1ComboBox.Name = "AnOut1ComboBox";
            this.AnOut1ComboBox.Size = new System.Drawing.Size(100, 21);
            this.AnOut1ComboBox.TabIndex = 14;
            // 
            // AnOut2Label
            // 
            this.AnOut2Label.AutoSize = true;
            this.AnOut2Label.Location = new System.Drawing.Point(212, 42);
            this.AnOut2Label.Name = "AnOut2Label";
            this.AnOut2Label.TabIndex = 15;
            this.AnOut2Label.Text = "Ан.вых.2";
            // 
            // AnOut2ComboBox
            // 
            this.AnOut2ComboBox.FormattingEnabled = true;
            this.AnOut2ComboBox.Location = new System.Drawing.Point(282, 39);
            this.AnOut2ComboBox.Name = "AnOut2ComboBox";
            this.AnOut2ComboBox.Size = new System.Drawing.Size(100, 21);
            this.AnOut2ComboBox.TabIndex = 16;
            // 
            // AnOut3Label
            // 
            this.AnOut3Label.AutoSize = true;
            this.AnOut3Label.Location = new System.Drawing.Point(212, 69);
            this.AnOut3Label.Name = "AnOut3Label";
            this.AnOut3Label.TabIndex = 17;
            this.AnOut3Label.Text = "Ан.вых.3";
            // 
            // AnOut3ComboBox
            // 
            this.AnOut3ComboBox.FormattingEnabled = true;
            this.AnOut3ComboBox.Location = new System.Drawing.Point(282, 66);
            this.AnOut3ComboBox.Name = "AnOut3ComboBox";
            this.AnOut3ComboBox.Size = new System.Drawing.Size(100, 21);
            this.AnOut3ComboBox.TabIndex = 18;
            // 
            // NFCLabel
            // 
            this.NFCLabel.AutoSize = true;
            this.NFCLabel.Location = new System.Drawing.Point(212, 96);
            this.NFCLabel.Name = "NFCLabel";
            this.NFCLabel.TabIndex = 19;
            this.NFCLabel.Text = "NFC";
            // 
            // NFCcomboBox
            // 
            this.NFCcomboBox.FormattingEnabled = true;
            this.NFCcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.NFCcomboBox.Location = new System.Drawing.Point(282, 93);
            this.NFCcomboBox.Name = "NFCcomboBox";
            this.NFCcomboBox.Size = new System.Drawing.Size(100, 21);
            this.NFCcomboBox.TabIndex = 20;
            // 
            // USBLabel
            // 
            this.USBLabel.AutoSize = true;
            this.USBLabel.Location = new System.Drawing.Point(212, 123);
            this.USBLabel.Name = "USBLabel";
            this.USBLabel.TabIndex = 21;
            this.USBLabel.Text = "USB";
            // 
            // USBcomboBox
            // 
            this.USBcomboBox.FormattingEnabled = true;
            this.USBcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.USBcomboBox.Location = new System.Drawing.Point(282, 120);
            this.USBcomboBox.Name = "USBcomboBox";
            this.USBcomboBox.Size = new System.Drawing.Size(100, 21);
            this.USBcomboBox.TabIndex = 22;
            // 
            // RTCLabel
            // 
            this.RTCLabel.AutoSize = true;
            this.RTCLabel.Location = new System.Drawing.Point(212, 150);
            this.RTCLabel.Name = "RTCLabel";
            this.RTCLabel.TabIndex = 23;
            this.RTCLabel.Text = "Часы";
            // 
            // RTCcomboBox
            // 
            this.RTCcomboBox.FormattingEnabled = true;
            this.RTCcomboBox.Items.AddRange(new object[] {
            "нет",
            "есть"});
            this.RTCcomboBox.Location = new System.Drawing.Point(282, 147);
            this.RTCcomboBox.Name = "RTCcomboBox";
            this.RTCcomboBox.Size = new System.Drawing.Size(100, 21);
            this.RTCcomboBox.TabIndex = 24;
            // 
            // ConfFormE8conf101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 207);
            this.Controls.Add(this.TypeLabel);
            this.Controls.Add(this.TypeComboBox);
            this.Controls.Add(this.InputLabel);
            this.Controls.Add(this.InputComboBox);
            this.Controls.Add(this.Sqrt3CheckBox);
            this.Controls.Add(this.NumChLabel);
            this.Controls.Add(this.NumChComboBox);
            this.Controls.Add(this.NumRsLabel);
            this.Controls.Add(this.NumRsComboBox);
            this.Controls.Add(this.NumEthLabel);
            this.Controls.Add(this.NumEthComboBox);
            this.Controls.Add(this.DiDoLabel);
            this.Controls.Add(this.DiDoComboBox);
            this.Controls.Add(this.AnOut1Label);
            this.Controls.Add(this.AnOut1ComboBox);
            this.Controls.Add(this.AnOut2Label);
            this.Controls.Add(this.AnOut2ComboBox);
            this.Controls.Add(this.AnOut3Label);
            this.Controls.Add(this.AnOut3ComboBox);
            this.Controls.Add(this.NFCLabel);
            this.Controls.Add(this.NFCcomboBox);
            this.Controls.Add(this.USBLabel);
            this.Controls.Add(this.USBcomboBox);
            this.Controls.Add(this.RTCLabel);
            this.Controls.Add(this.RTCcomboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfFormE8conf101";
            this.ShowInTaskbar = false;
            this.Text = "Конфигурация прибора";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfFormE8conf101_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label TypeLabel;
        internal System.Windows.Forms.ComboBox TypeComboBox;
        private System.Windows.Forms.Label InputLabel;
        internal System.Windows.Forms.ComboBox InputComboBox;
        internal System.Windows.Forms.CheckBox Sqrt3CheckBox;
        private System.Windows.Forms.Label NumChLabel;
        internal System.Windows.Forms.ComboBox NumChComboBox;
        private System.Windows.Forms.Label NumRsLabel;
        internal System.Windows.Forms.ComboBox NumRsComboBox;
        private System.Windows.Forms.Label NumEthLabel;
        internal System.Windows.Forms.ComboBox NumEthComboBox;
        private System.Windows.Forms.Label DiDoLabel;
        internal System.Windows.Forms.ComboBox DiDoComboBox;
        private System.Windows.Forms.Label AnOut1Label;
        internal System.Windows.Forms.ComboBox AnOut1ComboBox;
        private System.Windows.Forms.Label AnOut2Label;
        internal System.Windows.Forms.ComboBox AnOut2ComboBox;
        private System.Windows.Forms.Label AnOut3Label;
        internal System.Windows.Forms.ComboBox AnOut3ComboBox;
        private System.Windows.Forms.Label NFCLabel;
        internal System.Windows.Forms.ComboBox NFCcomboBox;
        private System.Windows.Forms.Label USBLabel;
        internal System.Windows.Forms.ComboBox USBcomboBox;
        private System.Windows.Forms.Label RTCLabel;
        internal System.Windows.Forms.ComboBox RTCcomboBox;
    }
}
