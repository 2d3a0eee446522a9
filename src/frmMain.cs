/*
 * Runs a one-time-pad form. A key comes either from a file picked in LoadKey or from text typed
 * into txtKey, and each builds a new OTP in pad; EnableAll then unlocks the input controls. Every
 * change to the input, the mode or the offset goes through textchange, which reads the offset back
 * from the txtOffset status label and encrypts or decrypts txtInput into txtOutput with pad.
 * changeMode keeps the encrypt flag and the checked states of chkEncrypt and chkDecrypt in step.
 * At startup the constructor asks an update server whether to show the upgrade label.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OTP
{
	public partial class frmMain
	{
		public frmMain()
		{
			InitializeComponent();
			// Upper-casing the input and the key as they are typed matches the A-Z 0-9 rule
			// printed on the form's labels.
			txtInput.CharacterCasing = CharacterCasing.Upper;
			txtKey.CharacterCasing = CharacterCasing.Upper;
			txtOutput.BackColor = txtOutput.BackColor;
			// StringGetWebPage returns a string that is compared right away, so the constructor
			// waits for the update reply before it returns.
			CheckforUpdate();
		}

		/// <summary>
		/// pad stays null until a key is loaded, and textchange uses it without a check. Callers
		/// reach textchange only after pad is set: the offset handlers check txtInput.ReadOnly, and
		/// changeMode checks btnInputCopy.Enabled.
		/// </summary>
		private OTP pad;
		bool debug;
		bool encrypt = true;
		WebStuff RWeb = new WebStuff();

		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void LoadKey()
		{
			// Create an instance of OpenFileDialog 
			OpenFileDialog dlgOpenFile = new OpenFileDialog();

			// Set filter for file extension and default file extension 
			dlgOpenFile.Filter = "Text Files (.txt)|*.txt|All Files (*.*)|*.*";
			dlgOpenFile.FilterIndex = 1;
			dlgOpenFile.Multiselect = false;
			dlgOpenFile.CheckFileExists = true;
			// Display OpenFileDialog by calling ShowDialog method 
			DialogResult result = dlgOpenFile.ShowDialog();


			// Get the selected file name and load the key 
			if (result == DialogResult.OK)
			{
				// Open document 
				pad = new OTP(dlgOpenFile.FileName);
				if (debug)
				{
					txtInput.Text = pad.contents();
				}
				// The offset prompt runs before EnableAll. EnableAll then empties txtInput, which
				// runs textchange again with the new offset.
				getnewOffset();
				EnableAll();
			}
		}

		private void EnableAll()
		{
			txtInput.ReadOnly = false;
			// Setting the text raises TextChanged and so runs textchange, which needs pad to be
			// set already.
			txtInput.Text = "";
			btnInputClear.Enabled = true;
			btnInputCopy.Enabled = true;
			btnInputPaste.Enabled = true;
			btnOutputClear.Enabled = true;
			btnOutputCopy.Enabled = true;
			txtMode.Enabled = true;
			txtMode.Text = encrypt ? "Mode: Encrypt" : "Mode: Decrypt";
			lblRemain.Visible = true;
			txtRemain.Visible = true;
			lblCharCount.Visible = true;
			txtCharCount.Visible = true;
			lblKeyOffset.Visible = true;
			txtOffset.Visible = true;
			lblKeyLengthText.Visible = true;
			txtPadLength.Visible = true;
		}


		private void loadPadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			LoadKey();
		}


		private void onToolStripMenuItem_Click(object sender, EventArgs e)
		{
			onToolStripMenuItem.Checked = true;
			offToolStripMenuItem.Checked = false;
			debug = true;
		}

		private void offToolStripMenuItem_Click(object sender, EventArgs e)
		{
			onToolStripMenuItem.Checked = false;
			offToolStripMenuItem.Checked = true;
			debug = false;
		}


		private void txtInput_TextChanged(object sender, EventArgs e)
		{
			textchange();
		}

		private void textchange()
		{
			int offset;
			// The offset exists only as the text of the txtOffset label. If that text is not a
			// whole number, such as "abc" typed into the prompt, nothing is recomputed and the
			// output is left as it was.
			bool numeric = int.TryParse(txtOffset.Text, out offset);
			int padlength = pad.lengthINT();
			if (numeric)
			{
				if (encrypt)
				{
					// Example: with a key length of 20 and an offset of 10, a 5-character input
					// gives 15 <= 20 and is encrypted, while an 11-character input gives 21 and
					// shows the error. The decrypt branch has no such length check.
					if (txtInput.TextLength + offset <= padlength)
					{
						txtOutput.BackColor = DefaultBackColor;
						txtOutput.Text = pad.EncryptString(txtInput.Text, offset);
					}
					else
					{
						txtOutput.BackColor = Color.Red;
						txtOutput.Text = "Input Longer than KEY, use longer KEY or shorter input!!";
					}

				}
				else
				{
					txtOutput.Text = pad.DecryptString(txtInput.Text, offset);
				}
				txtCharCount.Text = txtInput.TextLength.ToString();
				// With the same numbers, 20 - 10 - 5 leaves 5 characters remaining, and the next
				// offset shown is 10 + 5 + 1 = 16. This goes negative when the input is longer than
				// the key from the offset.
				txtRemain.Text = (padlength - txtInput.TextLength - offset).ToString();
				txtPadLength.Text = (txtInput.TextLength + offset + 1).ToString();
			}
		}

		private void defineOTPToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openPage("http://en.wikipedia.org/wiki/One-time_pad");
		}

		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			frmAbout wind = new frmAbout();
			wind.Show();
		}

		private void btnInputCopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(txtInput.Text);
		}

		private void btnOutputCopy_Click(object sender, EventArgs e)
		{
			Clipboard.SetText(txtOutput.Text);
		}

		private void btnInputPaste_Click(object sender, EventArgs e)
		{
			txtInput.Text = Clipboard.GetText();
		}

		private void btnLoadKey_Click(object sender, EventArgs e)
		{
			LoadKey();
		}

		private void CheckforUpdate()
		{
			string osVersion = Environment.OSVersion.ToString() + " - " + Environment.Version.ToString();
			string username = System.Security.Principal.WindowsIdentity.GetCurrent().Name;
			string appVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			// The query carries the app version, the OS and runtime versions and the Windows user
			// name. Only an exact "YES" reply makes lblUpgrade visible.
			if (RWeb.StringGetWebPage(Properties.Settings.Default.UpdateServer + "update.php?dv=" + appVersion + "&wv=" + osVersion + "&un=" + username) == "YES")
			{
				lblUpgrade.Visible = true;
			}

		}

		private void chkDecrypt_Click(object sender, EventArgs e)
		{
			// changeMode flips the mode rather than setting it, so these menu items call it only
			// when the choice differs from the current mode. The split button's own click always
			// flips.
			if (encrypt)
				changeMode();
		}

		private void chkEncrypt_Click(object sender, EventArgs e)
		{
			if (!encrypt)
				changeMode();
		}

		private void txtMode_ButtonClick(object sender, EventArgs e)
		{
			changeMode();
		}

		private void changeMode()
		{
			// btnInputCopy.Enabled serves as the "key loaded" test, because only EnableAll turns
			// it on. The output is cleared and then rebuilt by textchange in the new direction.
			if (btnInputCopy.Enabled == true)
			{
				if (chkEncrypt.Checked == true)
				{
					chkDecrypt.Checked = true;
					chkEncrypt.Checked = false;
					encrypt = false;
					txtOutput.Text = "";
					txtMode.Text = "Mode: Decrypt";
				}
				else
				{
					chkEncrypt.Checked = true;
					chkDecrypt.Checked = false;
					encrypt = true;
					txtOutput.Text = "";
					txtMode.Text = "Mode: Encrypt";
				}
				textchange();
			}
		}

		private void openPage(string url)
		{
			System.Diagnostics.Process prs = new System.Diagnostics.Process();
			try
			{
				prs.StartInfo.UseShellExecute = true;
				prs.StartInfo.FileName = url;
				prs.Start();
			}
			catch (Exception ex)
			{
				// A failure to open the page is only written to the console, so the user sees no
				// error.
				Console.WriteLine(ex.Message);
			}
		}

		private void lblUpgrade_Click(object sender, EventArgs e)
		{
			openPage("https://otp.rrivenllc.com/");
		}

		private void getnewOffset()
		{
			string offsettext = Microsoft.VisualBasic.Interaction.InputBox("Enter Key Offset - This step is very important if you don't understand why read the getting started under Help", "Set Offset", txtOffset.Text);
			// InputBox returns an empty string on Cancel, so cancelling keeps the previous offset.
			// The prompt is pre-filled with the current offset.
			if (offsettext != "")
			{
				txtOffset.Text = offsettext;
				textchange();
			}


		}

		private void txtOffset_Click(object sender, EventArgs e)
		{
			// The offset can be changed only once EnableAll has unlocked txtInput, that is, after
			// a key exists.
			if (!txtInput.ReadOnly)
			{
				getnewOffset();
			}
		}

		private void gettingStartedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openPage("https://otp.rrivenllc.com/getting_started.php");
		}

		private void lblKeyOffset_Click(object sender, EventArgs e)
		{
			if (!txtInput.ReadOnly)
			{
				getnewOffset();
			}
		}

		private void btnInputClear_Click(object sender, EventArgs e)
		{
			txtInput.Text = "";
		}

		private void btnOutputClear_Click(object sender, EventArgs e)
		{
			txtOutput.Text = "";
		}

		private void offsetToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!txtInput.ReadOnly)
			{
				getnewOffset();
			}
		}

		private void txtKey_TextChanged(object sender, EventArgs e)
		{
			if (txtKey.TextLength > 0)
			{
				// Each edit rebuilds the pad from the typed key. Emptying the box leaves the last
				// pad in place.
				pad = new OTP(txtKey.Text, true);
				textchange();
				// EnableAll runs only while input is still locked, so editing the key keeps the input.
				// It clears txtInput, which fires textchange again, so it must run after pad is
				// rebuilt.
				if (txtInput.ReadOnly)
				{
					EnableAll();
				}
			}
		}
	}
}
