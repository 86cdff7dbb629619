using E8conf101;
namespace TrimmRTC
{/// <summary>Вспомогательное окно, открываемое из BasicFormE8conf101</summary>
	public class FormRTC1 : HelperForm
	{/// <summary>Событие "Передача в COM-порт"</summary>
		internal event ComPortWrite Event_ComPortWriteFormIEC101;
		/// <summary>Событие "Приём из COM-порта"</summary>
		internal event ComPortRead Event_ComPortReadFormIEC101;
		/// <summary>
		/// By reference, a read handler can hand back a new array instead of filling the one it was
		/// given.
		/// </summary>
		internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
		internal delegate void ComPortWrite(byte[] buffer, int offset, int count);

		public FormRTC1(BasicFormE8conf101 bFormE8conf101, string[] args) : base(bFormE8conf101, "FormRTC1")
		{
		}
	}
}
