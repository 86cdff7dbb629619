using System;using System.Drawing;using System.Windows.Forms;using E8conf101;
namespace TrimmInd_3c
{/// <summary>Вспомогательное окно, открываемое из BasicFormE8conf101</summary>
	public class FormIND1 : Form
	{/// <summary>Указатель на запускающую форму</summary>
		internal BasicFormE8conf101 basicFormE8conf101;
		/// <summary>Событие "Передача в COM-порт"</summary>
		internal event ComPortWrite Event_ComPortWriteFormIND1;
		/// <summary>Событие "Приём из COM-порта"</summary>
		internal event ComPortRead Event_ComPortReadFormIND1;

		/// <summary>Делегат события "Приём из COM-порта"</summary>
		internal delegate int ComPortRead(ref byte[] buffer, int offset, int count, int lenRd);
		/// <summary>Делегат события "Передача в COM-порт"</summary>
		internal delegate void ComPortWrite(byte[] buffer, int offset, int count);

		/// <summary>Конструктор</summary>
		public FormIND1(BasicFormE8conf101 bFormE8conf101, string[] args)
		{// Блокировка исходной формы и сохранение ссылки на неё
			basicFormE8conf101 = bFormE8conf101;
			basicFormE8conf101.Enabled = false;
			InitializeComponent();
		}

		private void FormIND1_FormClosed(object sender, FormClosedEventArgs e)
		{basicFormE8conf101.Show();
			basicFormE8conf101.Activate();
		}

		private void InitializeComponent()
		{this.SuspendLayout();
			// FormIND1
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 261);
			this.Name = "FormIND1";
			this.Text = "FormIND1";
			this.FormClosed += new FormClosedEventHandler(this.FormIND1_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
