/*
 * About dialog that shows the name and the assembly version; its OK button closes it.
 */
using System;

namespace OTP
{
	public partial class frmAbout
	{
		public frmAbout()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
