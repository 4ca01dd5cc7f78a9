/*
 * Shared test support. Card makes a new temporary working folder per test, resets the program
 * settings and writes records. Ui reaches Form1's private members by reflection. Dialogs answers
 * modal dialogs from a timer. UpdateServer runs a local download server on port 80 for the length
 * of a using block. Parallel runs are off because the working directory, the program settings and
 * the port are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using SM_UniLog_2_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SM_UniLog_2_Tool.Tests
{
	/// <summary>
	/// A fresh working folder holding the card folder "E:\BRITEVEX UniLog 2 setup", as Mono names it.
	/// </summary>
	class Card
	{
		/// <summary>
		/// A relative path, so it resolves inside the working folder that the constructor sets.
		/// </summary>
		public const string Folder = "E:\\BRITEVEX UniLog 2 setup";
		public const string Ini = Folder + "\\BRITEVEX UniLog 2.ini";

		public Card(bool withFolder = true)
		{
			string dir = Path.Combine(Path.GetTempPath(), "ul2test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			// Changing the current directory gives each test's card paths their own empty folder.
			Environment.CurrentDirectory = dir;
			if (withFolder) Directory.CreateDirectory(Folder);
			Properties.Settings.Default.Reset();
		}

		public static Einstellungen.struct_Einstellungen Record(UInt16 firmware = 123)
		{
			// Starting from a new Einstellungen keeps its defaults for every field not set below.
			Einstellungen.struct_Einstellungen s = new Einstellungen().Einstellung;
			s.u16_Seriennummer = 12345; s.u16_Firmwareversion = firmware; s.u16_Datenrate = 4; s.u16_Startmodus = 5;
			s.u16_Autostart_Strom = 7; s.u16_Autostart_Rx = 15; s.u16_Autostart_Zeit = 30; s.u16_Stromsensor = 1;
			s.u16_A2_Modus = 1; s.u16_A3_Modus = 2; s.u16_Blatt_Polzahl = 7; s.u16_Getriebe_Faktor = 250;
			s.u16_Limiter_Modus = 1; s.u16_Energie_Limit = 500; s.u16_Min_Max_per_Rx = 1; s.u16_Telemetrie_Auswahl = 2;
			s.u16_Kapazitaetsmessung = 1; s.u16_Stromoffset_Modus = 1; s.u16_Vario_Schwelle_Steigen = 15;
			s.u16_Vario_Schwelle_Sinken = 5; s.u16_FrSky_Adresse = 3; s.u16_Vario_Faktor = 5; s.u16_Vario_Ton = 1;
			s.u16_Stopmodus = 1; s.u16_Vario_Filter = 2; s.u16_Telemetrie_Alarme = 0x5091;
			s.i16_Strom_Alarm = 150; s.i16_Startspannung_Alarm = 111; s.i16_Spannung_Alarm = 105; s.i16_Kapazitaet_Alarm = 2200;
			s.i16_Hoehe_Alarm = 300; s.i16_Rx_Spannung_Alarm = 480; s.i16_Zellenspannung_Alarm = 330; s.i16_A_Alarm_1 = -50;
			s.i16_A_Alarm_3 = 250; s.i16_Energie_Alarm = 900; s.i16_rpm_min_Alarm = 35; s.i16_rpm_max_Alarm = 120;
			s.u16_A_Alarm_Richtung_1 = 1; s.u16_A_Alarm_Richtung_3 = 1;
			s.u8_M_Link_Adresse_Spannung = 2; s.u8_M_Link_Adresse_Vario = 15; s.u8_M_Link_Adresse_Z6 = 16;
			s.u8_M_Link_Adresse_Restkapazitaet = 9; s.u8_M_Link_Adresse_Hoehengewinn = 16;
			s.u32_Jeti_EX_Ausblenden = 0x000A0014; s.u8_Spektrum_Sensoren = 0x05; s.u8_Spektrum_Nummer = 3;
			s.u8_sanftes_Nullen_aus = 1; s.u8_fixe_Seriennummer = 1;
			s.u8_SBUS_Startslot = new byte[] { 3, 0, 10, 255, 0, 0, 0, 0 };
			return s;
		}

		public static void Write(Einstellungen.struct_Einstellungen s)
		{
			Einstellungen e = new Einstellungen();
			e.Einstellung = s;
			Assert.True(e.write(e, Ini));
		}
	}

	static class Ui
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Each helper looks up a non-public instance member of Form1 by name. A misspelt name
		/// fails with a null reference.
		/// </summary>
		public static T Get<T>(this Form1 f, string name) { return (T)typeof(Form1).GetField(name, Private).GetValue(f); }
		public static void Set(this Form1 f, string name, object value) { typeof(Form1).GetField(name, Private).SetValue(f, value); }
		public static object Call(this Form1 f, string name, params object[] args)
		{
			try { return typeof(Form1).GetMethod(name, Private).Invoke(f, args); }
			catch (TargetInvocationException ex) { throw ex.InnerException; }
		}
		/// <summary>
		/// Runs the click handler directly with the form as sender, so the button need not be
		/// visible or enabled.
		/// </summary>
		public static void Press(this Form1 f, string button) { f.Call(button + "_Click", f, EventArgs.Empty); }
		public static Einstellungen Settings(this Form1 f) { return f.Get<Einstellungen>("myEinstellungen"); }
		public static System.Drawing.Color Lamp(this Form1 f, string label) { return f.Get<Label>(label).BackColor; }
	}

	/// <summary>
	/// Answers the modal dialogs that the program opens on this thread, in order (OK when no answer
	/// is left), and keeps "caption|text" of each.
	/// </summary>
	class Dialogs : IDisposable
	{
		public readonly List<string> Seen = new List<string>();
		readonly Queue<DialogResult> answers;
		readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

		public Dialogs(params DialogResult[] answers)
		{
			this.answers = new Queue<DialogResult>(answers);
			// The timer ticks from the thread's message loop, which a modal dialog keeps running.
			// So Tick can record and close the dialog while the program waits on it.
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					// Skips non-modal forms and dialogs that already have a result, so each dialog
					// is recorded and answered once.
					if (!f.Modal || f.DialogResult != DialogResult.None) continue;
					// The text comes from a private msgbox_text field when the dialog's type has
					// one; otherwise the entry holds only the caption.
					FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
					Seen.Add(f.Text + "|" + (text == null ? "" : text.GetValue(f)));
					// Setting DialogResult closes the modal form. Once the queued answers run out,
					// OK is used.
					f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
				}
			};
			timer.Start();
		}

		public bool Any(string part) { return Seen.Exists(s => s.Contains(part)); }
		public void Dispose() { timer.Dispose(); }
	}

	/// <summary>
	/// Runs the download server stand-in (stubs/updateserver.sh) while the test needs it.
	/// </summary>
	class UpdateServer : IDisposable
	{
		readonly Process server;

		public UpdateServer([CallerFilePath] string here = "")
		{
			// CallerFilePath supplies this source file's path at compile time. Two directory steps
			// up lead to the folder that holds stubs.
			string script = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(here)), "stubs", "updateserver.sh");
			server = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\"") { UseShellExecute = false });
			// Polls the local port up to 100 times, 100 ms apart (about ten seconds), before
			// giving up.
			for (int i = 0; i < 100; i++)
			{
				try { new TcpClient("127.0.0.1", 80).Close(); return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new Exception("update server stand-in did not start");
		}

		/// <summary>
		/// Killing the server and waiting for it frees the port before the next test starts its
		/// own.
		/// </summary>
		public void Dispose() { server.Kill(); server.WaitForExit(); }
	}
}
