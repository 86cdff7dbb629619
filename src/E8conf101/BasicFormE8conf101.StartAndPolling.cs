/*
 * Runs the configuration window's startup and its timer-driven exchange with the device, over a
 * serial Modbus port or Bluetooth LE. The constructor loads either command-line settings or the
 * XML settings file named after the executable, then fills the combo boxes. It opens Modbus when
 * Bluetooth is off, queues DEV_NAME and starts SendTimer. Each SendTimer_Tick then takes one path:
 * a search by serial number, the PU25 protocol-reset sequence driven by cntrResProtRs, passive
 * decoding of PU25 display frames, or the normal answer/ask cycle with its Bluetooth miss counting
 * and watchdog. UI handlers mostly record a pending command in next_cntr_send, or values such as
 * AnNum and the *New fields, instead of talking to the device themselves; closing writes the
 * settings back and can relaunch the calling program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Timers;
using System.Xml;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Number format whose decimal separator is a comma, so values formatted or parsed through
        /// it read as "1,5" rather than "1.5".
        /// </summary>
        private System.IFormatProvider formatter = new System.Globalization.NumberFormatInfo
                                  {
                                      NumberDecimalSeparator = ","
                                  };

        Color NoParam = Color.LightGreen;
        Color YesParam = Color.White;
        Color ColorSelect = Color.LightBlue;

        //                                 0     1     2     3     4     5     6    7    8     9    10     11    12    13    14   15    16    17   18   19    20    21   22   23    24    25    26    27     28   29   30   31   32   33   34   35   36   37    38   39
        int[] LocatX = { 2, 2, 0, 0, 0, 0, 1, 2, 3, 3, 2, 3, 1, 1, 1, 3, 0, 0, 0, 1, 1, 1, 2, 2, 2, -1, -1, -1, -1, -1, -1, 3, 3, 3, -1, -1, -1, -1, -1, -1 };
        /// <summary>
        /// Paired with LocatX above, both hold 40 entries indexed as in the header comment. X
        /// values range 0–3 and Y values 0–6, and the same indices (25–30 and 34–39) hold -1 in
        /// both tables.
        /// </summary>
        int[] LocatY = { 0, 2, 0, 1, 2, 6, 6, 6, 0, 6, 1, 2, 0, 1, 2, 1, 3, 4, 5, 3, 4, 5, 3, 4, 5, -1, -1, -1, -1, -1, -1, 3, 4, 5, -1, -1, -1, -1, -1, -1 };

        double[] RezDev = new double[40];
        string vers = "1.0";

        ClassModBusRTU ModBus = new ClassModBusRTU();

        DebugE8conf101 Debug_Window = new DebugE8conf101();
        E8ConfBluetooth.FindDev findDev = new E8ConfBluetooth.FindDev();

        int BaudRate = 9600;
        /// <summary>
        /// State of the PU25 reset sequence in ProcessSetModbus. 0 waits for a PU25 frame, 1 sends
        /// the request and 2 restores parity on the next tick. 3, the start value, is idle, so
        /// SendTimer_Tick skips ProcessSetModbus.
        /// </summary>
        int cntrResProtRs = 3;
        String NameComPort = "";

        /// <summary>
        /// Shared 512-byte frame buffers; ProcessSetModbus fills receive and ShowAnswer prints from
        /// it.
        /// </summary>
        byte[] send = new byte[512];
        byte[] receive = new byte[512];

        String CheckBleDevName = "";

        Boolean F_stop = true;
        ushort NewNomUa = 1;
        ushort NewNomIa = 1;
        ushort enterPass = 12345;
        ushort newPass = 12345;

        float[] UdevMgArr = new float[NUM_CH];
        float[] UdevResSumArr = new float[NUM_CH];
        float[] UdevResArr = new float[NUM_CH];
        int[] KtunArr = new int[NUM_CH];					//Коэффициенты подстройки вызодных сигналов
        int[] cntrUdevResSumArr = new int[NUM_CH];
        /// <summary>
        /// BasicFormCreateClass fills these with twelve text boxes and twelve labels, so NUM_CH
        /// must be at least 12 for those assignments to stay in range.
        /// </summary>
        TextBox[] UtextBoxArr = new TextBox[NUM_CH];
        Label[] UlabelArr = new Label[NUM_CH];

        String[] IndPU25Param54c = new String[] { "I1", "I2", "I3" };
        String[] IndPU25Param54n = new String[] { "Ia", "Ib", "Ic", "I0" };
        String[] IndPU25Param55c = new String[] { "U1", "U2", "U3" };
        String[] IndPU25Param55n = new String[] { "Uab", "Ubc", "Uca", "Ua", "Ub", "Uc", "U0" };

        /// <summary>
        /// These repeat the IndPU25Param lists with "выкл." added at index 0, so the same quantity
        /// sits one index higher in an AnParam combo than in the matching IndPU25Param list.
        /// </summary>
        String[] AnParam54c = new String[] { "выкл.", "I1", "I2", "I3" };
        String[] AnParam54n = new String[] { "выкл.", "Ia", "Ib", "Ic", "I0" };
        String[] AnParam55c = new String[] { "выкл.", "U1", "U2", "U3" };
        String[] AnParam55n = new String[] { "выкл.", "Uab", "Ubc", "Uca", "Ua", "Ub", "Uc", "U0" };
        String[] AnTypes49 = new String[] { "выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" };
        String[] AnTypes54_55 = new String[] { "выкл.", "0-5мА", "4-20мА", "0-20мА" };
        /// <summary>
        /// AnTypes49 followed by four voltage ranges at indices 8–11.
        /// </summary>
        string[] AnTypesAll = new string[] {"выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" ,
                                                    "0-5В", "0-10В", "±5В", "±10В"};
        String[] Parity = new String[] { "Без", "Нечетн.", "Четн." };
        /// <summary>
        /// Indices 1–3 are placeholders. Because the RS1–RS3 protocol combos are filled from this
        /// array, a protocol's combo index is its position here: 0 MODBUS RTU, 4 IEC 60870-5-101, 5
        /// one-way E8DU.
        /// </summary>
        String[] Protocol = new String[] { "MODBUS RTU", "Резерв", "Резерв", "Резерв", "МЭК 60870-5-101", "Однонапр.E8DU" };
        String[] Multiple = new String[] { "0", "3", "6" };
        String[] Sheme55n_49 = new String[] {
            "    3x",
            "    4x",
        };
        String[] Sheme54n = new String[] {
            "    -",
        };
        String[] Sheme54_55c = new String[] {
            "    -",
        };
        String[] Sheme59_60 = new String[] {
            "    3x",
        };

        List<DevBle_Name_Id> devBleNameIdList = new List<DevBle_Name_Id>();
        List<BluetoothLEDeviceDisplay> devBleList = new List<BluetoothLEDeviceDisplay>();
        internal BleForm bleForm = new BleForm();

        String[] EnsDevices = new String[] { "C9254T", "C9255T", "CA9254T", "CV9255T", "C9255TP", "C9254TP", "C9255TE", "C9255TE", "C9010U" };

        internal ConfFormE8conf101 confForm = new ConfFormE8conf101();

        MyWorkVsElements myWorkVsElements = new MyWorkVsElements();


        String[] AnTypeUniv49 = new String[] { "выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" };
        String[] AnTypeUniv54_55 = new String[] { "выкл.", "0-5мА", "4-20мА", "0-20мА" };

        private List<string> listStrComPorts = new List<string>();
        private List<ClassModBusRTU> listUsbClassModBusRTU = new List<ClassModBusRTU>();

        private string nameDevUsb = "";
        private string nameComUsb = "";

        int oldBaudRate = 9600;

        private int[] arrFindBaudRate = new int[] { 1200, 2400, 4800, 9600, 19200, 28800, 38400, 57600, 115200 };


        //*********************************************
        private int[] queueDevSave = new int[256];
        /// <summary>
        /// Yellow and white backgrounds, named for parameters whose new value still needs saving to
        /// the device and for those that do not.
        /// </summary>
        private System.Drawing.Color NeedSaveDevParam = System.Drawing.Color.Yellow;
        private System.Drawing.Color NoNeedSaveDevParam = System.Drawing.Color.White;

        //*********************************************
        ushort Rs1NumNew = 255;
        ushort Rs2NumNew = 255;
        ushort Rs3NumNew = 255;
        ushort Rs1BaudNew = 3;
        ushort Rs2BaudNew = 3;
        ushort Rs3BaudNew = 3;
        /// <summary>
        /// RS1–RS3 PU25 parameter codes; the Pu25ParRs*comboBox handlers below overwrite them from
        /// the selected text.
        /// </summary>
        ushort RS1Pu25ParNew = 1;
        ushort RS2Pu25ParNew = 2;
        ushort RS3Pu25ParNew = 3;
        ushort RS1Pu25TimeNew = 1;
        ushort RS2Pu25TimeNew = 1;
        ushort RS3Pu25TimeNew = 1;

        ushort BrightNew = 31;

        float K1nomNew = 10000;
        float K2nomNew = 10000;
        float K3nomNew = 10000;
        float K1denomNew = 100;
        float K2denomNew = 100;
        float K3denomNew = 100;

        /// <summary>
        /// Runs the shared combo-box handler first, then stores the code getAnParamFromStr derives
        /// from the new text. The Rs2 and Rs3 handlers below do the same for their own fields.
        /// </summary>
        private void Pu25ParRs1comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox obj = sender as ComboBox;
            RS1Pu25ParNew = getAnParamFromStr(obj.Text);
        }

        private void Pu25ParRs2comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox obj = sender as ComboBox;
            RS2Pu25ParNew = getAnParamFromStr(obj.Text);
        }

        private void Pu25ParRs3comboBox_TextChanged(object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged(sender);
            ComboBox obj = sender as ComboBox;
            RS3Pu25ParNew = getAnParamFromStr(obj.Text);
        }

        /// <summary>
        /// Only records the output number and value and queues DEV_AN_SET_PWM; the send happens on
        /// a later timer tick. The ushort cast keeps the low 16 bits, so a D of -1 would become
        /// 65535.
        /// </summary>
        private void AnPanel_TrackBarEvent(int N, int D)
        {
            AnNum = (ushort)N;
            AnData = (ushort)D;
            next_cntr_send = DEV_AN_SET_PWM;
        }

        /// <summary>
        /// Keeps a reference to the caller's array rather than a copy, so later changes the panel
        /// makes to arr are what DEV_AN_SAVE uses.
        /// </summary>
        private void AnPanel_SaveButtonEvent(int[] arr, int NumAn)
        {
            anArr = arr;
            AnNum = (ushort)NumAn;
            next_cntr_send = E8conf101.BasicFormE8conf101.DEV_AN_SAVE;
        }

        /// <summary>
        /// Queues a read of analog output N's data for the timer-driven exchange.
        /// </summary>
        private void AnPanel_GetAnData(int N)
        {
            AnNum = (ushort)N;
            next_cntr_send = DEV_AN_GET_DATA;
        }

        /// <summary>
        /// Called from the configuration form: saving queues DEV_SAVE_NAME, and reading (below)
        /// queues DEV_NAME.
        /// </summary>
        internal void ConfForm_SaveButtonEvent()
        {
            next_cntr_send = E8conf101.BasicFormE8conf101.DEV_SAVE_NAME;
        }

        internal void ConfForm_ReadButtonEvent()
        {
            next_cntr_send = DEV_NAME;
        }


        /// <summary>
        /// More than four arguments replace the saved settings, as BasicForm_Load reads five; with
        /// four or fewer, or none, the XML file is read. Settings are loaded before the port is
        /// opened below.
        /// </summary>
        public BasicFormE8conf101(String[] args)
        {
            // Controls must exist before settings are applied to this form and before
            // BasicFormCreateClass fills them.
            InitializeComponent();

            if (args != null)
            {
                // When the arguments are kept, GetParamFromFile is not called. The saved version,
                // port, baud rate and window positions are then not applied, and the form keeps
                // its designer position.
                if (args.Length > 4)
                    inArgs = args;
                else
                    GetParamFromFile();
            }
            else
                GetParamFromFile();

            // BasicFormCreateClass resets next_cntr_send to EMPTY, so it must run before DEV_NAME
            // is queued below.
            BasicFormCreateClass();


            // With Bluetooth in use the serial port is left closed here; BasicForm_Load repeats
            // the same check and call.
            if (!F_useBluetooth)
                startOpenModbus();


            // DEV_NAME becomes the first pending command as soon as SendTimer starts ticking.
            next_cntr_send = DEV_NAME;
            SendTimer.Enabled = true;

            // These BLE and search events are subscribed only in this constructor; the
            // parameterless constructor leaves them unhandled.
            bleForm.Event_BleStopScaning += BleForm_Event_BleStopScaning;
            bleForm.Event_BleStartScaning += BleForm_Event_BleStartScaning;
            bleForm.Event_SelectBleDev += BleForm_Event_SelectBleDev;
            findDev.Event_StartFind += FindDev_Event_StartFind;
        }


        /// <summary>
        /// Returns the executable's file name without its folder and last four characters, which
        /// drops a ".exe" extension. For C:\Tools\E8conf101.exe the loop stops at the backslash at
        /// index 8, so ii becomes 9, jj = 22 - 4 - 9 = 9, and the result is "E8conf101". This name
        /// is both the XML file name and the suffix of its root element name.
        /// </summary>
        private String GetNameParamXml()
        {
            String s;
            String n;
            int ii;
            int jj;

            String PathAndName = Application.ExecutablePath;
            ii = PathAndName.Length - 1;
            for (; ii > 0; ii--)
            {
                if (PathAndName[ii] == '\\' || PathAndName[ii] == '/') break;
            }

            ii = ii + 1;
            jj = PathAndName.Length - 4 - ii;
            n = PathAndName.Substring(ii, jj);

            return n;
        }

        /// <summary>
        /// Loads the XML settings and fills the controls, but does not open a port, queue a
        /// command, start SendTimer or subscribe to the BLE and search events.
        /// </summary>
        public BasicFormE8conf101()
        {
            InitializeComponent();
            GetParamFromFile();
            BasicFormCreateClass();
        }

        /// <summary>
        /// Restores version, port name, baud rate and window geometry from the XML file. The file
        /// is opened by a relative path, so it is looked up in the current directory. If the file
        /// cannot be opened, or its content cannot be read, both windows are centered. A bad
        /// attribute stops reading at that point, but values already read are kept.
        /// </summary>
        private void GetParamFromFile()
        {
            Point BasePoint = new Point();
            Point DebugPointt = new Point();
            Size DebugSize = new Size();

            strNameXml = GetNameParamXml();

            try
            {
                FileStream fs1 = new FileStream(strNameXml + ".xml", FileMode.Open);
                XmlTextReader r1 = new XmlTextReader(fs1);
                r1.WhitespaceHandling = WhitespaceHandling.None;
                try
                {
                    r1.MoveToContent();
                    // A root element with any other name is ignored: nothing is read and neither
                    // window is centered.
                    if (r1.Name == "Parameters" + strNameXml)
                    {
                        try
                        {
                            vers = r1.GetAttribute("Version");
                            NameComPort = r1.GetAttribute("COMport");
                            // Convert.ToInt32 turns a missing (null) attribute into 0 rather than
                            // throwing, so only non-numeric text reaches the empty catch.
                            BaudRate = Convert.ToInt32(r1.GetAttribute("BaudRate"));

                            BasePoint.X = Convert.ToInt32(r1.GetAttribute("BaseWindowX"));
                            BasePoint.Y = Convert.ToInt32(r1.GetAttribute("BaseWindowY"));

                            Size BaseSize = Screen.PrimaryScreen.Bounds.Size;

                            // A saved position is used only if its top-left corner lies on the
                            // primary screen. For example, X = -1200 saved on a monitor to the
                            // left is rejected and the window is centered instead.
                            if ((BasePoint.X >= 0) && (BasePoint.Y >= 0) && (BasePoint.X < BaseSize.Width) && (BasePoint.Y < BaseSize.Height))
                                this.Location = BasePoint;
                            else
                                this.StartPosition = FormStartPosition.CenterScreen;

                            DebugPointt.X = Convert.ToInt32(r1.GetAttribute("DebugWindowX"));
                            DebugPointt.Y = Convert.ToInt32(r1.GetAttribute("DebugWindowY"));

                            if ((DebugPointt.X >= 0) && (DebugPointt.Y >= 0) && (DebugPointt.X < BaseSize.Width) && (DebugPointt.Y < BaseSize.Height))
                            {
                                Debug_Window.Location = DebugPointt;
                            }
                            else
                                Debug_Window.StartPosition = FormStartPosition.CenterScreen;

                            DebugSize.Width = Convert.ToInt32(r1.GetAttribute("DebugSizeWidth"));
                            DebugSize.Height = Convert.ToInt32(r1.GetAttribute("DebugSizeHeight"));
                            // The size is applied without range checks; a missing attribute gives
                            // 0 for that dimension.
                            Debug_Window.Size = DebugSize;

                        }
                        catch
                        { }

                    }
                    r1.Close();
                    fs1.Close();
                }
                catch
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    Debug_Window.StartPosition = FormStartPosition.CenterScreen;
                    r1.Close();
                    fs1.Close();
                }
            }
            catch
            {
                this.StartPosition = FormStartPosition.CenterScreen;
                Debug_Window.StartPosition = FormStartPosition.CenterScreen;
            }
        }

        /// <summary>
        /// Resets both command counters to EMPTY and builds the index-to-control arrays:
        /// UtextBoxArr[0] is U1textBox through UtextBoxArr[11] for U12textBox, and the same for the
        /// labels. The analog, protocol, parity, multiple and scheme combos start with the
        /// AnParam54c, AnTypes54_55, Protocol, Parity, Multiple and Sheme54_55c lists.
        /// </summary>
        private void BasicFormCreateClass()
        {
            this.Text = "Конфигурация  Ц9254TxM, Ц9255TxM v1.4 ble";

            cntr_send = EMPTY;
            next_cntr_send = EMPTY;

            UtextBoxArr[0] = U1textBox;
            UtextBoxArr[1] = U2textBox;
            UtextBoxArr[2] = U3textBox;
            UtextBoxArr[3] = U4textBox;
            UtextBoxArr[4] = U5textBox;
            UtextBoxArr[5] = U6textBox;
            UtextBoxArr[6] = U7textBox;
            UtextBoxArr[7] = U8textBox;
            UtextBoxArr[8] = U9textBox;
            UtextBoxArr[9] = U10textBox;
            UtextBoxArr[10] = U11textBox;
            UtextBoxArr[11] = U12textBox;

            UlabelArr[0] = U1label;
            UlabelArr[1] = U2label;
            UlabelArr[2] = U3label;
            UlabelArr[3] = U4label;
            UlabelArr[4] = U5label;
            UlabelArr[5] = U6label;
            UlabelArr[6] = U7label;
            UlabelArr[7] = U8label;
            UlabelArr[8] = U9label;
            UlabelArr[9] = U10label;
            UlabelArr[10] = U11label;
            UlabelArr[11] = U12label;

            An1ParComboBox.Items.AddRange(AnParam54c);
            An2ParComboBox.Items.AddRange(AnParam54c);
            An3ParComboBox.Items.AddRange(AnParam54c);

            An1TypeComboBox.Items.AddRange(AnTypes54_55);
            An2TypeComboBox.Items.AddRange(AnTypes54_55);
            An3TypeComboBox.Items.AddRange(AnTypes54_55);

            RS1ProtComboBox.Items.AddRange(Protocol);
            RS2ProtComboBox.Items.AddRange(Protocol);
            RS3ProtComboBox.Items.AddRange(Protocol);

            RS1ConfComboBox.Items.AddRange(Parity);
            RS2ConfComboBox.Items.AddRange(Parity);
            RS3ConfComboBox.Items.AddRange(Parity);

            Ch1MultComboBox.Items.AddRange(Multiple);
            Ch2MultComboBox.Items.AddRange(Multiple);
            Ch3MultComboBox.Items.AddRange(Multiple);

            ShemeComboBox.Items.AddRange(Sheme54_55c);

        }

        private void BasicForm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so command-line values override port and baud rate.
            // inArgs[0] is the program to relaunch on close, or "-" for none; [1] is the port, [2]
            // the baud rate, [3] the parity letter and [4] the device number. Any parity letter
            // other than "o" or "e" selects index 0.
            if (inArgs != null)
                if (inArgs.Length > 4)
                {
                    NameComPort = inArgs[1];
                    BaudRate = Convert.ToInt32(inArgs[2]);
                    ParityComboBox.SelectedIndex = 0;
                    if (inArgs[3] == "o") ParityComboBox.SelectedIndex = 1;
                    else if (inArgs[3] == "e") ParityComboBox.SelectedIndex = 2;
                    NumDev1ComboBox.Text = inArgs[4];
                }
            ShowExComPorts();
            Debug_Window.Hide();



            if (!F_useBluetooth)
                startOpenModbus();


            startFindDevUsb();

            Point confPoint = new Point();
            confPoint.X = this.Location.X + TransmProgressBar.Location.X;
            confPoint.Y = this.Location.Y + TransmProgressBar.Location.Y + 55;
            Size confSize = new Size(797, 200);

        }


        /// <summary>
        /// Shows the current port and baud rate and ticks only the menu items whose text equals
        /// them; if none match, every item ends up unchecked.
        /// </summary>
        private void RenewShowParComPort()
        {

            ComLabel.Text = (NameComPort + ": Connected");
            BaudLabel.Text = ("Скорость: " + BaudRate.ToString());
            foreach (ToolStripMenuItem item in ComToolStripMenuItem.DropDownItems)
                if (item.Text == NameComPort)
                    item.Checked = true;
                else
                    item.Checked = false;
            foreach (ToolStripMenuItem item in BaudToolStripMenuItem.DropDownItems)
                if (item.Text == BaudRate.ToString())
                    item.Checked = true;
                else
                    item.Checked = false;
        }

        /// <summary>
        /// Writes the same attributes GetParamFromFile reads, under the same root name.
        /// FileMode.Create overwrites any earlier file, and Encoding.Unicode writes it as UTF-16.
        /// </summary>
        private void BasicForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
            strNameXml = GetNameParamXml();     // started with arguments, the file was not read
            FileStream fs1 = new FileStream(strNameXml + ".xml", System.IO.FileMode.Create);
            XmlTextWriter w1 = new XmlTextWriter(fs1, System.Text.Encoding.Unicode);
            w1.Formatting = Formatting.Indented;
            w1.WriteStartDocument();
            w1.WriteComment(strNameXml);
            w1.WriteStartElement("Parameters" + strNameXml);
            w1.WriteAttributeString("Version", vers);
            w1.WriteAttributeString("COMport", NameComPort);
            w1.WriteAttributeString("BaudRate", BaudRate.ToString());
            w1.WriteAttributeString("BaseWindowX", this.Location.X.ToString());
            w1.WriteAttributeString("BaseWindowY", this.Location.Y.ToString());
            w1.WriteAttributeString("DebugWindowX", Debug_Window.Location.X.ToString());
            w1.WriteAttributeString("DebugWindowY", Debug_Window.Location.Y.ToString());
            w1.WriteAttributeString("DebugSizeWidth", Debug_Window.Size.Width.ToString());
            w1.WriteAttributeString("DebugSizeHeight", Debug_Window.Size.Height.ToString());

            w1.WriteEndElement();
            w1.WriteEndDocument(); //выводим весь документ '
            w1.Close(); //закрываем файл с документом'
            fs1.Close();

            // The port is closed before the calling program is started below.
            if (ModBus.isOpenPort())
                ModBus.CloseComPort();
            // Unless the first argument is "-" (no caller), closing starts the caller it names.
            // It passes the current port, baud rate, parity letter and device number in the order
            // BasicForm_Load reads them.
            if (inArgs != null)
                if (inArgs[0] != "-")
                {
                    // Turns the parity index back into a letter, the reverse of BasicForm_Load: 1
                    // gives "o", 2 gives "e", and any other index gives "n".
                    inArgs[3] = "n";
                    if (ParityComboBox.SelectedIndex == 1) inArgs[3] = "o";
                    else if (ParityComboBox.SelectedIndex == 2) inArgs[3] = "e";
                    inArgs[4] = NumDev1ComboBox.Text;
                    Process prog = new Process();
                    prog.StartInfo.FileName = inArgs[0] + ".exe";
                    // The argument string begins with inArgs[0] itself, so the started program
                    // receives the five values at indices 0–4 in the layout BasicForm_Load
                    // expects.
                    prog.StartInfo.Arguments = (inArgs[0] + " " + NameComPort + " " + BaudRate.ToString() + " " + inArgs[3] + " " + inArgs[4]);
                    prog.Start();
                }
        }

        /// <summary>
        /// F_clickPort blocks re-entry, since setting Checked on the baud items raises
        /// CheckedChanged again. The item whose Tag is the same object as the clicked item's Tag
        /// becomes the only checked one and gives the new BaudRate, because == on object compares
        /// references. openComModbus then reopens the port.
        /// </summary>
        private void ToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            if (!F_clickPort)
            {
                ToolStripMenuItem nameItem = (ToolStripMenuItem)sender;
                F_clickPort = true;
                foreach (ToolStripMenuItem item in BaudToolStripMenuItem.DropDownItems)
                    if (item.Tag == nameItem.Tag)
                    {
                        item.Checked = true;
                        BaudRate = Convert.ToInt32(item.Text);
                        int intZn = Convert.ToInt32(item.Tag);
                    }
                    else item.Checked = false;

                openComModbus();

                F_clickPort = false;
            }
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            next_cntr_send = DEV_F3noDIDO;
        }


        /// <summary>
        /// Disabling and re-enabling restarts the countdown, so the next tick comes a full new
        /// interval later.
        /// </summary>
        private void setTimerInterval(int value)
        {
            SendTimer.Enabled = false;
            SendTimer.Interval = value;
            SendTimer.Enabled = true;
        }

        /// <summary>
        /// Starts the PU25 reset sequence. A checked Prot101CheckBox goes straight to sending
        /// (state 1); otherwise state 0 waits until ProcessSetModbus sees a PU25 frame.
        /// </summary>
        private void Pu25button_Click(object sender, EventArgs e)
        {
            if (Prot101CheckBox.Checked)
                cntrResProtRs = 1;
            else
                cntrResProtRs = 0;
        }

        /// <summary>
        /// Builds the PU25 display text from a 12-byte frame: bytes 2–6 are five characters and
        /// byte 7 is the position (1–5) of the one followed by a decimal point. Leading 0xA0 bytes
        /// are dropped until the first other character or the point, and every character after that
        /// is kept. Example: A0 A0 '1' '2' '3' with byte 7 = 4 gives "12.3".
        /// </summary>
        private void GetDataInd(byte[] data)
        {
            bool flagSFirst = false;
            String s = "";
            // If the point falls on a leading 0xA0 byte, that byte is still written, as the
            // character U+00A0.
            if (data[7] == 1)
            {
                s = s + System.Convert.ToChar(data[2]).ToString();
                s = s + ".";
                flagSFirst = true;
            }
            else if (data[2] != 0xA0)
            {
                s = s + System.Convert.ToChar(data[2]).ToString();
                flagSFirst = true;
            }


            if (data[7] == 2)
            {
                s = s + System.Convert.ToChar(data[3]).ToString();
                s = s + ".";
                flagSFirst = true;
            }
            else if (flagSFirst == true)
            {
                s = s + System.Convert.ToChar(data[3]).ToString();
            }
            else if (data[3] != 0xA0)
            {
                s = s + System.Convert.ToChar(data[3]).ToString();
                flagSFirst = true;
            }


            if (data[7] == 3)
            {
                s = s + System.Convert.ToChar(data[4]).ToString();
                s = s + ".";
                flagSFirst = true;
            }
            else if (flagSFirst == true)
            {
                s = s + System.Convert.ToChar(data[4]).ToString();
            }
            else if (data[4] != 0xA0)
            {
                s = s + System.Convert.ToChar(data[4]).ToString();
                flagSFirst = true;
            }


            if (data[7] == 4)
            {
                s = s + System.Convert.ToChar(data[5]).ToString();
                s = s + ".";
                flagSFirst = true;
            }
            else if (flagSFirst == true)
            {
                s = s + System.Convert.ToChar(data[5]).ToString();
            }
            else if (data[5] != 0xA0)
            {
                s = s + System.Convert.ToChar(data[5]).ToString();
                flagSFirst = true;
            }


            if (data[7] == 5)
            {
                s = s + System.Convert.ToChar(data[6]).ToString();
                s = s + ".";
                flagSFirst = true;
            }
            else if (flagSFirst == true)
            {
                s = s + System.Convert.ToChar(data[6]).ToString();
            }
            else if (data[6] != 0xA0)
            {
                s = s + System.Convert.ToChar(data[6]).ToString();
                flagSFirst = true;
            }

            Pu25textBox.Text = s;
        }


        /// <summary>
        /// Scans a whole block for a frame that starts with byte 1 followed by byte 221. It checks
        /// the 12 bytes from that 1 with ModBus.crc16 and, if the check passes, copies and shows
        /// them through GetDataInd. Only the first passing frame is used. The result is false if no
        /// frame passes or if a passing frame would run past the end of data.
        /// </summary>
        private bool ProcessPu25(byte[] data)
        {

            byte[] m = new byte[12];

            for (int i = 1; i < data.Length; i++)
            {
                if ((data[i] == 221) && (data[i - 1] == 1))
                {
                    if (ModBus.crc16(ref data, i - 1, 12, false))
                    {
                        int jj;
                        for (jj = 0; jj < 12; jj++)
                        {
                            int ii = i - 1 + jj;
                            if (ii >= data.Length) return false;

                            m[jj] = data[ii];
                        }
                        GetDataInd(m);

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The same search over the circular receive buffer of ModBus.Rx_Lenght bytes, from
        /// indexRxInd through index inclusive. A wrapped index is unwrapped first: with length 512,
        /// indexRxInd 510 and index 3, index becomes 515, step is 6, and i visits 510, 511, 0, 1,
        /// 2, 3. The previous byte ii and the copied bytes wrap the same way.
        /// </summary>
        private bool ProcessPu25(byte[] data, int index)
        {
            byte[] m = new byte[12];

            if (index < indexRxInd) index += ModBus.Rx_Lenght;

            int step = index + 1 - indexRxInd;

            for (int j = 0; j < step; j++)
            {
                int i = indexRxInd + j;
                if (i >= ModBus.Rx_Lenght) i -= ModBus.Rx_Lenght;

                int ii = i - 1;
                if (ii < 0) ii += ModBus.Rx_Lenght;

                if ((data[i] == 221) && (data[ii] == 1))
                {
                    if (ModBus.crc16(ref data, ii, 12, false))
                    {
                        int jj;
                        for (jj = 0; jj < 12; jj++)
                        {
                            int kk = ii + jj;
                            if (kk >= ModBus.Rx_Lenght) kk -= ModBus.Rx_Lenght;

                            m[jj] = data[kk];
                        }
                        GetDataInd(m);

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// One step of the PU25 reset sequence (cntrResProtRs 0–2); SendTimer_Tick calls it on
        /// every tick until the state reaches 3.
        /// </summary>
        private void ProcessSetModbus()
        {
            String ss;
            String sss = "";
            // index is the buffer position handed to the circular ProcessPu25 overload.
            numReceive = ModBus.GetReceivedDataInd(ref receive, out int index);

            // State 2 means the request went out on an earlier tick. Parity returns to index 0 and
            // the normal exchange resumes (state 3) without processing the data just read.
            if (cntrResProtRs == 2)
            {
                ParityComboBox.SelectedIndex = 0;
                cntrResProtRs = 3;
                return;
            }

            if (numReceive > 0)
            {
                // A PU25 frame seen while in state 0 moves to state 1, so the request is sent
                // further down in this same call.
                if ((ProcessPu25(receive, index)) && (cntrResProtRs == 0))
                    cntrResProtRs = 1;

                // The bar steps once per tick with data and wraps to 0 at its maximum; on silent
                // ticks it alternates between 0 and 1.
                if (TransmProgressBar.Value == TransmProgressBar.Maximum)
                    TransmProgressBar.Value = 0;
                else
                {
                    TransmProgressBar.Value++;
                    cntrNoAnswDev = 0;
                }
                SostToolStripStatusLabel.Text = "есть данные для E8DU";
                ShowAnswer();
            }
            else
            {
                if (TransmProgressBar.Value > 0)
                    TransmProgressBar.Value = 0;
                else
                    TransmProgressBar.Value = 1;

                SostToolStripStatusLabel.Text = "нет данных";

                // Silent ticks accumulate toward wait4second; once it is exceeded, the request
                // further down goes to the current NumDev.
                cntrWait4second++;
            }

            // Sends PrepareSend(254, 232, 1, 0) after setting NumDev and NumDev1ComboBox to 254,
            // and logs the frame in hex to the debug window. If PrepareSend fails, the state stays
            // 1, so the next tick tries again.
            if (cntrResProtRs == 1)
            {
                NumDev1ComboBox.Text = "254";
                NumDev = 254;
                if (!ModBus.PrepareSend(NumDev, (byte)232, (ushort)1, (short)0))
                {
                    SostToolStripStatusLabel.Text = "не отправил";
                    return;
                }
                ModBus.SendTx();
                byte[] SetArray = ModBus.GetSendData();
                NumSend = SetArray[0];
                String s = "";
                foreach (byte b in SetArray)
                    s = s + Convert.ToString(b, 16).PadLeft(2, '0').ToUpper() + " ";
                ss = System.Environment.NewLine + "Запрос : " + s + "  --->  ";

                Debug_Window.richTextBox1.AppendText(ss);
                ModbusSetButton.Enabled = true;

                cntrResProtRs = 2;
                Pu25textBox.Text = "";
                Pu25checkBox.Checked = false;
                return;
            }

            // Same request as above, but to the current NumDev. Both branches leave state 2, clear
            // Pu25textBox and uncheck Pu25checkBox, so the passive PU25 path stays off.
            if (cntrWait4second > wait4second)
            {
                if (!ModBus.PrepareSend(NumDev, (byte)232, (ushort)1, (short)0))
                {
                    SostToolStripStatusLabel.Text = "не отправил";
                    return;
                }
                ModBus.SendTx();
                byte[] SetArray = ModBus.GetSendData();
                NumSend = SetArray[0];
                String s = "";
                foreach (byte b in SetArray)
                    s = s + Convert.ToString(b, 16).PadLeft(2, '0').ToUpper() + " ";
                ss = System.Environment.NewLine + "Запрос : " + s + "  --->  ";

                Debug_Window.richTextBox1.AppendText(ss);
                ModbusSetButton.Enabled = true;

                cntrResProtRs = 2;
                Pu25textBox.Text = "";
                Pu25checkBox.Checked = false;
                return;
            }
        }

        /// <summary>
        /// Called at the end of each SendTimer_Tick except on the DEV_FIND_BY_SN path. cntrWdt
        /// grows by stepWdt: 1 after StartWatchDogTimer, 0 after StopWatchDogTimer. It therefore
        /// fires after NUM_CNTR_WDT running ticks without ClearWatchDogTimer, fires only once, and
        /// then stays silent until StopWatchDogTimer clears F_wasWatchDog.
        /// </summary>
        private void WatchDogTimer()
        {
            if (!F_wasWatchDog)
            {
                cntrWdt += stepWdt;
                if (cntrWdt >= NUM_CNTR_WDT)
                {
                    F_wasWatchDog = true;
                    ShowBleIsDisconnected();
                }
            }
        }

        private void StartWatchDogTimer()
        {
            cntrWdt = 0;
            stepWdt = 1;
            MyLog.d("Ble", "StartWatchDogTimer()");
        }

        /// <summary>
        /// Logs only if a timeout had fired, then zeroes the counter and step so WatchDogTimer
        /// stops advancing.
        /// </summary>
        private void StopWatchDogTimer()
        {
            if (F_wasWatchDog)
            {
                MyLog.d("Ble", "StopWatchDogTimer()");
            }
            F_wasWatchDog = false;
            cntrWdt = 0;
            stepWdt = 0;
        }

        /// <summary>
        /// Restarts the count but keeps the step, unlike StopWatchDogTimer.
        /// </summary>
        private void ClearWatchDogTimer()
        {
            cntrWdt = 0;
        }

        /// <summary>
        /// DEV_SAVE_NAME and DEV_AN_SAVE frames come from GetSendArrData and all others from
        /// GetSendData. NumSend takes the frame's first byte, which is the device address in a
        /// Modbus RTU frame.
        /// </summary>
        private void ShowSendData()
        {
            byte[] SetArray;
            if ((cntr_send == DEV_SAVE_NAME) || (cntr_send == DEV_AN_SAVE))
            {
                SetArray = ModBus.GetSendArrData();
            }
            else
            {
                SetArray = ModBus.GetSendData();
            }

            NumSend = SetArray[0];

            String s = "";
            foreach (byte b in SetArray)
                s = s + b.ToString("X2") + " ";
            String ss;
            ss = "Запрос : " + s + "  --->  ";

            Debug_Window.richTextBox1.AppendText(ss);
        }

        /// <summary>
        /// Exactly one path runs per tick, in priority order: the serial-number search (which
        /// returns before the watchdog), the PU25 reset sequence while cntrResProtRs &lt; 3,
        /// passive PU25 decoding while Pu25checkBox is checked, then the normal answer/ask cycle.
        /// </summary>
        private void SendTimer_Tick(object sender, EventArgs e)
        {
            if (next_cntr_send == DEV_FIND_BY_SN)
            {
                WorkFind();
                return;
            }

            bool isOk = false;

            if (cntrResProtRs < 3)
                ProcessSetModbus();
            else
                if (Pu25checkBox.Checked)
            {                     //Обработка сигнала от ПУ25
                // Here the block is searched with the linear ProcessPu25 overload, and a null
                // block is skipped.
                byte[] PU25receive = ModBus.GetReceivedDataInd();
                if (PU25receive != null)
                {
                    ProcessPu25(PU25receive);
                }
                SostToolStripStatusLabel.Text = "";

            }
            else
            {
                isOk = Process_Answer();

                if (F_notProcessSelectBleDev)
                {
                    F_notProcessSelectBleDev = false;
                }

                if (F_useBluetooth)
                {
                    // While a BLE device change is in progress, nothing is sent and no misses are
                    // counted.
                    if (!F_BleChangeDev)
                    {
                        if (bleExchange.isConnected())
                        {

                            // On an answer: ask again and clear the miss counter and the watchdog.
                            // On the first answer after connecting, run SelCheckConnectedDevice
                            // once.
                            if (isOk)
                            {
                                Ask();
                                cntrNoAnswBleDev = 0;
                                if ((F_waitFirstAnsewBle) && (!F_BleChangeDev))
                                {
                                    SelCheckConnectedDevice();
                                }
                                F_waitFirstAnsewBle = false;
                                ClearWatchDogTimer();
                            }
                            else
                            {
                                // The branch runs on the (QUANT_NO_ANSW_BLE + 1)th consecutive
                                // miss. Until the first answer arrives the counter is not reset,
                                // so Ask repeats on every later tick. After the first answer, the
                                // counter resets and the link is shown as disconnected.
                                if (++cntrNoAnswBleDev > QUANT_NO_ANSW_BLE)
                                {
                                    Ask();      //засыпки системы в случае потери первого запроса !!!
                                    if (!F_waitFirstAnsewBle)
                                    {
                                        cntrNoAnswBleDev = 0;
                                        ShowBleIsDisconnected();
                                    }
                                }
                            }
                        }
                        else
                        {
                            ShowBleIsDisconnected();
                        }
                    }
                }
                else
                {
                    // On the serial link the watchdog is kept stopped, and Ask runs every tick
                    // whether or not an answer came.
                    StopWatchDogTimer();
                    Ask();
                }
            }


            WatchDogTimer();
        }


        /// <summary>
        /// Appends the first numReceive bytes of the shared receive buffer in two-digit hex. The
        /// request text is appended without a line break, so the answer follows it on the same
        /// line.
        /// </summary>
        private void ShowAnswer()
        {
            string ss;

            string s = "";
            for (int i = 0; i < numReceive; i++)
                s = s + receive[i].ToString("X2") + " ";
            ss = "Ответ : " + s;

            Debug_Window.richTextBox1.AppendText(ss);
        }


        /// <summary>
        /// Toggles the configuration form, shown as owned by this window; hiding it gives focus
        /// back here.
        /// </summary>
        private void ConfButton_Click(object sender, EventArgs e)
        {
            if (confForm.Visible == false)
            {
                confForm.Show(this);
                confForm.Activate();
            }
            else
            {
                confForm.Hide();
                this.Activate();
            }
        }

    }
}
