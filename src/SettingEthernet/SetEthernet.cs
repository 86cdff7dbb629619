/*
 * Reads and writes a device's Ethernet settings over Modbus RTU through a ClassModBusRTUger port,
 * and forwards the port's raw byte I/O to the owner through this form's two events. timer1 drives
 * everything: each tick either handles a reply, chosen by its length, or sends the next request,
 * chosen by send_trim and length. A read pass fetches 12 registers from 0x0547, then 2 from 0x3003
 * for the MAC, then keeps polling 1 register. Save packs the fields into valuesToSend and writes
 * them one register per request.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Drawing;using System.Windows.Forms;using System.Runtime.InteropServices;using E8conf101;
namespace SettingEthernet
{/// <summary>Вспомогательный класс для настройки Ethernet в прибор E87</summary>
	public class SetEthernet : Form
	{/// <summary>Массив для отправки значений</summary>
		/// <summary>
		/// Register images for 0x0547..0x0552, one per index: 0-1 IP, 2-3 gateway, 4-5 mask, 10
		/// option bits; the rest are sent as 0.
		/// </summary>
		private short[] valuesToSend = new short[12];
		/// <summary>Указатель на запускающую форму</summary>
		internal BasicFormE8conf101 basicFormE8conf101;
		/// <summary>Событие "Передача в COM-порт"</summary>
		internal event ComPortWrite Event_ComPortWriteFormEthernet;
		/// <summary>Событие "Приём из COM-порта"</summary>
		internal event ComPortRead Event_ComPortReadFormEthernet;
		/// <summary>Отпраляемый сетевой адрес</summary>
		private byte Num = 254;
		/// <summary>Буфер приёма</summary>
		private byte[] rc1 = new byte[256];
		/// <summary>Режим ОТПРАВКИ НАСТРОЕК вместо режима ЧТЕНИЯ НАСТРОЕК</summary>
		private bool send_trim;
		/// <summary>Счётчик отпрвленных значений</summary>
		private int cnt_send;
		/// <summary>Длина отпарляемой посылки</summary>
		private short length;
		/// <summary>Сохранённые аргументы запуска</summary>
		string[] inArgs;
		/// <summary>Порт обмена по Modbus RTU</summary>
		private ClassModBusRTUger Port = new ClassModBusRTUger();

		/// <summary>Делегат события "Приём из COM-порта"</summary>
		internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
		/// <summary>Делегат события "Передача в COM-порт"</summary>
		internal delegate void ComPortWrite(byte[] buffer, int offset, int count);

		/// <summary>Конструктор</summary>
		public SetEthernet(BasicFormE8conf101 bFormE8conf101, string[] args)
		{inArgs = args;
			// Блокировка исходной формы и сохранение ссылки на неё
			basicFormE8conf101 = bFormE8conf101;
			basicFormE8conf101.Enabled = false;
			InitializeComponent();
			// Назначение обработчиков событий для порта
			Port.Event_ComPortWrite += Port_Event_ComPortWrite;
			Port.Event_ComPortRead += Port_Event_ComPortRead;
		}

		private void SetEthernet_Load(object sender, EventArgs e)
		{length = 12;
			timer1.Enabled = true;
			// Позиционирование окна
			Size scrSize = Screen.PrimaryScreen.Bounds.Size;
			Point p = new Point();
			p.X = scrSize.Width/2-this.Width/2;
			p.Y = scrSize.Height/2-this.Height/2;
			this.Location = p;
		}

		private bool CheckIP(string text, int addr)
		{bool ret = true;
			byte[] bytes = new byte[4];
			int cnt = 0;
			int num = 0;
			foreach (char c in text)
			{if (c == '.')
				{ if ((num >= 0)&&(num < 256)&&(cnt <= 3))
					{ bytes[cnt] = (byte)num;
						num = 0;
						if (++cnt > 3) ret = false;
					}else ret = false;
				} else if ((c >= '0') && (c <= '9'))
				{ num *= 10;
					num += c - '0';
				}else ret = false;
			}
			if (ret)
			{if ((num >= 0) && (num < 256))
				{ bytes[cnt] = (byte)num;
					if (cnt != 3) ret = false;
				} else ret = false;
				ushort temp = bytes[1]; temp *= 256; temp += bytes[0];valuesToSend[addr] = (short)temp;
				temp = bytes[3];temp *= 256;temp += bytes[2];valuesToSend[addr+1] = (short)temp;
			}
			return ret;
		}

		/// <summary>
		/// Rebuilds all 12 registers from the form. The &amp;&amp; stops packing at the first
		/// invalid address, and btSave_Click then sends nothing.
		/// </summary>
		private bool CheckParam()
		{for (int i = 0; i < 12; i++) valuesToSend[i] = 0;
			if (chB_web.Checked) valuesToSend[10]++;
			if (chB_MB.Checked) valuesToSend[10] += 2;
			if (chB_104.Checked) valuesToSend[10] += 4;
			if (CheckIP(tB_IP.Text, 0)&&CheckIP(tB_GW.Text, 2)&&CheckIP(tB_MASK.Text, 4))
				return true;
			return false;
		}

		/// <summary>
		/// Undoes CheckIP's packing: each register arrives high byte first in rc1, so the byte at
		/// index+1 is the first octet.
		/// </summary>
		private string ConvToIP(int index)
		{return rc1[index+1].ToString()+"."+
				rc1[index].ToString()+"."+
				rc1[index+3].ToString()+"."+
				rc1[index+2].ToString();
		}

		/// <summary>
		/// Setting length back to 12 makes the next quiet tick reread the whole block, so the form
		/// shows what the device now holds.
		/// </summary>
		private void StopWrite()
		{send_trim = false;
			length = 12;
			toolStripProgressBar2.Visible = false;
		}

		private void timer1_Tick(object sender, EventArgs e)
		{int lenRd;
			bool except;
			if (Port.GetReceivedData(ref rc1,out lenRd, out except))
			{int ln = lenRd;
				// Keeps the bar within 0..200 by wrapping: at 190 with a 29-byte reply, ln becomes
				// 29-200 = -171 and the bar lands on 19.
				if ((toolStripProgressBar1.Value + ln) > toolStripProgressBar1.Maximum) ln -= toolStripProgressBar1.Maximum;
				toolStripProgressBar1.Value += ln;
				// The lengths match Modbus RTU frames: 29 = 3 header + 24 data + 2 CRC bytes for
				// 12 registers, 9 for 2 registers, 8 for a write echo, 7 for a 1-register read, 5
				// for an exception frame.
				switch (lenRd)
				{case 29:	tB_IP.Text = ConvToIP(0x0003);
							tB_GW.Text = ConvToIP(0x0007);
							tB_MASK.Text = ConvToIP(0x000b);
							ushort temp = rc1[0x0017];temp *= 256;temp += rc1[0x0018];
							chB_web.Checked = (temp & 1) != 0;
							chB_MB.Checked = (temp & 2) != 0;
							chB_104.Checked = (temp & 4) != 0;
							length = 2;
							// Filling the fields fires tB_IP_TextChanged, which enables btSave, so
							// it is disabled again here.
							btSave.Enabled = false;break;
					case 9:	length = 1;
							tB_MAC.Text = "00:80:E1:"+rc1[0x0006].ToString("X2")+":"+rc1[0x0003].ToString("X2")+":"+rc1[0x0004].ToString("X2");
							btSave.Enabled = false;					
							btLoad.Enabled = true;
							btLoad.Focus();break;
					// Each write echo moves on to the next register; until one arrives, every
					// quiet tick resends the same register.
					case 8:	if (send_trim)
							if (++cnt_send >= 12) StopWrite();break;
					case 7:	break;
					case 6:	break;
					case 5:	if (rc1[2] == 0xf6) {StopWrite();MessageBox.Show("Установлена парольная защита !");}break;
					default:labelDebug.Text = lenRd.ToString();break;}
			}else
			{if (send_trim)
				{ Port.Send(Num, 0x6, (short)(0x0547+cnt_send), valuesToSend[cnt_send]);//1351
					toolStripProgressBar2.Value = cnt_send;toolStripProgressBar2.Visible = true;}
				else if (length == 2) Port.Send(Num, 0x3, (short)(0x3003), length);
				else Port.Send(Num, 0x3, (short)(0x0547), length);}
		}

		private void btLoad_Click(object sender, EventArgs e)
		{length = 12;
		}

		private void tB_IP_TextChanged(object sender, EventArgs e)
		{btSave.Enabled = true;
		}

		private void btSave_Click(object sender, EventArgs e)
		{send_trim = CheckParam();
			cnt_send = 0;
			if (send_trim)
			{btSave.Enabled = false;
				btLoad.Enabled = false;
			}
		}

		private int Port_Event_ComPortRead(ref byte[] buffer, int offset, int count, int lenRd)
		{return Event_ComPortReadFormEthernet(ref buffer, offset, count, lenRd);}

		private void Port_Event_ComPortWrite(byte[] buffer, int offset, int count)
		{Event_ComPortWriteFormEthernet(buffer, offset, count);}

		private void SetEthernet_FormClosed(object sender, FormClosedEventArgs e)
		{basicFormE8conf101.Show();
			basicFormE8conf101.Activate();
		}

		private IContainer components;
		private Button btLoad;
		private Button btSave;
		private Panel panel1;
		private Label label_MASK;
		private Label label_GW;
		private Label label_IP;
		private TextBox tB_MASK;
		private TextBox tB_GW;
		private TextBox tB_IP;
		private Timer timer1;
		private Label labelDebug;
		private StatusStrip statusStrip1;
		private ToolStripProgressBar toolStripProgressBar1;
		private TextBox tB_MAC;
		private Label label_MAC;
		private GroupBox gB_Options;
		private CheckBox chB_104;
		private CheckBox chB_MB;
		private CheckBox chB_web;
		private ToolStripProgressBar toolStripProgressBar2;

		protected override void Dispose(bool disposing)
		{if (disposing && (components != null))
			{components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SetEthernet));
			this.btLoad = new Button();
			this.btSave = new Button();
			this.panel1 = new Panel();
			this.gB_Options = new GroupBox();
			this.chB_104 = new CheckBox();
			this.chB_MB = new CheckBox();
			this.chB_web = new CheckBox();
			this.tB_MAC = new TextBox();
			this.label_MAC = new Label();
			this.label_MASK = new Label();
			this.label_GW = new Label();
			this.label_IP = new Label();
			this.tB_MASK = new TextBox();
			this.tB_GW = new TextBox();
			this.tB_IP = new TextBox();
			this.timer1 = new Timer(this.components);
			this.labelDebug = new Label();
			this.statusStrip1 = new StatusStrip();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.toolStripProgressBar2 = new ToolStripProgressBar();
			this.panel1.SuspendLayout();
			this.gB_Options.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// btLoad
			this.btLoad.Location = new Point(273, 130);
			this.btLoad.Name = "btLoad";
			this.btLoad.Size = new Size(75, 23);
			this.btLoad.TabIndex = 0;
			this.btLoad.Text = "Прочитать";
			this.btLoad.UseVisualStyleBackColor = true;
			this.btLoad.Click += new EventHandler(this.btLoad_Click);
			// btSave
			this.btSave.Enabled = false;
			this.btSave.Location = new Point(273, 197);
			this.btSave.Name = "btSave";
			this.btSave.Size = new Size(75, 23);
			this.btSave.TabIndex = 1;
			this.btSave.Text = "Записать";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new EventHandler(this.btSave_Click);
			// panel1
			this.panel1.BorderStyle = BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.gB_Options);
			this.panel1.Controls.Add(this.tB_MAC);
			this.panel1.Controls.Add(this.label_MAC);
			this.panel1.Controls.Add(this.label_MASK);
			this.panel1.Controls.Add(this.label_GW);
			this.panel1.Controls.Add(this.label_IP);
			this.panel1.Controls.Add(this.tB_MASK);
			this.panel1.Controls.Add(this.tB_GW);
			this.panel1.Controls.Add(this.tB_IP);
			this.panel1.Location = new Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(243, 208);
			this.panel1.TabIndex = 4;
			// gB_Options
			this.gB_Options.Controls.Add(this.chB_104);
			this.gB_Options.Controls.Add(this.chB_MB);
			this.gB_Options.Controls.Add(this.chB_web);
			this.gB_Options.Location = new Point(13, 148);
			this.gB_Options.Name = "gB_Options";
			this.gB_Options.Size = new Size(214, 44);
			this.gB_Options.TabIndex = 8;
			this.gB_Options.TabStop = false;
			this.gB_Options.Text = "Options";
			// chB_104
			this.chB_104.AutoSize = true;
			this.chB_104.Location = new Point(155, 19);
			this.chB_104.Name = "chB_104";
			this.chB_104.Size = new Size(44, 17);
			this.chB_104.TabIndex = 8;
			this.chB_104.Text = "104";
			this.chB_104.UseVisualStyleBackColor = true;
			this.chB_104.CheckedChanged += new EventHandler(this.tB_IP_TextChanged);
			// chB_MB
			this.chB_MB.AutoSize = true;
			this.chB_MB.Location = new Point(61, 19);
			this.chB_MB.Name = "chB_MB";
			this.chB_MB.Size = new Size(90, 17);
			this.chB_MB.TabIndex = 8;
			this.chB_MB.Text = "Modbus/TCP";
			this.chB_MB.UseVisualStyleBackColor = true;
			this.chB_MB.CheckedChanged += new EventHandler(this.tB_IP_TextChanged);
			// chB_web
			this.chB_web.AutoSize = true;
			this.chB_web.Location = new Point(6, 19);
			this.chB_web.Name = "chB_web";
			this.chB_web.Size = new Size(49, 17);
			this.chB_web.TabIndex = 8;
			this.chB_web.Text = "Web";
			this.chB_web.UseVisualStyleBackColor = true;
			this.chB_web.CheckedChanged += new EventHandler(this.tB_IP_TextChanged);
			// tB_MAC
			this.tB_MAC.Enabled = false;
			this.tB_MAC.Location = new Point(90, 122);
			this.tB_MAC.Name = "tB_MAC";
			this.tB_MAC.Size = new Size(100, 20);
			this.tB_MAC.TabIndex = 9;
			// label_MAC
			this.label_MAC.AutoSize = true;
			this.label_MAC.Location = new Point(10, 125);
			this.label_MAC.Name = "label_MAC";
			this.label_MAC.Size = new Size(70, 13);
			this.label_MAC.TabIndex = 8;
			this.label_MAC.Text = "MAC address";
			// label_MASK
			this.label_MASK.AutoSize = true;
			this.label_MASK.Location = new Point(10, 90);
			this.label_MASK.Name = "label_MASK";
			this.label_MASK.Size = new Size(67, 13);
			this.label_MASK.TabIndex = 7;
			this.label_MASK.Text = "SubnetMask";
			// label_GW
			this.label_GW.AutoSize = true;
			this.label_GW.Location = new Point(10, 55);
			this.label_GW.Name = "label_GW";
			this.label_GW.Size = new Size(49, 13);
			this.label_GW.TabIndex = 7;
			this.label_GW.Text = "Gateway";
			// label_IP
			this.label_IP.AutoSize = true;
			this.label_IP.Location = new Point(10, 20);
			this.label_IP.Name = "label_IP";
			this.label_IP.Size = new Size(17, 13);
			this.label_IP.TabIndex = 7;
			this.label_IP.Text = "IP";
			// tB_MASK
			this.tB_MASK.Location = new Point(90, 87);
			this.tB_MASK.Name = "tB_MASK";
			this.tB_MASK.Size = new Size(100, 20);
			this.tB_MASK.TabIndex = 4;
			this.tB_MASK.TextChanged += new EventHandler(this.tB_IP_TextChanged);
			// tB_GW
			this.tB_GW.Location = new Point(90, 52);
			this.tB_GW.Name = "tB_GW";
			this.tB_GW.Size = new Size(100, 20);
			this.tB_GW.TabIndex = 5;
			this.tB_GW.TextChanged += new EventHandler(this.tB_IP_TextChanged);
			// tB_IP
			this.tB_IP.Location = new Point(90, 17);
			this.tB_IP.Name = "tB_IP";
			this.tB_IP.Size = new Size(100, 20);
			this.tB_IP.TabIndex = 6;
			this.tB_IP.TextChanged += new EventHandler(this.tB_IP_TextChanged);
			// timer1
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// labelDebug
			this.labelDebug.AutoSize = true;
			this.labelDebug.Location = new Point(279, 31);
			this.labelDebug.Name = "labelDebug";
			this.labelDebug.Size = new Size(39, 13);
			this.labelDebug.TabIndex = 5;
			this.labelDebug.Text = "Debug";
			this.labelDebug.Visible = false;
			// statusStrip1
			this.statusStrip1.Items.AddRange(new ToolStripItem[] {
				this.toolStripProgressBar1,
				this.toolStripProgressBar2});
			this.statusStrip1.Location = new Point(0, 239);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new Size(365, 22);
			this.statusStrip1.TabIndex = 7;
			this.statusStrip1.Text = "statusStrip1";
			// toolStripProgressBar1
			this.toolStripProgressBar1.Maximum = 200;
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new Size(100, 16);
			// toolStripProgressBar2
			this.toolStripProgressBar2.Maximum = 12;
			this.toolStripProgressBar2.Name = "toolStripProgressBar2";
			this.toolStripProgressBar2.Size = new Size(100, 16);
			this.toolStripProgressBar2.Step = 1;
			this.toolStripProgressBar2.Visible = false;
			// SetEthernet
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(365, 261);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.labelDebug);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.btLoad);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "SetEthernet";
			this.Text = "Настройка Ethernet";
			this.FormClosed += new FormClosedEventHandler(this.SetEthernet_FormClosed);
			this.Load += new EventHandler(this.SetEthernet_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.gB_Options.ResumeLayout(false);
			this.gB_Options.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
