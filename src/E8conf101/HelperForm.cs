using System.Drawing;
using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Вспомогательное окно на общей связи главного окна: пока оно открыто, главное окно
    /// заблокировано, при закрытии оно снова показывается и активируется.
    /// </summary>
    public class HelperForm : Form
    {
        /// <summary>Указатель на запускающую форму</summary>
        internal BasicFormE8conf101 basicFormE8conf101;

        internal HelperForm(BasicFormE8conf101 bFormE8conf101, string name)
        {
            basicFormE8conf101 = bFormE8conf101;
            basicFormE8conf101.Enabled = false;
            ClientSize = new Size(284, 261);
            Name = name;
            Text = name;
            FormClosed += (sender, e) =>
            {
                basicFormE8conf101.Show();
                basicFormE8conf101.Activate();
            };
        }
    }
}
