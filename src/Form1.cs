/*
 * Hosts a Windows Forms tool that edits a data logger's settings file on a removable card, stores
 * a few tool preferences in application settings, and checks online for tool and firmware updates.
 * Startup fills the option lists from the settings object's string arrays, restores the saved
 * drive letter, COM port and update flags, and starts a firmware check once the form is shown.
 * getEinstellungen locates and reads the settings file, offers to create it from form defaults,
 * and sets the red/yellow/green indicator and field enabling. The convert helpers map stored
 * indexes to list texts, and the *Convert helpers map form texts back to indexes for saving.
 * Saving the file always runs readFields before write, so the in-memory settings match the form.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO.Ports;
using System.IO;
using System.Drawing;
using JR.Utils.GUI.Forms;
using System.Net;
using Microsoft.Win32;


using System.Globalization;
using SM_UniLog_2_Tool.Properties;

namespace SM_UniLog_2_Tool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment, which the folder and file dialogs used
        /// below depend on.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new Form1(args));
        }

        /// <summary>
        /// Firmware versions are held as integers times 100, so 100 is shown as v1.00; lower
        /// nonzero versions trigger the version-conflict prompt in getEinstellungen.
        /// </summary>
        const UInt16 FIRMWARE_MINIMUM = 100;
        /// <summary>
        /// Address that a Ctrl+click on the ID label writes into u8_P2Bus_Adresse.
        /// </summary>
        const byte P2BUS_SENSOR_RESET_ADDRESS = 1;

        /// <summary>
        /// Traffic-light states passed to setAmpel: red, yellow, green.
        /// </summary>
        enum AmpelFarbe { Rot, Gelb, Gruen }

        ComManager ComPort = new ComManager();
        Einstellungen myEinstellungen = new Einstellungen();
        /// <summary>
        /// Limits per control, keyed by control Name and filled once by putRanges.
        /// </summary>
        System.Collections.Generic.List<MinMax> _minmax = new System.Collections.Generic.List<MinMax>();
        string DefaultCOMPort;
        bool Events_starten;
        /// <summary>
        /// Set before the version-conflict prompt so it appears at most once per run, even though
        /// searchFirmwareUpdate calls getEinstellungen again.
        /// </summary>
        bool Firmware_update_gefragt;

        public Form1(string[] args)
        {
            InitializeComponent();

            comboBoxCOMPort.Items.AddRange(ComPort.listPorts());
            comboBoxDatenrate.Items.AddRange(myEinstellungen.Datenraten);
            comboBoxStromsensor.Items.AddRange(myEinstellungen.Stromsensor);
            comboBoxA1Modus.Items.AddRange(myEinstellungen.AxModus);
            comboBoxA2Modus.Items.AddRange(myEinstellungen.AxModus);
            comboBoxA3Modus.Items.AddRange(myEinstellungen.AxModus);
            comboBoxLimiterModus.Items.AddRange(myEinstellungen.LimiterModus);
            comboBoxMin_Max_per_Rx.Items.AddRange(myEinstellungen.Rx_Steuerung);
            comboBoxTelemetrie_Auswahl.Items.AddRange(myEinstellungen.Telemetrie_Auswahl);
            comboBoxKapazitaetsmessung.Items.AddRange(myEinstellungen.Kapazitaetsmessung);
            comboBoxStromoffset_Modus.Items.AddRange(myEinstellungen.Stromoffset_Modus);
            comboBoxVarioTon.Items.AddRange(myEinstellungen.Varioton);
            comboBoxVarioFilter.Items.AddRange(myEinstellungen.Variofilter);
            comboBoxVarioausbeiMotor.Items.AddRange(myEinstellungen.VarioausbeiMotor);
            comboBoxsanftesNullen.Items.AddRange(myEinstellungen.sanftes_Nullen_aus);
            comboBoxStopmodus.Items.AddRange(myEinstellungen.Stopmodus);
            comboBox_A1Alarm_Richtung.Items.AddRange(myEinstellungen.A_Alarm_Richtung);
            comboBox_A2Alarm_Richtung.Items.AddRange(myEinstellungen.A_Alarm_Richtung);
            comboBox_A3Alarm_Richtung.Items.AddRange(myEinstellungen.A_Alarm_Richtung);
            // Every combo box in the address group gets the entries 0 to 15 plus "--", because
            // ConvertMlink turns 16 into "--".
            foreach (Control c in groupBoxM_Link_Adressen.Controls)
            {
                if (c is ComboBox)
                    for (int i = 0; i <= 16; i++) ((ComboBox)c).Items.Add(ConvertMlink(i.ToString()));
            }

            // Ranges and saved preferences must be in place before any settings are read; the
            // indicator starts red until a file is read.
            putRanges();
            initConfiguration();
            setAmpel(AmpelFarbe.Rot);

            if (myEinstellungen.SearchForOnlineUpdate == "ja")
            {
                // Both handlers remove themselves when they fire, so this subscription acts for a
                // single check.
                upctrlMain.checkForUpdatesCompleted += upctrlMain_checkForUpdatesCompleted;
                upctrlMain.updateFound += upctrlMain_updateFound;
                upctrlMain.checkForUpdatesAsync();
            }

            // Runs after the form is visible, so any dialogs from the automatic search have a
            // visible owner; false means it only proceeds if the stored flag is "ja".
            Shown += delegate { searchFirmwareUpdate(false); };
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Stores drive letter, COM port and update flags before exiting; btnEinstAbbruch exits
            // without this.
            saveConfiguration();
            Application.Exit();
        }

        private void TabPageKonverter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-reads the settings file each time the settings tab is selected.
            if (TabPageKonverter.SelectedTab == tabPageEinstellungen) { getEinstellungen(); }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Writes the in-memory settings as they are, without copying form fields first through
            // readFields.
            myEinstellungen.write(myEinstellungen, myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini");
        }

        private bool searchFirmwareUpdate(bool ManuelleSuche)
        {
            // In C# the | binds tighter than &&, so this is getEinstellungen() && (flag is "ja" |
            // manual); getEinstellungen always runs first and false stops the search.
            if ((getEinstellungen()) && (myEinstellungen.SearchForFirmwareUpdate == "ja") | ManuelleSuche)
            {
                try
                {
                    // Fixed en-US culture makes version numbers print with a decimal point, e.g.
                    // 131 as "1.31", regardless of the system culture.
                    System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                    WebClient wc = new WebClient();
                    Stream data;

                    try
                    {
                        data = wc.OpenRead("http://www.vendor-updates.example/download/UL2FirmwareVerlauf.txt");
                    }
                    catch (WebException )
                    {
                        MessageBox.Show("Es konnte nicht online nach Updates gesucht werden.\r\n" + "Bitte überprüfen Sie Ihre Internetverbindung.", "Update Suche fehlgeschlagen!");
                        return false;
                    }

                    // The first line of the remote text is the version number; every later line is
                    // collected as release notes for the prompt.
                    StreamReader reader = new StreamReader(data, Encoding.Default);
                    string line;
                    string line_out = "";
                    double new_version = 0;


                    line = reader.ReadLine();
                    // Keeps the hundreds of the device version and takes only the last two digits
                    // from the remote number: device 123 with remote "131" gives 1/100*100 + 31 =
                    // 131, shown as v1.31.
                    new_version = myEinstellungen.Einstellung.u16_Firmwareversion / 100 * 100 + (Convert.ToUInt16(line) % 100);

                    // The loop appends until ReadLine returns null, so the notes end with an extra
                    // blank line.
                    do
                    {
                        line = reader.ReadLine();
                        line_out += line;
                        line_out += "\r\n";
                    }
                    while (line != null);

                    data.Close();

                    // PathToIni holds just a drive letter, so with "E" and version 131 this
                    // becomes E:\UL2FW131.UPD in the card's root.
                    string lokale_Datei = myEinstellungen.PathToIni + ":\\UL2FW" + new_version.ToString() + ".UPD";
                    string remote_URL = "http://www.vendor-updates.example/download/UL2FW" + new_version.ToString() + ".UPD";

                    // Offers the download only for a known device version (nonzero) whose last two
                    // digits are lower than the remote ones and when the update file is not yet on
                    // the card.
                    if ((myEinstellungen.Einstellung.u16_Firmwareversion != 0) && (myEinstellungen.Einstellung.u16_Firmwareversion % 100 < Convert.ToUInt16(new_version) % 100)
                        && (!File.Exists(lokale_Datei)))
                    {
                        if (FlexibleMessageBox.Show("Wollen Sie Ihre aktuelle Firmwareversion v" + String.Format(ci, "{0:0.00}", myEinstellungen.Einstellung.u16_Firmwareversion / 100.0)
                            + "\r\ndurch die neueste Firmwareversion v" + String.Format(ci, "{0:0.00}", new_version / 100.0) + " ersetzen?\r\n\r\n" + line_out,
                            "Es gibt eine neue Firmware für Ihren UniLog 2", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Updatedatei laden

                            try
                            {

                                // A HEAD request tests whether the file exists before downloading
                                // it.
                                WebRequest webRequest = WebRequest.Create(remote_URL);
                                webRequest.Method = "HEAD";
                                webRequest.Credentials = CredentialCache.DefaultCredentials;
                                using (HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse())
                                {
                                    // Requiring the response URI to equal the request URL rejects
                                    // redirected responses; both failure cases are routed to the
                                    // same WebException handler.
                                    if (webResponse.StatusCode == HttpStatusCode.OK && webResponse.ResponseUri.ToString() == remote_URL)
                                    {
                                        wc.DownloadFile(remote_URL, lokale_Datei);
                                        MessageBox.Show("Die Version v" + String.Format(ci, "{0:0.00}", (new_version / 100.0)) + " wird beim nächsten Start des UniLog 2 installiert.", "Neue Version erfolgreich auf die Speicherkarte geladen!");
                                    }
                                    else
                                    {
                                        throw new WebException();
                                    }
                                }
                            }
                            catch (WebException)
                            {
                                MessageBox.Show("Die neue Firmware konnte nicht heruntergeladen werden!\r\n" +
                                    "Bitte überprüfen Sie die Internetverbindung oder laden Sie die Datei manuell von www.vendor-updates.example.", "Fehler beim Download!");
                            }
                        }
                    }
                    else
                    {
                        // Messages in this branch are shown only for a manual search; the
                        // automatic search stays silent when nothing is offered.
                        if (ManuelleSuche)
                        {
                            // Reaching here with a nonzero version lower than the remote one means
                            // only the file-exists test failed, so the update is already on the
                            // card.
                            if ((myEinstellungen.Einstellung.u16_Firmwareversion != 0) && (new_version > myEinstellungen.Einstellung.u16_Firmwareversion))
                            {
                                MessageBox.Show("Die neueste Version v" + String.Format(ci, "{0:0.00}", new_version / 100.0) +
                                    " ist bereits auf der Speicherkarte.\r\nBitte starten Sie den UniLog 2 mit dieser Speicherkarte um das Update zu installieren.",
                                    "Neue Firmware bereits auf der Speicherkarte!");
                            }
                            else
                            {
                                MessageBox.Show("Ihre Version v" + String.Format(ci, "{0:0.00}", myEinstellungen.Einstellung.u16_Firmwareversion / 100.0) + " ist aktuell.", "Keine neue Firmware Version gefunden!");
                            }
                        }
                    }
                }
                catch (Exception )
                {
                    MessageBox.Show("Es konnte nicht online nach Updates gesucht werden.\r\n" + "Bitte überprüfen Sie Ihre Internetverbindung.", "Update Suche fehlgeschlagen!");
                    return false;
                }
            }

            // True means the search ran without an error; false comes from a cancelled folder
            // choice or a failed download of the version list.
            return true;// kein Fehler bei der Suche ?
        }

        private void checkBoxSearchForOnlineUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSearchForOnlineUpdate.Checked) myEinstellungen.SearchForOnlineUpdate = "ja";
            else myEinstellungen.SearchForOnlineUpdate = "nein";
        }

        private void checkBoxSearchForFirmwareUpdate_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSearchForFirmwareUpdate.Checked) myEinstellungen.SearchForFirmwareUpdate = "ja";
            else myEinstellungen.SearchForFirmwareUpdate = "nein";
        }

        private void labelFrSky_ID_Click(object sender, EventArgs e)
        {
            // Acts only on a Ctrl+click while the telemetry selection has one particular text.
            if ((comboBoxTelemetrie_Auswahl.Text == "PowerBox") && ((ModifierKeys & Keys.Control) == Keys.Control))
            {
                Einstellungen.struct_Einstellungen myEinstellung;

                // Einstellung is a struct, so it is copied, changed and assigned back; changing a
                // field on the property directly would not compile.
                myEinstellung = myEinstellungen.Einstellung;
                myEinstellung.u8_P2Bus_Adresse = P2BUS_SENSOR_RESET_ADDRESS;
                myEinstellungen.Einstellung = myEinstellung;
                // Marks unsaved changes; the red save button shows that the change is not yet in
                // the file.
                myEinstellungen.Changed = true; btnEinstSichern.BackColor = Color.Red;
            }
        }

        private void btnSearchFirmwareUpdate_Click(object sender, EventArgs e)
        {
            searchFirmwareUpdate(true);
        }

        private void btnRunUpdateInteractive_Click(object sender, EventArgs e)
        {
            // update by V2.0.4.0
            upctrlMain.autoCloseHostApplication = true;     
            upctrlMain.restartApplication = true;           
            upctrlMain.updateInteractive(this);
            return;
        }

        private void upctrlMain_checkForUpdatesCompleted(object sender, updateSystemDotNet.appEventArgs.checkForUpdatesCompletedEventArgs e)
        {
            // Unsubscribes first so only the first completed check can report an error.
            upctrlMain.checkForUpdatesCompleted -= (upctrlMain_checkForUpdatesCompleted);
            {
                if (e.Error != null)
                {
                    MessageBox.Show("Es konnte nicht online nach Updates gesucht werden.\r\n" + 
                        "Bitte überprüfen Sie Ihre Internetverbindung.", "Update Suche fehlgeschlagen!");
                }
            }
        }

        private void upctrlMain_updateFound(object sender, updateSystemDotNet.appEventArgs.updateFoundEventArgs e)
        {
            // Handles one update notice and then starts the interactive update, which closes and
            // restarts this application.
            upctrlMain.updateFound -= (upctrlMain_updateFound);
            upctrlMain.autoCloseHostApplication = true;     // update by V2.0.4.0
            upctrlMain.restartApplication = true;           // update by V2.0.4.0
            upctrlMain.updateInteractive(this);
            return;

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveConfiguration();
        }

        private void initConfiguration()
        {
            Settings mySettings = Properties.Settings.Default;

                // PathToIni is stored as a single drive letter; the folder and file names are
                // appended wherever it is used.
                myEinstellungen.PathToIni = mySettings.PathToIni;

                DefaultCOMPort = mySettings.ComPort;
                comboBoxCOMPort.Text = DefaultCOMPort; 

                myEinstellungen.SearchForOnlineUpdate = mySettings.SearchForOnlineUpdate;
                // Setting Checked raises CheckedChanged, which writes the same "ja" back into the
                // settings object.
                if (myEinstellungen.SearchForOnlineUpdate == "ja") checkBoxSearchForOnlineUpdate.Checked = true;

                myEinstellungen.SearchForFirmwareUpdate = mySettings.SearchForFirmwareUpdate;
                if (myEinstellungen.SearchForFirmwareUpdate == "ja") checkBoxSearchForFirmwareUpdate.Checked = true;

        }

        private void saveConfiguration()
        {
            Settings mySettings = Properties.Settings.Default;

            mySettings.PathToIni = myEinstellungen.PathToIni;

            mySettings.ComPort = comboBoxCOMPort.Text;

            mySettings.SearchForOnlineUpdate = myEinstellungen.SearchForOnlineUpdate;

            mySettings.SearchForFirmwareUpdate = myEinstellungen.SearchForFirmwareUpdate;

            // Persists to the user's application settings; without Save the values last only for
            // this run.
            mySettings.Save();
        }

        private bool getEinstellungen()
        {
            bool auf_Speicherkarte = true;
            // Default target is the fixed setup folder on the stored drive; a file picked in the
            // dialog can replace it below.
            string PathToIni = myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini";

            // Prompts only when the setup folder is missing on the stored drive; otherwise the
            // dialogs are skipped and the file is read directly.
            if (!Directory.Exists(myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup"))
            {
                // Repeats the folder choice only when the user rejects a drive that is not
                // removable; every other path breaks out or returns.
                while (true)
                {
                    FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
                    folderBrowserDialog1.Description = "Bitte geben Sie den Pfad zur UniLog 2 Speicherkarte an.\r\nWenn die Karte noch nicht am PC angeschlossen ist, bitte jetzt einstecken.";
                    folderBrowserDialog1.ShowNewFolderButton = false;

                    // Reset for each pass, because a rejected earlier pass may have left it false.
                    auf_Speicherkarte = true;

                    if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                    {
                        bool neu_waehlen = false;

                        foreach (DriveInfo drive in DriveInfo.GetDrives())
                        {
                            // Drives are matched by their first letter, so any folder chosen on a
                            // drive counts as that drive.
                            if (drive.Name.Substring(0, 1) == folderBrowserDialog1.SelectedPath.Substring(0, 1))
                            {
                                if (drive.DriveType != DriveType.Removable)
                                {
                                    // Cancel restarts the folder choice; OK continues with a file
                                    // picked by hand, which is opened only for reading.
                                    if (MessageBox.Show("Das gewählte Laufwerk ist keine Speicherkarte.\r\nWollen Sie trotzdem weitermachen?\r\nDie Datei wird dann nur zum Lesen geöffnet.", "falsches Laufwerk", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                                    {
                                        neu_waehlen = true;
                                        break;
                                    }

                                    auf_Speicherkarte = false;

                                    OpenFileDialog ofd = new OpenFileDialog();
                                    ofd.RestoreDirectory = false;
                                    ofd.InitialDirectory = folderBrowserDialog1.SelectedPath;
                                    ofd.Filter = "ini files (*.ini)|*.ini|All files (*.*)|*.*";
                                    // If the file dialog is cancelled, PathToIni keeps the default
                                    // path on the stored drive letter.
                                    if (ofd.ShowDialog() == DialogResult.OK)
                                    {
                                        PathToIni = ofd.FileName;
                                        break;
                                    }
                                }
                            }
                        }

                        if (neu_waehlen)
                            continue;

                        if (auf_Speicherkarte)
                        { 
                            // For a removable drive only the letter is kept, and the fixed folder
                            // and file name are rebuilt from it.
                            myEinstellungen.PathToIni = folderBrowserDialog1.SelectedPath.Substring(0, 1);
                            PathToIni = myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini";
                        }

                        if (myEinstellungen.read(myEinstellungen, PathToIni) != null)
                        {
                            setAmpel(AmpelFarbe.Gruen);
                            enableFields();
                            myEinstellungen.Changed = false; btnEinstSichern.BackColor = Color.SteelBlue;
                        }
                        else
                        {
                            setAmpel(AmpelFarbe.Rot);
                        }
                    }
                    else
                    {
                        // Cancelling the folder dialog is the only path that makes this method
                        // return false.
                        setAmpel(AmpelFarbe.Rot);
                        return false;
                    }
                    break;
                }
            }

            // Creation is offered only on a removable drive; a file picked on another drive is
            // never created.
            if ((auf_Speicherkarte) && (!File.Exists(myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini")))
            {
                if (MessageBox.Show("Auf der Speicherkarte ist keine Einstellungsdatei vorhanden.\r\nWollen Sie eine anlegen?", "Keine Einstellungsdatei gefunden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The form is filled with defaults and copied into the settings object, so
                        // the new file holds those defaults.
                        defaultEinstellungen();
                        readFields();

                        try
                        {
                            if (!Directory.Exists(myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup"))
                            {
                                Directory.CreateDirectory(myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup");
                            }

                            if (myEinstellungen.write(myEinstellungen, myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini"))
                            {
                                MessageBox.Show("Datei geschrieben!");
                                setAmpel(AmpelFarbe.Gruen);
                                enableFields();
                                myEinstellungen.Changed = false; btnEinstSichern.BackColor = Color.SteelBlue;
                            }
                        }
                        catch (Exception)
                        {
                            setAmpel(AmpelFarbe.Gelb);
                            MessageBox.Show("- Speicherkarte eingesteckt?\r\n- Ist eventuell der Schreibschutz aktiv?", "Kann Datei nicht schreiben");
                        }
                    }
                    catch (Exception)
                    {
                        setAmpel(AmpelFarbe.Gelb);
                        MessageBox.Show("Alternativ kann die leere Speicherkarte auch ein mal\r\nim UniLog 2 betrieben werden um die Datei anzulegen.", "Fehler beim Anlegen der Einstellungsdatei!");
                    }
                }
                else
                {
                    // Declining leaves no file, so the fields are disabled and the indicator shows
                    // yellow.
                    disableFields();
                    setAmpel(AmpelFarbe.Gelb);
                }
            }

            // Reads again in every case, including after creation, so the state below always
            // reflects what is now in the file.
            if (myEinstellungen.read(myEinstellungen, PathToIni) != null)
            {
                // Green for the card itself, red for a file read from another drive.
                if (auf_Speicherkarte)
                    setAmpel(AmpelFarbe.Gruen);
                else
                    setAmpel(AmpelFarbe.Rot);

                enableFields();
                myEinstellungen.Changed = false;
                btnEinstSichern.BackColor = Color.SteelBlue;
                myEinstellungen.Uhrzeit_Hinweis_gezeigt = false;

                if (!Firmware_update_gefragt)
                {
                    // Zero counts as unknown, so only versions 1 to 99 fall below the minimum of
                    // 100.
                    if ((myEinstellungen.Einstellung.u16_Firmwareversion > 0) && (myEinstellungen.Einstellung.u16_Firmwareversion < FIRMWARE_MINIMUM))
                    {
                        // Set before searchFirmwareUpdate(true), which calls this method again;
                        // the flag stops that call from prompting once more.
                        Firmware_update_gefragt = true;
                        MessageBox.Show("Die Firmware auf Ihrem UniLog 2 passt nicht zu dieser Version des PC Programms.\r\n" +
                            "Bitte starten Sie zuerst das Update.", "Versionskonflikt",
                            MessageBoxButtons.OK);

                        searchFirmwareUpdate(true);
                    }
                }
            }

            // Returned even when reading failed; callers only learn about a cancelled folder
            // choice.
            return true;      // einigermaßen fehlerfreie Fertigstellung 
        }

        private string ConvertMlink(string p)
        {
            // 16 stands for an unused address and is shown as "--"; MLinkAdresseConvert maps it
            // back.
            if (p == "16")
                return "--";

            return p;
        }

        private string ConvertAutostartRx(string p)
        {
            // 20 stands for the receiver-on choice; other values are tenths, e.g. "15" gives 1.5,
            // printed in the current culture (so "1,5" under a comma culture).
            if (p == "20")
                return "RXein";

            return Convert.ToString(Convert.ToDouble(p) / 10.0);
        }

        private string convertDatenRate(UInt16 rate)
        {
            // Rates are 1-based in the file; 0 is treated as 1, so both 0 and 1 give the first
            // list entry.
            if (rate == 0)
                rate = 1;

            return myEinstellungen.Datenraten[rate - 1];
        }

        private string convertStartModus(UInt16 modus)
        {
            // Each lookup returns the list text at the stored index, and an index outside the
            // array gives an empty string.
            try
            {
                return myEinstellungen.Startmodi[modus];
            }
            catch { return ""; }
        }

        private string convertVarioTon(UInt16 ton)
        {
            try
            {
                return myEinstellungen.Varioton[ton];
            }
            catch { return ""; }
        }

        private string convertVarioFilter(UInt16 filter)
        {
            try
            {
                return myEinstellungen.Variofilter[filter];
            }
            catch { return ""; }
        }

        private string convertVarioausbeiMotor(UInt16 modus)
        {
            try
            {
                return myEinstellungen.VarioausbeiMotor[modus];
            }
            catch { return ""; }
        }

        private string convertStromsensor(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Stromsensor[modus];
            }
            catch { return ""; }
        }

        private string convertAxModus(UInt16 modus)
        {
            try
            {
                return myEinstellungen.AxModus[modus];
            }
            catch { return ""; }
        }

        private string convertAxEinheit(UInt16 modus)
        {
            try
            {
                return myEinstellungen.AxEinheit[modus];
            }
            catch { return ""; }
        }

        private string convertRx_Steuerung(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Rx_Steuerung[modus];
            }
            catch { return ""; }
        }

        private string convertHoTT_Modus(UInt16 modus)
        {
            try
            {
                return myEinstellungen.HoTT_Modus[modus];
            }
            catch { return ""; }
        }

        private string convertTelemetrie_Auswahl(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Telemetrie_Auswahl[modus];
            }
            catch { return ""; }
        }

        private string convertKapazitaetsmessung(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Kapazitaetsmessung[modus];
            }
            catch { return ""; }
        }

        private string convertStromoffset_Modus(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Stromoffset_Modus[modus];
            }
            catch { return ""; }
        }

        private string convertLimiterModus(UInt16 modus)
        {
            try
            {
                return myEinstellungen.LimiterModus[modus];
            }
            catch { return ""; }
        }

        private string convertStopmodus(UInt16 modus)
        {
            try
            {
                return myEinstellungen.Stopmodus[modus];
            }
            catch { return ""; }
        }

        private string convertAx_Alarm_Richtung(UInt16 modus)
        {
            try
            {
                return myEinstellungen.A_Alarm_Richtung[modus];
            }
            catch { return ""; }
        }

        private string convertFrSky_Adresse(UInt16 modus)
        {
            try
            {
                // Stored values are 1-based and shown as two hex digits, e.g. index 1 pointing to
                // 26 gives "1A"; 0 gives -1, which lands in the catch and returns "".
                return myEinstellungen.FrSky_Adressen[modus - 1].ToString("X2");
            }
            catch { return ""; }
        }

        private string convertsanftesNullen(UInt16 modus)
        {
            // Plain index lookup with no catch around it.
            return myEinstellungen.sanftes_Nullen_aus[modus];
        }

        /// <summary>
        /// Each entry pairs a control's Name with its lowest and highest allowed value.
        /// </summary>
        private void putRanges()
        {
            MinMax _mm = new MinMax(numericUpDownHoehe.Name, 10, 4000);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownStrom.Name, 1, 400);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownStartSpannung.Name, 10, 600);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownSpannung.Name, 10, 600);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownRxSpannung.Name, 300, 800);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownKapazitaet.Name, 1, 30000);
            _minmax.Add(_mm);

            _mm = new MinMax(numericUpDownAutostartStrom.Name, 1, 50);
            _minmax.Add(_mm);
            // 11 to 20 matches AutostartRxConvert: 1.1 gives 11, and the receiver-on choice is 20.
            _mm = new MinMax(comboBoxAutostartRx.Name, 11, 20);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownAutostartZeit.Name, 5, 90);
            _minmax.Add(_mm);

            _mm = new MinMax(numericUpDownPropblaetter.Name, 1, 20);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownGetriebeFaktor.Name, 1, 20000);
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownVarioSchwelle_Steigen.Name, 1, 50);
            _minmax.Add(_mm);

            _mm = new MinMax(numericUpDownEnergieLimit.Name, 1, 20000);
            _minmax.Add(_mm);

            _mm = new MinMax(numericUpDownZellenSpannung.Name, 100, 450);    // NimH / NiCd
            _minmax.Add(_mm);

            _mm = new MinMax(numericUpDownA1Alarm.Name, -100, 3000);    // Temperatur
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownA2Alarm.Name, -100, 3000);    // Temperatur
            _minmax.Add(_mm);
            _mm = new MinMax(numericUpDownA3Alarm.Name, -100, 3000);    // Temperatur
            _minmax.Add(_mm);
        }

        /// <summary>
        /// Sets form controls only; the values reach the settings object when readFields runs.
        /// </summary>
        private void defaultEinstellungen()
        {
            foreach (Control c in this.groupBoxJetiEXWerte.Controls)
            {
                if (c is CheckBox) ((CheckBox)c).Checked = true;
            }
            foreach (Control c in this.groupBoxSpektrumWerte.Controls)
            {
                if (c is CheckBox) ((CheckBox)c).Checked = true;
            }

            numericUpDownSpektrumNummer.Value = 1;
            numericUpDownFrSky_Adresse.Value = 21;

            // Serial number and firmware version are kept if already present; " ." is the empty
            // form of the version mask.
            if (textBoxSeriennummer.Text == "") textBoxSeriennummer.Text = "10000";
            if (maskedTextBoxFirmwareversion.Text == " .") maskedTextBoxFirmwareversion.Text = "0.00";

            comboBoxDatenrate.Text = "10 Hz";

            checkBoxAutostartStrom.Checked = true;
            checkBoxAutostartRx.Checked = false;
            checkBoxAutostartZeit.Checked = false;

            numericUpDownAutostartStrom.Value = 3;
            // Written with a comma, matching the culture-dependent text that ConvertAutostartRx
            // produces.
            comboBoxAutostartRx.Text = "1,5" ;
            numericUpDownAutostartZeit.Value = 5;

            comboBoxStromsensor.Text = "40 / 80 A"; 

            comboBoxA1Modus.Text = "Temperatur";
            comboBoxA2Modus.Text = "Temperatur";
            comboBoxA3Modus.Text = "Temperatur";

            numericUpDownPropblaetter.Value = 2;
            numericUpDownGetriebeFaktor.Value = 1.00M;
            numericUpDownVarioSchwelle_Steigen.Value = 0.0M;
            numericUpDownVarioSchwelle_Sinken.Value = 0.0M;
            numericUpDownVario_Faktor.Value = 1.00M;
            numericUpDownEnergieLimit.Value = 1000;
            comboBoxVarioTon.Text = "auf/ab";
            comboBoxVarioFilter.Text = "mittel";
            comboBoxVarioausbeiMotor.Text = "ein";
            comboBoxsanftesNullen.Text = "ein";
            comboBoxLimiterModus.Text = "aus";
            numericUpDownEnergieLimit.Value = 1000;
            comboBoxMin_Max_per_Rx.Text = "aus";

            if (comboBoxTelemetrie_Auswahl.Text == "") comboBoxTelemetrie_Auswahl.Text = "HoTT GAM";
            comboBoxKapazitaetsmessung.Text = "fortsetzen";
            comboBoxStromoffset_Modus.Text = "immer";
            checkBoxfixe_Seriennummer.Checked = true;
            checkBoxRobbe_T_Box.Checked = false;
            comboBoxStopmodus.Text = "aus";


            checkBoxHoehe.Checked = false;
            checkBoxRxSpannung.Checked = false;
            checkBoxStrom.Checked = false;
            checkBoxStartSpannung.Checked = false;
            checkBoxSpannung.Checked = false;
            checkBoxKapazitaet.Checked = false;
            checkBoxEnergie.Checked = false;
            checkBoxZellenspannung.Checked = false;
            checkBoxA1Alarm.Checked = false;
            checkBoxA2Alarm.Checked = false;
            checkBoxA3Alarm.Checked = false;

            numericUpDownHoehe.Value = 200;
            numericUpDownRxSpannung.Value = 4.5M;
            numericUpDownStrom.Value = 100;
            numericUpDownStartSpannung.Value = 12.4M;
            numericUpDownSpannung.Value = 10.0M;
            numericUpDownKapazitaet.Value = 2000;
            numericUpDownEnergie.Value = 1000;
            numericUpDownZellenSpannung.Value = 3.5M;
            numericUpDownA1Alarm.Value = 100;
            numericUpDownA2Alarm.Value = 100;
            numericUpDownA3Alarm.Value = 100;
            comboBox_A1Alarm_Richtung.Text = ">";
            comboBox_A2Alarm_Richtung.Text = ">";
            comboBox_A3Alarm_Richtung.Text = ">";
            numericUpDownrpmmin.Value = 1000;
            numericUpDownrpmmax.Value = 10000;
            // Texts must match entries added in the constructor, where "--" stands for address 16.
            comboBoxMLinkAdresseSpannung.Text = "2";
            comboBoxMLinkAdresseStrom.Text = "3";
            comboBoxMLinkAdresseDrehzahl.Text = "5";
            comboBoxMLinkAdresseKapazitaet.Text = "4";
            comboBoxMLinkAdresseVario.Text = "7";
            comboBoxMLinkAdresseHoehe.Text = "6";
            comboBoxMLinkAdresseHoehengewinn.Text = "--";
            comboBoxMLinkAdresseA1.Text = "--";
            comboBoxMLinkAdresseA2.Text = "--";
            comboBoxMLinkAdresseA3.Text = "--";
            comboBoxMLinkAdresseZelle_min.Text = "--";
            comboBoxMLinkAdresseZ1.Text = "--";
            comboBoxMLinkAdresseZ2.Text = "--";
            comboBoxMLinkAdresseZ3.Text = "--";
            comboBoxMLinkAdresseZ4.Text = "--";
            comboBoxMLinkAdresseZ5.Text = "--";
            comboBoxMLinkAdresseZ6.Text = "--";
            comboBoxMLinkAdresseEnergie.Text = "--";
            comboBoxMLinkAdresseRestkapazitaet.Text = "--";
        }

        private void btnEinstSichern_Click(object sender, EventArgs e)
        {
            // Copies the form into the settings object before writing; without it the file would
            // get the values last read.
            readFields();
            if (!myEinstellungen.write(myEinstellungen, myEinstellungen.PathToIni + ":\\BRITEVEX UniLog 2 setup\\BRITEVEX UniLog 2.ini"))
            {
                MessageBox.Show("- Speicherkarte eingesteckt?\r\n- Ist eventuell der Schreibschutz aktiv?", "Kann Datei nicht schreiben");
                setAmpel(AmpelFarbe.Gelb);
            }
            else
            {
                setAmpel(AmpelFarbe.Gruen);
                enableFields();
                myEinstellungen.Changed = false; btnEinstSichern.BackColor = Color.SteelBlue;
            }
        }

        private byte MLinkAdresseConvert(string p)
        {
            // Inverse of ConvertMlink: "--" and an empty text both become 16; other texts must be
            // numbers from 0 to 255.
            if ((p == "--") || (p == ""))
                return 16;

            return Convert.ToByte(p);
        }

        private UInt16 AutostartRxConvert(string p)
        {
            if (p == "RXein")
                return 20;

            // Inverse of ConvertAutostartRx: "1,5" parses under a comma culture as 1.5 and gives
            // 15; Convert.ToUInt16 rounds the product.
            return Convert.ToUInt16(Convert.ToDouble(p) *10 );
        }

        /// <summary>
        /// Returns the position of the combo text in the list, e.g. the third entry gives 2; a text
        /// not found gives 0, the same as the first entry.
        /// </summary>
        private UInt16 u16Convert(ComboBox cb, string[] strings)
        {
            int i = 0;

            foreach (string s in strings)
            {
                if (s == cb.Text)
                    return Convert.ToUInt16(i);

                i++;
            }

            return 0;
        }

        /// <summary>
        /// Same search as u16Convert with a byte result; text not found also gives 0.
        /// </summary>
        private byte u8Convert(ComboBox cb, string[] strings)
        {
            byte i = 0;

            foreach (string s in strings)
            {
                if (s == cb.Text)
                    return i;

                i++;
            }

            return 0;
        }

        private void btnEinstDefault_Click(object sender, EventArgs e)
        {
            // Resets the form only; the file changes only when the save button is used.
            defaultEinstellungen();
        }

        private void btnZuruecksetzen_Click(object sender, EventArgs e)
        {
            // Reloads from the file, replacing what was read before.
            getEinstellungen();
        }

        private void btnEinstAbbruch_Click(object sender, EventArgs e)
        {
            // Exits without saving the application settings, unlike btnEnd_Click.
            Application.Exit();
        }
    }
}
