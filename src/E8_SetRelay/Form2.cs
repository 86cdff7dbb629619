using System;
using System.Drawing;
using System.Windows.Forms;

namespace E8_SetRelay
{
    /// <summary>
    /// Окно отладки: запросы и ответы обмена (ошибки красным).
    /// </summary>
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        public void AddString(string text, bool error)
        {
            richTextBox1.SelectionStart = richTextBox1.TextLength;
            richTextBox1.SelectionColor = error ? Color.Red : Color.Black;
            richTextBox1.AppendText(text + "\n");
            richTextBox1.ScrollToCaret();
        }

        // Окно одно на всё время Form1: закрытие его только прячет.
        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
