/*
 * Fills a Windows Forms relay configuration screen from device data: the byte buffer rc1 describes
 * the device, and per-relay blocks are read through GetUInt. PrepareConfig is the entry step. It
 * rebuilds the 32 parameter lists through PrepareMeasureParam, which empties them with ClearUpDown
 * and refills them with AddUpDownParam. It then shows as many relay panels and digital-input rows
 * as rc1 reports and stores those counts in countRelay and countDInput. PrepareDO1 to PrepareDO4
 * then copy one relay block each into that relay's controls. They need the lists built first,
 * because a stored index beyond a list's length makes its SelectedIndex setter throw.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management; //для работы WMI (получение списка доступных портов)
using System.IO; //Используется для работы файлы
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Xml; //Для работы с XML
using E8conf101;

namespace E8_SetRelay
{
    public partial class Form1 : Form
    {
        string portName = "";
        string execution = "";

        //Скорости
        int[] BaudTable = { 1200, 2400, 4800, 9600, 19200, 28800, 38400, 57600, 115200 };

        int baud = -1;
        int parity = -1;

        /// <summary>
        /// PrepareConfig sets countRelay from rc1[26] and countDInput from rc1[25]. A reported
        /// count of zero still stores 1 here while the panels stay hidden. A byte other than 0, 2,
        /// 4, 6 or 8 matches no case and leaves the previous count in place.
        /// </summary>
        int countRelay = 1;
        int countDInput = 1;

        ushort addrRelay = 0xFFFF;

        /// <summary>
        /// rc1 holds 256 bytes, and PrepareConfig reads positions 15, 16, 25, 26 and 27 of it. The
        /// content at those positions decides which lists, panels and input rows the screen shows.
        /// </summary>
        byte[] rc1 = new byte[256];
        byte[] tx = new byte[25];

        /// <summary>
        /// Both buffers are sized 34 * 4 = 136 entries, one ushort and one flag per slot, with
        /// matching indexes.
        /// </summary>
        ushort[] outputBuffer = new ushort[34 * 4];
        bool[] checkBuffer = new bool[34 * 4];

        /// <summary>
        /// Port is created together with the form, so the field is never null once the constructor
        /// has run.
        /// </summary>
        internal ClassModBusRTUger Port = new ClassModBusRTUger();

        /// <summary>
        /// Both auxiliary forms are constructed once, at the same time as Form1 itself.
        /// </summary>
        Form2 DebugForm = new Form2();
        Form3 TestForm = new Form3();

        // Смещения групп 3 и 4 в блоке реле (номер слова)
        const int PARAM3_INDEX = 10;
        /// <summary>
        /// Doubling these word numbers, together with PARAM3_INDEX above, gives the offsets
        /// PrepareDO1 to PrepareDO4 pass to GetUInt. For group 3, 10, 11 and 12 become 20, 22 and
        /// 24. For group 4, 13, 14 and 15 become 26, 28 and 30.
        /// </summary>
        const int ALG3_INDEX = 11;
        const int LEVEL3_INDEX = 12;
        const int PARAM4_INDEX = 13;
        const int ALG4_INDEX = 14;
        const int LEVEL4_INDEX = 15;
        const int MIN_INTERVAL = 110;           // мс
        const int MAX_TIME_CHECK = 10;          // с
        const double MAX_PULSE_WIDTH = 3276.7;  // с; 32767 десятых
        /// <summary>
        /// ConvToPS turns raw units into percent by dividing by 200, so 327.67 % corresponds to
        /// 65534 raw units, one below the ushort maximum of 65535.
        /// </summary>
        const double MAX_LEVEL = 327.67;        // %; предел ConvertToUnt16

        /// <summary>
        /// PrepareMeasureParam adds portNothing as the first entry of every parameter list, so a
        /// stored parameter selection of 0 shows this text.
        /// </summary>
        string portNothing = "Нет";
        int numDevice;
        int lx, ly;
        int PortIndex;
        string[] inArgs;
        BasicFormE8conf101 basicFormE8conf101;
        int CntPutTrim;
        int connect, cnt, cntExcept;
        bool f_getConfig, f_getName, f_getNumber, f_getTrim1, f_getTrim2, f_getTrim3;
        bool f_putTrim, f_SetRelay, f_ResetRelay, f_cmdRelay, f_pair, f_blink, f_skipTimerTrimm;

        public Form1()
        {
            InitializeComponent();
        }
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Appends the same text to all 32 parameter lists: four groups (first digit) for each of
        /// eight relays (second digit). Every list therefore keeps the same length and order, and
        /// one stored index means the same entry in any of them.
        /// </summary>
        private void AddUpDownParam(string s)
        {
            domainUpDownParam1_1.Items.Add(s);
            domainUpDownParam2_1.Items.Add(s);
            domainUpDownParam3_1.Items.Add(s);
            domainUpDownParam4_1.Items.Add(s);

            domainUpDownParam1_2.Items.Add(s);
            domainUpDownParam2_2.Items.Add(s);
            domainUpDownParam3_2.Items.Add(s);
            domainUpDownParam4_2.Items.Add(s);

            domainUpDownParam1_3.Items.Add(s);
            domainUpDownParam2_3.Items.Add(s);
            domainUpDownParam3_3.Items.Add(s);
            domainUpDownParam4_3.Items.Add(s);

            domainUpDownParam1_4.Items.Add(s);
            domainUpDownParam2_4.Items.Add(s);
            domainUpDownParam3_4.Items.Add(s);
            domainUpDownParam4_4.Items.Add(s);

            domainUpDownParam1_5.Items.Add(s);
            domainUpDownParam2_5.Items.Add(s);
            domainUpDownParam3_5.Items.Add(s);
            domainUpDownParam4_5.Items.Add(s);

            domainUpDownParam1_6.Items.Add(s);
            domainUpDownParam2_6.Items.Add(s);
            domainUpDownParam3_6.Items.Add(s);
            domainUpDownParam4_6.Items.Add(s);

            domainUpDownParam1_7.Items.Add(s);
            domainUpDownParam2_7.Items.Add(s);
            domainUpDownParam3_7.Items.Add(s);
            domainUpDownParam4_7.Items.Add(s);

            domainUpDownParam1_8.Items.Add(s);
            domainUpDownParam2_8.Items.Add(s);
            domainUpDownParam3_8.Items.Add(s);
            domainUpDownParam4_8.Items.Add(s);
        }

        /// <summary>
        /// Empties all 32 parameter lists so that PrepareMeasureParam can refill them starting at
        /// index 0. Controls.Find is called with its second argument true, so it also searches
        /// nested containers and reaches lists placed inside the relay panels. Taking element [0]
        /// throws if a control named in this pattern does not exist.
        /// </summary>
        private void ClearUpDown()
        {
            // Mono's DomainUpDown keeps its selected index through Items.Clear() and moves it on with
            // every item added after, so the next read's SelectedIndex throws: drop the selection first.
            for (int n = 1; n <= 8; n++)
                for (int k = 1; k <= 4; k++)
                    ((DomainUpDown)Controls.Find("domainUpDownParam" + k + "_" + n, true)[0]).SelectedIndex = -1;

            domainUpDownParam1_1.Items.Clear();
            domainUpDownParam2_1.Items.Clear();
            domainUpDownParam3_1.Items.Clear();
            domainUpDownParam4_1.Items.Clear();

            domainUpDownParam1_2.Items.Clear();
            domainUpDownParam2_2.Items.Clear();
            domainUpDownParam3_2.Items.Clear();
            domainUpDownParam4_2.Items.Clear();

            domainUpDownParam1_3.Items.Clear();
            domainUpDownParam2_3.Items.Clear();
            domainUpDownParam3_3.Items.Clear();
            domainUpDownParam4_3.Items.Clear();

            domainUpDownParam1_4.Items.Clear();
            domainUpDownParam2_4.Items.Clear();
            domainUpDownParam3_4.Items.Clear();
            domainUpDownParam4_4.Items.Clear();

            domainUpDownParam1_5.Items.Clear();
            domainUpDownParam2_5.Items.Clear();
            domainUpDownParam3_5.Items.Clear();
            domainUpDownParam4_5.Items.Clear();

            domainUpDownParam1_6.Items.Clear();
            domainUpDownParam2_6.Items.Clear();
            domainUpDownParam3_6.Items.Clear();
            domainUpDownParam4_6.Items.Clear();

            domainUpDownParam1_7.Items.Clear();
            domainUpDownParam2_7.Items.Clear();
            domainUpDownParam3_7.Items.Clear();
            domainUpDownParam4_7.Items.Clear();

            domainUpDownParam1_8.Items.Clear();
            domainUpDownParam2_8.Items.Clear();
            domainUpDownParam3_8.Items.Clear();
            domainUpDownParam4_8.Items.Clear();
        }

        /// <summary>
        /// Rebuilds every parameter list from a device type code, a channel count and a scheme
        /// byte. The resulting item order is what the stored parameter indexes read by PrepareDO1
        /// to PrepareDO4 refer to.
        /// </summary>
        private void PrepareMeasureParam(int typeDev, int numCh, int sch)
        {
            string s;
            // Only type codes 0x36 and 0x37 get their own prefix, and every other code shares the
            // generic one. The type changes the item text, never the number of items.
            switch (typeDev)
            {
                case 0x36: s = "Ток "; break;
                case 0x37: s = "Напряжение "; break;
                default: s = "Измерение "; break;
            }
            // The lists are emptied before the leading portNothing entry is added, so index 0
            // always reads as no parameter. For example, type 0x36, numCh 3 and scheme 0 give Нет,
            // Ток 1, Ток 2, Ток 3 at indexes 0 to 3.
            this.ClearUpDown();
            AddUpDownParam(portNothing);

            // The phase-voltage list (Ua, Ub, Uc, Uab, Ubc, Uca, U0) replaces the numbered
            // channels only when the scheme byte equals 110 ('n'); any other scheme value gets
            // numCh numbered entries, and numCh of zero leaves only the leading item.
            if (sch == 110)
            {
                this.AddUpDownParam(s + "Ua");
                this.AddUpDownParam(s + "Ub");
                this.AddUpDownParam(s + "Uc");
                this.AddUpDownParam(s + "Uab");
                this.AddUpDownParam(s + "Ubc");
                this.AddUpDownParam(s + "Uca");
                this.AddUpDownParam(s + "U0");
            }
            else
            {
                // Labels count from 1, and because of the leading entry the list indexes do too:
                // channel i + 1 lands at list index i + 1.
                for (int i = 0; i < numCh; i++)
                {
                    this.AddUpDownParam(s + (i + 1).ToString());
                }
            }
        }

        /// <summary>
        /// Lays out the screen from the device description in rc1. Byte 27 is the type, byte 15 the
        /// channel count and byte 16 the scheme for the parameter lists. Byte 26 gives the relay
        /// count and byte 25 the digital-input count. Lists are rebuilt before any panel changes,
        /// so later PrepareDO calls find items to select.
        /// </summary>
        private void PrepareConfig()
        {
            //Подготовка списка параметров
            this.PrepareMeasureParam(rc1[27], rc1[15], rc1[16]);
            //Подготовка панелей задания уставок
            switch (rc1[26])
            {
                // Each case n of 0, 2, 4, 6 or 8 shows panels 1 to n and marks K1 to Kn light
                // green with black text, leaving the rest light gray with white text. Any other
                // byte matches no case and leaves panels, colours and countRelay as they were.
                case 0:
                    this.panel_1.Visible = false;
                    this.panel_2.Visible = false;
                    this.panel_3.Visible = false;
                    this.panel_4.Visible = false;
                    this.panel_5.Visible = false;
                    this.panel_6.Visible = false;
                    this.panel_7.Visible = false;
                    this.panel_8.Visible = false;
                    textBoxK1.BackColor = Color.LightGray;
                    textBoxK2.BackColor = Color.LightGray;
                    textBoxK3.BackColor = Color.LightGray;
                    textBoxK4.BackColor = Color.LightGray;
                    textBoxK5.BackColor = Color.LightGray;
                    textBoxK6.BackColor = Color.LightGray;
                    textBoxK7.BackColor = Color.LightGray;
                    textBoxK8.BackColor = Color.LightGray;
                    textBoxK1.ForeColor = Color.White;
                    textBoxK2.ForeColor = Color.White;
                    textBoxK3.ForeColor = Color.White;
                    textBoxK4.ForeColor = Color.White;
                    textBoxK5.ForeColor = Color.White;
                    textBoxK6.ForeColor = Color.White;
                    textBoxK7.ForeColor = Color.White;
                    textBoxK8.ForeColor = Color.White;
                    countRelay = 1;
                    break;
                case 2:
                    this.panel_1.Visible = true;
                    this.panel_2.Visible = true;
                    this.panel_3.Visible = false;
                    this.panel_4.Visible = false;
                    this.panel_5.Visible = false;
                    this.panel_6.Visible = false;
                    this.panel_7.Visible = false;
                    this.panel_8.Visible = false;
                    textBoxK1.BackColor = Color.LightGreen;
                    textBoxK2.BackColor = Color.LightGreen;
                    textBoxK3.BackColor = Color.LightGray;
                    textBoxK4.BackColor = Color.LightGray;
                    textBoxK5.BackColor = Color.LightGray;
                    textBoxK6.BackColor = Color.LightGray;
                    textBoxK7.BackColor = Color.LightGray;
                    textBoxK8.BackColor = Color.LightGray;
                    textBoxK1.ForeColor = Color.Black;
                    textBoxK2.ForeColor = Color.Black;
                    textBoxK3.ForeColor = Color.White;
                    textBoxK4.ForeColor = Color.White;
                    textBoxK5.ForeColor = Color.White;
                    textBoxK6.ForeColor = Color.White;
                    textBoxK7.ForeColor = Color.White;
                    textBoxK8.ForeColor = Color.White;
                    countRelay = 2;
                    break;
                case 4:
                    this.panel_1.Visible = true;
                    this.panel_2.Visible = true;
                    this.panel_3.Visible = true;
                    this.panel_4.Visible = true;
                    this.panel_5.Visible = false;
                    this.panel_6.Visible = false;
                    this.panel_7.Visible = false;
                    this.panel_8.Visible = false;
                    textBoxK1.BackColor = Color.LightGreen;
                    textBoxK2.BackColor = Color.LightGreen;
                    textBoxK3.BackColor = Color.LightGreen;
                    textBoxK4.BackColor = Color.LightGreen;
                    textBoxK5.BackColor = Color.LightGray;
                    textBoxK6.BackColor = Color.LightGray;
                    textBoxK7.BackColor = Color.LightGray;
                    textBoxK8.BackColor = Color.LightGray;
                    textBoxK1.ForeColor = Color.Black;
                    textBoxK2.ForeColor = Color.Black;
                    textBoxK3.ForeColor = Color.Black;
                    textBoxK4.ForeColor = Color.Black;
                    textBoxK5.ForeColor = Color.White;
                    textBoxK6.ForeColor = Color.White;
                    textBoxK7.ForeColor = Color.White;
                    textBoxK8.ForeColor = Color.White;
                    countRelay = 4;
                    break;
                case 6:
                    this.panel_1.Visible = true;
                    this.panel_2.Visible = true;
                    this.panel_3.Visible = true;
                    this.panel_4.Visible = true;
                    this.panel_5.Visible = true;
                    this.panel_6.Visible = true;
                    this.panel_7.Visible = false;
                    this.panel_8.Visible = false;
                    textBoxK1.BackColor = Color.LightGreen;
                    textBoxK2.BackColor = Color.LightGreen;
                    textBoxK3.BackColor = Color.LightGreen;
                    textBoxK4.BackColor = Color.LightGreen;
                    textBoxK5.BackColor = Color.LightGreen;
                    textBoxK6.BackColor = Color.LightGreen;
                    textBoxK7.BackColor = Color.LightGray;
                    textBoxK8.BackColor = Color.LightGray;
                    textBoxK1.ForeColor = Color.Black;
                    textBoxK2.ForeColor = Color.Black;
                    textBoxK3.ForeColor = Color.Black;
                    textBoxK4.ForeColor = Color.Black;
                    textBoxK5.ForeColor = Color.Black;
                    textBoxK6.ForeColor = Color.Black;
                    textBoxK7.ForeColor = Color.White;
                    textBoxK8.ForeColor = Color.White;
                    countRelay = 6;
                    break;
                case 8:
                    this.panel_1.Visible = true;
                    this.panel_2.Visible = true;
                    this.panel_3.Visible = true;
                    this.panel_4.Visible = true;
                    this.panel_5.Visible = true;
                    this.panel_6.Visible = true;
                    this.panel_7.Visible = true;
                    this.panel_8.Visible = true;
                    textBoxK1.BackColor = Color.LightGreen;
                    textBoxK2.BackColor = Color.LightGreen;
                    textBoxK3.BackColor = Color.LightGreen;
                    textBoxK4.BackColor = Color.LightGreen;
                    textBoxK5.BackColor = Color.LightGreen;
                    textBoxK6.BackColor = Color.LightGreen;
                    textBoxK7.BackColor = Color.LightGreen;
                    textBoxK8.BackColor = Color.LightGreen;
                    textBoxK1.ForeColor = Color.Black;
                    textBoxK2.ForeColor = Color.Black;
                    textBoxK3.ForeColor = Color.Black;
                    textBoxK4.ForeColor = Color.Black;
                    textBoxK5.ForeColor = Color.Black;
                    textBoxK6.ForeColor = Color.Black;
                    textBoxK7.ForeColor = Color.Black;
                    textBoxK8.ForeColor = Color.Black;
                    countRelay = 8;
                    break;
            }
            // The digital-input byte follows the same pattern with one shared panel. Counts 2 to 8
            // show panelDI, enable labels DI1 to DIn and colour I1 to In like the relay boxes.
            // Case 0 hides the panel and greys every box but leaves the label Enabled states
            // untouched.
            switch (rc1[25])
            {
                case 0:
                    this.panelDI.Visible = false;
                    textBoxI1.BackColor = Color.LightGray;
                    textBoxI2.BackColor = Color.LightGray;
                    textBoxI3.BackColor = Color.LightGray;
                    textBoxI4.BackColor = Color.LightGray;
                    textBoxI5.BackColor = Color.LightGray;
                    textBoxI6.BackColor = Color.LightGray;
                    textBoxI7.BackColor = Color.LightGray;
                    textBoxI8.BackColor = Color.LightGray;
                    textBoxI1.ForeColor = Color.White;
                    textBoxI2.ForeColor = Color.White;
                    textBoxI3.ForeColor = Color.White;
                    textBoxI4.ForeColor = Color.White;
                    textBoxI5.ForeColor = Color.White;
                    textBoxI6.ForeColor = Color.White;
                    textBoxI7.ForeColor = Color.White;
                    textBoxI8.ForeColor = Color.White;
                    countDInput = 1;
                    break;
                case 2:
                    this.panelDI.Visible = true;
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = false;
                    labelDI4.Enabled = false;
                    labelDI5.Enabled = false;
                    labelDI6.Enabled = false;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    textBoxI1.BackColor = Color.LightGreen;
                    textBoxI2.BackColor = Color.LightGreen;
                    textBoxI3.BackColor = Color.LightGray;
                    textBoxI4.BackColor = Color.LightGray;
                    textBoxI5.BackColor = Color.LightGray;
                    textBoxI6.BackColor = Color.LightGray;
                    textBoxI7.BackColor = Color.LightGray;
                    textBoxI8.BackColor = Color.LightGray;
                    textBoxI1.ForeColor = Color.Black;
                    textBoxI2.ForeColor = Color.Black;
                    textBoxI3.ForeColor = Color.White;
                    textBoxI4.ForeColor = Color.White;
                    textBoxI5.ForeColor = Color.White;
                    textBoxI6.ForeColor = Color.White;
                    textBoxI7.ForeColor = Color.White;
                    textBoxI8.ForeColor = Color.White;
                    countDInput = 2;
                    break;
                case 4:
                    this.panelDI.Visible = true;
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = false;
                    labelDI6.Enabled = false;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    textBoxI1.BackColor = Color.LightGreen;
                    textBoxI2.BackColor = Color.LightGreen;
                    textBoxI3.BackColor = Color.LightGreen;
                    textBoxI4.BackColor = Color.LightGreen;
                    textBoxI5.BackColor = Color.LightGray;
                    textBoxI6.BackColor = Color.LightGray;
                    textBoxI7.BackColor = Color.LightGray;
                    textBoxI8.BackColor = Color.LightGray;
                    textBoxI1.ForeColor = Color.Black;
                    textBoxI2.ForeColor = Color.Black;
                    textBoxI3.ForeColor = Color.Black;
                    textBoxI4.ForeColor = Color.Black;
                    textBoxI5.ForeColor = Color.White;
                    textBoxI6.ForeColor = Color.White;
                    textBoxI7.ForeColor = Color.White;
                    textBoxI8.ForeColor = Color.White;
                    countDInput = 4;
                    break;
                case 6:
                    this.panelDI.Visible = true;
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = true;
                    labelDI6.Enabled = true;
                    labelDI7.Enabled = false;
                    labelDI8.Enabled = false;
                    textBoxI1.BackColor = Color.LightGreen;
                    textBoxI2.BackColor = Color.LightGreen;
                    textBoxI3.BackColor = Color.LightGreen;
                    textBoxI4.BackColor = Color.LightGreen;
                    textBoxI5.BackColor = Color.LightGreen;
                    textBoxI6.BackColor = Color.LightGreen;
                    textBoxI7.BackColor = Color.LightGray;
                    textBoxI8.BackColor = Color.LightGray;
                    textBoxI1.ForeColor = Color.Black;
                    textBoxI2.ForeColor = Color.Black;
                    textBoxI3.ForeColor = Color.Black;
                    textBoxI4.ForeColor = Color.Black;
                    textBoxI5.ForeColor = Color.Black;
                    textBoxI6.ForeColor = Color.Black;
                    textBoxI7.ForeColor = Color.White;
                    textBoxI8.ForeColor = Color.White;
                    countDInput = 6;
                    break;
                case 8:
                    this.panelDI.Visible = true;
                    labelDI1.Enabled = true;
                    labelDI2.Enabled = true;
                    labelDI3.Enabled = true;
                    labelDI4.Enabled = true;
                    labelDI5.Enabled = true;
                    labelDI6.Enabled = true;
                    labelDI7.Enabled = true;
                    labelDI8.Enabled = true;
                    textBoxI1.BackColor = Color.LightGreen;
                    textBoxI2.BackColor = Color.LightGreen;
                    textBoxI3.BackColor = Color.LightGreen;
                    textBoxI4.BackColor = Color.LightGreen;
                    textBoxI5.BackColor = Color.LightGreen;
                    textBoxI6.BackColor = Color.LightGreen;
                    textBoxI7.BackColor = Color.LightGreen;
                    textBoxI8.BackColor = Color.LightGreen;
                    textBoxI1.ForeColor = Color.Black;
                    textBoxI2.ForeColor = Color.Black;
                    textBoxI3.ForeColor = Color.Black;
                    textBoxI4.ForeColor = Color.Black;
                    textBoxI5.ForeColor = Color.Black;
                    textBoxI6.ForeColor = Color.Black;
                    textBoxI7.ForeColor = Color.Black;
                    textBoxI8.ForeColor = Color.Black;
                    countDInput = 8;
                    break;
            }
            // Each input's text box and numeric box copy that input's label Enabled state, so they
            // follow the count chosen above. After case 0, or a byte that matched no case, they
            // take whatever state the labels already had.
            textBoxDI1.Enabled = labelDI1.Enabled;
            textBoxDI2.Enabled = labelDI2.Enabled;
            textBoxDI3.Enabled = labelDI3.Enabled;
            textBoxDI4.Enabled = labelDI4.Enabled;
            textBoxDI5.Enabled = labelDI5.Enabled;
            textBoxDI6.Enabled = labelDI6.Enabled;
            textBoxDI7.Enabled = labelDI7.Enabled;
            textBoxDI8.Enabled = labelDI8.Enabled;
            numericUpDownDI1.Enabled = labelDI1.Enabled;
            numericUpDownDI2.Enabled = labelDI2.Enabled;
            numericUpDownDI3.Enabled = labelDI3.Enabled;
            numericUpDownDI4.Enabled = labelDI4.Enabled;
            numericUpDownDI5.Enabled = labelDI5.Enabled;
            numericUpDownDI6.Enabled = labelDI6.Enabled;
            numericUpDownDI7.Enabled = labelDI7.Enabled;
            numericUpDownDI8.Enabled = labelDI8.Enabled;
        }

        /// <summary>
        /// Scales a raw level so that 20000 units read as 100 %, which amounts to dividing by 200,
        /// and formats the result with two decimals. For example, 5000 gives 25.00. The decimal
        /// separator comes from the current culture.
        /// </summary>
        private string ConvToPS(ushort level)
        {
            return ((level / 20000.0) * 100.0).ToString("F2");
        }

        /// <summary>
        /// Loads relay 1's settings from the block starting at index, with offsets advancing by 2
        /// per field up to index + 30. The mode is at +0, the input and link mask at +2, the check
        /// time at +4 and the pulse width at +6. Four groups of parameter, algorithm and level
        /// follow, starting at +8, +14, +20 and +26.
        /// </summary>
        private void PrepareDO1(int index)
        {
            int l = this.GetUInt(index);
            // Mode values 0 to 6 each check one radio button. Any other value checks none of them
            // and leaves the previous choice shown.
            switch (l)
            {
                case 0:
                    this.radioButtonOff1.Checked = true;
                    break;
                case 1:
                    this.radioButtonOn1.Checked = true;
                    break;
                case 2:
                    this.radioButtonAnd1.Checked = true;
                    break;
                case 3:
                    this.radioButtonOr1.Checked = true;
                    break;
                case 4:
                    this.radioButtonAndNot1.Checked = true;
                    break;
                case 5:
                    this.radioButtonOrNot1.Checked = true;
                    break;
                case 6:
                    this.radioButtonTU1.Checked = true;
                    break;
            }
            //Реагирование на ДВ
            l = this.GetUInt(index + 2);
            // Bits 0 to 7 of the mask drive inputs DI1 to DI8, and bits 8 to 11 drive P1 to P4
            // below. For example, 0x0105 checks DI1, DI3 and P1, and clears every other box.
            this.checkBoxDI1_1.Checked = ((l & 0x0001) != 0);
            this.checkBoxDI2_1.Checked = ((l & 0x0002) != 0);
            this.checkBoxDI3_1.Checked = ((l & 0x0004) != 0);
            this.checkBoxDI4_1.Checked = ((l & 0x0008) != 0);
            this.checkBoxDI5_1.Checked = ((l & 0x0010) != 0);
            this.checkBoxDI6_1.Checked = ((l & 0x0020) != 0);
            this.checkBoxDI7_1.Checked = ((l & 0x0040) != 0);
            this.checkBoxDI8_1.Checked = ((l & 0x0080) != 0);
            //Реагирование на РКС
            this.checkBoxP1_1.Checked = ((l & 0x0100) != 0);
            this.checkBoxP2_1.Checked = ((l & 0x0200) != 0);
            this.checkBoxP3_1.Checked = ((l & 0x0400) != 0);
            this.checkBoxP4_1.Checked = ((l & 0x0800) != 0);
            // Setting NumericUpDown.Value throws when the number lies outside the control's
            // Minimum and Maximum, so those limits bound what a stored block may hold.
            this.numericUpDownTimeCheck1.Value = this.GetUInt(index + 4);
            this.numericUpDownPulseWidth1.Value = this.GetUInt(index + 6);
            // The stored index must be below the item count built by PrepareMeasureParam, or the
            // setter throws. With scheme 110 the valid range is 0 to 7, and otherwise it is 0 to
            // numCh.
            this.domainUpDownParam1_1.SelectedIndex = this.GetUInt(index + 8);
            // ComboBox.SelectedIndex also throws for an index outside its items, so the stored
            // algorithm number must fit the combo's list.
            this.comboBoxAlg1_1.SelectedIndex = this.GetUInt(index + 10);
            // Levels are displayed as percent text through ConvToPS rather than as raw units, so a
            // stored 20000 appears as 100.00.
            this.textBoxLevel1_1.Text = this.ConvToPS(this.GetUInt(index + 12));
            this.domainUpDownParam2_1.SelectedIndex = this.GetUInt(index + 14);
            this.comboBoxAlg2_1.SelectedIndex = this.GetUInt(index + 16);
            this.textBoxLevel2_1.Text = this.ConvToPS(this.GetUInt(index + 18));
            // The group 3 parameter sits at index + 20, twice PARAM3_INDEX, and its algorithm and
            // level follow at twice ALG3_INDEX and LEVEL3_INDEX.
            this.domainUpDownParam3_1.SelectedIndex = this.GetUInt(index + 20);
            this.comboBoxAlg3_1.SelectedIndex = this.GetUInt(index + 22);
            this.textBoxLevel3_1.Text = this.ConvToPS(this.GetUInt(index + 24));
            this.domainUpDownParam4_1.SelectedIndex = this.GetUInt(index + 26);
            this.comboBoxAlg4_1.SelectedIndex = this.GetUInt(index + 28);
            this.textBoxLevel4_1.Text = this.ConvToPS(this.GetUInt(index + 30));
        }

        /// <summary>
        /// Same block layout as PrepareDO1, written into relay 2's controls, whose names end in _2.
        /// </summary>
        private void PrepareDO2(int index)
        {
            int l = this.GetUInt(index);
            // Mode values outside 0 to 6 check no radio button here either, so the previous
            // selection for relay 2 stays visible.
            switch (l)
            {
                case 0:
                    this.radioButtonOff2.Checked = true;
                    break;
                case 1:
                    this.radioButtonOn2.Checked = true;
                    break;
                case 2:
                    this.radioButtonAnd2.Checked = true;
                    break;
                case 3:
                    this.radioButtonOr2.Checked = true;
                    break;
                case 4:
                    this.radioButtonAndNot2.Checked = true;
                    break;
                case 5:
                    this.radioButtonOrNot2.Checked = true;
                    break;
                case 6:
                    this.radioButtonTU2.Checked = true;
                    break;
            }
            //Реагирование на ДВ
            l = this.GetUInt(index + 2);
            // The low byte of the mask maps to DI1 to DI8 for relay 2, and bits 8 to 11 map to P1
            // to P4.
            this.checkBoxDI1_2.Checked = ((l & 0x0001) != 0);
            this.checkBoxDI2_2.Checked = ((l & 0x0002) != 0);
            this.checkBoxDI3_2.Checked = ((l & 0x0004) != 0);
            this.checkBoxDI4_2.Checked = ((l & 0x0008) != 0);
            this.checkBoxDI5_2.Checked = ((l & 0x0010) != 0);
            this.checkBoxDI6_2.Checked = ((l & 0x0020) != 0);
            this.checkBoxDI7_2.Checked = ((l & 0x0040) != 0);
            this.checkBoxDI8_2.Checked = ((l & 0x0080) != 0);
            //Реагирование на РКС
            this.checkBoxP1_2.Checked = ((l & 0x0100) != 0);
            this.checkBoxP2_2.Checked = ((l & 0x0200) != 0);
            this.checkBoxP3_2.Checked = ((l & 0x0400) != 0);
            this.checkBoxP4_2.Checked = ((l & 0x0800) != 0);
            this.numericUpDownTimeCheck2.Value = this.GetUInt(index + 4);
            this.numericUpDownPulseWidth2.Value = this.GetUInt(index + 6);
            // These list indexes depend on PrepareMeasureParam having filled the _2 lists first,
            // as AddUpDownParam fills every relay's lists alike.
            this.domainUpDownParam1_2.SelectedIndex = this.GetUInt(index + 8);
            this.comboBoxAlg1_2.SelectedIndex = this.GetUInt(index + 10);
            this.textBoxLevel1_2.Text = this.ConvToPS(this.GetUInt(index + 12));
            this.domainUpDownParam2_2.SelectedIndex = this.GetUInt(index + 14);
            this.comboBoxAlg2_2.SelectedIndex = this.GetUInt(index + 16);
            this.textBoxLevel2_2.Text = this.ConvToPS(this.GetUInt(index + 18));
            this.domainUpDownParam3_2.SelectedIndex = this.GetUInt(index + 20);
            this.comboBoxAlg3_2.SelectedIndex = this.GetUInt(index + 22);
            this.textBoxLevel3_2.Text = this.ConvToPS(this.GetUInt(index + 24));
            this.domainUpDownParam4_2.SelectedIndex = this.GetUInt(index + 26);
            this.comboBoxAlg4_2.SelectedIndex = this.GetUInt(index + 28);
            this.textBoxLevel4_2.Text = this.ConvToPS(this.GetUInt(index + 30));
        }

        /// <summary>
        /// Same block layout as PrepareDO1, written into relay 3's controls, whose names end in _3.
        /// </summary>
        private void PrepareDO3(int index)
        {
            int l = this.GetUInt(index);
            switch (l)
            {
                case 0:
                    this.radioButtonOff3.Checked = true;
                    break;
                case 1:
                    this.radioButtonOn3.Checked = true;
                    break;
                case 2:
                    this.radioButtonAnd3.Checked = true;
                    break;
                case 3:
                    this.radioButtonOr3.Checked = true;
                    break;
                case 4:
                    this.radioButtonAndNot3.Checked = true;
                    break;
                case 5:
                    this.radioButtonOrNot3.Checked = true;
                    break;
                case 6:
                    this.radioButtonTU3.Checked = true;
                    break;
            }
            //Реагирование на ДВ
            l = this.GetUInt(index + 2);
            // The bit tests read the same mask word at index + 2 as the other relays, so 0x0800
            // alone checks only P4 for relay 3.
            this.checkBoxDI1_3.Checked = ((l & 0x0001) != 0);
            this.checkBoxDI2_3.Checked = ((l & 0x0002) != 0);
            this.checkBoxDI3_3.Checked = ((l & 0x0004) != 0);
            this.checkBoxDI4_3.Checked = ((l & 0x0008) != 0);
            this.checkBoxDI5_3.Checked = ((l & 0x0010) != 0);
            this.checkBoxDI6_3.Checked = ((l & 0x0020) != 0);
            this.checkBoxDI7_3.Checked = ((l & 0x0040) != 0);
            this.checkBoxDI8_3.Checked = ((l & 0x0080) != 0);
            //Реагирование на РКС
            this.checkBoxP1_3.Checked = ((l & 0x0100) != 0);
            this.checkBoxP2_3.Checked = ((l & 0x0200) != 0);
            this.checkBoxP3_3.Checked = ((l & 0x0400) != 0);
            this.checkBoxP4_3.Checked = ((l & 0x0800) != 0);
            // Check time and pulse width are copied as raw numbers without scaling, unlike the
            // level fields, which pass through ConvToPS.
            this.numericUpDownTimeCheck3.Value = this.GetUInt(index + 4);
            this.numericUpDownPulseWidth3.Value = this.GetUInt(index + 6);
            this.domainUpDownParam1_3.SelectedIndex = this.GetUInt(index + 8);
            this.comboBoxAlg1_3.SelectedIndex = this.GetUInt(index + 10);
            this.textBoxLevel1_3.Text = this.ConvToPS(this.GetUInt(index + 12));
            this.domainUpDownParam2_3.SelectedIndex = this.GetUInt(index + 14);
            this.comboBoxAlg2_3.SelectedIndex = this.GetUInt(index + 16);
            this.textBoxLevel2_3.Text = this.ConvToPS(this.GetUInt(index + 18));
            // The group 3 parameter for relay 3 is at index + 20, matching PARAM3_INDEX doubled.
            this.domainUpDownParam3_3.SelectedIndex = this.GetUInt(index + 20);
            this.comboBoxAlg3_3.SelectedIndex = this.GetUInt(index + 22);
            this.textBoxLevel3_3.Text = this.ConvToPS(this.GetUInt(index + 24));
            this.domainUpDownParam4_3.SelectedIndex = this.GetUInt(index + 26);
            this.comboBoxAlg4_3.SelectedIndex = this.GetUInt(index + 28);
            this.textBoxLevel4_3.Text = this.ConvToPS(this.GetUInt(index + 30));
        }

        /// <summary>
        /// Same block layout as PrepareDO1, written into relay 4's controls, whose names end in _4.
        /// </summary>
        private void PrepareDO4(int index)
        {
            int l = this.GetUInt(index);
            switch (l)
            {
                case 0:
                    this.radioButtonOff4.Checked = true;
                    break;
                case 1:
                    this.radioButtonOn4.Checked = true;
                    break;
                case 2:
                    this.radioButtonAnd4.Checked = true;
                    break;
                case 3:
                    this.radioButtonOr4.Checked = true;
                    break;
                case 4:
                    this.radioButtonAndNot4.Checked = true;
                    break;
                case 5:
                    this.radioButtonOrNot4.Checked = true;
                    break;
                case 6:
                    this.radioButtonTU4.Checked = true;
                    break;
            }
            //Реагирование на ДВ
            l = this.GetUInt(index + 2);
            // Inputs DI1 to DI8 for relay 4 follow bits 0 to 7 of the mask, so 0x00FF checks all
            // eight and none of P1 to P4.
            this.checkBoxDI1_4.Checked = ((l & 0x0001) != 0);
            this.checkBoxDI2_4.Checked = ((l & 0x0002) != 0);
            this.checkBoxDI3_4.Checked = ((l & 0x0004) != 0);
            this.checkBoxDI4_4.Checked = ((l & 0x0008) != 0);
            this.checkBoxDI5_4.Checked = ((l & 0x0010) != 0);
            this.checkBoxDI6_4.Checked = ((l & 0x0020) != 0);
            this.checkBoxDI7_4.Checked = ((l & 0x0040) != 0);
            this.checkBoxDI8_4.Checked = ((l & 0x0080) != 0);
            //Реагирование на РКС
            this.checkBoxP1_4.Checked = ((l & 0x0100) != 0);
            this.checkBoxP2_4.Checked = ((l & 0x0200) != 0);
            this.checkBoxP3_4.Checked = ((l & 0x0400) != 0);
            this.checkBoxP4_4.Checked = ((l & 0x0800) != 0);
            this.numericUpDownTimeCheck4.Value = this.GetUInt(index + 4);
            this.numericUpDownPulseWidth4.Value = this.GetUInt(index + 6);
            // A stored 0 selects the leading portNothing entry, meaning no parameter is assigned
            // to this group.
            this.domainUpDownParam1_4.SelectedIndex = this.GetUInt(index + 8);
            this.comboBoxAlg1_4.SelectedIndex = this.GetUInt(index + 10);
            this.textBoxLevel1_4.Text = this.ConvToPS(this.GetUInt(index + 12));
            this.domainUpDownParam2_4.SelectedIndex = this.GetUInt(index + 14);
            this.comboBoxAlg2_4.SelectedIndex = this.GetUInt(index + 16);
            this.textBoxLevel2_4.Text = this.ConvToPS(this.GetUInt(index + 18));
            this.domainUpDownParam3_4.SelectedIndex = this.GetUInt(index + 20);
            this.comboBoxAlg3_4.SelectedIndex = this.GetUInt(index + 22);
            this.textBoxLevel3_4.Text = this.ConvToPS(this.GetUInt(index + 24));
            // The group 4 parameter at index + 26 is twice PARAM4_INDEX (13), and the algorithm at
            // + 28 and level at + 30 are twice ALG4_INDEX and LEVEL4_INDEX.
            this.domainUpDownParam4_4.SelectedIndex = this.GetUInt(index + 26);
            this.comboBoxAlg4_4.SelectedIndex = this.GetUInt(index + 28);
            this.textBoxLevel4_4.Text = this.ConvToPS(this.GetUInt(index + 30));
        }
    }
}
