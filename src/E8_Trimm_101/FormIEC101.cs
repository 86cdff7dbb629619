using System;using System.Drawing;using System.Windows.Forms;using E8conf101;
namespace E8_Trimm_101
{/// <summary>Вспомогательное окно, открываемое из BasicFormE8conf101</summary>
	public class FormIEC101 : Form
	{/// <summary>Указатель на запускающую форму</summary>
		internal BasicFormE8conf101 basicFormE8conf101;
		/// <summary>Событие "Передача в COM-порт"</summary>
		internal event ComPortWrite Event_ComPortWriteFormIEC101;
		/// <summary>Событие "Приём из COM-порта"</summary>
		internal event ComPortRead Event_ComPortReadFormIEC101;

		/// <summary>Делегат события "Приём из COM-порта"</summary>
		internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
		/// <summary>Делегат события "Передача в COM-порт"</summary>
		internal delegate void ComPortWrite(byte[] buffer, int offset, int count);

		/// <summary>Конструктор</summary>
		public FormIEC101(BasicFormE8conf101 bFormE8conf101, string[] args)
		{// Блокировка исходной формы и сохранение ссылки на неё
			basicFormE8conf101 = bFormE8conf101;
			basicFormE8conf101.Enabled = false;
			InitializeComponent();
		}

		private void FormIEC101_FormClosed(object sender, FormClosedEventArgs e)
		{basicFormE8conf101.Show();
			basicFormE8conf101.Activate();
		}

		private void InitializeComponent()
		{this.SuspendLayout();
			// FormIEC101
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 261);
			this.Name = "FormIEC101";
			this.Text = "FormIEC101";
			this.FormClosed += new FormClosedEventHandler(this.FormIEC101_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
