using System.Drawing;
using System.Windows.Forms;

namespace RALDATIA.Library.Language
{
	partial class CLanguageMsgBox
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		private Button button_Ok;
		private Button button_Cancel;
		private Label label_Msg;

		private void InitializeComponent()
		{
			button_Ok = new Button();
			button_Cancel = new Button();
			label_Msg = new Label();
			SuspendLayout();
			// 
			// button_Ok
			// 
			button_Ok.DialogResult = DialogResult.OK;
			button_Ok.Location = new Point(0x154, 0x34);
			button_Ok.Name = "button_Ok";
			button_Ok.Size = new Size(0x4b, 0x17);
			button_Ok.TabIndex = 0;
			button_Ok.Text = "&OK";
			button_Ok.UseVisualStyleBackColor = true;
			// 
			// button_Cancel
			// 
			button_Cancel.DialogResult = DialogResult.Cancel;
			button_Cancel.Location = new Point(0x154, 0x5b);
			button_Cancel.Name = "button_Cancel";
			button_Cancel.Size = new Size(0x4b, 0x17);
			button_Cancel.TabIndex = 1;
			button_Cancel.Text = "&Cancel";
			button_Cancel.UseVisualStyleBackColor = true;
			// 
			// label_Msg
			// 
			label_Msg.AutoSize = true;
			label_Msg.Location = new Point(0x14, 0x14);
			label_Msg.Name = "label_Msg";
			label_Msg.Size = new Size(0x132, 0x63);
			label_Msg.TabIndex = 2;
			label_Msg.Text = "label_Msg";
			// 
			// CLanguageMsgBox
			// 
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(0x1b2, 140);
			Controls.Add(label_Msg);
			Controls.Add(button_Cancel);
			Controls.Add(button_Ok);
			Name = "CLanguageMsgBox";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Caption";
			TopMost = true;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
