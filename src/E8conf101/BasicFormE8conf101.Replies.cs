/*
 * Decodes replies from a serial-connected device into this form and its configuration form, and
 * picks the next request to send. Each Process method checks the reply's length or its address and
 * function bytes, then fills controls through small byte helpers that read big-endian 16-bit
 * registers and word-swapped floats. Live values from F4 replies are averaged over NumSum samples
 * in shared per-channel arrays, and nowSheme, set by the F3 reply, decides how many channels are
 * read. The SelNext methods move cntr_send through a polling order after a normal reply, after no
 * reply, or after an error-code reply, and any pending next_cntr_send always takes priority over
 * them.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Resources;
using System.Text;
using System.Windows.Forms;


namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {

        /// <summary>
        /// Gives every editable device-parameter control on this form the same back colour,
        /// including the text, combo and Pu25 fields of all three channels, analog outputs and RS
        /// ports. The password entry boxes are not included. Callers pass NoNeedSaveDevParam right
        /// after reloading values from the device, so the whole set changes colour at once.
        /// </summary>
        private void SetColorParameters(Color cl)
        {
            PasswEnComboBox.BackColor = cl;
            BrightTextBox.BackColor = cl;
            Ch1NomTextBox.BackColor = cl;
            Ch1DenomTextBox.BackColor = cl;
            Ch1MultComboBox.BackColor = cl;
            Ch2NomTextBox.BackColor = cl;
            Ch2DenomTextBox.BackColor = cl;
            Ch2MultComboBox.BackColor = cl;
            Ch3NomTextBox.BackColor = cl;
            Ch3DenomTextBox.BackColor = cl;
            Ch3MultComboBox.BackColor = cl;
            ShemeComboBox.BackColor = cl;

            An1ParComboBox.BackColor = cl;
            An1TypeComboBox.BackColor = cl;
            An1BegTextBox.BackColor = cl;
            An1EndTextBox.BackColor = cl;
            An2ParComboBox.BackColor = cl;
            An2TypeComboBox.BackColor = cl;
            An2BegTextBox.BackColor = cl;
            An2EndTextBox.BackColor = cl;
            An3ParComboBox.BackColor = cl;
            An3TypeComboBox.BackColor = cl;
            An3BegTextBox.BackColor = cl;
            An3EndTextBox.BackColor = cl;
            
            RS1BaudComboBox.BackColor = cl;
            RS1NumComboBox.BackColor = cl;
            RS1ProtComboBox.BackColor = cl;
            RS1ConfComboBox.BackColor = cl;
            Pu25ParRs1comboBox.BackColor = cl;
            Pu25TimeRs1TextBox.BackColor = cl;

            RS2BaudComboBox.BackColor = cl;
            RS2NumComboBox.BackColor = cl;
            RS2ProtComboBox.BackColor = cl;
            RS2ConfComboBox.BackColor = cl;
            Pu25ParRs2comboBox.BackColor = cl;
            Pu25TimeRs2TextBox.BackColor = cl;

            RS3BaudComboBox.BackColor = cl;
            RS3NumComboBox.BackColor = cl;
            RS3ProtComboBox.BackColor = cl;
            RS3ConfComboBox.BackColor = cl;
            Pu25ParRs3comboBox.BackColor = cl;
            Pu25TimeRs3TextBox.BackColor = cl;
        }


        /// <summary>
        /// Unlike getFloatFromRx, the configuration block stores the float in host byte order, so
        /// the four bytes are copied unchanged. When the flag byte at 30 is 1 the stored input is
        /// divided by the square root of three and then rounded to a whole number, e.g. 380
        /// becomes 219.39 and is shown as 219.
        /// </summary>
        private float getFloatFromRxConfig(Byte[] rc, int pos)
        {
            float ret = 0;
            Byte[] arrB = new Byte[4];
            arrB[0] = rc[pos];
            arrB[1] = rc[pos + 1];
            arrB[2] = rc[pos + 2];
            arrB[3] = rc[pos + 3];
            ret = BitConverter.ToSingle(arrB, 0);
            // The flag is always read from byte 30 of the block, whatever pos is, so this scaling
            // applies to any float read through this helper.
            if (rc[30] == 1) ret = ret / (float)Math.Sqrt(3.0);
            // Math.Round with no mode rounds halves to the even neighbour, so 218.5 becomes 218
            // and 219.5 becomes 220.
            ret = Convert.ToSingle(Math.Round(ret));
            return ret;
        }
        /// <summary>
        /// Функция обработки конфигурационных данных прибора
        /// </summary>
        /// <param name="rs"></param>
        private void ProcessDevConf(Byte[] rs)
        {
            int tp;
            int tmpRegInd;

            // A channel-count suffix of "c" is the default and is replaced by "n" only when byte
            // 16 says so.
            const string cN = "c";
            string tmpStrN = cN;

            // The configuration block is handled only when the byte count lies strictly between
            // 30 and 34. Any shorter or longer reply is ignored and the form keeps its previous
            // values.
            if (numReceive < 34 && numReceive > 30)
            {
                // The device type is a little-endian 16-bit value whose low byte is at 27 and high
                // byte at 28.
                tp = rs[28] * 256 + rs[27];
                // The type is stored as plain decimal text because the builder choice below
                // compares it with "49", "59", "60", "54" and "55".
                confForm.TypeComboBox.Text = tp.ToString();
                // The input rating float begins at byte 3 and may already be divided by the square
                // root of three when byte 30 is 1.
                confForm.InputComboBox.Text = getFloatFromRxConfig(rs, 3).ToString();
                // Only types 54 and 55 get a unit letter: for example, 5 becomes "5A" for type 54
                // and 100 becomes "100V" for type 55. Other types show the bare number.
                if (tp == 54) confForm.InputComboBox.Text += "A";
                else if (tp == 55) confForm.InputComboBox.Text += "V";
                if (rs[30] == 1) confForm.Sqrt3CheckBox.Checked = true;
                else confForm.Sqrt3CheckBox.Checked = false;
                // 110 is the ASCII code of 'n'. For example, rs[15]=3 and rs[16]=110 give "3n",
                // which later selects MakeIn55_3n and the "3n" tables in GetPamAn and
                // Process_DEV_F3.
                if (rs[16] == 110) tmpStrN = "n";
                confForm.NumChComboBox.Text = rs[15].ToString() + tmpStrN;

                string an1;
                string an2;
                string an3;
                // The three analog-out bytes are read into an1, an2, an3 and assigned to outputs
                // 1, 2, 3. Each byte must be a valid index into AnTypesAll or the indexer throws.
                an1 = confForm.AnTypesAll[rs[17]];
                an2 = confForm.AnTypesAll[rs[18]];
                an3 = confForm.AnTypesAll[rs[19]];

                confForm.AnOut1ComboBox.Text = an1;
                confForm.AnOut2ComboBox.Text = an2;
                confForm.AnOut3ComboBox.Text = an3;

                // Any nonzero RS port count is shown as a number. Zero shows "нет".
                if (rs[20] > 0) confForm.NumRsComboBox.Text = rs[20].ToString();
                else confForm.NumRsComboBox.Text = "нет";

                // Only an exact 1 counts as an Ethernet port. A byte of 2 or more also shows
                // "нет".
                if (rs[21] == 1) confForm.NumEthComboBox.Text = rs[21].ToString();
                else confForm.NumEthComboBox.Text = "нет";

                // The NFC, USB and RTC bytes are each shown as "есть" only when equal to 1, and
                // any other value shows "нет".
                if (rs[22] == 1) confForm.NFCcomboBox.Text = "есть";
                else confForm.NFCcomboBox.Text = "нет";

                if (rs[23] == 1) confForm.USBcomboBox.Text = "есть";
                else confForm.USBcomboBox.Text = "нет";

                if (rs[24] == 1) confForm.RTCcomboBox.Text = "есть";
                else confForm.RTCcomboBox.Text = "нет";

                // The two bytes are joined as decimal digits. For example, 1 and 6 give 16, shown
                // as "16", and 0 and 5 give 5, padded to "05". Zero in both bytes shows "нет".
                tmpRegInd = rs[25] * 10 + rs[26];
                if (tmpRegInd == 0) confForm.DiDoComboBox.Text = "нет";
                else
                {
                    confForm.DiDoComboBox.Text = tmpRegInd.ToString();
                    if (confForm.DiDoComboBox.Text.Length == 1) confForm.DiDoComboBox.Text = "0" + confForm.DiDoComboBox.Text;
                }
                // MakeRs and MakeAn are called only after every confForm field above has been
                // filled from this reply.
                MakeRs();
                MakeAn();
                // The input builder is chosen by the type text. For type 55 the choice also
                // depends on the "3n" channel text, and any type other than these five calls no
                // builder.
                if (confForm.TypeComboBox.Text.Equals("49")) MakeIn49();
                else if (confForm.TypeComboBox.Text.Equals("59")) MakeIn59();
                else if (confForm.TypeComboBox.Text.Equals("60")) MakeIn60();
                else if (confForm.TypeComboBox.Text.Equals("54")) MakeIn54();
                else if (confForm.TypeComboBox.Text.Equals("55"))
                {
                    if (confForm.NumChComboBox.Text.Equals("3n")) MakeIn55_3n();
                    else MakeIn55c();
                }
            }
        }
        /// <summary>
        /// метод обработки наименования и серийного номера прибора
        /// </summary>
        /// <param name="rs"></param>
        private bool ProcessNameVers(Byte[] rs)
        {
            // The return value is true on failure: a length mismatch or a decoded text of 128
            // characters or fewer.
            bool fErr = false;
            string Sheme = "";
            // The reply is decoded only when the receive count equals the buffer length, meaning
            // the buffer was filled exactly.
            if (numReceive == rs.Length)
            {
                // Code page 20866 is KOI8-R, so each byte maps to one character and the string
                // length equals numReceive.
                Encoding Russian = Encoding.GetEncoding(20866);
                byte[] arr = new byte[numReceive];
                for (uint i = 0; i < numReceive; i++) arr[i] = rs[i];
                string rstr = Russian.GetString(arr);
                string rstrT = "";
                // Replies that decode to 128 characters or fewer are treated as errors, and the
                // label and name keep their old text.
                if (rstr.Length > 128)
                {
                    int i;
                    // The leading three and trailing two characters are dropped. For example, a
                    // 130-character reply keeps characters 3 to 127, which is 125 characters.
                    for (i = 3; i < rstr.Length - 2; i++)
                    {
                        rstrT = rstrT + rstr[i];
                    }
                    VersionLabel.Text = rstrT;
                    confForm.NameDev = rstrT;
                    // The scheme letter is the character right after the first space, and it is
                    // taken only when that space lies beyond index 5.
                    i = rstrT.IndexOf(" ");
                    if (i > 5) Sheme = rstrT.Substring(i + 1, 1);
                    // G, R and Y hide both configuration buttons and M shows them. Any other
                    // letter, or no letter, leaves their visibility as it was.
                    if (Sheme == "G" || Sheme == "R" || Sheme == "Y")
                    {
                        IndConfButton.Visible = false;
                        EthConfButton.Visible = false;
                    }
                    else if (Sheme == "M")
                    {
                        IndConfButton.Visible = true;
                        EthConfButton.Visible = true;
                    }

                }
                else fErr = true;
                if (!fErr)
                {
                    // After a good name reply the timer interval is set to 165 and the parameter
                    // controls are recoloured, in the same way as after an F3 reply.
                    setTimerInterval(165);
                    SetColorParameters(NoNeedSaveDevParam);
                }
            }
            else fErr = true;
            return fErr;
        }


        private void ProcessSerNum(byte[] rs)
        {
            // The value is two big-endian words with the low word first, at bytes 3-4, and the
            // high word at 5-6. For example, bytes 3..6 = 00 01 00 02 give 2*65536 + 1 = 131073.
            int serNum = rs[5] * 16777216 + rs[6] * 65536 + rs[3] * 256 + rs[4];
            SerNumLabel.Text = "№ " + serNum.ToString();
            confForm.SerNum = serNum;
            confForm.SerNumStr = serNum.ToString();
        }


        /// <summary>
        /// The float's four bytes arrive as two big-endian registers with the low register first.
        /// The device sends 1.0f (0x3F800000) as 00 00 3F 80, and the swapped array 00 00 80 3F
        /// read little-endian gives 1.0. The result is 0 when the reply holds fewer than pos+4
        /// bytes.
        /// </summary>
        private float getFloatFromRx(byte[] rc, int pos)
        {
            float ret = 0;
            if (numReceive > pos + 3)
                ret = BitConverter.ToSingle(new byte[4] { rc[pos + 1], rc[pos], rc[pos + 3], rc[pos + 2] }, 0);
            return ret;
        }
        /// <summary>
        /// Reads a big-endian signed register. For example, FF FE gives 65534, which the cast turns
        /// into -2, and a pos outside the buffer gives 0.
        /// </summary>
        private Int16 getIntFromRx(byte[] rc, int pos)
        {
            if (pos >= 0 && pos < rc.Length) return (Int16)(rc[pos] * 256 + rc[pos + 1]); else return 0;
        }
        /// <summary>
        /// This is the same big-endian read as getIntFromRx, but FF FE stays 65534.
        /// </summary>
        private UInt16 getUIntFromRx(byte[] rc, int pos)
        {
            if (pos >= 0 && pos < rc.Length) return (UInt16)(rc[pos] * 256 + rc[pos + 1]); else return 0;
        }
        /// <summary>
        /// Looks the register value up in Parity and gives an empty string for an index at or past
        /// the end.
        /// </summary>
        private String GetParity(Int16 par)
        {
            if (par < Parity.Length) return Parity[par]; else return "";
        }
        /// <summary>
        /// Looks the register value up in Protocol and gives an empty string for an index at or
        /// past the end.
        /// </summary>
        private String GetProtocol(Int16 par)
        {
            if (par < Protocol.Length) return Protocol[par]; else return "";
        }

        /// <summary>
        /// Picks one of four label tables: the 54 tables for type 54, the 55 tables for any other
        /// type, and within each the "n" or "c" table by whether the channel text is "3n". Index 0,
        /// or an index past the table, gives "выкл.".
        /// </summary>
        private string GetPamAn(Int16 par)
        {
            string tmpStr = "выкл.";
            if (confForm.TypeComboBox.Text.Equals("54"))
            {
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    if (par > 0 && par < AnParam54n.Length) tmpStr = AnParam54n[par];
                }
                else
                {
                    if (par > 0 && par < AnParam54c.Length) tmpStr = AnParam54c[par];
                }
            }
            else
            {
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    if (par > 0 && par < AnParam55n.Length) tmpStr = AnParam55n[par];
                }
                else
                {
                    if (par > 0 && par < AnParam55c.Length) tmpStr = AnParam55c[par];
                }
            }
            return tmpStr;

        }
        /// <summary>
        /// Convert.ToInt16 throws FormatException on non-numeric text. A number outside AnTypesAll
        /// gives "нет" through getStrFromArr.
        /// </summary>
        string GetStrAnalogOut(string txt)
        {
            int ind = Convert.ToInt16(txt);
            return getStrFromArr(AnTypesAll, ind);
        }
        string GetStrAnalogOut(Int16 i)
        {
            return getStrFromArr(AnTypesAll, i);
        }

        /// <summary>
        /// Разбор ответа об обобщ. параметрах F3
        /// </summary>
        /// <param name="rc"></param>
        private void Process_DEV_F3(Byte[] rc)
        {
            // Only F3 replies from this device's address are decoded. Each channel's group lies 44
            // bytes after the previous one: ratios at 23, 67 and 111, RS settings at 33, 77 and
            // 121, and analog outputs at 45, 89 and 133.
            if (rc[0] == NumDev && rc[1] == 3)
            {
                Int16 i;
                float f1, f2;


                // Over Bluetooth the password-enable value is forced to 1 and its combo is locked,
                // whatever the device reports.
                Int16 pAsp = getIntFromRx(rc, 3);
                if (F_useBluetooth)
                {
                    pAsp = 1;
                    PasswEnComboBox.Enabled = false;
                }
                else PasswEnComboBox.Enabled = true;
                // The register value is used directly as the combo index, so it must lie within
                // the combo's items.
                PasswEnComboBox.SelectedIndex = (UInt16)pAsp;
                BrightTextBox.Text = getIntFromRx(rc, 5).ToString();


                // With password protection off, the entry and new-password controls are disabled
                // and their error colour is cleared back to white.
                if (pAsp == 0)
                {
                    PassEnterButton.Enabled = false;
                    PassEnterTextBox.Enabled = false;
                    PassNewButton.Enabled = false;
                    PassNewTextBox.Enabled = false;
                    PassEnterTextBox.BackColor = Color.White;
                    PassNewTextBox.BackColor = Color.White;
                }
                else
                {
                    PassEnterButton.Enabled = true;
                    PassEnterTextBox.Enabled = true;
                    PassNewButton.Enabled = true;
                    PassNewTextBox.Enabled = true;
                }


                Ch1NomTextBox.Text = getFloatFromRx(rc, 23).ToString();
                Ch1DenomTextBox.Text = getFloatFromRx(rc, 27).ToString();
                // The multiplier register is divided by 3 to get the Multiple index, so 6 and 7
                // both give index 2. An index outside Multiple leaves the box unchanged.
                i = (Int16)(getIntFromRx(rc, 31) / 3);
                if (i < Multiple.Length && i >= 0) Ch1MultComboBox.Text = Multiple[i];

                // nowSheme is kept in a field because Process_DEV_F4 uses it to decide whether 3
                // or 7 live values are read.
                nowSheme = getIntFromRx(rc, 7);


                // For type 55, scheme 3 shows the first three voltage rows and hides rows 3-6, and
                // scheme 4 shows all seven. Any other scheme shows Sheme54_55c[0] and leaves row
                // visibility as it was.
                if (nowSheme == 3)
                {
                    ShemeComboBox.Text = Sheme55n_49[0];
                    if (confForm.TypeDev.Equals("55"))
                    {
                        UlabelArr[0].Visible = true;
                        UtextBoxArr[0].Visible = true;
                        UlabelArr[1].Visible = true;
                        UtextBoxArr[1].Visible = true;
                        UlabelArr[2].Visible = true;
                        UtextBoxArr[2].Visible = true;

                        UlabelArr[3].Visible = false;
                        UtextBoxArr[3].Visible = false;
                        UlabelArr[4].Visible = false;
                        UtextBoxArr[4].Visible = false;
                        UlabelArr[5].Visible = false;
                        UtextBoxArr[5].Visible = false;
                        UlabelArr[6].Visible = false;
                        UtextBoxArr[6].Visible = false;

                    }
                }
                else if (nowSheme == 4)
                {
                    ShemeComboBox.Text = Sheme55n_49[1];
                    if (confForm.TypeDev.Equals("55"))
                    {
                        UlabelArr[0].Visible = true;
                        UtextBoxArr[0].Visible = true;
                        UlabelArr[1].Visible = true;
                        UtextBoxArr[1].Visible = true;
                        UlabelArr[2].Visible = true;
                        UtextBoxArr[2].Visible = true;
                        UlabelArr[3].Visible = true;
                        UtextBoxArr[3].Visible = true;
                        UlabelArr[4].Visible = true;
                        UtextBoxArr[4].Visible = true;
                        UlabelArr[5].Visible = true;
                        UtextBoxArr[5].Visible = true;
                        UlabelArr[6].Visible = true;
                        UtextBoxArr[6].Visible = true;
                    }
                }
                else
                {
                    ShemeComboBox.Text = Sheme54_55c[0];
                }
                // In "3n" mode channels 2 and 3 are displayed with channel 1's ratio and
                // multiplier instead of their own registers.
                if (confForm.NumChComboBox.Text.Equals("3n"))
                {
                    Ch2NomTextBox.Text = Ch1NomTextBox.Text;
                    Ch2DenomTextBox.Text = Ch1DenomTextBox.Text;
                    Ch2MultComboBox.Text = Ch1MultComboBox.Text;
                    Ch3NomTextBox.Text = Ch1NomTextBox.Text;
                    Ch3DenomTextBox.Text = Ch1DenomTextBox.Text;
                    Ch3MultComboBox.Text = Ch1MultComboBox.Text;
                }
                else
                {
                    Ch2NomTextBox.Text = getFloatFromRx(rc, 67).ToString();
                    Ch2DenomTextBox.Text = getFloatFromRx(rc, 71).ToString();
                    // Unlike channel 1, an out-of-range multiplier here shows "нет" through
                    // getStrFromArr rather than leaving the box unchanged.
                    Ch2MultComboBox.Text = getStrFromArr(Multiple, getIntFromRx(rc, 75) / 3);
                    Ch3NomTextBox.Text = getFloatFromRx(rc, 111).ToString();
                    Ch3DenomTextBox.Text = getFloatFromRx(rc, 115).ToString();
                    Ch3MultComboBox.Text = getStrFromArr(Multiple, getIntFromRx(rc, 119) / 3);
                }
                An1ParComboBox.Text = GetPamAn(getIntFromRx(rc, 45));
                An1TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 47));
                // Range ends are stored in tenths, so 205 is shown as "20.5". The "N1" format
                // follows the current culture's decimal and group separators.
                f1 = getIntFromRx(rc, 49) / 10.0f;
                f2 = getIntFromRx(rc, 51) / 10.0f;
                An1BegTextBox.Text = f1.ToString("N1");
                An1EndTextBox.Text = f2.ToString("N1");


                An2ParComboBox.Text = GetPamAn(getIntFromRx(rc, 89));
                An2TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 91));
                f1 = getIntFromRx(rc, 93) / 10.0f;
                f2 = getIntFromRx(rc, 95) / 10.0f;
                An2BegTextBox.Text = f1.ToString("N1");
                An2EndTextBox.Text = f2.ToString("N1");


                An3ParComboBox.Text = GetPamAn(getIntFromRx(rc, 133));
                An3TypeComboBox.Text = GetStrAnalogOut(getIntFromRx(rc, 135));
                f1 = getIntFromRx(rc, 137) / 10.0f;
                f2 = getIntFromRx(rc, 139) / 10.0f;
                An3BegTextBox.Text = f1.ToString("N1");
                An3EndTextBox.Text = f2.ToString("N1");

                // Baud registers are offset by 2 from the combo index, e.g. 2 selects the first
                // item. A value below 2, like one past the list, leaves the box as it was.
                i = (Int16)(getIntFromRx(rc, 33) - 2);
                if (i >= 0 && i < RS1BaudComboBox.Items.Count) RS1BaudComboBox.SelectedIndex = i;
                RS1NumComboBox.Text = getIntFromRx(rc, 35).ToString();
                RS1ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 37));
                RS1ConfComboBox.Text = GetParity(getIntFromRx(rc, 39));
                Pu25ParRs1comboBox.Text = GetPamAn(getIntFromRx(rc, 41));
                f1 = getIntFromRx(rc, 43) / 10.0f;
                Pu25TimeRs1TextBox.Text = f1.ToString("N1");

                i = (Int16)(getIntFromRx(rc, 77) - 2);
                if (i >= 0 && i < RS2BaudComboBox.Items.Count) RS2BaudComboBox.SelectedIndex = i;
                RS2NumComboBox.Text = getIntFromRx(rc, 79).ToString();
                RS2ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 81));
                RS2ConfComboBox.Text = GetParity(getIntFromRx(rc, 83));
                Pu25ParRs2comboBox.Text = GetPamAn(getIntFromRx(rc, 85));
                f1 = getIntFromRx(rc, 87) / 10.0f;
                Pu25TimeRs2TextBox.Text = f1.ToString("N1");

                i = (Int16)(getIntFromRx(rc, 121) - 2);
                if (i >= 0 && i < RS3BaudComboBox.Items.Count) RS3BaudComboBox.SelectedIndex = i;
                RS3NumComboBox.Text = getIntFromRx(rc, 123).ToString();
                RS3ProtComboBox.Text = GetProtocol(getIntFromRx(rc, 125));
                RS3ConfComboBox.Text = GetParity(getIntFromRx(rc, 127));
                Pu25ParRs3comboBox.Text = GetPamAn(getIntFromRx(rc, 129));
                f1 = getIntFromRx(rc, 131) / 10.0f;
                Pu25TimeRs3TextBox.Text = f1.ToString("N1");


                // Recolouring happens only after every field has been filled from this reply,
                // followed by the same timer setting used after the name reply.
                SetColorParameters(NoNeedSaveDevParam);
                setTimerInterval(165);
            }
        }

        /// <summary>
        /// Gives 0 for any index outside the array instead of throwing.
        /// </summary>
        private Int32 getIntFromArr(Int32[] arr, Int32 index)
        {
            if (index >= 0 && index < arr.Length) return arr[index]; else return 0;
        }
        /// <summary>
        /// Gives "нет" for any index outside the array instead of throwing.
        /// </summary>
        private String getStrFromArr(String[] arr, Int32 index)
        {
            if (index >= 0 && index < arr.Length) return arr[index]; else return "нет";
        }

        /// <summary>
        /// метод очищающий окно с мгновенными параметрами
        /// </summary>
        private void ClearWindow_DEVF4()
        {
            // Feeds a zero sample into each of the seven channel averages and blanks the text. A
            // missed reading therefore pulls the average down: with NumSum 4, samples 10, 10, 10
            // and 0 average to 7.5.
            for (int i = 0; i < 7; i++)
            {
                UdevMgArr[i] = 0;
                UdevResSumArr[i] += UdevMgArr[i];
                if (++cntrUdevResSumArr[i] >= NumSum)
                {
                    UdevResArr[i] = UdevResSumArr[i] / cntrUdevResSumArr[i];
                    cntrUdevResSumArr[i] = 0; UdevResSumArr[i] = 0;
                }
                UtextBoxArr[i].Text = "";
            }
        }
        /// <summary>
        /// The float at 3 + 4*i is accumulated until NumSum samples are in. The average is then
        /// published and both the sum and the counter restart. Until a block completes, the box
        /// keeps showing the last finished average: with NumSum 3 and samples 1, 2, 3, the box
        /// changes to 2.000 only on the third reply.
        /// </summary>
        private void FillUdevResArrFloat(Byte[] rc, Int32 l)
        {
            const string cN = "N3";
            for (Int32 i = 0; i < l; i++)
            {
                UdevMgArr[i] = getFloatFromRx(rc, i * 4 + 3);
                UdevResSumArr[i] += UdevMgArr[i];
                if (++cntrUdevResSumArr[i] >= NumSum)
                {
                    UdevResArr[i] = UdevResSumArr[i] / cntrUdevResSumArr[i];
                    cntrUdevResSumArr[i] = 0;
                    UdevResSumArr[i] = 0;
                }
                UtextBoxArr[i].Text = UdevResArr[i].ToString(cN);
            }
        }
        /// <summary>
        /// This is the same block averaging as FillUdevResArrFloat, but with signed 16-bit values
        /// at 3 + 2*i.
        /// </summary>
        private void FillUdevResArrInt(Byte[] rc, Int32 l)
        {
            for (Int32 i = 0; i < l; i++)
            {
                UdevMgArr[i] = getIntFromRx(rc, i * 2 + 3);
                UdevResSumArr[i] += UdevMgArr[i];
                if (++cntrUdevResSumArr[i] >= NumSum)
                {
                    UdevResArr[i] = UdevResSumArr[i] / cntrUdevResSumArr[i];
                    cntrUdevResSumArr[i] = 0;
                    UdevResSumArr[i] = 0;
                }
                UtextBoxArr[i].Text = UdevResArr[i].ToString();
            }
        }
        /// <summary>
        /// This is the same block averaging, with unsigned 16-bit values at 3 + 2*i, so FF FE
        /// counts as 65534 and not as -2.
        /// </summary>
        private void FillUdevResArrUInt(Byte[] rc, Int32 l)
        {
            for (Int32 i = 0; i < l; i++)
            {
                UdevMgArr[i] = getUIntFromRx(rc, i * 2 + 3);
                UdevResSumArr[i] += UdevMgArr[i];
                if (++cntrUdevResSumArr[i] >= NumSum)
                {
                    UdevResArr[i] = UdevResSumArr[i] / cntrUdevResSumArr[i];
                    cntrUdevResSumArr[i] = 0;
                    UdevResSumArr[i] = 0;
                }
                UtextBoxArr[i].Text = UdevResArr[i].ToString();
            }
        }

        /// <summary>
        /// Only F4 replies from this device's address are used. The checkbox picks unsigned-integer
        /// or float decoding, and seven channels are read only for type 55 with scheme "n" and
        /// nowSheme not 3. Every other case reads three.
        /// </summary>
        private void Process_DEV_F4(Byte[] rc)
        {
            if (rc[0] == NumDev && rc[1] == 4)
            {
                if (Unit20000CheckBox.Checked == true)
                {
                    if (confForm.TypeDev.Equals("55"))
                    {
                        if (confForm.Sheme.Equals("n"))
                        {
                            if (nowSheme == 3) FillUdevResArrUInt(rc, 3);
                            else FillUdevResArrUInt(rc, 7);
                        }
                        else FillUdevResArrUInt(rc, 3);
                    }
                    else FillUdevResArrUInt(rc, 3);
                }
                else
                {
                    if (confForm.TypeDev.Equals("55"))
                    {
                        if (confForm.Sheme.Equals("n"))
                        {
                            if (nowSheme == 3) FillUdevResArrFloat(rc, 3);
                            else FillUdevResArrFloat(rc, 7);
                        }
                        else FillUdevResArrFloat(rc, 3);
                    }
                    else FillUdevResArrFloat(rc, 3);
                }
            }
        }
        ////*******************************************
        private void SelectNextSave()
        {
            // Each save request is repeated until cntrSaveOnePar reaches numCnrtSaveOnePar. In
            // save-all mode queueDevSave is then walked by pre-incrementing cntrSaveAll until an
            // EMPTY entry. The channel 1 nominal save and the next five codes get two passes and
            // all others one. When the queue ends, or for a single save, polling returns to
            // DEV_F3noDIDO so the stored values are read back.
            if (++cntrSaveOnePar >= numCnrtSaveOnePar)
            {
                if (F_saveAll == true)
                {
                    if (queueDevSave[++cntrSaveAll] != EMPTY)
                    {
                        cntr_send = queueDevSave[cntrSaveAll];
                        cntrSaveOnePar = 0;
                        switch (cntr_send)
                        {
                            case DEV_Ch1_NOM_SAVE:
                            case DEV_Ch1_NOM_SAVE + 1:
                            case DEV_Ch1_NOM_SAVE + 2:
                            case DEV_Ch1_NOM_SAVE + 3:
                            case DEV_Ch1_NOM_SAVE + 4:
                            case DEV_Ch1_NOM_SAVE + 5:
                                numCnrtSaveOnePar = 2;
                                break;

                            default:
                                numCnrtSaveOnePar = 1;
                                break;
                        }
                    }
                    else
                    {
                        F_saveAll = false;
                        cntr_send = DEV_F3noDIDO;

                    }
                }
                else cntr_send = DEV_F3noDIDO;
            }
        }
        private void SelNextAsk()
        {
            // A pending next_cntr_send set elsewhere always wins, and this reply's state is then
            // not advanced at all.
            if (next_cntr_send != cntr_send) { cntr_send = next_cntr_send; return; }
            // On a normal reply the startup chain runs NAME, SER_NUM, CONFIG, F3noDIDO and then
            // F4, which repeats indefinitely. Save states go through SelectNextSave, password
            // commands return to F4, and unlisted states leave cntr_send unchanged.
            switch (cntr_send)
            {
                case DEV_NAME:
                    cntr_send = DEV_SER_NUM;
                    break;
                case DEV_SER_NUM:
                    cntr_send = DEV_CONFIG;
                    break;
                case DEV_CONFIG:
                    cntr_send = DEV_F3noDIDO;
                    break;
                case DEV_F3noDIDO:
                    cntr_send = DEV_F4;
                    break;
                case DEV_F4:
                    cntr_send = DEV_F4;
                    break;
                case DEV_AN1_PAR_SAVE:
                case DEV_AN2_PAR_SAVE:
                case DEV_AN3_PAR_SAVE:
                case DEV_AN1_TYPE_SAVE:
                case DEV_AN2_TYPE_SAVE:
                case DEV_AN3_TYPE_SAVE:
                case DEV_AN1_BEG_SAVE:
                case DEV_AN2_BEG_SAVE:
                case DEV_AN3_BEG_SAVE:
                case DEV_AN1_END_SAVE:
                case DEV_AN2_END_SAVE:
                case DEV_AN3_END_SAVE:
                case DEV_RS1_NUM_SAVE:
                case DEV_RS2_NUM_SAVE:
                case DEV_RS3_NUM_SAVE:
                case DEV_RS1_BAUD_SAVE:
                case DEV_RS2_BAUD_SAVE:
                case DEV_RS3_BAUD_SAVE:
                case DEV_Ch1_NOM_SAVE:
                case DEV_Ch2_NOM_SAVE:
                case DEV_Ch3_NOM_SAVE:
                case DEV_Ch1_DENOM_SAVE:
                case DEV_Ch2_DENOM_SAVE:
                case DEV_Ch3_DENOM_SAVE:
                case DEV_RS1_PROT_SAVE:
                case DEV_RS2_PROT_SAVE:
                case DEV_RS3_PROT_SAVE:
                case DEV_RS1_CONF_SAVE:
                case DEV_RS2_CONF_SAVE:
                case DEV_RS3_CONF_SAVE:
                case DEV_RS1_PU25_PAR_SAVE:
                case DEV_RS2_PU25_PAR_SAVE:
                case DEV_RS3_PU25_PAR_SAVE:
                case DEV_RS1_PU25_TIME_SAVE:
                case DEV_RS2_PU25_TIME_SAVE:
                case DEV_RS3_PU25_TIME_SAVE:
                case DEV_PASSW_EN_SAVE:
                case DEV_BRIGHT_SAVE:
                case DEV_Ch1_MULT_SAVE:
                case DEV_Ch2_MULT_SAVE:
                case DEV_Ch3_MULT_SAVE:
                case DEV_SHEME_SAVE:
                    SelectNextSave();
                    break;
                case DEV_PASSW_ENTER:
                case DEV_PASSW_NEW_SAVE:
                case DEV_PASSW_RESET:
                    cntr_send = DEV_F4;
                    break;
            }
        }
        private void SelNextNoAnswerAsk()
        {
            // The same next_cntr_send override applies before any state is changed.
            if (next_cntr_send != cntr_send) { cntr_send = next_cntr_send; return; }
            // Most states restart the whole chain from DEV_NAME. Save and password states also
            // zero cntrSaveOnePar, and password entry clears the red marking. DEV_CONFIG is not
            // listed, so it stays in place.
            switch (cntr_send)
            {
                case DEV_NAME:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_SER_NUM:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_F3noDIDO:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_PASSW_RESET:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_F4:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_AN1_PAR_SAVE:
                case DEV_AN2_PAR_SAVE:
                case DEV_AN3_PAR_SAVE:
                case DEV_AN1_TYPE_SAVE:
                case DEV_AN2_TYPE_SAVE:
                case DEV_AN3_TYPE_SAVE:
                case DEV_AN1_BEG_SAVE:
                case DEV_AN2_BEG_SAVE:
                case DEV_AN3_BEG_SAVE:
                case DEV_AN1_END_SAVE:
                case DEV_AN2_END_SAVE:
                case DEV_AN3_END_SAVE:
                case DEV_RS1_NUM_SAVE:
                case DEV_RS2_NUM_SAVE:
                case DEV_RS3_NUM_SAVE:
                case DEV_RS1_BAUD_SAVE:
                case DEV_RS2_BAUD_SAVE:
                case DEV_RS3_BAUD_SAVE:
                case DEV_Ch1_NOM_SAVE:
                case DEV_Ch2_NOM_SAVE:
                case DEV_Ch3_NOM_SAVE:
                case DEV_Ch1_DENOM_SAVE:
                case DEV_Ch2_DENOM_SAVE:
                case DEV_Ch3_DENOM_SAVE:
                case DEV_RS1_PROT_SAVE:
                case DEV_RS2_PROT_SAVE:
                case DEV_RS3_PROT_SAVE:
                case DEV_RS1_CONF_SAVE:
                case DEV_RS2_CONF_SAVE:
                case DEV_RS3_CONF_SAVE:
                case DEV_RS1_PU25_PAR_SAVE:
                case DEV_RS2_PU25_PAR_SAVE:
                case DEV_RS3_PU25_PAR_SAVE:
                case DEV_RS1_PU25_TIME_SAVE:
                case DEV_RS2_PU25_TIME_SAVE:
                case DEV_RS3_PU25_TIME_SAVE:
                case DEV_PASSW_EN_SAVE:
                case DEV_BRIGHT_SAVE:
                case DEV_Ch1_MULT_SAVE:
                case DEV_Ch2_MULT_SAVE:
                case DEV_Ch3_MULT_SAVE:
                case DEV_SHEME_SAVE:
                    cntr_send = DEV_NAME;
                    cntrSaveOnePar = 0;
                    break;
                case DEV_PASSW_ENTER:
                case DEV_PASSW_NEW_SAVE:
                    PassEnterTextBox.BackColor = Color.White;
                    cntr_send = DEV_NAME;
                    cntrSaveOnePar = 0;
                    break;
            }
        }
        private void SelNextExlAnswerAsk()
        {
            // The same next_cntr_send override applies before receive[2] is examined.
            if (next_cntr_send != cntr_send) { cntr_send = next_cntr_send; return; }
            // The code in receive[2] steers the next step. The startup chain here skips
            // DEV_CONFIG. F3noDIDO is retried while the code is 6 and otherwise moves on to F4,
            // and F4 goes back to DEV_NAME. Unlisted states fall to default and stay unchanged.
            switch (cntr_send)
            {
                case DEV_NAME:
                    cntr_send = DEV_SER_NUM;
                    break;
                case DEV_SER_NUM:
                    cntr_send = DEV_F3noDIDO;
                    break;
                case DEV_F3noDIDO:
                    if (receive[2] == 6) cntr_send = DEV_F3noDIDO;
                    else cntr_send = DEV_F4;
                    break;
                case DEV_PASSW_RESET:
                    cntr_send = DEV_F4;
                    break;
                case DEV_F4:
                    cntr_send = DEV_NAME;
                    break;
                case DEV_AN1_PAR_SAVE:
                case DEV_AN2_PAR_SAVE:
                case DEV_AN3_PAR_SAVE:
                case DEV_AN1_TYPE_SAVE:
                case DEV_AN2_TYPE_SAVE:
                case DEV_AN3_TYPE_SAVE:
                case DEV_AN1_BEG_SAVE:
                case DEV_AN2_BEG_SAVE:
                case DEV_AN3_BEG_SAVE:
                case DEV_AN1_END_SAVE:
                case DEV_AN2_END_SAVE:
                case DEV_AN3_END_SAVE:
                case DEV_RS1_NUM_SAVE:
                case DEV_RS2_NUM_SAVE:
                case DEV_RS3_NUM_SAVE:
                case DEV_RS1_BAUD_SAVE:
                case DEV_RS2_BAUD_SAVE:
                case DEV_RS3_BAUD_SAVE:
                case DEV_Ch1_NOM_SAVE:
                case DEV_Ch2_NOM_SAVE:
                case DEV_Ch3_NOM_SAVE:
                case DEV_Ch1_DENOM_SAVE:
                case DEV_Ch2_DENOM_SAVE:
                case DEV_Ch3_DENOM_SAVE:
                case DEV_RS1_PROT_SAVE:
                case DEV_RS2_PROT_SAVE:
                case DEV_RS3_PROT_SAVE:
                case DEV_RS1_CONF_SAVE:
                case DEV_RS2_CONF_SAVE:
                case DEV_RS3_CONF_SAVE:
                case DEV_RS1_PU25_PAR_SAVE:
                case DEV_RS2_PU25_PAR_SAVE:
                case DEV_RS3_PU25_PAR_SAVE:
                case DEV_RS1_PU25_TIME_SAVE:
                case DEV_RS2_PU25_TIME_SAVE:
                case DEV_RS3_PU25_TIME_SAVE:
                case DEV_PASSW_EN_SAVE:
                case DEV_BRIGHT_SAVE:
                case DEV_Ch1_MULT_SAVE:
                case DEV_Ch2_MULT_SAVE:
                case DEV_Ch3_MULT_SAVE:
                case DEV_SHEME_SAVE:
                    // Code 246 marks the password box red and rereads F3 without advancing the
                    // save queue. Code 6 leaves cntr_send unchanged, and any other code advances
                    // through SelectNextSave.
                    if (receive[2] == 246)
                    {
                        PassEnterTextBox.BackColor = Color.Red;
                        cntr_send = DEV_F3noDIDO;
                        break;
                    }
                    if (receive[2] != 6) SelectNextSave();
                    break;
                // Every code leads to F4. Code 246 also marks the password box red, and code 249
                // additionally shows a message asking for the device to be restarted.
                case DEV_PASSW_ENTER:
                    if (receive[2] == 246)
                        PassEnterTextBox.BackColor = Color.Red;
                    cntr_send = DEV_F4;

                    if (receive[2] == 249)
                        System.Windows.Forms.MessageBox.Show("Для ввода пароля перезапустите прибор",
                                                           "Более 3х раз неверный пароль",
                                                                  System.Windows.Forms.MessageBoxButtons.OK,
                                                                    System.Windows.Forms.MessageBoxIcon.Asterisk,
                                                                    System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                                                    System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly);
                    break;
                // Any error-code reply to a new-password save marks that box red before polling
                // returns to F4.
                case DEV_PASSW_NEW_SAVE:
                    PassNewTextBox.BackColor = Color.Red;
                    cntr_send = DEV_F4;
                    break;
                default:
                    break;
            }
        }
    }
}
