/*
 * xUnit tests that drive the main form through its controls, menus and status strip by name, then
 * check texts, colours and counters. Helpers find controls recursively, click buttons, and answer
 * modal dialogs through a timer that must be queued before the dialog opens. Some tests use a
 * temporary key file, the clipboard, a local HTTP listener on the update server address, or the
 * error log under application data. The static constructor copies that address into the settings
 * before any form opens.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace OTP.Tests
{
	public class frmMainTests
	{
		// Under Mono the settings provider of a test run doesn't find the test's config (OTP.Tests.dll.config,
		// a copy of src/App.config), so its address is handed on here before any form checks for updates.
		static frmMainTests()
		{
			var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/OTP.Properties.Settings");
			Properties.Settings.Default["UpdateServer"] = section.Settings.Get("UpdateServer").Value.ValueXml.InnerText;
		}

		static frmMain Open()
		{
			// Update tests assert on lblUpgrade right after this returns, so the update check is
			// expected to finish while the form is built and shown.
			var form = new frmMain();
			form.Show();
			return form;
		}

		static T Find<T>(Form form, string name) where T : Control
		{
			// Searches nested containers too and takes the first match. A name with no match
			// throws instead of returning null.
			return (T)form.Controls.Find(name, true)[0];
		}

		static ToolStripItem Status(Form form, string name)
		{
			return Find<StatusStrip>(form, "statusStrip1").Items[name];
		}

		static ToolStripItem Menu(Form form, string menu, string item)
		{
			// The top-level item must be a ToolStripMenuItem for the cast and its DropDownItems to
			// work.
			return ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
		}

		static void Click(Form form, string name)
		{
			// Button.PerformClick only fires when the button can be selected, so a disabled button
			// does nothing here.
			Find<Button>(form, name).PerformClick();
		}

		// Answers the next modal dialog: answer types into its focused box, then its OK (or Cancel) is clicked.
		static void Answer(Action<Form> answer, bool ok = true)
		{
			// A Windows Forms timer ticks only through a running message loop. That loop is the
			// modal dialog's own, so Answer must be called before the click that opens the dialog,
			// since that click blocks until the dialog closes.
			var timer = new Timer { Interval = 100 };
			timer.Tick += (s, e) =>
			{
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog.Modal)
					{
						// Stopping first keeps this timer from answering a second dialog. A nested
						// Answer call inside the callback then queues its own timer for the next
						// dialog.
						timer.Stop();
						answer(dialog);
						((IButtonControl)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
						return;
					}
				}
			};
			timer.Start();
		}

		static void Type(Form dialog, string text)
		{
			// Assumes the focused control is the box that takes the answer.
			dialog.ActiveControl.Text = text;
		}

		// Sets the key (unchanged when it is the same text) and the input, and returns what Output shows in the mode in force.
		static string Enter(frmMain form, string key, string input)
		{
			Find<TextBox>(form, "txtKey").Text = key;
			Find<TextBox>(form, "txtInput").Text = input;
			// Output is read at once, so the form must recompute it while the text boxes' Text is
			// set.
			return Find<TextBox>(form, "txtOutput").Text;
		}

		[Fact]
		public void KeyTypedUnlocksTheControlsInEncryptMode()
		{
			using (var form = Open())
			{
				Find<TextBox>(form, "txtKey").Text = "A";
				Assert.False(Find<TextBox>(form, "txtInput").ReadOnly);
				Assert.Equal("", Find<TextBox>(form, "txtInput").Text);
				Assert.True(Find<Button>(form, "btnInputPaste").Enabled);
				Assert.Equal("Mode: Encrypt", Status(form, "txtMode").Text);
			}
		}

		[Fact]
		public void EncryptShowsCipherTextAndCounters()
		{
			using (var form = Open())
			{
				// With key ABC and input ZZ, the expected remainder is 3 key characters minus 2
				// used, which is 1.
				Assert.Equal("01", Enter(form, "ABC", "ZZ"));
				Assert.Equal("1", Status(form, "txtRemain").Text);
				Assert.Equal("2", Status(form, "txtCharCount").Text);
				Assert.Equal("3", Status(form, "txtPadLength").Text);
			}
		}

		[Fact]
		public void InvalidCharacterIsRejected()
		{
			using (var form = Open())
			{
				Assert.StartsWith("Invalid Input!!!", Enter(form, "ABC", "Z!"));
			}
		}

		[Fact]
		public void InputLongerThanTheKeyFromTheOffsetTurnsOutputRed()
		{
			using (var form = Open())
			{
				// Offset 2 leaves one key character for two input characters.
				Status(form, "txtOffset").Text = "2";
				Assert.Equal("Input Longer than KEY, use longer KEY or shorter input!!", Enter(form, "ABC", "ZZ"));
				Assert.Equal(Color.Red, Find<TextBox>(form, "txtOutput").BackColor);
				Find<TextBox>(form, "txtInput").Text = "Z";
				// Once the input fits again, the red background must clear.
				Assert.NotEqual(Color.Red, Find<TextBox>(form, "txtOutput").BackColor);
			}
			// The same overflow message is expected straight from the OTP class, without the form.
			Assert.StartsWith("Input Longer than KEY", new OTP("ABC", true).EncryptString("ZZ", 2));
		}

		[Fact]
		public void ModeButtonDecrypts()
		{
			using (var form = Open())
			{
				Enter(form, "ABC", "");
				((ToolStripSplitButton)Status(form, "txtMode")).PerformButtonClick();
				Assert.Equal("Mode: Decrypt", Status(form, "txtMode").Text);
				// Decrypting 01 with key ABC at offset 0 gives back the ZZ that encrypting
				// produced.
				Assert.Equal("ZZ", Enter(form, "ABC", "01"));
				Status(form, "txtOffset").Text = "1";
				Assert.Equal("ZZ", Enter(form, "ABC", "12"));
				// From offset 1 only two key characters remain, so three input characters
				// overflow.
				Assert.StartsWith("Input Longer than KEY", Enter(form, "ABC", "123"));
				Status(form, "txtOffset").Text = "0";
				Assert.Equal("HELLO", Enter(form, "AB.DE", "IG-PT"));
			}
		}

		[Fact]
		public void OffsetDialogSetsTheOffsetAndCancelKeepsIt()
		{
			using (var form = Open())
			{
				Enter(form, "ABC", "ZZ");
				// Queued before the menu click, because the click waits in the dialog until it is
				// answered.
				Answer(dialog => Type(dialog, "1"));
				Menu(form, "fileToolStripMenuItem", "offsetToolStripMenuItem").PerformClick();
				Assert.Equal("12", Find<TextBox>(form, "txtOutput").Text);
				// The remainder matches 3 key characters minus offset 1 minus 2 input characters,
				// which is 0.
				Assert.Equal("0", Status(form, "txtRemain").Text);
				Assert.Equal("4", Status(form, "txtPadLength").Text);
				// The false answer presses Cancel, so the offset set above must stay at 1.
				Answer(dialog => Type(dialog, "0"), false);
				Status(form, "txtOffset").PerformClick();
				Assert.Equal("1", Status(form, "txtOffset").Text);
			}
		}

		[Fact]
		public void LoadKeyJoinsTheLinesUpperCasedAndAsksTheOffset()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "ab\ncd\n");
			using (var form = Open())
			{
				// The file dialog's answer queues the offset dialog's answer, because the offset
				// is asked only after a file is picked.
				Answer(files => { Type(files, path); Answer(offset => Type(offset, "1")); });
				Click(form, "btnLoadKey");
				// The loaded key ABCD starts like ABC, so offset 1 yields the same 12 as the
				// offset dialog test.
				Assert.Equal("12", Enter(form, "", "ZZ"));
			}
			File.Delete(path);
		}

		[Fact]
		public void DebugOnShowsTheKeyFileWhileTheOffsetIsAsked()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "ab\ncd\n");
			using (var form = Open())
			{
				string inputWhileAsked = null;
				var debug = (ToolStripMenuItem)Menu(form, "fileToolStripMenuItem", "debugToolStripMenuItem");
				debug.DropDownItems["onToolStripMenuItem"].PerformClick();
				// While the offset dialog is open, the callback records Input and then cancels.
				Answer(files => { Type(files, path); Answer(offset => inputWhileAsked = Find<TextBox>(form, "txtInput").Text, false); });
				Menu(form, "fileToolStripMenuItem", "loadPadToolStripMenuItem").PerformClick();
				// The lines ab and cd are joined and upper-cased into ABCD.
				Assert.Equal("ABCD", inputWhileAsked);
				debug.DropDownItems["offToolStripMenuItem"].PerformClick();
				Answer(files => { Type(files, path); Answer(offset => inputWhileAsked = Find<TextBox>(form, "txtInput").Text, false); });
				Menu(form, "fileToolStripMenuItem", "loadPadToolStripMenuItem").PerformClick();
				Assert.Equal("", inputWhileAsked);
			}
			File.Delete(path);
		}

		[Fact]
		public void CopyPasteAndClear()
		{
			using (var form = Open())
			{
				Enter(form, "ABCD", "ZZ");
				// Output 01 goes to the clipboard, and the paste below must bring it back into
				// Input.
				Click(form, "btnOutputCopy");
				Click(form, "btnInputClear");
				Assert.Equal("", Find<TextBox>(form, "txtInput").Text);
				Click(form, "btnInputPaste");
				Assert.Equal("01", Find<TextBox>(form, "txtInput").Text);
				Find<TextBox>(form, "txtInput").Text = "ZZZ";
				Click(form, "btnInputCopy");
				Assert.Equal("ZZZ", Clipboard.GetText());
				Click(form, "btnOutputClear");
				Assert.Equal("", Find<TextBox>(form, "txtOutput").Text);
			}
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			using (var form = Open())
			{
				Menu(form, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick();
				// Found right after the click returns, so About must be shown modeless; a modal
				// one would block the click.
				Form about = Application.OpenForms["frmAbout"];
				string version = typeof(frmMain).Assembly.GetName().Version.ToString();
				Assert.Equal("One Time Pad", about.Controls["lblName"].Text);
				Assert.Contains(version, about.Controls["lblVersion"].Text);
				((Button)about.Controls["btnOK"]).PerformClick();
				// OK closes the form, which removes it from OpenForms.
				Assert.Null(Application.OpenForms["frmAbout"]);
			}
		}

		[Fact]
		public void UpdateAnswerYesShowsTheLabel()
		{
			var server = new HttpListener();
			server.Prefixes.Add(Properties.Settings.Default.UpdateServer);
			server.Start();
			// Serves exactly one request, answering YES, and then stops listening for more.
			Task.Run(() =>
			{
				var context = server.GetContext();
				byte[] answer = Encoding.UTF8.GetBytes("YES");
				context.Response.OutputStream.Write(answer, 0, answer.Length);
				context.Response.Close();
			});
			using (var form = Open())
			{
				Assert.True(Status(form, "lblUpgrade").Visible);
			}
			server.Close();
		}

		[Fact]
		public void UpdateFailureLogsAScrambledLineAndShowsNothing()
		{
			string log = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\OTP\\" + "\\Error-OTP.txt";
			// The size before the run is kept so that only text appended by this run is read; it
			// is 0 when no log exists yet.
			long before = File.Exists(log) ? new FileInfo(log).Length : 0;
			using (var form = Open())
			{
				Assert.False(Status(form, "lblUpgrade").Visible);
			}
			string added;
			using (var reader = new StreamReader(log))
			{
				reader.BaseStream.Seek(before, SeekOrigin.Begin);
				added = reader.ReadToEnd();
			}
			Assert.NotEqual("", added);
			// Something must be logged, yet without the plain message text.
			Assert.DoesNotContain("Grabbing Info From Web", added);
		}

		[Fact]
		public void ModeItemsSwitchOnlyToTheOtherMode()
		{
			using (var form = Open())
			{
				Enter(form, "ABC", "");
				var mode = (ToolStripSplitButton)Status(form, "txtMode");
				mode.DropDownItems["chkDecrypt"].PerformClick();
				// A second click on the mode already in force must not switch back.
				mode.DropDownItems["chkDecrypt"].PerformClick();
				Assert.Equal("Mode: Decrypt", mode.Text);
				Assert.Equal("ZZ", Enter(form, "ABC", "01"));
				mode.DropDownItems["chkEncrypt"].PerformClick();
				mode.DropDownItems["chkEncrypt"].PerformClick();
				Assert.Equal("Mode: Encrypt", mode.Text);
			}
		}

		[Fact]
		public void NewKeyKeepsTheDecryptModeText()
		{
			string path = Path.GetTempFileName();
			File.WriteAllText(path, "ab\ncd\n");
			using (var form = Open())
			{
				Enter(form, "A", "");
				((ToolStripSplitButton)Status(form, "txtMode")).PerformButtonClick();
				// Offset 0 makes the loaded key ABCD apply from its first character.
				Answer(files => { Type(files, path); Answer(offset => Type(offset, "0")); });
				Click(form, "btnLoadKey");
				Assert.Equal("Mode: Decrypt", Status(form, "txtMode").Text);
				// With key ABCD at offset 0, decrypting B is expected to give A.
				Assert.Equal("A", Enter(form, "", "B"));
			}
			File.Delete(path);
		}

		[Fact]
		public void StringInBetweenWithTheEndIncludedKeepsAllThatFollows()
		{
			// Expects the text from after the start marker through the included end marker, b>,
			// followed by all that comes after it, cd.
			Assert.Equal(new[] { "b>", "cd" }, WebStuff.GetStringInBetween("<", ">", "a<b>cd", false, true));
		}
	}
}
