/*
 * Shows a modal, topmost message dialog whose caption and text are set before display, and returns
 * the DialogResult of the button pressed.
 */
using System.Windows.Forms;

namespace RALDATIA.Library.Language
{
	public partial class CLanguageMsgBox : Form
	{
		public CLanguageMsgBox()
		{
			InitializeComponent();
		}


		public void SetText(string aMsg, string aCaption)
		{
			this.Text = aCaption;
			this.label_Msg.Text = aMsg;
		}


		public static DialogResult Show(string aMsg, string aCaption)
		{
			CLanguageMsgBox						lMsgBox;
			
			lMsgBox = new CLanguageMsgBox();

			lMsgBox.SetText(aMsg, aCaption);

			// Blocks until closed; CLng.Select turns OK into Yes and anything else into No.
			return lMsgBox.ShowDialog();
		}
	}
}
