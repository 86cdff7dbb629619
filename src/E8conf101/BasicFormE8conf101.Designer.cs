using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Builds all controls. SendTimer starts ticking every 220 ms here, while timerChekUsbPorts
        /// stays off.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BasicFormE8conf101));
            SendTimer = new Timer(components);
            BasicMenuStrip = new MenuStrip();
            ComToolStripMenuItem = new ToolStripMenuItem();
            BaudToolStripMenuItem = new ToolStripMenuItem();
            Baud0ToolStripMenuItem = new ToolStripMenuItem();
            Baud1ToolStripMenuItem = new ToolStripMenuItem();
            Baud2ToolStripMenuItem = new ToolStripMenuItem();
            Baud3ToolStripMenuItem = new ToolStripMenuItem();
            Baud4ToolStripMenuItem = new ToolStripMenuItem();
            Baud5ToolStripMenuItem = new ToolStripMenuItem();
            Baud6ToolStripMenuItem = new ToolStripMenuItem();
            Baud7ToolStripMenuItem = new ToolStripMenuItem();
            Baud8ToolStripMenuItem = new ToolStripMenuItem();
            StartToolStripMenuItem = new ToolStripMenuItem();
            StopToolStripMenuItem = new ToolStripMenuItem();
            DebugToolStripMenuItem = new ToolStripMenuItem();
            scanBluetoothToolStripMenuItem = new ToolStripMenuItem();
            SearchToolStripMenuItem = new ToolStripMenuItem();
            HelpToolStripMenuItem = new ToolStripMenuItem();
            referenceToolStripMenuItem = new ToolStripMenuItem();
            AboutToolStripMenuItem = new ToolStripMenuItem();
            TransmProgressBar = new ProgressBar();
            label9 = new Label();
            NumDev1ComboBox = new ComboBox();
            ComLabel = new Label();
            statusStrip1 = new StatusStrip();
            SostToolStripStatusLabel = new ToolStripStatusLabel();
            StateToolStripStatusLabel = new ToolStripStatusLabel();
            SearchNumStripStatusLabel = new ToolStripStatusLabel();
            CounterNumToolStripStatusLabel = new ToolStripStatusLabel();
            BaudLabel = new Label();
            SumNumericUpDown = new NumericUpDown();
            label1 = new Label();
            VersionLabel = new Label();
            Unit20000CheckBox = new CheckBox();
            SerNumLabel = new Label();
            panel1 = new Panel();
            EthConfButton = new Button();
            RtcButton = new Button();
            IndConfButton = new Button();
            RelayDIConfButton = new Button();
            EmptyLabel = new Label();
            EmptyTextBox = new TextBox();
            IndToModBusPanel = new Panel();
            ResetToMbusLabel = new Label();
            ProtNowLabel = new Label();
            Pu25checkBox = new CheckBox();
            Pu25textBox = new TextBox();
            Prot101CheckBox = new CheckBox();
            Pu25button = new Button();
            Pu25rs1radioButton = new RadioButton();
            Pu25rs2radioButton = new RadioButton();
            Pu25rs3radioButton = new RadioButton();
            ShemeLabel = new Label();
            ShemeComboBox = new ComboBox();
            SaveParContext = new ContextMenuStrip(components);
            SaveToolStripMenuItem = new ToolStripMenuItem();
            DenominatorLabel = new Label();
            MultipLabel = new Label();
            NominatorLabel = new Label();
            Ch3MultComboBox = new ComboBox();
            Ch2MultComboBox = new ComboBox();
            Ch1MultComboBox = new ComboBox();
            IzmLabel = new Label();
            BrightLabel = new Label();
            Prot101tunButton = new Button();
            BrightTextBox = new TextBox();
            RsPu25TimeLabel = new Label();
            Pu25TimeRs3TextBox = new TextBox();
            Pu25TimeRs2TextBox = new TextBox();
            Pu25TimeRs1TextBox = new TextBox();
            RS3ConfComboBox = new ComboBox();
            RS2ConfComboBox = new ComboBox();
            ConfLabel = new Label();
            RS1ConfComboBox = new ComboBox();
            RS3ProtComboBox = new ComboBox();
            RS2ProtComboBox = new ComboBox();
            ProtocolLabel = new Label();
            RS1ProtComboBox = new ComboBox();
            U12textBox = new TextBox();
            U12label = new Label();
            U11textBox = new TextBox();
            U11label = new Label();
            U10textBox = new TextBox();
            U10label = new Label();
            U9textBox = new TextBox();
            U9label = new Label();
            U8textBox = new TextBox();
            U8label = new Label();
            ReadButton = new Button();
            SaveButton = new Button();
            An3EndTextBox = new TextBox();
            An3BegTextBox = new TextBox();
            An3Label = new Label();
            An3TypeComboBox = new ComboBox();
            Pu25ParRs3comboBox = new ComboBox();
            An3ParComboBox = new ComboBox();
            Ch2NomTextBox = new TextBox();
            An2EndTextBox = new TextBox();
            Ch1NomTextBox = new TextBox();
            An2BegTextBox = new TextBox();
            Ch1KtLabel = new Label();
            An2Label = new Label();
            Ch1DenomTextBox = new TextBox();
            An2TypeComboBox = new ComboBox();
            Ch1NomLabelSlash = new Label();
            Pu25ParRs2comboBox = new ComboBox();
            An2ParComboBox = new ComboBox();
            Ch2KtLabel = new Label();
            An1EndTextBox = new TextBox();
            Ch2DenomTextBox = new TextBox();
            Ch2NomLabelSlash = new Label();
            An1BegTextBox = new TextBox();
            Ch3NomTextBox = new TextBox();
            EndAnLabel = new Label();
            Ch3KtLabel = new Label();
            BeginAnLabel = new Label();
            Ch3DenomTextBox = new TextBox();
            TypeAnLabel = new Label();
            RsParamLabel = new Label();
            Ch3NomLabelSlash = new Label();
            ParAnLabel = new Label();
            An1Label = new Label();
            Pu25ParRs1comboBox = new ComboBox();
            An1TypeComboBox = new ComboBox();
            An1ParComboBox = new ComboBox();
            BaudRateLabel = new Label();
            NumDevlabel = new Label();
            RS3BaudComboBox = new ComboBox();
            RS2BaudComboBox = new ComboBox();
            RS3label = new Label();
            RS3NumComboBox = new ComboBox();
            RS2label = new Label();
            RS2NumComboBox = new ComboBox();
            RS1label = new Label();
            RS1BaudComboBox = new ComboBox();
            RS1NumComboBox = new ComboBox();
            U7textBox = new TextBox();
            U7label = new Label();
            U6textBox = new TextBox();
            U6label = new Label();
            U5textBox = new TextBox();
            U5label = new Label();
            U4textBox = new TextBox();
            U4label = new Label();
            U3textBox = new TextBox();
            U3label = new Label();
            U2textBox = new TextBox();
            U2label = new Label();
            U1textBox = new TextBox();
            U1label = new Label();
            MultK3label = new Label();
            MultK2label = new Label();
            MultK1label = new Label();
            PasswEnLabel = new Label();
            PasswEnComboBox = new ComboBox();
            ParityComboBox = new ComboBox();
            label2 = new Label();
            PassEnterTextBox = new TextBox();
            PassEnterButton = new Button();
            PassNewButton = new Button();
            PassNewTextBox = new TextBox();
            PassResetButton = new Button();
            ModbusSetButton = new Button();
            toolTip1 = new ToolTip(components);
            timerChekUsbPorts = new Timer(components);
            BasicMenuStrip.SuspendLayout();
            statusStrip1.SuspendLayout();
            ((ISupportInitialize)SumNumericUpDown).BeginInit();
            panel1.SuspendLayout();
            IndToModBusPanel.SuspendLayout();
            SaveParContext.SuspendLayout();
            SuspendLayout();
            // 
            // SendTimer
            // 
            SendTimer.Enabled = true;
            SendTimer.Interval = 220;
            SendTimer.Tick += SendTimer_Tick;
            // 
            // BasicMenuStrip
            // 
            BasicMenuStrip.Items.AddRange(new ToolStripItem[] { ComToolStripMenuItem, BaudToolStripMenuItem, StartToolStripMenuItem, StopToolStripMenuItem, DebugToolStripMenuItem, scanBluetoothToolStripMenuItem, SearchToolStripMenuItem, HelpToolStripMenuItem });
            BasicMenuStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            BasicMenuStrip.Location = new Point(0, 0);
            BasicMenuStrip.Name = "BasicMenuStrip";
            BasicMenuStrip.RenderMode = ToolStripRenderMode.System;
            BasicMenuStrip.Size = new Size(812, 24);
            BasicMenuStrip.TabIndex = 0;
            BasicMenuStrip.Text = "menuStrip1";
            // 
            // ComToolStripMenuItem
            // 
            ComToolStripMenuItem.Checked = true;
            ComToolStripMenuItem.CheckOnClick = true;
            ComToolStripMenuItem.CheckState = CheckState.Checked;
            ComToolStripMenuItem.Name = "ComToolStripMenuItem";
            ComToolStripMenuItem.Size = new Size(76, 20);
            ComToolStripMenuItem.Text = "COM порт";
            // 
            // BaudToolStripMenuItem
            // 
            BaudToolStripMenuItem.AutoSize = false;
            BaudToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { Baud0ToolStripMenuItem, Baud1ToolStripMenuItem, Baud2ToolStripMenuItem, Baud3ToolStripMenuItem, Baud4ToolStripMenuItem, Baud5ToolStripMenuItem, Baud6ToolStripMenuItem, Baud7ToolStripMenuItem, Baud8ToolStripMenuItem });
            BaudToolStripMenuItem.Name = "BaudToolStripMenuItem";
            BaudToolStripMenuItem.Size = new Size(122, 20);
            BaudToolStripMenuItem.Text = "Скорость обмена";
            // 
            // Baud0ToolStripMenuItem
            // 
            Baud0ToolStripMenuItem.AutoSize = false;
            Baud0ToolStripMenuItem.CheckOnClick = true;
            Baud0ToolStripMenuItem.Name = "Baud0ToolStripMenuItem";
            Baud0ToolStripMenuItem.Size = new Size(100, 22);
            Baud0ToolStripMenuItem.Tag = "0";
            Baud0ToolStripMenuItem.Text = "1200";
            Baud0ToolStripMenuItem.TextAlign = ContentAlignment.MiddleLeft;
            Baud0ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud1ToolStripMenuItem
            // 
            Baud1ToolStripMenuItem.AutoSize = false;
            Baud1ToolStripMenuItem.CheckOnClick = true;
            Baud1ToolStripMenuItem.Name = "Baud1ToolStripMenuItem";
            Baud1ToolStripMenuItem.Size = new Size(100, 22);
            Baud1ToolStripMenuItem.Tag = "1";
            Baud1ToolStripMenuItem.Text = "2400";
            Baud1ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud2ToolStripMenuItem
            // 
            Baud2ToolStripMenuItem.AutoSize = false;
            Baud2ToolStripMenuItem.CheckOnClick = true;
            Baud2ToolStripMenuItem.Name = "Baud2ToolStripMenuItem";
            Baud2ToolStripMenuItem.Size = new Size(100, 22);
            Baud2ToolStripMenuItem.Tag = "2";
            Baud2ToolStripMenuItem.Text = "4800";
            Baud2ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud3ToolStripMenuItem
            // 
            Baud3ToolStripMenuItem.AutoSize = false;
            Baud3ToolStripMenuItem.Checked = true;
            Baud3ToolStripMenuItem.CheckOnClick = true;
            Baud3ToolStripMenuItem.CheckState = CheckState.Checked;
            Baud3ToolStripMenuItem.Name = "Baud3ToolStripMenuItem";
            Baud3ToolStripMenuItem.Size = new Size(100, 22);
            Baud3ToolStripMenuItem.Tag = "3";
            Baud3ToolStripMenuItem.Text = "9600";
            Baud3ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud4ToolStripMenuItem
            // 
            Baud4ToolStripMenuItem.AutoSize = false;
            Baud4ToolStripMenuItem.CheckOnClick = true;
            Baud4ToolStripMenuItem.Name = "Baud4ToolStripMenuItem";
            Baud4ToolStripMenuItem.Size = new Size(100, 22);
            Baud4ToolStripMenuItem.Tag = "4";
            Baud4ToolStripMenuItem.Text = "19200";
            Baud4ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud5ToolStripMenuItem
            // 
            Baud5ToolStripMenuItem.AutoSize = false;
            Baud5ToolStripMenuItem.CheckOnClick = true;
            Baud5ToolStripMenuItem.Name = "Baud5ToolStripMenuItem";
            Baud5ToolStripMenuItem.Size = new Size(100, 22);
            Baud5ToolStripMenuItem.Tag = "5";
            Baud5ToolStripMenuItem.Text = "28800";
            Baud5ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud6ToolStripMenuItem
            // 
            Baud6ToolStripMenuItem.Name = "Baud6ToolStripMenuItem";
            Baud6ToolStripMenuItem.Size = new Size(110, 22);
            Baud6ToolStripMenuItem.Tag = "6";
            Baud6ToolStripMenuItem.Text = "38400";
            Baud6ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud7ToolStripMenuItem
            // 
            Baud7ToolStripMenuItem.Name = "Baud7ToolStripMenuItem";
            Baud7ToolStripMenuItem.Size = new Size(110, 22);
            Baud7ToolStripMenuItem.Tag = "7";
            Baud7ToolStripMenuItem.Text = "57600";
            Baud7ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // Baud8ToolStripMenuItem
            // 
            Baud8ToolStripMenuItem.Name = "Baud8ToolStripMenuItem";
            Baud8ToolStripMenuItem.Size = new Size(110, 22);
            Baud8ToolStripMenuItem.Tag = "8";
            Baud8ToolStripMenuItem.Text = "115200";
            Baud8ToolStripMenuItem.Click += ToolStripMenuItem_CheckedChanged;
            // 
            // StartToolStripMenuItem
            // 
            StartToolStripMenuItem.Name = "StartToolStripMenuItem";
            StartToolStripMenuItem.Size = new Size(50, 20);
            StartToolStripMenuItem.Text = "Старт";
            StartToolStripMenuItem.Click += StartToolStripMenuItem_Click;
            // 
            // StopToolStripMenuItem
            // 
            StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            StopToolStripMenuItem.Size = new Size(46, 20);
            StopToolStripMenuItem.Text = "Стоп";
            StopToolStripMenuItem.Click += StopToolStripMenuItem_Click;
            // 
            // DebugToolStripMenuItem
            // 
            DebugToolStripMenuItem.Name = "DebugToolStripMenuItem";
            DebugToolStripMenuItem.Size = new Size(64, 20);
            DebugToolStripMenuItem.Text = "Отладка";
            DebugToolStripMenuItem.Click += DebugToolStripMenuItem_Click;
            // 
            // scanBluetoothToolStripMenuItem
            // 
            scanBluetoothToolStripMenuItem.Name = "scanBluetoothToolStripMenuItem";
            scanBluetoothToolStripMenuItem.Size = new Size(71, 20);
            scanBluetoothToolStripMenuItem.Text = "Bluetooth";
            scanBluetoothToolStripMenuItem.Click += scanBluetoothToolStripMenuItem_Click;
            // 
            // SearchToolStripMenuItem
            // 
            SearchToolStripMenuItem.Name = "SearchToolStripMenuItem";
            SearchToolStripMenuItem.Size = new Size(54, 20);
            SearchToolStripMenuItem.Text = "Поиск";
            SearchToolStripMenuItem.Click += SearchToolStripMenuItem_Click;
            // 
            // HelpToolStripMenuItem
            // 
            HelpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { referenceToolStripMenuItem, AboutToolStripMenuItem });
            HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            HelpToolStripMenuItem.Size = new Size(68, 20);
            HelpToolStripMenuItem.Text = "Помощь";
            HelpToolStripMenuItem.Visible = false;
            // 
            // referenceToolStripMenuItem
            // 
            referenceToolStripMenuItem.Name = "referenceToolStripMenuItem";
            referenceToolStripMenuItem.Size = new Size(180, 22);
            referenceToolStripMenuItem.Text = "Справка";
            // 
            // AboutToolStripMenuItem
            // 
            AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            AboutToolStripMenuItem.Size = new Size(180, 22);
            AboutToolStripMenuItem.Text = "О программе";
            AboutToolStripMenuItem.Click += AboutToolStripMenuItem_Click;
            // 
            // TransmProgressBar
            // 
            TransmProgressBar.Location = new Point(16, 58);
            TransmProgressBar.Maximum = 3;
            TransmProgressBar.Name = "TransmProgressBar";
            TransmProgressBar.Size = new Size(76, 10);
            TransmProgressBar.TabIndex = 5;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            label9.Location = new Point(148, 33);
            label9.Name = "label9";
            label9.Size = new Size(64, 16);
            label9.TabIndex = 4;
            label9.Text = "№ в сети";
            // 
            // NumDev1ComboBox
            // 
            NumDev1ComboBox.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 204);
            NumDev1ComboBox.ForeColor = Color.Black;
            NumDev1ComboBox.ImeMode = ImeMode.On;
            NumDev1ComboBox.Items.AddRange(new object[] { "253", "254", "255", "1" });
            NumDev1ComboBox.Location = new Point(214, 27);
            NumDev1ComboBox.Name = "NumDev1ComboBox";
            NumDev1ComboBox.Size = new Size(54, 27);
            NumDev1ComboBox.TabIndex = 6;
            NumDev1ComboBox.Text = "254";
            NumDev1ComboBox.TextChanged += NumDevComboBox_TextChanged;
            // 
            // ComLabel
            // 
            ComLabel.AutoSize = true;
            ComLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ComLabel.Location = new Point(12, 28);
            ComLabel.Name = "ComLabel";
            ComLabel.Size = new Size(115, 13);
            ComLabel.TabIndex = 4;
            ComLabel.Text = "COM порт: не задано";
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { SostToolStripStatusLabel, StateToolStripStatusLabel, SearchNumStripStatusLabel, CounterNumToolStripStatusLabel });
            statusStrip1.Location = new Point(0, 551);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(812, 22);
            statusStrip1.TabIndex = 15;
            statusStrip1.Text = "statusStrip1";
            // 
            // SostToolStripStatusLabel
            // 
            SostToolStripStatusLabel.Name = "SostToolStripStatusLabel";
            SostToolStripStatusLabel.Size = new Size(0, 17);
            // 
            // StateToolStripStatusLabel
            // 
            StateToolStripStatusLabel.Name = "StateToolStripStatusLabel";
            StateToolStripStatusLabel.Size = new Size(91, 17);
            StateToolStripStatusLabel.Text = "                            ";
            // 
            // SearchNumStripStatusLabel
            // 
            SearchNumStripStatusLabel.Name = "SearchNumStripStatusLabel";
            SearchNumStripStatusLabel.Size = new Size(85, 17);
            SearchNumStripStatusLabel.Text = "                          ";
            // 
            // CounterNumToolStripStatusLabel
            // 
            CounterNumToolStripStatusLabel.Name = "CounterNumToolStripStatusLabel";
            CounterNumToolStripStatusLabel.Size = new Size(79, 17);
            CounterNumToolStripStatusLabel.Text = "                        ";
            // 
            // BaudLabel
            // 
            BaudLabel.AutoSize = true;
            BaudLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 204);
            BaudLabel.Location = new Point(12, 42);
            BaudLabel.Name = "BaudLabel";
            BaudLabel.Size = new Size(113, 13);
            BaudLabel.TabIndex = 4;
            BaudLabel.Text = "Скорость: не задано";
            // 
            // SumNumericUpDown
            // 
            SumNumericUpDown.BackColor = Color.FromArgb(224, 224, 224);
            SumNumericUpDown.Location = new Point(214, 56);
            SumNumericUpDown.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            SumNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            SumNumericUpDown.Name = "SumNumericUpDown";
            SumNumericUpDown.ReadOnly = true;
            SumNumericUpDown.Size = new Size(54, 20);
            SumNumericUpDown.TabIndex = 32;
            SumNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            SumNumericUpDown.ValueChanged += SumNumericUpDown_ValueChanged;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Tahoma", 9.75F);
            label1.Location = new Point(158, 57);
            label1.Name = "label1";
            label1.Size = new Size(53, 16);
            label1.TabIndex = 33;
            label1.Text = "Усредн.";
            // 
            // VersionLabel
            // 
            VersionLabel.AutoSize = true;
            VersionLabel.Location = new Point(274, 28);
            VersionLabel.Name = "VersionLabel";
            VersionLabel.Size = new Size(37, 13);
            VersionLabel.TabIndex = 34;
            VersionLabel.Text = "_____";
            // 
            // Unit20000CheckBox
            // 
            Unit20000CheckBox.AutoSize = true;
            Unit20000CheckBox.Location = new Point(277, 59);
            Unit20000CheckBox.Name = "Unit20000CheckBox";
            Unit20000CheckBox.Size = new Size(72, 17);
            Unit20000CheckBox.TabIndex = 36;
            Unit20000CheckBox.Text = "Ед.20000";
            Unit20000CheckBox.UseVisualStyleBackColor = true;
            // 
            // SerNumLabel
            // 
            SerNumLabel.AutoSize = true;
            SerNumLabel.Location = new Point(274, 44);
            SerNumLabel.Name = "SerNumLabel";
            SerNumLabel.Size = new Size(37, 13);
            SerNumLabel.TabIndex = 48;
            SerNumLabel.Text = "_____";
            // 
            // panel1
            // 
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(EthConfButton);
            panel1.Controls.Add(RtcButton);
            panel1.Controls.Add(IndConfButton);
            panel1.Controls.Add(RelayDIConfButton);
            panel1.Controls.Add(EmptyLabel);
            panel1.Controls.Add(EmptyTextBox);
            panel1.Controls.Add(IndToModBusPanel);
            panel1.Controls.Add(ShemeLabel);
            panel1.Controls.Add(ShemeComboBox);
            panel1.Controls.Add(DenominatorLabel);
            panel1.Controls.Add(MultipLabel);
            panel1.Controls.Add(NominatorLabel);
            panel1.Controls.Add(Ch3MultComboBox);
            panel1.Controls.Add(Ch2MultComboBox);
            panel1.Controls.Add(Ch1MultComboBox);
            panel1.Controls.Add(IzmLabel);
            panel1.Controls.Add(BrightLabel);
            panel1.Controls.Add(Prot101tunButton);
            panel1.Controls.Add(BrightTextBox);
            panel1.Controls.Add(RsPu25TimeLabel);
            panel1.Controls.Add(Pu25TimeRs3TextBox);
            panel1.Controls.Add(Pu25TimeRs2TextBox);
            panel1.Controls.Add(Pu25TimeRs1TextBox);
            panel1.Controls.Add(RS3ConfComboBox);
            panel1.Controls.Add(RS2ConfComboBox);
            panel1.Controls.Add(ConfLabel);
            panel1.Controls.Add(RS1ConfComboBox);
            panel1.Controls.Add(RS3ProtComboBox);
            panel1.Controls.Add(RS2ProtComboBox);
            panel1.Controls.Add(ProtocolLabel);
            panel1.Controls.Add(RS1ProtComboBox);
            panel1.Controls.Add(U12textBox);
            panel1.Controls.Add(U12label);
            panel1.Controls.Add(U11textBox);
            panel1.Controls.Add(U11label);
            panel1.Controls.Add(U10textBox);
            panel1.Controls.Add(U10label);
            panel1.Controls.Add(U9textBox);
            panel1.Controls.Add(U9label);
            panel1.Controls.Add(U8textBox);
            panel1.Controls.Add(U8label);
            panel1.Controls.Add(ReadButton);
            panel1.Controls.Add(SaveButton);
            panel1.Controls.Add(An3EndTextBox);
            panel1.Controls.Add(An3BegTextBox);
            panel1.Controls.Add(An3Label);
            panel1.Controls.Add(An3TypeComboBox);
            panel1.Controls.Add(Pu25ParRs3comboBox);
            panel1.Controls.Add(An3ParComboBox);
            panel1.Controls.Add(Ch2NomTextBox);
            panel1.Controls.Add(An2EndTextBox);
            panel1.Controls.Add(Ch1NomTextBox);
            panel1.Controls.Add(An2BegTextBox);
            panel1.Controls.Add(Ch1KtLabel);
            panel1.Controls.Add(An2Label);
            panel1.Controls.Add(Ch1DenomTextBox);
            panel1.Controls.Add(An2TypeComboBox);
            panel1.Controls.Add(Ch1NomLabelSlash);
            panel1.Controls.Add(Pu25ParRs2comboBox);
            panel1.Controls.Add(An2ParComboBox);
            panel1.Controls.Add(Ch2KtLabel);
            panel1.Controls.Add(An1EndTextBox);
            panel1.Controls.Add(Ch2DenomTextBox);
            panel1.Controls.Add(Ch2NomLabelSlash);
            panel1.Controls.Add(An1BegTextBox);
            panel1.Controls.Add(Ch3NomTextBox);
            panel1.Controls.Add(EndAnLabel);
            panel1.Controls.Add(Ch3KtLabel);
            panel1.Controls.Add(BeginAnLabel);
            panel1.Controls.Add(Ch3DenomTextBox);
            panel1.Controls.Add(TypeAnLabel);
            panel1.Controls.Add(RsParamLabel);
            panel1.Controls.Add(Ch3NomLabelSlash);
            panel1.Controls.Add(ParAnLabel);
            panel1.Controls.Add(An1Label);
            panel1.Controls.Add(Pu25ParRs1comboBox);
            panel1.Controls.Add(An1TypeComboBox);
            panel1.Controls.Add(An1ParComboBox);
            panel1.Controls.Add(BaudRateLabel);
            panel1.Controls.Add(NumDevlabel);
            panel1.Controls.Add(RS3BaudComboBox);
            panel1.Controls.Add(RS2BaudComboBox);
            panel1.Controls.Add(RS3label);
            panel1.Controls.Add(RS3NumComboBox);
            panel1.Controls.Add(RS2label);
            panel1.Controls.Add(RS2NumComboBox);
            panel1.Controls.Add(RS1label);
            panel1.Controls.Add(RS1BaudComboBox);
            panel1.Controls.Add(RS1NumComboBox);
            panel1.Controls.Add(U7textBox);
            panel1.Controls.Add(U7label);
            panel1.Controls.Add(U6textBox);
            panel1.Controls.Add(U6label);
            panel1.Controls.Add(U5textBox);
            panel1.Controls.Add(U5label);
            panel1.Controls.Add(U4textBox);
            panel1.Controls.Add(U4label);
            panel1.Controls.Add(U3textBox);
            panel1.Controls.Add(U3label);
            panel1.Controls.Add(U2textBox);
            panel1.Controls.Add(U2label);
            panel1.Controls.Add(U1textBox);
            panel1.Controls.Add(U1label);
            panel1.Controls.Add(MultK3label);
            panel1.Controls.Add(MultK2label);
            panel1.Controls.Add(MultK1label);
            panel1.Location = new Point(0, 102);
            panel1.Name = "panel1";
            panel1.Size = new Size(812, 446);
            panel1.TabIndex = 49;
            // 
            // EthConfButton
            // 
            EthConfButton.Location = new Point(690, 417);
            EthConfButton.Name = "EthConfButton";
            EthConfButton.Size = new Size(101, 23);
            EthConfButton.TabIndex = 125;
            EthConfButton.Text = "Конф. Ethernet";
            EthConfButton.UseVisualStyleBackColor = true;
            EthConfButton.Click += EthConfButton_Click;
            // 
            // RtcButton
            // 
            RtcButton.Location = new Point(690, 390);
            RtcButton.Name = "RtcButton";
            RtcButton.Size = new Size(101, 23);
            RtcButton.TabIndex = 121;
            RtcButton.Text = "Контроль часов";
            toolTip1.SetToolTip(RtcButton, "Конфигурирование реле и дискретных входов.");
            RtcButton.UseVisualStyleBackColor = true;
            RtcButton.Click += RtcButton_Click;
            // 
            // IndConfButton
            // 
            IndConfButton.Location = new Point(349, 390);
            IndConfButton.Name = "IndConfButton";
            IndConfButton.Size = new Size(96, 23);
            IndConfButton.TabIndex = 120;
            IndConfButton.Text = "Конф.Индикац.";
            IndConfButton.UseVisualStyleBackColor = true;
            IndConfButton.Click += IndConfButton_Click;
            // 
            // RelayDIConfButton
            // 
            RelayDIConfButton.Location = new Point(451, 390);
            RelayDIConfButton.Name = "RelayDIConfButton";
            RelayDIConfButton.Size = new Size(96, 23);
            RelayDIConfButton.TabIndex = 119;
            RelayDIConfButton.Text = "Реле, Дискр.вх.";
            toolTip1.SetToolTip(RelayDIConfButton, "Конфигурирование реле и дискретных входов.");
            RelayDIConfButton.UseVisualStyleBackColor = true;
            RelayDIConfButton.Click += RelayDIConfButton_Click;
            // 
            // EmptyLabel
            // 
            EmptyLabel.AutoSize = true;
            EmptyLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            EmptyLabel.Location = new Point(191, 150);
            EmptyLabel.Name = "EmptyLabel";
            EmptyLabel.Size = new Size(14, 16);
            EmptyLabel.TabIndex = 118;
            EmptyLabel.Text = "  ";
            EmptyLabel.Visible = false;
            // 
            // EmptyTextBox
            // 
            EmptyTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            EmptyTextBox.Location = new Point(296, 417);
            EmptyTextBox.Name = "EmptyTextBox";
            EmptyTextBox.Size = new Size(60, 22);
            EmptyTextBox.TabIndex = 117;
            EmptyTextBox.TextAlign = HorizontalAlignment.Center;
            EmptyTextBox.Visible = false;
            // 
            // IndToModBusPanel
            // 
            IndToModBusPanel.Controls.Add(ResetToMbusLabel);
            IndToModBusPanel.Controls.Add(ProtNowLabel);
            IndToModBusPanel.Controls.Add(Pu25checkBox);
            IndToModBusPanel.Controls.Add(Pu25textBox);
            IndToModBusPanel.Controls.Add(Prot101CheckBox);
            IndToModBusPanel.Controls.Add(Pu25button);
            IndToModBusPanel.Controls.Add(Pu25rs1radioButton);
            IndToModBusPanel.Controls.Add(Pu25rs2radioButton);
            IndToModBusPanel.Controls.Add(Pu25rs3radioButton);
            IndToModBusPanel.Location = new Point(14, 335);
            IndToModBusPanel.Name = "IndToModBusPanel";
            IndToModBusPanel.Size = new Size(276, 104);
            IndToModBusPanel.TabIndex = 116;
            IndToModBusPanel.Visible = false;
            // 
            // ResetToMbusLabel
            // 
            ResetToMbusLabel.AutoSize = true;
            ResetToMbusLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ResetToMbusLabel.Location = new Point(17, 17);
            ResetToMbusLabel.Name = "ResetToMbusLabel";
            ResetToMbusLabel.Size = new Size(244, 16);
            ResetToMbusLabel.TabIndex = 114;
            ResetToMbusLabel.Text = "Установить протокол MODBUS RTU";
            // 
            // ProtNowLabel
            // 
            ProtNowLabel.AutoSize = true;
            ProtNowLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ProtNowLabel.Location = new Point(1, 66);
            ProtNowLabel.Name = "ProtNowLabel";
            ProtNowLabel.Size = new Size(102, 16);
            ProtNowLabel.TabIndex = 115;
            ProtNowLabel.Text = "Текущий прот.";
            // 
            // Pu25checkBox
            // 
            Pu25checkBox.AutoSize = true;
            Pu25checkBox.Location = new Point(105, 66);
            Pu25checkBox.Name = "Pu25checkBox";
            Pu25checkBox.Size = new Size(54, 17);
            Pu25checkBox.TabIndex = 70;
            Pu25checkBox.Text = "ПУ25";
            Pu25checkBox.UseVisualStyleBackColor = true;
            // 
            // Pu25textBox
            // 
            Pu25textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25textBox.Location = new Point(44, 42);
            Pu25textBox.Name = "Pu25textBox";
            Pu25textBox.Size = new Size(55, 22);
            Pu25textBox.TabIndex = 71;
            Pu25textBox.TextAlign = HorizontalAlignment.Center;
            // 
            // Prot101CheckBox
            // 
            Prot101CheckBox.AutoSize = true;
            Prot101CheckBox.Location = new Point(105, 82);
            Prot101CheckBox.Name = "Prot101CheckBox";
            Prot101CheckBox.Size = new Size(44, 17);
            Prot101CheckBox.TabIndex = 113;
            Prot101CheckBox.Text = "101";
            Prot101CheckBox.UseVisualStyleBackColor = true;
            // 
            // Pu25button
            // 
            Pu25button.Location = new Point(105, 42);
            Pu25button.Name = "Pu25button";
            Pu25button.Size = new Size(72, 23);
            Pu25button.TabIndex = 82;
            Pu25button.Text = "Изм.Прот.";
            Pu25button.UseVisualStyleBackColor = true;
            Pu25button.Click += Pu25button_Click;
            // 
            // Pu25rs1radioButton
            // 
            Pu25rs1radioButton.AutoSize = true;
            Pu25rs1radioButton.Checked = true;
            Pu25rs1radioButton.Location = new Point(183, 36);
            Pu25rs1radioButton.Name = "Pu25rs1radioButton";
            Pu25rs1radioButton.Size = new Size(69, 17);
            Pu25rs1radioButton.TabIndex = 83;
            Pu25rs1radioButton.TabStop = true;
            Pu25rs1radioButton.Text = "RS485/1";
            Pu25rs1radioButton.UseVisualStyleBackColor = true;
            // 
            // Pu25rs2radioButton
            // 
            Pu25rs2radioButton.AutoSize = true;
            Pu25rs2radioButton.Location = new Point(183, 51);
            Pu25rs2radioButton.Name = "Pu25rs2radioButton";
            Pu25rs2radioButton.Size = new Size(69, 17);
            Pu25rs2radioButton.TabIndex = 84;
            Pu25rs2radioButton.Text = "RS485/2";
            Pu25rs2radioButton.UseVisualStyleBackColor = true;
            // 
            // Pu25rs3radioButton
            // 
            Pu25rs3radioButton.AutoSize = true;
            Pu25rs3radioButton.Location = new Point(183, 66);
            Pu25rs3radioButton.Name = "Pu25rs3radioButton";
            Pu25rs3radioButton.Size = new Size(69, 17);
            Pu25rs3radioButton.TabIndex = 85;
            Pu25rs3radioButton.Text = "RS485/3";
            Pu25rs3radioButton.UseVisualStyleBackColor = true;
            // 
            // ShemeLabel
            // 
            ShemeLabel.AutoSize = true;
            ShemeLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ShemeLabel.Location = new Point(457, 362);
            ShemeLabel.Name = "ShemeLabel";
            ShemeLabel.Size = new Size(52, 16);
            ShemeLabel.TabIndex = 112;
            ShemeLabel.Text = "Сх.вкл.";
            // 
            // ShemeComboBox
            // 
            ShemeComboBox.ContextMenuStrip = SaveParContext;
            ShemeComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            ShemeComboBox.FormattingEnabled = true;
            ShemeComboBox.Location = new Point(515, 358);
            ShemeComboBox.Name = "ShemeComboBox";
            ShemeComboBox.RightToLeft = RightToLeft.No;
            ShemeComboBox.Size = new Size(63, 24);
            ShemeComboBox.TabIndex = 111;
            ShemeComboBox.Text = "     -";
            ShemeComboBox.TextChanged += ShemeComboBox_SelectedIndexChanged;
            // 
            // SaveParContext
            // 
            SaveParContext.Items.AddRange(new ToolStripItem[] { SaveToolStripMenuItem });
            SaveParContext.Name = "SaveContextMenuStrip";
            SaveParContext.Size = new Size(99, 26);
            SaveParContext.Click += SaveParContext_Click;
            // 
            // SaveToolStripMenuItem
            // 
            SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            SaveToolStripMenuItem.Size = new Size(98, 22);
            SaveToolStripMenuItem.Text = "Save";
            // 
            // DenominatorLabel
            // 
            DenominatorLabel.AutoSize = true;
            DenominatorLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            DenominatorLabel.Location = new Point(704, 241);
            DenominatorLabel.Name = "DenominatorLabel";
            DenominatorLabel.Size = new Size(96, 16);
            DenominatorLabel.TabIndex = 110;
            DenominatorLabel.Text = "Знаменатель";
            // 
            // MultipLabel
            // 
            MultipLabel.AutoSize = true;
            MultipLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            MultipLabel.Location = new Point(612, 241);
            MultipLabel.Name = "MultipLabel";
            MultipLabel.Size = new Size(82, 16);
            MultipLabel.TabIndex = 109;
            MultipLabel.Text = "Множитель";
            // 
            // NominatorLabel
            // 
            NominatorLabel.AutoSize = true;
            NominatorLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            NominatorLabel.Location = new Point(515, 241);
            NominatorLabel.Name = "NominatorLabel";
            NominatorLabel.Size = new Size(78, 16);
            NominatorLabel.TabIndex = 108;
            NominatorLabel.Text = "Числитель";
            // 
            // Ch3MultComboBox
            // 
            Ch3MultComboBox.ContextMenuStrip = SaveParContext;
            Ch3MultComboBox.Font = new Font("Microsoft Sans Serif", 8.75F, FontStyle.Bold);
            Ch3MultComboBox.FormattingEnabled = true;
            Ch3MultComboBox.Location = new Point(646, 318);
            Ch3MultComboBox.Name = "Ch3MultComboBox";
            Ch3MultComboBox.RightToLeft = RightToLeft.No;
            Ch3MultComboBox.Size = new Size(31, 23);
            Ch3MultComboBox.TabIndex = 107;
            Ch3MultComboBox.Text = "0";
            Ch3MultComboBox.TextChanged += Ch3MultComboBox_TextChanged;
            // 
            // Ch2MultComboBox
            // 
            Ch2MultComboBox.ContextMenuStrip = SaveParContext;
            Ch2MultComboBox.Font = new Font("Microsoft Sans Serif", 8.75F, FontStyle.Bold);
            Ch2MultComboBox.FormattingEnabled = true;
            Ch2MultComboBox.Location = new Point(646, 289);
            Ch2MultComboBox.Name = "Ch2MultComboBox";
            Ch2MultComboBox.RightToLeft = RightToLeft.No;
            Ch2MultComboBox.Size = new Size(31, 23);
            Ch2MultComboBox.TabIndex = 106;
            Ch2MultComboBox.Text = "0";
            Ch2MultComboBox.TextChanged += Ch2MultComboBox_TextChanged;
            // 
            // Ch1MultComboBox
            // 
            Ch1MultComboBox.ContextMenuStrip = SaveParContext;
            Ch1MultComboBox.Font = new Font("Microsoft Sans Serif", 8.75F, FontStyle.Bold);
            Ch1MultComboBox.FormattingEnabled = true;
            Ch1MultComboBox.Location = new Point(646, 260);
            Ch1MultComboBox.Name = "Ch1MultComboBox";
            Ch1MultComboBox.RightToLeft = RightToLeft.No;
            Ch1MultComboBox.Size = new Size(31, 23);
            Ch1MultComboBox.TabIndex = 105;
            Ch1MultComboBox.Text = "0";
            Ch1MultComboBox.TextChanged += Ch1MultComboBox_TextChanged;
            // 
            // IzmLabel
            // 
            IzmLabel.AutoSize = true;
            IzmLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            IzmLabel.Location = new Point(66, 8);
            IzmLabel.Name = "IzmLabel";
            IzmLabel.Size = new Size(82, 16);
            IzmLabel.TabIndex = 104;
            IzmLabel.Text = "Измерения";
            // 
            // BrightLabel
            // 
            BrightLabel.AutoSize = true;
            BrightLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            BrightLabel.Location = new Point(567, 107);
            BrightLabel.Name = "BrightLabel";
            BrightLabel.Size = new Size(136, 16);
            BrightLabel.TabIndex = 102;
            BrightLabel.Text = "Яркость индикации";
            // 
            // Prot101tunButton
            // 
            Prot101tunButton.Location = new Point(558, 390);
            Prot101tunButton.Name = "Prot101tunButton";
            Prot101tunButton.Size = new Size(126, 23);
            Prot101tunButton.TabIndex = 103;
            Prot101tunButton.Text = "Конф. 101 протокола";
            toolTip1.SetToolTip(Prot101tunButton, "Конфигурирование осуществляется\r\nчерез протокол MODBUS RTU.");
            Prot101tunButton.UseVisualStyleBackColor = true;
            Prot101tunButton.Click += Prot101tunButton_Click;
            // 
            // BrightTextBox
            // 
            BrightTextBox.ContextMenuStrip = SaveParContext;
            BrightTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            BrightTextBox.Location = new Point(710, 104);
            BrightTextBox.Name = "BrightTextBox";
            BrightTextBox.Size = new Size(76, 22);
            BrightTextBox.TabIndex = 101;
            BrightTextBox.Text = "31";
            BrightTextBox.TextAlign = HorizontalAlignment.Center;
            BrightTextBox.TextChanged += BrightTextBox_TextChanged;
            // 
            // RsPu25TimeLabel
            // 
            RsPu25TimeLabel.AutoSize = true;
            RsPu25TimeLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RsPu25TimeLabel.Location = new Point(709, 10);
            RsPu25TimeLabel.Name = "RsPu25TimeLabel";
            RsPu25TimeLabel.Size = new Size(81, 16);
            RsPu25TimeLabel.TabIndex = 97;
            RsPu25TimeLabel.Text = "Время Инд.";
            // 
            // Pu25TimeRs3TextBox
            // 
            Pu25TimeRs3TextBox.ContextMenuStrip = SaveParContext;
            Pu25TimeRs3TextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25TimeRs3TextBox.Location = new Point(710, 75);
            Pu25TimeRs3TextBox.Name = "Pu25TimeRs3TextBox";
            Pu25TimeRs3TextBox.Size = new Size(76, 22);
            Pu25TimeRs3TextBox.TabIndex = 96;
            Pu25TimeRs3TextBox.Text = "0.1";
            Pu25TimeRs3TextBox.TextAlign = HorizontalAlignment.Center;
            Pu25TimeRs3TextBox.KeyPress += Pu25TimeRs3TextBox_KeyPress;
            Pu25TimeRs3TextBox.Leave += Pu25TimeRs3TextBox_Leave;
            // 
            // Pu25TimeRs2TextBox
            // 
            Pu25TimeRs2TextBox.ContextMenuStrip = SaveParContext;
            Pu25TimeRs2TextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25TimeRs2TextBox.Location = new Point(710, 52);
            Pu25TimeRs2TextBox.Name = "Pu25TimeRs2TextBox";
            Pu25TimeRs2TextBox.Size = new Size(76, 22);
            Pu25TimeRs2TextBox.TabIndex = 96;
            Pu25TimeRs2TextBox.Text = "0.1";
            Pu25TimeRs2TextBox.TextAlign = HorizontalAlignment.Center;
            Pu25TimeRs2TextBox.KeyPress += Pu25TimeRs2TextBox_KeyPress;
            Pu25TimeRs2TextBox.Leave += Pu25TimeRs2TextBox_Leave;
            // 
            // Pu25TimeRs1TextBox
            // 
            Pu25TimeRs1TextBox.ContextMenuStrip = SaveParContext;
            Pu25TimeRs1TextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25TimeRs1TextBox.Location = new Point(710, 29);
            Pu25TimeRs1TextBox.Name = "Pu25TimeRs1TextBox";
            Pu25TimeRs1TextBox.Size = new Size(76, 22);
            Pu25TimeRs1TextBox.TabIndex = 96;
            Pu25TimeRs1TextBox.Text = "0.1";
            Pu25TimeRs1TextBox.TextAlign = HorizontalAlignment.Center;
            Pu25TimeRs1TextBox.KeyPress += Pu25TimeRs1TextBox_KeyPress;
            Pu25TimeRs1TextBox.Leave += Pu25TimeRs1TextBox_Leave;
            // 
            // RS3ConfComboBox
            // 
            RS3ConfComboBox.ContextMenuStrip = SaveParContext;
            RS3ConfComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS3ConfComboBox.FormattingEnabled = true;
            RS3ConfComboBox.Location = new Point(547, 75);
            RS3ConfComboBox.Name = "RS3ConfComboBox";
            RS3ConfComboBox.RightToLeft = RightToLeft.No;
            RS3ConfComboBox.Size = new Size(74, 23);
            RS3ConfComboBox.TabIndex = 95;
            RS3ConfComboBox.Text = "Без";
            RS3ConfComboBox.TextChanged += ConfRs3comboBox_TextChanged;
            // 
            // RS2ConfComboBox
            // 
            RS2ConfComboBox.ContextMenuStrip = SaveParContext;
            RS2ConfComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS2ConfComboBox.FormattingEnabled = true;
            RS2ConfComboBox.Location = new Point(547, 52);
            RS2ConfComboBox.Name = "RS2ConfComboBox";
            RS2ConfComboBox.RightToLeft = RightToLeft.No;
            RS2ConfComboBox.Size = new Size(74, 23);
            RS2ConfComboBox.TabIndex = 94;
            RS2ConfComboBox.Text = "Без";
            RS2ConfComboBox.TextChanged += ConfRs2comboBox_TextChanged;
            // 
            // ConfLabel
            // 
            ConfLabel.AutoSize = true;
            ConfLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ConfLabel.Location = new Point(549, 10);
            ConfLabel.Name = "ConfLabel";
            ConfLabel.Size = new Size(64, 16);
            ConfLabel.TabIndex = 93;
            ConfLabel.Text = "Паритет";
            // 
            // RS1ConfComboBox
            // 
            RS1ConfComboBox.ContextMenuStrip = SaveParContext;
            RS1ConfComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS1ConfComboBox.FormattingEnabled = true;
            RS1ConfComboBox.Location = new Point(547, 29);
            RS1ConfComboBox.Name = "RS1ConfComboBox";
            RS1ConfComboBox.RightToLeft = RightToLeft.No;
            RS1ConfComboBox.Size = new Size(74, 23);
            RS1ConfComboBox.TabIndex = 92;
            RS1ConfComboBox.Text = "Без";
            RS1ConfComboBox.TextChanged += ConfRs1comboBox_TextChanged;
            // 
            // RS3ProtComboBox
            // 
            RS3ProtComboBox.ContextMenuStrip = SaveParContext;
            RS3ProtComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS3ProtComboBox.FormattingEnabled = true;
            RS3ProtComboBox.Location = new Point(413, 77);
            RS3ProtComboBox.Name = "RS3ProtComboBox";
            RS3ProtComboBox.RightToLeft = RightToLeft.No;
            RS3ProtComboBox.Size = new Size(126, 21);
            RS3ProtComboBox.TabIndex = 91;
            RS3ProtComboBox.Text = "MODBUS RTU";
            RS3ProtComboBox.TextChanged += ProtRs3ComboBox_TextChanged;
            // 
            // RS2ProtComboBox
            // 
            RS2ProtComboBox.ContextMenuStrip = SaveParContext;
            RS2ProtComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS2ProtComboBox.FormattingEnabled = true;
            RS2ProtComboBox.Location = new Point(413, 53);
            RS2ProtComboBox.Name = "RS2ProtComboBox";
            RS2ProtComboBox.RightToLeft = RightToLeft.No;
            RS2ProtComboBox.Size = new Size(126, 21);
            RS2ProtComboBox.TabIndex = 90;
            RS2ProtComboBox.Text = "MODBUS RTU";
            RS2ProtComboBox.TextChanged += ProtRs2ComboBox_TextChanged;
            // 
            // ProtocolLabel
            // 
            ProtocolLabel.AutoSize = true;
            ProtocolLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ProtocolLabel.Location = new Point(436, 10);
            ProtocolLabel.Name = "ProtocolLabel";
            ProtocolLabel.Size = new Size(72, 16);
            ProtocolLabel.TabIndex = 89;
            ProtocolLabel.Text = "Протокол";
            // 
            // RS1ProtComboBox
            // 
            RS1ProtComboBox.ContextMenuStrip = SaveParContext;
            RS1ProtComboBox.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS1ProtComboBox.FormattingEnabled = true;
            RS1ProtComboBox.Location = new Point(413, 29);
            RS1ProtComboBox.Name = "RS1ProtComboBox";
            RS1ProtComboBox.RightToLeft = RightToLeft.No;
            RS1ProtComboBox.Size = new Size(126, 21);
            RS1ProtComboBox.TabIndex = 86;
            RS1ProtComboBox.Text = "MODBUS RTU";
            RS1ProtComboBox.TextChanged += ProtRs1ComboBox_TextChanged;
            // 
            // U12textBox
            // 
            U12textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U12textBox.Location = new Point(46, 258);
            U12textBox.Name = "U12textBox";
            U12textBox.Size = new Size(124, 22);
            U12textBox.TabIndex = 77;
            U12textBox.TextAlign = HorizontalAlignment.Center;
            U12textBox.Visible = false;
            // 
            // U12label
            // 
            U12label.AutoSize = true;
            U12label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U12label.Location = new Point(5, 260);
            U12label.Name = "U12label";
            U12label.Size = new Size(32, 16);
            U12label.TabIndex = 76;
            U12label.Text = "U12";
            U12label.Visible = false;
            // 
            // U11textBox
            // 
            U11textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U11textBox.Location = new Point(46, 237);
            U11textBox.Name = "U11textBox";
            U11textBox.Size = new Size(124, 22);
            U11textBox.TabIndex = 75;
            U11textBox.TextAlign = HorizontalAlignment.Center;
            U11textBox.Visible = false;
            // 
            // U11label
            // 
            U11label.AutoSize = true;
            U11label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U11label.Location = new Point(5, 239);
            U11label.Name = "U11label";
            U11label.Size = new Size(32, 16);
            U11label.TabIndex = 74;
            U11label.Text = "U11";
            U11label.Visible = false;
            // 
            // U10textBox
            // 
            U10textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U10textBox.Location = new Point(46, 216);
            U10textBox.Name = "U10textBox";
            U10textBox.Size = new Size(124, 22);
            U10textBox.TabIndex = 73;
            U10textBox.TextAlign = HorizontalAlignment.Center;
            U10textBox.Visible = false;
            // 
            // U10label
            // 
            U10label.AutoSize = true;
            U10label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U10label.Location = new Point(5, 218);
            U10label.Name = "U10label";
            U10label.Size = new Size(32, 16);
            U10label.TabIndex = 72;
            U10label.Text = "U10";
            U10label.Visible = false;
            // 
            // U9textBox
            // 
            U9textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U9textBox.Location = new Point(46, 195);
            U9textBox.Name = "U9textBox";
            U9textBox.Size = new Size(124, 22);
            U9textBox.TabIndex = 71;
            U9textBox.TextAlign = HorizontalAlignment.Center;
            U9textBox.Visible = false;
            // 
            // U9label
            // 
            U9label.AutoSize = true;
            U9label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U9label.Location = new Point(5, 197);
            U9label.Name = "U9label";
            U9label.Size = new Size(25, 16);
            U9label.TabIndex = 70;
            U9label.Text = "U9";
            U9label.Visible = false;
            // 
            // U8textBox
            // 
            U8textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U8textBox.Location = new Point(46, 174);
            U8textBox.Name = "U8textBox";
            U8textBox.Size = new Size(124, 22);
            U8textBox.TabIndex = 68;
            U8textBox.TextAlign = HorizontalAlignment.Center;
            U8textBox.Visible = false;
            // 
            // U8label
            // 
            U8label.AutoSize = true;
            U8label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U8label.Location = new Point(5, 176);
            U8label.Name = "U8label";
            U8label.Size = new Size(25, 16);
            U8label.TabIndex = 67;
            U8label.Text = "U8";
            U8label.Visible = false;
            // 
            // ReadButton
            // 
            ReadButton.Location = new Point(754, 358);
            ReadButton.Name = "ReadButton";
            ReadButton.Size = new Size(51, 23);
            ReadButton.TabIndex = 66;
            ReadButton.Text = "Проч.";
            ReadButton.UseVisualStyleBackColor = true;
            ReadButton.Click += ReadButton_Click;
            // 
            // SaveButton
            // 
            SaveButton.Location = new Point(697, 358);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(51, 23);
            SaveButton.TabIndex = 65;
            SaveButton.Text = "Сохр.";
            SaveButton.UseVisualStyleBackColor = true;
            SaveButton.Click += SaveButton_Click_1;
            // 
            // An3EndTextBox
            // 
            An3EndTextBox.ContextMenuStrip = SaveParContext;
            An3EndTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An3EndTextBox.Location = new Point(709, 206);
            An3EndTextBox.Name = "An3EndTextBox";
            An3EndTextBox.Size = new Size(76, 22);
            An3EndTextBox.TabIndex = 64;
            An3EndTextBox.Text = "100.0";
            An3EndTextBox.TextAlign = HorizontalAlignment.Center;
            An3EndTextBox.KeyPress += An3EndTextBox_KeyPress;
            An3EndTextBox.Leave += An3EndTextBox_Leave;
            // 
            // An3BegTextBox
            // 
            An3BegTextBox.ContextMenuStrip = SaveParContext;
            An3BegTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An3BegTextBox.Location = new Point(627, 206);
            An3BegTextBox.Name = "An3BegTextBox";
            An3BegTextBox.Size = new Size(76, 22);
            An3BegTextBox.TabIndex = 63;
            An3BegTextBox.Text = "0.0";
            An3BegTextBox.TextAlign = HorizontalAlignment.Center;
            An3BegTextBox.KeyPress += An3BegTextBox_KeyPress;
            An3BegTextBox.Leave += An3BegTextBox_Leave;
            // 
            // An3Label
            // 
            An3Label.AutoSize = true;
            An3Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            An3Label.Location = new Point(377, 209);
            An3Label.Name = "An3Label";
            An3Label.Size = new Size(61, 16);
            An3Label.TabIndex = 62;
            An3Label.Text = "Ан.вых.3";
            // 
            // An3TypeComboBox
            // 
            An3TypeComboBox.ContextMenuStrip = SaveParContext;
            An3TypeComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An3TypeComboBox.FormattingEnabled = true;
            An3TypeComboBox.Location = new Point(520, 205);
            An3TypeComboBox.Name = "An3TypeComboBox";
            An3TypeComboBox.RightToLeft = RightToLeft.No;
            An3TypeComboBox.Size = new Size(101, 24);
            An3TypeComboBox.TabIndex = 61;
            An3TypeComboBox.Text = "выкл.";
            An3TypeComboBox.TextChanged += An3TypeComboBox_TextChanged;
            // 
            // Pu25ParRs3comboBox
            // 
            Pu25ParRs3comboBox.ContextMenuStrip = SaveParContext;
            Pu25ParRs3comboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25ParRs3comboBox.FormattingEnabled = true;
            Pu25ParRs3comboBox.Location = new Point(631, 74);
            Pu25ParRs3comboBox.Name = "Pu25ParRs3comboBox";
            Pu25ParRs3comboBox.Size = new Size(72, 24);
            Pu25ParRs3comboBox.TabIndex = 60;
            Pu25ParRs3comboBox.Text = "Ic";
            Pu25ParRs3comboBox.TextChanged += Pu25ParRs3comboBox_TextChanged;
            // 
            // An3ParComboBox
            // 
            An3ParComboBox.ContextMenuStrip = SaveParContext;
            An3ParComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An3ParComboBox.FormattingEnabled = true;
            An3ParComboBox.Location = new Point(442, 205);
            An3ParComboBox.Name = "An3ParComboBox";
            An3ParComboBox.Size = new Size(72, 24);
            An3ParComboBox.TabIndex = 60;
            An3ParComboBox.Text = "Ic";
            An3ParComboBox.TextChanged += An3ParComboBox_TextChanged;
            // 
            // Ch2NomTextBox
            // 
            Ch2NomTextBox.ContextMenuStrip = SaveParContext;
            Ch2NomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch2NomTextBox.Location = new Point(516, 289);
            Ch2NomTextBox.Name = "Ch2NomTextBox";
            Ch2NomTextBox.Size = new Size(80, 22);
            Ch2NomTextBox.TabIndex = 25;
            Ch2NomTextBox.Text = "10000";
            Ch2NomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch2NomTextBox.KeyPress += Ch2NomTextBox_KeyPress;
            Ch2NomTextBox.Leave += Ch2NomTextBox_Leave;
            // 
            // An2EndTextBox
            // 
            An2EndTextBox.ContextMenuStrip = SaveParContext;
            An2EndTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An2EndTextBox.Location = new Point(709, 185);
            An2EndTextBox.Name = "An2EndTextBox";
            An2EndTextBox.Size = new Size(76, 22);
            An2EndTextBox.TabIndex = 59;
            An2EndTextBox.Text = "100.0";
            An2EndTextBox.TextAlign = HorizontalAlignment.Center;
            An2EndTextBox.KeyPress += An2EndTextBox_KeyPress;
            An2EndTextBox.Leave += An2EndTextBox_Leave;
            // 
            // Ch1NomTextBox
            // 
            Ch1NomTextBox.ContextMenuStrip = SaveParContext;
            Ch1NomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch1NomTextBox.Location = new Point(516, 260);
            Ch1NomTextBox.Name = "Ch1NomTextBox";
            Ch1NomTextBox.Size = new Size(80, 22);
            Ch1NomTextBox.TabIndex = 21;
            Ch1NomTextBox.Text = "10000";
            Ch1NomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch1NomTextBox.KeyPress += Ch1NomTextBox_KeyPress;
            Ch1NomTextBox.Leave += Ch1NomTextBox_Leave;
            // 
            // An2BegTextBox
            // 
            An2BegTextBox.ContextMenuStrip = SaveParContext;
            An2BegTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An2BegTextBox.Location = new Point(627, 185);
            An2BegTextBox.Name = "An2BegTextBox";
            An2BegTextBox.Size = new Size(76, 22);
            An2BegTextBox.TabIndex = 58;
            An2BegTextBox.Text = "0.0";
            An2BegTextBox.TextAlign = HorizontalAlignment.Center;
            An2BegTextBox.KeyPress += An2BegTextBox_KeyPress;
            An2BegTextBox.Leave += An2BegTextBox_Leave;
            // 
            // Ch1KtLabel
            // 
            Ch1KtLabel.AutoSize = true;
            Ch1KtLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch1KtLabel.Location = new Point(477, 262);
            Ch1KtLabel.Name = "Ch1KtLabel";
            Ch1KtLabel.Size = new Size(36, 16);
            Ch1KtLabel.TabIndex = 22;
            Ch1KtLabel.Text = "К1  =";
            // 
            // An2Label
            // 
            An2Label.AutoSize = true;
            An2Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            An2Label.Location = new Point(377, 188);
            An2Label.Name = "An2Label";
            An2Label.Size = new Size(61, 16);
            An2Label.TabIndex = 57;
            An2Label.Text = "Ан.вых.2";
            // 
            // Ch1DenomTextBox
            // 
            Ch1DenomTextBox.ContextMenuStrip = SaveParContext;
            Ch1DenomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch1DenomTextBox.Location = new Point(711, 260);
            Ch1DenomTextBox.Name = "Ch1DenomTextBox";
            Ch1DenomTextBox.Size = new Size(80, 22);
            Ch1DenomTextBox.TabIndex = 23;
            Ch1DenomTextBox.Text = "100.0";
            Ch1DenomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch1DenomTextBox.KeyPress += Ch1DenomTextBox_KeyPress;
            Ch1DenomTextBox.Leave += Ch1DenomTextBox_Leave;
            // 
            // An2TypeComboBox
            // 
            An2TypeComboBox.ContextMenuStrip = SaveParContext;
            An2TypeComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An2TypeComboBox.FormattingEnabled = true;
            An2TypeComboBox.Location = new Point(520, 184);
            An2TypeComboBox.Name = "An2TypeComboBox";
            An2TypeComboBox.RightToLeft = RightToLeft.No;
            An2TypeComboBox.Size = new Size(101, 24);
            An2TypeComboBox.TabIndex = 56;
            An2TypeComboBox.Text = "выкл.";
            An2TypeComboBox.TextChanged += An2TypeComboBox_TextChanged;
            // 
            // Ch1NomLabelSlash
            // 
            Ch1NomLabelSlash.AutoSize = true;
            Ch1NomLabelSlash.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch1NomLabelSlash.Location = new Point(690, 262);
            Ch1NomLabelSlash.Name = "Ch1NomLabelSlash";
            Ch1NomLabelSlash.Size = new Size(12, 16);
            Ch1NomLabelSlash.TabIndex = 24;
            Ch1NomLabelSlash.Text = "/";
            // 
            // Pu25ParRs2comboBox
            // 
            Pu25ParRs2comboBox.ContextMenuStrip = SaveParContext;
            Pu25ParRs2comboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25ParRs2comboBox.FormattingEnabled = true;
            Pu25ParRs2comboBox.Location = new Point(631, 52);
            Pu25ParRs2comboBox.Name = "Pu25ParRs2comboBox";
            Pu25ParRs2comboBox.Size = new Size(72, 24);
            Pu25ParRs2comboBox.TabIndex = 55;
            Pu25ParRs2comboBox.Text = "Ib";
            Pu25ParRs2comboBox.TextChanged += Pu25ParRs2comboBox_TextChanged;
            // 
            // An2ParComboBox
            // 
            An2ParComboBox.ContextMenuStrip = SaveParContext;
            An2ParComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An2ParComboBox.FormattingEnabled = true;
            An2ParComboBox.Location = new Point(442, 184);
            An2ParComboBox.Name = "An2ParComboBox";
            An2ParComboBox.Size = new Size(72, 24);
            An2ParComboBox.TabIndex = 55;
            An2ParComboBox.Text = "Ib";
            An2ParComboBox.TextChanged += An2ParComboBox_TextChanged;
            // 
            // Ch2KtLabel
            // 
            Ch2KtLabel.AutoSize = true;
            Ch2KtLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch2KtLabel.Location = new Point(477, 291);
            Ch2KtLabel.Name = "Ch2KtLabel";
            Ch2KtLabel.Size = new Size(36, 16);
            Ch2KtLabel.TabIndex = 26;
            Ch2KtLabel.Text = "К2  =";
            // 
            // An1EndTextBox
            // 
            An1EndTextBox.ContextMenuStrip = SaveParContext;
            An1EndTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An1EndTextBox.Location = new Point(709, 164);
            An1EndTextBox.Name = "An1EndTextBox";
            An1EndTextBox.Size = new Size(76, 22);
            An1EndTextBox.TabIndex = 54;
            An1EndTextBox.Text = "100.0";
            An1EndTextBox.TextAlign = HorizontalAlignment.Center;
            An1EndTextBox.KeyPress += An1EndTextBox_KeyPress;
            An1EndTextBox.Leave += An1EndTextBox_Leave;
            // 
            // Ch2DenomTextBox
            // 
            Ch2DenomTextBox.ContextMenuStrip = SaveParContext;
            Ch2DenomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch2DenomTextBox.Location = new Point(711, 289);
            Ch2DenomTextBox.Name = "Ch2DenomTextBox";
            Ch2DenomTextBox.Size = new Size(80, 22);
            Ch2DenomTextBox.TabIndex = 27;
            Ch2DenomTextBox.Text = "100.0";
            Ch2DenomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch2DenomTextBox.KeyPress += Ch2DenomTextBox_KeyPress;
            Ch2DenomTextBox.Leave += Ch2DenomTextBox_Leave;
            // 
            // Ch2NomLabelSlash
            // 
            Ch2NomLabelSlash.AutoSize = true;
            Ch2NomLabelSlash.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch2NomLabelSlash.Location = new Point(690, 291);
            Ch2NomLabelSlash.Name = "Ch2NomLabelSlash";
            Ch2NomLabelSlash.Size = new Size(12, 16);
            Ch2NomLabelSlash.TabIndex = 28;
            Ch2NomLabelSlash.Text = "/";
            // 
            // An1BegTextBox
            // 
            An1BegTextBox.ContextMenuStrip = SaveParContext;
            An1BegTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An1BegTextBox.Location = new Point(627, 164);
            An1BegTextBox.Name = "An1BegTextBox";
            An1BegTextBox.Size = new Size(76, 22);
            An1BegTextBox.TabIndex = 53;
            An1BegTextBox.Text = "0.0";
            An1BegTextBox.TextAlign = HorizontalAlignment.Center;
            An1BegTextBox.KeyPress += An1BegTextBox_KeyPress;
            An1BegTextBox.Leave += An1BegTextBox_Leave;
            // 
            // Ch3NomTextBox
            // 
            Ch3NomTextBox.ContextMenuStrip = SaveParContext;
            Ch3NomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch3NomTextBox.Location = new Point(515, 318);
            Ch3NomTextBox.Name = "Ch3NomTextBox";
            Ch3NomTextBox.Size = new Size(80, 22);
            Ch3NomTextBox.TabIndex = 29;
            Ch3NomTextBox.Text = "10000";
            Ch3NomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch3NomTextBox.KeyPress += Ch3NomTextBox_KeyPress;
            Ch3NomTextBox.Leave += Ch3NomTextBox_Leave;
            // 
            // EndAnLabel
            // 
            EndAnLabel.AutoSize = true;
            EndAnLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            EndAnLabel.Location = new Point(719, 147);
            EndAnLabel.Name = "EndAnLabel";
            EndAnLabel.Size = new Size(66, 16);
            EndAnLabel.TabIndex = 52;
            EndAnLabel.Text = "Конец, %";
            // 
            // Ch3KtLabel
            // 
            Ch3KtLabel.AutoSize = true;
            Ch3KtLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch3KtLabel.Location = new Point(477, 320);
            Ch3KtLabel.Name = "Ch3KtLabel";
            Ch3KtLabel.Size = new Size(36, 16);
            Ch3KtLabel.TabIndex = 30;
            Ch3KtLabel.Text = "К3  =";
            // 
            // BeginAnLabel
            // 
            BeginAnLabel.AutoSize = true;
            BeginAnLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            BeginAnLabel.Location = new Point(627, 147);
            BeginAnLabel.Name = "BeginAnLabel";
            BeginAnLabel.Size = new Size(76, 16);
            BeginAnLabel.TabIndex = 51;
            BeginAnLabel.Text = "Начало, %";
            // 
            // Ch3DenomTextBox
            // 
            Ch3DenomTextBox.ContextMenuStrip = SaveParContext;
            Ch3DenomTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Ch3DenomTextBox.Location = new Point(710, 318);
            Ch3DenomTextBox.Name = "Ch3DenomTextBox";
            Ch3DenomTextBox.Size = new Size(80, 22);
            Ch3DenomTextBox.TabIndex = 31;
            Ch3DenomTextBox.Text = "100.0";
            Ch3DenomTextBox.TextAlign = HorizontalAlignment.Center;
            Ch3DenomTextBox.KeyPress += Ch3DenomTextBox_KeyPress;
            Ch3DenomTextBox.Leave += Ch3DenomTextBox_Leave;
            // 
            // TypeAnLabel
            // 
            TypeAnLabel.AutoSize = true;
            TypeAnLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            TypeAnLabel.Location = new Point(533, 147);
            TypeAnLabel.Name = "TypeAnLabel";
            TypeAnLabel.Size = new Size(33, 16);
            TypeAnLabel.TabIndex = 50;
            TypeAnLabel.Text = "Тип";
            // 
            // RsParamLabel
            // 
            RsParamLabel.AutoSize = true;
            RsParamLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RsParamLabel.Location = new Point(624, 11);
            RsParamLabel.Name = "RsParamLabel";
            RsParamLabel.Size = new Size(86, 16);
            RsParamLabel.TabIndex = 49;
            RsParamLabel.Text = "Парам. Инд.";
            // 
            // Ch3NomLabelSlash
            // 
            Ch3NomLabelSlash.AutoSize = true;
            Ch3NomLabelSlash.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            Ch3NomLabelSlash.Location = new Point(689, 320);
            Ch3NomLabelSlash.Name = "Ch3NomLabelSlash";
            Ch3NomLabelSlash.Size = new Size(12, 16);
            Ch3NomLabelSlash.TabIndex = 32;
            Ch3NomLabelSlash.Text = "/";
            // 
            // ParAnLabel
            // 
            ParAnLabel.AutoSize = true;
            ParAnLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            ParAnLabel.Location = new Point(440, 147);
            ParAnLabel.Name = "ParAnLabel";
            ParAnLabel.Size = new Size(74, 16);
            ParAnLabel.TabIndex = 49;
            ParAnLabel.Text = "Параметр";
            // 
            // An1Label
            // 
            An1Label.AutoSize = true;
            An1Label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            An1Label.Location = new Point(377, 167);
            An1Label.Name = "An1Label";
            An1Label.Size = new Size(61, 16);
            An1Label.TabIndex = 48;
            An1Label.Text = "Ан.вых.1";
            // 
            // Pu25ParRs1comboBox
            // 
            Pu25ParRs1comboBox.ContextMenuStrip = SaveParContext;
            Pu25ParRs1comboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            Pu25ParRs1comboBox.FormattingEnabled = true;
            Pu25ParRs1comboBox.Location = new Point(631, 29);
            Pu25ParRs1comboBox.Name = "Pu25ParRs1comboBox";
            Pu25ParRs1comboBox.Size = new Size(72, 24);
            Pu25ParRs1comboBox.TabIndex = 46;
            Pu25ParRs1comboBox.Text = "Ia";
            Pu25ParRs1comboBox.TextChanged += Pu25ParRs1comboBox_TextChanged;
            // 
            // An1TypeComboBox
            // 
            An1TypeComboBox.ContextMenuStrip = SaveParContext;
            An1TypeComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An1TypeComboBox.FormattingEnabled = true;
            An1TypeComboBox.Location = new Point(520, 163);
            An1TypeComboBox.Name = "An1TypeComboBox";
            An1TypeComboBox.RightToLeft = RightToLeft.No;
            An1TypeComboBox.Size = new Size(101, 24);
            An1TypeComboBox.TabIndex = 47;
            An1TypeComboBox.Text = "выкл.";
            An1TypeComboBox.TextChanged += An1TypeComboBox_TextChanged;
            // 
            // An1ParComboBox
            // 
            An1ParComboBox.ContextMenuStrip = SaveParContext;
            An1ParComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            An1ParComboBox.FormattingEnabled = true;
            An1ParComboBox.Location = new Point(442, 163);
            An1ParComboBox.Name = "An1ParComboBox";
            An1ParComboBox.Size = new Size(72, 24);
            An1ParComboBox.TabIndex = 46;
            An1ParComboBox.Text = "Ia";
            An1ParComboBox.TextChanged += An1ParComboBox_TextChanged;
            // 
            // BaudRateLabel
            // 
            BaudRateLabel.AutoSize = true;
            BaudRateLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            BaudRateLabel.Location = new Point(334, 10);
            BaudRateLabel.Name = "BaudRateLabel";
            BaudRateLabel.Size = new Size(69, 16);
            BaudRateLabel.TabIndex = 45;
            BaudRateLabel.Text = "Скорость";
            // 
            // NumDevlabel
            // 
            NumDevlabel.AutoSize = true;
            NumDevlabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            NumDevlabel.Location = new Point(277, 10);
            NumDevlabel.Name = "NumDevlabel";
            NumDevlabel.Size = new Size(51, 16);
            NumDevlabel.TabIndex = 44;
            NumDevlabel.Text = "Номер";
            // 
            // RS3BaudComboBox
            // 
            RS3BaudComboBox.ContextMenuStrip = SaveParContext;
            RS3BaudComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS3BaudComboBox.FormattingEnabled = true;
            RS3BaudComboBox.Items.AddRange(new object[] { "  4800", "  9600", " 19200", " 28800", " 38400", " 57600", "115200" });
            RS3BaudComboBox.Location = new Point(333, 75);
            RS3BaudComboBox.Name = "RS3BaudComboBox";
            RS3BaudComboBox.Size = new Size(74, 24);
            RS3BaudComboBox.TabIndex = 43;
            RS3BaudComboBox.Text = "  9600";
            RS3BaudComboBox.TextChanged += RS3BaudComboBox_TextChanged;
            // 
            // RS2BaudComboBox
            // 
            RS2BaudComboBox.ContextMenuStrip = SaveParContext;
            RS2BaudComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS2BaudComboBox.FormattingEnabled = true;
            RS2BaudComboBox.Items.AddRange(new object[] { "  4800", "  9600", " 19200", " 28800", " 38400", " 57600", "115200" });
            RS2BaudComboBox.Location = new Point(333, 52);
            RS2BaudComboBox.Name = "RS2BaudComboBox";
            RS2BaudComboBox.Size = new Size(74, 24);
            RS2BaudComboBox.TabIndex = 42;
            RS2BaudComboBox.Text = "  9600";
            RS2BaudComboBox.TextChanged += RS2BaudComboBox_TextChanged;
            // 
            // RS3label
            // 
            RS3label.AutoSize = true;
            RS3label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RS3label.Location = new Point(219, 80);
            RS3label.Name = "RS3label";
            RS3label.Size = new Size(59, 16);
            RS3label.TabIndex = 41;
            RS3label.Text = "RS485-3";
            // 
            // RS3NumComboBox
            // 
            RS3NumComboBox.ContextMenuStrip = SaveParContext;
            RS3NumComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS3NumComboBox.FormattingEnabled = true;
            RS3NumComboBox.Items.AddRange(new object[] { "255", "254", "253" });
            RS3NumComboBox.Location = new Point(279, 75);
            RS3NumComboBox.Name = "RS3NumComboBox";
            RS3NumComboBox.Size = new Size(49, 24);
            RS3NumComboBox.TabIndex = 39;
            RS3NumComboBox.Text = "255";
            RS3NumComboBox.TextChanged += RS3NumComboBox_TextChanged;
            // 
            // RS2label
            // 
            RS2label.AutoSize = true;
            RS2label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RS2label.Location = new Point(219, 57);
            RS2label.Name = "RS2label";
            RS2label.Size = new Size(59, 16);
            RS2label.TabIndex = 38;
            RS2label.Text = "RS485-2";
            // 
            // RS2NumComboBox
            // 
            RS2NumComboBox.ContextMenuStrip = SaveParContext;
            RS2NumComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS2NumComboBox.FormattingEnabled = true;
            RS2NumComboBox.Items.AddRange(new object[] { "255", "254", "253" });
            RS2NumComboBox.Location = new Point(279, 52);
            RS2NumComboBox.Name = "RS2NumComboBox";
            RS2NumComboBox.Size = new Size(49, 24);
            RS2NumComboBox.TabIndex = 36;
            RS2NumComboBox.Text = "255";
            RS2NumComboBox.TextChanged += RS2NumComboBox_TextChanged;
            // 
            // RS1label
            // 
            RS1label.AutoSize = true;
            RS1label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            RS1label.Location = new Point(219, 34);
            RS1label.Name = "RS1label";
            RS1label.Size = new Size(59, 16);
            RS1label.TabIndex = 35;
            RS1label.Text = "RS485-1";
            // 
            // RS1BaudComboBox
            // 
            RS1BaudComboBox.ContextMenuStrip = SaveParContext;
            RS1BaudComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS1BaudComboBox.FormattingEnabled = true;
            RS1BaudComboBox.Items.AddRange(new object[] { "  4800", "  9600", " 19200", " 28800", " 38400", " 57600", "115200" });
            RS1BaudComboBox.Location = new Point(333, 29);
            RS1BaudComboBox.Name = "RS1BaudComboBox";
            RS1BaudComboBox.RightToLeft = RightToLeft.No;
            RS1BaudComboBox.Size = new Size(74, 24);
            RS1BaudComboBox.TabIndex = 34;
            RS1BaudComboBox.Text = "  9600";
            RS1BaudComboBox.TextChanged += RS1BaudComboBox_TextChanged;
            // 
            // RS1NumComboBox
            // 
            RS1NumComboBox.ContextMenuStrip = SaveParContext;
            RS1NumComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            RS1NumComboBox.FormattingEnabled = true;
            RS1NumComboBox.Items.AddRange(new object[] { "255", "254", "253" });
            RS1NumComboBox.Location = new Point(279, 29);
            RS1NumComboBox.Name = "RS1NumComboBox";
            RS1NumComboBox.Size = new Size(49, 24);
            RS1NumComboBox.TabIndex = 33;
            RS1NumComboBox.Text = "255";
            RS1NumComboBox.TextChanged += RS1NumComboBox_TextChanged;
            // 
            // U7textBox
            // 
            U7textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U7textBox.Location = new Point(46, 153);
            U7textBox.Name = "U7textBox";
            U7textBox.Size = new Size(124, 22);
            U7textBox.TabIndex = 13;
            U7textBox.TextAlign = HorizontalAlignment.Center;
            U7textBox.Visible = false;
            // 
            // U7label
            // 
            U7label.AutoSize = true;
            U7label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U7label.Location = new Point(5, 155);
            U7label.Name = "U7label";
            U7label.Size = new Size(25, 16);
            U7label.TabIndex = 12;
            U7label.Text = "U7";
            U7label.Visible = false;
            // 
            // U6textBox
            // 
            U6textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U6textBox.Location = new Point(46, 132);
            U6textBox.Name = "U6textBox";
            U6textBox.Size = new Size(124, 22);
            U6textBox.TabIndex = 11;
            U6textBox.TextAlign = HorizontalAlignment.Center;
            U6textBox.Visible = false;
            // 
            // U6label
            // 
            U6label.AutoSize = true;
            U6label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U6label.Location = new Point(5, 134);
            U6label.Name = "U6label";
            U6label.Size = new Size(25, 16);
            U6label.TabIndex = 10;
            U6label.Text = "U6";
            U6label.Visible = false;
            // 
            // U5textBox
            // 
            U5textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U5textBox.Location = new Point(46, 111);
            U5textBox.Name = "U5textBox";
            U5textBox.Size = new Size(124, 22);
            U5textBox.TabIndex = 9;
            U5textBox.TextAlign = HorizontalAlignment.Center;
            U5textBox.Visible = false;
            // 
            // U5label
            // 
            U5label.AutoSize = true;
            U5label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U5label.Location = new Point(5, 113);
            U5label.Name = "U5label";
            U5label.Size = new Size(25, 16);
            U5label.TabIndex = 8;
            U5label.Text = "U5";
            U5label.Visible = false;
            // 
            // U4textBox
            // 
            U4textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U4textBox.Location = new Point(46, 90);
            U4textBox.Name = "U4textBox";
            U4textBox.Size = new Size(124, 22);
            U4textBox.TabIndex = 7;
            U4textBox.TextAlign = HorizontalAlignment.Center;
            U4textBox.Visible = false;
            // 
            // U4label
            // 
            U4label.AutoSize = true;
            U4label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U4label.Location = new Point(5, 92);
            U4label.Name = "U4label";
            U4label.Size = new Size(25, 16);
            U4label.TabIndex = 6;
            U4label.Text = "U4";
            U4label.Visible = false;
            // 
            // U3textBox
            // 
            U3textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U3textBox.Location = new Point(46, 69);
            U3textBox.Name = "U3textBox";
            U3textBox.Size = new Size(124, 22);
            U3textBox.TabIndex = 5;
            U3textBox.TextAlign = HorizontalAlignment.Center;
            U3textBox.Visible = false;
            // 
            // U3label
            // 
            U3label.AutoSize = true;
            U3label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U3label.Location = new Point(5, 71);
            U3label.Name = "U3label";
            U3label.Size = new Size(25, 16);
            U3label.TabIndex = 4;
            U3label.Text = "U3";
            U3label.Visible = false;
            // 
            // U2textBox
            // 
            U2textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U2textBox.Location = new Point(46, 48);
            U2textBox.Name = "U2textBox";
            U2textBox.Size = new Size(124, 22);
            U2textBox.TabIndex = 3;
            U2textBox.TextAlign = HorizontalAlignment.Center;
            U2textBox.Visible = false;
            // 
            // U2label
            // 
            U2label.AutoSize = true;
            U2label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U2label.Location = new Point(5, 50);
            U2label.Name = "U2label";
            U2label.Size = new Size(25, 16);
            U2label.TabIndex = 2;
            U2label.Text = "U2";
            U2label.Visible = false;
            // 
            // U1textBox
            // 
            U1textBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            U1textBox.Location = new Point(46, 27);
            U1textBox.Name = "U1textBox";
            U1textBox.Size = new Size(124, 22);
            U1textBox.TabIndex = 1;
            U1textBox.TextAlign = HorizontalAlignment.Center;
            U1textBox.Visible = false;
            // 
            // U1label
            // 
            U1label.AutoSize = true;
            U1label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            U1label.Location = new Point(5, 29);
            U1label.Name = "U1label";
            U1label.Size = new Size(25, 16);
            U1label.TabIndex = 0;
            U1label.Text = "U1";
            U1label.Visible = false;
            // 
            // MultK3label
            // 
            MultK3label.AutoSize = true;
            MultK3label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            MultK3label.Location = new Point(607, 321);
            MultK3label.Name = "MultK3label";
            MultK3label.Size = new Size(43, 16);
            MultK3label.TabIndex = 124;
            MultK3label.Text = "*   10^";
            // 
            // MultK2label
            // 
            MultK2label.AutoSize = true;
            MultK2label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            MultK2label.Location = new Point(606, 292);
            MultK2label.Name = "MultK2label";
            MultK2label.Size = new Size(43, 16);
            MultK2label.TabIndex = 123;
            MultK2label.Text = "*   10^";
            // 
            // MultK1label
            // 
            MultK1label.AutoSize = true;
            MultK1label.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            MultK1label.Location = new Point(606, 263);
            MultK1label.Name = "MultK1label";
            MultK1label.Size = new Size(43, 16);
            MultK1label.TabIndex = 122;
            MultK1label.Text = "*   10^";
            // 
            // PasswEnLabel
            // 
            PasswEnLabel.AutoSize = true;
            PasswEnLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 204);
            PasswEnLabel.Location = new Point(385, 65);
            PasswEnLabel.Name = "PasswEnLabel";
            PasswEnLabel.Size = new Size(131, 16);
            PasswEnLabel.TabIndex = 99;
            PasswEnLabel.Text = "Парольная защита";
            // 
            // PasswEnComboBox
            // 
            PasswEnComboBox.ContextMenuStrip = SaveParContext;
            PasswEnComboBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            PasswEnComboBox.FormattingEnabled = true;
            PasswEnComboBox.Items.AddRange(new object[] { "выкл.", "вкл." });
            PasswEnComboBox.Location = new Point(522, 61);
            PasswEnComboBox.Name = "PasswEnComboBox";
            PasswEnComboBox.RightToLeft = RightToLeft.No;
            PasswEnComboBox.Size = new Size(76, 24);
            PasswEnComboBox.TabIndex = 98;
            PasswEnComboBox.Text = "выкл.";
            // 
            // ParityComboBox
            // 
            ParityComboBox.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 204);
            ParityComboBox.FormattingEnabled = true;
            ParityComboBox.Items.AddRange(new object[] { "без контр.", "Нечетн.", "Четн." });
            ParityComboBox.Location = new Point(68, 76);
            ParityComboBox.Name = "ParityComboBox";
            ParityComboBox.RightToLeft = RightToLeft.No;
            ParityComboBox.Size = new Size(104, 23);
            ParityComboBox.TabIndex = 98;
            ParityComboBox.Text = "без контр.";
            ParityComboBox.SelectedIndexChanged += ParityComboBox_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Tahoma", 9.75F);
            label2.Location = new Point(12, 80);
            label2.Name = "label2";
            label2.Size = new Size(56, 16);
            label2.TabIndex = 98;
            label2.Text = "Паритет";
            // 
            // PassEnterTextBox
            // 
            PassEnterTextBox.ContextMenuStrip = SaveParContext;
            PassEnterTextBox.Enabled = false;
            PassEnterTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            PassEnterTextBox.Location = new Point(605, 32);
            PassEnterTextBox.Name = "PassEnterTextBox";
            PassEnterTextBox.Size = new Size(76, 22);
            PassEnterTextBox.TabIndex = 98;
            PassEnterTextBox.Text = "12345";
            PassEnterTextBox.TextAlign = HorizontalAlignment.Center;
            PassEnterTextBox.TextChanged += PassEnterTextBox_TextChanged;
            // 
            // PassEnterButton
            // 
            PassEnterButton.Enabled = false;
            PassEnterButton.Location = new Point(687, 32);
            PassEnterButton.Name = "PassEnterButton";
            PassEnterButton.Size = new Size(101, 23);
            PassEnterButton.TabIndex = 98;
            PassEnterButton.Text = "Ввести пароль";
            PassEnterButton.UseVisualStyleBackColor = true;
            PassEnterButton.Click += PassEnterButton_Click;
            // 
            // PassNewButton
            // 
            PassNewButton.Enabled = false;
            PassNewButton.Location = new Point(687, 62);
            PassNewButton.Name = "PassNewButton";
            PassNewButton.Size = new Size(101, 23);
            PassNewButton.TabIndex = 99;
            PassNewButton.Text = "Новый пароль";
            PassNewButton.UseVisualStyleBackColor = true;
            PassNewButton.Click += PassNewButton_Click;
            // 
            // PassNewTextBox
            // 
            PassNewTextBox.ContextMenuStrip = SaveParContext;
            PassNewTextBox.Enabled = false;
            PassNewTextBox.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 204);
            PassNewTextBox.Location = new Point(605, 62);
            PassNewTextBox.Name = "PassNewTextBox";
            PassNewTextBox.Size = new Size(76, 22);
            PassNewTextBox.TabIndex = 100;
            PassNewTextBox.Text = "12345";
            PassNewTextBox.TextAlign = HorizontalAlignment.Center;
            PassNewTextBox.TextChanged += PassNewTextBox_TextChanged;
            // 
            // PassResetButton
            // 
            PassResetButton.Location = new Point(522, 32);
            PassResetButton.Name = "PassResetButton";
            PassResetButton.Size = new Size(76, 23);
            PassResetButton.TabIndex = 101;
            PassResetButton.Text = "Сброс";
            PassResetButton.UseVisualStyleBackColor = true;
            PassResetButton.Visible = false;
            PassResetButton.Click += PassResetButton_Click;
            // 
            // ModbusSetButton
            // 
            ModbusSetButton.Location = new Point(213, 79);
            ModbusSetButton.Name = "ModbusSetButton";
            ModbusSetButton.Size = new Size(123, 21);
            ModbusSetButton.TabIndex = 102;
            ModbusSetButton.Text = "Уст. MODBUS RTU";
            toolTip1.SetToolTip(ModbusSetButton, "Установить MODBUS RTU");
            ModbusSetButton.UseVisualStyleBackColor = true;
            ModbusSetButton.Click += ModbusSetButton_Click;
            // 
            // timerChekUsbPorts
            // 
            timerChekUsbPorts.Interval = 110;
            timerChekUsbPorts.Tick += timerChekUsbPorts_Tick;
            // 
            // BasicFormE8conf101
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(812, 573);
            Controls.Add(ModbusSetButton);
            Controls.Add(PassResetButton);
            Controls.Add(PasswEnComboBox);
            Controls.Add(PasswEnLabel);
            Controls.Add(PassNewButton);
            Controls.Add(PassNewTextBox);
            Controls.Add(PassEnterButton);
            Controls.Add(PassEnterTextBox);
            Controls.Add(label2);
            Controls.Add(ParityComboBox);
            Controls.Add(panel1);
            Controls.Add(SerNumLabel);
            Controls.Add(Unit20000CheckBox);
            Controls.Add(VersionLabel);
            Controls.Add(label1);
            Controls.Add(SumNumericUpDown);
            Controls.Add(statusStrip1);
            Controls.Add(NumDev1ComboBox);
            Controls.Add(TransmProgressBar);
            Controls.Add(label9);
            Controls.Add(BaudLabel);
            Controls.Add(ComLabel);
            Controls.Add(BasicMenuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = BasicMenuStrip;
            MaximizeBox = false;
            Name = "BasicFormE8conf101";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.Manual;
            Text = "Конфигурация  Е854, Е855 v1.3, М20";
            Activated += BasicForm_Activated;
            FormClosing += BasicForm_FormClosing;
            Load += BasicForm_Load;
            BasicMenuStrip.ResumeLayout(false);
            BasicMenuStrip.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ((ISupportInitialize)SumNumericUpDown).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            IndToModBusPanel.ResumeLayout(false);
            IndToModBusPanel.PerformLayout();
            SaveParContext.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
