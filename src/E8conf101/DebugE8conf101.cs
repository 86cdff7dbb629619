using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Окно отладки: кадры запросов и ответов в hex. Главное окно показывает и прячет его
    /// одним и тем же объектом, поэтому закрытие пользователем только прячет окно.
    /// </summary>
    public partial class DebugE8conf101 : Form
    {
        public DebugE8conf101()
        {
            InitializeComponent();
        }

        private void DebugE8conf101_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
