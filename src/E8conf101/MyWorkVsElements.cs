using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Вспомогательные проверки ввода в элементах окна. Лежит в глобальном пространстве имён:
/// его используют и окно E8conf101, и окно поиска E8ConfBluetooth.FindDev.
/// </summary>
internal class MyWorkVsElements
{
    /// <summary>
    /// Оставляет в тексте только цифры, не более max штук
    /// </summary>
    public string OnlyDigitsLength(string text, int max)
    {
        string answ = "";
        foreach (char c in text)
        {
            if (c >= '0' && c <= '9' && answ.Length < max) answ += c;
        }
        return answ;
    }

    /// <summary>
    /// Оставляет в TextBox число: цифры и одну запятую (точка заменяется запятой), не более max
    /// знаков. Текст без цифр становится пустым.
    /// </summary>
    public void OnlyFloatLength(object sender, int max)
    {
        TextBox tb = (TextBox)sender;
        string answ = "";
        bool F_point = false;
        bool F_digit = false;
        foreach (char c in tb.Text)
        {
            if (answ.Length >= max) break;
            if (c >= '0' && c <= '9')
            {
                answ += c;
                F_digit = true;
            }
            else if ((c == '.' || c == ',') && !F_point)
            {
                answ += ",";
                F_point = true;
            }
        }
        if (!F_digit) answ = "";
        if (tb.Text != answ)
        {
            tb.Text = answ;
            tb.SelectionStart = tb.Text.Length;
        }
    }

    /// <summary>
    /// Отмечает элемент как изменённый (жёлтый - параметр надо записать в прибор)
    /// </summary>
    public void ComboBoxAll_TextChanged(object sender)
    {
        ((Control)sender).BackColor = Color.Yellow;
    }
}
