/*
 * Collects the settings form into the device settings record and handles the serial connection
 * controls. readFields reads each control, scales or packs its value into the integer field the
 * record expects, and assigns the record back to myEinstellungen at the end. The port buttons
 * drive the shared ComPort instance and update the status box and the power-supply hint. The
 * keypad buttons and ProcessCmdKey send four fixed escape sequences to the device while the port
 * is open.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace SM_UniLog_2_Tool
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Each Convert call throws when its text does not parse or the scaled value does not fit
		/// the target type, and nothing in this method catches it.
		/// </summary>
		private void readFields()
		{
			// s holds the record being built; any field not set below keeps its current value from
			// myEinstellungen.Einstellung.
			Einstellungen.struct_Einstellungen s = myEinstellungen.Einstellung;

			s.u16_Seriennummer = Convert.ToUInt16(textBoxSeriennummer.Text);
			// The text is parsed as a double and rounded to the nearest whole number, with halves
			// going to the even neighbour, so "2.5" gives 2 and "2.6" gives 3.
			s.u16_Firmwareversion = Convert.ToUInt16(Convert.ToDouble(maskedTextBoxFirmwareversion.Text));
			s.u16_Datenrate = u16Convert(comboBoxDatenrate, myEinstellungen.Datenraten);
			// The stored rate is one more than what u16Convert returns for the selection.
			s.u16_Datenrate += 1;

			// Bit flags are 1 for current, 2 for receiver and 4 for time, so current and time
			// checked together give 5.
			s.u16_Startmodus = 0;
			if (checkBoxAutostartStrom.Checked == true)
			{
				s.u16_Startmodus |= 1;
			}
			if (checkBoxAutostartRx.Checked == true)
			{
				s.u16_Startmodus |= 2;
			}
			if (checkBoxAutostartZeit.Checked == true)
			{
				s.u16_Startmodus |= 4;
			}

			s.u16_Autostart_Strom = Convert.ToUInt16(numericUpDownAutostartStrom.Value);
			s.u16_Autostart_Rx = AutostartRxConvert(comboBoxAutostartRx.Text);
			s.u16_Autostart_Zeit = Convert.ToUInt16(numericUpDownAutostartZeit.Value);

			s.u16_Stromsensor = u16Convert(comboBoxStromsensor, myEinstellungen.Stromsensor);

			s.u16_A1_Modus = u16Convert(comboBoxA1Modus, myEinstellungen.AxModus);
			s.u16_A2_Modus = u16Convert(comboBoxA2Modus, myEinstellungen.AxModus);
			s.u16_A3_Modus = u16Convert(comboBoxA3Modus, myEinstellungen.AxModus);
			s.u16_Blatt_Polzahl = Convert.ToUInt16(numericUpDownPropblaetter.Value);
			// Stored in hundredths, so a factor of 1.25 is stored as 125.
			s.u16_Getriebe_Faktor = Convert.ToUInt16(numericUpDownGetriebeFaktor.Value * 100);
			s.u16_Limiter_Modus = u16Convert(comboBoxLimiterModus, myEinstellungen.LimiterModus);
			s.u16_Energie_Limit = Convert.ToUInt16(numericUpDownEnergieLimit.Value);
			s.u16_Min_Max_per_Rx = u16Convert(comboBoxMin_Max_per_Rx, myEinstellungen.Rx_Steuerung);
			s.u16_Telemetrie_Auswahl = u16Convert(comboBoxTelemetrie_Auswahl, myEinstellungen.Telemetrie_Auswahl);
			s.u16_Kapazitaetsmessung = u16Convert(comboBoxKapazitaetsmessung, myEinstellungen.Kapazitaetsmessung);
			s.u16_Stromoffset_Modus = u16Convert(comboBoxStromoffset_Modus, myEinstellungen.Stromoffset_Modus);

			// Stored in tenths. The product must fit 0..65535 or the conversion throws.
			s.u16_Vario_Schwelle_Steigen = Convert.ToUInt16(numericUpDownVarioSchwelle_Steigen.Value * 10);
			s.u16_Vario_Schwelle_Sinken = Convert.ToUInt16(numericUpDownVarioSchwelle_Sinken.Value * 10);

			s.u16_FrSky_Adresse = Convert.ToUInt16(numericUpDownFrSky_Adresse.Value);
			// Stored as (factor - 1) in tenths, so a factor of 1 gives 0. A factor below 1 gives a
			// negative value and throws.
			s.u16_Vario_Faktor = Convert.ToUInt16((numericUpDownVario_Faktor.Value - 1) * 10);
			s.u16_Vario_Ton = u16Convert(comboBoxVarioTon, myEinstellungen.Varioton);
			s.u16_Vario_aus_bei_Motor = u16Convert(comboBoxVarioausbeiMotor, myEinstellungen.VarioausbeiMotor);
			s.u16_Stopmodus = u16Convert(comboBoxStopmodus, myEinstellungen.Stopmodus);
			s.u16_Vario_Filter = u16Convert(comboBoxVarioFilter, myEinstellungen.Variofilter);
			s.u8_sanftes_Nullen_aus = u8Convert(comboBoxsanftesNullen, myEinstellungen.sanftes_Nullen_aus);
			// Each of the next three checkboxes maps to 0 or 1.
			if (checkBoxfixe_Seriennummer.Checked == true)
			{
				s.u8_fixe_Seriennummer = 1;
			}
			else
			{
				s.u8_fixe_Seriennummer = 0;
			}
			if (checkBoxRobbe_T_Box.Checked == true)
			{
				s.u8_Robbe_T_Box = 1;
			}
			else
			{
				s.u8_Robbe_T_Box = 0;
			}

			if (checkBoxUhr_stellen.Checked == true)
			{
				s.u16_Zeit_setzen = 1;
			}
			else
			{
				s.u16_Zeit_setzen = 0;
			}

			// Alarm bits do not follow checkbox order. Current plus energy gives 0x01 | 0x1000 =
			// 0x1001, and no checkbox here sets 0x400 or 0x800.
			s.u16_Telemetrie_Alarme = 0;
			if (checkBoxHoehe.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x10;
			}
			if (checkBoxRxSpannung.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x20;
			}
			if (checkBoxStrom.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x01;
			}
			if (checkBoxStartSpannung.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x02;
			}
			if (checkBoxSpannung.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x04;
			}
			if (checkBoxKapazitaet.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x08;
			}
			if (checkBoxEnergie.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x1000;
			}
			if (checkBoxZellenspannung.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x40;
			}
			if (checkBoxA1Alarm.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x80;
			}
			if (checkBoxA2Alarm.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x100;
			}
			if (checkBoxA3Alarm.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x200;
			}
			if (checkBoxrpmmin.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x2000;
			}
			if (checkBoxrpmmax.Checked == true)
			{
				s.u16_Telemetrie_Alarme |= 0x4000;
			}

			s.i16_Hoehe_Alarm = Convert.ToInt16(numericUpDownHoehe.Value);
			// Scaled to hundredths or tenths: a receiver value of 4.8 becomes 480, and a start
			// value of 11.1 becomes 111 after rounding the double product.
			s.i16_Rx_Spannung_Alarm = Convert.ToInt16(numericUpDownRxSpannung.Value * 100);
			s.i16_Strom_Alarm = Convert.ToInt16(numericUpDownStrom.Value);
			s.i16_Startspannung_Alarm = Convert.ToInt16(Convert.ToDouble(numericUpDownStartSpannung.Value) * 10);
			s.i16_Spannung_Alarm = Convert.ToInt16(Convert.ToDouble(numericUpDownSpannung.Value) * 10);
			s.i16_Kapazitaet_Alarm = Convert.ToInt16(numericUpDownKapazitaet.Value);
			// Stored in hundredths, so 3.3 becomes 330; anything above 327.67 overflows Int16.
			s.i16_Zellenspannung_Alarm = Convert.ToInt16(numericUpDownZellenSpannung.Value * 100);
			s.i16_A_Alarm_1 = Convert.ToInt16(numericUpDownA1Alarm.Value);
			s.i16_A_Alarm_2 = Convert.ToInt16(numericUpDownA2Alarm.Value);
			s.i16_A_Alarm_3 = Convert.ToInt16(numericUpDownA3Alarm.Value);
			s.i16_Energie_Alarm = Convert.ToInt16(numericUpDownEnergie.Value);
			// rpm limits are stored in hundreds and halves round to even, so 12000 gives 120 and
			// 12050 also gives 120.
			s.i16_rpm_min_Alarm = Convert.ToInt16(numericUpDownrpmmin.Value / 100);
			s.i16_rpm_max_Alarm = Convert.ToInt16(numericUpDownrpmmax.Value / 100);

			s.u16_A_Alarm_Richtung_1 = u16Convert(comboBox_A1Alarm_Richtung, myEinstellungen.A_Alarm_Richtung);
			s.u16_A_Alarm_Richtung_2 = u16Convert(comboBox_A2Alarm_Richtung, myEinstellungen.A_Alarm_Richtung);
			s.u16_A_Alarm_Richtung_3 = u16Convert(comboBox_A3Alarm_Richtung, myEinstellungen.A_Alarm_Richtung);

			s.u8_M_Link_Adresse_Vario = MLinkAdresseConvert(comboBoxMLinkAdresseVario.Text);
			s.u8_M_Link_Adresse_Hoehe = MLinkAdresseConvert(comboBoxMLinkAdresseHoehe.Text);
			s.u8_M_Link_Adresse_Spannung = MLinkAdresseConvert(comboBoxMLinkAdresseSpannung.Text);
			s.u8_M_Link_Adresse_Strom = MLinkAdresseConvert(comboBoxMLinkAdresseStrom.Text);
			s.u8_M_Link_Adresse_Drehzahl = MLinkAdresseConvert(comboBoxMLinkAdresseDrehzahl.Text);
			s.u8_M_Link_Adresse_Kapazitaet = MLinkAdresseConvert(comboBoxMLinkAdresseKapazitaet.Text);
			s.u8_M_Link_Adresse_A1 = MLinkAdresseConvert(comboBoxMLinkAdresseA1.Text);
			s.u8_M_Link_Adresse_A2 = MLinkAdresseConvert(comboBoxMLinkAdresseA2.Text);
			s.u8_M_Link_Adresse_A3 = MLinkAdresseConvert(comboBoxMLinkAdresseA3.Text);
			s.u8_M_Link_Adresse_Hoehengewinn = MLinkAdresseConvert(comboBoxMLinkAdresseHoehengewinn.Text);
			s.u8_M_Link_Adresse_Zelle_min = MLinkAdresseConvert(comboBoxMLinkAdresseZelle_min.Text);
			s.u8_M_Link_Adresse_Z1 = MLinkAdresseConvert(comboBoxMLinkAdresseZ1.Text);
			s.u8_M_Link_Adresse_Z2 = MLinkAdresseConvert(comboBoxMLinkAdresseZ2.Text);
			s.u8_M_Link_Adresse_Z3 = MLinkAdresseConvert(comboBoxMLinkAdresseZ3.Text);
			s.u8_M_Link_Adresse_Z4 = MLinkAdresseConvert(comboBoxMLinkAdresseZ4.Text);
			s.u8_M_Link_Adresse_Z5 = MLinkAdresseConvert(comboBoxMLinkAdresseZ5.Text);
			s.u8_M_Link_Adresse_Z6 = MLinkAdresseConvert(comboBoxMLinkAdresseZ6.Text);
			s.u8_M_Link_Adresse_Energie = MLinkAdresseConvert(comboBoxMLinkAdresseEnergie.Text);
			s.u8_M_Link_Adresse_Restkapazitaet = MLinkAdresseConvert(comboBoxMLinkAdresseRestkapazitaet.Text);

			// The sense is inverted: a bit is set when its checkbox is unchecked. Bits 2 to 20
			// belong to EX2 to EX20, so bits 0 and 1 stay clear; with only EX2 and EX3 unchecked
			// the mask is 0x0C.
			s.u32_Jeti_EX_Ausblenden = 0;
			if (checkBoxJetiEX2.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 2);
			}
			if (checkBoxJetiEX3.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 3);
			}
			if (checkBoxJetiEX4.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 4);
			}
			if (checkBoxJetiEX5.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 5);
			}
			if (checkBoxJetiEX6.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 6);
			}
			if (checkBoxJetiEX7.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 7);
			}
			if (checkBoxJetiEX8.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 8);
			}
			if (checkBoxJetiEX9.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 9);
			}
			if (checkBoxJetiEX10.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 10);
			}
			if (checkBoxJetiEX11.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 11);
			}
			if (checkBoxJetiEX12.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 12);
			}
			if (checkBoxJetiEX13.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 13);
			}
			if (checkBoxJetiEX14.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 14);
			}
			if (checkBoxJetiEX15.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 15);
			}
			if (checkBoxJetiEX16.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 16);
			}
			if (checkBoxJetiEX17.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 17);
			}
			if (checkBoxJetiEX18.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 18);
			}
			if (checkBoxJetiEX19.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 19);
			}
			if (checkBoxJetiEX20.Checked == false)
			{
				s.u32_Jeti_EX_Ausblenden |= (1 << 20);
			}

			// Uses the same inverted scheme in bits 0 to 3, so all four boxes unchecked gives
			// 0x0F.
			s.u8_Spektrum_Sensoren = 0;
			if (checkBoxSpektrum1.Checked == false)
			{
				s.u8_Spektrum_Sensoren |= (1 << 0);
			}
			if (checkBoxSpektrum2.Checked == false)
			{
				s.u8_Spektrum_Sensoren |= (1 << 1);
			}
			if (checkBoxSpektrum3.Checked == false)
			{
				s.u8_Spektrum_Sensoren |= (1 << 2);
			}
			if (checkBoxSpektrum4.Checked == false)
			{
				s.u8_Spektrum_Sensoren |= (1 << 3);
			}
			// Convert.ToByte throws for values above 255.
			s.u8_Spektrum_Nummer = Convert.ToByte(numericUpDownSpektrumNummer.Value);

			// Assigning s back is what stores the edits in myEinstellungen.
			myEinstellungen.Einstellung = s;
		}

		/// <summary>
		/// DisplayWindow is set first because the DataReceived handler writes incoming data into
		/// it. The 10 s timeout covers the handshake and, unless the device answers 'G', later
		/// reads and writes too.
		/// </summary>
		void btnOpenPort_Click(object sender, EventArgs e)
		{
			ComPort.DisplayWindow = textBox1;
			if (ComPort.open(comboBoxCOMPort.Text, 10000) == true)
			{
				textBoxComMessage.Text = "Comport geöffnet";
				richTextBox_Hinweis_Stromversorgung.Visible = false;
			}
			else
			{
				textBox1.Text = "";
				textBoxComMessage.Text = "Comport Fehler";
				richTextBox_Hinweis_Stromversorgung.Visible = true;
			}
		}

		/// <summary>
		/// The status text and hint are set whether or not a port was open.
		/// </summary>
		void btnClosePort_Click(object sender, EventArgs e)
		{
			if (ComPort.isOpen == true)
			{
				ComPort.close();
			}
			textBoxComMessage.Text = "Comport geschlossen";
			richTextBox_Hinweis_Stromversorgung.Visible = true;
			textBox1.Text = "";
		}
		/// <summary>
		/// searchPort tries every port with a 1 s timeout and returns an empty string when none
		/// answers. In that case the combo box keeps its previous text, the status says
		/// "Comport Fehler" and the power-supply hint is shown.
		/// </summary>
		void btnListPorts_Click(object sender, EventArgs e)
		{
			// This must come before searchPort, which writes each tried port name into this
			// window.
			ComPort.DisplayWindow = textBox1;
			textBoxComMessage.Text = "suche UniLog 2";
			Cursor.Current = Cursors.WaitCursor;
			// searchPort blocks the UI thread for about a second per silent port; its form.Refresh
			// calls keep the progress text painted in the meantime.
			String port = ComPort.searchPort(this);
			if (port != "")
			{
				comboBoxCOMPort.Text = port;
			}
			Cursor.Current = Cursors.Default;
			textBoxComMessage.Text = port != "" ? "Comport geöffnet" : "Comport Fehler";
			richTextBox_Hinweis_Stromversorgung.Visible = port == "";
		}

		/// <summary>
		/// Each of the four keypad buttons sends ESC followed by a fixed two-character sequence,
		/// and does nothing while isOpen is false.
		/// </summary>
		void btnPlus_Click(object sender, EventArgs e)
		{
			if (ComPort.isOpen == true)
			{
				ComPort.WriteData("\x1B" + "[B");
			}
		}
		void btnMinus_Click(object sender, EventArgs e)
		{
			if (ComPort.isOpen == true)
			{
				ComPort.WriteData("\x1B" + "[A");
			}
		}
		void btnEnt_Click(object sender, EventArgs e)
		{
			if (ComPort.isOpen == true)
			{
				ComPort.WriteData("\x1B" + "[C");
			}
		}
		void btnEsc_Click(object sender, EventArgs e)
		{
			if (ComPort.isOpen == true)
			{
				ComPort.WriteData("\x1B" + "[D");
			}
		}

		/// <summary>
		/// Ends the whole application.
		/// </summary>
		void button2_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// While the COM tab is selected, the keypad minus, keypad plus, Escape and Enter keys send
		/// the same sequences as the Minus, Plus, Esc and Ent buttons. They return true, so the key
		/// is consumed even when the port is closed. Every other key, and every key on other tabs,
		/// goes to the base handler.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (TabPageKonverter.SelectedTab == tabPageCOM)
			{
				if (keyData == Keys.Subtract)
				{
					if (ComPort.isOpen == true)
					{
						ComPort.WriteData("\x1B" + "[A");
					}

					return true;
				}
				else if (keyData == Keys.Add)
				{
					if (ComPort.isOpen == true)
					{
						ComPort.WriteData("\x1B" + "[B");
					}

					return true;
				}
				else if (keyData == Keys.Escape)
				{
					if (ComPort.isOpen == true)
					{
						ComPort.WriteData("\x1B" + "[D");
					}

					return true;
				}
				else if (keyData == Keys.Enter)
				{
					if (ComPort.isOpen == true)
					{
						ComPort.WriteData("\x1B" + "[C");
					}

					return true;

				}
				else
				{
					return base.ProcessCmdKey(ref msg, keyData);
				}
			}
			else
			{
				return base.ProcessCmdKey(ref msg, keyData);
			}
		}
	}
}
