#define DSP
#define C8057
#define KVZ
#define CNT_EXCEPT

using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;

using System.ComponentModel.Design;
using Microsoft.Win32.SafeHandles;

namespace E8_SetRelay
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Подготовить команду записи параметров реле.
		/// </summary>
		private void PreparePutD8(int index)
		{
			outputBuffer[index + 2] = (UInt16)numericUpDownTimeCheck8.Value;
			outputBuffer[index + 3] = (UInt16)numericUpDownPulseWidth8.Value;
			outputBuffer[index + 4] = (UInt16)domainUpDownParam1_8.SelectedIndex;
			outputBuffer[index + 5] = (UInt16)comboBoxAlg1_8.SelectedIndex;
			outputBuffer[index + 6] = ConvertToUnt16(textBoxLevel1_8.Text);
			outputBuffer[index + 7] = (UInt16)domainUpDownParam2_8.SelectedIndex;
			outputBuffer[index + 8] = (UInt16)comboBoxAlg2_8.SelectedIndex;
			outputBuffer[index + 9] = ConvertToUnt16(textBoxLevel2_8.Text);
			outputBuffer[index + PARAM3_INDEX] = (UInt16)domainUpDownParam3_8.SelectedIndex;
			outputBuffer[index + ALG3_INDEX] = (UInt16)comboBoxAlg3_8.SelectedIndex;
			outputBuffer[index + LEVEL3_INDEX] = ConvertToUnt16(textBoxLevel3_8.Text);
			outputBuffer[index + PARAM4_INDEX] = (UInt16)domainUpDownParam4_8.SelectedIndex;
			outputBuffer[index + ALG4_INDEX] = (UInt16)comboBoxAlg4_8.SelectedIndex;
			outputBuffer[index + LEVEL4_INDEX] = ConvertToUnt16(textBoxLevel4_8.Text);
		}

		private void PrepareDI()
		{
			outputBuffer[128] = (UInt16)numericUpDownDI1.Value;
			outputBuffer[129] = (UInt16)numericUpDownDI2.Value;
			outputBuffer[130] = (UInt16)numericUpDownDI3.Value;
			outputBuffer[131] = (UInt16)numericUpDownDI4.Value;
			outputBuffer[132] = (UInt16)numericUpDownDI5.Value;
			outputBuffer[133] = (UInt16)numericUpDownDI6.Value;
			outputBuffer[134] = (UInt16)numericUpDownDI7.Value;
			outputBuffer[135] = (UInt16)numericUpDownDI8.Value;
		}

		/// <summary>
		/// Подготовить команду записи параметров
		/// </summary>
		private void PreparePutParam()
		{
			PreparePutD1(0);
			PreparePutD2(16);
			PreparePutD3(32);
			PreparePutD4(48);
			PreparePutD5(64);
			PreparePutD6(80);
			PreparePutD7(96);
			PreparePutD8(112);
			PrepareDI();
		}

		/// <summary>
		/// Проверка поля ввода номера ТУ.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private int CheckDevNum(String s)
		{
			int j = 0;
			try
			{
				j = Convert.ToInt32(s);
			}
			catch
			{ }
			if (j > 0XFF || j < 1)
			{
				MessageBox.Show("Допустимый диапазон значений: 1 ... 255", "Не правильные данные.");
				j = 0XFE;
			}
			return j;
		}

		/// <summary>
		/// Подготовить строку.
		/// </summary>
		/// <param name="s">Исходная строка.</param>
		/// <returns>Преобразованная строка.</returns>
		private string CheckString(string s)
		{
			double dd = 0;
			string d1 = dd.ToString("F1");
			char c1 = '.';
			for (int i = 0; i < d1.Length; i++)
			{
				if (d1[i] == '.' || d1[i] == ',')
				{
					c1 = d1[i];
				}
			}
			string ss = "";
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '.' || s[i] == ',')
				{
					ss += c1.ToString();
				}
				else
				{
					ss += s[i].ToString();
				}
			}
			return ss;
		}

		/// <summary>
		/// Проверка поля ввода уровня.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private String CheckLevel(String s)
		{
			Double dd = 0;
			s = CheckString(s);
			try
			{
				dd = Convert.ToDouble(s);
			}
			catch
			{ }
			if (dd > MAX_LEVEL)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_LEVEL.ToString("F2"), "Не правильные данные.");
				dd = MAX_LEVEL;
			}
			if (dd < 0)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_LEVEL.ToString("F2"), "Не правильные данные.");
				dd = 0;
			}
			return dd.ToString("F2");
		}

		/// <summary>
		/// Проверка поля ввода времени удержания.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private int CheckTimeCheck(String s)
		{
			Double dd = 0;
			s = CheckString(s);
			try
			{
				dd = Convert.ToDouble(s);
			}
			catch
			{ }
			if (dd > MAX_TIME_CHECK)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
				dd = MAX_TIME_CHECK;
			}
			if (dd < 0)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_TIME_CHECK.ToString("F1"), "Не правильные данные.");
				dd = 0;
			}
			return (int)(dd * 10);
		}

		/// <summary>
		/// Проверка поля ввода времени удержания.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private int CheckTimeCheckDI(String s)
		{
			Double dd = 0;
			s = CheckString(s);
			try
			{
				dd = Convert.ToDouble(s);
			}
			catch
			{ }
			if (dd > MAX_TIME_CHECK)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
				dd = MAX_TIME_CHECK;
			}
			if (dd < 0)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_TIME_CHECK.ToString("F2"), "Не правильные данные.");
				dd = 0;
			}
			return (int)(dd * 100);
		}

		/// <summary>
		/// Проверка поля ввода ширины импульса.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		private int CheckPulseWidth(String s)
		{
			Double dd = 0;
			s = CheckString(s);
			try
			{
				dd = Convert.ToDouble(s);
			}
			catch
			{ }
			if (dd > MAX_PULSE_WIDTH)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
				dd = MAX_PULSE_WIDTH;
			}
			if (dd < 0)
			{
				MessageBox.Show("Допустимый диапазон значений: 0 ... "
												+ MAX_PULSE_WIDTH.ToString("F1"), "Не правильные данные.");
				dd = 0;
			}
			return (int)(dd * 10);
		}

		/// <summary>
		/// Показать ширину импульса.
		/// </summary>
		/// <param name="v"></param>
		/// <returns></returns>
		private string GetPulseWidth(decimal v)
		{
			double dd = (double)v;
			if (dd == 0)
			{
				return "Бесконечно";
			}
			return ((dd / 10).ToString("F1"));
		}

		/// <summary>
		/// Загрузка конфигурационного файла.
		/// </summary>
		/// <returns>Имя файла управления.</returns>
		private string LoadConfig()
		{
			string du_program = "";
			FileStream fs = null;
			try
			{
				fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath)
								   + "\\E8_SetRelay.xml",
								   FileMode.Open);
				XmlTextReader textReader = new XmlTextReader(fs);
				textReader.WhitespaceHandling = WhitespaceHandling.None;
				textReader.MoveToContent();
				if (textReader.Name == "E8_SetRelay")
				{
					if (textReader.GetAttribute(0) == "1")
					{
						do
						{
							if (textReader.Read() == false)
							{
								throw new ArgumentException("");
							}
							if ((textReader.NodeType == XmlNodeType.EndElement) &&
															(textReader.Name == "E8_SetRelay"))
							{
								break;
							}
							if (textReader.NodeType != XmlNodeType.EndElement)
							{
								if (textReader.Name == "POSITION")
								{
									if (textReader.GetAttribute("WINDOW") == "MAIN")
									{
										lx = Convert.ToInt32(textReader.GetAttribute("LX"));
										ly = Convert.ToInt32(textReader.GetAttribute("LY"));
									}
								}
								if (textReader.Name == "FILE")
								{
									string s = textReader.GetAttribute("EXECUTE");
									if (s.Length > 0)
									{
										du_program = s;
									}
								}
							}
						} while (textReader.EOF == false);
					}
				}
				else
				{
					throw new ArgumentException();
				}
				textReader.Close();
				fs.Close();
			}
			catch (Exception)
			{
				fs?.Close();
			}
			GetStart();
			return du_program;
		}

		/// <summary>
		/// Сохранение конфигурационного файла.
		/// </summary>
		private void SaveConfig()
		{
			try
			{
				FileStream fs = new FileStream(Path.GetDirectoryName(Application.ExecutablePath)
								   + "\\E8_SetRelay.xml",
								   FileMode.Create);
				XmlTextWriter textWriter = new XmlTextWriter(fs, Encoding.Unicode);
				textWriter.Formatting = Formatting.Indented;
				textWriter.WriteStartDocument();
				textWriter.WriteComment("Настройка параметров реле и дискретных входов");
				textWriter.WriteStartElement("E8_SetRelay");
				textWriter.WriteAttributeString("Version", "1");
				textWriter.WriteStartElement("POSITION");
				textWriter.WriteAttributeString("WINDOW", "MAIN");
				textWriter.WriteAttributeString("LX", lx.ToString());
				textWriter.WriteAttributeString("LY", ly.ToString());
				textWriter.WriteEndElement();
				textWriter.WriteStartElement("FILE");
				textWriter.WriteAttributeString("EXECUTE", execution);
				textWriter.WriteEndElement();
				textWriter.WriteEndElement();
				textWriter.WriteEndDocument();
				textWriter.Close();
				fs.Close();
			}
			catch (Exception)
			{ }
		}

		/// <summary>
		/// Проверить изменения в выпадающем списке.
		/// </summary>
		/// <param name="position">Номер списка (или условия отключения).</param>
		/// <param name="number">Номер дискретного входа.</param>
		private void CheckChangeCombo(int position, int number)
		{
			switch (position)
			{
				case 1:
					checkBuffer[5 + 16 * number] = true;
					break;
				case 2:
					checkBuffer[4 + 16 * number] = true;
					break;
				case 3:
					checkBuffer[8 + 16 * number] = true;
					break;
				case 4:
					checkBuffer[7 + 16 * number] = true;
					break;
				case 5:
					checkBuffer[ALG3_INDEX + 16 * number] = true;
					break;
				case 6:
					checkBuffer[PARAM3_INDEX + 16 * number] = true;
					break;
				case 7:
					checkBuffer[ALG4_INDEX + 16 * number] = true;
					break;
				case 8:
					checkBuffer[PARAM4_INDEX + 16 * number] = true;
					break;
			}
		}

		/// <summary>
		/// Показать состояние реле.
		/// </summary>
		/// <param name="state"></param>
		private void ShowStateRelay(int state)

		{
			Color col, onn, off;
			off = Color.LightGreen;
			onn = Color.Coral;
			if (countRelay >= 2)

			{
				if ((state & 1) != 0)
					col = onn;
				else
					col = off;
				state >>= 1;
				textBoxK1.BackColor = col;
				if ((state & 1) != 0)
					col = onn;
				else
					col = off;
				state >>= 1;
				textBoxK2.BackColor = col;
				if (countRelay > 2)

				{
					if ((state & 1) != 0)
						col = onn;
					else
						col = off;
					state >>= 1;
					textBoxK3.BackColor = col;
					if ((state & 1) != 0)
						col = onn;
					else
						col = off;
					state >>= 1;
					textBoxK4.BackColor = col;
					if (countRelay > 4)

					{
						if ((state & 1) != 0)
							col = onn;
						else
							col = off;
						state >>= 1;
						textBoxK5.BackColor = col;
						if ((state & 1) != 0)
							col = onn;
						else
							col = off;
						state >>= 1;
						textBoxK6.BackColor = col;
						if (countRelay > 6)

						{
							if ((state & 1) != 0)
								col = onn;
							else
								col = off;
							state >>= 1;
							textBoxK7.BackColor = col;
							if ((state & 1) != 0)
								col = onn;
							else
								col = off;
							textBoxK8.BackColor = col;
						}
					}
				}
			}
		}

		/// <summary>
		/// Показать состояние дискретных входов.
		/// </summary>
		/// <param name="state"></param>
		private void ShowStateDI(int state)

		{
			Color col, onn, off;
			off = Color.LightGreen;
			onn = Color.Coral;
			if (countDInput >= 2)

			{
				if ((state & 1) != 0)
					col = onn;
				else
					col = off;
				state >>= 1;
				textBoxI1.BackColor = col;
				if ((state & 1) != 0)
					col = onn;
				else
					col = off;
				state >>= 1;
				textBoxI2.BackColor = col;
				if (countDInput > 2)

				{
					if ((state & 1) != 0)
						col = onn;
					else
						col = off;
					state >>= 1;
					textBoxI3.BackColor = col;
					if ((state & 1) != 0)
						col = onn;
					else
						col = off;
					state >>= 1;
					textBoxI4.BackColor = col;
					if (countDInput > 4)

					{
						if ((state & 1) != 0)
							col = onn;
						else
							col = off;
						state >>= 1;
						textBoxI5.BackColor = col;
						if ((state & 1) != 0)
							col = onn;
						else
							col = off;
						state >>= 1;
						textBoxI6.BackColor = col;
						if (countDInput > 6)

						{
							if ((state & 1) != 0)
								col = onn;
							else
								col = off;
							state >>= 1;
							textBoxI7.BackColor = col;
							if ((state & 1) != 0)
								col = onn;
							else
								col = off;
							textBoxI8.BackColor = col;
						}
					}
				}
			}
		}

		/// <summary>
		/// Изменить начало дребезга.
		/// </summary>
		/// <param name="t">Номер выпадающего списка.</param>
		private void Change_NUD_DI(int t)
		{
			switch (t)
			{
				case 1:
					numericUpDownDI1.Value = CheckTimeCheckDI(textBoxDI1.Text);
					textBoxDI1.Text = ((Double)numericUpDownDI1.Value / 100.0).ToString("F2");
					break;
				case 2:
					numericUpDownDI2.Value = CheckTimeCheckDI(textBoxDI2.Text);
					textBoxDI2.Text = ((Double)numericUpDownDI2.Value / 100.0).ToString("F2");
					break;
				case 3:
					numericUpDownDI3.Value = CheckTimeCheckDI(textBoxDI3.Text);
					textBoxDI3.Text = ((Double)numericUpDownDI3.Value / 100.0).ToString("F2");
					break;
				case 4:
					numericUpDownDI4.Value = CheckTimeCheckDI(textBoxDI4.Text);
					textBoxDI4.Text = ((Double)numericUpDownDI4.Value / 100.0).ToString("F2");
					break;
				case 5:
					numericUpDownDI5.Value = CheckTimeCheckDI(textBoxDI5.Text);
					textBoxDI5.Text = ((Double)numericUpDownDI5.Value / 100.0).ToString("F2");
					break;
				case 6:
					numericUpDownDI6.Value = CheckTimeCheckDI(textBoxDI6.Text);
					textBoxDI6.Text = ((Double)numericUpDownDI6.Value / 100.0).ToString("F2");
					break;
				case 7:
					numericUpDownDI7.Value = CheckTimeCheckDI(textBoxDI7.Text);
					textBoxDI7.Text = ((Double)numericUpDownDI7.Value / 100.0).ToString("F2");
					break;
				case 8:
					numericUpDownDI8.Value = CheckTimeCheckDI(textBoxDI8.Text);
					textBoxDI8.Text = ((Double)numericUpDownDI8.Value / 100.0).ToString("F2");
					break;
			}
		}

		/// <summary>
		/// Запустить получение настроек.
		/// </summary>
		private void GetStart()
		{
			f_getConfig = false;
			buttonGetConfig.Enabled = false;
			buttonPutConfig.Enabled = false;
		}

		/// <summary>
		/// Обработка таймера.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timer1_Tick(object sender, EventArgs e)
		{
#if CNT_EXCEPT
			label24.Text = cntExcept.ToString();
#endif // CNT_EXCEPT

			int len;
			bool except;
			bool OK = Port.GetReceivedData(ref rc1, out len, out except);
			if (except) // если исключение (т.е. в порт пришли какие-то данные)
			{
#if CNT_EXCEPT
				cntExcept++;
#endif // CNT_EXCEPT
			}

			if (OK)
			{
				if (debugToolStripMenuItem.Visible)
				{
					if (len != 0)
					{
						if (except)
						{
							DebugForm.AddString("Exception! Receive :" + Port.ToHex(
																false), true);
						}
						else
						{
							DebugForm.AddString("Receive :" + Port.ToHex(false), false);
						}
					}
				}
				connect = 0;
				f_skipTimerTrimm = false;
				timer1.Interval -= 25;
				if (timer1.Interval < MIN_INTERVAL)
				{
					timer1.Interval = MIN_INTERVAL;
				}
				Port.GetSendData(ref tx);
				toolStripStatusLabel2.IsLink = false;
				toolStripStatusLabel2.Text = "Есть ответ";
				int adr = (tx[2] * 256) + tx[3];
				switch (len)
				{
					case 7:
						break;
					case 5:
#if KVZ
						if (rc1[2] == 246)
						{
							f_putTrim = false;
							MessageBox.Show("Закройте текущее окно и введите пароль доступа.", "Парольная защита активирована");
							return;
						}
#endif
						if (f_cmdRelay == true)
						{
							f_cmdRelay = false;
							byte[] t = new byte[20];
							Port.GetSendData(ref t);
							int cn = t[2] * 256 + t[3] + 1;
							MessageBox.Show("Для реле " + cn.ToString() + " телеуправление не разрешено.");
						}
						else
						{
#if CNT_EXCEPT
							cntExcept++;
#endif // CNT_EXCEPT
							toolStripStatusLabel2.Text = "Исключение";
						}
						break;
					case 6:
						if (rc1[1] == 1)
						{
							int v = rc1[3];
							if (countRelay > 8)
							{
								v += rc1[4] * 256;
							}
							ShowStateRelay(v);
						}
						if (rc1[1] == 2)
						{
							int v = rc1[3];
							if (countDInput > 8)
							{
								v += rc1[4] * 256;
							}
							ShowStateDI(v);
						}
						break;
					case 8:
						if ((rc1[1] == 6) && (adr - 1215 == CntPutTrim))
						{
							checkBuffer[CntPutTrim] = false;
							if (++CntPutTrim >= 136)
							{
								f_putTrim = false;
								toolStripProgressBarPut.Visible = false;
								toolStripProgressBarPut.Value = 0;
								f_getName = false;
							}
						}
						if (rc1[1] == 5)
						{
							f_cmdRelay = false;
						}
						break;
#if DSP
					case 9:
						if (adr == 12291)
						{
							labelDevNum.Text = "Номер устройства: " + (GetUInt(3) + GetUInt(5) * 65536);
							f_getNumber = true;
							return;
						}
						break;
					case 21:
						if (adr == 1343)
						{
							PrepareTrim3();
							f_getTrim3 = true;
							for (int i = 0; i < 8; i++)
							{
								checkBuffer[128 + i] = false;
							}
						}
						break;
					case 35:
						if (adr == 12293)
						{
							f_getConfig = true;
							PrepareConfig();
						}
						break;
					case 133:
						if (adr == 20480)
						{
							string st = "";
							for (int i = 3; i < 131; i++)
							{
								st += CheckKOI8_R((char)(rc1[i])).ToString();
							}
							f_getName = true;
							labelDevName.Text = "Название устройства: " + st;
						}

						if (adr == 1215)
						{
							PrepareTrim1();
							f_getTrim1 = true;
						}
						if (adr == 1279)
						{
							PrepareTrim2();
							f_getTrim2 = true;
							for (int i = 0; i < 128; i++)
							{
								checkBuffer[i] = false;
							}
						}
						break;
#endif // DSP
					default:
						toolStripStatusLabel2.Text = "Неопознаный ответ: " + len.ToString();
						break;
				}
			}
			else
			{
				if ((len != 0) && (f_skipTimerTrimm == true))
				{
					timer1.Interval += 15;
				}
				PutCommand();
				if (++cnt > 10)
				{
					cnt = 0;
					TestForm.ShowParam(outputBuffer, checkBuffer);
				}
				f_skipTimerTrimm = true;
				if (++connect > 3)
				{
					toolStripStatusLabel2.IsLink = true;
					if (f_blink == false)
					{
						toolStripStatusLabel2.Text = "Нет связи с устройством";
					}
					else
					{
						toolStripStatusLabel2.Text = "";
					}
					f_blink = !f_blink;
				}
			}
		}

		private void debugToolStripMenuItem_Click(object sender, EventArgs e)
		{
			debugToolStripMenuItem.Checked = !debugToolStripMenuItem.Checked;
			if (debugToolStripMenuItem.Checked)
			{
				DebugForm.Show();
			}
			else
			{
				DebugForm.Hide();
			}
		}

		private void communicationToolStripMenuItem_VisibleChanged(object sender, EventArgs e)
		{
			ScanCommPorts();
		}

		private void startToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (Port.isOpenPort())
			{
				buttonGetConfig.Enabled = false;
				buttonPutConfig.Enabled = false;
			}
			else
			{
				buttonGetConfig.Enabled = true;
				buttonPutConfig.Enabled = true;
			}
		}

		/// <summary>
		/// Изменение времени удержания реле 1.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck1_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck1.Value;
			textBoxTimeCheck1.Text = (dd / 10).ToString("F1");
			checkBuffer[2] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 2.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck2_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck2.Value;
			textBoxTimeCheck2.Text = (dd / 10).ToString("F1");
			checkBuffer[18] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 3.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck3_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck3.Value;
			textBoxTimeCheck3.Text = (dd / 10).ToString("F1");
			checkBuffer[34] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 4.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck4_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck4.Value;
			textBoxTimeCheck4.Text = (dd / 10).ToString("F1");
			checkBuffer[50] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 5.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck5_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck5.Value;
			textBoxTimeCheck5.Text = (dd / 10).ToString("F1");
			checkBuffer[66] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 6.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck6_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck6.Value;
			textBoxTimeCheck6.Text = (dd / 10).ToString("F1");
			checkBuffer[82] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 7.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck7_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck7.Value;
			textBoxTimeCheck7.Text = (dd / 10).ToString("F1");
			checkBuffer[98] = true;
		}

		/// <summary>
		/// Изменение времени удержания реле 8.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void numericUpDownTimeCheck8_ValueChanged(object sender, EventArgs e)
		{
			Double dd = (Double)numericUpDownTimeCheck8.Value;
			textBoxTimeCheck8.Text = (dd / 10).ToString("F1");
			checkBuffer[114] = true;
		}

		private void numericUpDownPulseWidth1_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth1.Text = GetPulseWidth(numericUpDownPulseWidth1.Value);
			checkBuffer[3] = true;
		}

		private void numericUpDownPulseWidth2_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth2.Text = GetPulseWidth(numericUpDownPulseWidth2.Value);
			checkBuffer[19] = true;
		}

		private void numericUpDownPulseWidth3_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth3.Text = GetPulseWidth(numericUpDownPulseWidth3.Value);
			checkBuffer[35] = true;
		}

		private void numericUpDownPulseWidth4_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth4.Text = GetPulseWidth(numericUpDownPulseWidth4.Value);
			checkBuffer[51] = true;
		}

		private void numericUpDownPulseWidth5_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth5.Text = GetPulseWidth(numericUpDownPulseWidth5.Value);
			checkBuffer[67] = true;
		}

		private void numericUpDownPulseWidth6_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth6.Text = GetPulseWidth(numericUpDownPulseWidth6.Value);
			checkBuffer[83] = true;
		}

		private void numericUpDownPulseWidth7_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth7.Text = GetPulseWidth(numericUpDownPulseWidth7.Value);
			checkBuffer[99] = true;
		}

		private void numericUpDownPulseWidth8_ValueChanged(object sender, EventArgs e)
		{
			textBoxPulseWidth8.Text = GetPulseWidth(numericUpDownPulseWidth8.Value);
			checkBuffer[115] = true;
		}

		/// <summary>
		/// Установить флаг для запроса настроек
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonGetConfig_Click(object sender, EventArgs e)
		{
			GetStart();
		}

		/// <summary>
		/// Видимость и доступ для уставок 1-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_1_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_1.Enabled = checkBoxP1_1.Checked;
			groupBoxParam2_1.Enabled = checkBoxP2_1.Checked;
			groupBoxParam3_1.Enabled = checkBoxP3_1.Checked;
			groupBoxParam4_1.Enabled = checkBoxP4_1.Checked;
			UInt16 j = outputBuffer[1];
			if (checkBoxP1_1.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_1.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_1.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_1.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1] = j;
			checkBuffer[1] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 2-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_2_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_2.Enabled = checkBoxP1_2.Checked;
			groupBoxParam2_2.Enabled = checkBoxP2_2.Checked;
			groupBoxParam3_2.Enabled = checkBoxP3_2.Checked;
			groupBoxParam4_2.Enabled = checkBoxP4_2.Checked;
			UInt16 j = outputBuffer[1 + 16];
			if (checkBoxP1_2.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_2.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_2.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_2.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 16] = j;
			checkBuffer[1 + 16] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 3-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_3_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_3.Enabled = checkBoxP1_3.Checked;
			groupBoxParam2_3.Enabled = checkBoxP2_3.Checked;
			groupBoxParam3_3.Enabled = checkBoxP3_3.Checked;
			groupBoxParam4_3.Enabled = checkBoxP4_3.Checked;
			UInt16 j = outputBuffer[1 + 32];
			if (checkBoxP1_3.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_3.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_3.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_3.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 32] = j;
			checkBuffer[1 + 32] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 4-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_4_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_4.Enabled = checkBoxP1_4.Checked;
			groupBoxParam2_4.Enabled = checkBoxP2_4.Checked;
			groupBoxParam3_4.Enabled = checkBoxP3_4.Checked;
			groupBoxParam4_4.Enabled = checkBoxP4_4.Checked;
			UInt16 j = outputBuffer[1 + 48];
			if (checkBoxP1_4.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_4.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_4.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_4.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 48] = j;
			checkBuffer[1 + 48] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 5-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_5_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_5.Enabled = checkBoxP1_5.Checked;
			groupBoxParam2_5.Enabled = checkBoxP2_5.Checked;
			groupBoxParam3_5.Enabled = checkBoxP3_5.Checked;
			groupBoxParam4_5.Enabled = checkBoxP4_5.Checked;
			UInt16 j = outputBuffer[1 + 64];
			if (checkBoxP1_5.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_5.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_5.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_5.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 64] = j;
			checkBuffer[1 + 64] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 6-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_6_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_6.Enabled = checkBoxP1_6.Checked;
			groupBoxParam2_6.Enabled = checkBoxP2_6.Checked;
			groupBoxParam3_6.Enabled = checkBoxP3_6.Checked;
			groupBoxParam4_6.Enabled = checkBoxP4_6.Checked;
			UInt16 j = outputBuffer[1 + 80];
			if (checkBoxP1_6.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_6.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_6.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_6.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 80] = j;
			checkBuffer[1 + 80] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 7-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_7_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_7.Enabled = checkBoxP1_7.Checked;
			groupBoxParam2_7.Enabled = checkBoxP2_7.Checked;
			groupBoxParam3_7.Enabled = checkBoxP3_7.Checked;
			groupBoxParam4_7.Enabled = checkBoxP4_7.Checked;
			UInt16 j = outputBuffer[1 + 96];
			if (checkBoxP1_7.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_7.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_7.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_7.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 96] = j;
			checkBuffer[1 + 96] = true;
		}

		/// <summary>
		/// Видимость и доступ для уставок 8-го реле.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxP1_8_CheckedChanged(object sender, EventArgs e)
		{
			groupBoxParam1_8.Enabled = checkBoxP1_8.Checked;
			groupBoxParam2_8.Enabled = checkBoxP2_8.Checked;
			groupBoxParam3_8.Enabled = checkBoxP3_8.Checked;
			groupBoxParam4_8.Enabled = checkBoxP4_8.Checked;
			UInt16 j = outputBuffer[1 + 112];
			if (checkBoxP1_8.Checked)
			{
				j |= 1 << 8;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 8));
			}
			if (checkBoxP2_8.Checked)
			{
				j |= 1 << 9;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 9));
			}
			if (checkBoxP3_8.Checked)
			{
				j |= 1 << 10;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 10));
			}
			if (checkBoxP4_8.Checked)
			{
				j |= 1 << 11;
			}
			else
			{
				j &= 0X0FFF & (~(1 << 11));
			}
			outputBuffer[1 + 112] = j;
			checkBuffer[1 + 112] = true;
		}
	}
}
