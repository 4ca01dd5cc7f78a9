/*
 * Keeps a settings editor's controls in step with myEinstellungen.Einstellung. fillFields copies
 * each stored value into its control, turning scaled integers into decimals and bit masks into
 * checkboxes. The three change handlers mark the settings as changed, turn the save button red and
 * refresh labels and visibility that depend on other fields. The Events_starten flag gates all
 * three handlers: fillFields clears it while it writes controls, then sets it again and calls the
 * handlers directly so the derived labels match the loaded values. setAmpel drives a
 * red/yellow/green lamp that locks or unlocks the editing group boxes, and getMinMax looks up
 * named bounds in _minmax.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SM_UniLog_2_Tool
{
    public partial class Form1 : Form
    {
        #region Events
        /// <summary>
        /// Shared change handler for text boxes, masked text boxes and combo boxes. When
        /// Events_starten is set, it first decides from the sender whether the edit counts as a
        /// change, then rebuilds which telemetry-specific controls are visible for the system named
        /// in comboBoxTelemetrie_Auswahl.
        /// </summary>
        private void textChanged(object sender, EventArgs e)
        {
            if (Events_starten)
            {
                // The exact runtime type name is compared. A subclass of these controls, or the
                // form itself (fillFields passes this), matches none of the three branches, so
                // such a call only refreshes visibility and leaves Changed alone.
                String typeName = sender.GetType().ToString();
                //TextBox
                if (typeName == "System.Windows.Forms.TextBox" && ((TextBox)sender).Modified)
                {
                    // A TextBox counts only when its Modified flag is set, so text assigned from
                    // code without setting that flag does not mark the settings.
                    myEinstellungen.Changed = true;
                    btnEinstSichern.BackColor = System.Drawing.Color.Red;
                }
                //MaskedTextbox
                if (typeName == "System.Windows.Forms.MaskedTextBox" && ((MaskedTextBox)sender).MaskFull)
                {
                    // A MaskedTextBox counts only once every required mask position is filled;
                    // partial input neither marks the settings nor colours the button.
                    myEinstellungen.Changed = true;
                    btnEinstSichern.BackColor = System.Drawing.Color.Red;
                }
                //ComboBox
                if (typeName == "System.Windows.Forms.ComboBox")
                {
                    // Any ComboBox text change counts, with no further test on the sender.
                    myEinstellungen.Changed = true;
                    btnEinstSichern.BackColor = System.Drawing.Color.Red;
                }

                // Every system-specific control is hidden first so the switch below only has to
                // show the ones for the current selection. Without this reset, controls from a
                // previously selected system would stay on screen.
                labelFutabaSlots.Visible = false;
                groupBoxM_Link_Adressen.Visible = false;
                groupBoxJetiEXWerte.Visible = false;
                groupBoxSpektrumWerte.Visible = false;

                checkBoxfixe_Seriennummer.Visible = false;
                checkBoxRobbe_T_Box.Visible = false;

                numericUpDownFrSky_Adresse.Visible = false;
                labelFrSky_ID.Visible = false;
                // Text that matches no case falls to default and leaves every system-specific
                // control hidden.
                switch (comboBoxTelemetrie_Auswahl.Text)
                {
                    case "Futaba":
                        labelFutabaSlots.Text = "Slots: ";
                        // Builds the slot summary from the eight u8_SBUS_Startslot entries. Both 0
                        // and 255 print as "-". For example, entries 1, 9 and six zeros give
                        // "Slots: 1 | 9 | - | - | - | - | - | -".
                        for (int i = 0; i < 8; i++)
                        {
                            if (myEinstellungen.Einstellung.u8_SBUS_Startslot[i] != 0 && myEinstellungen.Einstellung.u8_SBUS_Startslot[i] != 255)
                                labelFutabaSlots.Text += myEinstellungen.Einstellung.u8_SBUS_Startslot[i].ToString();
                            else
                                labelFutabaSlots.Text += "-";
                            // The separator is added only after entries 0 to 6, so the text never
                            // ends in a trailing bar.
                            if (i < 7)
                                labelFutabaSlots.Text += " | ";
                        }

                        labelFutabaSlots.Visible = true;
                        checkBoxfixe_Seriennummer.Visible = true;
                        checkBoxRobbe_T_Box.Visible = true;
                        break;
                    case "Jeti EX":
                        groupBoxJetiEXWerte.Visible = true;
                        checkBoxfixe_Seriennummer.Visible = true;
                        break;
                    case "M-Link":
                        groupBoxM_Link_Adressen.Visible = true;
                        break;
                    case "FrSky":
                        numericUpDownFrSky_Adresse.Visible = true;
                        // The spinner value is cast to UInt16 and passed to convertFrSky_Adresse.
                        // Its returned text is wrapped as "ID (0x…)". numericUpDownChanged writes
                        // the same text whenever the spinner changes.
                        labelFrSky_ID.Text = "ID (0x" + convertFrSky_Adresse((UInt16)numericUpDownFrSky_Adresse.Value) + ")";
                        labelFrSky_ID.Visible = true;
                        break;
                    case "Spektrum":
                        groupBoxSpektrumWerte.Visible = true;
                        break;
                    case "PowerBox":
                        groupBoxJetiEXWerte.Visible = false;

                        // A stored P2Bus address of 0 is replaced by P2BUS_SENSOR_RESET_ADDRESS
                        // before it is displayed. This writes the settings object but does not set
                        // Changed.
                        if (myEinstellungen.Einstellung.u8_P2Bus_Adresse == 0)
                        {
                            // The settings are read into a local, changed there and assigned back
                            // through Einstellung, so the new address is held by myEinstellungen
                            // afterwards.
                            var mystruct = myEinstellungen.Einstellung;
                            mystruct.u8_P2Bus_Adresse = P2BUS_SENSOR_RESET_ADDRESS;
                            myEinstellungen.Einstellung = mystruct;
                        }

                        // PowerBox shows its address in labelFrSky_ID. numericUpDownChanged
                        // writes the FrSky ID there only for other systems.
                        labelFrSky_ID.Text = "Adresse " + myEinstellungen.Einstellung.u8_P2Bus_Adresse.ToString();
                        labelFrSky_ID.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handler for checkbox state changes. Whenever Events_starten is set, it marks the
        /// settings changed without looking at the sender. It then recounts the enabled Jeti EX
        /// values and shows the clock warning the first time the clock option is on.
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            if (Events_starten)
            {
                myEinstellungen.Changed = true;
                btnEinstSichern.BackColor = System.Drawing.Color.Red;
                int jetiEX = 0;
                // Only direct children of groupBoxJetiEXWerte are inspected, so a checkbox nested
                // inside another container in that group is not counted.
                foreach (Control item in groupBoxJetiEXWerte.Controls)
                {
                    if (item is CheckBox)
                        if (((CheckBox)item).Checked)
                            jetiEX++;
                }
                // The count picks the label wording. For example, 1 checked box gives "1 Wert
                // aktiviert" and 3 give "3 Werte aktiviert".
                labelJetiEXWerteaktiviert.Text = jetiEX.ToString() + (jetiEX > 1 ? " Werte" : " Wert") + " aktiviert";

                //Uhr stellen wird aktiviert, Hinweis geben
                if (checkBoxUhr_stellen.Checked && !myEinstellungen.Uhrzeit_Hinweis_gezeigt)
                {
                    // The warning appears only while Uhrzeit_Hinweis_gezeigt is false. Setting the
                    // flag right after it keeps later toggles, including the call from fillFields,
                    // from showing it again for as long as the flag stays set.
                    MessageBox.Show("Diese Option stellt die Uhrzeit im UniLog 2 auf die aktuelle Systemzeit des PC.\r\nNach dem Speichern der Einstellungen sollte der UniLog 2 unmittelbar mit dieser Speicherkarte gestartet werden, um eine genaue Uhrzeit zu erhalten.", "Uhr einstellen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    myEinstellungen.Uhrzeit_Hinweis_gezeigt = true;
                }
            }
        }

        /// <summary>
        /// Shared handler for numeric fields. It also refreshes the derived motor pole count and,
        /// unless PowerBox is selected, the FrSky ID label.
        /// </summary>
        private void numericUpDownChanged(object sender, EventArgs e)
        {
            if (Events_starten)
            {
                myEinstellungen.Changed = true;
                btnEinstSichern.BackColor = Color.Red;
                // The motor pole field is derived, not stored here. It is always twice the blade
                // count, so 7 blades show 14.
                textBoxMotorpole.Text = Convert.ToString(2 * numericUpDownPropblaetter.Value);
                // For PowerBox the label holds the P2Bus address written by textChanged, so the
                // FrSky ID is not written over it.
                if (comboBoxTelemetrie_Auswahl.Text != "PowerBox")
                    labelFrSky_ID.Text = "ID (0x" + convertFrSky_Adresse((UInt16)numericUpDownFrSky_Adresse.Value) + ")";
            }
        }

        //Methoden
        private Boolean getMinMax(String boxname, out int min, out int max)
        {
            // Linear search of _minmax by exact name, where the first match wins. On no match both
            // outputs are set to 0 and false is returned. The return value is therefore the only
            // way to tell a missing entry from one whose bounds really are 0 and 0.
            foreach (MinMax _singlemm in _minmax)
            {
                if (_singlemm.Name == boxname)
                {
                    min = _singlemm.Min;
                    max = _singlemm.Max;
                    return true;
                }
            }
            min = 0;
            max = 0;
            return false;
        }

        //Ampel
        private void setAmpel(AmpelFarbe farbe)
        {
            // Red locks editing: it hides the default and save buttons and disables the group
            // boxes. Yellow changes only the lamps, leaving buttons and fields as they were. Green
            // unlocks everything and calls fillFields, which overwrites every control with the
            // values held in myEinstellungen.Einstellung.
            switch (farbe)
            {
                case AmpelFarbe.Rot:
                    labelRot.BackColor = Color.Red;
                    labelGelb.BackColor = Color.Black;
                    labelGruen.BackColor = Color.Black;
                    btnEinstDefault.Visible = false;
                    btnEinstSichern.Visible = false;
                    disableFields();
                    break;
                case AmpelFarbe.Gelb:
                    labelRot.BackColor = Color.Black;
                    labelGelb.BackColor = Color.Yellow;
                    labelGruen.BackColor = Color.Black;
                    break;
                case AmpelFarbe.Gruen:
                    labelRot.BackColor = Color.Black;
                    labelGelb.BackColor = Color.Black;
                    labelGruen.BackColor = Color.Lime;
                    btnEinstDefault.Visible = true;
                    btnEinstSichern.Visible = true;
                    enableFields();
                    fillFields();
                    break;
                default:
                    break;
            }
        }

        //Fields bearbeiten
        private void disableFields()
        {
            // groupBoxEinstellungsdatei itself stays enabled; only its caption is reset to drop
            // the path shown by enableFields.
            groupBoxAllgemein.Enabled = false;
            groupBoxAutostart.Enabled = false;
            groupBoxAlarme.Enabled = false;
            groupBoxM_Link_Adressen.Enabled = false;
            groupBoxJetiEXWerte.Enabled = false;
            groupBoxSpektrumWerte.Enabled = false;
            groupBoxEinstellungsdatei.Text = "Einstellungsdatei";
        }

        private void enableFields()
        {
            groupBoxAllgemein.Enabled = true;
            groupBoxAutostart.Enabled = true;
            groupBoxAlarme.Enabled = true;
            groupBoxM_Link_Adressen.Enabled = true;
            groupBoxJetiEXWerte.Enabled = true;
            groupBoxSpektrumWerte.Enabled = true;
            // PathToIni is followed by ":\" in the caption, so a value of "E" reads
            // "Einstellungsdatei auf E:\".
            groupBoxEinstellungsdatei.Text = "Einstellungsdatei auf " + myEinstellungen.PathToIni + ":\\";
        }

        private void fillFields()
        {
            // Any exception while loading, such as a stored value outside a NumericUpDown's
            // Minimum/Maximum (which throws ArgumentOutOfRangeException), jumps to the catch. That
            // catch replaces the settings with defaults. Events_starten is then not set back to
            // true by this method.
            try
            {
                // With the flag cleared, the handlers return at once if these control writes raise
                // their change events, so loading does not count as user edits.
                Events_starten = false;

                textBoxSeriennummer.Text = myEinstellungen.Einstellung.u16_Seriennummer.ToString();
                // The firmware version is stored as an integer in hundredths. For example, 312
                // shows "3.12"; the "00" format pads the minor part, so 305 shows "3.05" instead
                // of "3.5".
                maskedTextBoxFirmwareversion.Text = (myEinstellungen.Einstellung.u16_Firmwareversion / 100).ToString() + "." + (myEinstellungen.Einstellung.u16_Firmwareversion % 100).ToString("00");
                comboBoxDatenrate.Text = convertDatenRate(myEinstellungen.Einstellung.u16_Datenrate);
                //Autostart
                if ((myEinstellungen.Einstellung.u16_Startmodus & 0b0000000000000001) > 0)
                    checkBoxAutostartStrom.Checked = true;
                else
                    checkBoxAutostartStrom.Checked = false;

                // u16_Startmodus is a bit mask: bit 0 (value 1) sets the current autostart box
                // above, bit 1 the Rx box and bit 2 the time box. A mode of 5 checks current and
                // time and clears Rx.
                if ((myEinstellungen.Einstellung.u16_Startmodus & 0b0000000000000010) > 0)
                    checkBoxAutostartRx.Checked = true;
                else
                    checkBoxAutostartRx.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Startmodus & 0b0000000000000100) > 0)
                    checkBoxAutostartZeit.Checked = true;
                else
                    checkBoxAutostartZeit.Checked = false;

                numericUpDownAutostartStrom.Value = myEinstellungen.Einstellung.u16_Autostart_Strom;

                // The Rx autostart value is passed to ConvertAutostartRx as its decimal string,
                // not as a number.
                comboBoxAutostartRx.Text = ConvertAutostartRx(myEinstellungen.Einstellung.u16_Autostart_Rx.ToString());
                numericUpDownAutostartZeit.Value = myEinstellungen.Einstellung.u16_Autostart_Zeit;
                //Allgemein
                comboBoxStromsensor.Text = convertStromsensor(myEinstellungen.Einstellung.u16_Stromsensor);
                comboBoxA1Modus.Text = convertAxModus(myEinstellungen.Einstellung.u16_A1_Modus);
                comboBoxA2Modus.Text = convertAxModus(myEinstellungen.Einstellung.u16_A2_Modus);
                comboBoxA3Modus.Text = convertAxModus(myEinstellungen.Einstellung.u16_A3_Modus);
                numericUpDownPropblaetter.Value = myEinstellungen.Einstellung.u16_Blatt_Polzahl;
                // The gear factor is stored in hundredths: 150 becomes 1.5.
                numericUpDownGetriebeFaktor.Value = (Decimal)(myEinstellungen.Einstellung.u16_Getriebe_Faktor * 0.01);
                comboBoxLimiterModus.Text = convertLimiterModus(myEinstellungen.Einstellung.u16_Limiter_Modus);
                numericUpDownEnergieLimit.Value = myEinstellungen.Einstellung.u16_Energie_Limit;
                comboBoxMin_Max_per_Rx.Text = convertRx_Steuerung(myEinstellungen.Einstellung.u16_Min_Max_per_Rx);
                comboBoxTelemetrie_Auswahl.Text = convertTelemetrie_Auswahl(myEinstellungen.Einstellung.u16_Telemetrie_Auswahl);
                comboBoxKapazitaetsmessung.Text = convertKapazitaetsmessung(myEinstellungen.Einstellung.u16_Kapazitaetsmessung);
                comboBoxStromoffset_Modus.Text = convertStromoffset_Modus(myEinstellungen.Einstellung.u16_Stromoffset_Modus);
                // Both vario thresholds are stored in tenths: a stored 5 shows 0.5.
                numericUpDownVarioSchwelle_Steigen.Value = (Decimal)(myEinstellungen.Einstellung.u16_Vario_Schwelle_Steigen * 0.1);
                numericUpDownVarioSchwelle_Sinken.Value = (Decimal)(myEinstellungen.Einstellung.u16_Vario_Schwelle_Sinken * 0.1);
                // A stored FrSky address of 0 is treated as unset and the spinner falls back to
                // 0x15. Any other value is shown as stored.
                if (myEinstellungen.Einstellung.u16_FrSky_Adresse == 0)
                    numericUpDownFrSky_Adresse.Value = 0x15;
                else
                    numericUpDownFrSky_Adresse.Value = myEinstellungen.Einstellung.u16_FrSky_Adresse;
                // The vario factor is stored with an offset of 1 in tenths: 0 shows 1.0 and 5
                // shows 1.5.
                numericUpDownVario_Faktor.Value = (Decimal)(myEinstellungen.Einstellung.u16_Vario_Faktor * 0.1 + 1);
                comboBoxVarioTon.Text = convertVarioTon(myEinstellungen.Einstellung.u16_Vario_Ton);
                comboBoxVarioausbeiMotor.Text = convertVarioausbeiMotor(myEinstellungen.Einstellung.u16_Vario_aus_bei_Motor);
                comboBoxsanftesNullen.Text = convertsanftesNullen(myEinstellungen.Einstellung.u8_sanftes_Nullen_aus);
                comboBoxStopmodus.Text = convertStopmodus(myEinstellungen.Einstellung.u16_Stopmodus);
                comboBoxVarioFilter.Text = convertVarioFilter(myEinstellungen.Einstellung.u16_Vario_Filter);

                // Only a stored value of exactly 1 checks the box; 0, 2 or 255 all leave it
                // unchecked. The Robbe T-Box and clock flags below follow the same rule.
                if (myEinstellungen.Einstellung.u8_fixe_Seriennummer == 1)
                    checkBoxfixe_Seriennummer.Checked = true;
                else
                    checkBoxfixe_Seriennummer.Checked = false;

                if (myEinstellungen.Einstellung.u8_Robbe_T_Box == 1)
                    checkBoxRobbe_T_Box.Checked = true;
                else
                    checkBoxRobbe_T_Box.Checked = false;

                if (myEinstellungen.Einstellung.u16_Zeit_setzen == 1)
                    checkBoxUhr_stellen.Checked = true;
                else
                    checkBoxUhr_stellen.Checked = false;

                //Alarme
                labelA1_Einheit.Text = convertAxEinheit(myEinstellungen.Einstellung.u16_A1_Modus);
                // The unit labels follow the A1 to A3 modes just loaded, using the same mode
                // fields as the combo boxes above.
                labelA2_Einheit.Text = convertAxEinheit(myEinstellungen.Einstellung.u16_A2_Modus);
                labelA3_Einheit.Text = convertAxEinheit(myEinstellungen.Einstellung.u16_A3_Modus);

                // u16_Telemetrie_Alarme is a bit mask tested out of bit order. Bit 0 is current, 1
                // start voltage, 2 voltage, 3 capacity, 4 height, 5 Rx voltage, 6 cell voltage, 7
                // to 9 are A1 to A3, 12 energy, 13 rpm min and 14 rpm max. Bits 10, 11 and 15 are
                // not read here.
                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000010000) > 0)
                    checkBoxHoehe.Checked = true;
                else
                    checkBoxHoehe.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000100000) > 0)
                    checkBoxRxSpannung.Checked = true;
                else
                    checkBoxRxSpannung.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000000001) > 0)
                    checkBoxStrom.Checked = true;
                else
                    checkBoxStrom.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000000010) > 0)
                    checkBoxStartSpannung.Checked = true;
                else
                    checkBoxStartSpannung.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000000100) > 0)
                    checkBoxSpannung.Checked = true;
                else
                    checkBoxSpannung.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000000001000) > 0)
                    checkBoxKapazitaet.Checked = true;
                else
                    checkBoxKapazitaet.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0001000000000000) > 0)
                    checkBoxEnergie.Checked = true;
                else
                    checkBoxEnergie.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000001000000) > 0)
                    checkBoxZellenspannung.Checked = true;
                else
                    checkBoxZellenspannung.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000010000000) > 0)
                    checkBoxA1Alarm.Checked = true;
                else
                    checkBoxA1Alarm.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000000100000000) > 0)
                    checkBoxA2Alarm.Checked = true;
                else
                    checkBoxA2Alarm.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0000001000000000) > 0)
                    checkBoxA3Alarm.Checked = true;
                else
                    checkBoxA3Alarm.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0010000000000000) > 0)
                    checkBoxrpmmin.Checked = true;
                else
                    checkBoxrpmmin.Checked = false;

                if ((myEinstellungen.Einstellung.u16_Telemetrie_Alarme & 0b0100000000000000) > 0)
                    checkBoxrpmmax.Checked = true;
                else
                    checkBoxrpmmax.Checked = false;

                numericUpDownStrom.Value = myEinstellungen.Einstellung.i16_Strom_Alarm;
                // Start voltage and voltage alarms are stored in tenths: 105 shows 10.5.
                numericUpDownStartSpannung.Value = (Decimal)(myEinstellungen.Einstellung.i16_Startspannung_Alarm * 0.1);
                numericUpDownSpannung.Value = (Decimal)(myEinstellungen.Einstellung.i16_Spannung_Alarm * 0.1);
                numericUpDownKapazitaet.Value = myEinstellungen.Einstellung.i16_Kapazitaet_Alarm;
                numericUpDownHoehe.Value = myEinstellungen.Einstellung.i16_Hoehe_Alarm;
                // Rx voltage and cell voltage alarms are stored in hundredths: 370 shows 3.70.
                numericUpDownRxSpannung.Value = (Decimal)(myEinstellungen.Einstellung.i16_Rx_Spannung_Alarm * 0.01);
                numericUpDownZellenSpannung.Value = (Decimal)(myEinstellungen.Einstellung.i16_Zellenspannung_Alarm * 0.01);
                numericUpDownA1Alarm.Value = myEinstellungen.Einstellung.i16_A_Alarm_1;
                numericUpDownA2Alarm.Value = myEinstellungen.Einstellung.i16_A_Alarm_2;
                numericUpDownA3Alarm.Value = myEinstellungen.Einstellung.i16_A_Alarm_3;
                numericUpDownEnergie.Value = myEinstellungen.Einstellung.i16_Energie_Alarm;
                comboBox_A1Alarm_Richtung.Text = convertAx_Alarm_Richtung(myEinstellungen.Einstellung.u16_A_Alarm_Richtung_1);
                comboBox_A2Alarm_Richtung.Text = convertAx_Alarm_Richtung(myEinstellungen.Einstellung.u16_A_Alarm_Richtung_2);
                comboBox_A3Alarm_Richtung.Text = convertAx_Alarm_Richtung(myEinstellungen.Einstellung.u16_A_Alarm_Richtung_3);

                // rpm alarms are stored in hundreds: 25 shows 2500. A stored 0 counts as unset and
                // shows 1000 for the minimum, or 10000 for the maximum below.
                if (myEinstellungen.Einstellung.i16_rpm_min_Alarm == 0)
                    numericUpDownrpmmin.Value = 1000;
                else
                    numericUpDownrpmmin.Value = myEinstellungen.Einstellung.i16_rpm_min_Alarm * 100;
                if (myEinstellungen.Einstellung.i16_rpm_max_Alarm == 0)
                    numericUpDownrpmmax.Value = 10000;
                else
                    numericUpDownrpmmax.Value = myEinstellungen.Einstellung.i16_rpm_max_Alarm * 100;
                //M-Link
                comboBoxMLinkAdresseSpannung.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Spannung.ToString());
                // Each M-Link address is handed to ConvertMlink as its decimal string, and the
                // result becomes the combo text.
                comboBoxMLinkAdresseStrom.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Strom.ToString());
                comboBoxMLinkAdresseDrehzahl.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Drehzahl.ToString());
                comboBoxMLinkAdresseKapazitaet.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Kapazitaet.ToString());
                comboBoxMLinkAdresseVario.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Vario.ToString());
                comboBoxMLinkAdresseHoehe.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Hoehe.ToString());
                comboBoxMLinkAdresseA1.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_A1.ToString());
                comboBoxMLinkAdresseA2.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_A2.ToString());
                comboBoxMLinkAdresseA3.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_A3.ToString());
                comboBoxMLinkAdresseHoehengewinn.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Hoehengewinn.ToString());
                comboBoxMLinkAdresseZelle_min.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Zelle_min.ToString());
                comboBoxMLinkAdresseZ1.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z1.ToString());
                comboBoxMLinkAdresseZ2.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z2.ToString());
                comboBoxMLinkAdresseZ3.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z3.ToString());
                comboBoxMLinkAdresseZ4.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z4.ToString());
                comboBoxMLinkAdresseZ5.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z5.ToString());
                comboBoxMLinkAdresseZ6.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Z6.ToString());
                comboBoxMLinkAdresseEnergie.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Energie.ToString());
                comboBoxMLinkAdresseRestkapazitaet.Text = ConvertMlink(myEinstellungen.Einstellung.u8_M_Link_Adresse_Restkapazitaet.ToString());
                //JetiEx
                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000000000100) > 0)
                    checkBoxJetiEX2.Checked = false;
                else
                    checkBoxJetiEX2.Checked = true;

                // u32_Jeti_EX_Ausblenden is inverted relative to the boxes: a set bit hides that
                // value, so its box is cleared. Bit n drives checkBoxJetiEXn for n from 2 to 20,
                // and bits 0 and 1 are not read. A mask of 0x0C clears boxes 2 and 3 and checks
                // the rest.
                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000000001000) > 0)
                    checkBoxJetiEX3.Checked = false;
                else
                    checkBoxJetiEX3.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000000010000) > 0)
                    checkBoxJetiEX4.Checked = false;
                else
                    checkBoxJetiEX4.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000000100000) > 0)
                    checkBoxJetiEX5.Checked = false;
                else
                    checkBoxJetiEX5.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000001000000) > 0)
                    checkBoxJetiEX6.Checked = false;
                else
                    checkBoxJetiEX6.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000010000000) > 0)
                    checkBoxJetiEX7.Checked = false;
                else
                    checkBoxJetiEX7.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000000100000000) > 0)
                    checkBoxJetiEX8.Checked = false;
                else
                    checkBoxJetiEX8.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000001000000000) > 0)
                    checkBoxJetiEX9.Checked = false;
                else
                    checkBoxJetiEX9.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000010000000000) > 0)
                    checkBoxJetiEX10.Checked = false;
                else
                    checkBoxJetiEX10.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000000100000000000) > 0)
                    checkBoxJetiEX11.Checked = false;
                else
                    checkBoxJetiEX11.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000001000000000000) > 0)
                    checkBoxJetiEX12.Checked = false;
                else
                    checkBoxJetiEX12.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000010000000000000) > 0)
                    checkBoxJetiEX13.Checked = false;
                else
                    checkBoxJetiEX13.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000000100000000000000) > 0)
                    checkBoxJetiEX14.Checked = false;
                else
                    checkBoxJetiEX14.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000001000000000000000) > 0)
                    checkBoxJetiEX15.Checked = false;
                else
                    checkBoxJetiEX15.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000010000000000000000) > 0)
                    checkBoxJetiEX16.Checked = false;
                else
                    checkBoxJetiEX16.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000000100000000000000000) > 0)
                    checkBoxJetiEX17.Checked = false;
                else
                    checkBoxJetiEX17.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000001000000000000000000) > 0)
                    checkBoxJetiEX18.Checked = false;
                else
                    checkBoxJetiEX18.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000010000000000000000000) > 0)
                    checkBoxJetiEX19.Checked = false;
                else
                    checkBoxJetiEX19.Checked = true;

                if ((myEinstellungen.Einstellung.u32_Jeti_EX_Ausblenden & 0b00000000000100000000000000000000) > 0)
                    checkBoxJetiEX20.Checked = false;
                else
                    checkBoxJetiEX20.Checked = true;

                //Spektrum
                if ((myEinstellungen.Einstellung.u8_Spektrum_Sensoren & 0b00000001) > 0)
                    checkBoxSpektrum1.Checked = false;
                else
                    checkBoxSpektrum1.Checked = true;

                // The Spektrum mask is inverted the same way, with bit n driving
                // checkBoxSpektrum(n+1): bit 0 clears box 1 and bit 3 clears box 4. Only bits 0 to
                // 3 are read.
                if ((myEinstellungen.Einstellung.u8_Spektrum_Sensoren & 0b00000010) > 0)
                    checkBoxSpektrum2.Checked = false;
                else
                    checkBoxSpektrum2.Checked = true;

                if ((myEinstellungen.Einstellung.u8_Spektrum_Sensoren & 0b00000100) > 0)
                    checkBoxSpektrum3.Checked = false;
                else
                    checkBoxSpektrum3.Checked = true;

                if ((myEinstellungen.Einstellung.u8_Spektrum_Sensoren & 0b00001000) > 0)
                    checkBoxSpektrum4.Checked = false;
                else
                    checkBoxSpektrum4.Checked = true;

                // Written straight to the spinner, so a stored number outside its range also ends
                // up in the catch.
                numericUpDownSpektrumNummer.Value = myEinstellungen.Einstellung.u8_Spektrum_Nummer;

                // Events must be re-enabled before the handlers are called below, because each one
                // returns immediately while the flag is false.
                Events_starten = true;

                // For PowerBox, textChanged writes its address text into labelFrSky_ID.
                numericUpDownChanged(this, new EventArgs()); //Motorpole, FrSky-ID
                // Like numericUpDownChanged just before it, this sets Changed and turns the save
                // button red whatever the sender, so a finished fill leaves the settings marked as
                // changed. It also shows the clock warning if the loaded flag checked that box and
                // the warning has not been shown yet.
                CheckStateChanged(this, new EventArgs()); //Jeti EX Werte, Uhr stellen Hinweis
                // Run last with the form as sender, so none of its type branches fire and only the
                // visibility switch runs. For PowerBox, its address text therefore replaces the
                // FrSky ID written just before.
                textChanged(this, new EventArgs()); //Spektrum, M-Link, Futaba, Jeti EX, PowerBox
            }
            catch
            {
                // Reached on any exception during loading, with the controls possibly only partly
                // filled.
                MessageBox.Show("Keine gültigen Einstellungen gefunden!\r\nGrundeinstellungen werden geladen.", "Wert ausserhalb des gültigen Bereichs!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Button.PerformClick raises Click only when the button can be selected, so both
                // buttons are enabled first.
                btnEinstSichern.Enabled = true;
                btnEinstDefault.Enabled = true;
                // Defaults are loaded first and the save click follows, so the values that get
                // saved are the defaults, not the rejected settings.
                btnEinstDefault.PerformClick();
                btnEinstSichern.PerformClick(); //Einstellungen speichern
            }
        }
        #endregion
    }
}
