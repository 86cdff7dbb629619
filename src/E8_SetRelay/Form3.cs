using System;
using System.Windows.Forms;

namespace E8_SetRelay
{
    /// <summary>
    /// Окно теста: регистры 1215 ... 1350, которые уйдут в прибор при записи ("*" - изменен).
    /// </summary>
    public partial class Form3 : Form
    {
        public Form3()
        {
            InitializeComponent();
        }

        public void ShowParam(ushort[] values, bool[] changed)
        {
            listBox1.BeginUpdate();
            for (int i = 0; i < values.Length; i++)
            {
                string s = (1215 + i).ToString() + ": " + values[i].ToString() + (changed[i] ? " *" : "");
                if (i < listBox1.Items.Count)
                {
                    listBox1.Items[i] = s;
                }
                else
                {
                    listBox1.Items.Add(s);
                }
            }
            listBox1.EndUpdate();
        }

        // Окно одно на всё время Form1: закрытие его только прячет.
        private void Form3_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
