/*
 * Tests the firmware search, the program update check and the serial port against a local download
 * server that UpdateServer starts per test. The firmware number in the written record sets what
 * the card reports, and Dialogs answers each question. A download lands under the Downloaded name
 * in the test folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SM_UniLog_2_Tool.Tests
{
	public class UpdateAndComTests
	{
		const string Downloaded = "E:\\UL2FW125.UPD";

		[Fact]
		public void FirmwareSearch_Asks_Downloads_ThenSaysOnCard_Current_OrFailed()
		{
			new Card();
			// Card firmware 120 against the server's 125. Yes downloads it, and a second search
			// finds the file already there. With firmware 125 nothing newer is found, and once the
			// server is gone the search fails.
			Card.Write(Card.Record(firmware: 120));
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs(DialogResult.Yes))
			{
				using (new UpdateServer())
				{
					// true starts the search on demand. The question must name both v1.20 and
					// v1.25 and mention Zellenspannung.
					f.Call("searchFirmwareUpdate", true);
					Assert.Contains(d.Seen, s => s.StartsWith("Es gibt eine neue Firmware") && s.Contains("v1.20") && s.Contains("v1.25")
						&& s.Contains("Zellenspannung"));
					Assert.True(d.Any("Neue Version erfolgreich auf die Speicherkarte geladen!"));
					Assert.True(File.Exists(Downloaded));

					f.Call("searchFirmwareUpdate", true);
					Assert.True(d.Any("Neue Firmware bereits auf der Speicherkarte!"));

					Card.Write(Card.Record(firmware: 125));
					f.Call("searchFirmwareUpdate", true);
					Assert.True(d.Any("Keine neue Firmware Version gefunden!"));
				}
				f.Call("searchFirmwareUpdate", true);
				Assert.True(d.Any("Update Suche fehlgeschlagen!"));
			}
		}

		[Fact]
		public void AutomaticFirmwareSearch_RunsOnlyWhenChosen()
		{
			new Card();
			Card.Write(Card.Record(firmware: 120));
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs(DialogResult.No))
			using (new UpdateServer())
			{
				// With false, the search runs only when the firmware-search checkbox is on. The No
				// answer then leaves nothing downloaded.
				f.Call("searchFirmwareUpdate", false);
				Assert.Empty(d.Seen);

				f.Get<CheckBox>("checkBoxSearchForFirmwareUpdate").Checked = true;
				f.Call("searchFirmwareUpdate", false);
				Assert.True(d.Any("Es gibt eine neue Firmware"));
				Assert.False(File.Exists(Downloaded));
			}
		}

		[Fact]
		public void CardFirmwareBelowMinimum_WarnsOfVersionConflict()
		{
			new Card();
			// Firmware 99 makes loading warn of a version conflict.
			Card.Write(Card.Record(firmware: 99));
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs())
			{
				f.Call("getEinstellungen");
				Assert.True(d.Any("Versionskonflikt"));
			}
		}

		[Fact]
		public void ProgramUpdate_ReportsTheServersVersion_AndTheFailedAutomaticCheck()
		{
			new Card();
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs())
			{
				using (new UpdateServer())
					f.Press("btnRunUpdateInteractive");
				Assert.True(d.Any("2.0.5.0"), string.Join("/", d.Seen));
			}

			// With the online check chosen, the form starts a background check when it is built.
			// The loop pumps messages for up to 20 seconds until that check's failure message
			// arrives, since no server is running.
			Properties.Settings.Default.SearchForOnlineUpdate = "ja";
			using (Dialogs d = new Dialogs())
			using (Form1 f = new Form1(new string[0]))
			{
				for (DateTime end = DateTime.Now.AddSeconds(20); d.Seen.Count == 0 && DateTime.Now < end; )
					Application.DoEvents();
				Assert.True(d.Any("Update Suche fehlgeschlagen!"));
			}
			Properties.Settings.Default.Reset();
		}

		[Fact]
		public void OpeningNoOrAMissingPort_OrSearchingWithoutLogger_Fails()
		{
			ComManager port = new ComManager();
			// Both an empty name and a missing device must return false and leave the port closed.
			Assert.False(port.open("", 1000));
			Assert.False(port.isOpen);
			Assert.False(port.open("/dev/ttyUSB_fehlt", 1000));
			Assert.False(port.isOpen);

			new Card();
			using (Form1 f = new Form1(new string[0]))
			using (new Dialogs(DialogResult.No))
			{
				f.Get<ComboBox>("comboBoxCOMPort").Text = "/dev/ttyUSB_fehlt";
				f.Press("btnOpenPort");
				Assert.Equal("Comport Fehler", f.Get<TextBox>("textBoxComMessage").Text);

				f.Show();
				// Listing ports on the COM tab, with no logger found, reports the same error and
				// shows the power-supply hint.
				f.Get<TabControl>("TabPageKonverter").SelectedIndex = 1;
				f.Press("btnListPorts");
				Assert.Equal("Comport Fehler", f.Get<TextBox>("textBoxComMessage").Text);
				Assert.True(f.Get<RichTextBox>("richTextBox_Hinweis_Stromversorgung").Visible);
			}
		}
	}
}
