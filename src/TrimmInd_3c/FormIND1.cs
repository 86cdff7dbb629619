using E8conf101;
namespace TrimmInd_3c
{/// <summary>Вспомогательное окно, открываемое из BasicFormE8conf101</summary>
	public class FormIND1 : HelperForm
	{/// <summary>Событие "Передача в COM-порт"</summary>
		internal event ComPortWrite Event_ComPortWriteFormIND1;
		/// <summary>Событие "Приём из COM-порта"</summary>
		internal event ComPortRead Event_ComPortReadFormIND1;
		/// <summary>
		/// The buffer is passed by reference, so a read handler may replace the array as well as
		/// fill it.
		/// </summary>
		internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
		internal delegate void ComPortWrite(byte[] buffer, int offset, int count);

		public FormIND1(BasicFormE8conf101 bFormE8conf101, string[] args) : base(bFormE8conf101, "FormIND1")
		{
		}
	}
}
