/*
 * Runs a request/reply polling cycle with a device, using Modbus-style register reads through
 * ModBus over a serial port or through bleExchange over Bluetooth. Ask builds and sends the frame
 * chosen by cntr_send. Process_Answer then checks the reply, hands it to a parser picked by the
 * same cntr_send, and chooses the next request through the SelNext... methods. The cycle's shared
 * state is cntr_send, next_cntr_send, cntrNoAnswDev, receive/numReceive and F_wasButton. Menu and
 * button handlers start or stop SendTimer and queue a request by writing next_cntr_send; the rest
 * of the file filters text input and turns a double into a mantissa and point position.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace E8conf101
{
    public partial class BasicFormE8conf101 : Form
    {
        /// <summary>
        /// Toggles the debug window. Hiding it also clears its rich text box, so the log is lost
        /// each time the window is closed from this menu item.
        /// </summary>
        private void DebugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if( !Debug_Window.Visible )
            {
                Debug_Window.Show();
                Debug_Window.Activate();    // отдельно чтобы окно было развернутым
            }
            else
            {
                Debug_Window.richTextBox1.Clear();
                Debug_Window.Hide();
                this.Activate();
            }
        }

        /// <summary>
        /// Returns true when a reply was accepted. Over Bluetooth the raw buffer goes to
        /// ModBus.CheckRxData and is copied into receive only if accepted; over serial
        /// ModBus.GetReceivedData fills receive and numReceive itself. F_exc marks an exception
        /// reply, which is shown but not parsed.
        /// </summary>
        private bool Process_Answer()
        {
            bool F_exc = false;
            bool F_answer;
            // Set only by ProcessNameVers. When true, the cycle moves on through
            // SelNextNoAnswerAsk instead of SelNextAsk, as if the device had not answered.
            bool F_Err_Name = false;
            byte[] ar;
            if( F_useBluetooth )
            {
                ar = null;
                F_answer = false;
                // If GetReadDataE104 returns false or yields null, F_answer stays false and the
                // no-answer branch below runs.
                if( bleExchange.GetReadDataE104(out ar) )
                {
                    if( ar != null )
                    {
                        F_answer = ModBus.CheckRxData(ar, out F_exc);
                        if( F_answer )
                        {
                            // A fresh array sized to the accepted frame, so receive and numReceive
                            // always agree in length.
                            receive = new byte[ar.Length];
                            for( int i = 0; i < ar.Length; i++ )
                            {
                                receive[i] = ar[i];
                            }
                            numReceive = receive.Length;
                        }
                    }
                }
            }
            else
            {
                F_answer = ModBus.GetReceivedData(ref receive, out numReceive, out F_exc);
            }
            if( F_answer )
            {
                // An exception reply is not parsed and does not reset cntrNoAnswDev;
                // SelNextExlAnswerAsk picks the next request, and ShowAnswer still runs.
                if( F_exc )
                {
                    SostToolStripStatusLabel.Text = "исключение";
                    SelNextExlAnswerAsk();
                }
                else
                {
                    SostToolStripStatusLabel.Text = "есть ответ";
                    // Steps the bar by one on each good reply and wraps to 0 at Maximum, so it
                    // works as an activity indicator rather than a measure of progress.
                    if( TransmProgressBar.Value == TransmProgressBar.Maximum )
                        TransmProgressBar.Value = 0;
                    else
        	            TransmProgressBar.Value += 1;

                    // Only a reply whose first byte equals NumSend is parsed. Any other reply goes
                    // to SelNextNoAnswerAsk and leaves cntrNoAnswDev unchanged.
                    if( receive[0] == NumSend )
                    {
                        // Dispatches on the request that was sent. Read requests are parsed into
                        // the form; every write/save request only clears the miss counter. The
                        // K1NOM, K1TUN, DEV_F3_DIDO and DEV_F3_DI cases do nothing, so they leave
                        // cntrNoAnswDev as it was.
                        switch( (EN_Ask)cntr_send )
                        {
                        case EN_Ask.NAME_D:
                            cntrNoAnswDev=0;
                            F_Err_Name = ProcessNameVers(receive);
                            break;
                        case EN_Ask.SER_NUM_CONF:
                            cntrNoAnswDev=0;
                            ProcessSerNum(receive);
                            break;
                        case EN_Ask.CONF:
                            cntrNoAnswDev=0;
                            ProcessDevConf(receive);
                            break;
                        case EN_Ask.DEV_F3:
                            Process_DEV_F3(receive);
                            cntrNoAnswDev=0;
                            break;
                        case EN_Ask.DEV_F4:
                            Process_DEV_F4( receive );
                            cntrNoAnswDev=0;
                            break;
                        case EN_Ask.DEV_F1_SAVE:
                        case EN_Ask.AN1_PAR_SAVE:
                        case EN_Ask.AN2_PAR_SAVE:
                        case EN_Ask.AN3_PAR_SAVE:
                        case EN_Ask.AN1_TYPE_SAVE:
                        case EN_Ask.AN2_TYPE_SAVE:
                        case EN_Ask.AN3_TYPE_SAVE:
                        case EN_Ask.AN1_BEG_SAVE:
                        case EN_Ask.AN2_BEG_SAVE:
                        case EN_Ask.AN3_BEG_SAVE:
                        case EN_Ask.AN1_END_SAVE:
                        case EN_Ask.AN2_END_SAVE:
                        case EN_Ask.AN3_END_SAVE:
                        case EN_Ask.K1NOM_SAVE:
                        case EN_Ask.K2NOM_SAVE:
                        case EN_Ask.K3NOM_SAVE:
                        case EN_Ask.K1DENOM_SAVE:
                        case EN_Ask.K2DENOM_SAVE:
                        case EN_Ask.K3DENOM_SAVE:
                        case EN_Ask.RS1_NUM_SAVE:
                        case EN_Ask.RS2_NUM_SAVE:
                        case EN_Ask.RS3_NUM_SAVE:
                        case EN_Ask.RS1_BAUD_SAVE:
                        case EN_Ask.RS2_BAUD_SAVE:
                        case EN_Ask.RS3_BAUD_SAVE:
                        case EN_Ask.RS1_PROT_SAVE:
                        case EN_Ask.RS2_PROT_SAVE:
                        case EN_Ask.RS3_PROT_SAVE:
                        case EN_Ask.RS1_CONF_SAVE:
                        case EN_Ask.RS2_CONF_SAVE:
                        case EN_Ask.RS3_CONF_SAVE:
                        case EN_Ask.RS1_PU25_PAR_SAVE:
                        case EN_Ask.RS2_PU25_PAR_SAVE:
                        case EN_Ask.RS3_PU25_PAR_SAVE:
                        case EN_Ask.RS1_PU25_TIME_SAVE:
                        case EN_Ask.RS2_PU25_TIME_SAVE:
                        case EN_Ask.RS3_PU25_TIME_SAVE:
                        case EN_Ask.PASSW_SAVE:
                        case EN_Ask.PASSW_ENTER:
                        case EN_Ask.BRIGHT_SAVE:
                        case EN_Ask.PASSW_RESET:
                        case EN_Ask.K1MULT_SAVE:
                        case EN_Ask.K2MULT_SAVE:
                        case EN_Ask.K3MULT_SAVE:
                        case EN_Ask.DEV_F1_SCHEME:
                            cntrNoAnswDev = 0;
                            break;
                        // A reply to the password request marks the entry box green as
                        // confirmation.
                        case EN_Ask.DEV_F1_PASSW:
                            PassEnterTextBox.BackColor=Color.LightGreen;
                            cntrNoAnswDev = 0;
                            break;
                        // A reply to the new-password request turns the new-password box green and
                        // sets the entry box back to white.
                        case EN_Ask.DEV_F1_PASSW_NEW:
                            PassNewTextBox.BackColor = Color.LightGreen;
                            PassEnterTextBox.BackColor=Color.White;
                            cntrNoAnswDev = 0;
                            break;
                        case EN_Ask.EMPTY: 
                            cntrNoAnswDev = 0;
                            break;
                        case EN_Ask.K1NOM: break;
                        case EN_Ask.K1TUN: break;
                        case EN_Ask.DEV_F3_DIDO: break;
                        case EN_Ask.DEV_F3_DI: break;
                        }

                        if(!F_Err_Name)
                            SelNextAsk(); 
                        else
                            SelNextNoAnswerAsk();
                    }
                    else
                    {
                        SelNextNoAnswerAsk();
                    }
                }
                ShowAnswer();
            }
            else
            {
                // Misses are counted only while a real request is outstanding; an EMPTY slot
                // expects no reply.
                if( cntr_send != (int)EN_Ask.EMPTY)
                {
                    SostToolStripStatusLabel.Text = "нет ответа";
                    // The post-increment compares the old value. Starting from 0, misses one to
                    // three see 0, 1 and 2 and pass; the fourth consecutive miss sees 3 > 2. It
                    // then blanks the shown values, zeroes the counter and queues DEV_NAME so the
                    // device is identified again.
                    if(cntrNoAnswDev++ > 2)
                    {
                        ClearWindow_DEVF4(); 
                        VersionLabel.Text = "________";
                        SerNumLabel.Text  = "_____";
                        cntrNoAnswDev = 0;
                        next_cntr_send = DEV_NAME;

                        SelNextNoAnswerAsk(); 
                    }
                }
                else
                {
                    // After an EMPTY slot the cycle simply advances to whatever next_cntr_send
                    // holds.
                    if(next_cntr_send != cntr_send)
                        cntr_send = next_cntr_send; 
                    cntrNoAnswDev = 0;
                }

                // With no answer the bar toggles between 0 and 1, which looks different from the
                // stepping on a good reply.
                if (TransmProgressBar.Value > 0)
                    TransmProgressBar.Value = 0;
                else
                    TransmProgressBar.Value = 1;
            }
            // Ends the debug log entry for this exchange on both paths.
            Debug_Window.richTextBox1.AppendText( Environment.NewLine );
            EmptyTextBox.Visible = false;    // фикция
            return F_answer;
        }

        /// <summary>
        /// Builds the frame for cntr_send and sends it. Because this is async void, the code after
        /// the awaited Bluetooth write runs only once that write finishes, and failed writes are
        /// swallowed by the empty catch. The status label therefore reports the frame as sent even
        /// when the write failed.
        /// </summary>
        private async void Ask()
        {
            bool F_is_send = false;
            // An empty address falls back to 255. Convert.ToByte throws if the text is not a whole
            // number in 0..255.
            if(NumDev1ComboBox.Text.Length == 0)
                NumDev1ComboBox.Text = "255";
            NumDev = Convert.ToByte(NumDev1ComboBox.Text);
            ModBus.Cntr_rx = 0;    // сбросим ожидание входных данных
            // Each Ask... method prepares a frame in ModBus via PrepareSend and returns whether it
            // is ready. The K1NOM, K1TUN, DEV_F1_SAVE, PASSW_ENTER and EMPTY cases prepare
            // nothing, so F_is_send stays false for them.
            switch( (EN_Ask)cntr_send )
            {
            case EN_Ask.NAME_D:
                F_is_send = AskDev_Name();
                break;
            case EN_Ask.SER_NUM_CONF:
                F_is_send = AskDev_SerNum();
                break;
            case EN_Ask.CONF:
                F_is_send = AskDev_Config();
                break;
            case EN_Ask.DEV_F3:
                F_is_send = AskDev_F3noDIDO();
                break;
            case EN_Ask.DEV_F3_DIDO:
                F_is_send = AskDev_F3onlyDIDO();
                break;
            case EN_Ask.DEV_F3_DI:
                F_is_send = AskDev_F3fromIP1();
                break;
            case EN_Ask.DEV_F4:
                F_is_send = AskDev_F4(); 
                break;
            case EN_Ask.AN1_PAR_SAVE:       // проверка алалогов и сохранение их
                F_is_send = AskSaveAn1Par(); 
                break;
            case EN_Ask.AN2_PAR_SAVE:
                F_is_send = AskSaveAn2Par();
                break;
            case EN_Ask.AN3_PAR_SAVE:
                F_is_send = AskSaveAn3Par(); 
                break;
            case EN_Ask.AN1_TYPE_SAVE:
                F_is_send = AskSaveAn1Type(); 
                break;
            case EN_Ask.AN2_TYPE_SAVE:
                F_is_send = AskSaveAn2Type(); 
                break;
            case EN_Ask.AN3_TYPE_SAVE:
                F_is_send = AskSaveAn3Type(); 
                break;
            case EN_Ask.AN1_BEG_SAVE:
                F_is_send = AskSaveAn1Beg(); 
                break;
            case EN_Ask.AN2_BEG_SAVE:
                F_is_send = AskSaveAn2Beg(); 
                break;
            case EN_Ask.AN3_BEG_SAVE:
                F_is_send = AskSaveAn3Beg(); 
                break;
            case EN_Ask.AN1_END_SAVE:
                F_is_send = AskSaveAn1End(); 
                break;
            case EN_Ask.AN2_END_SAVE:
                F_is_send = AskSaveAn2End(); 
                break;
            case EN_Ask.AN3_END_SAVE:
                F_is_send = AskSaveAn3End(); 
                break;
            case EN_Ask.K1NOM_SAVE:
                F_is_send = AskSaveK1nom(); 
                break;
            case EN_Ask.K2NOM_SAVE:
                F_is_send = AskSaveK2nom(); 
                break;
            case EN_Ask.K3NOM_SAVE:
                F_is_send = AskSaveK3nom(); 
                break;
            case EN_Ask.K1DENOM_SAVE:
                F_is_send = AskSaveK1denom(); 
                break;
            case EN_Ask.K2DENOM_SAVE:
                F_is_send = AskSaveK2denom(); 
                break;
            case EN_Ask.K3DENOM_SAVE:
                F_is_send = AskSaveK3denom(); 
                break;
            case EN_Ask.RS1_NUM_SAVE:
                F_is_send = AskSaveRs1Num(); 
                break;
            case EN_Ask.RS2_NUM_SAVE:
                F_is_send = AskSaveRs2Num(); 
                break;
            case EN_Ask.RS3_NUM_SAVE:
                F_is_send = AskSaveRs3Num(); 
                break;
            case EN_Ask.RS1_BAUD_SAVE:
                F_is_send = AskSaveRs1Baud(); 
                break;
            case EN_Ask.RS2_BAUD_SAVE:
                F_is_send = AskSaveRs2Baud(); 
                break;
            case EN_Ask.RS3_BAUD_SAVE:
                F_is_send = AskSaveRs3Baud(); 
                break;
            case EN_Ask.RS1_PROT_SAVE:
                F_is_send = AskSaveRs1Prot(); 
                break;
            case EN_Ask.RS2_PROT_SAVE:
                F_is_send = AskSaveRs2Prot(); 
                break;
            case EN_Ask.RS3_PROT_SAVE:
                F_is_send = AskSaveRs3Prot(); 
                break;
            case EN_Ask.RS1_CONF_SAVE:
                F_is_send = AskSaveRs1Conf(); 
                break;
            case EN_Ask.RS2_CONF_SAVE:
                F_is_send = AskSaveRs2Conf(); 
                break;
            case EN_Ask.RS3_CONF_SAVE:
                F_is_send = AskSaveRs3Conf(); 
                break;
            case EN_Ask.RS1_PU25_PAR_SAVE:
                F_is_send = AskSaveRS1Pu25Par(); 
                break;
            case EN_Ask.RS2_PU25_PAR_SAVE:
                F_is_send = AskSaveRS2Pu25Par(); 
                break;
            case EN_Ask.RS3_PU25_PAR_SAVE:
                F_is_send = AskSaveRS3Pu25Par(); 
                break;
            case EN_Ask.RS1_PU25_TIME_SAVE:
                F_is_send = AskSaveRS1Pu25Time(); 
                break;
            case EN_Ask.RS2_PU25_TIME_SAVE:
                F_is_send = AskSaveRS2Pu25Time(); 
                break;
            case EN_Ask.RS3_PU25_TIME_SAVE:
                F_is_send = AskSaveRS3Pu25Time(); 
                break;
            case EN_Ask.DEV_F1_PASSW:
                F_is_send = AskPasswEnter(); 
                break;
            case EN_Ask.DEV_F1_PASSW_NEW:
                F_is_send = AskPasswNewSave(); 
                break;
            case EN_Ask.PASSW_SAVE:
                F_is_send = AskSavePasswEn(); 
                break;
            case EN_Ask.BRIGHT_SAVE:
                F_is_send = AskSaveBright(); 
                break;
            case EN_Ask.PASSW_RESET:
                F_is_send = AskPasswReset(); 
                break;
            case EN_Ask.K1MULT_SAVE:
                F_is_send = AskK1multSave(); 
                break;
            case EN_Ask.K2MULT_SAVE:
                F_is_send = AskK2multSave(); 
                break;
            case EN_Ask.K3MULT_SAVE:
                F_is_send = AskK3multSave(); 
                break;
            case EN_Ask.DEV_F1_SCHEME:
                F_is_send = AskSaveSheme(); 
                break;
            case EN_Ask.K1NOM: break;
            case EN_Ask.K1TUN: break;
            case EN_Ask.DEV_F1_SAVE: break;
            case EN_Ask.PASSW_ENTER: break;

            case EN_Ask.EMPTY:               // пустой вопрос
                break;
            }
            if( F_is_send ) 
            {
                if( F_useBluetooth )
                {
                    // Over Bluetooth the frame prepared by PrepareSend is fetched as bytes and
                    // written by bleExchange. Over serial, SendTx sends the prepared frame
                    // directly.
                    byte[] mas = ModBus.GetSendData();
                    try
                    {
                        await bleExchange.WriteE104bleHex(mas);
                    }
                    catch
                    {
                    }
                }
                else
                    ModBus.SendTx();
            }
            // A button handler that sets F_wasButton keeps its queued next_cntr_send for one
            // cycle. Otherwise next_cntr_send is reset to the current request, so that request
            // repeats unless the SelNext... methods or a handler change it.
            if( F_wasButton )
                F_wasButton = false;
            else
                next_cntr_send = cntr_send;

            // This "not sent" status also appears for EMPTY and for the other cases that prepare
            // no frame.
            if(!F_is_send)
            {
                SostToolStripStatusLabel.Text = "не отправил";
            }
            else
            {
                // The sent frame is displayed only for a non-EMPTY request that actually went out
                // over an open port or Bluetooth.
                if( ModBus.isOpenPort() || F_useBluetooth )
                {
                    if( (EN_Ask)cntr_send != EN_Ask.EMPTY )
                        ShowSendData();
                }
            }
        }

        /// <summary>
        /// Splits d into an integer N of at most four digits and p, the number of integer digits
        /// minus one; d is first clamped to 0..9999. Example: for 12.5, number 1.25 gives p = 1, so
        /// d is multiplied by 100 and N = 1250. For 5.0, p = 0 and N = 5000. For 9999, p = 3 and N
        /// = 9999. For 12.345 the cast truncates, so N = 1234.
        /// </summary>
        private void GetNomPoint(double d, ref UInt16 N, ref UInt16 p)
        {
            UInt16 point;

            if( d > 9999.0 )
                d = 9999.0;     // 5 знаков не бывает
            if( d < 0.0 )
                d =    0.0;
            double  number;
            number = d / 10;    // один знак отрезан потом
            // Each division by 10 that still leaves a value of at least 1 adds one integer digit
            // beyond the first, because number started as d/10.
            for( point = 0; number >= 1; number /= 10 )  // определяем положение точки  
                point++;
            int znak = 3-point;
            while( znak-- > 0 )
                d *= 10;       // посчитали без точки
            N = (UInt16)d;
            p = point;
        }

        /// <summary>
        /// Identification read: 64 holding registers from address 20480, after passing 330 to
        /// setTimerInterval.
        /// </summary>
        private bool AskDev_Name()
        {
            setTimerInterval( 330 );
            return ModBus.PrepareSend(NumDev,      (byte)Req.READ_HOLDING_REGISTER, 
                (ushort)20480, (short)64);
        }

     /// <summary>
     /// Does not call setTimerInterval, so the interval set by the previous request stays in force.
     /// Reads LEN_CONF holding registers from 12293.
     /// </summary>
     private bool AskDev_Config()
        {
            return ModBus.PrepareSend(NumDev, (byte)Req.READ_HOLDING_REGISTER,
               12293, (short)LEN_CONF);
        }

        /// <summary>
        /// The three F3 reads differ only in start address and register count: ADR_START_F3 with
        /// 69, 1093 with 136, and 1229 with 146.
        /// </summary>
        private bool AskDev_F3noDIDO()
        {
            setTimerInterval(440);  // делаем такой таймаут, потому что для DIDO датчика задержка ответа
            return ModBus.PrepareSend(NumDev, (byte)Req.READ_HOLDING_REGISTER,
                ADR_START_F3, (ushort)69);    // количество запросов
        }

       private bool AskDev_F3onlyDIDO()
       {
            setTimerInterval(440);  // делаем такой таймаут, потому что для DIDO датчика задержка ответа
            return ModBus.PrepareSend(NumDev, (byte)Req.READ_HOLDING_REGISTER,
                (ushort)1093, 136);    // количество запросов
       }

       private bool AskDev_F3fromIP1()
       {
            setTimerInterval(440);  // делаем такой таймаут, потому что для DIDO датчика задержка ответа
            return ModBus.PrepareSend(NumDev, (byte)Req.READ_HOLDING_REGISTER,
                (ushort)1229, 146);    // количество запросов
        }

        /// <summary>
        /// Input-register read of the current values. With Unit20000CheckBox checked it reads from
        /// address 16; otherwise it reads from address 80 with exactly twice the count (3 against
        /// 6, 7 against 14, ChNum against ChNum*2). Type "55" with scheme "n" uses fixed counts
        /// chosen by nowSheme, where 3 selects the smaller count. Every other device uses ChNum.
        /// </summary>
        private bool AskDev_F4()        
        {
            if( Unit20000CheckBox.Checked )
            {
                if( (confForm.TypeDev.Equals( "55" )) && (confForm.Sheme.Equals( "n" )) )
                {
                    if( nowSheme == 3 ) 
                    {
                        return ModBus.PrepareSend(NumDev, (byte)Req.READ_INPUT_REGISTER,
                           (ushort)16, 3);   // Ц9254sam
                    }
                    return ModBus.PrepareSend(NumDev, (byte)Req.READ_INPUT_REGISTER,
                        (ushort)16, 7);     // Ц9255sam
                }
                return ModBus.PrepareSend(NumDev, (byte)Req.READ_INPUT_REGISTER,
                    (ushort)16, confForm.ChNum );  // чтение только ch_num регистров как раньше
            }
            if( (confForm.TypeDev.Equals( "55" )) && (confForm.Sheme.Equals( "n" )) )
            {
                if( nowSheme == 3 ) 
                {
                    return ModBus.PrepareSend( NumDev, (byte)Req.READ_INPUT_REGISTER,
                        (ushort)80, 6);   // грязной штучкой Ц9254sam
                }
                return ModBus.PrepareSend( NumDev, (byte)Req.READ_INPUT_REGISTER,
                    (ushort)80, 14);     // грязной штучкой Ц9255sam
            }
            return ModBus.PrepareSend( NumDev, (byte)Req.READ_INPUT_REGISTER,
               (ushort)80, (short)(confForm.ChNum*2) );    // грязной штучкой
        }

        /// <summary>
        /// Serial number read: 2 holding registers from address 12291.
        /// </summary>
        private bool AskDev_SerNum()
        {
            return ModBus.PrepareSend( NumDev, (byte)Req.READ_HOLDING_REGISTER,
               (ushort)12291, 2);
        }

        private void AboutToolStripMenuItem_Click( object sender, EventArgs e )
        {
            MessageBox.Show( "Программа предназначена для конфигурирования " + Environment.NewLine +
                "преобразователей Ц9 модификаций Ц9254 и Ц9255" + Environment.NewLine +
                "многоцветные.", "О программе");
        }

        /// <summary>
        /// Rewrites a text box so it holds only an optional leading minus, digits, and at most one
        /// decimal separator, where a dot or a comma is stored as a comma. Any other character is
        /// dropped.
        /// </summary>
        private void ChangeTextBox( object sender, EventArgs e)
        {
            string answ;
            string txt;
            bool F_point = false;
            bool F_minus = false;
            bool F_no_minus_point = false;
            bool F_no_number = false;
            TextBox textbox = new TextBox();
            textbox = (TextBox)sender;
            answ = "";
            txt = textbox.Text;
            // Example: "-1.2a3" becomes "-1,23". The '-' at index 0 is kept, '.' becomes ',', 'a'
            // is dropped, and F_no_number ends true.
            for( int i = 0; i < txt.Length; i++) 
            {
                // Only index 0 may give a minus. A separator at index 0 is never accepted, because
                // the separator check runs only for i > 0, so ".5" becomes "5".
                if(i==0)
                {
                    if(txt[0]== '-')
                    {
                        answ+=txt[0].ToString();
                        F_minus = true;
                    }
                }
                else if(!F_point)
                {
                    if(txt[i]=='.' || txt[i] == ',')
                    {
                        answ+=",";
                        F_point = true;
                        F_no_minus_point = true;
                        F_no_number = true;
                    }
                }
                if(txt[i]>='0' && txt[i]<='9')
                {
                    answ+=txt[i].ToString();
                }
                else
                {
                    // F_no_number records that some character was altered or dropped. An accepted
                    // leading minus or the separator just added does not count.
                    if(!F_minus && !F_no_minus_point)
                        F_no_number =true;
                    F_minus = false;
                    F_no_minus_point = false;
                }
            }
            textbox.Text=answ;
            // After a change, the caret goes to the end; otherwise resetting Text would leave it
            // at the start.
            if(F_no_number)
                textbox.Select(textbox.Text.Length, 0);
        }

        /// <summary>
        /// Delegates to myWorkVsElements, passing on only the sender.
        /// </summary>
        private void ComboBox_TextChanged( object sender, EventArgs e)
        {
            myWorkVsElements.ComboBoxAll_TextChanged( sender );
        }

        /// <summary>
        /// Each click toggles the label between ColorSelect and the system control colour, which
        /// lets labels be marked and unmarked.
        /// </summary>
        private void NameLabel_Click( object sender, EventArgs e)
        {
            Label Sel_label = sender as Label;
            if( Sel_label.BackColor != ColorSelect )
                Sel_label.BackColor = ColorSelect;
            else
                Sel_label.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Serial mode opens the port if needed; Bluetooth mode instead reloads cntrNoAnswBleDev
        /// with QUANT_NO_ANSW_BLE. In both modes the next request is identification (DEV_NAME). If
        /// the timer was already running, the password boxes also go back to white.
        /// </summary>
        private void StartToolStripMenuItem_Click( object sender, EventArgs e)
        {
            F_stop = false;
            if( !F_useBluetooth )
            {
                startOpenModbus();
            }
            else
            {
                cntrNoAnswBleDev = QUANT_NO_ANSW_BLE;
            }
            if( SendTimer.Enabled == false )
            {
                next_cntr_send = DEV_NAME;
                SendTimer.Enabled = true;
            }
            else
            {
                next_cntr_send = DEV_NAME;
                PassEnterTextBox.BackColor = Color.White;
                PassNewTextBox.BackColor   = Color.White;
            }
        }

        /// <summary>
        /// Stops the timer and closes the serial port if it is open. Nothing here touches the
        /// Bluetooth link.
        /// </summary>
        private void StopToolStripMenuItem_Click( object sender, EventArgs e)
        {
            SendTimer.Enabled = false;
            F_stop = true;
            if(ModBus.isOpenPort())	//если порт открыт...
            {
                ModBus.CloseComPort();	//...то закрыть его
                ComLabel.Text = NameComPort + ": Disconnected";
            }
        }

        /// <summary>
        /// Opens the port only when it is closed and NameComPort is not empty. Parity index 1 gives
        /// Odd, 2 gives Even, and any other index gives None. The shown port parameters are
        /// refreshed only if the open succeeds.
        /// </summary>
        private void startOpenModbus()
        {
            System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
            if( !ModBus.isOpenPort() )
            {
                if( NameComPort != "" )
                {
                    if( ParityComboBox.SelectedIndex == 1 ) parity = System.IO.Ports.Parity.Odd;
                    else if( ParityComboBox.SelectedIndex == 2 ) parity = System.IO.Ports.Parity.Even;
                    if( ModBus.OpenComPort( NameComPort, BaudRate, parity ))
                    {
                        RenewShowParComPort();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps digits only and clamps the address to 1..255. The length test comes first in the
        /// ||, so a long digit string such as "99999999999" becomes "255" without reaching
        /// Convert.ToInt32, which would overflow. Examples: "300" gives "255", "0" gives "1", "abc"
        /// leaves the box empty.
        /// </summary>
        private void NumDevComboBox_TextChanged(object sender, EventArgs e)
        {
            ComboBox numDev = (ComboBox)sender;

            string answ="";
            string txt=numDev.Text;
            for( int i=0; i< txt.Length; i++)   
            {
                char numb = txt[i];
                if( numb >= '0' && numb <='9')
                {
                    answ+=txt[i].ToString();
                }
            }
            if(answ != "")     // если что то пустое попадется, не присваивай
            {
                if(answ.Length > 3 || Convert.ToInt32(answ) > 255)
                {
                    answ="255";
                }
                else if(Convert.ToInt32(answ) < 1)
                {
                    answ="1";
                }
            }
            numDev.Text=answ;
            numDev.Select(numDev.Text.Length, 0);
            // Any change of address queues identification again.
            next_cntr_send = DEV_NAME;
        }

        /// <summary>
        /// Queues the K1TUN request through next_cntr_send; in Ask's switch that case prepares no
        /// frame.
        /// </summary>
        private void TunButton_Click( object sender, EventArgs e)
        {
            cntr_Tun = 0;       // для работы настройки токам надо сбросить счётчик на 0 на нуле массива
            next_cntr_send = (int)EN_Ask.K1TUN;
        }

        /// <summary>
        /// Queues the DEV_F1_SAVE request through next_cntr_send; in Ask's switch that case
        /// prepares no frame.
        /// </summary>
        private void ResetButton_Click( object sender, EventArgs e)
        {
            next_cntr_send = (int)EN_Ask.DEV_F1_SAVE;
        }

        /// <summary>
        /// Queues the K1NOM request through next_cntr_send after zeroing cntr_sendNom; in Ask's
        /// switch that case prepares no frame.
        /// </summary>
        private void SaveButton_Click( object sender, EventArgs e)
        {
           cntr_sendNom = 0;      // для работы настройки значения надо сбросить счётчик на 0 на нуле массива
           next_cntr_send = (int)EN_Ask.K1NOM;
        }

        /// <summary>
        /// Copies the control's value into NumSum as a 16-bit integer.
        /// </summary>
        private void SumNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            NumSum = Convert.ToInt16(SumNumericUpDown.Value);
        }

        /// <summary>
        /// Standard form disposal: components is disposed only when disposing is true, and the base
        /// form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
