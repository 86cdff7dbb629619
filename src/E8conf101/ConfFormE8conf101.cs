using System.Windows.Forms;

namespace E8conf101
{
    /// <summary>
    /// Конфигурация прибора, считанная главным окном (ProcessNameVers, ProcessSerNum,
    /// ProcessDevConf): тип, вход, каналы, аналоговые выходы и интерфейсы.
    /// </summary>
    public partial class ConfFormE8conf101 : Form
    {
        /// <summary>
        /// Все диапазоны аналоговых выходов; индекс - код диапазона в конфигурации прибора.
        /// </summary>
        internal string[] AnTypesAll = new string[] {"выкл.", "0-5мА", "4-20мА", "4-12-20мА", "0-2.5-5мА", "±5мА", "0-20мА", "0-10-20мА" ,
                                                    "0-5В", "0-10В", "±5В", "±10В"};

        internal string NameDev { get; set; }
        internal int SerNum { get; set; }
        internal string SerNumStr { get; set; }

        /// <summary>
        /// Номер типа прибора из TypeComboBox, например "55"
        /// </summary>
        internal string TypeDev
        {
            get { return TypeComboBox.Text; }
        }

        /// <summary>
        /// Буква схемы после числа каналов в NumChComboBox: "3n" даёт "n"
        /// </summary>
        internal string Sheme
        {
            get { return NumChComboBox.Text.TrimStart("0123456789".ToCharArray()); }
        }

        /// <summary>
        /// Число каналов из NumChComboBox: "3n" даёт 3, пустой текст - 0
        /// </summary>
        internal int ChNum
        {
            get
            {
                int num;
                string s = NumChComboBox.Text;
                int.TryParse(s.Substring(0, s.Length - Sheme.Length), out num);
                return num;
            }
        }

        public ConfFormE8conf101()
        {
            InitializeComponent();
            AnOut1ComboBox.Items.AddRange(AnTypesAll);
            AnOut2ComboBox.Items.AddRange(AnTypesAll);
            AnOut3ComboBox.Items.AddRange(AnTypesAll);
        }

        /// <summary>
        /// Окно показывается повторно тем же объектом, поэтому закрытие пользователем только
        /// прячет его.
        /// </summary>
        private void ConfFormE8conf101_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
