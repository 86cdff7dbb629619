namespace E8_SetRelay
{
    partial class Form1
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStripComboBoxPort = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxBaud = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripComboBoxParity = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripTextBoxDeviceNumber = new System.Windows.Forms.ToolStripTextBox();
            this.startToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarPut = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.labelDevName = new System.Windows.Forms.Label();
            this.labelDevNum = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelRelay = new System.Windows.Forms.Label();
            this.labelInputs = new System.Windows.Forms.Label();
            this.textBoxK1 = new System.Windows.Forms.TextBox();
            this.textBoxK2 = new System.Windows.Forms.TextBox();
            this.textBoxK3 = new System.Windows.Forms.TextBox();
            this.textBoxK4 = new System.Windows.Forms.TextBox();
            this.textBoxK5 = new System.Windows.Forms.TextBox();
            this.textBoxK6 = new System.Windows.Forms.TextBox();
            this.textBoxK7 = new System.Windows.Forms.TextBox();
            this.textBoxK8 = new System.Windows.Forms.TextBox();
            this.textBoxI1 = new System.Windows.Forms.TextBox();
            this.textBoxI2 = new System.Windows.Forms.TextBox();
            this.textBoxI3 = new System.Windows.Forms.TextBox();
            this.textBoxI4 = new System.Windows.Forms.TextBox();
            this.textBoxI5 = new System.Windows.Forms.TextBox();
            this.textBoxI6 = new System.Windows.Forms.TextBox();
            this.textBoxI7 = new System.Windows.Forms.TextBox();
            this.textBoxI8 = new System.Windows.Forms.TextBox();
            this.buttonGetConfig = new System.Windows.Forms.Button();
            this.buttonPutConfig = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.buttonBreak = new System.Windows.Forms.Button();
            this.labelDIHeader = new System.Windows.Forms.Label();
            this.labelDI1 = new System.Windows.Forms.Label();
            this.textBoxDI1 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI1 = new System.Windows.Forms.NumericUpDown();
            this.labelDI2 = new System.Windows.Forms.Label();
            this.textBoxDI2 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI2 = new System.Windows.Forms.NumericUpDown();
            this.labelDI3 = new System.Windows.Forms.Label();
            this.textBoxDI3 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI3 = new System.Windows.Forms.NumericUpDown();
            this.labelDI4 = new System.Windows.Forms.Label();
            this.textBoxDI4 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI4 = new System.Windows.Forms.NumericUpDown();
            this.labelDI5 = new System.Windows.Forms.Label();
            this.textBoxDI5 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI5 = new System.Windows.Forms.NumericUpDown();
            this.labelDI6 = new System.Windows.Forms.Label();
            this.textBoxDI6 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI6 = new System.Windows.Forms.NumericUpDown();
            this.labelDI7 = new System.Windows.Forms.Label();
            this.textBoxDI7 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI7 = new System.Windows.Forms.NumericUpDown();
            this.labelDI8 = new System.Windows.Forms.Label();
            this.textBoxDI8 = new System.Windows.Forms.TextBox();
            this.numericUpDownDI8 = new System.Windows.Forms.NumericUpDown();
            this.panelDI = new System.Windows.Forms.Panel();
            this.tabPageDI = new System.Windows.Forms.TabPage();
            this.radioButtonOff1 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn1 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd1 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr1 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot1 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU1 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode1 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_1 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI1 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_1 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_1 = new System.Windows.Forms.CheckBox();
            this.groupBoxP1 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck1 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck1 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck1 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth1 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth1 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth1 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_1 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_1 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_1 = new System.Windows.Forms.TextBox();
            this.labelLevel1_1 = new System.Windows.Forms.Label();
            this.groupBoxParam1_1 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_1 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_1 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_1 = new System.Windows.Forms.TextBox();
            this.labelLevel2_1 = new System.Windows.Forms.Label();
            this.groupBoxParam2_1 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_1 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_1 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_1 = new System.Windows.Forms.TextBox();
            this.labelLevel3_1 = new System.Windows.Forms.Label();
            this.groupBoxParam3_1 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_1 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_1 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_1 = new System.Windows.Forms.TextBox();
            this.labelLevel4_1 = new System.Windows.Forms.Label();
            this.groupBoxParam4_1 = new System.Windows.Forms.GroupBox();
            this.panel_1 = new System.Windows.Forms.Panel();
            this.tabPageDO1 = new System.Windows.Forms.TabPage();
            this.radioButtonOff2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn2 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr2 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot2 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot2 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU2 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode2 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_2 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI2 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_2 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_2 = new System.Windows.Forms.CheckBox();
            this.groupBoxP2 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck2 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck2 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck2 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth2 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth2 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth2 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_2 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_2 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_2 = new System.Windows.Forms.TextBox();
            this.labelLevel1_2 = new System.Windows.Forms.Label();
            this.groupBoxParam1_2 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_2 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_2 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_2 = new System.Windows.Forms.TextBox();
            this.labelLevel2_2 = new System.Windows.Forms.Label();
            this.groupBoxParam2_2 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_2 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_2 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_2 = new System.Windows.Forms.TextBox();
            this.labelLevel3_2 = new System.Windows.Forms.Label();
            this.groupBoxParam3_2 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_2 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_2 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_2 = new System.Windows.Forms.TextBox();
            this.labelLevel4_2 = new System.Windows.Forms.Label();
            this.groupBoxParam4_2 = new System.Windows.Forms.GroupBox();
            this.panel_2 = new System.Windows.Forms.Panel();
            this.tabPageDO2 = new System.Windows.Forms.TabPage();
            this.radioButtonOff3 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn3 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd3 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr3 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot3 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot3 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU3 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode3 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_3 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI3 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_3 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_3 = new System.Windows.Forms.CheckBox();
            this.groupBoxP3 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck3 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck3 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck3 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth3 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth3 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth3 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_3 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_3 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_3 = new System.Windows.Forms.TextBox();
            this.labelLevel1_3 = new System.Windows.Forms.Label();
            this.groupBoxParam1_3 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_3 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_3 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_3 = new System.Windows.Forms.TextBox();
            this.labelLevel2_3 = new System.Windows.Forms.Label();
            this.groupBoxParam2_3 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_3 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_3 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_3 = new System.Windows.Forms.TextBox();
            this.labelLevel3_3 = new System.Windows.Forms.Label();
            this.groupBoxParam3_3 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_3 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_3 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_3 = new System.Windows.Forms.TextBox();
            this.labelLevel4_3 = new System.Windows.Forms.Label();
            this.groupBoxParam4_3 = new System.Windows.Forms.GroupBox();
            this.panel_3 = new System.Windows.Forms.Panel();
            this.tabPageDO3 = new System.Windows.Forms.TabPage();
            this.radioButtonOff4 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn4 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd4 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr4 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot4 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot4 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU4 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode4 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_4 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI4 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_4 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_4 = new System.Windows.Forms.CheckBox();
            this.groupBoxP4 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck4 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck4 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck4 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth4 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth4 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth4 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_4 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_4 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_4 = new System.Windows.Forms.TextBox();
            this.labelLevel1_4 = new System.Windows.Forms.Label();
            this.groupBoxParam1_4 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_4 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_4 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_4 = new System.Windows.Forms.TextBox();
            this.labelLevel2_4 = new System.Windows.Forms.Label();
            this.groupBoxParam2_4 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_4 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_4 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_4 = new System.Windows.Forms.TextBox();
            this.labelLevel3_4 = new System.Windows.Forms.Label();
            this.groupBoxParam3_4 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_4 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_4 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_4 = new System.Windows.Forms.TextBox();
            this.labelLevel4_4 = new System.Windows.Forms.Label();
            this.groupBoxParam4_4 = new System.Windows.Forms.GroupBox();
            this.panel_4 = new System.Windows.Forms.Panel();
            this.tabPageDO4 = new System.Windows.Forms.TabPage();
            this.radioButtonOff5 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn5 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd5 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr5 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot5 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot5 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU5 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode5 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_5 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI5 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_5 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_5 = new System.Windows.Forms.CheckBox();
            this.groupBoxP5 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck5 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck5 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck5 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth5 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth5 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth5 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_5 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_5 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_5 = new System.Windows.Forms.TextBox();
            this.labelLevel1_5 = new System.Windows.Forms.Label();
            this.groupBoxParam1_5 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_5 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_5 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_5 = new System.Windows.Forms.TextBox();
            this.labelLevel2_5 = new System.Windows.Forms.Label();
            this.groupBoxParam2_5 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_5 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_5 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_5 = new System.Windows.Forms.TextBox();
            this.labelLevel3_5 = new System.Windows.Forms.Label();
            this.groupBoxParam3_5 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_5 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_5 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_5 = new System.Windows.Forms.TextBox();
            this.labelLevel4_5 = new System.Windows.Forms.Label();
            this.groupBoxParam4_5 = new System.Windows.Forms.GroupBox();
            this.panel_5 = new System.Windows.Forms.Panel();
            this.tabPageDO5 = new System.Windows.Forms.TabPage();
            this.radioButtonOff6 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn6 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd6 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr6 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot6 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot6 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU6 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode6 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_6 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI6 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_6 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_6 = new System.Windows.Forms.CheckBox();
            this.groupBoxP6 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck6 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck6 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck6 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth6 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth6 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth6 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_6 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_6 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_6 = new System.Windows.Forms.TextBox();
            this.labelLevel1_6 = new System.Windows.Forms.Label();
            this.groupBoxParam1_6 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_6 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_6 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_6 = new System.Windows.Forms.TextBox();
            this.labelLevel2_6 = new System.Windows.Forms.Label();
            this.groupBoxParam2_6 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_6 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_6 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_6 = new System.Windows.Forms.TextBox();
            this.labelLevel3_6 = new System.Windows.Forms.Label();
            this.groupBoxParam3_6 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_6 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_6 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_6 = new System.Windows.Forms.TextBox();
            this.labelLevel4_6 = new System.Windows.Forms.Label();
            this.groupBoxParam4_6 = new System.Windows.Forms.GroupBox();
            this.panel_6 = new System.Windows.Forms.Panel();
            this.tabPageDO6 = new System.Windows.Forms.TabPage();
            this.radioButtonOff7 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn7 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd7 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr7 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot7 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot7 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU7 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode7 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_7 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI7 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_7 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_7 = new System.Windows.Forms.CheckBox();
            this.groupBoxP7 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck7 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck7 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck7 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth7 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth7 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth7 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_7 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_7 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_7 = new System.Windows.Forms.TextBox();
            this.labelLevel1_7 = new System.Windows.Forms.Label();
            this.groupBoxParam1_7 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_7 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_7 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_7 = new System.Windows.Forms.TextBox();
            this.labelLevel2_7 = new System.Windows.Forms.Label();
            this.groupBoxParam2_7 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_7 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_7 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_7 = new System.Windows.Forms.TextBox();
            this.labelLevel3_7 = new System.Windows.Forms.Label();
            this.groupBoxParam3_7 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_7 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_7 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_7 = new System.Windows.Forms.TextBox();
            this.labelLevel4_7 = new System.Windows.Forms.Label();
            this.groupBoxParam4_7 = new System.Windows.Forms.GroupBox();
            this.panel_7 = new System.Windows.Forms.Panel();
            this.tabPageDO7 = new System.Windows.Forms.TabPage();
            this.radioButtonOff8 = new System.Windows.Forms.RadioButton();
            this.radioButtonOn8 = new System.Windows.Forms.RadioButton();
            this.radioButtonAnd8 = new System.Windows.Forms.RadioButton();
            this.radioButtonOr8 = new System.Windows.Forms.RadioButton();
            this.radioButtonAndNot8 = new System.Windows.Forms.RadioButton();
            this.radioButtonOrNot8 = new System.Windows.Forms.RadioButton();
            this.radioButtonTU8 = new System.Windows.Forms.RadioButton();
            this.groupBoxMode8 = new System.Windows.Forms.GroupBox();
            this.checkBoxDI1_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI2_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI3_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI4_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI5_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI6_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI7_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxDI8_8 = new System.Windows.Forms.CheckBox();
            this.groupBoxDI8 = new System.Windows.Forms.GroupBox();
            this.checkBoxP1_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxP2_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxP3_8 = new System.Windows.Forms.CheckBox();
            this.checkBoxP4_8 = new System.Windows.Forms.CheckBox();
            this.groupBoxP8 = new System.Windows.Forms.GroupBox();
            this.labelTimeCheck8 = new System.Windows.Forms.Label();
            this.textBoxTimeCheck8 = new System.Windows.Forms.TextBox();
            this.numericUpDownTimeCheck8 = new System.Windows.Forms.NumericUpDown();
            this.labelPulseWidth8 = new System.Windows.Forms.Label();
            this.textBoxPulseWidth8 = new System.Windows.Forms.TextBox();
            this.numericUpDownPulseWidth8 = new System.Windows.Forms.NumericUpDown();
            this.domainUpDownParam1_8 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg1_8 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel1_8 = new System.Windows.Forms.TextBox();
            this.labelLevel1_8 = new System.Windows.Forms.Label();
            this.groupBoxParam1_8 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam2_8 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg2_8 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel2_8 = new System.Windows.Forms.TextBox();
            this.labelLevel2_8 = new System.Windows.Forms.Label();
            this.groupBoxParam2_8 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam3_8 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg3_8 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel3_8 = new System.Windows.Forms.TextBox();
            this.labelLevel3_8 = new System.Windows.Forms.Label();
            this.groupBoxParam3_8 = new System.Windows.Forms.GroupBox();
            this.domainUpDownParam4_8 = new System.Windows.Forms.DomainUpDown();
            this.comboBoxAlg4_8 = new System.Windows.Forms.ComboBox();
            this.textBoxLevel4_8 = new System.Windows.Forms.TextBox();
            this.labelLevel4_8 = new System.Windows.Forms.Label();
            this.groupBoxParam4_8 = new System.Windows.Forms.GroupBox();
            this.panel_8 = new System.Windows.Forms.Panel();
            this.tabPageDO8 = new System.Windows.Forms.TabPage();
            this.tabControlDO = new System.Windows.Forms.TabControl();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panelDI.SuspendLayout();
            this.tabPageDI.SuspendLayout();
            this.groupBoxMode1.SuspendLayout();
            this.groupBoxDI1.SuspendLayout();
            this.groupBoxP1.SuspendLayout();
            this.groupBoxParam1_1.SuspendLayout();
            this.groupBoxParam2_1.SuspendLayout();
            this.groupBoxParam3_1.SuspendLayout();
            this.groupBoxParam4_1.SuspendLayout();
            this.panel_1.SuspendLayout();
            this.tabPageDO1.SuspendLayout();
            this.groupBoxMode2.SuspendLayout();
            this.groupBoxDI2.SuspendLayout();
            this.groupBoxP2.SuspendLayout();
            this.groupBoxParam1_2.SuspendLayout();
            this.groupBoxParam2_2.SuspendLayout();
            this.groupBoxParam3_2.SuspendLayout();
            this.groupBoxParam4_2.SuspendLayout();
            this.panel_2.SuspendLayout();
            this.tabPageDO2.SuspendLayout();
            this.groupBoxMode3.SuspendLayout();
            this.groupBoxDI3.SuspendLayout();
            this.groupBoxP3.SuspendLayout();
            this.groupBoxParam1_3.SuspendLayout();
            this.groupBoxParam2_3.SuspendLayout();
            this.groupBoxParam3_3.SuspendLayout();
            this.groupBoxParam4_3.SuspendLayout();
            this.panel_3.SuspendLayout();
            this.tabPageDO3.SuspendLayout();
            this.groupBoxMode4.SuspendLayout();
            this.groupBoxDI4.SuspendLayout();
            this.groupBoxP4.SuspendLayout();
            this.groupBoxParam1_4.SuspendLayout();
            this.groupBoxParam2_4.SuspendLayout();
            this.groupBoxParam3_4.SuspendLayout();
            this.groupBoxParam4_4.SuspendLayout();
            this.panel_4.SuspendLayout();
            this.tabPageDO4.SuspendLayout();
            this.groupBoxMode5.SuspendLayout();
            this.groupBoxDI5.SuspendLayout();
            this.groupBoxP5.SuspendLayout();
            this.groupBoxParam1_5.SuspendLayout();
            this.groupBoxParam2_5.SuspendLayout();
            this.groupBoxParam3_5.SuspendLayout();
            this.groupBoxParam4_5.SuspendLayout();
            this.panel_5.SuspendLayout();
            this.tabPageDO5.SuspendLayout();
            this.groupBoxMode6.SuspendLayout();
            this.groupBoxDI6.SuspendLayout();
            this.groupBoxP6.SuspendLayout();
            this.groupBoxParam1_6.SuspendLayout();
            this.groupBoxParam2_6.SuspendLayout();
            this.groupBoxParam3_6.SuspendLayout();
            this.groupBoxParam4_6.SuspendLayout();
            this.panel_6.SuspendLayout();
            this.tabPageDO6.SuspendLayout();
            this.groupBoxMode7.SuspendLayout();
            this.groupBoxDI7.SuspendLayout();
            this.groupBoxP7.SuspendLayout();
            this.groupBoxParam1_7.SuspendLayout();
            this.groupBoxParam2_7.SuspendLayout();
            this.groupBoxParam3_7.SuspendLayout();
            this.groupBoxParam4_7.SuspendLayout();
            this.panel_7.SuspendLayout();
            this.tabPageDO7.SuspendLayout();
            this.groupBoxMode8.SuspendLayout();
            this.groupBoxDI8.SuspendLayout();
            this.groupBoxP8.SuspendLayout();
            this.groupBoxParam1_8.SuspendLayout();
            this.groupBoxParam2_8.SuspendLayout();
            this.groupBoxParam3_8.SuspendLayout();
            this.groupBoxParam4_8.SuspendLayout();
            this.panel_8.SuspendLayout();
            this.tabPageDO8.SuspendLayout();
            this.tabControlDO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth8)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.communicationToolStripMenuItem,
            this.debugToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(560, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // communicationToolStripMenuItem
            // 
            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxPort,
            this.toolStripComboBoxBaud,
            this.toolStripComboBoxParity,
            this.toolStripTextBoxDeviceNumber,
            this.startToolStripMenuItem});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.communicationToolStripMenuItem.Text = "Связь";
            this.communicationToolStripMenuItem.Visible = false;
            this.communicationToolStripMenuItem.VisibleChanged += new System.EventHandler(this.communicationToolStripMenuItem_VisibleChanged);
            // 
            // toolStripComboBoxPort
            // 
            this.toolStripComboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPort.Name = "toolStripComboBoxPort";
            this.toolStripComboBoxPort.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripComboBoxBaud
            // 
            this.toolStripComboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
            this.toolStripComboBoxBaud.Name = "toolStripComboBoxBaud";
            this.toolStripComboBoxBaud.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripComboBoxParity
            // 
            this.toolStripComboBoxParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxParity.Items.AddRange(new object[] {
            "без контр.",
            "Нечетн.",
            "Четн."});
            this.toolStripComboBoxParity.Name = "toolStripComboBoxParity";
            this.toolStripComboBoxParity.Size = new System.Drawing.Size(121, 23);
            // 
            // toolStripTextBoxDeviceNumber
            // 
            this.toolStripTextBoxDeviceNumber.Name = "toolStripTextBoxDeviceNumber";
            this.toolStripTextBoxDeviceNumber.Size = new System.Drawing.Size(100, 23);
            // 
            // startToolStripMenuItem
            // 
            this.startToolStripMenuItem.Name = "startToolStripMenuItem";
            this.startToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.startToolStripMenuItem.Text = "Start";
            this.startToolStripMenuItem.Click += new System.EventHandler(this.startToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.debugToolStripMenuItem.Text = "Отладка";
            this.debugToolStripMenuItem.Visible = false;
            this.debugToolStripMenuItem.Click += new System.EventHandler(this.debugToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.exitToolStripMenuItem.Text = "Выход";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBarPut});
            this.statusStrip1.Location = new System.Drawing.Point(0, 472);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(560, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripProgressBarPut
            // 
            this.toolStripProgressBarPut.Maximum = 136;
            this.toolStripProgressBarPut.Name = "toolStripProgressBarPut";
            this.toolStripProgressBarPut.Size = new System.Drawing.Size(150, 16);
            this.toolStripProgressBarPut.Visible = false;
            // 
            // labelDevName
            // 
            this.labelDevName.AutoSize = true;
            this.labelDevName.Location = new System.Drawing.Point(12, 32);
            this.labelDevName.Name = "labelDevName";
            this.labelDevName.Size = new System.Drawing.Size(120, 13);
            this.labelDevName.TabIndex = 0;
            this.labelDevName.Text = "Название устройства:";
            // 
            // labelDevNum
            // 
            this.labelDevNum.AutoSize = true;
            this.labelDevNum.Location = new System.Drawing.Point(12, 52);
            this.labelDevNum.Name = "labelDevNum";
            this.labelDevNum.Size = new System.Drawing.Size(110, 13);
            this.labelDevNum.TabIndex = 0;
            this.labelDevNum.Text = "Номер устройства:";
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.Location = new System.Drawing.Point(488, 32);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "0";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // labelRelay
            // 
            this.labelRelay.AutoSize = true;
            this.labelRelay.Location = new System.Drawing.Point(12, 79);
            this.labelRelay.Name = "labelRelay";
            this.labelRelay.Size = new System.Drawing.Size(35, 13);
            this.labelRelay.TabIndex = 0;
            this.labelRelay.Text = "Реле:";
            // 
            // labelInputs
            // 
            this.labelInputs.AutoSize = true;
            this.labelInputs.Location = new System.Drawing.Point(12, 105);
            this.labelInputs.Name = "labelInputs";
            this.labelInputs.Size = new System.Drawing.Size(40, 13);
            this.labelInputs.TabIndex = 0;
            this.labelInputs.Text = "Входы:";
            // 
            // textBoxK1
            // 
            this.textBoxK1.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK1.ForeColor = System.Drawing.Color.White;
            this.textBoxK1.Location = new System.Drawing.Point(58, 76);
            this.textBoxK1.Name = "textBoxK1";
            this.textBoxK1.ReadOnly = true;
            this.textBoxK1.Size = new System.Drawing.Size(26, 20);
            this.textBoxK1.TabStop = false;
            this.textBoxK1.Tag = "1";
            this.textBoxK1.Text = "1";
            this.textBoxK1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK1.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK1_MouseClick);
            // 
            // textBoxK2
            // 
            this.textBoxK2.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK2.ForeColor = System.Drawing.Color.White;
            this.textBoxK2.Location = new System.Drawing.Point(88, 76);
            this.textBoxK2.Name = "textBoxK2";
            this.textBoxK2.ReadOnly = true;
            this.textBoxK2.Size = new System.Drawing.Size(26, 20);
            this.textBoxK2.TabStop = false;
            this.textBoxK2.Tag = "2";
            this.textBoxK2.Text = "2";
            this.textBoxK2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK2.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK2_MouseClick);
            // 
            // textBoxK3
            // 
            this.textBoxK3.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK3.ForeColor = System.Drawing.Color.White;
            this.textBoxK3.Location = new System.Drawing.Point(118, 76);
            this.textBoxK3.Name = "textBoxK3";
            this.textBoxK3.ReadOnly = true;
            this.textBoxK3.Size = new System.Drawing.Size(26, 20);
            this.textBoxK3.TabStop = false;
            this.textBoxK3.Tag = "3";
            this.textBoxK3.Text = "3";
            this.textBoxK3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK3.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK3_MouseClick);
            // 
            // textBoxK4
            // 
            this.textBoxK4.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK4.ForeColor = System.Drawing.Color.White;
            this.textBoxK4.Location = new System.Drawing.Point(148, 76);
            this.textBoxK4.Name = "textBoxK4";
            this.textBoxK4.ReadOnly = true;
            this.textBoxK4.Size = new System.Drawing.Size(26, 20);
            this.textBoxK4.TabStop = false;
            this.textBoxK4.Tag = "4";
            this.textBoxK4.Text = "4";
            this.textBoxK4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK4.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK4_MouseClick);
            // 
            // textBoxK5
            // 
            this.textBoxK5.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK5.ForeColor = System.Drawing.Color.White;
            this.textBoxK5.Location = new System.Drawing.Point(178, 76);
            this.textBoxK5.Name = "textBoxK5";
            this.textBoxK5.ReadOnly = true;
            this.textBoxK5.Size = new System.Drawing.Size(26, 20);
            this.textBoxK5.TabStop = false;
            this.textBoxK5.Tag = "5";
            this.textBoxK5.Text = "5";
            this.textBoxK5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK5.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK5_MouseClick);
            // 
            // textBoxK6
            // 
            this.textBoxK6.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK6.ForeColor = System.Drawing.Color.White;
            this.textBoxK6.Location = new System.Drawing.Point(208, 76);
            this.textBoxK6.Name = "textBoxK6";
            this.textBoxK6.ReadOnly = true;
            this.textBoxK6.Size = new System.Drawing.Size(26, 20);
            this.textBoxK6.TabStop = false;
            this.textBoxK6.Tag = "6";
            this.textBoxK6.Text = "6";
            this.textBoxK6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK6.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK6_MouseClick);
            // 
            // textBoxK7
            // 
            this.textBoxK7.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK7.ForeColor = System.Drawing.Color.White;
            this.textBoxK7.Location = new System.Drawing.Point(238, 76);
            this.textBoxK7.Name = "textBoxK7";
            this.textBoxK7.ReadOnly = true;
            this.textBoxK7.Size = new System.Drawing.Size(26, 20);
            this.textBoxK7.TabStop = false;
            this.textBoxK7.Tag = "7";
            this.textBoxK7.Text = "7";
            this.textBoxK7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK7.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK7_MouseClick);
            // 
            // textBoxK8
            // 
            this.textBoxK8.BackColor = System.Drawing.Color.LightGray;
            this.textBoxK8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxK8.ForeColor = System.Drawing.Color.White;
            this.textBoxK8.Location = new System.Drawing.Point(268, 76);
            this.textBoxK8.Name = "textBoxK8";
            this.textBoxK8.ReadOnly = true;
            this.textBoxK8.Size = new System.Drawing.Size(26, 20);
            this.textBoxK8.TabStop = false;
            this.textBoxK8.Tag = "8";
            this.textBoxK8.Text = "8";
            this.textBoxK8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxK8.DoubleClick += new System.EventHandler(this.textBoxK1_DoubleClick);
            this.textBoxK8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxK8_MouseClick);
            // 
            // textBoxI1
            // 
            this.textBoxI1.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI1.ForeColor = System.Drawing.Color.White;
            this.textBoxI1.Location = new System.Drawing.Point(58, 102);
            this.textBoxI1.Name = "textBoxI1";
            this.textBoxI1.ReadOnly = true;
            this.textBoxI1.Size = new System.Drawing.Size(26, 20);
            this.textBoxI1.TabStop = false;
            this.textBoxI1.Text = "1";
            this.textBoxI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxI1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxI1_MouseClick);
            // 
            // textBoxI2
            // 
            this.textBoxI2.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI2.ForeColor = System.Drawing.Color.White;
            this.textBoxI2.Location = new System.Drawing.Point(88, 102);
            this.textBoxI2.Name = "textBoxI2";
            this.textBoxI2.ReadOnly = true;
            this.textBoxI2.Size = new System.Drawing.Size(26, 20);
            this.textBoxI2.TabStop = false;
            this.textBoxI2.Text = "2";
            this.textBoxI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI3
            // 
            this.textBoxI3.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI3.ForeColor = System.Drawing.Color.White;
            this.textBoxI3.Location = new System.Drawing.Point(118, 102);
            this.textBoxI3.Name = "textBoxI3";
            this.textBoxI3.ReadOnly = true;
            this.textBoxI3.Size = new System.Drawing.Size(26, 20);
            this.textBoxI3.TabStop = false;
            this.textBoxI3.Text = "3";
            this.textBoxI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI4
            // 
            this.textBoxI4.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI4.ForeColor = System.Drawing.Color.White;
            this.textBoxI4.Location = new System.Drawing.Point(148, 102);
            this.textBoxI4.Name = "textBoxI4";
            this.textBoxI4.ReadOnly = true;
            this.textBoxI4.Size = new System.Drawing.Size(26, 20);
            this.textBoxI4.TabStop = false;
            this.textBoxI4.Text = "4";
            this.textBoxI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI5
            // 
            this.textBoxI5.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI5.ForeColor = System.Drawing.Color.White;
            this.textBoxI5.Location = new System.Drawing.Point(178, 102);
            this.textBoxI5.Name = "textBoxI5";
            this.textBoxI5.ReadOnly = true;
            this.textBoxI5.Size = new System.Drawing.Size(26, 20);
            this.textBoxI5.TabStop = false;
            this.textBoxI5.Text = "5";
            this.textBoxI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI6
            // 
            this.textBoxI6.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI6.ForeColor = System.Drawing.Color.White;
            this.textBoxI6.Location = new System.Drawing.Point(208, 102);
            this.textBoxI6.Name = "textBoxI6";
            this.textBoxI6.ReadOnly = true;
            this.textBoxI6.Size = new System.Drawing.Size(26, 20);
            this.textBoxI6.TabStop = false;
            this.textBoxI6.Text = "6";
            this.textBoxI6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI7
            // 
            this.textBoxI7.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI7.ForeColor = System.Drawing.Color.White;
            this.textBoxI7.Location = new System.Drawing.Point(238, 102);
            this.textBoxI7.Name = "textBoxI7";
            this.textBoxI7.ReadOnly = true;
            this.textBoxI7.Size = new System.Drawing.Size(26, 20);
            this.textBoxI7.TabStop = false;
            this.textBoxI7.Text = "7";
            this.textBoxI7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxI8
            // 
            this.textBoxI8.BackColor = System.Drawing.Color.LightGray;
            this.textBoxI8.ForeColor = System.Drawing.Color.White;
            this.textBoxI8.Location = new System.Drawing.Point(268, 102);
            this.textBoxI8.Name = "textBoxI8";
            this.textBoxI8.ReadOnly = true;
            this.textBoxI8.Size = new System.Drawing.Size(26, 20);
            this.textBoxI8.TabStop = false;
            this.textBoxI8.Text = "8";
            this.textBoxI8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // buttonGetConfig
            // 
            this.buttonGetConfig.Location = new System.Drawing.Point(312, 74);
            this.buttonGetConfig.Name = "buttonGetConfig";
            this.buttonGetConfig.Size = new System.Drawing.Size(85, 23);
            this.buttonGetConfig.TabIndex = 1;
            this.buttonGetConfig.Text = "Прочитать";
            this.buttonGetConfig.UseVisualStyleBackColor = true;
            this.buttonGetConfig.Click += new System.EventHandler(this.buttonGetConfig_Click);
            // 
            // buttonPutConfig
            // 
            this.buttonPutConfig.Location = new System.Drawing.Point(403, 74);
            this.buttonPutConfig.Name = "buttonPutConfig";
            this.buttonPutConfig.Size = new System.Drawing.Size(85, 23);
            this.buttonPutConfig.TabIndex = 2;
            this.buttonPutConfig.Text = "Записать";
            this.buttonPutConfig.UseVisualStyleBackColor = true;
            this.buttonPutConfig.Click += new System.EventHandler(this.buttonPutConfig_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(494, 74);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(54, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "Тест";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(312, 104);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(130, 17);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.Text = "Только измененные";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // buttonBreak
            // 
            this.buttonBreak.Location = new System.Drawing.Point(463, 101);
            this.buttonBreak.Name = "buttonBreak";
            this.buttonBreak.Size = new System.Drawing.Size(85, 23);
            this.buttonBreak.TabIndex = 4;
            this.buttonBreak.Text = "Прервать";
            this.buttonBreak.UseVisualStyleBackColor = true;
            this.buttonBreak.Visible = false;
            this.buttonBreak.Click += new System.EventHandler(this.buttonBreak_Click);
            // 
            // tabControlDO
            // 
            this.tabControlDO.Controls.Add(this.tabPageDI);
            this.tabControlDO.Controls.Add(this.tabPageDO1);
            this.tabControlDO.Controls.Add(this.tabPageDO2);
            this.tabControlDO.Controls.Add(this.tabPageDO3);
            this.tabControlDO.Controls.Add(this.tabPageDO4);
            this.tabControlDO.Controls.Add(this.tabPageDO5);
            this.tabControlDO.Controls.Add(this.tabPageDO6);
            this.tabControlDO.Controls.Add(this.tabPageDO7);
            this.tabControlDO.Controls.Add(this.tabPageDO8);
            this.tabControlDO.Location = new System.Drawing.Point(12, 130);
            this.tabControlDO.Name = "tabControlDO";
            this.tabControlDO.SelectedIndex = 0;
            this.tabControlDO.Size = new System.Drawing.Size(536, 336);
            this.tabControlDO.TabIndex = 6;
            // 
            // tabPageDI
            // 
            this.tabPageDI.Controls.Add(this.panelDI);
            this.tabPageDI.Location = new System.Drawing.Point(4, 22);
            this.tabPageDI.Name = "tabPageDI";
            this.tabPageDI.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDI.Size = new System.Drawing.Size(528, 310);
            this.tabPageDI.TabIndex = 0;
            this.tabPageDI.Text = "Входы";
            this.tabPageDI.UseVisualStyleBackColor = true;
            // 
            // panelDI
            // 
            this.panelDI.Controls.Add(this.labelDIHeader);
            this.panelDI.Controls.Add(this.labelDI1);
            this.panelDI.Controls.Add(this.textBoxDI1);
            this.panelDI.Controls.Add(this.numericUpDownDI1);
            this.panelDI.Controls.Add(this.labelDI2);
            this.panelDI.Controls.Add(this.textBoxDI2);
            this.panelDI.Controls.Add(this.numericUpDownDI2);
            this.panelDI.Controls.Add(this.labelDI3);
            this.panelDI.Controls.Add(this.textBoxDI3);
            this.panelDI.Controls.Add(this.numericUpDownDI3);
            this.panelDI.Controls.Add(this.labelDI4);
            this.panelDI.Controls.Add(this.textBoxDI4);
            this.panelDI.Controls.Add(this.numericUpDownDI4);
            this.panelDI.Controls.Add(this.labelDI5);
            this.panelDI.Controls.Add(this.textBoxDI5);
            this.panelDI.Controls.Add(this.numericUpDownDI5);
            this.panelDI.Controls.Add(this.labelDI6);
            this.panelDI.Controls.Add(this.textBoxDI6);
            this.panelDI.Controls.Add(this.numericUpDownDI6);
            this.panelDI.Controls.Add(this.labelDI7);
            this.panelDI.Controls.Add(this.textBoxDI7);
            this.panelDI.Controls.Add(this.numericUpDownDI7);
            this.panelDI.Controls.Add(this.labelDI8);
            this.panelDI.Controls.Add(this.textBoxDI8);
            this.panelDI.Controls.Add(this.numericUpDownDI8);
            this.panelDI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDI.Location = new System.Drawing.Point(3, 3);
            this.panelDI.Name = "panelDI";
            this.panelDI.Size = new System.Drawing.Size(522, 304);
            this.panelDI.TabIndex = 0;
            // 
            // labelDIHeader
            // 
            this.labelDIHeader.AutoSize = true;
            this.labelDIHeader.Location = new System.Drawing.Point(12, 12);
            this.labelDIHeader.Name = "labelDIHeader";
            this.labelDIHeader.Size = new System.Drawing.Size(200, 13);
            this.labelDIHeader.TabIndex = 0;
            this.labelDIHeader.Text = "Время подавления дребезга, с";
            // 
            // labelDI1
            // 
            this.labelDI1.AutoSize = true;
            this.labelDI1.Location = new System.Drawing.Point(12, 43);
            this.labelDI1.Name = "labelDI1";
            this.labelDI1.Size = new System.Drawing.Size(50, 13);
            this.labelDI1.TabIndex = 1;
            this.labelDI1.Text = "Вход 1";
            // 
            // textBoxDI1
            // 
            this.textBoxDI1.Location = new System.Drawing.Point(82, 40);
            this.textBoxDI1.Name = "textBoxDI1";
            this.textBoxDI1.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI1.TabIndex = 2;
            this.textBoxDI1.Tag = "1";
            this.textBoxDI1.Text = "0.00";
            this.textBoxDI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI1.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI1
            // 
            this.numericUpDownDI1.Location = new System.Drawing.Point(82, 40);
            this.numericUpDownDI1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI1.Name = "numericUpDownDI1";
            this.numericUpDownDI1.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI1.TabIndex = 3;
            this.numericUpDownDI1.Tag = "1";
            this.numericUpDownDI1.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI2
            // 
            this.labelDI2.AutoSize = true;
            this.labelDI2.Location = new System.Drawing.Point(12, 73);
            this.labelDI2.Name = "labelDI2";
            this.labelDI2.Size = new System.Drawing.Size(50, 13);
            this.labelDI2.TabIndex = 4;
            this.labelDI2.Text = "Вход 2";
            // 
            // textBoxDI2
            // 
            this.textBoxDI2.Location = new System.Drawing.Point(82, 70);
            this.textBoxDI2.Name = "textBoxDI2";
            this.textBoxDI2.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI2.TabIndex = 5;
            this.textBoxDI2.Tag = "2";
            this.textBoxDI2.Text = "0.00";
            this.textBoxDI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI2.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI2
            // 
            this.numericUpDownDI2.Location = new System.Drawing.Point(82, 70);
            this.numericUpDownDI2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI2.Name = "numericUpDownDI2";
            this.numericUpDownDI2.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI2.TabIndex = 6;
            this.numericUpDownDI2.Tag = "2";
            this.numericUpDownDI2.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI3
            // 
            this.labelDI3.AutoSize = true;
            this.labelDI3.Location = new System.Drawing.Point(12, 103);
            this.labelDI3.Name = "labelDI3";
            this.labelDI3.Size = new System.Drawing.Size(50, 13);
            this.labelDI3.TabIndex = 7;
            this.labelDI3.Text = "Вход 3";
            // 
            // textBoxDI3
            // 
            this.textBoxDI3.Location = new System.Drawing.Point(82, 100);
            this.textBoxDI3.Name = "textBoxDI3";
            this.textBoxDI3.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI3.TabIndex = 8;
            this.textBoxDI3.Tag = "3";
            this.textBoxDI3.Text = "0.00";
            this.textBoxDI3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI3.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI3
            // 
            this.numericUpDownDI3.Location = new System.Drawing.Point(82, 100);
            this.numericUpDownDI3.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI3.Name = "numericUpDownDI3";
            this.numericUpDownDI3.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI3.TabIndex = 9;
            this.numericUpDownDI3.Tag = "3";
            this.numericUpDownDI3.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI4
            // 
            this.labelDI4.AutoSize = true;
            this.labelDI4.Location = new System.Drawing.Point(12, 133);
            this.labelDI4.Name = "labelDI4";
            this.labelDI4.Size = new System.Drawing.Size(50, 13);
            this.labelDI4.TabIndex = 10;
            this.labelDI4.Text = "Вход 4";
            // 
            // textBoxDI4
            // 
            this.textBoxDI4.Location = new System.Drawing.Point(82, 130);
            this.textBoxDI4.Name = "textBoxDI4";
            this.textBoxDI4.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI4.TabIndex = 11;
            this.textBoxDI4.Tag = "4";
            this.textBoxDI4.Text = "0.00";
            this.textBoxDI4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI4.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI4
            // 
            this.numericUpDownDI4.Location = new System.Drawing.Point(82, 130);
            this.numericUpDownDI4.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI4.Name = "numericUpDownDI4";
            this.numericUpDownDI4.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI4.TabIndex = 12;
            this.numericUpDownDI4.Tag = "4";
            this.numericUpDownDI4.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI5
            // 
            this.labelDI5.AutoSize = true;
            this.labelDI5.Location = new System.Drawing.Point(272, 43);
            this.labelDI5.Name = "labelDI5";
            this.labelDI5.Size = new System.Drawing.Size(50, 13);
            this.labelDI5.TabIndex = 13;
            this.labelDI5.Text = "Вход 5";
            // 
            // textBoxDI5
            // 
            this.textBoxDI5.Location = new System.Drawing.Point(342, 40);
            this.textBoxDI5.Name = "textBoxDI5";
            this.textBoxDI5.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI5.TabIndex = 14;
            this.textBoxDI5.Tag = "5";
            this.textBoxDI5.Text = "0.00";
            this.textBoxDI5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI5.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI5
            // 
            this.numericUpDownDI5.Location = new System.Drawing.Point(342, 40);
            this.numericUpDownDI5.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI5.Name = "numericUpDownDI5";
            this.numericUpDownDI5.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI5.TabIndex = 15;
            this.numericUpDownDI5.Tag = "5";
            this.numericUpDownDI5.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI6
            // 
            this.labelDI6.AutoSize = true;
            this.labelDI6.Location = new System.Drawing.Point(272, 73);
            this.labelDI6.Name = "labelDI6";
            this.labelDI6.Size = new System.Drawing.Size(50, 13);
            this.labelDI6.TabIndex = 16;
            this.labelDI6.Text = "Вход 6";
            // 
            // textBoxDI6
            // 
            this.textBoxDI6.Location = new System.Drawing.Point(342, 70);
            this.textBoxDI6.Name = "textBoxDI6";
            this.textBoxDI6.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI6.TabIndex = 17;
            this.textBoxDI6.Tag = "6";
            this.textBoxDI6.Text = "0.00";
            this.textBoxDI6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI6.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI6
            // 
            this.numericUpDownDI6.Location = new System.Drawing.Point(342, 70);
            this.numericUpDownDI6.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI6.Name = "numericUpDownDI6";
            this.numericUpDownDI6.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI6.TabIndex = 18;
            this.numericUpDownDI6.Tag = "6";
            this.numericUpDownDI6.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI7
            // 
            this.labelDI7.AutoSize = true;
            this.labelDI7.Location = new System.Drawing.Point(272, 103);
            this.labelDI7.Name = "labelDI7";
            this.labelDI7.Size = new System.Drawing.Size(50, 13);
            this.labelDI7.TabIndex = 19;
            this.labelDI7.Text = "Вход 7";
            // 
            // textBoxDI7
            // 
            this.textBoxDI7.Location = new System.Drawing.Point(342, 100);
            this.textBoxDI7.Name = "textBoxDI7";
            this.textBoxDI7.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI7.TabIndex = 20;
            this.textBoxDI7.Tag = "7";
            this.textBoxDI7.Text = "0.00";
            this.textBoxDI7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI7.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI7
            // 
            this.numericUpDownDI7.Location = new System.Drawing.Point(342, 100);
            this.numericUpDownDI7.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI7.Name = "numericUpDownDI7";
            this.numericUpDownDI7.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI7.TabIndex = 21;
            this.numericUpDownDI7.Tag = "7";
            this.numericUpDownDI7.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // labelDI8
            // 
            this.labelDI8.AutoSize = true;
            this.labelDI8.Location = new System.Drawing.Point(272, 133);
            this.labelDI8.Name = "labelDI8";
            this.labelDI8.Size = new System.Drawing.Size(50, 13);
            this.labelDI8.TabIndex = 22;
            this.labelDI8.Text = "Вход 8";
            // 
            // textBoxDI8
            // 
            this.textBoxDI8.Location = new System.Drawing.Point(342, 130);
            this.textBoxDI8.Name = "textBoxDI8";
            this.textBoxDI8.Size = new System.Drawing.Size(62, 20);
            this.textBoxDI8.TabIndex = 23;
            this.textBoxDI8.Tag = "8";
            this.textBoxDI8.Text = "0.00";
            this.textBoxDI8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDI8.Enter += new System.EventHandler(this.textBoxDI1_Enter);
            this.textBoxDI8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDI1_KeyDown);
            this.textBoxDI8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxDI1_KeyPress);
            // 
            // numericUpDownDI8
            // 
            this.numericUpDownDI8.Location = new System.Drawing.Point(342, 130);
            this.numericUpDownDI8.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownDI8.Name = "numericUpDownDI8";
            this.numericUpDownDI8.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownDI8.TabIndex = 24;
            this.numericUpDownDI8.Tag = "8";
            this.numericUpDownDI8.ValueChanged += new System.EventHandler(this.numericUpDownDI1_ValueChanged);
            // 
            // tabPageDO1
            // 
            this.tabPageDO1.Controls.Add(this.panel_1);
            this.tabPageDO1.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO1.Name = "tabPageDO1";
            this.tabPageDO1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO1.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO1.TabIndex = 1;
            this.tabPageDO1.Text = "Реле 1";
            this.tabPageDO1.UseVisualStyleBackColor = true;
            // 
            // panel_1
            // 
            this.panel_1.Controls.Add(this.groupBoxMode1);
            this.panel_1.Controls.Add(this.groupBoxDI1);
            this.panel_1.Controls.Add(this.groupBoxP1);
            this.panel_1.Controls.Add(this.labelTimeCheck1);
            this.panel_1.Controls.Add(this.textBoxTimeCheck1);
            this.panel_1.Controls.Add(this.numericUpDownTimeCheck1);
            this.panel_1.Controls.Add(this.labelPulseWidth1);
            this.panel_1.Controls.Add(this.textBoxPulseWidth1);
            this.panel_1.Controls.Add(this.numericUpDownPulseWidth1);
            this.panel_1.Controls.Add(this.groupBoxParam1_1);
            this.panel_1.Controls.Add(this.groupBoxParam2_1);
            this.panel_1.Controls.Add(this.groupBoxParam3_1);
            this.panel_1.Controls.Add(this.groupBoxParam4_1);
            this.panel_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_1.Location = new System.Drawing.Point(3, 3);
            this.panel_1.Name = "panel_1";
            this.panel_1.Size = new System.Drawing.Size(522, 304);
            this.panel_1.TabIndex = 0;
            // 
            // groupBoxMode1
            // 
            this.groupBoxMode1.Controls.Add(this.radioButtonOff1);
            this.groupBoxMode1.Controls.Add(this.radioButtonOn1);
            this.groupBoxMode1.Controls.Add(this.radioButtonAnd1);
            this.groupBoxMode1.Controls.Add(this.radioButtonOr1);
            this.groupBoxMode1.Controls.Add(this.radioButtonAndNot1);
            this.groupBoxMode1.Controls.Add(this.radioButtonOrNot1);
            this.groupBoxMode1.Controls.Add(this.radioButtonTU1);
            this.groupBoxMode1.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode1.Name = "groupBoxMode1";
            this.groupBoxMode1.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode1.TabIndex = 0;
            this.groupBoxMode1.TabStop = false;
            this.groupBoxMode1.Text = "Режим";
            // 
            // radioButtonOff1
            // 
            this.radioButtonOff1.AutoSize = true;
            this.radioButtonOff1.Checked = true;
            this.radioButtonOff1.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff1.Name = "radioButtonOff1";
            this.radioButtonOff1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff1.TabIndex = 0;
            this.radioButtonOff1.TabStop = true;
            this.radioButtonOff1.Tag = "0";
            this.radioButtonOff1.Text = "Отключено";
            this.radioButtonOff1.UseVisualStyleBackColor = true;
            this.radioButtonOff1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn1
            // 
            this.radioButtonOn1.AutoSize = true;
            this.radioButtonOn1.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn1.Name = "radioButtonOn1";
            this.radioButtonOn1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn1.TabIndex = 1;
            this.radioButtonOn1.Tag = "1";
            this.radioButtonOn1.Text = "Включено";
            this.radioButtonOn1.UseVisualStyleBackColor = true;
            this.radioButtonOn1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd1
            // 
            this.radioButtonAnd1.AutoSize = true;
            this.radioButtonAnd1.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd1.Name = "radioButtonAnd1";
            this.radioButtonAnd1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd1.TabIndex = 2;
            this.radioButtonAnd1.Tag = "2";
            this.radioButtonAnd1.Text = "И";
            this.radioButtonAnd1.UseVisualStyleBackColor = true;
            this.radioButtonAnd1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr1
            // 
            this.radioButtonOr1.AutoSize = true;
            this.radioButtonOr1.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr1.Name = "radioButtonOr1";
            this.radioButtonOr1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr1.TabIndex = 3;
            this.radioButtonOr1.Tag = "3";
            this.radioButtonOr1.Text = "ИЛИ";
            this.radioButtonOr1.UseVisualStyleBackColor = true;
            this.radioButtonOr1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot1
            // 
            this.radioButtonAndNot1.AutoSize = true;
            this.radioButtonAndNot1.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot1.Name = "radioButtonAndNot1";
            this.radioButtonAndNot1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot1.TabIndex = 4;
            this.radioButtonAndNot1.Tag = "4";
            this.radioButtonAndNot1.Text = "И-НЕ";
            this.radioButtonAndNot1.UseVisualStyleBackColor = true;
            this.radioButtonAndNot1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot1
            // 
            this.radioButtonOrNot1.AutoSize = true;
            this.radioButtonOrNot1.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot1.Name = "radioButtonOrNot1";
            this.radioButtonOrNot1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot1.TabIndex = 5;
            this.radioButtonOrNot1.Tag = "5";
            this.radioButtonOrNot1.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot1.UseVisualStyleBackColor = true;
            this.radioButtonOrNot1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU1
            // 
            this.radioButtonTU1.AutoSize = true;
            this.radioButtonTU1.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU1.Name = "radioButtonTU1";
            this.radioButtonTU1.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU1.TabIndex = 6;
            this.radioButtonTU1.Tag = "6";
            this.radioButtonTU1.Text = "ТУ";
            this.radioButtonTU1.UseVisualStyleBackColor = true;
            this.radioButtonTU1.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI1
            // 
            this.groupBoxDI1.Controls.Add(this.checkBoxDI1_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI2_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI3_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI4_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI5_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI6_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI7_1);
            this.groupBoxDI1.Controls.Add(this.checkBoxDI8_1);
            this.groupBoxDI1.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI1.Name = "groupBoxDI1";
            this.groupBoxDI1.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI1.TabIndex = 1;
            this.groupBoxDI1.TabStop = false;
            this.groupBoxDI1.Text = "Дискретные входы";
            // 
            // checkBoxDI1_1
            // 
            this.checkBoxDI1_1.AutoSize = true;
            this.checkBoxDI1_1.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_1.Name = "checkBoxDI1_1";
            this.checkBoxDI1_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_1.TabIndex = 0;
            this.checkBoxDI1_1.Tag = "0";
            this.checkBoxDI1_1.Text = "ДВ1";
            this.checkBoxDI1_1.UseVisualStyleBackColor = true;
            this.checkBoxDI1_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_1
            // 
            this.checkBoxDI2_1.AutoSize = true;
            this.checkBoxDI2_1.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_1.Name = "checkBoxDI2_1";
            this.checkBoxDI2_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_1.TabIndex = 1;
            this.checkBoxDI2_1.Tag = "1";
            this.checkBoxDI2_1.Text = "ДВ2";
            this.checkBoxDI2_1.UseVisualStyleBackColor = true;
            this.checkBoxDI2_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_1
            // 
            this.checkBoxDI3_1.AutoSize = true;
            this.checkBoxDI3_1.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_1.Name = "checkBoxDI3_1";
            this.checkBoxDI3_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_1.TabIndex = 2;
            this.checkBoxDI3_1.Tag = "2";
            this.checkBoxDI3_1.Text = "ДВ3";
            this.checkBoxDI3_1.UseVisualStyleBackColor = true;
            this.checkBoxDI3_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_1
            // 
            this.checkBoxDI4_1.AutoSize = true;
            this.checkBoxDI4_1.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_1.Name = "checkBoxDI4_1";
            this.checkBoxDI4_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_1.TabIndex = 3;
            this.checkBoxDI4_1.Tag = "3";
            this.checkBoxDI4_1.Text = "ДВ4";
            this.checkBoxDI4_1.UseVisualStyleBackColor = true;
            this.checkBoxDI4_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_1
            // 
            this.checkBoxDI5_1.AutoSize = true;
            this.checkBoxDI5_1.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_1.Name = "checkBoxDI5_1";
            this.checkBoxDI5_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_1.TabIndex = 4;
            this.checkBoxDI5_1.Tag = "4";
            this.checkBoxDI5_1.Text = "ДВ5";
            this.checkBoxDI5_1.UseVisualStyleBackColor = true;
            this.checkBoxDI5_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_1
            // 
            this.checkBoxDI6_1.AutoSize = true;
            this.checkBoxDI6_1.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_1.Name = "checkBoxDI6_1";
            this.checkBoxDI6_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_1.TabIndex = 5;
            this.checkBoxDI6_1.Tag = "5";
            this.checkBoxDI6_1.Text = "ДВ6";
            this.checkBoxDI6_1.UseVisualStyleBackColor = true;
            this.checkBoxDI6_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_1
            // 
            this.checkBoxDI7_1.AutoSize = true;
            this.checkBoxDI7_1.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_1.Name = "checkBoxDI7_1";
            this.checkBoxDI7_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_1.TabIndex = 6;
            this.checkBoxDI7_1.Tag = "6";
            this.checkBoxDI7_1.Text = "ДВ7";
            this.checkBoxDI7_1.UseVisualStyleBackColor = true;
            this.checkBoxDI7_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_1
            // 
            this.checkBoxDI8_1.AutoSize = true;
            this.checkBoxDI8_1.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_1.Name = "checkBoxDI8_1";
            this.checkBoxDI8_1.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_1.TabIndex = 7;
            this.checkBoxDI8_1.Tag = "7";
            this.checkBoxDI8_1.Text = "ДВ8";
            this.checkBoxDI8_1.UseVisualStyleBackColor = true;
            this.checkBoxDI8_1.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP1
            // 
            this.groupBoxP1.Controls.Add(this.checkBoxP1_1);
            this.groupBoxP1.Controls.Add(this.checkBoxP2_1);
            this.groupBoxP1.Controls.Add(this.checkBoxP3_1);
            this.groupBoxP1.Controls.Add(this.checkBoxP4_1);
            this.groupBoxP1.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP1.Name = "groupBoxP1";
            this.groupBoxP1.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP1.TabIndex = 2;
            this.groupBoxP1.TabStop = false;
            this.groupBoxP1.Text = "Уставки";
            // 
            // checkBoxP1_1
            // 
            this.checkBoxP1_1.AutoSize = true;
            this.checkBoxP1_1.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_1.Name = "checkBoxP1_1";
            this.checkBoxP1_1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_1.TabIndex = 0;
            this.checkBoxP1_1.Text = "Уставка 1";
            this.checkBoxP1_1.UseVisualStyleBackColor = true;
            this.checkBoxP1_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
            // 
            // checkBoxP2_1
            // 
            this.checkBoxP2_1.AutoSize = true;
            this.checkBoxP2_1.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_1.Name = "checkBoxP2_1";
            this.checkBoxP2_1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_1.TabIndex = 1;
            this.checkBoxP2_1.Text = "Уставка 2";
            this.checkBoxP2_1.UseVisualStyleBackColor = true;
            this.checkBoxP2_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
            // 
            // checkBoxP3_1
            // 
            this.checkBoxP3_1.AutoSize = true;
            this.checkBoxP3_1.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_1.Name = "checkBoxP3_1";
            this.checkBoxP3_1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_1.TabIndex = 2;
            this.checkBoxP3_1.Text = "Уставка 3";
            this.checkBoxP3_1.UseVisualStyleBackColor = true;
            this.checkBoxP3_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
            // 
            // checkBoxP4_1
            // 
            this.checkBoxP4_1.AutoSize = true;
            this.checkBoxP4_1.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_1.Name = "checkBoxP4_1";
            this.checkBoxP4_1.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_1.TabIndex = 3;
            this.checkBoxP4_1.Text = "Уставка 4";
            this.checkBoxP4_1.UseVisualStyleBackColor = true;
            this.checkBoxP4_1.CheckedChanged += new System.EventHandler(this.checkBoxP1_1_CheckedChanged);
            // 
            // labelTimeCheck1
            // 
            this.labelTimeCheck1.AutoSize = true;
            this.labelTimeCheck1.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck1.Name = "labelTimeCheck1";
            this.labelTimeCheck1.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck1.TabIndex = 3;
            this.labelTimeCheck1.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck1
            // 
            this.textBoxTimeCheck1.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck1.Name = "textBoxTimeCheck1";
            this.textBoxTimeCheck1.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck1.TabIndex = 4;
            this.textBoxTimeCheck1.Tag = "1";
            this.textBoxTimeCheck1.Text = "0.0";
            this.textBoxTimeCheck1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck1.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck1
            // 
            this.numericUpDownTimeCheck1.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck1.Name = "numericUpDownTimeCheck1";
            this.numericUpDownTimeCheck1.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck1.TabIndex = 5;
            this.numericUpDownTimeCheck1.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck1_ValueChanged);
            // 
            // labelPulseWidth1
            // 
            this.labelPulseWidth1.AutoSize = true;
            this.labelPulseWidth1.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth1.Name = "labelPulseWidth1";
            this.labelPulseWidth1.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth1.TabIndex = 6;
            this.labelPulseWidth1.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth1
            // 
            this.textBoxPulseWidth1.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth1.Name = "textBoxPulseWidth1";
            this.textBoxPulseWidth1.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth1.TabIndex = 7;
            this.textBoxPulseWidth1.Tag = "1";
            this.textBoxPulseWidth1.Text = "Бесконечно";
            this.textBoxPulseWidth1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth1.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth1
            // 
            this.numericUpDownPulseWidth1.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth1.Name = "numericUpDownPulseWidth1";
            this.numericUpDownPulseWidth1.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth1.TabIndex = 8;
            this.numericUpDownPulseWidth1.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth1_ValueChanged);
            // 
            // groupBoxParam1_1
            // 
            this.groupBoxParam1_1.Controls.Add(this.domainUpDownParam1_1);
            this.groupBoxParam1_1.Controls.Add(this.comboBoxAlg1_1);
            this.groupBoxParam1_1.Controls.Add(this.textBoxLevel1_1);
            this.groupBoxParam1_1.Controls.Add(this.labelLevel1_1);
            this.groupBoxParam1_1.Enabled = false;
            this.groupBoxParam1_1.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_1.Name = "groupBoxParam1_1";
            this.groupBoxParam1_1.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_1.TabIndex = 9;
            this.groupBoxParam1_1.TabStop = false;
            this.groupBoxParam1_1.Text = "Уставка 1";
            // 
            // domainUpDownParam1_1
            // 
            this.domainUpDownParam1_1.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_1.Name = "domainUpDownParam1_1";
            this.domainUpDownParam1_1.ReadOnly = true;
            this.domainUpDownParam1_1.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_1.TabIndex = 0;
            this.domainUpDownParam1_1.Tag = "2";
            this.domainUpDownParam1_1.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_1
            // 
            this.comboBoxAlg1_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_1.FormattingEnabled = true;
            this.comboBoxAlg1_1.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_1.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_1.Name = "comboBoxAlg1_1";
            this.comboBoxAlg1_1.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_1.TabIndex = 1;
            this.comboBoxAlg1_1.Tag = "1";
            this.comboBoxAlg1_1.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_1
            // 
            this.textBoxLevel1_1.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_1.Name = "textBoxLevel1_1";
            this.textBoxLevel1_1.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_1.TabIndex = 2;
            this.textBoxLevel1_1.Tag = "6";
            this.textBoxLevel1_1.Text = "0.00";
            this.textBoxLevel1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_1.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_1
            // 
            this.labelLevel1_1.AutoSize = true;
            this.labelLevel1_1.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_1.Name = "labelLevel1_1";
            this.labelLevel1_1.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_1.TabIndex = 3;
            this.labelLevel1_1.Text = "%";
            // 
            // groupBoxParam2_1
            // 
            this.groupBoxParam2_1.Controls.Add(this.domainUpDownParam2_1);
            this.groupBoxParam2_1.Controls.Add(this.comboBoxAlg2_1);
            this.groupBoxParam2_1.Controls.Add(this.textBoxLevel2_1);
            this.groupBoxParam2_1.Controls.Add(this.labelLevel2_1);
            this.groupBoxParam2_1.Enabled = false;
            this.groupBoxParam2_1.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_1.Name = "groupBoxParam2_1";
            this.groupBoxParam2_1.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_1.TabIndex = 10;
            this.groupBoxParam2_1.TabStop = false;
            this.groupBoxParam2_1.Text = "Уставка 2";
            // 
            // domainUpDownParam2_1
            // 
            this.domainUpDownParam2_1.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_1.Name = "domainUpDownParam2_1";
            this.domainUpDownParam2_1.ReadOnly = true;
            this.domainUpDownParam2_1.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_1.TabIndex = 0;
            this.domainUpDownParam2_1.Tag = "4";
            this.domainUpDownParam2_1.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_1
            // 
            this.comboBoxAlg2_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_1.FormattingEnabled = true;
            this.comboBoxAlg2_1.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_1.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_1.Name = "comboBoxAlg2_1";
            this.comboBoxAlg2_1.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_1.TabIndex = 1;
            this.comboBoxAlg2_1.Tag = "3";
            this.comboBoxAlg2_1.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_1
            // 
            this.textBoxLevel2_1.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_1.Name = "textBoxLevel2_1";
            this.textBoxLevel2_1.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_1.TabIndex = 2;
            this.textBoxLevel2_1.Tag = "9";
            this.textBoxLevel2_1.Text = "0.00";
            this.textBoxLevel2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_1.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_1
            // 
            this.labelLevel2_1.AutoSize = true;
            this.labelLevel2_1.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_1.Name = "labelLevel2_1";
            this.labelLevel2_1.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_1.TabIndex = 3;
            this.labelLevel2_1.Text = "%";
            // 
            // groupBoxParam3_1
            // 
            this.groupBoxParam3_1.Controls.Add(this.domainUpDownParam3_1);
            this.groupBoxParam3_1.Controls.Add(this.comboBoxAlg3_1);
            this.groupBoxParam3_1.Controls.Add(this.textBoxLevel3_1);
            this.groupBoxParam3_1.Controls.Add(this.labelLevel3_1);
            this.groupBoxParam3_1.Enabled = false;
            this.groupBoxParam3_1.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_1.Name = "groupBoxParam3_1";
            this.groupBoxParam3_1.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_1.TabIndex = 11;
            this.groupBoxParam3_1.TabStop = false;
            this.groupBoxParam3_1.Text = "Уставка 3";
            // 
            // domainUpDownParam3_1
            // 
            this.domainUpDownParam3_1.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_1.Name = "domainUpDownParam3_1";
            this.domainUpDownParam3_1.ReadOnly = true;
            this.domainUpDownParam3_1.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_1.TabIndex = 0;
            this.domainUpDownParam3_1.Tag = "6";
            this.domainUpDownParam3_1.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_1
            // 
            this.comboBoxAlg3_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_1.FormattingEnabled = true;
            this.comboBoxAlg3_1.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_1.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_1.Name = "comboBoxAlg3_1";
            this.comboBoxAlg3_1.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_1.TabIndex = 1;
            this.comboBoxAlg3_1.Tag = "5";
            this.comboBoxAlg3_1.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_1
            // 
            this.textBoxLevel3_1.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_1.Name = "textBoxLevel3_1";
            this.textBoxLevel3_1.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_1.TabIndex = 2;
            this.textBoxLevel3_1.Tag = "12";
            this.textBoxLevel3_1.Text = "0.00";
            this.textBoxLevel3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_1.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_1
            // 
            this.labelLevel3_1.AutoSize = true;
            this.labelLevel3_1.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_1.Name = "labelLevel3_1";
            this.labelLevel3_1.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_1.TabIndex = 3;
            this.labelLevel3_1.Text = "%";
            // 
            // groupBoxParam4_1
            // 
            this.groupBoxParam4_1.Controls.Add(this.domainUpDownParam4_1);
            this.groupBoxParam4_1.Controls.Add(this.comboBoxAlg4_1);
            this.groupBoxParam4_1.Controls.Add(this.textBoxLevel4_1);
            this.groupBoxParam4_1.Controls.Add(this.labelLevel4_1);
            this.groupBoxParam4_1.Enabled = false;
            this.groupBoxParam4_1.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_1.Name = "groupBoxParam4_1";
            this.groupBoxParam4_1.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_1.TabIndex = 12;
            this.groupBoxParam4_1.TabStop = false;
            this.groupBoxParam4_1.Text = "Уставка 4";
            // 
            // domainUpDownParam4_1
            // 
            this.domainUpDownParam4_1.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_1.Name = "domainUpDownParam4_1";
            this.domainUpDownParam4_1.ReadOnly = true;
            this.domainUpDownParam4_1.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_1.TabIndex = 0;
            this.domainUpDownParam4_1.Tag = "8";
            this.domainUpDownParam4_1.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_1
            // 
            this.comboBoxAlg4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_1.FormattingEnabled = true;
            this.comboBoxAlg4_1.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_1.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_1.Name = "comboBoxAlg4_1";
            this.comboBoxAlg4_1.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_1.TabIndex = 1;
            this.comboBoxAlg4_1.Tag = "7";
            this.comboBoxAlg4_1.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_1
            // 
            this.textBoxLevel4_1.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_1.Name = "textBoxLevel4_1";
            this.textBoxLevel4_1.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_1.TabIndex = 2;
            this.textBoxLevel4_1.Tag = "15";
            this.textBoxLevel4_1.Text = "0.00";
            this.textBoxLevel4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_1.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_1
            // 
            this.labelLevel4_1.AutoSize = true;
            this.labelLevel4_1.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_1.Name = "labelLevel4_1";
            this.labelLevel4_1.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_1.TabIndex = 3;
            this.labelLevel4_1.Text = "%";
            // 
            // tabPageDO2
            // 
            this.tabPageDO2.Controls.Add(this.panel_2);
            this.tabPageDO2.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO2.Name = "tabPageDO2";
            this.tabPageDO2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO2.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO2.TabIndex = 2;
            this.tabPageDO2.Text = "Реле 2";
            this.tabPageDO2.UseVisualStyleBackColor = true;
            // 
            // panel_2
            // 
            this.panel_2.Controls.Add(this.groupBoxMode2);
            this.panel_2.Controls.Add(this.groupBoxDI2);
            this.panel_2.Controls.Add(this.groupBoxP2);
            this.panel_2.Controls.Add(this.labelTimeCheck2);
            this.panel_2.Controls.Add(this.textBoxTimeCheck2);
            this.panel_2.Controls.Add(this.numericUpDownTimeCheck2);
            this.panel_2.Controls.Add(this.labelPulseWidth2);
            this.panel_2.Controls.Add(this.textBoxPulseWidth2);
            this.panel_2.Controls.Add(this.numericUpDownPulseWidth2);
            this.panel_2.Controls.Add(this.groupBoxParam1_2);
            this.panel_2.Controls.Add(this.groupBoxParam2_2);
            this.panel_2.Controls.Add(this.groupBoxParam3_2);
            this.panel_2.Controls.Add(this.groupBoxParam4_2);
            this.panel_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_2.Location = new System.Drawing.Point(3, 3);
            this.panel_2.Name = "panel_2";
            this.panel_2.Size = new System.Drawing.Size(522, 304);
            this.panel_2.TabIndex = 0;
            // 
            // groupBoxMode2
            // 
            this.groupBoxMode2.Controls.Add(this.radioButtonOff2);
            this.groupBoxMode2.Controls.Add(this.radioButtonOn2);
            this.groupBoxMode2.Controls.Add(this.radioButtonAnd2);
            this.groupBoxMode2.Controls.Add(this.radioButtonOr2);
            this.groupBoxMode2.Controls.Add(this.radioButtonAndNot2);
            this.groupBoxMode2.Controls.Add(this.radioButtonOrNot2);
            this.groupBoxMode2.Controls.Add(this.radioButtonTU2);
            this.groupBoxMode2.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode2.Name = "groupBoxMode2";
            this.groupBoxMode2.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode2.TabIndex = 0;
            this.groupBoxMode2.TabStop = false;
            this.groupBoxMode2.Text = "Режим";
            // 
            // radioButtonOff2
            // 
            this.radioButtonOff2.AutoSize = true;
            this.radioButtonOff2.Checked = true;
            this.radioButtonOff2.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff2.Name = "radioButtonOff2";
            this.radioButtonOff2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff2.TabIndex = 0;
            this.radioButtonOff2.TabStop = true;
            this.radioButtonOff2.Tag = "10";
            this.radioButtonOff2.Text = "Отключено";
            this.radioButtonOff2.UseVisualStyleBackColor = true;
            this.radioButtonOff2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn2
            // 
            this.radioButtonOn2.AutoSize = true;
            this.radioButtonOn2.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn2.Name = "radioButtonOn2";
            this.radioButtonOn2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn2.TabIndex = 1;
            this.radioButtonOn2.Tag = "11";
            this.radioButtonOn2.Text = "Включено";
            this.radioButtonOn2.UseVisualStyleBackColor = true;
            this.radioButtonOn2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd2
            // 
            this.radioButtonAnd2.AutoSize = true;
            this.radioButtonAnd2.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd2.Name = "radioButtonAnd2";
            this.radioButtonAnd2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd2.TabIndex = 2;
            this.radioButtonAnd2.Tag = "12";
            this.radioButtonAnd2.Text = "И";
            this.radioButtonAnd2.UseVisualStyleBackColor = true;
            this.radioButtonAnd2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr2
            // 
            this.radioButtonOr2.AutoSize = true;
            this.radioButtonOr2.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr2.Name = "radioButtonOr2";
            this.radioButtonOr2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr2.TabIndex = 3;
            this.radioButtonOr2.Tag = "13";
            this.radioButtonOr2.Text = "ИЛИ";
            this.radioButtonOr2.UseVisualStyleBackColor = true;
            this.radioButtonOr2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot2
            // 
            this.radioButtonAndNot2.AutoSize = true;
            this.radioButtonAndNot2.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot2.Name = "radioButtonAndNot2";
            this.radioButtonAndNot2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot2.TabIndex = 4;
            this.radioButtonAndNot2.Tag = "14";
            this.radioButtonAndNot2.Text = "И-НЕ";
            this.radioButtonAndNot2.UseVisualStyleBackColor = true;
            this.radioButtonAndNot2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot2
            // 
            this.radioButtonOrNot2.AutoSize = true;
            this.radioButtonOrNot2.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot2.Name = "radioButtonOrNot2";
            this.radioButtonOrNot2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot2.TabIndex = 5;
            this.radioButtonOrNot2.Tag = "15";
            this.radioButtonOrNot2.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot2.UseVisualStyleBackColor = true;
            this.radioButtonOrNot2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU2
            // 
            this.radioButtonTU2.AutoSize = true;
            this.radioButtonTU2.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU2.Name = "radioButtonTU2";
            this.radioButtonTU2.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU2.TabIndex = 6;
            this.radioButtonTU2.Tag = "16";
            this.radioButtonTU2.Text = "ТУ";
            this.radioButtonTU2.UseVisualStyleBackColor = true;
            this.radioButtonTU2.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI2
            // 
            this.groupBoxDI2.Controls.Add(this.checkBoxDI1_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI2_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI3_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI4_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI5_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI6_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI7_2);
            this.groupBoxDI2.Controls.Add(this.checkBoxDI8_2);
            this.groupBoxDI2.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI2.Name = "groupBoxDI2";
            this.groupBoxDI2.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI2.TabIndex = 1;
            this.groupBoxDI2.TabStop = false;
            this.groupBoxDI2.Text = "Дискретные входы";
            // 
            // checkBoxDI1_2
            // 
            this.checkBoxDI1_2.AutoSize = true;
            this.checkBoxDI1_2.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_2.Name = "checkBoxDI1_2";
            this.checkBoxDI1_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_2.TabIndex = 0;
            this.checkBoxDI1_2.Tag = "10";
            this.checkBoxDI1_2.Text = "ДВ1";
            this.checkBoxDI1_2.UseVisualStyleBackColor = true;
            this.checkBoxDI1_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_2
            // 
            this.checkBoxDI2_2.AutoSize = true;
            this.checkBoxDI2_2.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_2.Name = "checkBoxDI2_2";
            this.checkBoxDI2_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_2.TabIndex = 1;
            this.checkBoxDI2_2.Tag = "11";
            this.checkBoxDI2_2.Text = "ДВ2";
            this.checkBoxDI2_2.UseVisualStyleBackColor = true;
            this.checkBoxDI2_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_2
            // 
            this.checkBoxDI3_2.AutoSize = true;
            this.checkBoxDI3_2.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_2.Name = "checkBoxDI3_2";
            this.checkBoxDI3_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_2.TabIndex = 2;
            this.checkBoxDI3_2.Tag = "12";
            this.checkBoxDI3_2.Text = "ДВ3";
            this.checkBoxDI3_2.UseVisualStyleBackColor = true;
            this.checkBoxDI3_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_2
            // 
            this.checkBoxDI4_2.AutoSize = true;
            this.checkBoxDI4_2.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_2.Name = "checkBoxDI4_2";
            this.checkBoxDI4_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_2.TabIndex = 3;
            this.checkBoxDI4_2.Tag = "13";
            this.checkBoxDI4_2.Text = "ДВ4";
            this.checkBoxDI4_2.UseVisualStyleBackColor = true;
            this.checkBoxDI4_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_2
            // 
            this.checkBoxDI5_2.AutoSize = true;
            this.checkBoxDI5_2.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_2.Name = "checkBoxDI5_2";
            this.checkBoxDI5_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_2.TabIndex = 4;
            this.checkBoxDI5_2.Tag = "14";
            this.checkBoxDI5_2.Text = "ДВ5";
            this.checkBoxDI5_2.UseVisualStyleBackColor = true;
            this.checkBoxDI5_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_2
            // 
            this.checkBoxDI6_2.AutoSize = true;
            this.checkBoxDI6_2.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_2.Name = "checkBoxDI6_2";
            this.checkBoxDI6_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_2.TabIndex = 5;
            this.checkBoxDI6_2.Tag = "15";
            this.checkBoxDI6_2.Text = "ДВ6";
            this.checkBoxDI6_2.UseVisualStyleBackColor = true;
            this.checkBoxDI6_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_2
            // 
            this.checkBoxDI7_2.AutoSize = true;
            this.checkBoxDI7_2.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_2.Name = "checkBoxDI7_2";
            this.checkBoxDI7_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_2.TabIndex = 6;
            this.checkBoxDI7_2.Tag = "16";
            this.checkBoxDI7_2.Text = "ДВ7";
            this.checkBoxDI7_2.UseVisualStyleBackColor = true;
            this.checkBoxDI7_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_2
            // 
            this.checkBoxDI8_2.AutoSize = true;
            this.checkBoxDI8_2.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_2.Name = "checkBoxDI8_2";
            this.checkBoxDI8_2.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_2.TabIndex = 7;
            this.checkBoxDI8_2.Tag = "17";
            this.checkBoxDI8_2.Text = "ДВ8";
            this.checkBoxDI8_2.UseVisualStyleBackColor = true;
            this.checkBoxDI8_2.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP2
            // 
            this.groupBoxP2.Controls.Add(this.checkBoxP1_2);
            this.groupBoxP2.Controls.Add(this.checkBoxP2_2);
            this.groupBoxP2.Controls.Add(this.checkBoxP3_2);
            this.groupBoxP2.Controls.Add(this.checkBoxP4_2);
            this.groupBoxP2.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP2.Name = "groupBoxP2";
            this.groupBoxP2.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP2.TabIndex = 2;
            this.groupBoxP2.TabStop = false;
            this.groupBoxP2.Text = "Уставки";
            // 
            // checkBoxP1_2
            // 
            this.checkBoxP1_2.AutoSize = true;
            this.checkBoxP1_2.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_2.Name = "checkBoxP1_2";
            this.checkBoxP1_2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_2.TabIndex = 0;
            this.checkBoxP1_2.Text = "Уставка 1";
            this.checkBoxP1_2.UseVisualStyleBackColor = true;
            this.checkBoxP1_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP2_2
            // 
            this.checkBoxP2_2.AutoSize = true;
            this.checkBoxP2_2.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_2.Name = "checkBoxP2_2";
            this.checkBoxP2_2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_2.TabIndex = 1;
            this.checkBoxP2_2.Text = "Уставка 2";
            this.checkBoxP2_2.UseVisualStyleBackColor = true;
            this.checkBoxP2_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP3_2
            // 
            this.checkBoxP3_2.AutoSize = true;
            this.checkBoxP3_2.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_2.Name = "checkBoxP3_2";
            this.checkBoxP3_2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_2.TabIndex = 2;
            this.checkBoxP3_2.Text = "Уставка 3";
            this.checkBoxP3_2.UseVisualStyleBackColor = true;
            this.checkBoxP3_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // checkBoxP4_2
            // 
            this.checkBoxP4_2.AutoSize = true;
            this.checkBoxP4_2.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_2.Name = "checkBoxP4_2";
            this.checkBoxP4_2.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_2.TabIndex = 3;
            this.checkBoxP4_2.Text = "Уставка 4";
            this.checkBoxP4_2.UseVisualStyleBackColor = true;
            this.checkBoxP4_2.CheckedChanged += new System.EventHandler(this.checkBoxP1_2_CheckedChanged);
            // 
            // labelTimeCheck2
            // 
            this.labelTimeCheck2.AutoSize = true;
            this.labelTimeCheck2.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck2.Name = "labelTimeCheck2";
            this.labelTimeCheck2.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck2.TabIndex = 3;
            this.labelTimeCheck2.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck2
            // 
            this.textBoxTimeCheck2.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck2.Name = "textBoxTimeCheck2";
            this.textBoxTimeCheck2.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck2.TabIndex = 4;
            this.textBoxTimeCheck2.Tag = "2";
            this.textBoxTimeCheck2.Text = "0.0";
            this.textBoxTimeCheck2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck2.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck2
            // 
            this.numericUpDownTimeCheck2.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck2.Name = "numericUpDownTimeCheck2";
            this.numericUpDownTimeCheck2.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck2.TabIndex = 5;
            this.numericUpDownTimeCheck2.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck2_ValueChanged);
            // 
            // labelPulseWidth2
            // 
            this.labelPulseWidth2.AutoSize = true;
            this.labelPulseWidth2.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth2.Name = "labelPulseWidth2";
            this.labelPulseWidth2.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth2.TabIndex = 6;
            this.labelPulseWidth2.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth2
            // 
            this.textBoxPulseWidth2.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth2.Name = "textBoxPulseWidth2";
            this.textBoxPulseWidth2.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth2.TabIndex = 7;
            this.textBoxPulseWidth2.Tag = "2";
            this.textBoxPulseWidth2.Text = "Бесконечно";
            this.textBoxPulseWidth2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth2.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth2
            // 
            this.numericUpDownPulseWidth2.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth2.Name = "numericUpDownPulseWidth2";
            this.numericUpDownPulseWidth2.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth2.TabIndex = 8;
            this.numericUpDownPulseWidth2.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth2_ValueChanged);
            // 
            // groupBoxParam1_2
            // 
            this.groupBoxParam1_2.Controls.Add(this.domainUpDownParam1_2);
            this.groupBoxParam1_2.Controls.Add(this.comboBoxAlg1_2);
            this.groupBoxParam1_2.Controls.Add(this.textBoxLevel1_2);
            this.groupBoxParam1_2.Controls.Add(this.labelLevel1_2);
            this.groupBoxParam1_2.Enabled = false;
            this.groupBoxParam1_2.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_2.Name = "groupBoxParam1_2";
            this.groupBoxParam1_2.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_2.TabIndex = 9;
            this.groupBoxParam1_2.TabStop = false;
            this.groupBoxParam1_2.Text = "Уставка 1";
            // 
            // domainUpDownParam1_2
            // 
            this.domainUpDownParam1_2.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_2.Name = "domainUpDownParam1_2";
            this.domainUpDownParam1_2.ReadOnly = true;
            this.domainUpDownParam1_2.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_2.TabIndex = 0;
            this.domainUpDownParam1_2.Tag = "12";
            this.domainUpDownParam1_2.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_2
            // 
            this.comboBoxAlg1_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_2.FormattingEnabled = true;
            this.comboBoxAlg1_2.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_2.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_2.Name = "comboBoxAlg1_2";
            this.comboBoxAlg1_2.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_2.TabIndex = 1;
            this.comboBoxAlg1_2.Tag = "11";
            this.comboBoxAlg1_2.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_2
            // 
            this.textBoxLevel1_2.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_2.Name = "textBoxLevel1_2";
            this.textBoxLevel1_2.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_2.TabIndex = 2;
            this.textBoxLevel1_2.Tag = "22";
            this.textBoxLevel1_2.Text = "0.00";
            this.textBoxLevel1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_2.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_2
            // 
            this.labelLevel1_2.AutoSize = true;
            this.labelLevel1_2.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_2.Name = "labelLevel1_2";
            this.labelLevel1_2.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_2.TabIndex = 3;
            this.labelLevel1_2.Text = "%";
            // 
            // groupBoxParam2_2
            // 
            this.groupBoxParam2_2.Controls.Add(this.domainUpDownParam2_2);
            this.groupBoxParam2_2.Controls.Add(this.comboBoxAlg2_2);
            this.groupBoxParam2_2.Controls.Add(this.textBoxLevel2_2);
            this.groupBoxParam2_2.Controls.Add(this.labelLevel2_2);
            this.groupBoxParam2_2.Enabled = false;
            this.groupBoxParam2_2.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_2.Name = "groupBoxParam2_2";
            this.groupBoxParam2_2.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_2.TabIndex = 10;
            this.groupBoxParam2_2.TabStop = false;
            this.groupBoxParam2_2.Text = "Уставка 2";
            // 
            // domainUpDownParam2_2
            // 
            this.domainUpDownParam2_2.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_2.Name = "domainUpDownParam2_2";
            this.domainUpDownParam2_2.ReadOnly = true;
            this.domainUpDownParam2_2.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_2.TabIndex = 0;
            this.domainUpDownParam2_2.Tag = "14";
            this.domainUpDownParam2_2.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_2
            // 
            this.comboBoxAlg2_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_2.FormattingEnabled = true;
            this.comboBoxAlg2_2.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_2.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_2.Name = "comboBoxAlg2_2";
            this.comboBoxAlg2_2.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_2.TabIndex = 1;
            this.comboBoxAlg2_2.Tag = "13";
            this.comboBoxAlg2_2.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_2
            // 
            this.textBoxLevel2_2.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_2.Name = "textBoxLevel2_2";
            this.textBoxLevel2_2.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_2.TabIndex = 2;
            this.textBoxLevel2_2.Tag = "25";
            this.textBoxLevel2_2.Text = "0.00";
            this.textBoxLevel2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_2.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_2
            // 
            this.labelLevel2_2.AutoSize = true;
            this.labelLevel2_2.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_2.Name = "labelLevel2_2";
            this.labelLevel2_2.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_2.TabIndex = 3;
            this.labelLevel2_2.Text = "%";
            // 
            // groupBoxParam3_2
            // 
            this.groupBoxParam3_2.Controls.Add(this.domainUpDownParam3_2);
            this.groupBoxParam3_2.Controls.Add(this.comboBoxAlg3_2);
            this.groupBoxParam3_2.Controls.Add(this.textBoxLevel3_2);
            this.groupBoxParam3_2.Controls.Add(this.labelLevel3_2);
            this.groupBoxParam3_2.Enabled = false;
            this.groupBoxParam3_2.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_2.Name = "groupBoxParam3_2";
            this.groupBoxParam3_2.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_2.TabIndex = 11;
            this.groupBoxParam3_2.TabStop = false;
            this.groupBoxParam3_2.Text = "Уставка 3";
            // 
            // domainUpDownParam3_2
            // 
            this.domainUpDownParam3_2.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_2.Name = "domainUpDownParam3_2";
            this.domainUpDownParam3_2.ReadOnly = true;
            this.domainUpDownParam3_2.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_2.TabIndex = 0;
            this.domainUpDownParam3_2.Tag = "16";
            this.domainUpDownParam3_2.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_2
            // 
            this.comboBoxAlg3_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_2.FormattingEnabled = true;
            this.comboBoxAlg3_2.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_2.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_2.Name = "comboBoxAlg3_2";
            this.comboBoxAlg3_2.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_2.TabIndex = 1;
            this.comboBoxAlg3_2.Tag = "15";
            this.comboBoxAlg3_2.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_2
            // 
            this.textBoxLevel3_2.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_2.Name = "textBoxLevel3_2";
            this.textBoxLevel3_2.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_2.TabIndex = 2;
            this.textBoxLevel3_2.Tag = "28";
            this.textBoxLevel3_2.Text = "0.00";
            this.textBoxLevel3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_2.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_2
            // 
            this.labelLevel3_2.AutoSize = true;
            this.labelLevel3_2.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_2.Name = "labelLevel3_2";
            this.labelLevel3_2.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_2.TabIndex = 3;
            this.labelLevel3_2.Text = "%";
            // 
            // groupBoxParam4_2
            // 
            this.groupBoxParam4_2.Controls.Add(this.domainUpDownParam4_2);
            this.groupBoxParam4_2.Controls.Add(this.comboBoxAlg4_2);
            this.groupBoxParam4_2.Controls.Add(this.textBoxLevel4_2);
            this.groupBoxParam4_2.Controls.Add(this.labelLevel4_2);
            this.groupBoxParam4_2.Enabled = false;
            this.groupBoxParam4_2.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_2.Name = "groupBoxParam4_2";
            this.groupBoxParam4_2.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_2.TabIndex = 12;
            this.groupBoxParam4_2.TabStop = false;
            this.groupBoxParam4_2.Text = "Уставка 4";
            // 
            // domainUpDownParam4_2
            // 
            this.domainUpDownParam4_2.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_2.Name = "domainUpDownParam4_2";
            this.domainUpDownParam4_2.ReadOnly = true;
            this.domainUpDownParam4_2.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_2.TabIndex = 0;
            this.domainUpDownParam4_2.Tag = "18";
            this.domainUpDownParam4_2.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_2
            // 
            this.comboBoxAlg4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_2.FormattingEnabled = true;
            this.comboBoxAlg4_2.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_2.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_2.Name = "comboBoxAlg4_2";
            this.comboBoxAlg4_2.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_2.TabIndex = 1;
            this.comboBoxAlg4_2.Tag = "17";
            this.comboBoxAlg4_2.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_2
            // 
            this.textBoxLevel4_2.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_2.Name = "textBoxLevel4_2";
            this.textBoxLevel4_2.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_2.TabIndex = 2;
            this.textBoxLevel4_2.Tag = "31";
            this.textBoxLevel4_2.Text = "0.00";
            this.textBoxLevel4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_2.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_2
            // 
            this.labelLevel4_2.AutoSize = true;
            this.labelLevel4_2.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_2.Name = "labelLevel4_2";
            this.labelLevel4_2.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_2.TabIndex = 3;
            this.labelLevel4_2.Text = "%";
            // 
            // tabPageDO3
            // 
            this.tabPageDO3.Controls.Add(this.panel_3);
            this.tabPageDO3.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO3.Name = "tabPageDO3";
            this.tabPageDO3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO3.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO3.TabIndex = 3;
            this.tabPageDO3.Text = "Реле 3";
            this.tabPageDO3.UseVisualStyleBackColor = true;
            // 
            // panel_3
            // 
            this.panel_3.Controls.Add(this.groupBoxMode3);
            this.panel_3.Controls.Add(this.groupBoxDI3);
            this.panel_3.Controls.Add(this.groupBoxP3);
            this.panel_3.Controls.Add(this.labelTimeCheck3);
            this.panel_3.Controls.Add(this.textBoxTimeCheck3);
            this.panel_3.Controls.Add(this.numericUpDownTimeCheck3);
            this.panel_3.Controls.Add(this.labelPulseWidth3);
            this.panel_3.Controls.Add(this.textBoxPulseWidth3);
            this.panel_3.Controls.Add(this.numericUpDownPulseWidth3);
            this.panel_3.Controls.Add(this.groupBoxParam1_3);
            this.panel_3.Controls.Add(this.groupBoxParam2_3);
            this.panel_3.Controls.Add(this.groupBoxParam3_3);
            this.panel_3.Controls.Add(this.groupBoxParam4_3);
            this.panel_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_3.Location = new System.Drawing.Point(3, 3);
            this.panel_3.Name = "panel_3";
            this.panel_3.Size = new System.Drawing.Size(522, 304);
            this.panel_3.TabIndex = 0;
            // 
            // groupBoxMode3
            // 
            this.groupBoxMode3.Controls.Add(this.radioButtonOff3);
            this.groupBoxMode3.Controls.Add(this.radioButtonOn3);
            this.groupBoxMode3.Controls.Add(this.radioButtonAnd3);
            this.groupBoxMode3.Controls.Add(this.radioButtonOr3);
            this.groupBoxMode3.Controls.Add(this.radioButtonAndNot3);
            this.groupBoxMode3.Controls.Add(this.radioButtonOrNot3);
            this.groupBoxMode3.Controls.Add(this.radioButtonTU3);
            this.groupBoxMode3.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode3.Name = "groupBoxMode3";
            this.groupBoxMode3.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode3.TabIndex = 0;
            this.groupBoxMode3.TabStop = false;
            this.groupBoxMode3.Text = "Режим";
            // 
            // radioButtonOff3
            // 
            this.radioButtonOff3.AutoSize = true;
            this.radioButtonOff3.Checked = true;
            this.radioButtonOff3.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff3.Name = "radioButtonOff3";
            this.radioButtonOff3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff3.TabIndex = 0;
            this.radioButtonOff3.TabStop = true;
            this.radioButtonOff3.Tag = "20";
            this.radioButtonOff3.Text = "Отключено";
            this.radioButtonOff3.UseVisualStyleBackColor = true;
            this.radioButtonOff3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn3
            // 
            this.radioButtonOn3.AutoSize = true;
            this.radioButtonOn3.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn3.Name = "radioButtonOn3";
            this.radioButtonOn3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn3.TabIndex = 1;
            this.radioButtonOn3.Tag = "21";
            this.radioButtonOn3.Text = "Включено";
            this.radioButtonOn3.UseVisualStyleBackColor = true;
            this.radioButtonOn3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd3
            // 
            this.radioButtonAnd3.AutoSize = true;
            this.radioButtonAnd3.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd3.Name = "radioButtonAnd3";
            this.radioButtonAnd3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd3.TabIndex = 2;
            this.radioButtonAnd3.Tag = "22";
            this.radioButtonAnd3.Text = "И";
            this.radioButtonAnd3.UseVisualStyleBackColor = true;
            this.radioButtonAnd3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr3
            // 
            this.radioButtonOr3.AutoSize = true;
            this.radioButtonOr3.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr3.Name = "radioButtonOr3";
            this.radioButtonOr3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr3.TabIndex = 3;
            this.radioButtonOr3.Tag = "23";
            this.radioButtonOr3.Text = "ИЛИ";
            this.radioButtonOr3.UseVisualStyleBackColor = true;
            this.radioButtonOr3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot3
            // 
            this.radioButtonAndNot3.AutoSize = true;
            this.radioButtonAndNot3.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot3.Name = "radioButtonAndNot3";
            this.radioButtonAndNot3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot3.TabIndex = 4;
            this.radioButtonAndNot3.Tag = "24";
            this.radioButtonAndNot3.Text = "И-НЕ";
            this.radioButtonAndNot3.UseVisualStyleBackColor = true;
            this.radioButtonAndNot3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot3
            // 
            this.radioButtonOrNot3.AutoSize = true;
            this.radioButtonOrNot3.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot3.Name = "radioButtonOrNot3";
            this.radioButtonOrNot3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot3.TabIndex = 5;
            this.radioButtonOrNot3.Tag = "25";
            this.radioButtonOrNot3.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot3.UseVisualStyleBackColor = true;
            this.radioButtonOrNot3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU3
            // 
            this.radioButtonTU3.AutoSize = true;
            this.radioButtonTU3.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU3.Name = "radioButtonTU3";
            this.radioButtonTU3.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU3.TabIndex = 6;
            this.radioButtonTU3.Tag = "26";
            this.radioButtonTU3.Text = "ТУ";
            this.radioButtonTU3.UseVisualStyleBackColor = true;
            this.radioButtonTU3.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI3
            // 
            this.groupBoxDI3.Controls.Add(this.checkBoxDI1_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI2_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI3_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI4_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI5_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI6_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI7_3);
            this.groupBoxDI3.Controls.Add(this.checkBoxDI8_3);
            this.groupBoxDI3.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI3.Name = "groupBoxDI3";
            this.groupBoxDI3.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI3.TabIndex = 1;
            this.groupBoxDI3.TabStop = false;
            this.groupBoxDI3.Text = "Дискретные входы";
            // 
            // checkBoxDI1_3
            // 
            this.checkBoxDI1_3.AutoSize = true;
            this.checkBoxDI1_3.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_3.Name = "checkBoxDI1_3";
            this.checkBoxDI1_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_3.TabIndex = 0;
            this.checkBoxDI1_3.Tag = "20";
            this.checkBoxDI1_3.Text = "ДВ1";
            this.checkBoxDI1_3.UseVisualStyleBackColor = true;
            this.checkBoxDI1_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_3
            // 
            this.checkBoxDI2_3.AutoSize = true;
            this.checkBoxDI2_3.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_3.Name = "checkBoxDI2_3";
            this.checkBoxDI2_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_3.TabIndex = 1;
            this.checkBoxDI2_3.Tag = "21";
            this.checkBoxDI2_3.Text = "ДВ2";
            this.checkBoxDI2_3.UseVisualStyleBackColor = true;
            this.checkBoxDI2_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_3
            // 
            this.checkBoxDI3_3.AutoSize = true;
            this.checkBoxDI3_3.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_3.Name = "checkBoxDI3_3";
            this.checkBoxDI3_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_3.TabIndex = 2;
            this.checkBoxDI3_3.Tag = "22";
            this.checkBoxDI3_3.Text = "ДВ3";
            this.checkBoxDI3_3.UseVisualStyleBackColor = true;
            this.checkBoxDI3_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_3
            // 
            this.checkBoxDI4_3.AutoSize = true;
            this.checkBoxDI4_3.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_3.Name = "checkBoxDI4_3";
            this.checkBoxDI4_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_3.TabIndex = 3;
            this.checkBoxDI4_3.Tag = "23";
            this.checkBoxDI4_3.Text = "ДВ4";
            this.checkBoxDI4_3.UseVisualStyleBackColor = true;
            this.checkBoxDI4_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_3
            // 
            this.checkBoxDI5_3.AutoSize = true;
            this.checkBoxDI5_3.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_3.Name = "checkBoxDI5_3";
            this.checkBoxDI5_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_3.TabIndex = 4;
            this.checkBoxDI5_3.Tag = "24";
            this.checkBoxDI5_3.Text = "ДВ5";
            this.checkBoxDI5_3.UseVisualStyleBackColor = true;
            this.checkBoxDI5_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_3
            // 
            this.checkBoxDI6_3.AutoSize = true;
            this.checkBoxDI6_3.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_3.Name = "checkBoxDI6_3";
            this.checkBoxDI6_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_3.TabIndex = 5;
            this.checkBoxDI6_3.Tag = "25";
            this.checkBoxDI6_3.Text = "ДВ6";
            this.checkBoxDI6_3.UseVisualStyleBackColor = true;
            this.checkBoxDI6_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_3
            // 
            this.checkBoxDI7_3.AutoSize = true;
            this.checkBoxDI7_3.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_3.Name = "checkBoxDI7_3";
            this.checkBoxDI7_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_3.TabIndex = 6;
            this.checkBoxDI7_3.Tag = "26";
            this.checkBoxDI7_3.Text = "ДВ7";
            this.checkBoxDI7_3.UseVisualStyleBackColor = true;
            this.checkBoxDI7_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_3
            // 
            this.checkBoxDI8_3.AutoSize = true;
            this.checkBoxDI8_3.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_3.Name = "checkBoxDI8_3";
            this.checkBoxDI8_3.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_3.TabIndex = 7;
            this.checkBoxDI8_3.Tag = "27";
            this.checkBoxDI8_3.Text = "ДВ8";
            this.checkBoxDI8_3.UseVisualStyleBackColor = true;
            this.checkBoxDI8_3.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP3
            // 
            this.groupBoxP3.Controls.Add(this.checkBoxP1_3);
            this.groupBoxP3.Controls.Add(this.checkBoxP2_3);
            this.groupBoxP3.Controls.Add(this.checkBoxP3_3);
            this.groupBoxP3.Controls.Add(this.checkBoxP4_3);
            this.groupBoxP3.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP3.Name = "groupBoxP3";
            this.groupBoxP3.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP3.TabIndex = 2;
            this.groupBoxP3.TabStop = false;
            this.groupBoxP3.Text = "Уставки";
            // 
            // checkBoxP1_3
            // 
            this.checkBoxP1_3.AutoSize = true;
            this.checkBoxP1_3.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_3.Name = "checkBoxP1_3";
            this.checkBoxP1_3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_3.TabIndex = 0;
            this.checkBoxP1_3.Text = "Уставка 1";
            this.checkBoxP1_3.UseVisualStyleBackColor = true;
            this.checkBoxP1_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP2_3
            // 
            this.checkBoxP2_3.AutoSize = true;
            this.checkBoxP2_3.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_3.Name = "checkBoxP2_3";
            this.checkBoxP2_3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_3.TabIndex = 1;
            this.checkBoxP2_3.Text = "Уставка 2";
            this.checkBoxP2_3.UseVisualStyleBackColor = true;
            this.checkBoxP2_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP3_3
            // 
            this.checkBoxP3_3.AutoSize = true;
            this.checkBoxP3_3.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_3.Name = "checkBoxP3_3";
            this.checkBoxP3_3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_3.TabIndex = 2;
            this.checkBoxP3_3.Text = "Уставка 3";
            this.checkBoxP3_3.UseVisualStyleBackColor = true;
            this.checkBoxP3_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // checkBoxP4_3
            // 
            this.checkBoxP4_3.AutoSize = true;
            this.checkBoxP4_3.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_3.Name = "checkBoxP4_3";
            this.checkBoxP4_3.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_3.TabIndex = 3;
            this.checkBoxP4_3.Text = "Уставка 4";
            this.checkBoxP4_3.UseVisualStyleBackColor = true;
            this.checkBoxP4_3.CheckedChanged += new System.EventHandler(this.checkBoxP1_3_CheckedChanged);
            // 
            // labelTimeCheck3
            // 
            this.labelTimeCheck3.AutoSize = true;
            this.labelTimeCheck3.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck3.Name = "labelTimeCheck3";
            this.labelTimeCheck3.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck3.TabIndex = 3;
            this.labelTimeCheck3.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck3
            // 
            this.textBoxTimeCheck3.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck3.Name = "textBoxTimeCheck3";
            this.textBoxTimeCheck3.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck3.TabIndex = 4;
            this.textBoxTimeCheck3.Tag = "3";
            this.textBoxTimeCheck3.Text = "0.0";
            this.textBoxTimeCheck3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck3.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck3
            // 
            this.numericUpDownTimeCheck3.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck3.Name = "numericUpDownTimeCheck3";
            this.numericUpDownTimeCheck3.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck3.TabIndex = 5;
            this.numericUpDownTimeCheck3.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck3_ValueChanged);
            // 
            // labelPulseWidth3
            // 
            this.labelPulseWidth3.AutoSize = true;
            this.labelPulseWidth3.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth3.Name = "labelPulseWidth3";
            this.labelPulseWidth3.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth3.TabIndex = 6;
            this.labelPulseWidth3.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth3
            // 
            this.textBoxPulseWidth3.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth3.Name = "textBoxPulseWidth3";
            this.textBoxPulseWidth3.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth3.TabIndex = 7;
            this.textBoxPulseWidth3.Tag = "3";
            this.textBoxPulseWidth3.Text = "Бесконечно";
            this.textBoxPulseWidth3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth3.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth3
            // 
            this.numericUpDownPulseWidth3.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth3.Name = "numericUpDownPulseWidth3";
            this.numericUpDownPulseWidth3.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth3.TabIndex = 8;
            this.numericUpDownPulseWidth3.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth3_ValueChanged);
            // 
            // groupBoxParam1_3
            // 
            this.groupBoxParam1_3.Controls.Add(this.domainUpDownParam1_3);
            this.groupBoxParam1_3.Controls.Add(this.comboBoxAlg1_3);
            this.groupBoxParam1_3.Controls.Add(this.textBoxLevel1_3);
            this.groupBoxParam1_3.Controls.Add(this.labelLevel1_3);
            this.groupBoxParam1_3.Enabled = false;
            this.groupBoxParam1_3.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_3.Name = "groupBoxParam1_3";
            this.groupBoxParam1_3.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_3.TabIndex = 9;
            this.groupBoxParam1_3.TabStop = false;
            this.groupBoxParam1_3.Text = "Уставка 1";
            // 
            // domainUpDownParam1_3
            // 
            this.domainUpDownParam1_3.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_3.Name = "domainUpDownParam1_3";
            this.domainUpDownParam1_3.ReadOnly = true;
            this.domainUpDownParam1_3.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_3.TabIndex = 0;
            this.domainUpDownParam1_3.Tag = "22";
            this.domainUpDownParam1_3.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_3
            // 
            this.comboBoxAlg1_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_3.FormattingEnabled = true;
            this.comboBoxAlg1_3.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_3.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_3.Name = "comboBoxAlg1_3";
            this.comboBoxAlg1_3.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_3.TabIndex = 1;
            this.comboBoxAlg1_3.Tag = "21";
            this.comboBoxAlg1_3.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_3
            // 
            this.textBoxLevel1_3.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_3.Name = "textBoxLevel1_3";
            this.textBoxLevel1_3.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_3.TabIndex = 2;
            this.textBoxLevel1_3.Tag = "38";
            this.textBoxLevel1_3.Text = "0.00";
            this.textBoxLevel1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_3.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_3
            // 
            this.labelLevel1_3.AutoSize = true;
            this.labelLevel1_3.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_3.Name = "labelLevel1_3";
            this.labelLevel1_3.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_3.TabIndex = 3;
            this.labelLevel1_3.Text = "%";
            // 
            // groupBoxParam2_3
            // 
            this.groupBoxParam2_3.Controls.Add(this.domainUpDownParam2_3);
            this.groupBoxParam2_3.Controls.Add(this.comboBoxAlg2_3);
            this.groupBoxParam2_3.Controls.Add(this.textBoxLevel2_3);
            this.groupBoxParam2_3.Controls.Add(this.labelLevel2_3);
            this.groupBoxParam2_3.Enabled = false;
            this.groupBoxParam2_3.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_3.Name = "groupBoxParam2_3";
            this.groupBoxParam2_3.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_3.TabIndex = 10;
            this.groupBoxParam2_3.TabStop = false;
            this.groupBoxParam2_3.Text = "Уставка 2";
            // 
            // domainUpDownParam2_3
            // 
            this.domainUpDownParam2_3.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_3.Name = "domainUpDownParam2_3";
            this.domainUpDownParam2_3.ReadOnly = true;
            this.domainUpDownParam2_3.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_3.TabIndex = 0;
            this.domainUpDownParam2_3.Tag = "24";
            this.domainUpDownParam2_3.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_3
            // 
            this.comboBoxAlg2_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_3.FormattingEnabled = true;
            this.comboBoxAlg2_3.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_3.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_3.Name = "comboBoxAlg2_3";
            this.comboBoxAlg2_3.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_3.TabIndex = 1;
            this.comboBoxAlg2_3.Tag = "23";
            this.comboBoxAlg2_3.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_3
            // 
            this.textBoxLevel2_3.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_3.Name = "textBoxLevel2_3";
            this.textBoxLevel2_3.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_3.TabIndex = 2;
            this.textBoxLevel2_3.Tag = "41";
            this.textBoxLevel2_3.Text = "0.00";
            this.textBoxLevel2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_3.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_3
            // 
            this.labelLevel2_3.AutoSize = true;
            this.labelLevel2_3.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_3.Name = "labelLevel2_3";
            this.labelLevel2_3.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_3.TabIndex = 3;
            this.labelLevel2_3.Text = "%";
            // 
            // groupBoxParam3_3
            // 
            this.groupBoxParam3_3.Controls.Add(this.domainUpDownParam3_3);
            this.groupBoxParam3_3.Controls.Add(this.comboBoxAlg3_3);
            this.groupBoxParam3_3.Controls.Add(this.textBoxLevel3_3);
            this.groupBoxParam3_3.Controls.Add(this.labelLevel3_3);
            this.groupBoxParam3_3.Enabled = false;
            this.groupBoxParam3_3.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_3.Name = "groupBoxParam3_3";
            this.groupBoxParam3_3.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_3.TabIndex = 11;
            this.groupBoxParam3_3.TabStop = false;
            this.groupBoxParam3_3.Text = "Уставка 3";
            // 
            // domainUpDownParam3_3
            // 
            this.domainUpDownParam3_3.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_3.Name = "domainUpDownParam3_3";
            this.domainUpDownParam3_3.ReadOnly = true;
            this.domainUpDownParam3_3.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_3.TabIndex = 0;
            this.domainUpDownParam3_3.Tag = "26";
            this.domainUpDownParam3_3.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_3
            // 
            this.comboBoxAlg3_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_3.FormattingEnabled = true;
            this.comboBoxAlg3_3.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_3.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_3.Name = "comboBoxAlg3_3";
            this.comboBoxAlg3_3.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_3.TabIndex = 1;
            this.comboBoxAlg3_3.Tag = "25";
            this.comboBoxAlg3_3.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_3
            // 
            this.textBoxLevel3_3.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_3.Name = "textBoxLevel3_3";
            this.textBoxLevel3_3.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_3.TabIndex = 2;
            this.textBoxLevel3_3.Tag = "44";
            this.textBoxLevel3_3.Text = "0.00";
            this.textBoxLevel3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_3.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_3
            // 
            this.labelLevel3_3.AutoSize = true;
            this.labelLevel3_3.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_3.Name = "labelLevel3_3";
            this.labelLevel3_3.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_3.TabIndex = 3;
            this.labelLevel3_3.Text = "%";
            // 
            // groupBoxParam4_3
            // 
            this.groupBoxParam4_3.Controls.Add(this.domainUpDownParam4_3);
            this.groupBoxParam4_3.Controls.Add(this.comboBoxAlg4_3);
            this.groupBoxParam4_3.Controls.Add(this.textBoxLevel4_3);
            this.groupBoxParam4_3.Controls.Add(this.labelLevel4_3);
            this.groupBoxParam4_3.Enabled = false;
            this.groupBoxParam4_3.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_3.Name = "groupBoxParam4_3";
            this.groupBoxParam4_3.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_3.TabIndex = 12;
            this.groupBoxParam4_3.TabStop = false;
            this.groupBoxParam4_3.Text = "Уставка 4";
            // 
            // domainUpDownParam4_3
            // 
            this.domainUpDownParam4_3.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_3.Name = "domainUpDownParam4_3";
            this.domainUpDownParam4_3.ReadOnly = true;
            this.domainUpDownParam4_3.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_3.TabIndex = 0;
            this.domainUpDownParam4_3.Tag = "28";
            this.domainUpDownParam4_3.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_3
            // 
            this.comboBoxAlg4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_3.FormattingEnabled = true;
            this.comboBoxAlg4_3.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_3.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_3.Name = "comboBoxAlg4_3";
            this.comboBoxAlg4_3.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_3.TabIndex = 1;
            this.comboBoxAlg4_3.Tag = "27";
            this.comboBoxAlg4_3.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_3
            // 
            this.textBoxLevel4_3.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_3.Name = "textBoxLevel4_3";
            this.textBoxLevel4_3.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_3.TabIndex = 2;
            this.textBoxLevel4_3.Tag = "47";
            this.textBoxLevel4_3.Text = "0.00";
            this.textBoxLevel4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_3.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_3
            // 
            this.labelLevel4_3.AutoSize = true;
            this.labelLevel4_3.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_3.Name = "labelLevel4_3";
            this.labelLevel4_3.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_3.TabIndex = 3;
            this.labelLevel4_3.Text = "%";
            // 
            // tabPageDO4
            // 
            this.tabPageDO4.Controls.Add(this.panel_4);
            this.tabPageDO4.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO4.Name = "tabPageDO4";
            this.tabPageDO4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO4.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO4.TabIndex = 4;
            this.tabPageDO4.Text = "Реле 4";
            this.tabPageDO4.UseVisualStyleBackColor = true;
            // 
            // panel_4
            // 
            this.panel_4.Controls.Add(this.groupBoxMode4);
            this.panel_4.Controls.Add(this.groupBoxDI4);
            this.panel_4.Controls.Add(this.groupBoxP4);
            this.panel_4.Controls.Add(this.labelTimeCheck4);
            this.panel_4.Controls.Add(this.textBoxTimeCheck4);
            this.panel_4.Controls.Add(this.numericUpDownTimeCheck4);
            this.panel_4.Controls.Add(this.labelPulseWidth4);
            this.panel_4.Controls.Add(this.textBoxPulseWidth4);
            this.panel_4.Controls.Add(this.numericUpDownPulseWidth4);
            this.panel_4.Controls.Add(this.groupBoxParam1_4);
            this.panel_4.Controls.Add(this.groupBoxParam2_4);
            this.panel_4.Controls.Add(this.groupBoxParam3_4);
            this.panel_4.Controls.Add(this.groupBoxParam4_4);
            this.panel_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_4.Location = new System.Drawing.Point(3, 3);
            this.panel_4.Name = "panel_4";
            this.panel_4.Size = new System.Drawing.Size(522, 304);
            this.panel_4.TabIndex = 0;
            // 
            // groupBoxMode4
            // 
            this.groupBoxMode4.Controls.Add(this.radioButtonOff4);
            this.groupBoxMode4.Controls.Add(this.radioButtonOn4);
            this.groupBoxMode4.Controls.Add(this.radioButtonAnd4);
            this.groupBoxMode4.Controls.Add(this.radioButtonOr4);
            this.groupBoxMode4.Controls.Add(this.radioButtonAndNot4);
            this.groupBoxMode4.Controls.Add(this.radioButtonOrNot4);
            this.groupBoxMode4.Controls.Add(this.radioButtonTU4);
            this.groupBoxMode4.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode4.Name = "groupBoxMode4";
            this.groupBoxMode4.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode4.TabIndex = 0;
            this.groupBoxMode4.TabStop = false;
            this.groupBoxMode4.Text = "Режим";
            // 
            // radioButtonOff4
            // 
            this.radioButtonOff4.AutoSize = true;
            this.radioButtonOff4.Checked = true;
            this.radioButtonOff4.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff4.Name = "radioButtonOff4";
            this.radioButtonOff4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff4.TabIndex = 0;
            this.radioButtonOff4.TabStop = true;
            this.radioButtonOff4.Tag = "30";
            this.radioButtonOff4.Text = "Отключено";
            this.radioButtonOff4.UseVisualStyleBackColor = true;
            this.radioButtonOff4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn4
            // 
            this.radioButtonOn4.AutoSize = true;
            this.radioButtonOn4.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn4.Name = "radioButtonOn4";
            this.radioButtonOn4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn4.TabIndex = 1;
            this.radioButtonOn4.Tag = "31";
            this.radioButtonOn4.Text = "Включено";
            this.radioButtonOn4.UseVisualStyleBackColor = true;
            this.radioButtonOn4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd4
            // 
            this.radioButtonAnd4.AutoSize = true;
            this.radioButtonAnd4.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd4.Name = "radioButtonAnd4";
            this.radioButtonAnd4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd4.TabIndex = 2;
            this.radioButtonAnd4.Tag = "32";
            this.radioButtonAnd4.Text = "И";
            this.radioButtonAnd4.UseVisualStyleBackColor = true;
            this.radioButtonAnd4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr4
            // 
            this.radioButtonOr4.AutoSize = true;
            this.radioButtonOr4.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr4.Name = "radioButtonOr4";
            this.radioButtonOr4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr4.TabIndex = 3;
            this.radioButtonOr4.Tag = "33";
            this.radioButtonOr4.Text = "ИЛИ";
            this.radioButtonOr4.UseVisualStyleBackColor = true;
            this.radioButtonOr4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot4
            // 
            this.radioButtonAndNot4.AutoSize = true;
            this.radioButtonAndNot4.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot4.Name = "radioButtonAndNot4";
            this.radioButtonAndNot4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot4.TabIndex = 4;
            this.radioButtonAndNot4.Tag = "34";
            this.radioButtonAndNot4.Text = "И-НЕ";
            this.radioButtonAndNot4.UseVisualStyleBackColor = true;
            this.radioButtonAndNot4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot4
            // 
            this.radioButtonOrNot4.AutoSize = true;
            this.radioButtonOrNot4.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot4.Name = "radioButtonOrNot4";
            this.radioButtonOrNot4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot4.TabIndex = 5;
            this.radioButtonOrNot4.Tag = "35";
            this.radioButtonOrNot4.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot4.UseVisualStyleBackColor = true;
            this.radioButtonOrNot4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU4
            // 
            this.radioButtonTU4.AutoSize = true;
            this.radioButtonTU4.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU4.Name = "radioButtonTU4";
            this.radioButtonTU4.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU4.TabIndex = 6;
            this.radioButtonTU4.Tag = "36";
            this.radioButtonTU4.Text = "ТУ";
            this.radioButtonTU4.UseVisualStyleBackColor = true;
            this.radioButtonTU4.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI4
            // 
            this.groupBoxDI4.Controls.Add(this.checkBoxDI1_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI2_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI3_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI4_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI5_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI6_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI7_4);
            this.groupBoxDI4.Controls.Add(this.checkBoxDI8_4);
            this.groupBoxDI4.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI4.Name = "groupBoxDI4";
            this.groupBoxDI4.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI4.TabIndex = 1;
            this.groupBoxDI4.TabStop = false;
            this.groupBoxDI4.Text = "Дискретные входы";
            // 
            // checkBoxDI1_4
            // 
            this.checkBoxDI1_4.AutoSize = true;
            this.checkBoxDI1_4.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_4.Name = "checkBoxDI1_4";
            this.checkBoxDI1_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_4.TabIndex = 0;
            this.checkBoxDI1_4.Tag = "30";
            this.checkBoxDI1_4.Text = "ДВ1";
            this.checkBoxDI1_4.UseVisualStyleBackColor = true;
            this.checkBoxDI1_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_4
            // 
            this.checkBoxDI2_4.AutoSize = true;
            this.checkBoxDI2_4.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_4.Name = "checkBoxDI2_4";
            this.checkBoxDI2_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_4.TabIndex = 1;
            this.checkBoxDI2_4.Tag = "31";
            this.checkBoxDI2_4.Text = "ДВ2";
            this.checkBoxDI2_4.UseVisualStyleBackColor = true;
            this.checkBoxDI2_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_4
            // 
            this.checkBoxDI3_4.AutoSize = true;
            this.checkBoxDI3_4.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_4.Name = "checkBoxDI3_4";
            this.checkBoxDI3_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_4.TabIndex = 2;
            this.checkBoxDI3_4.Tag = "32";
            this.checkBoxDI3_4.Text = "ДВ3";
            this.checkBoxDI3_4.UseVisualStyleBackColor = true;
            this.checkBoxDI3_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_4
            // 
            this.checkBoxDI4_4.AutoSize = true;
            this.checkBoxDI4_4.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_4.Name = "checkBoxDI4_4";
            this.checkBoxDI4_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_4.TabIndex = 3;
            this.checkBoxDI4_4.Tag = "33";
            this.checkBoxDI4_4.Text = "ДВ4";
            this.checkBoxDI4_4.UseVisualStyleBackColor = true;
            this.checkBoxDI4_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_4
            // 
            this.checkBoxDI5_4.AutoSize = true;
            this.checkBoxDI5_4.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_4.Name = "checkBoxDI5_4";
            this.checkBoxDI5_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_4.TabIndex = 4;
            this.checkBoxDI5_4.Tag = "34";
            this.checkBoxDI5_4.Text = "ДВ5";
            this.checkBoxDI5_4.UseVisualStyleBackColor = true;
            this.checkBoxDI5_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_4
            // 
            this.checkBoxDI6_4.AutoSize = true;
            this.checkBoxDI6_4.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_4.Name = "checkBoxDI6_4";
            this.checkBoxDI6_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_4.TabIndex = 5;
            this.checkBoxDI6_4.Tag = "35";
            this.checkBoxDI6_4.Text = "ДВ6";
            this.checkBoxDI6_4.UseVisualStyleBackColor = true;
            this.checkBoxDI6_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_4
            // 
            this.checkBoxDI7_4.AutoSize = true;
            this.checkBoxDI7_4.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_4.Name = "checkBoxDI7_4";
            this.checkBoxDI7_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_4.TabIndex = 6;
            this.checkBoxDI7_4.Tag = "36";
            this.checkBoxDI7_4.Text = "ДВ7";
            this.checkBoxDI7_4.UseVisualStyleBackColor = true;
            this.checkBoxDI7_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_4
            // 
            this.checkBoxDI8_4.AutoSize = true;
            this.checkBoxDI8_4.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_4.Name = "checkBoxDI8_4";
            this.checkBoxDI8_4.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_4.TabIndex = 7;
            this.checkBoxDI8_4.Tag = "37";
            this.checkBoxDI8_4.Text = "ДВ8";
            this.checkBoxDI8_4.UseVisualStyleBackColor = true;
            this.checkBoxDI8_4.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP4
            // 
            this.groupBoxP4.Controls.Add(this.checkBoxP1_4);
            this.groupBoxP4.Controls.Add(this.checkBoxP2_4);
            this.groupBoxP4.Controls.Add(this.checkBoxP3_4);
            this.groupBoxP4.Controls.Add(this.checkBoxP4_4);
            this.groupBoxP4.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP4.Name = "groupBoxP4";
            this.groupBoxP4.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP4.TabIndex = 2;
            this.groupBoxP4.TabStop = false;
            this.groupBoxP4.Text = "Уставки";
            // 
            // checkBoxP1_4
            // 
            this.checkBoxP1_4.AutoSize = true;
            this.checkBoxP1_4.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_4.Name = "checkBoxP1_4";
            this.checkBoxP1_4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_4.TabIndex = 0;
            this.checkBoxP1_4.Text = "Уставка 1";
            this.checkBoxP1_4.UseVisualStyleBackColor = true;
            this.checkBoxP1_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP2_4
            // 
            this.checkBoxP2_4.AutoSize = true;
            this.checkBoxP2_4.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_4.Name = "checkBoxP2_4";
            this.checkBoxP2_4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_4.TabIndex = 1;
            this.checkBoxP2_4.Text = "Уставка 2";
            this.checkBoxP2_4.UseVisualStyleBackColor = true;
            this.checkBoxP2_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP3_4
            // 
            this.checkBoxP3_4.AutoSize = true;
            this.checkBoxP3_4.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_4.Name = "checkBoxP3_4";
            this.checkBoxP3_4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_4.TabIndex = 2;
            this.checkBoxP3_4.Text = "Уставка 3";
            this.checkBoxP3_4.UseVisualStyleBackColor = true;
            this.checkBoxP3_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // checkBoxP4_4
            // 
            this.checkBoxP4_4.AutoSize = true;
            this.checkBoxP4_4.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_4.Name = "checkBoxP4_4";
            this.checkBoxP4_4.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_4.TabIndex = 3;
            this.checkBoxP4_4.Text = "Уставка 4";
            this.checkBoxP4_4.UseVisualStyleBackColor = true;
            this.checkBoxP4_4.CheckedChanged += new System.EventHandler(this.checkBoxP1_4_CheckedChanged);
            // 
            // labelTimeCheck4
            // 
            this.labelTimeCheck4.AutoSize = true;
            this.labelTimeCheck4.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck4.Name = "labelTimeCheck4";
            this.labelTimeCheck4.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck4.TabIndex = 3;
            this.labelTimeCheck4.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck4
            // 
            this.textBoxTimeCheck4.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck4.Name = "textBoxTimeCheck4";
            this.textBoxTimeCheck4.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck4.TabIndex = 4;
            this.textBoxTimeCheck4.Tag = "4";
            this.textBoxTimeCheck4.Text = "0.0";
            this.textBoxTimeCheck4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck4.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck4
            // 
            this.numericUpDownTimeCheck4.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck4.Name = "numericUpDownTimeCheck4";
            this.numericUpDownTimeCheck4.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck4.TabIndex = 5;
            this.numericUpDownTimeCheck4.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck4_ValueChanged);
            // 
            // labelPulseWidth4
            // 
            this.labelPulseWidth4.AutoSize = true;
            this.labelPulseWidth4.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth4.Name = "labelPulseWidth4";
            this.labelPulseWidth4.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth4.TabIndex = 6;
            this.labelPulseWidth4.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth4
            // 
            this.textBoxPulseWidth4.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth4.Name = "textBoxPulseWidth4";
            this.textBoxPulseWidth4.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth4.TabIndex = 7;
            this.textBoxPulseWidth4.Tag = "4";
            this.textBoxPulseWidth4.Text = "Бесконечно";
            this.textBoxPulseWidth4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth4.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth4
            // 
            this.numericUpDownPulseWidth4.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth4.Name = "numericUpDownPulseWidth4";
            this.numericUpDownPulseWidth4.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth4.TabIndex = 8;
            this.numericUpDownPulseWidth4.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth4_ValueChanged);
            // 
            // groupBoxParam1_4
            // 
            this.groupBoxParam1_4.Controls.Add(this.domainUpDownParam1_4);
            this.groupBoxParam1_4.Controls.Add(this.comboBoxAlg1_4);
            this.groupBoxParam1_4.Controls.Add(this.textBoxLevel1_4);
            this.groupBoxParam1_4.Controls.Add(this.labelLevel1_4);
            this.groupBoxParam1_4.Enabled = false;
            this.groupBoxParam1_4.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_4.Name = "groupBoxParam1_4";
            this.groupBoxParam1_4.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_4.TabIndex = 9;
            this.groupBoxParam1_4.TabStop = false;
            this.groupBoxParam1_4.Text = "Уставка 1";
            // 
            // domainUpDownParam1_4
            // 
            this.domainUpDownParam1_4.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_4.Name = "domainUpDownParam1_4";
            this.domainUpDownParam1_4.ReadOnly = true;
            this.domainUpDownParam1_4.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_4.TabIndex = 0;
            this.domainUpDownParam1_4.Tag = "32";
            this.domainUpDownParam1_4.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_4
            // 
            this.comboBoxAlg1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_4.FormattingEnabled = true;
            this.comboBoxAlg1_4.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_4.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_4.Name = "comboBoxAlg1_4";
            this.comboBoxAlg1_4.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_4.TabIndex = 1;
            this.comboBoxAlg1_4.Tag = "31";
            this.comboBoxAlg1_4.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_4
            // 
            this.textBoxLevel1_4.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_4.Name = "textBoxLevel1_4";
            this.textBoxLevel1_4.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_4.TabIndex = 2;
            this.textBoxLevel1_4.Tag = "54";
            this.textBoxLevel1_4.Text = "0.00";
            this.textBoxLevel1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_4.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_4
            // 
            this.labelLevel1_4.AutoSize = true;
            this.labelLevel1_4.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_4.Name = "labelLevel1_4";
            this.labelLevel1_4.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_4.TabIndex = 3;
            this.labelLevel1_4.Text = "%";
            // 
            // groupBoxParam2_4
            // 
            this.groupBoxParam2_4.Controls.Add(this.domainUpDownParam2_4);
            this.groupBoxParam2_4.Controls.Add(this.comboBoxAlg2_4);
            this.groupBoxParam2_4.Controls.Add(this.textBoxLevel2_4);
            this.groupBoxParam2_4.Controls.Add(this.labelLevel2_4);
            this.groupBoxParam2_4.Enabled = false;
            this.groupBoxParam2_4.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_4.Name = "groupBoxParam2_4";
            this.groupBoxParam2_4.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_4.TabIndex = 10;
            this.groupBoxParam2_4.TabStop = false;
            this.groupBoxParam2_4.Text = "Уставка 2";
            // 
            // domainUpDownParam2_4
            // 
            this.domainUpDownParam2_4.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_4.Name = "domainUpDownParam2_4";
            this.domainUpDownParam2_4.ReadOnly = true;
            this.domainUpDownParam2_4.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_4.TabIndex = 0;
            this.domainUpDownParam2_4.Tag = "34";
            this.domainUpDownParam2_4.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_4
            // 
            this.comboBoxAlg2_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_4.FormattingEnabled = true;
            this.comboBoxAlg2_4.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_4.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_4.Name = "comboBoxAlg2_4";
            this.comboBoxAlg2_4.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_4.TabIndex = 1;
            this.comboBoxAlg2_4.Tag = "33";
            this.comboBoxAlg2_4.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_4
            // 
            this.textBoxLevel2_4.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_4.Name = "textBoxLevel2_4";
            this.textBoxLevel2_4.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_4.TabIndex = 2;
            this.textBoxLevel2_4.Tag = "57";
            this.textBoxLevel2_4.Text = "0.00";
            this.textBoxLevel2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_4.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_4
            // 
            this.labelLevel2_4.AutoSize = true;
            this.labelLevel2_4.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_4.Name = "labelLevel2_4";
            this.labelLevel2_4.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_4.TabIndex = 3;
            this.labelLevel2_4.Text = "%";
            // 
            // groupBoxParam3_4
            // 
            this.groupBoxParam3_4.Controls.Add(this.domainUpDownParam3_4);
            this.groupBoxParam3_4.Controls.Add(this.comboBoxAlg3_4);
            this.groupBoxParam3_4.Controls.Add(this.textBoxLevel3_4);
            this.groupBoxParam3_4.Controls.Add(this.labelLevel3_4);
            this.groupBoxParam3_4.Enabled = false;
            this.groupBoxParam3_4.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_4.Name = "groupBoxParam3_4";
            this.groupBoxParam3_4.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_4.TabIndex = 11;
            this.groupBoxParam3_4.TabStop = false;
            this.groupBoxParam3_4.Text = "Уставка 3";
            // 
            // domainUpDownParam3_4
            // 
            this.domainUpDownParam3_4.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_4.Name = "domainUpDownParam3_4";
            this.domainUpDownParam3_4.ReadOnly = true;
            this.domainUpDownParam3_4.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_4.TabIndex = 0;
            this.domainUpDownParam3_4.Tag = "36";
            this.domainUpDownParam3_4.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_4
            // 
            this.comboBoxAlg3_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_4.FormattingEnabled = true;
            this.comboBoxAlg3_4.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_4.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_4.Name = "comboBoxAlg3_4";
            this.comboBoxAlg3_4.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_4.TabIndex = 1;
            this.comboBoxAlg3_4.Tag = "35";
            this.comboBoxAlg3_4.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_4
            // 
            this.textBoxLevel3_4.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_4.Name = "textBoxLevel3_4";
            this.textBoxLevel3_4.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_4.TabIndex = 2;
            this.textBoxLevel3_4.Tag = "60";
            this.textBoxLevel3_4.Text = "0.00";
            this.textBoxLevel3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_4.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_4
            // 
            this.labelLevel3_4.AutoSize = true;
            this.labelLevel3_4.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_4.Name = "labelLevel3_4";
            this.labelLevel3_4.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_4.TabIndex = 3;
            this.labelLevel3_4.Text = "%";
            // 
            // groupBoxParam4_4
            // 
            this.groupBoxParam4_4.Controls.Add(this.domainUpDownParam4_4);
            this.groupBoxParam4_4.Controls.Add(this.comboBoxAlg4_4);
            this.groupBoxParam4_4.Controls.Add(this.textBoxLevel4_4);
            this.groupBoxParam4_4.Controls.Add(this.labelLevel4_4);
            this.groupBoxParam4_4.Enabled = false;
            this.groupBoxParam4_4.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_4.Name = "groupBoxParam4_4";
            this.groupBoxParam4_4.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_4.TabIndex = 12;
            this.groupBoxParam4_4.TabStop = false;
            this.groupBoxParam4_4.Text = "Уставка 4";
            // 
            // domainUpDownParam4_4
            // 
            this.domainUpDownParam4_4.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_4.Name = "domainUpDownParam4_4";
            this.domainUpDownParam4_4.ReadOnly = true;
            this.domainUpDownParam4_4.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_4.TabIndex = 0;
            this.domainUpDownParam4_4.Tag = "38";
            this.domainUpDownParam4_4.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_4
            // 
            this.comboBoxAlg4_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_4.FormattingEnabled = true;
            this.comboBoxAlg4_4.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_4.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_4.Name = "comboBoxAlg4_4";
            this.comboBoxAlg4_4.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_4.TabIndex = 1;
            this.comboBoxAlg4_4.Tag = "37";
            this.comboBoxAlg4_4.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_4
            // 
            this.textBoxLevel4_4.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_4.Name = "textBoxLevel4_4";
            this.textBoxLevel4_4.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_4.TabIndex = 2;
            this.textBoxLevel4_4.Tag = "63";
            this.textBoxLevel4_4.Text = "0.00";
            this.textBoxLevel4_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_4.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_4
            // 
            this.labelLevel4_4.AutoSize = true;
            this.labelLevel4_4.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_4.Name = "labelLevel4_4";
            this.labelLevel4_4.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_4.TabIndex = 3;
            this.labelLevel4_4.Text = "%";
            // 
            // tabPageDO5
            // 
            this.tabPageDO5.Controls.Add(this.panel_5);
            this.tabPageDO5.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO5.Name = "tabPageDO5";
            this.tabPageDO5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO5.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO5.TabIndex = 5;
            this.tabPageDO5.Text = "Реле 5";
            this.tabPageDO5.UseVisualStyleBackColor = true;
            // 
            // panel_5
            // 
            this.panel_5.Controls.Add(this.groupBoxMode5);
            this.panel_5.Controls.Add(this.groupBoxDI5);
            this.panel_5.Controls.Add(this.groupBoxP5);
            this.panel_5.Controls.Add(this.labelTimeCheck5);
            this.panel_5.Controls.Add(this.textBoxTimeCheck5);
            this.panel_5.Controls.Add(this.numericUpDownTimeCheck5);
            this.panel_5.Controls.Add(this.labelPulseWidth5);
            this.panel_5.Controls.Add(this.textBoxPulseWidth5);
            this.panel_5.Controls.Add(this.numericUpDownPulseWidth5);
            this.panel_5.Controls.Add(this.groupBoxParam1_5);
            this.panel_5.Controls.Add(this.groupBoxParam2_5);
            this.panel_5.Controls.Add(this.groupBoxParam3_5);
            this.panel_5.Controls.Add(this.groupBoxParam4_5);
            this.panel_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_5.Location = new System.Drawing.Point(3, 3);
            this.panel_5.Name = "panel_5";
            this.panel_5.Size = new System.Drawing.Size(522, 304);
            this.panel_5.TabIndex = 0;
            // 
            // groupBoxMode5
            // 
            this.groupBoxMode5.Controls.Add(this.radioButtonOff5);
            this.groupBoxMode5.Controls.Add(this.radioButtonOn5);
            this.groupBoxMode5.Controls.Add(this.radioButtonAnd5);
            this.groupBoxMode5.Controls.Add(this.radioButtonOr5);
            this.groupBoxMode5.Controls.Add(this.radioButtonAndNot5);
            this.groupBoxMode5.Controls.Add(this.radioButtonOrNot5);
            this.groupBoxMode5.Controls.Add(this.radioButtonTU5);
            this.groupBoxMode5.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode5.Name = "groupBoxMode5";
            this.groupBoxMode5.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode5.TabIndex = 0;
            this.groupBoxMode5.TabStop = false;
            this.groupBoxMode5.Text = "Режим";
            // 
            // radioButtonOff5
            // 
            this.radioButtonOff5.AutoSize = true;
            this.radioButtonOff5.Checked = true;
            this.radioButtonOff5.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff5.Name = "radioButtonOff5";
            this.radioButtonOff5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff5.TabIndex = 0;
            this.radioButtonOff5.TabStop = true;
            this.radioButtonOff5.Tag = "40";
            this.radioButtonOff5.Text = "Отключено";
            this.radioButtonOff5.UseVisualStyleBackColor = true;
            this.radioButtonOff5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn5
            // 
            this.radioButtonOn5.AutoSize = true;
            this.radioButtonOn5.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn5.Name = "radioButtonOn5";
            this.radioButtonOn5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn5.TabIndex = 1;
            this.radioButtonOn5.Tag = "41";
            this.radioButtonOn5.Text = "Включено";
            this.radioButtonOn5.UseVisualStyleBackColor = true;
            this.radioButtonOn5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd5
            // 
            this.radioButtonAnd5.AutoSize = true;
            this.radioButtonAnd5.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd5.Name = "radioButtonAnd5";
            this.radioButtonAnd5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd5.TabIndex = 2;
            this.radioButtonAnd5.Tag = "42";
            this.radioButtonAnd5.Text = "И";
            this.radioButtonAnd5.UseVisualStyleBackColor = true;
            this.radioButtonAnd5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr5
            // 
            this.radioButtonOr5.AutoSize = true;
            this.radioButtonOr5.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr5.Name = "radioButtonOr5";
            this.radioButtonOr5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr5.TabIndex = 3;
            this.radioButtonOr5.Tag = "43";
            this.radioButtonOr5.Text = "ИЛИ";
            this.radioButtonOr5.UseVisualStyleBackColor = true;
            this.radioButtonOr5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot5
            // 
            this.radioButtonAndNot5.AutoSize = true;
            this.radioButtonAndNot5.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot5.Name = "radioButtonAndNot5";
            this.radioButtonAndNot5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot5.TabIndex = 4;
            this.radioButtonAndNot5.Tag = "44";
            this.radioButtonAndNot5.Text = "И-НЕ";
            this.radioButtonAndNot5.UseVisualStyleBackColor = true;
            this.radioButtonAndNot5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot5
            // 
            this.radioButtonOrNot5.AutoSize = true;
            this.radioButtonOrNot5.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot5.Name = "radioButtonOrNot5";
            this.radioButtonOrNot5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot5.TabIndex = 5;
            this.radioButtonOrNot5.Tag = "45";
            this.radioButtonOrNot5.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot5.UseVisualStyleBackColor = true;
            this.radioButtonOrNot5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU5
            // 
            this.radioButtonTU5.AutoSize = true;
            this.radioButtonTU5.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU5.Name = "radioButtonTU5";
            this.radioButtonTU5.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU5.TabIndex = 6;
            this.radioButtonTU5.Tag = "46";
            this.radioButtonTU5.Text = "ТУ";
            this.radioButtonTU5.UseVisualStyleBackColor = true;
            this.radioButtonTU5.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI5
            // 
            this.groupBoxDI5.Controls.Add(this.checkBoxDI1_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI2_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI3_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI4_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI5_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI6_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI7_5);
            this.groupBoxDI5.Controls.Add(this.checkBoxDI8_5);
            this.groupBoxDI5.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI5.Name = "groupBoxDI5";
            this.groupBoxDI5.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI5.TabIndex = 1;
            this.groupBoxDI5.TabStop = false;
            this.groupBoxDI5.Text = "Дискретные входы";
            // 
            // checkBoxDI1_5
            // 
            this.checkBoxDI1_5.AutoSize = true;
            this.checkBoxDI1_5.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_5.Name = "checkBoxDI1_5";
            this.checkBoxDI1_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_5.TabIndex = 0;
            this.checkBoxDI1_5.Tag = "40";
            this.checkBoxDI1_5.Text = "ДВ1";
            this.checkBoxDI1_5.UseVisualStyleBackColor = true;
            this.checkBoxDI1_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_5
            // 
            this.checkBoxDI2_5.AutoSize = true;
            this.checkBoxDI2_5.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_5.Name = "checkBoxDI2_5";
            this.checkBoxDI2_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_5.TabIndex = 1;
            this.checkBoxDI2_5.Tag = "41";
            this.checkBoxDI2_5.Text = "ДВ2";
            this.checkBoxDI2_5.UseVisualStyleBackColor = true;
            this.checkBoxDI2_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_5
            // 
            this.checkBoxDI3_5.AutoSize = true;
            this.checkBoxDI3_5.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_5.Name = "checkBoxDI3_5";
            this.checkBoxDI3_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_5.TabIndex = 2;
            this.checkBoxDI3_5.Tag = "42";
            this.checkBoxDI3_5.Text = "ДВ3";
            this.checkBoxDI3_5.UseVisualStyleBackColor = true;
            this.checkBoxDI3_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_5
            // 
            this.checkBoxDI4_5.AutoSize = true;
            this.checkBoxDI4_5.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_5.Name = "checkBoxDI4_5";
            this.checkBoxDI4_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_5.TabIndex = 3;
            this.checkBoxDI4_5.Tag = "43";
            this.checkBoxDI4_5.Text = "ДВ4";
            this.checkBoxDI4_5.UseVisualStyleBackColor = true;
            this.checkBoxDI4_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_5
            // 
            this.checkBoxDI5_5.AutoSize = true;
            this.checkBoxDI5_5.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_5.Name = "checkBoxDI5_5";
            this.checkBoxDI5_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_5.TabIndex = 4;
            this.checkBoxDI5_5.Tag = "44";
            this.checkBoxDI5_5.Text = "ДВ5";
            this.checkBoxDI5_5.UseVisualStyleBackColor = true;
            this.checkBoxDI5_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_5
            // 
            this.checkBoxDI6_5.AutoSize = true;
            this.checkBoxDI6_5.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_5.Name = "checkBoxDI6_5";
            this.checkBoxDI6_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_5.TabIndex = 5;
            this.checkBoxDI6_5.Tag = "45";
            this.checkBoxDI6_5.Text = "ДВ6";
            this.checkBoxDI6_5.UseVisualStyleBackColor = true;
            this.checkBoxDI6_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_5
            // 
            this.checkBoxDI7_5.AutoSize = true;
            this.checkBoxDI7_5.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_5.Name = "checkBoxDI7_5";
            this.checkBoxDI7_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_5.TabIndex = 6;
            this.checkBoxDI7_5.Tag = "46";
            this.checkBoxDI7_5.Text = "ДВ7";
            this.checkBoxDI7_5.UseVisualStyleBackColor = true;
            this.checkBoxDI7_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_5
            // 
            this.checkBoxDI8_5.AutoSize = true;
            this.checkBoxDI8_5.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_5.Name = "checkBoxDI8_5";
            this.checkBoxDI8_5.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_5.TabIndex = 7;
            this.checkBoxDI8_5.Tag = "47";
            this.checkBoxDI8_5.Text = "ДВ8";
            this.checkBoxDI8_5.UseVisualStyleBackColor = true;
            this.checkBoxDI8_5.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP5
            // 
            this.groupBoxP5.Controls.Add(this.checkBoxP1_5);
            this.groupBoxP5.Controls.Add(this.checkBoxP2_5);
            this.groupBoxP5.Controls.Add(this.checkBoxP3_5);
            this.groupBoxP5.Controls.Add(this.checkBoxP4_5);
            this.groupBoxP5.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP5.Name = "groupBoxP5";
            this.groupBoxP5.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP5.TabIndex = 2;
            this.groupBoxP5.TabStop = false;
            this.groupBoxP5.Text = "Уставки";
            // 
            // checkBoxP1_5
            // 
            this.checkBoxP1_5.AutoSize = true;
            this.checkBoxP1_5.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_5.Name = "checkBoxP1_5";
            this.checkBoxP1_5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_5.TabIndex = 0;
            this.checkBoxP1_5.Text = "Уставка 1";
            this.checkBoxP1_5.UseVisualStyleBackColor = true;
            this.checkBoxP1_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP2_5
            // 
            this.checkBoxP2_5.AutoSize = true;
            this.checkBoxP2_5.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_5.Name = "checkBoxP2_5";
            this.checkBoxP2_5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_5.TabIndex = 1;
            this.checkBoxP2_5.Text = "Уставка 2";
            this.checkBoxP2_5.UseVisualStyleBackColor = true;
            this.checkBoxP2_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP3_5
            // 
            this.checkBoxP3_5.AutoSize = true;
            this.checkBoxP3_5.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_5.Name = "checkBoxP3_5";
            this.checkBoxP3_5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_5.TabIndex = 2;
            this.checkBoxP3_5.Text = "Уставка 3";
            this.checkBoxP3_5.UseVisualStyleBackColor = true;
            this.checkBoxP3_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // checkBoxP4_5
            // 
            this.checkBoxP4_5.AutoSize = true;
            this.checkBoxP4_5.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_5.Name = "checkBoxP4_5";
            this.checkBoxP4_5.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_5.TabIndex = 3;
            this.checkBoxP4_5.Text = "Уставка 4";
            this.checkBoxP4_5.UseVisualStyleBackColor = true;
            this.checkBoxP4_5.CheckedChanged += new System.EventHandler(this.checkBoxP1_5_CheckedChanged);
            // 
            // labelTimeCheck5
            // 
            this.labelTimeCheck5.AutoSize = true;
            this.labelTimeCheck5.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck5.Name = "labelTimeCheck5";
            this.labelTimeCheck5.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck5.TabIndex = 3;
            this.labelTimeCheck5.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck5
            // 
            this.textBoxTimeCheck5.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck5.Name = "textBoxTimeCheck5";
            this.textBoxTimeCheck5.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck5.TabIndex = 4;
            this.textBoxTimeCheck5.Tag = "5";
            this.textBoxTimeCheck5.Text = "0.0";
            this.textBoxTimeCheck5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck5.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck5
            // 
            this.numericUpDownTimeCheck5.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck5.Name = "numericUpDownTimeCheck5";
            this.numericUpDownTimeCheck5.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck5.TabIndex = 5;
            this.numericUpDownTimeCheck5.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck5_ValueChanged);
            // 
            // labelPulseWidth5
            // 
            this.labelPulseWidth5.AutoSize = true;
            this.labelPulseWidth5.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth5.Name = "labelPulseWidth5";
            this.labelPulseWidth5.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth5.TabIndex = 6;
            this.labelPulseWidth5.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth5
            // 
            this.textBoxPulseWidth5.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth5.Name = "textBoxPulseWidth5";
            this.textBoxPulseWidth5.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth5.TabIndex = 7;
            this.textBoxPulseWidth5.Tag = "5";
            this.textBoxPulseWidth5.Text = "Бесконечно";
            this.textBoxPulseWidth5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth5.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth5
            // 
            this.numericUpDownPulseWidth5.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth5.Name = "numericUpDownPulseWidth5";
            this.numericUpDownPulseWidth5.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth5.TabIndex = 8;
            this.numericUpDownPulseWidth5.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth5_ValueChanged);
            // 
            // groupBoxParam1_5
            // 
            this.groupBoxParam1_5.Controls.Add(this.domainUpDownParam1_5);
            this.groupBoxParam1_5.Controls.Add(this.comboBoxAlg1_5);
            this.groupBoxParam1_5.Controls.Add(this.textBoxLevel1_5);
            this.groupBoxParam1_5.Controls.Add(this.labelLevel1_5);
            this.groupBoxParam1_5.Enabled = false;
            this.groupBoxParam1_5.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_5.Name = "groupBoxParam1_5";
            this.groupBoxParam1_5.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_5.TabIndex = 9;
            this.groupBoxParam1_5.TabStop = false;
            this.groupBoxParam1_5.Text = "Уставка 1";
            // 
            // domainUpDownParam1_5
            // 
            this.domainUpDownParam1_5.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_5.Name = "domainUpDownParam1_5";
            this.domainUpDownParam1_5.ReadOnly = true;
            this.domainUpDownParam1_5.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_5.TabIndex = 0;
            this.domainUpDownParam1_5.Tag = "42";
            this.domainUpDownParam1_5.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_5
            // 
            this.comboBoxAlg1_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_5.FormattingEnabled = true;
            this.comboBoxAlg1_5.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_5.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_5.Name = "comboBoxAlg1_5";
            this.comboBoxAlg1_5.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_5.TabIndex = 1;
            this.comboBoxAlg1_5.Tag = "41";
            this.comboBoxAlg1_5.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_5
            // 
            this.textBoxLevel1_5.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_5.Name = "textBoxLevel1_5";
            this.textBoxLevel1_5.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_5.TabIndex = 2;
            this.textBoxLevel1_5.Tag = "70";
            this.textBoxLevel1_5.Text = "0.00";
            this.textBoxLevel1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_5.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_5
            // 
            this.labelLevel1_5.AutoSize = true;
            this.labelLevel1_5.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_5.Name = "labelLevel1_5";
            this.labelLevel1_5.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_5.TabIndex = 3;
            this.labelLevel1_5.Text = "%";
            // 
            // groupBoxParam2_5
            // 
            this.groupBoxParam2_5.Controls.Add(this.domainUpDownParam2_5);
            this.groupBoxParam2_5.Controls.Add(this.comboBoxAlg2_5);
            this.groupBoxParam2_5.Controls.Add(this.textBoxLevel2_5);
            this.groupBoxParam2_5.Controls.Add(this.labelLevel2_5);
            this.groupBoxParam2_5.Enabled = false;
            this.groupBoxParam2_5.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_5.Name = "groupBoxParam2_5";
            this.groupBoxParam2_5.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_5.TabIndex = 10;
            this.groupBoxParam2_5.TabStop = false;
            this.groupBoxParam2_5.Text = "Уставка 2";
            // 
            // domainUpDownParam2_5
            // 
            this.domainUpDownParam2_5.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_5.Name = "domainUpDownParam2_5";
            this.domainUpDownParam2_5.ReadOnly = true;
            this.domainUpDownParam2_5.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_5.TabIndex = 0;
            this.domainUpDownParam2_5.Tag = "44";
            this.domainUpDownParam2_5.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_5
            // 
            this.comboBoxAlg2_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_5.FormattingEnabled = true;
            this.comboBoxAlg2_5.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_5.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_5.Name = "comboBoxAlg2_5";
            this.comboBoxAlg2_5.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_5.TabIndex = 1;
            this.comboBoxAlg2_5.Tag = "43";
            this.comboBoxAlg2_5.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_5
            // 
            this.textBoxLevel2_5.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_5.Name = "textBoxLevel2_5";
            this.textBoxLevel2_5.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_5.TabIndex = 2;
            this.textBoxLevel2_5.Tag = "73";
            this.textBoxLevel2_5.Text = "0.00";
            this.textBoxLevel2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_5.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_5
            // 
            this.labelLevel2_5.AutoSize = true;
            this.labelLevel2_5.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_5.Name = "labelLevel2_5";
            this.labelLevel2_5.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_5.TabIndex = 3;
            this.labelLevel2_5.Text = "%";
            // 
            // groupBoxParam3_5
            // 
            this.groupBoxParam3_5.Controls.Add(this.domainUpDownParam3_5);
            this.groupBoxParam3_5.Controls.Add(this.comboBoxAlg3_5);
            this.groupBoxParam3_5.Controls.Add(this.textBoxLevel3_5);
            this.groupBoxParam3_5.Controls.Add(this.labelLevel3_5);
            this.groupBoxParam3_5.Enabled = false;
            this.groupBoxParam3_5.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_5.Name = "groupBoxParam3_5";
            this.groupBoxParam3_5.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_5.TabIndex = 11;
            this.groupBoxParam3_5.TabStop = false;
            this.groupBoxParam3_5.Text = "Уставка 3";
            // 
            // domainUpDownParam3_5
            // 
            this.domainUpDownParam3_5.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_5.Name = "domainUpDownParam3_5";
            this.domainUpDownParam3_5.ReadOnly = true;
            this.domainUpDownParam3_5.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_5.TabIndex = 0;
            this.domainUpDownParam3_5.Tag = "46";
            this.domainUpDownParam3_5.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_5
            // 
            this.comboBoxAlg3_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_5.FormattingEnabled = true;
            this.comboBoxAlg3_5.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_5.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_5.Name = "comboBoxAlg3_5";
            this.comboBoxAlg3_5.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_5.TabIndex = 1;
            this.comboBoxAlg3_5.Tag = "45";
            this.comboBoxAlg3_5.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_5
            // 
            this.textBoxLevel3_5.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_5.Name = "textBoxLevel3_5";
            this.textBoxLevel3_5.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_5.TabIndex = 2;
            this.textBoxLevel3_5.Tag = "76";
            this.textBoxLevel3_5.Text = "0.00";
            this.textBoxLevel3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_5.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_5
            // 
            this.labelLevel3_5.AutoSize = true;
            this.labelLevel3_5.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_5.Name = "labelLevel3_5";
            this.labelLevel3_5.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_5.TabIndex = 3;
            this.labelLevel3_5.Text = "%";
            // 
            // groupBoxParam4_5
            // 
            this.groupBoxParam4_5.Controls.Add(this.domainUpDownParam4_5);
            this.groupBoxParam4_5.Controls.Add(this.comboBoxAlg4_5);
            this.groupBoxParam4_5.Controls.Add(this.textBoxLevel4_5);
            this.groupBoxParam4_5.Controls.Add(this.labelLevel4_5);
            this.groupBoxParam4_5.Enabled = false;
            this.groupBoxParam4_5.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_5.Name = "groupBoxParam4_5";
            this.groupBoxParam4_5.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_5.TabIndex = 12;
            this.groupBoxParam4_5.TabStop = false;
            this.groupBoxParam4_5.Text = "Уставка 4";
            // 
            // domainUpDownParam4_5
            // 
            this.domainUpDownParam4_5.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_5.Name = "domainUpDownParam4_5";
            this.domainUpDownParam4_5.ReadOnly = true;
            this.domainUpDownParam4_5.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_5.TabIndex = 0;
            this.domainUpDownParam4_5.Tag = "48";
            this.domainUpDownParam4_5.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_5
            // 
            this.comboBoxAlg4_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_5.FormattingEnabled = true;
            this.comboBoxAlg4_5.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_5.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_5.Name = "comboBoxAlg4_5";
            this.comboBoxAlg4_5.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_5.TabIndex = 1;
            this.comboBoxAlg4_5.Tag = "47";
            this.comboBoxAlg4_5.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_5
            // 
            this.textBoxLevel4_5.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_5.Name = "textBoxLevel4_5";
            this.textBoxLevel4_5.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_5.TabIndex = 2;
            this.textBoxLevel4_5.Tag = "79";
            this.textBoxLevel4_5.Text = "0.00";
            this.textBoxLevel4_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_5.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_5
            // 
            this.labelLevel4_5.AutoSize = true;
            this.labelLevel4_5.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_5.Name = "labelLevel4_5";
            this.labelLevel4_5.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_5.TabIndex = 3;
            this.labelLevel4_5.Text = "%";
            // 
            // tabPageDO6
            // 
            this.tabPageDO6.Controls.Add(this.panel_6);
            this.tabPageDO6.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO6.Name = "tabPageDO6";
            this.tabPageDO6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO6.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO6.TabIndex = 6;
            this.tabPageDO6.Text = "Реле 6";
            this.tabPageDO6.UseVisualStyleBackColor = true;
            // 
            // panel_6
            // 
            this.panel_6.Controls.Add(this.groupBoxMode6);
            this.panel_6.Controls.Add(this.groupBoxDI6);
            this.panel_6.Controls.Add(this.groupBoxP6);
            this.panel_6.Controls.Add(this.labelTimeCheck6);
            this.panel_6.Controls.Add(this.textBoxTimeCheck6);
            this.panel_6.Controls.Add(this.numericUpDownTimeCheck6);
            this.panel_6.Controls.Add(this.labelPulseWidth6);
            this.panel_6.Controls.Add(this.textBoxPulseWidth6);
            this.panel_6.Controls.Add(this.numericUpDownPulseWidth6);
            this.panel_6.Controls.Add(this.groupBoxParam1_6);
            this.panel_6.Controls.Add(this.groupBoxParam2_6);
            this.panel_6.Controls.Add(this.groupBoxParam3_6);
            this.panel_6.Controls.Add(this.groupBoxParam4_6);
            this.panel_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_6.Location = new System.Drawing.Point(3, 3);
            this.panel_6.Name = "panel_6";
            this.panel_6.Size = new System.Drawing.Size(522, 304);
            this.panel_6.TabIndex = 0;
            // 
            // groupBoxMode6
            // 
            this.groupBoxMode6.Controls.Add(this.radioButtonOff6);
            this.groupBoxMode6.Controls.Add(this.radioButtonOn6);
            this.groupBoxMode6.Controls.Add(this.radioButtonAnd6);
            this.groupBoxMode6.Controls.Add(this.radioButtonOr6);
            this.groupBoxMode6.Controls.Add(this.radioButtonAndNot6);
            this.groupBoxMode6.Controls.Add(this.radioButtonOrNot6);
            this.groupBoxMode6.Controls.Add(this.radioButtonTU6);
            this.groupBoxMode6.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode6.Name = "groupBoxMode6";
            this.groupBoxMode6.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode6.TabIndex = 0;
            this.groupBoxMode6.TabStop = false;
            this.groupBoxMode6.Text = "Режим";
            // 
            // radioButtonOff6
            // 
            this.radioButtonOff6.AutoSize = true;
            this.radioButtonOff6.Checked = true;
            this.radioButtonOff6.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff6.Name = "radioButtonOff6";
            this.radioButtonOff6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff6.TabIndex = 0;
            this.radioButtonOff6.TabStop = true;
            this.radioButtonOff6.Tag = "50";
            this.radioButtonOff6.Text = "Отключено";
            this.radioButtonOff6.UseVisualStyleBackColor = true;
            this.radioButtonOff6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn6
            // 
            this.radioButtonOn6.AutoSize = true;
            this.radioButtonOn6.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn6.Name = "radioButtonOn6";
            this.radioButtonOn6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn6.TabIndex = 1;
            this.radioButtonOn6.Tag = "51";
            this.radioButtonOn6.Text = "Включено";
            this.radioButtonOn6.UseVisualStyleBackColor = true;
            this.radioButtonOn6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd6
            // 
            this.radioButtonAnd6.AutoSize = true;
            this.radioButtonAnd6.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd6.Name = "radioButtonAnd6";
            this.radioButtonAnd6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd6.TabIndex = 2;
            this.radioButtonAnd6.Tag = "52";
            this.radioButtonAnd6.Text = "И";
            this.radioButtonAnd6.UseVisualStyleBackColor = true;
            this.radioButtonAnd6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr6
            // 
            this.radioButtonOr6.AutoSize = true;
            this.radioButtonOr6.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr6.Name = "radioButtonOr6";
            this.radioButtonOr6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr6.TabIndex = 3;
            this.radioButtonOr6.Tag = "53";
            this.radioButtonOr6.Text = "ИЛИ";
            this.radioButtonOr6.UseVisualStyleBackColor = true;
            this.radioButtonOr6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot6
            // 
            this.radioButtonAndNot6.AutoSize = true;
            this.radioButtonAndNot6.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot6.Name = "radioButtonAndNot6";
            this.radioButtonAndNot6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot6.TabIndex = 4;
            this.radioButtonAndNot6.Tag = "54";
            this.radioButtonAndNot6.Text = "И-НЕ";
            this.radioButtonAndNot6.UseVisualStyleBackColor = true;
            this.radioButtonAndNot6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot6
            // 
            this.radioButtonOrNot6.AutoSize = true;
            this.radioButtonOrNot6.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot6.Name = "radioButtonOrNot6";
            this.radioButtonOrNot6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot6.TabIndex = 5;
            this.radioButtonOrNot6.Tag = "55";
            this.radioButtonOrNot6.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot6.UseVisualStyleBackColor = true;
            this.radioButtonOrNot6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU6
            // 
            this.radioButtonTU6.AutoSize = true;
            this.radioButtonTU6.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU6.Name = "radioButtonTU6";
            this.radioButtonTU6.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU6.TabIndex = 6;
            this.radioButtonTU6.Tag = "56";
            this.radioButtonTU6.Text = "ТУ";
            this.radioButtonTU6.UseVisualStyleBackColor = true;
            this.radioButtonTU6.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI6
            // 
            this.groupBoxDI6.Controls.Add(this.checkBoxDI1_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI2_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI3_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI4_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI5_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI6_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI7_6);
            this.groupBoxDI6.Controls.Add(this.checkBoxDI8_6);
            this.groupBoxDI6.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI6.Name = "groupBoxDI6";
            this.groupBoxDI6.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI6.TabIndex = 1;
            this.groupBoxDI6.TabStop = false;
            this.groupBoxDI6.Text = "Дискретные входы";
            // 
            // checkBoxDI1_6
            // 
            this.checkBoxDI1_6.AutoSize = true;
            this.checkBoxDI1_6.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_6.Name = "checkBoxDI1_6";
            this.checkBoxDI1_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_6.TabIndex = 0;
            this.checkBoxDI1_6.Tag = "50";
            this.checkBoxDI1_6.Text = "ДВ1";
            this.checkBoxDI1_6.UseVisualStyleBackColor = true;
            this.checkBoxDI1_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_6
            // 
            this.checkBoxDI2_6.AutoSize = true;
            this.checkBoxDI2_6.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_6.Name = "checkBoxDI2_6";
            this.checkBoxDI2_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_6.TabIndex = 1;
            this.checkBoxDI2_6.Tag = "51";
            this.checkBoxDI2_6.Text = "ДВ2";
            this.checkBoxDI2_6.UseVisualStyleBackColor = true;
            this.checkBoxDI2_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_6
            // 
            this.checkBoxDI3_6.AutoSize = true;
            this.checkBoxDI3_6.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_6.Name = "checkBoxDI3_6";
            this.checkBoxDI3_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_6.TabIndex = 2;
            this.checkBoxDI3_6.Tag = "52";
            this.checkBoxDI3_6.Text = "ДВ3";
            this.checkBoxDI3_6.UseVisualStyleBackColor = true;
            this.checkBoxDI3_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_6
            // 
            this.checkBoxDI4_6.AutoSize = true;
            this.checkBoxDI4_6.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_6.Name = "checkBoxDI4_6";
            this.checkBoxDI4_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_6.TabIndex = 3;
            this.checkBoxDI4_6.Tag = "53";
            this.checkBoxDI4_6.Text = "ДВ4";
            this.checkBoxDI4_6.UseVisualStyleBackColor = true;
            this.checkBoxDI4_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_6
            // 
            this.checkBoxDI5_6.AutoSize = true;
            this.checkBoxDI5_6.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_6.Name = "checkBoxDI5_6";
            this.checkBoxDI5_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_6.TabIndex = 4;
            this.checkBoxDI5_6.Tag = "54";
            this.checkBoxDI5_6.Text = "ДВ5";
            this.checkBoxDI5_6.UseVisualStyleBackColor = true;
            this.checkBoxDI5_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_6
            // 
            this.checkBoxDI6_6.AutoSize = true;
            this.checkBoxDI6_6.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_6.Name = "checkBoxDI6_6";
            this.checkBoxDI6_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_6.TabIndex = 5;
            this.checkBoxDI6_6.Tag = "55";
            this.checkBoxDI6_6.Text = "ДВ6";
            this.checkBoxDI6_6.UseVisualStyleBackColor = true;
            this.checkBoxDI6_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_6
            // 
            this.checkBoxDI7_6.AutoSize = true;
            this.checkBoxDI7_6.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_6.Name = "checkBoxDI7_6";
            this.checkBoxDI7_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_6.TabIndex = 6;
            this.checkBoxDI7_6.Tag = "56";
            this.checkBoxDI7_6.Text = "ДВ7";
            this.checkBoxDI7_6.UseVisualStyleBackColor = true;
            this.checkBoxDI7_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_6
            // 
            this.checkBoxDI8_6.AutoSize = true;
            this.checkBoxDI8_6.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_6.Name = "checkBoxDI8_6";
            this.checkBoxDI8_6.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_6.TabIndex = 7;
            this.checkBoxDI8_6.Tag = "57";
            this.checkBoxDI8_6.Text = "ДВ8";
            this.checkBoxDI8_6.UseVisualStyleBackColor = true;
            this.checkBoxDI8_6.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP6
            // 
            this.groupBoxP6.Controls.Add(this.checkBoxP1_6);
            this.groupBoxP6.Controls.Add(this.checkBoxP2_6);
            this.groupBoxP6.Controls.Add(this.checkBoxP3_6);
            this.groupBoxP6.Controls.Add(this.checkBoxP4_6);
            this.groupBoxP6.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP6.Name = "groupBoxP6";
            this.groupBoxP6.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP6.TabIndex = 2;
            this.groupBoxP6.TabStop = false;
            this.groupBoxP6.Text = "Уставки";
            // 
            // checkBoxP1_6
            // 
            this.checkBoxP1_6.AutoSize = true;
            this.checkBoxP1_6.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_6.Name = "checkBoxP1_6";
            this.checkBoxP1_6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_6.TabIndex = 0;
            this.checkBoxP1_6.Text = "Уставка 1";
            this.checkBoxP1_6.UseVisualStyleBackColor = true;
            this.checkBoxP1_6.CheckedChanged += new System.EventHandler(this.checkBoxP1_6_CheckedChanged);
            // 
            // checkBoxP2_6
            // 
            this.checkBoxP2_6.AutoSize = true;
            this.checkBoxP2_6.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_6.Name = "checkBoxP2_6";
            this.checkBoxP2_6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_6.TabIndex = 1;
            this.checkBoxP2_6.Text = "Уставка 2";
            this.checkBoxP2_6.UseVisualStyleBackColor = true;
            this.checkBoxP2_6.CheckedChanged += new System.EventHandler(this.checkBoxP1_6_CheckedChanged);
            // 
            // checkBoxP3_6
            // 
            this.checkBoxP3_6.AutoSize = true;
            this.checkBoxP3_6.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_6.Name = "checkBoxP3_6";
            this.checkBoxP3_6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_6.TabIndex = 2;
            this.checkBoxP3_6.Text = "Уставка 3";
            this.checkBoxP3_6.UseVisualStyleBackColor = true;
            this.checkBoxP3_6.CheckedChanged += new System.EventHandler(this.checkBoxP1_6_CheckedChanged);
            // 
            // checkBoxP4_6
            // 
            this.checkBoxP4_6.AutoSize = true;
            this.checkBoxP4_6.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_6.Name = "checkBoxP4_6";
            this.checkBoxP4_6.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_6.TabIndex = 3;
            this.checkBoxP4_6.Text = "Уставка 4";
            this.checkBoxP4_6.UseVisualStyleBackColor = true;
            this.checkBoxP4_6.CheckedChanged += new System.EventHandler(this.checkBoxP1_6_CheckedChanged);
            // 
            // labelTimeCheck6
            // 
            this.labelTimeCheck6.AutoSize = true;
            this.labelTimeCheck6.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck6.Name = "labelTimeCheck6";
            this.labelTimeCheck6.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck6.TabIndex = 3;
            this.labelTimeCheck6.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck6
            // 
            this.textBoxTimeCheck6.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck6.Name = "textBoxTimeCheck6";
            this.textBoxTimeCheck6.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck6.TabIndex = 4;
            this.textBoxTimeCheck6.Tag = "6";
            this.textBoxTimeCheck6.Text = "0.0";
            this.textBoxTimeCheck6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck6.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck6
            // 
            this.numericUpDownTimeCheck6.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck6.Name = "numericUpDownTimeCheck6";
            this.numericUpDownTimeCheck6.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck6.TabIndex = 5;
            this.numericUpDownTimeCheck6.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck6_ValueChanged);
            // 
            // labelPulseWidth6
            // 
            this.labelPulseWidth6.AutoSize = true;
            this.labelPulseWidth6.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth6.Name = "labelPulseWidth6";
            this.labelPulseWidth6.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth6.TabIndex = 6;
            this.labelPulseWidth6.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth6
            // 
            this.textBoxPulseWidth6.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth6.Name = "textBoxPulseWidth6";
            this.textBoxPulseWidth6.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth6.TabIndex = 7;
            this.textBoxPulseWidth6.Tag = "6";
            this.textBoxPulseWidth6.Text = "Бесконечно";
            this.textBoxPulseWidth6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth6.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth6
            // 
            this.numericUpDownPulseWidth6.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth6.Name = "numericUpDownPulseWidth6";
            this.numericUpDownPulseWidth6.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth6.TabIndex = 8;
            this.numericUpDownPulseWidth6.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth6_ValueChanged);
            // 
            // groupBoxParam1_6
            // 
            this.groupBoxParam1_6.Controls.Add(this.domainUpDownParam1_6);
            this.groupBoxParam1_6.Controls.Add(this.comboBoxAlg1_6);
            this.groupBoxParam1_6.Controls.Add(this.textBoxLevel1_6);
            this.groupBoxParam1_6.Controls.Add(this.labelLevel1_6);
            this.groupBoxParam1_6.Enabled = false;
            this.groupBoxParam1_6.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_6.Name = "groupBoxParam1_6";
            this.groupBoxParam1_6.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_6.TabIndex = 9;
            this.groupBoxParam1_6.TabStop = false;
            this.groupBoxParam1_6.Text = "Уставка 1";
            // 
            // domainUpDownParam1_6
            // 
            this.domainUpDownParam1_6.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_6.Name = "domainUpDownParam1_6";
            this.domainUpDownParam1_6.ReadOnly = true;
            this.domainUpDownParam1_6.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_6.TabIndex = 0;
            this.domainUpDownParam1_6.Tag = "52";
            this.domainUpDownParam1_6.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_6
            // 
            this.comboBoxAlg1_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_6.FormattingEnabled = true;
            this.comboBoxAlg1_6.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_6.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_6.Name = "comboBoxAlg1_6";
            this.comboBoxAlg1_6.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_6.TabIndex = 1;
            this.comboBoxAlg1_6.Tag = "51";
            this.comboBoxAlg1_6.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_6
            // 
            this.textBoxLevel1_6.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_6.Name = "textBoxLevel1_6";
            this.textBoxLevel1_6.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_6.TabIndex = 2;
            this.textBoxLevel1_6.Tag = "86";
            this.textBoxLevel1_6.Text = "0.00";
            this.textBoxLevel1_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_6.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_6
            // 
            this.labelLevel1_6.AutoSize = true;
            this.labelLevel1_6.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_6.Name = "labelLevel1_6";
            this.labelLevel1_6.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_6.TabIndex = 3;
            this.labelLevel1_6.Text = "%";
            // 
            // groupBoxParam2_6
            // 
            this.groupBoxParam2_6.Controls.Add(this.domainUpDownParam2_6);
            this.groupBoxParam2_6.Controls.Add(this.comboBoxAlg2_6);
            this.groupBoxParam2_6.Controls.Add(this.textBoxLevel2_6);
            this.groupBoxParam2_6.Controls.Add(this.labelLevel2_6);
            this.groupBoxParam2_6.Enabled = false;
            this.groupBoxParam2_6.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_6.Name = "groupBoxParam2_6";
            this.groupBoxParam2_6.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_6.TabIndex = 10;
            this.groupBoxParam2_6.TabStop = false;
            this.groupBoxParam2_6.Text = "Уставка 2";
            // 
            // domainUpDownParam2_6
            // 
            this.domainUpDownParam2_6.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_6.Name = "domainUpDownParam2_6";
            this.domainUpDownParam2_6.ReadOnly = true;
            this.domainUpDownParam2_6.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_6.TabIndex = 0;
            this.domainUpDownParam2_6.Tag = "54";
            this.domainUpDownParam2_6.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_6
            // 
            this.comboBoxAlg2_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_6.FormattingEnabled = true;
            this.comboBoxAlg2_6.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_6.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_6.Name = "comboBoxAlg2_6";
            this.comboBoxAlg2_6.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_6.TabIndex = 1;
            this.comboBoxAlg2_6.Tag = "53";
            this.comboBoxAlg2_6.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_6
            // 
            this.textBoxLevel2_6.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_6.Name = "textBoxLevel2_6";
            this.textBoxLevel2_6.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_6.TabIndex = 2;
            this.textBoxLevel2_6.Tag = "89";
            this.textBoxLevel2_6.Text = "0.00";
            this.textBoxLevel2_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_6.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_6
            // 
            this.labelLevel2_6.AutoSize = true;
            this.labelLevel2_6.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_6.Name = "labelLevel2_6";
            this.labelLevel2_6.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_6.TabIndex = 3;
            this.labelLevel2_6.Text = "%";
            // 
            // groupBoxParam3_6
            // 
            this.groupBoxParam3_6.Controls.Add(this.domainUpDownParam3_6);
            this.groupBoxParam3_6.Controls.Add(this.comboBoxAlg3_6);
            this.groupBoxParam3_6.Controls.Add(this.textBoxLevel3_6);
            this.groupBoxParam3_6.Controls.Add(this.labelLevel3_6);
            this.groupBoxParam3_6.Enabled = false;
            this.groupBoxParam3_6.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_6.Name = "groupBoxParam3_6";
            this.groupBoxParam3_6.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_6.TabIndex = 11;
            this.groupBoxParam3_6.TabStop = false;
            this.groupBoxParam3_6.Text = "Уставка 3";
            // 
            // domainUpDownParam3_6
            // 
            this.domainUpDownParam3_6.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_6.Name = "domainUpDownParam3_6";
            this.domainUpDownParam3_6.ReadOnly = true;
            this.domainUpDownParam3_6.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_6.TabIndex = 0;
            this.domainUpDownParam3_6.Tag = "56";
            this.domainUpDownParam3_6.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_6
            // 
            this.comboBoxAlg3_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_6.FormattingEnabled = true;
            this.comboBoxAlg3_6.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_6.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_6.Name = "comboBoxAlg3_6";
            this.comboBoxAlg3_6.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_6.TabIndex = 1;
            this.comboBoxAlg3_6.Tag = "55";
            this.comboBoxAlg3_6.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_6
            // 
            this.textBoxLevel3_6.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_6.Name = "textBoxLevel3_6";
            this.textBoxLevel3_6.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_6.TabIndex = 2;
            this.textBoxLevel3_6.Tag = "92";
            this.textBoxLevel3_6.Text = "0.00";
            this.textBoxLevel3_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_6.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_6
            // 
            this.labelLevel3_6.AutoSize = true;
            this.labelLevel3_6.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_6.Name = "labelLevel3_6";
            this.labelLevel3_6.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_6.TabIndex = 3;
            this.labelLevel3_6.Text = "%";
            // 
            // groupBoxParam4_6
            // 
            this.groupBoxParam4_6.Controls.Add(this.domainUpDownParam4_6);
            this.groupBoxParam4_6.Controls.Add(this.comboBoxAlg4_6);
            this.groupBoxParam4_6.Controls.Add(this.textBoxLevel4_6);
            this.groupBoxParam4_6.Controls.Add(this.labelLevel4_6);
            this.groupBoxParam4_6.Enabled = false;
            this.groupBoxParam4_6.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_6.Name = "groupBoxParam4_6";
            this.groupBoxParam4_6.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_6.TabIndex = 12;
            this.groupBoxParam4_6.TabStop = false;
            this.groupBoxParam4_6.Text = "Уставка 4";
            // 
            // domainUpDownParam4_6
            // 
            this.domainUpDownParam4_6.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_6.Name = "domainUpDownParam4_6";
            this.domainUpDownParam4_6.ReadOnly = true;
            this.domainUpDownParam4_6.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_6.TabIndex = 0;
            this.domainUpDownParam4_6.Tag = "58";
            this.domainUpDownParam4_6.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_6
            // 
            this.comboBoxAlg4_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_6.FormattingEnabled = true;
            this.comboBoxAlg4_6.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_6.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_6.Name = "comboBoxAlg4_6";
            this.comboBoxAlg4_6.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_6.TabIndex = 1;
            this.comboBoxAlg4_6.Tag = "57";
            this.comboBoxAlg4_6.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_6
            // 
            this.textBoxLevel4_6.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_6.Name = "textBoxLevel4_6";
            this.textBoxLevel4_6.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_6.TabIndex = 2;
            this.textBoxLevel4_6.Tag = "95";
            this.textBoxLevel4_6.Text = "0.00";
            this.textBoxLevel4_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_6.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_6
            // 
            this.labelLevel4_6.AutoSize = true;
            this.labelLevel4_6.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_6.Name = "labelLevel4_6";
            this.labelLevel4_6.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_6.TabIndex = 3;
            this.labelLevel4_6.Text = "%";
            // 
            // tabPageDO7
            // 
            this.tabPageDO7.Controls.Add(this.panel_7);
            this.tabPageDO7.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO7.Name = "tabPageDO7";
            this.tabPageDO7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO7.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO7.TabIndex = 7;
            this.tabPageDO7.Text = "Реле 7";
            this.tabPageDO7.UseVisualStyleBackColor = true;
            // 
            // panel_7
            // 
            this.panel_7.Controls.Add(this.groupBoxMode7);
            this.panel_7.Controls.Add(this.groupBoxDI7);
            this.panel_7.Controls.Add(this.groupBoxP7);
            this.panel_7.Controls.Add(this.labelTimeCheck7);
            this.panel_7.Controls.Add(this.textBoxTimeCheck7);
            this.panel_7.Controls.Add(this.numericUpDownTimeCheck7);
            this.panel_7.Controls.Add(this.labelPulseWidth7);
            this.panel_7.Controls.Add(this.textBoxPulseWidth7);
            this.panel_7.Controls.Add(this.numericUpDownPulseWidth7);
            this.panel_7.Controls.Add(this.groupBoxParam1_7);
            this.panel_7.Controls.Add(this.groupBoxParam2_7);
            this.panel_7.Controls.Add(this.groupBoxParam3_7);
            this.panel_7.Controls.Add(this.groupBoxParam4_7);
            this.panel_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_7.Location = new System.Drawing.Point(3, 3);
            this.panel_7.Name = "panel_7";
            this.panel_7.Size = new System.Drawing.Size(522, 304);
            this.panel_7.TabIndex = 0;
            // 
            // groupBoxMode7
            // 
            this.groupBoxMode7.Controls.Add(this.radioButtonOff7);
            this.groupBoxMode7.Controls.Add(this.radioButtonOn7);
            this.groupBoxMode7.Controls.Add(this.radioButtonAnd7);
            this.groupBoxMode7.Controls.Add(this.radioButtonOr7);
            this.groupBoxMode7.Controls.Add(this.radioButtonAndNot7);
            this.groupBoxMode7.Controls.Add(this.radioButtonOrNot7);
            this.groupBoxMode7.Controls.Add(this.radioButtonTU7);
            this.groupBoxMode7.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode7.Name = "groupBoxMode7";
            this.groupBoxMode7.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode7.TabIndex = 0;
            this.groupBoxMode7.TabStop = false;
            this.groupBoxMode7.Text = "Режим";
            // 
            // radioButtonOff7
            // 
            this.radioButtonOff7.AutoSize = true;
            this.radioButtonOff7.Checked = true;
            this.radioButtonOff7.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff7.Name = "radioButtonOff7";
            this.radioButtonOff7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff7.TabIndex = 0;
            this.radioButtonOff7.TabStop = true;
            this.radioButtonOff7.Tag = "60";
            this.radioButtonOff7.Text = "Отключено";
            this.radioButtonOff7.UseVisualStyleBackColor = true;
            this.radioButtonOff7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn7
            // 
            this.radioButtonOn7.AutoSize = true;
            this.radioButtonOn7.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn7.Name = "radioButtonOn7";
            this.radioButtonOn7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn7.TabIndex = 1;
            this.radioButtonOn7.Tag = "61";
            this.radioButtonOn7.Text = "Включено";
            this.radioButtonOn7.UseVisualStyleBackColor = true;
            this.radioButtonOn7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd7
            // 
            this.radioButtonAnd7.AutoSize = true;
            this.radioButtonAnd7.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd7.Name = "radioButtonAnd7";
            this.radioButtonAnd7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd7.TabIndex = 2;
            this.radioButtonAnd7.Tag = "62";
            this.radioButtonAnd7.Text = "И";
            this.radioButtonAnd7.UseVisualStyleBackColor = true;
            this.radioButtonAnd7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr7
            // 
            this.radioButtonOr7.AutoSize = true;
            this.radioButtonOr7.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr7.Name = "radioButtonOr7";
            this.radioButtonOr7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr7.TabIndex = 3;
            this.radioButtonOr7.Tag = "63";
            this.radioButtonOr7.Text = "ИЛИ";
            this.radioButtonOr7.UseVisualStyleBackColor = true;
            this.radioButtonOr7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot7
            // 
            this.radioButtonAndNot7.AutoSize = true;
            this.radioButtonAndNot7.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot7.Name = "radioButtonAndNot7";
            this.radioButtonAndNot7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot7.TabIndex = 4;
            this.radioButtonAndNot7.Tag = "64";
            this.radioButtonAndNot7.Text = "И-НЕ";
            this.radioButtonAndNot7.UseVisualStyleBackColor = true;
            this.radioButtonAndNot7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot7
            // 
            this.radioButtonOrNot7.AutoSize = true;
            this.radioButtonOrNot7.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot7.Name = "radioButtonOrNot7";
            this.radioButtonOrNot7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot7.TabIndex = 5;
            this.radioButtonOrNot7.Tag = "65";
            this.radioButtonOrNot7.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot7.UseVisualStyleBackColor = true;
            this.radioButtonOrNot7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU7
            // 
            this.radioButtonTU7.AutoSize = true;
            this.radioButtonTU7.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU7.Name = "radioButtonTU7";
            this.radioButtonTU7.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU7.TabIndex = 6;
            this.radioButtonTU7.Tag = "66";
            this.radioButtonTU7.Text = "ТУ";
            this.radioButtonTU7.UseVisualStyleBackColor = true;
            this.radioButtonTU7.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI7
            // 
            this.groupBoxDI7.Controls.Add(this.checkBoxDI1_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI2_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI3_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI4_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI5_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI6_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI7_7);
            this.groupBoxDI7.Controls.Add(this.checkBoxDI8_7);
            this.groupBoxDI7.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI7.Name = "groupBoxDI7";
            this.groupBoxDI7.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI7.TabIndex = 1;
            this.groupBoxDI7.TabStop = false;
            this.groupBoxDI7.Text = "Дискретные входы";
            // 
            // checkBoxDI1_7
            // 
            this.checkBoxDI1_7.AutoSize = true;
            this.checkBoxDI1_7.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_7.Name = "checkBoxDI1_7";
            this.checkBoxDI1_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_7.TabIndex = 0;
            this.checkBoxDI1_7.Tag = "60";
            this.checkBoxDI1_7.Text = "ДВ1";
            this.checkBoxDI1_7.UseVisualStyleBackColor = true;
            this.checkBoxDI1_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_7
            // 
            this.checkBoxDI2_7.AutoSize = true;
            this.checkBoxDI2_7.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_7.Name = "checkBoxDI2_7";
            this.checkBoxDI2_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_7.TabIndex = 1;
            this.checkBoxDI2_7.Tag = "61";
            this.checkBoxDI2_7.Text = "ДВ2";
            this.checkBoxDI2_7.UseVisualStyleBackColor = true;
            this.checkBoxDI2_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_7
            // 
            this.checkBoxDI3_7.AutoSize = true;
            this.checkBoxDI3_7.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_7.Name = "checkBoxDI3_7";
            this.checkBoxDI3_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_7.TabIndex = 2;
            this.checkBoxDI3_7.Tag = "62";
            this.checkBoxDI3_7.Text = "ДВ3";
            this.checkBoxDI3_7.UseVisualStyleBackColor = true;
            this.checkBoxDI3_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_7
            // 
            this.checkBoxDI4_7.AutoSize = true;
            this.checkBoxDI4_7.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_7.Name = "checkBoxDI4_7";
            this.checkBoxDI4_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_7.TabIndex = 3;
            this.checkBoxDI4_7.Tag = "63";
            this.checkBoxDI4_7.Text = "ДВ4";
            this.checkBoxDI4_7.UseVisualStyleBackColor = true;
            this.checkBoxDI4_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_7
            // 
            this.checkBoxDI5_7.AutoSize = true;
            this.checkBoxDI5_7.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_7.Name = "checkBoxDI5_7";
            this.checkBoxDI5_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_7.TabIndex = 4;
            this.checkBoxDI5_7.Tag = "64";
            this.checkBoxDI5_7.Text = "ДВ5";
            this.checkBoxDI5_7.UseVisualStyleBackColor = true;
            this.checkBoxDI5_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_7
            // 
            this.checkBoxDI6_7.AutoSize = true;
            this.checkBoxDI6_7.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_7.Name = "checkBoxDI6_7";
            this.checkBoxDI6_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_7.TabIndex = 5;
            this.checkBoxDI6_7.Tag = "65";
            this.checkBoxDI6_7.Text = "ДВ6";
            this.checkBoxDI6_7.UseVisualStyleBackColor = true;
            this.checkBoxDI6_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_7
            // 
            this.checkBoxDI7_7.AutoSize = true;
            this.checkBoxDI7_7.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_7.Name = "checkBoxDI7_7";
            this.checkBoxDI7_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_7.TabIndex = 6;
            this.checkBoxDI7_7.Tag = "66";
            this.checkBoxDI7_7.Text = "ДВ7";
            this.checkBoxDI7_7.UseVisualStyleBackColor = true;
            this.checkBoxDI7_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_7
            // 
            this.checkBoxDI8_7.AutoSize = true;
            this.checkBoxDI8_7.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_7.Name = "checkBoxDI8_7";
            this.checkBoxDI8_7.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_7.TabIndex = 7;
            this.checkBoxDI8_7.Tag = "67";
            this.checkBoxDI8_7.Text = "ДВ8";
            this.checkBoxDI8_7.UseVisualStyleBackColor = true;
            this.checkBoxDI8_7.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP7
            // 
            this.groupBoxP7.Controls.Add(this.checkBoxP1_7);
            this.groupBoxP7.Controls.Add(this.checkBoxP2_7);
            this.groupBoxP7.Controls.Add(this.checkBoxP3_7);
            this.groupBoxP7.Controls.Add(this.checkBoxP4_7);
            this.groupBoxP7.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP7.Name = "groupBoxP7";
            this.groupBoxP7.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP7.TabIndex = 2;
            this.groupBoxP7.TabStop = false;
            this.groupBoxP7.Text = "Уставки";
            // 
            // checkBoxP1_7
            // 
            this.checkBoxP1_7.AutoSize = true;
            this.checkBoxP1_7.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_7.Name = "checkBoxP1_7";
            this.checkBoxP1_7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_7.TabIndex = 0;
            this.checkBoxP1_7.Text = "Уставка 1";
            this.checkBoxP1_7.UseVisualStyleBackColor = true;
            this.checkBoxP1_7.CheckedChanged += new System.EventHandler(this.checkBoxP1_7_CheckedChanged);
            // 
            // checkBoxP2_7
            // 
            this.checkBoxP2_7.AutoSize = true;
            this.checkBoxP2_7.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_7.Name = "checkBoxP2_7";
            this.checkBoxP2_7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_7.TabIndex = 1;
            this.checkBoxP2_7.Text = "Уставка 2";
            this.checkBoxP2_7.UseVisualStyleBackColor = true;
            this.checkBoxP2_7.CheckedChanged += new System.EventHandler(this.checkBoxP1_7_CheckedChanged);
            // 
            // checkBoxP3_7
            // 
            this.checkBoxP3_7.AutoSize = true;
            this.checkBoxP3_7.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_7.Name = "checkBoxP3_7";
            this.checkBoxP3_7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_7.TabIndex = 2;
            this.checkBoxP3_7.Text = "Уставка 3";
            this.checkBoxP3_7.UseVisualStyleBackColor = true;
            this.checkBoxP3_7.CheckedChanged += new System.EventHandler(this.checkBoxP1_7_CheckedChanged);
            // 
            // checkBoxP4_7
            // 
            this.checkBoxP4_7.AutoSize = true;
            this.checkBoxP4_7.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_7.Name = "checkBoxP4_7";
            this.checkBoxP4_7.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_7.TabIndex = 3;
            this.checkBoxP4_7.Text = "Уставка 4";
            this.checkBoxP4_7.UseVisualStyleBackColor = true;
            this.checkBoxP4_7.CheckedChanged += new System.EventHandler(this.checkBoxP1_7_CheckedChanged);
            // 
            // labelTimeCheck7
            // 
            this.labelTimeCheck7.AutoSize = true;
            this.labelTimeCheck7.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck7.Name = "labelTimeCheck7";
            this.labelTimeCheck7.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck7.TabIndex = 3;
            this.labelTimeCheck7.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck7
            // 
            this.textBoxTimeCheck7.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck7.Name = "textBoxTimeCheck7";
            this.textBoxTimeCheck7.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck7.TabIndex = 4;
            this.textBoxTimeCheck7.Tag = "7";
            this.textBoxTimeCheck7.Text = "0.0";
            this.textBoxTimeCheck7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck7.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck7
            // 
            this.numericUpDownTimeCheck7.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck7.Name = "numericUpDownTimeCheck7";
            this.numericUpDownTimeCheck7.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck7.TabIndex = 5;
            this.numericUpDownTimeCheck7.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck7_ValueChanged);
            // 
            // labelPulseWidth7
            // 
            this.labelPulseWidth7.AutoSize = true;
            this.labelPulseWidth7.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth7.Name = "labelPulseWidth7";
            this.labelPulseWidth7.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth7.TabIndex = 6;
            this.labelPulseWidth7.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth7
            // 
            this.textBoxPulseWidth7.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth7.Name = "textBoxPulseWidth7";
            this.textBoxPulseWidth7.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth7.TabIndex = 7;
            this.textBoxPulseWidth7.Tag = "7";
            this.textBoxPulseWidth7.Text = "Бесконечно";
            this.textBoxPulseWidth7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth7.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth7
            // 
            this.numericUpDownPulseWidth7.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth7.Name = "numericUpDownPulseWidth7";
            this.numericUpDownPulseWidth7.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth7.TabIndex = 8;
            this.numericUpDownPulseWidth7.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth7_ValueChanged);
            // 
            // groupBoxParam1_7
            // 
            this.groupBoxParam1_7.Controls.Add(this.domainUpDownParam1_7);
            this.groupBoxParam1_7.Controls.Add(this.comboBoxAlg1_7);
            this.groupBoxParam1_7.Controls.Add(this.textBoxLevel1_7);
            this.groupBoxParam1_7.Controls.Add(this.labelLevel1_7);
            this.groupBoxParam1_7.Enabled = false;
            this.groupBoxParam1_7.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_7.Name = "groupBoxParam1_7";
            this.groupBoxParam1_7.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_7.TabIndex = 9;
            this.groupBoxParam1_7.TabStop = false;
            this.groupBoxParam1_7.Text = "Уставка 1";
            // 
            // domainUpDownParam1_7
            // 
            this.domainUpDownParam1_7.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_7.Name = "domainUpDownParam1_7";
            this.domainUpDownParam1_7.ReadOnly = true;
            this.domainUpDownParam1_7.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_7.TabIndex = 0;
            this.domainUpDownParam1_7.Tag = "62";
            this.domainUpDownParam1_7.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_7
            // 
            this.comboBoxAlg1_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_7.FormattingEnabled = true;
            this.comboBoxAlg1_7.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_7.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_7.Name = "comboBoxAlg1_7";
            this.comboBoxAlg1_7.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_7.TabIndex = 1;
            this.comboBoxAlg1_7.Tag = "61";
            this.comboBoxAlg1_7.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_7
            // 
            this.textBoxLevel1_7.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_7.Name = "textBoxLevel1_7";
            this.textBoxLevel1_7.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_7.TabIndex = 2;
            this.textBoxLevel1_7.Tag = "102";
            this.textBoxLevel1_7.Text = "0.00";
            this.textBoxLevel1_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_7.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_7
            // 
            this.labelLevel1_7.AutoSize = true;
            this.labelLevel1_7.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_7.Name = "labelLevel1_7";
            this.labelLevel1_7.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_7.TabIndex = 3;
            this.labelLevel1_7.Text = "%";
            // 
            // groupBoxParam2_7
            // 
            this.groupBoxParam2_7.Controls.Add(this.domainUpDownParam2_7);
            this.groupBoxParam2_7.Controls.Add(this.comboBoxAlg2_7);
            this.groupBoxParam2_7.Controls.Add(this.textBoxLevel2_7);
            this.groupBoxParam2_7.Controls.Add(this.labelLevel2_7);
            this.groupBoxParam2_7.Enabled = false;
            this.groupBoxParam2_7.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_7.Name = "groupBoxParam2_7";
            this.groupBoxParam2_7.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_7.TabIndex = 10;
            this.groupBoxParam2_7.TabStop = false;
            this.groupBoxParam2_7.Text = "Уставка 2";
            // 
            // domainUpDownParam2_7
            // 
            this.domainUpDownParam2_7.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_7.Name = "domainUpDownParam2_7";
            this.domainUpDownParam2_7.ReadOnly = true;
            this.domainUpDownParam2_7.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_7.TabIndex = 0;
            this.domainUpDownParam2_7.Tag = "64";
            this.domainUpDownParam2_7.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_7
            // 
            this.comboBoxAlg2_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_7.FormattingEnabled = true;
            this.comboBoxAlg2_7.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_7.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_7.Name = "comboBoxAlg2_7";
            this.comboBoxAlg2_7.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_7.TabIndex = 1;
            this.comboBoxAlg2_7.Tag = "63";
            this.comboBoxAlg2_7.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_7
            // 
            this.textBoxLevel2_7.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_7.Name = "textBoxLevel2_7";
            this.textBoxLevel2_7.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_7.TabIndex = 2;
            this.textBoxLevel2_7.Tag = "105";
            this.textBoxLevel2_7.Text = "0.00";
            this.textBoxLevel2_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_7.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_7
            // 
            this.labelLevel2_7.AutoSize = true;
            this.labelLevel2_7.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_7.Name = "labelLevel2_7";
            this.labelLevel2_7.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_7.TabIndex = 3;
            this.labelLevel2_7.Text = "%";
            // 
            // groupBoxParam3_7
            // 
            this.groupBoxParam3_7.Controls.Add(this.domainUpDownParam3_7);
            this.groupBoxParam3_7.Controls.Add(this.comboBoxAlg3_7);
            this.groupBoxParam3_7.Controls.Add(this.textBoxLevel3_7);
            this.groupBoxParam3_7.Controls.Add(this.labelLevel3_7);
            this.groupBoxParam3_7.Enabled = false;
            this.groupBoxParam3_7.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_7.Name = "groupBoxParam3_7";
            this.groupBoxParam3_7.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_7.TabIndex = 11;
            this.groupBoxParam3_7.TabStop = false;
            this.groupBoxParam3_7.Text = "Уставка 3";
            // 
            // domainUpDownParam3_7
            // 
            this.domainUpDownParam3_7.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_7.Name = "domainUpDownParam3_7";
            this.domainUpDownParam3_7.ReadOnly = true;
            this.domainUpDownParam3_7.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_7.TabIndex = 0;
            this.domainUpDownParam3_7.Tag = "66";
            this.domainUpDownParam3_7.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_7
            // 
            this.comboBoxAlg3_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_7.FormattingEnabled = true;
            this.comboBoxAlg3_7.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_7.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_7.Name = "comboBoxAlg3_7";
            this.comboBoxAlg3_7.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_7.TabIndex = 1;
            this.comboBoxAlg3_7.Tag = "65";
            this.comboBoxAlg3_7.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_7
            // 
            this.textBoxLevel3_7.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_7.Name = "textBoxLevel3_7";
            this.textBoxLevel3_7.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_7.TabIndex = 2;
            this.textBoxLevel3_7.Tag = "108";
            this.textBoxLevel3_7.Text = "0.00";
            this.textBoxLevel3_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_7.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_7
            // 
            this.labelLevel3_7.AutoSize = true;
            this.labelLevel3_7.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_7.Name = "labelLevel3_7";
            this.labelLevel3_7.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_7.TabIndex = 3;
            this.labelLevel3_7.Text = "%";
            // 
            // groupBoxParam4_7
            // 
            this.groupBoxParam4_7.Controls.Add(this.domainUpDownParam4_7);
            this.groupBoxParam4_7.Controls.Add(this.comboBoxAlg4_7);
            this.groupBoxParam4_7.Controls.Add(this.textBoxLevel4_7);
            this.groupBoxParam4_7.Controls.Add(this.labelLevel4_7);
            this.groupBoxParam4_7.Enabled = false;
            this.groupBoxParam4_7.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_7.Name = "groupBoxParam4_7";
            this.groupBoxParam4_7.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_7.TabIndex = 12;
            this.groupBoxParam4_7.TabStop = false;
            this.groupBoxParam4_7.Text = "Уставка 4";
            // 
            // domainUpDownParam4_7
            // 
            this.domainUpDownParam4_7.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_7.Name = "domainUpDownParam4_7";
            this.domainUpDownParam4_7.ReadOnly = true;
            this.domainUpDownParam4_7.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_7.TabIndex = 0;
            this.domainUpDownParam4_7.Tag = "68";
            this.domainUpDownParam4_7.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_7
            // 
            this.comboBoxAlg4_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_7.FormattingEnabled = true;
            this.comboBoxAlg4_7.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_7.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_7.Name = "comboBoxAlg4_7";
            this.comboBoxAlg4_7.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_7.TabIndex = 1;
            this.comboBoxAlg4_7.Tag = "67";
            this.comboBoxAlg4_7.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_7
            // 
            this.textBoxLevel4_7.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_7.Name = "textBoxLevel4_7";
            this.textBoxLevel4_7.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_7.TabIndex = 2;
            this.textBoxLevel4_7.Tag = "111";
            this.textBoxLevel4_7.Text = "0.00";
            this.textBoxLevel4_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_7.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_7
            // 
            this.labelLevel4_7.AutoSize = true;
            this.labelLevel4_7.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_7.Name = "labelLevel4_7";
            this.labelLevel4_7.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_7.TabIndex = 3;
            this.labelLevel4_7.Text = "%";
            // 
            // tabPageDO8
            // 
            this.tabPageDO8.Controls.Add(this.panel_8);
            this.tabPageDO8.Location = new System.Drawing.Point(4, 22);
            this.tabPageDO8.Name = "tabPageDO8";
            this.tabPageDO8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDO8.Size = new System.Drawing.Size(528, 310);
            this.tabPageDO8.TabIndex = 8;
            this.tabPageDO8.Text = "Реле 8";
            this.tabPageDO8.UseVisualStyleBackColor = true;
            // 
            // panel_8
            // 
            this.panel_8.Controls.Add(this.groupBoxMode8);
            this.panel_8.Controls.Add(this.groupBoxDI8);
            this.panel_8.Controls.Add(this.groupBoxP8);
            this.panel_8.Controls.Add(this.labelTimeCheck8);
            this.panel_8.Controls.Add(this.textBoxTimeCheck8);
            this.panel_8.Controls.Add(this.numericUpDownTimeCheck8);
            this.panel_8.Controls.Add(this.labelPulseWidth8);
            this.panel_8.Controls.Add(this.textBoxPulseWidth8);
            this.panel_8.Controls.Add(this.numericUpDownPulseWidth8);
            this.panel_8.Controls.Add(this.groupBoxParam1_8);
            this.panel_8.Controls.Add(this.groupBoxParam2_8);
            this.panel_8.Controls.Add(this.groupBoxParam3_8);
            this.panel_8.Controls.Add(this.groupBoxParam4_8);
            this.panel_8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_8.Location = new System.Drawing.Point(3, 3);
            this.panel_8.Name = "panel_8";
            this.panel_8.Size = new System.Drawing.Size(522, 304);
            this.panel_8.TabIndex = 0;
            // 
            // groupBoxMode8
            // 
            this.groupBoxMode8.Controls.Add(this.radioButtonOff8);
            this.groupBoxMode8.Controls.Add(this.radioButtonOn8);
            this.groupBoxMode8.Controls.Add(this.radioButtonAnd8);
            this.groupBoxMode8.Controls.Add(this.radioButtonOr8);
            this.groupBoxMode8.Controls.Add(this.radioButtonAndNot8);
            this.groupBoxMode8.Controls.Add(this.radioButtonOrNot8);
            this.groupBoxMode8.Controls.Add(this.radioButtonTU8);
            this.groupBoxMode8.Location = new System.Drawing.Point(6, 6);
            this.groupBoxMode8.Name = "groupBoxMode8";
            this.groupBoxMode8.Size = new System.Drawing.Size(120, 186);
            this.groupBoxMode8.TabIndex = 0;
            this.groupBoxMode8.TabStop = false;
            this.groupBoxMode8.Text = "Режим";
            // 
            // radioButtonOff8
            // 
            this.radioButtonOff8.AutoSize = true;
            this.radioButtonOff8.Checked = true;
            this.radioButtonOff8.Location = new System.Drawing.Point(8, 18);
            this.radioButtonOff8.Name = "radioButtonOff8";
            this.radioButtonOff8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOff8.TabIndex = 0;
            this.radioButtonOff8.TabStop = true;
            this.radioButtonOff8.Tag = "70";
            this.radioButtonOff8.Text = "Отключено";
            this.radioButtonOff8.UseVisualStyleBackColor = true;
            this.radioButtonOff8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOn8
            // 
            this.radioButtonOn8.AutoSize = true;
            this.radioButtonOn8.Location = new System.Drawing.Point(8, 41);
            this.radioButtonOn8.Name = "radioButtonOn8";
            this.radioButtonOn8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOn8.TabIndex = 1;
            this.radioButtonOn8.Tag = "71";
            this.radioButtonOn8.Text = "Включено";
            this.radioButtonOn8.UseVisualStyleBackColor = true;
            this.radioButtonOn8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAnd8
            // 
            this.radioButtonAnd8.AutoSize = true;
            this.radioButtonAnd8.Location = new System.Drawing.Point(8, 64);
            this.radioButtonAnd8.Name = "radioButtonAnd8";
            this.radioButtonAnd8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAnd8.TabIndex = 2;
            this.radioButtonAnd8.Tag = "72";
            this.radioButtonAnd8.Text = "И";
            this.radioButtonAnd8.UseVisualStyleBackColor = true;
            this.radioButtonAnd8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOr8
            // 
            this.radioButtonOr8.AutoSize = true;
            this.radioButtonOr8.Location = new System.Drawing.Point(8, 87);
            this.radioButtonOr8.Name = "radioButtonOr8";
            this.radioButtonOr8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOr8.TabIndex = 3;
            this.radioButtonOr8.Tag = "73";
            this.radioButtonOr8.Text = "ИЛИ";
            this.radioButtonOr8.UseVisualStyleBackColor = true;
            this.radioButtonOr8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonAndNot8
            // 
            this.radioButtonAndNot8.AutoSize = true;
            this.radioButtonAndNot8.Location = new System.Drawing.Point(8, 110);
            this.radioButtonAndNot8.Name = "radioButtonAndNot8";
            this.radioButtonAndNot8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonAndNot8.TabIndex = 4;
            this.radioButtonAndNot8.Tag = "74";
            this.radioButtonAndNot8.Text = "И-НЕ";
            this.radioButtonAndNot8.UseVisualStyleBackColor = true;
            this.radioButtonAndNot8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonOrNot8
            // 
            this.radioButtonOrNot8.AutoSize = true;
            this.radioButtonOrNot8.Location = new System.Drawing.Point(8, 133);
            this.radioButtonOrNot8.Name = "radioButtonOrNot8";
            this.radioButtonOrNot8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonOrNot8.TabIndex = 5;
            this.radioButtonOrNot8.Tag = "75";
            this.radioButtonOrNot8.Text = "ИЛИ-НЕ";
            this.radioButtonOrNot8.UseVisualStyleBackColor = true;
            this.radioButtonOrNot8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // radioButtonTU8
            // 
            this.radioButtonTU8.AutoSize = true;
            this.radioButtonTU8.Location = new System.Drawing.Point(8, 156);
            this.radioButtonTU8.Name = "radioButtonTU8";
            this.radioButtonTU8.Size = new System.Drawing.Size(80, 17);
            this.radioButtonTU8.TabIndex = 6;
            this.radioButtonTU8.Tag = "76";
            this.radioButtonTU8.Text = "ТУ";
            this.radioButtonTU8.UseVisualStyleBackColor = true;
            this.radioButtonTU8.CheckedChanged += new System.EventHandler(this.radioButtonOff1_CheckedChanged);
            // 
            // groupBoxDI8
            // 
            this.groupBoxDI8.Controls.Add(this.checkBoxDI1_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI2_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI3_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI4_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI5_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI6_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI7_8);
            this.groupBoxDI8.Controls.Add(this.checkBoxDI8_8);
            this.groupBoxDI8.Location = new System.Drawing.Point(132, 6);
            this.groupBoxDI8.Name = "groupBoxDI8";
            this.groupBoxDI8.Size = new System.Drawing.Size(200, 66);
            this.groupBoxDI8.TabIndex = 1;
            this.groupBoxDI8.TabStop = false;
            this.groupBoxDI8.Text = "Дискретные входы";
            // 
            // checkBoxDI1_8
            // 
            this.checkBoxDI1_8.AutoSize = true;
            this.checkBoxDI1_8.Location = new System.Drawing.Point(8, 19);
            this.checkBoxDI1_8.Name = "checkBoxDI1_8";
            this.checkBoxDI1_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI1_8.TabIndex = 0;
            this.checkBoxDI1_8.Tag = "70";
            this.checkBoxDI1_8.Text = "ДВ1";
            this.checkBoxDI1_8.UseVisualStyleBackColor = true;
            this.checkBoxDI1_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI2_8
            // 
            this.checkBoxDI2_8.AutoSize = true;
            this.checkBoxDI2_8.Location = new System.Drawing.Point(56, 19);
            this.checkBoxDI2_8.Name = "checkBoxDI2_8";
            this.checkBoxDI2_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI2_8.TabIndex = 1;
            this.checkBoxDI2_8.Tag = "71";
            this.checkBoxDI2_8.Text = "ДВ2";
            this.checkBoxDI2_8.UseVisualStyleBackColor = true;
            this.checkBoxDI2_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI3_8
            // 
            this.checkBoxDI3_8.AutoSize = true;
            this.checkBoxDI3_8.Location = new System.Drawing.Point(104, 19);
            this.checkBoxDI3_8.Name = "checkBoxDI3_8";
            this.checkBoxDI3_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI3_8.TabIndex = 2;
            this.checkBoxDI3_8.Tag = "72";
            this.checkBoxDI3_8.Text = "ДВ3";
            this.checkBoxDI3_8.UseVisualStyleBackColor = true;
            this.checkBoxDI3_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI4_8
            // 
            this.checkBoxDI4_8.AutoSize = true;
            this.checkBoxDI4_8.Location = new System.Drawing.Point(152, 19);
            this.checkBoxDI4_8.Name = "checkBoxDI4_8";
            this.checkBoxDI4_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI4_8.TabIndex = 3;
            this.checkBoxDI4_8.Tag = "73";
            this.checkBoxDI4_8.Text = "ДВ4";
            this.checkBoxDI4_8.UseVisualStyleBackColor = true;
            this.checkBoxDI4_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI5_8
            // 
            this.checkBoxDI5_8.AutoSize = true;
            this.checkBoxDI5_8.Location = new System.Drawing.Point(8, 42);
            this.checkBoxDI5_8.Name = "checkBoxDI5_8";
            this.checkBoxDI5_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI5_8.TabIndex = 4;
            this.checkBoxDI5_8.Tag = "74";
            this.checkBoxDI5_8.Text = "ДВ5";
            this.checkBoxDI5_8.UseVisualStyleBackColor = true;
            this.checkBoxDI5_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI6_8
            // 
            this.checkBoxDI6_8.AutoSize = true;
            this.checkBoxDI6_8.Location = new System.Drawing.Point(56, 42);
            this.checkBoxDI6_8.Name = "checkBoxDI6_8";
            this.checkBoxDI6_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI6_8.TabIndex = 5;
            this.checkBoxDI6_8.Tag = "75";
            this.checkBoxDI6_8.Text = "ДВ6";
            this.checkBoxDI6_8.UseVisualStyleBackColor = true;
            this.checkBoxDI6_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI7_8
            // 
            this.checkBoxDI7_8.AutoSize = true;
            this.checkBoxDI7_8.Location = new System.Drawing.Point(104, 42);
            this.checkBoxDI7_8.Name = "checkBoxDI7_8";
            this.checkBoxDI7_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI7_8.TabIndex = 6;
            this.checkBoxDI7_8.Tag = "76";
            this.checkBoxDI7_8.Text = "ДВ7";
            this.checkBoxDI7_8.UseVisualStyleBackColor = true;
            this.checkBoxDI7_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // checkBoxDI8_8
            // 
            this.checkBoxDI8_8.AutoSize = true;
            this.checkBoxDI8_8.Location = new System.Drawing.Point(152, 42);
            this.checkBoxDI8_8.Name = "checkBoxDI8_8";
            this.checkBoxDI8_8.Size = new System.Drawing.Size(46, 17);
            this.checkBoxDI8_8.TabIndex = 7;
            this.checkBoxDI8_8.Tag = "77";
            this.checkBoxDI8_8.Text = "ДВ8";
            this.checkBoxDI8_8.UseVisualStyleBackColor = true;
            this.checkBoxDI8_8.CheckedChanged += new System.EventHandler(this.checkBoxDI1_1_CheckedChanged);
            // 
            // groupBoxP8
            // 
            this.groupBoxP8.Controls.Add(this.checkBoxP1_8);
            this.groupBoxP8.Controls.Add(this.checkBoxP2_8);
            this.groupBoxP8.Controls.Add(this.checkBoxP3_8);
            this.groupBoxP8.Controls.Add(this.checkBoxP4_8);
            this.groupBoxP8.Location = new System.Drawing.Point(338, 6);
            this.groupBoxP8.Name = "groupBoxP8";
            this.groupBoxP8.Size = new System.Drawing.Size(182, 66);
            this.groupBoxP8.TabIndex = 2;
            this.groupBoxP8.TabStop = false;
            this.groupBoxP8.Text = "Уставки";
            // 
            // checkBoxP1_8
            // 
            this.checkBoxP1_8.AutoSize = true;
            this.checkBoxP1_8.Location = new System.Drawing.Point(8, 19);
            this.checkBoxP1_8.Name = "checkBoxP1_8";
            this.checkBoxP1_8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP1_8.TabIndex = 0;
            this.checkBoxP1_8.Text = "Уставка 1";
            this.checkBoxP1_8.UseVisualStyleBackColor = true;
            this.checkBoxP1_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
            // 
            // checkBoxP2_8
            // 
            this.checkBoxP2_8.AutoSize = true;
            this.checkBoxP2_8.Location = new System.Drawing.Point(96, 19);
            this.checkBoxP2_8.Name = "checkBoxP2_8";
            this.checkBoxP2_8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP2_8.TabIndex = 1;
            this.checkBoxP2_8.Text = "Уставка 2";
            this.checkBoxP2_8.UseVisualStyleBackColor = true;
            this.checkBoxP2_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
            // 
            // checkBoxP3_8
            // 
            this.checkBoxP3_8.AutoSize = true;
            this.checkBoxP3_8.Location = new System.Drawing.Point(8, 42);
            this.checkBoxP3_8.Name = "checkBoxP3_8";
            this.checkBoxP3_8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP3_8.TabIndex = 2;
            this.checkBoxP3_8.Text = "Уставка 3";
            this.checkBoxP3_8.UseVisualStyleBackColor = true;
            this.checkBoxP3_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
            // 
            // checkBoxP4_8
            // 
            this.checkBoxP4_8.AutoSize = true;
            this.checkBoxP4_8.Location = new System.Drawing.Point(96, 42);
            this.checkBoxP4_8.Name = "checkBoxP4_8";
            this.checkBoxP4_8.Size = new System.Drawing.Size(80, 17);
            this.checkBoxP4_8.TabIndex = 3;
            this.checkBoxP4_8.Text = "Уставка 4";
            this.checkBoxP4_8.UseVisualStyleBackColor = true;
            this.checkBoxP4_8.CheckedChanged += new System.EventHandler(this.checkBoxP1_8_CheckedChanged);
            // 
            // labelTimeCheck8
            // 
            this.labelTimeCheck8.AutoSize = true;
            this.labelTimeCheck8.Location = new System.Drawing.Point(138, 88);
            this.labelTimeCheck8.Name = "labelTimeCheck8";
            this.labelTimeCheck8.Size = new System.Drawing.Size(120, 13);
            this.labelTimeCheck8.TabIndex = 3;
            this.labelTimeCheck8.Text = "Время удержания, с";
            // 
            // textBoxTimeCheck8
            // 
            this.textBoxTimeCheck8.Location = new System.Drawing.Point(290, 85);
            this.textBoxTimeCheck8.Name = "textBoxTimeCheck8";
            this.textBoxTimeCheck8.Size = new System.Drawing.Size(70, 20);
            this.textBoxTimeCheck8.TabIndex = 4;
            this.textBoxTimeCheck8.Tag = "8";
            this.textBoxTimeCheck8.Text = "0.0";
            this.textBoxTimeCheck8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTimeCheck8.Leave += new System.EventHandler(this.textBoxTimeCheck1_Leave);
            // 
            // numericUpDownTimeCheck8
            // 
            this.numericUpDownTimeCheck8.Location = new System.Drawing.Point(290, 85);
            this.numericUpDownTimeCheck8.Name = "numericUpDownTimeCheck8";
            this.numericUpDownTimeCheck8.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownTimeCheck8.TabIndex = 5;
            this.numericUpDownTimeCheck8.ValueChanged += new System.EventHandler(this.numericUpDownTimeCheck8_ValueChanged);
            // 
            // labelPulseWidth8
            // 
            this.labelPulseWidth8.AutoSize = true;
            this.labelPulseWidth8.Location = new System.Drawing.Point(138, 117);
            this.labelPulseWidth8.Name = "labelPulseWidth8";
            this.labelPulseWidth8.Size = new System.Drawing.Size(140, 13);
            this.labelPulseWidth8.TabIndex = 6;
            this.labelPulseWidth8.Text = "Длительность импульса, с";
            // 
            // textBoxPulseWidth8
            // 
            this.textBoxPulseWidth8.Location = new System.Drawing.Point(290, 114);
            this.textBoxPulseWidth8.Name = "textBoxPulseWidth8";
            this.textBoxPulseWidth8.Size = new System.Drawing.Size(70, 20);
            this.textBoxPulseWidth8.TabIndex = 7;
            this.textBoxPulseWidth8.Tag = "8";
            this.textBoxPulseWidth8.Text = "Бесконечно";
            this.textBoxPulseWidth8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPulseWidth8.Leave += new System.EventHandler(this.textBoxPulseWidth1_Leave);
            // 
            // numericUpDownPulseWidth8
            // 
            this.numericUpDownPulseWidth8.Location = new System.Drawing.Point(290, 114);
            this.numericUpDownPulseWidth8.Name = "numericUpDownPulseWidth8";
            this.numericUpDownPulseWidth8.Size = new System.Drawing.Size(88, 20);
            this.numericUpDownPulseWidth8.TabIndex = 8;
            this.numericUpDownPulseWidth8.ValueChanged += new System.EventHandler(this.numericUpDownPulseWidth8_ValueChanged);
            // 
            // groupBoxParam1_8
            // 
            this.groupBoxParam1_8.Controls.Add(this.domainUpDownParam1_8);
            this.groupBoxParam1_8.Controls.Add(this.comboBoxAlg1_8);
            this.groupBoxParam1_8.Controls.Add(this.textBoxLevel1_8);
            this.groupBoxParam1_8.Controls.Add(this.labelLevel1_8);
            this.groupBoxParam1_8.Enabled = false;
            this.groupBoxParam1_8.Location = new System.Drawing.Point(6, 198);
            this.groupBoxParam1_8.Name = "groupBoxParam1_8";
            this.groupBoxParam1_8.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam1_8.TabIndex = 9;
            this.groupBoxParam1_8.TabStop = false;
            this.groupBoxParam1_8.Text = "Уставка 1";
            // 
            // domainUpDownParam1_8
            // 
            this.domainUpDownParam1_8.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam1_8.Name = "domainUpDownParam1_8";
            this.domainUpDownParam1_8.ReadOnly = true;
            this.domainUpDownParam1_8.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam1_8.TabIndex = 0;
            this.domainUpDownParam1_8.Tag = "72";
            this.domainUpDownParam1_8.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg1_8
            // 
            this.comboBoxAlg1_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg1_8.FormattingEnabled = true;
            this.comboBoxAlg1_8.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg1_8.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg1_8.Name = "comboBoxAlg1_8";
            this.comboBoxAlg1_8.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg1_8.TabIndex = 1;
            this.comboBoxAlg1_8.Tag = "71";
            this.comboBoxAlg1_8.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel1_8
            // 
            this.textBoxLevel1_8.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel1_8.Name = "textBoxLevel1_8";
            this.textBoxLevel1_8.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel1_8.TabIndex = 2;
            this.textBoxLevel1_8.Tag = "118";
            this.textBoxLevel1_8.Text = "0.00";
            this.textBoxLevel1_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel1_8.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel1_8
            // 
            this.labelLevel1_8.AutoSize = true;
            this.labelLevel1_8.Location = new System.Drawing.Point(72, 75);
            this.labelLevel1_8.Name = "labelLevel1_8";
            this.labelLevel1_8.Size = new System.Drawing.Size(15, 13);
            this.labelLevel1_8.TabIndex = 3;
            this.labelLevel1_8.Text = "%";
            // 
            // groupBoxParam2_8
            // 
            this.groupBoxParam2_8.Controls.Add(this.domainUpDownParam2_8);
            this.groupBoxParam2_8.Controls.Add(this.comboBoxAlg2_8);
            this.groupBoxParam2_8.Controls.Add(this.textBoxLevel2_8);
            this.groupBoxParam2_8.Controls.Add(this.labelLevel2_8);
            this.groupBoxParam2_8.Enabled = false;
            this.groupBoxParam2_8.Location = new System.Drawing.Point(135, 198);
            this.groupBoxParam2_8.Name = "groupBoxParam2_8";
            this.groupBoxParam2_8.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam2_8.TabIndex = 10;
            this.groupBoxParam2_8.TabStop = false;
            this.groupBoxParam2_8.Text = "Уставка 2";
            // 
            // domainUpDownParam2_8
            // 
            this.domainUpDownParam2_8.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam2_8.Name = "domainUpDownParam2_8";
            this.domainUpDownParam2_8.ReadOnly = true;
            this.domainUpDownParam2_8.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam2_8.TabIndex = 0;
            this.domainUpDownParam2_8.Tag = "74";
            this.domainUpDownParam2_8.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg2_8
            // 
            this.comboBoxAlg2_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg2_8.FormattingEnabled = true;
            this.comboBoxAlg2_8.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg2_8.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg2_8.Name = "comboBoxAlg2_8";
            this.comboBoxAlg2_8.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg2_8.TabIndex = 1;
            this.comboBoxAlg2_8.Tag = "73";
            this.comboBoxAlg2_8.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel2_8
            // 
            this.textBoxLevel2_8.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel2_8.Name = "textBoxLevel2_8";
            this.textBoxLevel2_8.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel2_8.TabIndex = 2;
            this.textBoxLevel2_8.Tag = "121";
            this.textBoxLevel2_8.Text = "0.00";
            this.textBoxLevel2_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel2_8.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel2_8
            // 
            this.labelLevel2_8.AutoSize = true;
            this.labelLevel2_8.Location = new System.Drawing.Point(72, 75);
            this.labelLevel2_8.Name = "labelLevel2_8";
            this.labelLevel2_8.Size = new System.Drawing.Size(15, 13);
            this.labelLevel2_8.TabIndex = 3;
            this.labelLevel2_8.Text = "%";
            // 
            // groupBoxParam3_8
            // 
            this.groupBoxParam3_8.Controls.Add(this.domainUpDownParam3_8);
            this.groupBoxParam3_8.Controls.Add(this.comboBoxAlg3_8);
            this.groupBoxParam3_8.Controls.Add(this.textBoxLevel3_8);
            this.groupBoxParam3_8.Controls.Add(this.labelLevel3_8);
            this.groupBoxParam3_8.Enabled = false;
            this.groupBoxParam3_8.Location = new System.Drawing.Point(264, 198);
            this.groupBoxParam3_8.Name = "groupBoxParam3_8";
            this.groupBoxParam3_8.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam3_8.TabIndex = 11;
            this.groupBoxParam3_8.TabStop = false;
            this.groupBoxParam3_8.Text = "Уставка 3";
            // 
            // domainUpDownParam3_8
            // 
            this.domainUpDownParam3_8.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam3_8.Name = "domainUpDownParam3_8";
            this.domainUpDownParam3_8.ReadOnly = true;
            this.domainUpDownParam3_8.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam3_8.TabIndex = 0;
            this.domainUpDownParam3_8.Tag = "76";
            this.domainUpDownParam3_8.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg3_8
            // 
            this.comboBoxAlg3_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg3_8.FormattingEnabled = true;
            this.comboBoxAlg3_8.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg3_8.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg3_8.Name = "comboBoxAlg3_8";
            this.comboBoxAlg3_8.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg3_8.TabIndex = 1;
            this.comboBoxAlg3_8.Tag = "75";
            this.comboBoxAlg3_8.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel3_8
            // 
            this.textBoxLevel3_8.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel3_8.Name = "textBoxLevel3_8";
            this.textBoxLevel3_8.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel3_8.TabIndex = 2;
            this.textBoxLevel3_8.Tag = "124";
            this.textBoxLevel3_8.Text = "0.00";
            this.textBoxLevel3_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel3_8.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel3_8
            // 
            this.labelLevel3_8.AutoSize = true;
            this.labelLevel3_8.Location = new System.Drawing.Point(72, 75);
            this.labelLevel3_8.Name = "labelLevel3_8";
            this.labelLevel3_8.Size = new System.Drawing.Size(15, 13);
            this.labelLevel3_8.TabIndex = 3;
            this.labelLevel3_8.Text = "%";
            // 
            // groupBoxParam4_8
            // 
            this.groupBoxParam4_8.Controls.Add(this.domainUpDownParam4_8);
            this.groupBoxParam4_8.Controls.Add(this.comboBoxAlg4_8);
            this.groupBoxParam4_8.Controls.Add(this.textBoxLevel4_8);
            this.groupBoxParam4_8.Controls.Add(this.labelLevel4_8);
            this.groupBoxParam4_8.Enabled = false;
            this.groupBoxParam4_8.Location = new System.Drawing.Point(393, 198);
            this.groupBoxParam4_8.Name = "groupBoxParam4_8";
            this.groupBoxParam4_8.Size = new System.Drawing.Size(124, 100);
            this.groupBoxParam4_8.TabIndex = 12;
            this.groupBoxParam4_8.TabStop = false;
            this.groupBoxParam4_8.Text = "Уставка 4";
            // 
            // domainUpDownParam4_8
            // 
            this.domainUpDownParam4_8.Location = new System.Drawing.Point(6, 19);
            this.domainUpDownParam4_8.Name = "domainUpDownParam4_8";
            this.domainUpDownParam4_8.ReadOnly = true;
            this.domainUpDownParam4_8.Size = new System.Drawing.Size(112, 20);
            this.domainUpDownParam4_8.TabIndex = 0;
            this.domainUpDownParam4_8.Tag = "78";
            this.domainUpDownParam4_8.SelectedItemChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // comboBoxAlg4_8
            // 
            this.comboBoxAlg4_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAlg4_8.FormattingEnabled = true;
            this.comboBoxAlg4_8.Items.AddRange(new object[] {
            "Больше уровня",
            "Меньше уровня"});
            this.comboBoxAlg4_8.Location = new System.Drawing.Point(6, 45);
            this.comboBoxAlg4_8.Name = "comboBoxAlg4_8";
            this.comboBoxAlg4_8.Size = new System.Drawing.Size(112, 21);
            this.comboBoxAlg4_8.TabIndex = 1;
            this.comboBoxAlg4_8.Tag = "77";
            this.comboBoxAlg4_8.SelectedIndexChanged += new System.EventHandler(this.domainUpDownParam1_1_SelectedItemChanged);
            // 
            // textBoxLevel4_8
            // 
            this.textBoxLevel4_8.Location = new System.Drawing.Point(6, 72);
            this.textBoxLevel4_8.Name = "textBoxLevel4_8";
            this.textBoxLevel4_8.Size = new System.Drawing.Size(62, 20);
            this.textBoxLevel4_8.TabIndex = 2;
            this.textBoxLevel4_8.Tag = "127";
            this.textBoxLevel4_8.Text = "0.00";
            this.textBoxLevel4_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLevel4_8.Leave += new System.EventHandler(this.textBoxLevel1_1_Leave);
            // 
            // labelLevel4_8
            // 
            this.labelLevel4_8.AutoSize = true;
            this.labelLevel4_8.Location = new System.Drawing.Point(72, 75);
            this.labelLevel4_8.Name = "labelLevel4_8";
            this.labelLevel4_8.Size = new System.Drawing.Size(15, 13);
            this.labelLevel4_8.TabIndex = 3;
            this.labelLevel4_8.Text = "%";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 220;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 494);
            this.Controls.Add(this.tabControlDO);
            this.Controls.Add(this.buttonBreak);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonPutConfig);
            this.Controls.Add(this.buttonGetConfig);
            this.Controls.Add(this.textBoxI8);
            this.Controls.Add(this.textBoxI7);
            this.Controls.Add(this.textBoxI6);
            this.Controls.Add(this.textBoxI5);
            this.Controls.Add(this.textBoxI4);
            this.Controls.Add(this.textBoxI3);
            this.Controls.Add(this.textBoxI2);
            this.Controls.Add(this.textBoxI1);
            this.Controls.Add(this.textBoxK8);
            this.Controls.Add(this.textBoxK7);
            this.Controls.Add(this.textBoxK6);
            this.Controls.Add(this.textBoxK5);
            this.Controls.Add(this.textBoxK4);
            this.Controls.Add(this.textBoxK3);
            this.Controls.Add(this.textBoxK2);
            this.Controls.Add(this.textBoxK1);
            this.Controls.Add(this.labelInputs);
            this.Controls.Add(this.labelRelay);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.labelDevNum);
            this.Controls.Add(this.labelDevName);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Настройка реле и дискретных входов";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.LocationChanged += new System.EventHandler(this.Form1_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPulseWidth1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimeCheck1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDI1)).EndInit();
            this.tabControlDO.ResumeLayout(false);
            this.tabPageDO8.ResumeLayout(false);
            this.panel_8.ResumeLayout(false);
            this.panel_8.PerformLayout();
            this.groupBoxParam4_8.ResumeLayout(false);
            this.groupBoxParam4_8.PerformLayout();
            this.groupBoxParam3_8.ResumeLayout(false);
            this.groupBoxParam3_8.PerformLayout();
            this.groupBoxParam2_8.ResumeLayout(false);
            this.groupBoxParam2_8.PerformLayout();
            this.groupBoxParam1_8.ResumeLayout(false);
            this.groupBoxParam1_8.PerformLayout();
            this.groupBoxP8.ResumeLayout(false);
            this.groupBoxP8.PerformLayout();
            this.groupBoxDI8.ResumeLayout(false);
            this.groupBoxDI8.PerformLayout();
            this.groupBoxMode8.ResumeLayout(false);
            this.groupBoxMode8.PerformLayout();
            this.tabPageDO7.ResumeLayout(false);
            this.panel_7.ResumeLayout(false);
            this.panel_7.PerformLayout();
            this.groupBoxParam4_7.ResumeLayout(false);
            this.groupBoxParam4_7.PerformLayout();
            this.groupBoxParam3_7.ResumeLayout(false);
            this.groupBoxParam3_7.PerformLayout();
            this.groupBoxParam2_7.ResumeLayout(false);
            this.groupBoxParam2_7.PerformLayout();
            this.groupBoxParam1_7.ResumeLayout(false);
            this.groupBoxParam1_7.PerformLayout();
            this.groupBoxP7.ResumeLayout(false);
            this.groupBoxP7.PerformLayout();
            this.groupBoxDI7.ResumeLayout(false);
            this.groupBoxDI7.PerformLayout();
            this.groupBoxMode7.ResumeLayout(false);
            this.groupBoxMode7.PerformLayout();
            this.tabPageDO6.ResumeLayout(false);
            this.panel_6.ResumeLayout(false);
            this.panel_6.PerformLayout();
            this.groupBoxParam4_6.ResumeLayout(false);
            this.groupBoxParam4_6.PerformLayout();
            this.groupBoxParam3_6.ResumeLayout(false);
            this.groupBoxParam3_6.PerformLayout();
            this.groupBoxParam2_6.ResumeLayout(false);
            this.groupBoxParam2_6.PerformLayout();
            this.groupBoxParam1_6.ResumeLayout(false);
            this.groupBoxParam1_6.PerformLayout();
            this.groupBoxP6.ResumeLayout(false);
            this.groupBoxP6.PerformLayout();
            this.groupBoxDI6.ResumeLayout(false);
            this.groupBoxDI6.PerformLayout();
            this.groupBoxMode6.ResumeLayout(false);
            this.groupBoxMode6.PerformLayout();
            this.tabPageDO5.ResumeLayout(false);
            this.panel_5.ResumeLayout(false);
            this.panel_5.PerformLayout();
            this.groupBoxParam4_5.ResumeLayout(false);
            this.groupBoxParam4_5.PerformLayout();
            this.groupBoxParam3_5.ResumeLayout(false);
            this.groupBoxParam3_5.PerformLayout();
            this.groupBoxParam2_5.ResumeLayout(false);
            this.groupBoxParam2_5.PerformLayout();
            this.groupBoxParam1_5.ResumeLayout(false);
            this.groupBoxParam1_5.PerformLayout();
            this.groupBoxP5.ResumeLayout(false);
            this.groupBoxP5.PerformLayout();
            this.groupBoxDI5.ResumeLayout(false);
            this.groupBoxDI5.PerformLayout();
            this.groupBoxMode5.ResumeLayout(false);
            this.groupBoxMode5.PerformLayout();
            this.tabPageDO4.ResumeLayout(false);
            this.panel_4.ResumeLayout(false);
            this.panel_4.PerformLayout();
            this.groupBoxParam4_4.ResumeLayout(false);
            this.groupBoxParam4_4.PerformLayout();
            this.groupBoxParam3_4.ResumeLayout(false);
            this.groupBoxParam3_4.PerformLayout();
            this.groupBoxParam2_4.ResumeLayout(false);
            this.groupBoxParam2_4.PerformLayout();
            this.groupBoxParam1_4.ResumeLayout(false);
            this.groupBoxParam1_4.PerformLayout();
            this.groupBoxP4.ResumeLayout(false);
            this.groupBoxP4.PerformLayout();
            this.groupBoxDI4.ResumeLayout(false);
            this.groupBoxDI4.PerformLayout();
            this.groupBoxMode4.ResumeLayout(false);
            this.groupBoxMode4.PerformLayout();
            this.tabPageDO3.ResumeLayout(false);
            this.panel_3.ResumeLayout(false);
            this.panel_3.PerformLayout();
            this.groupBoxParam4_3.ResumeLayout(false);
            this.groupBoxParam4_3.PerformLayout();
            this.groupBoxParam3_3.ResumeLayout(false);
            this.groupBoxParam3_3.PerformLayout();
            this.groupBoxParam2_3.ResumeLayout(false);
            this.groupBoxParam2_3.PerformLayout();
            this.groupBoxParam1_3.ResumeLayout(false);
            this.groupBoxParam1_3.PerformLayout();
            this.groupBoxP3.ResumeLayout(false);
            this.groupBoxP3.PerformLayout();
            this.groupBoxDI3.ResumeLayout(false);
            this.groupBoxDI3.PerformLayout();
            this.groupBoxMode3.ResumeLayout(false);
            this.groupBoxMode3.PerformLayout();
            this.tabPageDO2.ResumeLayout(false);
            this.panel_2.ResumeLayout(false);
            this.panel_2.PerformLayout();
            this.groupBoxParam4_2.ResumeLayout(false);
            this.groupBoxParam4_2.PerformLayout();
            this.groupBoxParam3_2.ResumeLayout(false);
            this.groupBoxParam3_2.PerformLayout();
            this.groupBoxParam2_2.ResumeLayout(false);
            this.groupBoxParam2_2.PerformLayout();
            this.groupBoxParam1_2.ResumeLayout(false);
            this.groupBoxParam1_2.PerformLayout();
            this.groupBoxP2.ResumeLayout(false);
            this.groupBoxP2.PerformLayout();
            this.groupBoxDI2.ResumeLayout(false);
            this.groupBoxDI2.PerformLayout();
            this.groupBoxMode2.ResumeLayout(false);
            this.groupBoxMode2.PerformLayout();
            this.tabPageDO1.ResumeLayout(false);
            this.panel_1.ResumeLayout(false);
            this.panel_1.PerformLayout();
            this.groupBoxParam4_1.ResumeLayout(false);
            this.groupBoxParam4_1.PerformLayout();
            this.groupBoxParam3_1.ResumeLayout(false);
            this.groupBoxParam3_1.PerformLayout();
            this.groupBoxParam2_1.ResumeLayout(false);
            this.groupBoxParam2_1.PerformLayout();
            this.groupBoxParam1_1.ResumeLayout(false);
            this.groupBoxParam1_1.PerformLayout();
            this.groupBoxP1.ResumeLayout(false);
            this.groupBoxP1.PerformLayout();
            this.groupBoxDI1.ResumeLayout(false);
            this.groupBoxDI1.PerformLayout();
            this.groupBoxMode1.ResumeLayout(false);
            this.groupBoxMode1.PerformLayout();
            this.tabPageDI.ResumeLayout(false);
            this.panelDI.ResumeLayout(false);
            this.panelDI.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPort;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxBaud;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxParity;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxDeviceNumber;
        private System.Windows.Forms.ToolStripMenuItem startToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem communicationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarPut;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Label labelDevName;
        private System.Windows.Forms.Label labelDevNum;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelRelay;
        private System.Windows.Forms.Label labelInputs;
        private System.Windows.Forms.TextBox textBoxK1;
        private System.Windows.Forms.TextBox textBoxK2;
        private System.Windows.Forms.TextBox textBoxK3;
        private System.Windows.Forms.TextBox textBoxK4;
        private System.Windows.Forms.TextBox textBoxK5;
        private System.Windows.Forms.TextBox textBoxK6;
        private System.Windows.Forms.TextBox textBoxK7;
        private System.Windows.Forms.TextBox textBoxK8;
        private System.Windows.Forms.TextBox textBoxI1;
        private System.Windows.Forms.TextBox textBoxI2;
        private System.Windows.Forms.TextBox textBoxI3;
        private System.Windows.Forms.TextBox textBoxI4;
        private System.Windows.Forms.TextBox textBoxI5;
        private System.Windows.Forms.TextBox textBoxI6;
        private System.Windows.Forms.TextBox textBoxI7;
        private System.Windows.Forms.TextBox textBoxI8;
        private System.Windows.Forms.Button buttonGetConfig;
        private System.Windows.Forms.Button buttonPutConfig;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button buttonBreak;
        private System.Windows.Forms.Label labelDIHeader;
        private System.Windows.Forms.Label labelDI1;
        private System.Windows.Forms.TextBox textBoxDI1;
        private System.Windows.Forms.NumericUpDown numericUpDownDI1;
        private System.Windows.Forms.Label labelDI2;
        private System.Windows.Forms.TextBox textBoxDI2;
        private System.Windows.Forms.NumericUpDown numericUpDownDI2;
        private System.Windows.Forms.Label labelDI3;
        private System.Windows.Forms.TextBox textBoxDI3;
        private System.Windows.Forms.NumericUpDown numericUpDownDI3;
        private System.Windows.Forms.Label labelDI4;
        private System.Windows.Forms.TextBox textBoxDI4;
        private System.Windows.Forms.NumericUpDown numericUpDownDI4;
        private System.Windows.Forms.Label labelDI5;
        private System.Windows.Forms.TextBox textBoxDI5;
        private System.Windows.Forms.NumericUpDown numericUpDownDI5;
        private System.Windows.Forms.Label labelDI6;
        private System.Windows.Forms.TextBox textBoxDI6;
        private System.Windows.Forms.NumericUpDown numericUpDownDI6;
        private System.Windows.Forms.Label labelDI7;
        private System.Windows.Forms.TextBox textBoxDI7;
        private System.Windows.Forms.NumericUpDown numericUpDownDI7;
        private System.Windows.Forms.Label labelDI8;
        private System.Windows.Forms.TextBox textBoxDI8;
        private System.Windows.Forms.NumericUpDown numericUpDownDI8;
        private System.Windows.Forms.Panel panelDI;
        private System.Windows.Forms.TabPage tabPageDI;
        private System.Windows.Forms.RadioButton radioButtonOff1;
        private System.Windows.Forms.RadioButton radioButtonOn1;
        private System.Windows.Forms.RadioButton radioButtonAnd1;
        private System.Windows.Forms.RadioButton radioButtonOr1;
        private System.Windows.Forms.RadioButton radioButtonAndNot1;
        private System.Windows.Forms.RadioButton radioButtonOrNot1;
        private System.Windows.Forms.RadioButton radioButtonTU1;
        private System.Windows.Forms.GroupBox groupBoxMode1;
        private System.Windows.Forms.CheckBox checkBoxDI1_1;
        private System.Windows.Forms.CheckBox checkBoxDI2_1;
        private System.Windows.Forms.CheckBox checkBoxDI3_1;
        private System.Windows.Forms.CheckBox checkBoxDI4_1;
        private System.Windows.Forms.CheckBox checkBoxDI5_1;
        private System.Windows.Forms.CheckBox checkBoxDI6_1;
        private System.Windows.Forms.CheckBox checkBoxDI7_1;
        private System.Windows.Forms.CheckBox checkBoxDI8_1;
        private System.Windows.Forms.GroupBox groupBoxDI1;
        private System.Windows.Forms.CheckBox checkBoxP1_1;
        private System.Windows.Forms.CheckBox checkBoxP2_1;
        private System.Windows.Forms.CheckBox checkBoxP3_1;
        private System.Windows.Forms.CheckBox checkBoxP4_1;
        private System.Windows.Forms.GroupBox groupBoxP1;
        private System.Windows.Forms.Label labelTimeCheck1;
        private System.Windows.Forms.TextBox textBoxTimeCheck1;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck1;
        private System.Windows.Forms.Label labelPulseWidth1;
        private System.Windows.Forms.TextBox textBoxPulseWidth1;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth1;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_1;
        private System.Windows.Forms.ComboBox comboBoxAlg1_1;
        private System.Windows.Forms.TextBox textBoxLevel1_1;
        private System.Windows.Forms.Label labelLevel1_1;
        private System.Windows.Forms.GroupBox groupBoxParam1_1;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_1;
        private System.Windows.Forms.ComboBox comboBoxAlg2_1;
        private System.Windows.Forms.TextBox textBoxLevel2_1;
        private System.Windows.Forms.Label labelLevel2_1;
        private System.Windows.Forms.GroupBox groupBoxParam2_1;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_1;
        private System.Windows.Forms.ComboBox comboBoxAlg3_1;
        private System.Windows.Forms.TextBox textBoxLevel3_1;
        private System.Windows.Forms.Label labelLevel3_1;
        private System.Windows.Forms.GroupBox groupBoxParam3_1;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_1;
        private System.Windows.Forms.ComboBox comboBoxAlg4_1;
        private System.Windows.Forms.TextBox textBoxLevel4_1;
        private System.Windows.Forms.Label labelLevel4_1;
        private System.Windows.Forms.GroupBox groupBoxParam4_1;
        private System.Windows.Forms.Panel panel_1;
        private System.Windows.Forms.TabPage tabPageDO1;
        private System.Windows.Forms.RadioButton radioButtonOff2;
        private System.Windows.Forms.RadioButton radioButtonOn2;
        private System.Windows.Forms.RadioButton radioButtonAnd2;
        private System.Windows.Forms.RadioButton radioButtonOr2;
        private System.Windows.Forms.RadioButton radioButtonAndNot2;
        private System.Windows.Forms.RadioButton radioButtonOrNot2;
        private System.Windows.Forms.RadioButton radioButtonTU2;
        private System.Windows.Forms.GroupBox groupBoxMode2;
        private System.Windows.Forms.CheckBox checkBoxDI1_2;
        private System.Windows.Forms.CheckBox checkBoxDI2_2;
        private System.Windows.Forms.CheckBox checkBoxDI3_2;
        private System.Windows.Forms.CheckBox checkBoxDI4_2;
        private System.Windows.Forms.CheckBox checkBoxDI5_2;
        private System.Windows.Forms.CheckBox checkBoxDI6_2;
        private System.Windows.Forms.CheckBox checkBoxDI7_2;
        private System.Windows.Forms.CheckBox checkBoxDI8_2;
        private System.Windows.Forms.GroupBox groupBoxDI2;
        private System.Windows.Forms.CheckBox checkBoxP1_2;
        private System.Windows.Forms.CheckBox checkBoxP2_2;
        private System.Windows.Forms.CheckBox checkBoxP3_2;
        private System.Windows.Forms.CheckBox checkBoxP4_2;
        private System.Windows.Forms.GroupBox groupBoxP2;
        private System.Windows.Forms.Label labelTimeCheck2;
        private System.Windows.Forms.TextBox textBoxTimeCheck2;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck2;
        private System.Windows.Forms.Label labelPulseWidth2;
        private System.Windows.Forms.TextBox textBoxPulseWidth2;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth2;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_2;
        private System.Windows.Forms.ComboBox comboBoxAlg1_2;
        private System.Windows.Forms.TextBox textBoxLevel1_2;
        private System.Windows.Forms.Label labelLevel1_2;
        private System.Windows.Forms.GroupBox groupBoxParam1_2;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_2;
        private System.Windows.Forms.ComboBox comboBoxAlg2_2;
        private System.Windows.Forms.TextBox textBoxLevel2_2;
        private System.Windows.Forms.Label labelLevel2_2;
        private System.Windows.Forms.GroupBox groupBoxParam2_2;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_2;
        private System.Windows.Forms.ComboBox comboBoxAlg3_2;
        private System.Windows.Forms.TextBox textBoxLevel3_2;
        private System.Windows.Forms.Label labelLevel3_2;
        private System.Windows.Forms.GroupBox groupBoxParam3_2;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_2;
        private System.Windows.Forms.ComboBox comboBoxAlg4_2;
        private System.Windows.Forms.TextBox textBoxLevel4_2;
        private System.Windows.Forms.Label labelLevel4_2;
        private System.Windows.Forms.GroupBox groupBoxParam4_2;
        private System.Windows.Forms.Panel panel_2;
        private System.Windows.Forms.TabPage tabPageDO2;
        private System.Windows.Forms.RadioButton radioButtonOff3;
        private System.Windows.Forms.RadioButton radioButtonOn3;
        private System.Windows.Forms.RadioButton radioButtonAnd3;
        private System.Windows.Forms.RadioButton radioButtonOr3;
        private System.Windows.Forms.RadioButton radioButtonAndNot3;
        private System.Windows.Forms.RadioButton radioButtonOrNot3;
        private System.Windows.Forms.RadioButton radioButtonTU3;
        private System.Windows.Forms.GroupBox groupBoxMode3;
        private System.Windows.Forms.CheckBox checkBoxDI1_3;
        private System.Windows.Forms.CheckBox checkBoxDI2_3;
        private System.Windows.Forms.CheckBox checkBoxDI3_3;
        private System.Windows.Forms.CheckBox checkBoxDI4_3;
        private System.Windows.Forms.CheckBox checkBoxDI5_3;
        private System.Windows.Forms.CheckBox checkBoxDI6_3;
        private System.Windows.Forms.CheckBox checkBoxDI7_3;
        private System.Windows.Forms.CheckBox checkBoxDI8_3;
        private System.Windows.Forms.GroupBox groupBoxDI3;
        private System.Windows.Forms.CheckBox checkBoxP1_3;
        private System.Windows.Forms.CheckBox checkBoxP2_3;
        private System.Windows.Forms.CheckBox checkBoxP3_3;
        private System.Windows.Forms.CheckBox checkBoxP4_3;
        private System.Windows.Forms.GroupBox groupBoxP3;
        private System.Windows.Forms.Label labelTimeCheck3;
        private System.Windows.Forms.TextBox textBoxTimeCheck3;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck3;
        private System.Windows.Forms.Label labelPulseWidth3;
        private System.Windows.Forms.TextBox textBoxPulseWidth3;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth3;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_3;
        private System.Windows.Forms.ComboBox comboBoxAlg1_3;
        private System.Windows.Forms.TextBox textBoxLevel1_3;
        private System.Windows.Forms.Label labelLevel1_3;
        private System.Windows.Forms.GroupBox groupBoxParam1_3;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_3;
        private System.Windows.Forms.ComboBox comboBoxAlg2_3;
        private System.Windows.Forms.TextBox textBoxLevel2_3;
        private System.Windows.Forms.Label labelLevel2_3;
        private System.Windows.Forms.GroupBox groupBoxParam2_3;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_3;
        private System.Windows.Forms.ComboBox comboBoxAlg3_3;
        private System.Windows.Forms.TextBox textBoxLevel3_3;
        private System.Windows.Forms.Label labelLevel3_3;
        private System.Windows.Forms.GroupBox groupBoxParam3_3;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_3;
        private System.Windows.Forms.ComboBox comboBoxAlg4_3;
        private System.Windows.Forms.TextBox textBoxLevel4_3;
        private System.Windows.Forms.Label labelLevel4_3;
        private System.Windows.Forms.GroupBox groupBoxParam4_3;
        private System.Windows.Forms.Panel panel_3;
        private System.Windows.Forms.TabPage tabPageDO3;
        private System.Windows.Forms.RadioButton radioButtonOff4;
        private System.Windows.Forms.RadioButton radioButtonOn4;
        private System.Windows.Forms.RadioButton radioButtonAnd4;
        private System.Windows.Forms.RadioButton radioButtonOr4;
        private System.Windows.Forms.RadioButton radioButtonAndNot4;
        private System.Windows.Forms.RadioButton radioButtonOrNot4;
        private System.Windows.Forms.RadioButton radioButtonTU4;
        private System.Windows.Forms.GroupBox groupBoxMode4;
        private System.Windows.Forms.CheckBox checkBoxDI1_4;
        private System.Windows.Forms.CheckBox checkBoxDI2_4;
        private System.Windows.Forms.CheckBox checkBoxDI3_4;
        private System.Windows.Forms.CheckBox checkBoxDI4_4;
        private System.Windows.Forms.CheckBox checkBoxDI5_4;
        private System.Windows.Forms.CheckBox checkBoxDI6_4;
        private System.Windows.Forms.CheckBox checkBoxDI7_4;
        private System.Windows.Forms.CheckBox checkBoxDI8_4;
        private System.Windows.Forms.GroupBox groupBoxDI4;
        private System.Windows.Forms.CheckBox checkBoxP1_4;
        private System.Windows.Forms.CheckBox checkBoxP2_4;
        private System.Windows.Forms.CheckBox checkBoxP3_4;
        private System.Windows.Forms.CheckBox checkBoxP4_4;
        private System.Windows.Forms.GroupBox groupBoxP4;
        private System.Windows.Forms.Label labelTimeCheck4;
        private System.Windows.Forms.TextBox textBoxTimeCheck4;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck4;
        private System.Windows.Forms.Label labelPulseWidth4;
        private System.Windows.Forms.TextBox textBoxPulseWidth4;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth4;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_4;
        private System.Windows.Forms.ComboBox comboBoxAlg1_4;
        private System.Windows.Forms.TextBox textBoxLevel1_4;
        private System.Windows.Forms.Label labelLevel1_4;
        private System.Windows.Forms.GroupBox groupBoxParam1_4;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_4;
        private System.Windows.Forms.ComboBox comboBoxAlg2_4;
        private System.Windows.Forms.TextBox textBoxLevel2_4;
        private System.Windows.Forms.Label labelLevel2_4;
        private System.Windows.Forms.GroupBox groupBoxParam2_4;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_4;
        private System.Windows.Forms.ComboBox comboBoxAlg3_4;
        private System.Windows.Forms.TextBox textBoxLevel3_4;
        private System.Windows.Forms.Label labelLevel3_4;
        private System.Windows.Forms.GroupBox groupBoxParam3_4;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_4;
        private System.Windows.Forms.ComboBox comboBoxAlg4_4;
        private System.Windows.Forms.TextBox textBoxLevel4_4;
        private System.Windows.Forms.Label labelLevel4_4;
        private System.Windows.Forms.GroupBox groupBoxParam4_4;
        private System.Windows.Forms.Panel panel_4;
        private System.Windows.Forms.TabPage tabPageDO4;
        private System.Windows.Forms.RadioButton radioButtonOff5;
        private System.Windows.Forms.RadioButton radioButtonOn5;
        private System.Windows.Forms.RadioButton radioButtonAnd5;
        private System.Windows.Forms.RadioButton radioButtonOr5;
        private System.Windows.Forms.RadioButton radioButtonAndNot5;
        private System.Windows.Forms.RadioButton radioButtonOrNot5;
        private System.Windows.Forms.RadioButton radioButtonTU5;
        private System.Windows.Forms.GroupBox groupBoxMode5;
        private System.Windows.Forms.CheckBox checkBoxDI1_5;
        private System.Windows.Forms.CheckBox checkBoxDI2_5;
        private System.Windows.Forms.CheckBox checkBoxDI3_5;
        private System.Windows.Forms.CheckBox checkBoxDI4_5;
        private System.Windows.Forms.CheckBox checkBoxDI5_5;
        private System.Windows.Forms.CheckBox checkBoxDI6_5;
        private System.Windows.Forms.CheckBox checkBoxDI7_5;
        private System.Windows.Forms.CheckBox checkBoxDI8_5;
        private System.Windows.Forms.GroupBox groupBoxDI5;
        private System.Windows.Forms.CheckBox checkBoxP1_5;
        private System.Windows.Forms.CheckBox checkBoxP2_5;
        private System.Windows.Forms.CheckBox checkBoxP3_5;
        private System.Windows.Forms.CheckBox checkBoxP4_5;
        private System.Windows.Forms.GroupBox groupBoxP5;
        private System.Windows.Forms.Label labelTimeCheck5;
        private System.Windows.Forms.TextBox textBoxTimeCheck5;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck5;
        private System.Windows.Forms.Label labelPulseWidth5;
        private System.Windows.Forms.TextBox textBoxPulseWidth5;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth5;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_5;
        private System.Windows.Forms.ComboBox comboBoxAlg1_5;
        private System.Windows.Forms.TextBox textBoxLevel1_5;
        private System.Windows.Forms.Label labelLevel1_5;
        private System.Windows.Forms.GroupBox groupBoxParam1_5;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_5;
        private System.Windows.Forms.ComboBox comboBoxAlg2_5;
        private System.Windows.Forms.TextBox textBoxLevel2_5;
        private System.Windows.Forms.Label labelLevel2_5;
        private System.Windows.Forms.GroupBox groupBoxParam2_5;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_5;
        private System.Windows.Forms.ComboBox comboBoxAlg3_5;
        private System.Windows.Forms.TextBox textBoxLevel3_5;
        private System.Windows.Forms.Label labelLevel3_5;
        private System.Windows.Forms.GroupBox groupBoxParam3_5;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_5;
        private System.Windows.Forms.ComboBox comboBoxAlg4_5;
        private System.Windows.Forms.TextBox textBoxLevel4_5;
        private System.Windows.Forms.Label labelLevel4_5;
        private System.Windows.Forms.GroupBox groupBoxParam4_5;
        private System.Windows.Forms.Panel panel_5;
        private System.Windows.Forms.TabPage tabPageDO5;
        private System.Windows.Forms.RadioButton radioButtonOff6;
        private System.Windows.Forms.RadioButton radioButtonOn6;
        private System.Windows.Forms.RadioButton radioButtonAnd6;
        private System.Windows.Forms.RadioButton radioButtonOr6;
        private System.Windows.Forms.RadioButton radioButtonAndNot6;
        private System.Windows.Forms.RadioButton radioButtonOrNot6;
        private System.Windows.Forms.RadioButton radioButtonTU6;
        private System.Windows.Forms.GroupBox groupBoxMode6;
        private System.Windows.Forms.CheckBox checkBoxDI1_6;
        private System.Windows.Forms.CheckBox checkBoxDI2_6;
        private System.Windows.Forms.CheckBox checkBoxDI3_6;
        private System.Windows.Forms.CheckBox checkBoxDI4_6;
        private System.Windows.Forms.CheckBox checkBoxDI5_6;
        private System.Windows.Forms.CheckBox checkBoxDI6_6;
        private System.Windows.Forms.CheckBox checkBoxDI7_6;
        private System.Windows.Forms.CheckBox checkBoxDI8_6;
        private System.Windows.Forms.GroupBox groupBoxDI6;
        private System.Windows.Forms.CheckBox checkBoxP1_6;
        private System.Windows.Forms.CheckBox checkBoxP2_6;
        private System.Windows.Forms.CheckBox checkBoxP3_6;
        private System.Windows.Forms.CheckBox checkBoxP4_6;
        private System.Windows.Forms.GroupBox groupBoxP6;
        private System.Windows.Forms.Label labelTimeCheck6;
        private System.Windows.Forms.TextBox textBoxTimeCheck6;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck6;
        private System.Windows.Forms.Label labelPulseWidth6;
        private System.Windows.Forms.TextBox textBoxPulseWidth6;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth6;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_6;
        private System.Windows.Forms.ComboBox comboBoxAlg1_6;
        private System.Windows.Forms.TextBox textBoxLevel1_6;
        private System.Windows.Forms.Label labelLevel1_6;
        private System.Windows.Forms.GroupBox groupBoxParam1_6;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_6;
        private System.Windows.Forms.ComboBox comboBoxAlg2_6;
        private System.Windows.Forms.TextBox textBoxLevel2_6;
        private System.Windows.Forms.Label labelLevel2_6;
        private System.Windows.Forms.GroupBox groupBoxParam2_6;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_6;
        private System.Windows.Forms.ComboBox comboBoxAlg3_6;
        private System.Windows.Forms.TextBox textBoxLevel3_6;
        private System.Windows.Forms.Label labelLevel3_6;
        private System.Windows.Forms.GroupBox groupBoxParam3_6;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_6;
        private System.Windows.Forms.ComboBox comboBoxAlg4_6;
        private System.Windows.Forms.TextBox textBoxLevel4_6;
        private System.Windows.Forms.Label labelLevel4_6;
        private System.Windows.Forms.GroupBox groupBoxParam4_6;
        private System.Windows.Forms.Panel panel_6;
        private System.Windows.Forms.TabPage tabPageDO6;
        private System.Windows.Forms.RadioButton radioButtonOff7;
        private System.Windows.Forms.RadioButton radioButtonOn7;
        private System.Windows.Forms.RadioButton radioButtonAnd7;
        private System.Windows.Forms.RadioButton radioButtonOr7;
        private System.Windows.Forms.RadioButton radioButtonAndNot7;
        private System.Windows.Forms.RadioButton radioButtonOrNot7;
        private System.Windows.Forms.RadioButton radioButtonTU7;
        private System.Windows.Forms.GroupBox groupBoxMode7;
        private System.Windows.Forms.CheckBox checkBoxDI1_7;
        private System.Windows.Forms.CheckBox checkBoxDI2_7;
        private System.Windows.Forms.CheckBox checkBoxDI3_7;
        private System.Windows.Forms.CheckBox checkBoxDI4_7;
        private System.Windows.Forms.CheckBox checkBoxDI5_7;
        private System.Windows.Forms.CheckBox checkBoxDI6_7;
        private System.Windows.Forms.CheckBox checkBoxDI7_7;
        private System.Windows.Forms.CheckBox checkBoxDI8_7;
        private System.Windows.Forms.GroupBox groupBoxDI7;
        private System.Windows.Forms.CheckBox checkBoxP1_7;
        private System.Windows.Forms.CheckBox checkBoxP2_7;
        private System.Windows.Forms.CheckBox checkBoxP3_7;
        private System.Windows.Forms.CheckBox checkBoxP4_7;
        private System.Windows.Forms.GroupBox groupBoxP7;
        private System.Windows.Forms.Label labelTimeCheck7;
        private System.Windows.Forms.TextBox textBoxTimeCheck7;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck7;
        private System.Windows.Forms.Label labelPulseWidth7;
        private System.Windows.Forms.TextBox textBoxPulseWidth7;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth7;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_7;
        private System.Windows.Forms.ComboBox comboBoxAlg1_7;
        private System.Windows.Forms.TextBox textBoxLevel1_7;
        private System.Windows.Forms.Label labelLevel1_7;
        private System.Windows.Forms.GroupBox groupBoxParam1_7;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_7;
        private System.Windows.Forms.ComboBox comboBoxAlg2_7;
        private System.Windows.Forms.TextBox textBoxLevel2_7;
        private System.Windows.Forms.Label labelLevel2_7;
        private System.Windows.Forms.GroupBox groupBoxParam2_7;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_7;
        private System.Windows.Forms.ComboBox comboBoxAlg3_7;
        private System.Windows.Forms.TextBox textBoxLevel3_7;
        private System.Windows.Forms.Label labelLevel3_7;
        private System.Windows.Forms.GroupBox groupBoxParam3_7;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_7;
        private System.Windows.Forms.ComboBox comboBoxAlg4_7;
        private System.Windows.Forms.TextBox textBoxLevel4_7;
        private System.Windows.Forms.Label labelLevel4_7;
        private System.Windows.Forms.GroupBox groupBoxParam4_7;
        private System.Windows.Forms.Panel panel_7;
        private System.Windows.Forms.TabPage tabPageDO7;
        private System.Windows.Forms.RadioButton radioButtonOff8;
        private System.Windows.Forms.RadioButton radioButtonOn8;
        private System.Windows.Forms.RadioButton radioButtonAnd8;
        private System.Windows.Forms.RadioButton radioButtonOr8;
        private System.Windows.Forms.RadioButton radioButtonAndNot8;
        private System.Windows.Forms.RadioButton radioButtonOrNot8;
        private System.Windows.Forms.RadioButton radioButtonTU8;
        private System.Windows.Forms.GroupBox groupBoxMode8;
        private System.Windows.Forms.CheckBox checkBoxDI1_8;
        private System.Windows.Forms.CheckBox checkBoxDI2_8;
        private System.Windows.Forms.CheckBox checkBoxDI3_8;
        private System.Windows.Forms.CheckBox checkBoxDI4_8;
        private System.Windows.Forms.CheckBox checkBoxDI5_8;
        private System.Windows.Forms.CheckBox checkBoxDI6_8;
        private System.Windows.Forms.CheckBox checkBoxDI7_8;
        private System.Windows.Forms.CheckBox checkBoxDI8_8;
        private System.Windows.Forms.GroupBox groupBoxDI8;
        private System.Windows.Forms.CheckBox checkBoxP1_8;
        private System.Windows.Forms.CheckBox checkBoxP2_8;
        private System.Windows.Forms.CheckBox checkBoxP3_8;
        private System.Windows.Forms.CheckBox checkBoxP4_8;
        private System.Windows.Forms.GroupBox groupBoxP8;
        private System.Windows.Forms.Label labelTimeCheck8;
        private System.Windows.Forms.TextBox textBoxTimeCheck8;
        private System.Windows.Forms.NumericUpDown numericUpDownTimeCheck8;
        private System.Windows.Forms.Label labelPulseWidth8;
        private System.Windows.Forms.TextBox textBoxPulseWidth8;
        private System.Windows.Forms.NumericUpDown numericUpDownPulseWidth8;
        private System.Windows.Forms.DomainUpDown domainUpDownParam1_8;
        private System.Windows.Forms.ComboBox comboBoxAlg1_8;
        private System.Windows.Forms.TextBox textBoxLevel1_8;
        private System.Windows.Forms.Label labelLevel1_8;
        private System.Windows.Forms.GroupBox groupBoxParam1_8;
        private System.Windows.Forms.DomainUpDown domainUpDownParam2_8;
        private System.Windows.Forms.ComboBox comboBoxAlg2_8;
        private System.Windows.Forms.TextBox textBoxLevel2_8;
        private System.Windows.Forms.Label labelLevel2_8;
        private System.Windows.Forms.GroupBox groupBoxParam2_8;
        private System.Windows.Forms.DomainUpDown domainUpDownParam3_8;
        private System.Windows.Forms.ComboBox comboBoxAlg3_8;
        private System.Windows.Forms.TextBox textBoxLevel3_8;
        private System.Windows.Forms.Label labelLevel3_8;
        private System.Windows.Forms.GroupBox groupBoxParam3_8;
        private System.Windows.Forms.DomainUpDown domainUpDownParam4_8;
        private System.Windows.Forms.ComboBox comboBoxAlg4_8;
        private System.Windows.Forms.TextBox textBoxLevel4_8;
        private System.Windows.Forms.Label labelLevel4_8;
        private System.Windows.Forms.GroupBox groupBoxParam4_8;
        private System.Windows.Forms.Panel panel_8;
        private System.Windows.Forms.TabPage tabPageDO8;
        private System.Windows.Forms.TabControl tabControlDO;
        private System.Windows.Forms.Timer timer1;
    }
}
