/*
 * Drives the main window through reflection instead of clicks. Each test builds a fresh card
 * folder, often writes a record there, constructs Form1 and calls its private methods and button
 * handlers by name. Loaded is the common start: a form that has already read the card. Results are
 * checked through control values, lamp colours, the messages Dialogs answered, and by reading the
 * file back with OnCard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SM_UniLog_2_Tool.Tests
{
	public class Form1Tests
	{
		/// <summary>
		/// Writes the record to a fresh card and returns a form whose getEinstellungen returned
		/// true, so its fields hold that record.
		/// </summary>
		static Form1 Loaded(Einstellungen.struct_Einstellungen record)
		{
			new Card();
			Card.Write(record);
			Form1 f = new Form1(new string[0]);
			Assert.True((bool)f.Call("getEinstellungen"));
			return f;
		}

		/// <summary>
		/// Reads the card file again, apart from the form, so a test sees what a save really wrote.
		/// </summary>
		static Einstellungen OnCard()
		{
			Einstellungen e = new Einstellungen();
			Assert.NotNull(e.read(e, Card.Ini));
			return e;
		}

		[Fact]
		public void Start_BuildsWindowWithBothTabsAndProgramSettings()
		{
			new Card();
			// Set before the form is built, so the combo box must take it from the stored program
			// settings at start.
			Properties.Settings.Default.ComPort = "/dev/ttyUSB9";
			using (Form1 f = new Form1(new string[0]))
			{
				TabControl tabs = f.Get<TabControl>("TabPageKonverter");
				Assert.Equal(new[] { "tabPageEinstellungen", "tabPageCOM" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
				Assert.Equal("E", f.Settings().PathToIni);
				Assert.Equal("/dev/ttyUSB9", f.Get<ComboBox>("comboBoxCOMPort").Text);
				// With no settings file read yet, the field groups stay disabled under the red
				// lamp.
				Assert.False(f.Get<GroupBox>("groupBoxAllgemein").Enabled);
				Assert.Equal(Color.Red, f.Lamp("labelRot"));
			}
		}

		[Fact]
		public void Configuration_KeepsComPortAndUpdateChoices_AndEndSavesAndCloses()
		{
			new Card();
			Card.Write(Card.Record());
			using (Form1 f = new Form1(new string[0]))
			{
				f.Show();
				f.Get<ComboBox>("comboBoxCOMPort").Text = "/dev/ttyUSB3";
				f.Get<CheckBox>("checkBoxSearchForFirmwareUpdate").Checked = true;
				// The handler is called directly. DoEvents then lets the closing be processed
				// before Visible is checked.
				f.Press("btnEnd");
				Application.DoEvents();
				Assert.False(f.Visible);
			}
			// Reload rereads the persisted settings, which proves btnEnd saved them. The checkbox
			// is stored as the string ja.
			Properties.Settings.Default.Reload();
			Assert.Equal("ja", Properties.Settings.Default.SearchForFirmwareUpdate);
			using (Form1 f = new Form1(new string[0]))
			{
				Assert.Equal("/dev/ttyUSB3", f.Get<ComboBox>("comboBoxCOMPort").Text);
				Assert.True(f.Get<CheckBox>("checkBoxSearchForFirmwareUpdate").Checked);
				Assert.False(f.Get<CheckBox>("checkBoxSearchForOnlineUpdate").Checked);
			}
			// Reset so that later tests start from the default program settings.
			Properties.Settings.Default.Reset();
		}

		[Fact]
		public void LoadedFile_FillsFields_AndSavingWritesTheSameRecord()
		{
			using (Form1 f = Loaded(Card.Record()))
			{
				byte[] before = File.ReadAllBytes(Card.Ini);
				// Stored numbers appear scaled in the fields. Firmware 123 reads 1.23, start
				// voltage alarm 111 gives 11.1, Rx voltage 480 gives 4.8, rpm minimum 35 gives
				// 3500 and autostart Rx 15 gives 1,5.
				Assert.Equal(Color.Lime, f.Lamp("labelGruen"));
				Assert.True(f.Get<GroupBox>("groupBoxAllgemein").Enabled);
				Assert.Equal("1.23", f.Get<MaskedTextBox>("maskedTextBoxFirmwareversion").Text);
				Assert.Equal("Jeti EX", f.Get<ComboBox>("comboBoxTelemetrie_Auswahl").Text);
				Assert.Equal("1,5", f.Get<ComboBox>("comboBoxAutostartRx").Text);
				Assert.Equal(11.1M, f.Get<NumericUpDown>("numericUpDownStartSpannung").Value);
				Assert.Equal(4.8M, f.Get<NumericUpDown>("numericUpDownRxSpannung").Value);
				Assert.Equal(3500, f.Get<NumericUpDown>("numericUpDownrpmmin").Value);
				Assert.True(f.Get<CheckBox>("checkBoxHoehe").Checked);
				Assert.False(f.Get<CheckBox>("checkBoxStartSpannung").Checked);
				Assert.False(f.Get<CheckBox>("checkBoxJetiEX2").Checked);
				Assert.True(f.Get<CheckBox>("checkBoxJetiEX3").Checked);
				Assert.False(f.Get<CheckBox>("checkBoxSpektrum3").Checked);
				Assert.Equal("°C", f.Get<Label>("labelA2_Einheit").Text);

				// Deleting the file first shows that saving recreates it, byte for byte equal to
				// what Card wrote.
				File.Delete(Card.Ini);
				f.Press("btnEinstSichern");
				Assert.Equal(before, File.ReadAllBytes(Card.Ini));
			}
		}

		[Fact]
		public void MissingFile_IsOffered_AndCreatedWithDefaults()
		{
			new Card();
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs(DialogResult.No, DialogResult.Yes))
			{
				// The first offer to create the missing file is answered No, so nothing is written
				// and the lamp turns yellow. The second call gets Yes.
				f.Call("getEinstellungen");
				Assert.True(d.Any("Keine Einstellungsdatei gefunden"));
				Assert.False(File.Exists(Card.Ini));
				Assert.Equal(Color.Yellow, f.Lamp("labelGelb"));

				f.Call("getEinstellungen");
				Assert.True(d.Any("Datei geschrieben!"));
				Assert.Equal(Color.Lime, f.Lamp("labelGruen"));
				// The created file holds the form's defaults, for example serial number 10000 and
				// data rate 4.
				Einstellungen.struct_Einstellungen s = OnCard().Einstellung;
				Assert.Equal(10000, s.u16_Seriennummer);
				Assert.Equal(4, s.u16_Datenrate);
				Assert.Equal(15, s.u16_Autostart_Rx);
				Assert.Equal(0, s.u16_Vario_Faktor);
				Assert.Equal(0, s.u16_Telemetrie_Auswahl);
				Assert.Equal(16, s.u8_M_Link_Adresse_A1);
			}
		}

		[Fact]
		public void UnreadableFileOrNoCard_KeepFieldsLockedUnderRedLamp()
		{
			new Card();
			Card.Write(Card.Record());
			byte[] data = File.ReadAllBytes(Card.Ini);
			// Inverting every bit of the first byte makes the file unreadable, so the form keeps
			// the red lamp and the locked groups.
			data[0] ^= 0xFF;
			File.WriteAllBytes(Card.Ini, data);
			using (Form1 f = new Form1(new string[0]))
			{
				f.Call("getEinstellungen");
				Assert.Equal(Color.Red, f.Lamp("labelRot"));
				Assert.False(f.Get<GroupBox>("groupBoxAlarme").Enabled);
			}

			// Without the card folder, the one dialog is cancelled and getEinstellungen returns
			// false.
			new Card(withFolder: false);
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs(DialogResult.Cancel))
			{
				Assert.False((bool)f.Call("getEinstellungen"));
				Assert.Single(d.Seen);
				Assert.Equal(Color.Red, f.Lamp("labelRot"));
			}
		}

		[Fact]
		public void StoredValueOutOfRange_LoadsAndSavesDefaults()
		{
			Einstellungen.struct_Einstellungen s = Card.Record();
			// 5 lies outside the allowed range for this alarm. Loading warns, then writes the
			// default 200 back to the card and leaves the lamp green.
			s.i16_Hoehe_Alarm = 5;
			new Card();
			Card.Write(s);
			using (Form1 f = new Form1(new string[0]))
			using (Dialogs d = new Dialogs())
			{
				f.Show();
				f.Call("getEinstellungen");
				Assert.True(d.Any("Wert ausserhalb des gültigen Bereichs!"));
				Assert.Equal(200, OnCard().Einstellung.i16_Hoehe_Alarm);
				Assert.Equal(Color.Lime, f.Lamp("labelGruen"));
			}
		}

		[Fact]
		public void Change_TurnsSaveRed_SaveWrites_AndFailedWriteSaysSo()
		{
			using (Form1 f = Loaded(Card.Record()))
			{
				Button save = f.Get<Button>("btnEinstSichern");
				Assert.Equal(Color.SteelBlue, save.BackColor);
				// Any field change marks the settings changed and turns the save button red until
				// the next successful save.
				f.Get<NumericUpDown>("numericUpDownHoehe").Value = 400;
				Assert.Equal(Color.Red, save.BackColor);
				Assert.True(f.Settings().Changed);

				f.Press("btnEinstSichern");
				Assert.Equal(Color.SteelBlue, save.BackColor);
				Assert.Equal(400, OnCard().Einstellung.i16_Hoehe_Alarm);

				File.Delete(Card.Ini);
				// A directory at the file's path makes the write fail, which must give a message
				// and a yellow lamp.
				Directory.CreateDirectory(Card.Ini);
				using (Dialogs d = new Dialogs())
				{
					f.Press("btnEinstSichern");
					Assert.True(d.Any("Kann Datei nicht schreiben"));
				}
				Assert.Equal(Color.Yellow, f.Lamp("labelGelb"));
			}
		}

		[Fact]
		public void DefaultsButton_SetsDefaults()
		{
			using (Form1 f = Loaded(Card.Record()))
			{
				// The defaults replace the loaded values; for example, the altitude alarm goes
				// from 300 to 200.
				f.Press("btnEinstDefault");
				Assert.Equal(200, f.Get<NumericUpDown>("numericUpDownHoehe").Value);
				Assert.Equal("10 Hz", f.Get<ComboBox>("comboBoxDatenrate").Text);
				Assert.Equal("ein", f.Get<ComboBox>("comboBoxsanftesNullen").Text);
				Assert.True(f.Get<CheckBox>("checkBoxJetiEX2").Checked);
				Assert.Equal("Jeti EX", f.Get<ComboBox>("comboBoxTelemetrie_Auswahl").Text);
			}
		}

		[Fact]
		public void EachTelemetrySystem_ShowsItsOwnControls()
		{
			using (Form1 f = Loaded(Card.Record()))
			{
				f.Show();
				ComboBox system = f.Get<ComboBox>("comboBoxTelemetrie_Auswahl");
				// These are all the system-dependent controls. For each system, only the listed
				// ones may be visible, and an empty list means none.
				string[] parts = { "labelFutabaSlots", "checkBoxRobbe_T_Box", "checkBoxfixe_Seriennummer", "groupBoxJetiEXWerte",
					"groupBoxM_Link_Adressen", "numericUpDownFrSky_Adresse", "labelFrSky_ID", "groupBoxSpektrumWerte" };
				var shown = new[] {
					new { System = "Futaba", Parts = "labelFutabaSlots checkBoxRobbe_T_Box checkBoxfixe_Seriennummer" },
					new { System = "Jeti EX", Parts = "checkBoxfixe_Seriennummer groupBoxJetiEXWerte" },
					new { System = "M-Link", Parts = "groupBoxM_Link_Adressen" },
					new { System = "FrSky", Parts = "numericUpDownFrSky_Adresse labelFrSky_ID" },
					new { System = "Spektrum", Parts = "groupBoxSpektrumWerte" },
					new { System = "PowerBox", Parts = "labelFrSky_ID" },
					new { System = "HoTT GAM", Parts = "" } };
				foreach (var s in shown)
				{
					system.Text = s.System;
					foreach (string p in parts)
						Assert.True(f.Get<Control>(p).Visible == s.Parts.Split(' ').Contains(p), s.System + ": " + p);
					// The record's start slots 3, 0, 10, 255, 0, 0, 0, 0 appear as 3 and 10, with
					// every 0 and the 255 shown as a dash.
					if (s.System == "Futaba")
						Assert.Equal("Slots: 3 | - | 10 | - | - | - | - | -", f.Get<Label>("labelFutabaSlots").Text);
					if (s.System == "PowerBox")
						Assert.Equal("Adresse 1", f.Get<Label>("labelFrSky_ID").Text);
				}
			}
		}

		[Fact]
		public void DerivedFields_JetiCount_MotorPoles_FrSkyId_AndClockWarningOnce()
		{
			using (Form1 f = Loaded(Card.Record()))
			{
				// The test expects 14 motor poles from the record's pole value 7, and ID 0x22 from
				// FrSky address 3.
				Assert.Equal("15 Werte aktiviert", f.Get<Label>("labelJetiEXWerteaktiviert").Text);
				Assert.Equal("14", f.Get<TextBox>("textBoxMotorpole").Text);
				Assert.Equal("ID (0x22)", f.Get<Label>("labelFrSky_ID").Text);

				// Each change recomputes the derived fields: 3 blades give 6 poles, and address 28
				// gives ID 0x1B.
				f.Get<NumericUpDown>("numericUpDownPropblaetter").Value = 3;
				f.Get<NumericUpDown>("numericUpDownFrSky_Adresse").Value = 28;
				Assert.Equal("6", f.Get<TextBox>("textBoxMotorpole").Text);
				Assert.Equal("ID (0x1B)", f.Get<Label>("labelFrSky_ID").Text);

				// Leaving only one box checked gives the singular text.
				foreach (Control c in f.Get<GroupBox>("groupBoxJetiEXWerte").Controls)
					if (c is CheckBox) ((CheckBox)c).CheckState = c.Name == "checkBoxJetiEX5" ? CheckState.Checked : CheckState.Unchecked;
				Assert.Equal("1 Wert aktiviert", f.Get<Label>("labelJetiEXWerteaktiviert").Text);

				CheckBox clock = f.Get<CheckBox>("checkBoxUhr_stellen");
				using (Dialogs d = new Dialogs())
				{
					// Checking, unchecking and checking again must show the clock warning only
					// once.
					clock.CheckState = CheckState.Checked;
					clock.CheckState = CheckState.Unchecked;
					clock.CheckState = CheckState.Checked;
					Assert.Equal(1, d.Seen.Count(s => s.StartsWith("Uhr einstellen")));
				}
			}
		}
	}
}
