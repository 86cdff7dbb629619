/*
 * Shows a small search form where the user types a serial number; Find clears the two read-only
 * result boxes and raises Event_StartFind, and the subscriber then fills those boxes and
 * FindProgressBar through their internal fields. Closing only hides the form, so the same instance
 * can be shown again.
 */
using System;using System.ComponentModel;using System.Drawing;using System.Windows.Forms;
namespace E8ConfBluetooth
{/// <summary>Вспомогательный класс для нахождения прибора E87 в сети</summary>
	public class FindDev : Form
	{/// <summary>Объект вспомогательного класса для преобразования чисел</summary>
		private MyWorkVsElements myWorkVsElements = new MyWorkVsElements();
		/// <summary>Конструктор</summary>
		public FindDev()
		{InitializeComponent();}
		/// <summary>Событие "Начать поиск"</summary>
		internal event StartFind Event_StartFind;
		/// <summary>Обработчик события "Закрытие формы Найти прибор"</summary>
		private void FindDev_FormClosing(object sender, FormClosingEventArgs e)
		{e.Cancel = true;this.Hide();}
		/// <summary>Обработчик события "Нажатие кнопки Найти"</summary>
		private void FindButton_Click(object sender, EventArgs e)
		{DevNumRsTextBox.Text = "";BaudeRateRsTextBox.Text = "";
			// Raised with no arguments; this form does no searching of its own.
			Event_StartFind();
		}
		/// <summary>Обработчик события "Изменение значения в текстовом поле Серийный номер"</summary>
		private void SerNumTextBox_TextChanged(object sender, EventArgs e)
		{TextBox tbox = (TextBox)sender;
			string s = myWorkVsElements.OnlyDigitsLength(tbox.Text,5);
			int pos = tbox.SelectionStart;
			int l = tbox.Text.Length;
			// The text is rewritten only when filtering changed it. Setting Text fires TextChanged
			// again, but the filtered text then equals itself, so the handler does not loop. The
			// caret moves back by the number of removed characters: caret 6 in 7 characters cut to
			// 5 lands at 4.
			if (s != tbox.Text)
			{tbox.Text = s;tbox.SelectionStart = Math.Max(0, pos - (l - s.Length));
			}
		}
		/// <summary>Делегат события "Начать поиск"</summary>
		internal delegate void StartFind();

		private IContainer components;
		private Label SerNumLabel;
		internal TextBox SerNumTextBox;
		private Button FindButton;
		internal TextBox DevNumRsTextBox;
		private Label DevNumRsLabel;
		private Label label2;
		internal TextBox BaudeRateRsTextBox;
		private Label BaudRateRsLabel;
		internal ProgressBar FindProgressBar;

		protected override void Dispose(bool disposing)
		{if (disposing && (components != null))
			{components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{ComponentResourceManager resources = new ComponentResourceManager(typeof(FindDev));
			this.SerNumLabel = new Label();
			this.SerNumTextBox = new TextBox();
			this.FindButton = new Button();
			this.DevNumRsTextBox = new TextBox();
			this.DevNumRsLabel = new Label();
			this.label2 = new Label();
			this.BaudeRateRsTextBox = new TextBox();
			this.BaudRateRsLabel = new Label();
			this.FindProgressBar = new ProgressBar();
			this.SuspendLayout();
			// SerNumLabel
			this.SerNumLabel.AutoSize = true;
			this.SerNumLabel.Location = new Point(12, 28);
			this.SerNumLabel.Name = "SerNumLabel";
			this.SerNumLabel.Size = new Size(93, 13);
			this.SerNumLabel.TabIndex = 0;
			this.SerNumLabel.Text = "Серийный номер";
			// SerNumTextBox
			this.SerNumTextBox.Location = new Point(122, 24);
			this.SerNumTextBox.Name = "SerNumTextBox";
			this.SerNumTextBox.Size = new Size(100, 20);
			this.SerNumTextBox.TabIndex = 1;
			this.SerNumTextBox.TextChanged += new EventHandler(this.SerNumTextBox_TextChanged);
			// FindButton
			this.FindButton.Location = new Point(122, 61);
			this.FindButton.Name = "FindButton";
			this.FindButton.Size = new Size(100, 23);
			this.FindButton.TabIndex = 2;
			this.FindButton.Text = "Найти";
			this.FindButton.UseVisualStyleBackColor = true;
			this.FindButton.Click += new EventHandler(this.FindButton_Click);
			// DevNumRsTextBox
			this.DevNumRsTextBox.Location = new Point(122, 142);
			this.DevNumRsTextBox.Name = "DevNumRsTextBox";
			this.DevNumRsTextBox.ReadOnly = true;
			this.DevNumRsTextBox.Size = new Size(100, 20);
			this.DevNumRsTextBox.TabIndex = 4;
			// DevNumRsLabel
			this.DevNumRsLabel.AutoSize = true;
			this.DevNumRsLabel.Location = new Point(12, 146);
			this.DevNumRsLabel.Name = "DevNumRsLabel";
			this.DevNumRsLabel.Size = new Size(76, 13);
			this.DevNumRsLabel.TabIndex = 3;
			this.DevNumRsLabel.Text = "Номер в сети";
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new Point(150, 126);
			this.label2.Name = "label2";
			this.label2.Size = new Size(45, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Найден";
			// BaudeRateRsTextBox
			this.BaudeRateRsTextBox.Location = new Point(122, 170);
			this.BaudeRateRsTextBox.Name = "BaudeRateRsTextBox";
			this.BaudeRateRsTextBox.ReadOnly = true;
			this.BaudeRateRsTextBox.Size = new Size(100, 20);
			this.BaudeRateRsTextBox.TabIndex = 7;
			// BaudRateRsLabel
			this.BaudRateRsLabel.AutoSize = true;
			this.BaudRateRsLabel.Location = new Point(12, 174);
			this.BaudRateRsLabel.Name = "BaudRateRsLabel";
			this.BaudRateRsLabel.Size = new Size(96, 13);
			this.BaudRateRsLabel.TabIndex = 6;
			this.BaudRateRsLabel.Text = "Скорость обмена";
			// FindProgressBar
			this.FindProgressBar.Location = new Point(122, 90);
			this.FindProgressBar.Maximum = 9;
			this.FindProgressBar.Name = "FindProgressBar";
			this.FindProgressBar.Size = new Size(100, 10);
			this.FindProgressBar.TabIndex = 8;
			// FindDev
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(235, 209);
			this.Controls.Add(this.FindProgressBar);
			this.Controls.Add(this.BaudeRateRsTextBox);
			this.Controls.Add(this.BaudRateRsLabel);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.DevNumRsTextBox);
			this.Controls.Add(this.DevNumRsLabel);
			this.Controls.Add(this.FindButton);
			this.Controls.Add(this.SerNumTextBox);
			this.Controls.Add(this.SerNumLabel);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FindDev";
			this.Text = "Найти прибор";
			this.FormClosing += new FormClosingEventHandler(this.FindDev_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
