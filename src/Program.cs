/*
 * Starts the Windows Forms message loop, with the main form as its window.
 */
using System;
using System.Windows.Forms;

namespace OTP
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new frmMain());
		}
	}
}
