using System.Drawing;
using System.Windows.Forms;

namespace SM_UniLog_2_Tool
{
    partial class Form1
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// </summary>
        private void InitializeComponent()
        {
            this.TabPageKonverter = new TabControl();
            this.tabPageEinstellungen = new TabPage();
            this.tabPageCOM = new TabPage();
            this.groupBoxAllgemein = new GroupBox();
            this.label1 = new Label();
            this.textBoxSeriennummer = new TextBox();
            this.label2 = new Label();
            this.maskedTextBoxFirmwareversion = new MaskedTextBox();
            this.label3 = new Label();
            this.comboBoxDatenrate = new ComboBox();
            this.label4 = new Label();
            this.comboBoxTelemetrie_Auswahl = new ComboBox();
            this.label5 = new Label();
            this.comboBoxStromsensor = new ComboBox();
            this.label6 = new Label();
            this.comboBoxA1Modus = new ComboBox();
            this.label7 = new Label();
            this.comboBoxA2Modus = new ComboBox();
            this.label8 = new Label();
            this.comboBoxA3Modus = new ComboBox();
            this.label9 = new Label();
            this.comboBoxMin_Max_per_Rx = new ComboBox();
            this.label10 = new Label();
            this.comboBoxKapazitaetsmessung = new ComboBox();
            this.label11 = new Label();
            this.comboBoxStromoffset_Modus = new ComboBox();
            this.labelFutabaSlots = new Label();
            this.labelFrSky_ID = new Label();
            this.numericUpDownFrSky_Adresse = new NumericUpDown();
            this.checkBoxfixe_Seriennummer = new CheckBox();
            this.checkBoxRobbe_T_Box = new CheckBox();
            this.label12 = new Label();
            this.numericUpDownPropblaetter = new NumericUpDown();
            this.label13 = new Label();
            this.textBoxMotorpole = new TextBox();
            this.label14 = new Label();
            this.numericUpDownGetriebeFaktor = new NumericUpDown();
            this.label15 = new Label();
            this.comboBoxLimiterModus = new ComboBox();
            this.label16 = new Label();
            this.numericUpDownEnergieLimit = new NumericUpDown();
            this.label17 = new Label();
            this.numericUpDownVarioSchwelle_Steigen = new NumericUpDown();
            this.label18 = new Label();
            this.numericUpDownVarioSchwelle_Sinken = new NumericUpDown();
            this.label19 = new Label();
            this.numericUpDownVario_Faktor = new NumericUpDown();
            this.label20 = new Label();
            this.comboBoxVarioTon = new ComboBox();
            this.label21 = new Label();
            this.comboBoxVarioFilter = new ComboBox();
            this.label22 = new Label();
            this.comboBoxVarioausbeiMotor = new ComboBox();
            this.label23 = new Label();
            this.comboBoxsanftesNullen = new ComboBox();
            this.label24 = new Label();
            this.comboBoxStopmodus = new ComboBox();
            this.checkBoxUhr_stellen = new CheckBox();
            this.groupBoxM_Link_Adressen = new GroupBox();
            this.label25 = new Label();
            this.comboBoxMLinkAdresseSpannung = new ComboBox();
            this.label26 = new Label();
            this.comboBoxMLinkAdresseStrom = new ComboBox();
            this.label27 = new Label();
            this.comboBoxMLinkAdresseDrehzahl = new ComboBox();
            this.label28 = new Label();
            this.comboBoxMLinkAdresseKapazitaet = new ComboBox();
            this.label29 = new Label();
            this.comboBoxMLinkAdresseVario = new ComboBox();
            this.label30 = new Label();
            this.comboBoxMLinkAdresseHoehe = new ComboBox();
            this.label31 = new Label();
            this.comboBoxMLinkAdresseHoehengewinn = new ComboBox();
            this.label32 = new Label();
            this.comboBoxMLinkAdresseA1 = new ComboBox();
            this.label33 = new Label();
            this.comboBoxMLinkAdresseA2 = new ComboBox();
            this.label34 = new Label();
            this.comboBoxMLinkAdresseA3 = new ComboBox();
            this.label35 = new Label();
            this.comboBoxMLinkAdresseZelle_min = new ComboBox();
            this.label36 = new Label();
            this.comboBoxMLinkAdresseZ1 = new ComboBox();
            this.label37 = new Label();
            this.comboBoxMLinkAdresseZ2 = new ComboBox();
            this.label38 = new Label();
            this.comboBoxMLinkAdresseZ3 = new ComboBox();
            this.label39 = new Label();
            this.comboBoxMLinkAdresseZ4 = new ComboBox();
            this.label40 = new Label();
            this.comboBoxMLinkAdresseZ5 = new ComboBox();
            this.label41 = new Label();
            this.comboBoxMLinkAdresseZ6 = new ComboBox();
            this.label42 = new Label();
            this.comboBoxMLinkAdresseEnergie = new ComboBox();
            this.label43 = new Label();
            this.comboBoxMLinkAdresseRestkapazitaet = new ComboBox();
            this.groupBoxJetiEXWerte = new GroupBox();
            this.checkBoxJetiEX2 = new CheckBox();
            this.checkBoxJetiEX3 = new CheckBox();
            this.checkBoxJetiEX4 = new CheckBox();
            this.checkBoxJetiEX5 = new CheckBox();
            this.checkBoxJetiEX6 = new CheckBox();
            this.checkBoxJetiEX7 = new CheckBox();
            this.checkBoxJetiEX8 = new CheckBox();
            this.checkBoxJetiEX9 = new CheckBox();
            this.checkBoxJetiEX10 = new CheckBox();
            this.checkBoxJetiEX11 = new CheckBox();
            this.checkBoxJetiEX12 = new CheckBox();
            this.checkBoxJetiEX13 = new CheckBox();
            this.checkBoxJetiEX14 = new CheckBox();
            this.checkBoxJetiEX15 = new CheckBox();
            this.checkBoxJetiEX16 = new CheckBox();
            this.checkBoxJetiEX17 = new CheckBox();
            this.checkBoxJetiEX18 = new CheckBox();
            this.checkBoxJetiEX19 = new CheckBox();
            this.checkBoxJetiEX20 = new CheckBox();
            this.labelJetiEXWerteaktiviert = new Label();
            this.groupBoxSpektrumWerte = new GroupBox();
            this.checkBoxSpektrum1 = new CheckBox();
            this.checkBoxSpektrum2 = new CheckBox();
            this.checkBoxSpektrum3 = new CheckBox();
            this.checkBoxSpektrum4 = new CheckBox();
            this.label44 = new Label();
            this.numericUpDownSpektrumNummer = new NumericUpDown();
            this.groupBoxAlarme = new GroupBox();
            this.checkBoxStrom = new CheckBox();
            this.numericUpDownStrom = new NumericUpDown();
            this.checkBoxStartSpannung = new CheckBox();
            this.numericUpDownStartSpannung = new NumericUpDown();
            this.checkBoxSpannung = new CheckBox();
            this.numericUpDownSpannung = new NumericUpDown();
            this.checkBoxKapazitaet = new CheckBox();
            this.numericUpDownKapazitaet = new NumericUpDown();
            this.checkBoxHoehe = new CheckBox();
            this.numericUpDownHoehe = new NumericUpDown();
            this.checkBoxRxSpannung = new CheckBox();
            this.numericUpDownRxSpannung = new NumericUpDown();
            this.checkBoxZellenspannung = new CheckBox();
            this.numericUpDownZellenSpannung = new NumericUpDown();
            this.checkBoxEnergie = new CheckBox();
            this.numericUpDownEnergie = new NumericUpDown();
            this.checkBoxA1Alarm = new CheckBox();
            this.comboBox_A1Alarm_Richtung = new ComboBox();
            this.numericUpDownA1Alarm = new NumericUpDown();
            this.labelA1_Einheit = new Label();
            this.checkBoxA2Alarm = new CheckBox();
            this.comboBox_A2Alarm_Richtung = new ComboBox();
            this.numericUpDownA2Alarm = new NumericUpDown();
            this.labelA2_Einheit = new Label();
            this.checkBoxA3Alarm = new CheckBox();
            this.comboBox_A3Alarm_Richtung = new ComboBox();
            this.numericUpDownA3Alarm = new NumericUpDown();
            this.labelA3_Einheit = new Label();
            this.checkBoxrpmmin = new CheckBox();
            this.numericUpDownrpmmin = new NumericUpDown();
            this.checkBoxrpmmax = new CheckBox();
            this.numericUpDownrpmmax = new NumericUpDown();
            this.groupBoxAutostart = new GroupBox();
            this.checkBoxAutostartStrom = new CheckBox();
            this.numericUpDownAutostartStrom = new NumericUpDown();
            this.checkBoxAutostartRx = new CheckBox();
            this.comboBoxAutostartRx = new ComboBox();
            this.checkBoxAutostartZeit = new CheckBox();
            this.numericUpDownAutostartZeit = new NumericUpDown();
            this.groupBoxEinstellungsdatei = new GroupBox();
            this.btnEinstSichern = new Button();
            this.btnEinstDefault = new Button();
            this.btnZuruecksetzen = new Button();
            this.button1 = new Button();
            this.btnEinstAbbruch = new Button();
            this.labelRot = new Label();
            this.labelGelb = new Label();
            this.labelGruen = new Label();
            this.label45 = new Label();
            this.comboBoxCOMPort = new ComboBox();
            this.btnOpenPort = new Button();
            this.btnListPorts = new Button();
            this.btnClosePort = new Button();
            this.textBoxComMessage = new TextBox();
            this.textBox1 = new RichTextBox();
            this.btnMinus = new Button();
            this.btnPlus = new Button();
            this.btnEnt = new Button();
            this.btnEsc = new Button();
            this.richTextBox_Hinweis_Stromversorgung = new RichTextBox();
            this.button2 = new Button();
            this.checkBoxSearchForOnlineUpdate = new CheckBox();
            this.checkBoxSearchForFirmwareUpdate = new CheckBox();
            this.btnSearchFirmwareUpdate = new Button();
            this.btnRunUpdateInteractive = new Button();
            this.btnSave = new Button();
            this.btnEnd = new Button();
            this.upctrlMain = new updateSystemDotNet.updateController();
            this.tabPageEinstellungen.SuspendLayout();
            this.tabPageCOM.SuspendLayout();
            this.groupBoxAllgemein.SuspendLayout();
            this.groupBoxM_Link_Adressen.SuspendLayout();
            this.groupBoxJetiEXWerte.SuspendLayout();
            this.groupBoxSpektrumWerte.SuspendLayout();
            this.groupBoxAlarme.SuspendLayout();
            this.groupBoxAutostart.SuspendLayout();
            this.groupBoxEinstellungsdatei.SuspendLayout();
            this.SuspendLayout();
            // TabPageKonverter
            this.TabPageKonverter.Controls.Add(this.tabPageEinstellungen);
            this.TabPageKonverter.Controls.Add(this.tabPageCOM);
            this.TabPageKonverter.Location = new Point(12, 12);
            this.TabPageKonverter.Name = "TabPageKonverter";
            this.TabPageKonverter.SelectedIndex = 0;
            this.TabPageKonverter.Size = new Size(976, 660);
            this.TabPageKonverter.SelectedIndexChanged += this.TabPageKonverter_SelectedIndexChanged;
            // tabPageEinstellungen
            this.tabPageEinstellungen.Controls.Add(this.groupBoxAllgemein);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxM_Link_Adressen);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxJetiEXWerte);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxSpektrumWerte);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxAlarme);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxAutostart);
            this.tabPageEinstellungen.Controls.Add(this.groupBoxEinstellungsdatei);
            this.tabPageEinstellungen.Location = new Point(4, 22);
            this.tabPageEinstellungen.Name = "tabPageEinstellungen";
            this.tabPageEinstellungen.Padding = new Padding(3);
            this.tabPageEinstellungen.Size = new Size(968, 634);
            this.tabPageEinstellungen.Text = "Einstellungen";
            // tabPageCOM
            this.tabPageCOM.Controls.Add(this.label45);
            this.tabPageCOM.Controls.Add(this.comboBoxCOMPort);
            this.tabPageCOM.Controls.Add(this.btnOpenPort);
            this.tabPageCOM.Controls.Add(this.btnListPorts);
            this.tabPageCOM.Controls.Add(this.btnClosePort);
            this.tabPageCOM.Controls.Add(this.textBoxComMessage);
            this.tabPageCOM.Controls.Add(this.textBox1);
            this.tabPageCOM.Controls.Add(this.btnMinus);
            this.tabPageCOM.Controls.Add(this.btnPlus);
            this.tabPageCOM.Controls.Add(this.btnEnt);
            this.tabPageCOM.Controls.Add(this.btnEsc);
            this.tabPageCOM.Controls.Add(this.richTextBox_Hinweis_Stromversorgung);
            this.tabPageCOM.Controls.Add(this.button2);
            this.tabPageCOM.Location = new Point(4, 22);
            this.tabPageCOM.Name = "tabPageCOM";
            this.tabPageCOM.Padding = new Padding(3);
            this.tabPageCOM.Size = new Size(968, 634);
            this.tabPageCOM.Text = "COM";
            // groupBoxAllgemein
            this.groupBoxAllgemein.Controls.Add(this.label1);
            this.groupBoxAllgemein.Controls.Add(this.textBoxSeriennummer);
            this.groupBoxAllgemein.Controls.Add(this.label2);
            this.groupBoxAllgemein.Controls.Add(this.maskedTextBoxFirmwareversion);
            this.groupBoxAllgemein.Controls.Add(this.label3);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxDatenrate);
            this.groupBoxAllgemein.Controls.Add(this.label4);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxTelemetrie_Auswahl);
            this.groupBoxAllgemein.Controls.Add(this.label5);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxStromsensor);
            this.groupBoxAllgemein.Controls.Add(this.label6);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxA1Modus);
            this.groupBoxAllgemein.Controls.Add(this.label7);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxA2Modus);
            this.groupBoxAllgemein.Controls.Add(this.label8);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxA3Modus);
            this.groupBoxAllgemein.Controls.Add(this.label9);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxMin_Max_per_Rx);
            this.groupBoxAllgemein.Controls.Add(this.label10);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxKapazitaetsmessung);
            this.groupBoxAllgemein.Controls.Add(this.label11);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxStromoffset_Modus);
            this.groupBoxAllgemein.Controls.Add(this.labelFutabaSlots);
            this.groupBoxAllgemein.Controls.Add(this.labelFrSky_ID);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownFrSky_Adresse);
            this.groupBoxAllgemein.Controls.Add(this.checkBoxfixe_Seriennummer);
            this.groupBoxAllgemein.Controls.Add(this.checkBoxRobbe_T_Box);
            this.groupBoxAllgemein.Controls.Add(this.label12);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownPropblaetter);
            this.groupBoxAllgemein.Controls.Add(this.label13);
            this.groupBoxAllgemein.Controls.Add(this.textBoxMotorpole);
            this.groupBoxAllgemein.Controls.Add(this.label14);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownGetriebeFaktor);
            this.groupBoxAllgemein.Controls.Add(this.label15);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxLimiterModus);
            this.groupBoxAllgemein.Controls.Add(this.label16);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownEnergieLimit);
            this.groupBoxAllgemein.Controls.Add(this.label17);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownVarioSchwelle_Steigen);
            this.groupBoxAllgemein.Controls.Add(this.label18);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownVarioSchwelle_Sinken);
            this.groupBoxAllgemein.Controls.Add(this.label19);
            this.groupBoxAllgemein.Controls.Add(this.numericUpDownVario_Faktor);
            this.groupBoxAllgemein.Controls.Add(this.label20);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxVarioTon);
            this.groupBoxAllgemein.Controls.Add(this.label21);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxVarioFilter);
            this.groupBoxAllgemein.Controls.Add(this.label22);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxVarioausbeiMotor);
            this.groupBoxAllgemein.Controls.Add(this.label23);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxsanftesNullen);
            this.groupBoxAllgemein.Controls.Add(this.label24);
            this.groupBoxAllgemein.Controls.Add(this.comboBoxStopmodus);
            this.groupBoxAllgemein.Controls.Add(this.checkBoxUhr_stellen);
            this.groupBoxAllgemein.Location = new Point(6, 6);
            this.groupBoxAllgemein.Name = "groupBoxAllgemein";
            this.groupBoxAllgemein.Size = new Size(556, 380);
            this.groupBoxAllgemein.Text = "Allgemein";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Text = "Seriennummer";
            // textBoxSeriennummer
            this.textBoxSeriennummer.Location = new Point(130, 22);
            this.textBoxSeriennummer.Name = "textBoxSeriennummer";
            this.textBoxSeriennummer.Size = new Size(120, 20);
            this.textBoxSeriennummer.TextChanged += this.textChanged;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Firmwareversion";
            // maskedTextBoxFirmwareversion
            this.maskedTextBoxFirmwareversion.Location = new Point(130, 47);
            this.maskedTextBoxFirmwareversion.Mask = "0\\.00";
            this.maskedTextBoxFirmwareversion.Name = "maskedTextBoxFirmwareversion";
            this.maskedTextBoxFirmwareversion.Size = new Size(50, 20);
            this.maskedTextBoxFirmwareversion.TextChanged += this.textChanged;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(10, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Datenrate";
            // comboBoxDatenrate
            this.comboBoxDatenrate.Location = new Point(130, 72);
            this.comboBoxDatenrate.Name = "comboBoxDatenrate";
            this.comboBoxDatenrate.Size = new Size(120, 21);
            this.comboBoxDatenrate.TextChanged += this.textChanged;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Text = "Telemetrie";
            // comboBoxTelemetrie_Auswahl
            this.comboBoxTelemetrie_Auswahl.Location = new Point(130, 97);
            this.comboBoxTelemetrie_Auswahl.Name = "comboBoxTelemetrie_Auswahl";
            this.comboBoxTelemetrie_Auswahl.Size = new Size(120, 21);
            this.comboBoxTelemetrie_Auswahl.TextChanged += this.textChanged;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(10, 200);
            this.label5.Name = "label5";
            this.label5.Text = "Stromsensor";
            // comboBoxStromsensor
            this.comboBoxStromsensor.Location = new Point(130, 197);
            this.comboBoxStromsensor.Name = "comboBoxStromsensor";
            this.comboBoxStromsensor.Size = new Size(120, 21);
            this.comboBoxStromsensor.TextChanged += this.textChanged;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(10, 225);
            this.label6.Name = "label6";
            this.label6.Text = "A1 Modus";
            // comboBoxA1Modus
            this.comboBoxA1Modus.Location = new Point(130, 222);
            this.comboBoxA1Modus.Name = "comboBoxA1Modus";
            this.comboBoxA1Modus.Size = new Size(120, 21);
            this.comboBoxA1Modus.TextChanged += this.textChanged;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 250);
            this.label7.Name = "label7";
            this.label7.Text = "A2 Modus";
            // comboBoxA2Modus
            this.comboBoxA2Modus.Location = new Point(130, 247);
            this.comboBoxA2Modus.Name = "comboBoxA2Modus";
            this.comboBoxA2Modus.Size = new Size(120, 21);
            this.comboBoxA2Modus.TextChanged += this.textChanged;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(10, 275);
            this.label8.Name = "label8";
            this.label8.Text = "A3 Modus";
            // comboBoxA3Modus
            this.comboBoxA3Modus.Location = new Point(130, 272);
            this.comboBoxA3Modus.Name = "comboBoxA3Modus";
            this.comboBoxA3Modus.Size = new Size(120, 21);
            this.comboBoxA3Modus.TextChanged += this.textChanged;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 300);
            this.label9.Name = "label9";
            this.label9.Text = "Min/Max per Rx";
            // comboBoxMin_Max_per_Rx
            this.comboBoxMin_Max_per_Rx.Location = new Point(130, 297);
            this.comboBoxMin_Max_per_Rx.Name = "comboBoxMin_Max_per_Rx";
            this.comboBoxMin_Max_per_Rx.Size = new Size(120, 21);
            this.comboBoxMin_Max_per_Rx.TextChanged += this.textChanged;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(10, 325);
            this.label10.Name = "label10";
            this.label10.Text = "Kapazitätsmessung";
            // comboBoxKapazitaetsmessung
            this.comboBoxKapazitaetsmessung.Location = new Point(130, 322);
            this.comboBoxKapazitaetsmessung.Name = "comboBoxKapazitaetsmessung";
            this.comboBoxKapazitaetsmessung.Size = new Size(120, 21);
            this.comboBoxKapazitaetsmessung.TextChanged += this.textChanged;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(10, 350);
            this.label11.Name = "label11";
            this.label11.Text = "Stromoffset";
            // comboBoxStromoffset_Modus
            this.comboBoxStromoffset_Modus.Location = new Point(130, 347);
            this.comboBoxStromoffset_Modus.Name = "comboBoxStromoffset_Modus";
            this.comboBoxStromoffset_Modus.Size = new Size(120, 21);
            this.comboBoxStromoffset_Modus.TextChanged += this.textChanged;
            // labelFutabaSlots
            this.labelFutabaSlots.AutoSize = true;
            this.labelFutabaSlots.Location = new Point(10, 125);
            this.labelFutabaSlots.Name = "labelFutabaSlots";
            this.labelFutabaSlots.Text = "Slots:";
            // labelFrSky_ID
            this.labelFrSky_ID.AutoSize = true;
            this.labelFrSky_ID.Location = new Point(10, 125);
            this.labelFrSky_ID.Name = "labelFrSky_ID";
            this.labelFrSky_ID.Text = "ID";
            this.labelFrSky_ID.Click += this.labelFrSky_ID_Click;
            // numericUpDownFrSky_Adresse
            this.numericUpDownFrSky_Adresse.Location = new Point(130, 122);
            this.numericUpDownFrSky_Adresse.Maximum = new decimal(new int[] { 28, 0, 0, 0 });
            this.numericUpDownFrSky_Adresse.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownFrSky_Adresse.Name = "numericUpDownFrSky_Adresse";
            this.numericUpDownFrSky_Adresse.Size = new Size(50, 20);
            this.numericUpDownFrSky_Adresse.ValueChanged += this.numericUpDownChanged;
            // checkBoxfixe_Seriennummer
            this.checkBoxfixe_Seriennummer.AutoSize = true;
            this.checkBoxfixe_Seriennummer.Location = new Point(10, 147);
            this.checkBoxfixe_Seriennummer.Name = "checkBoxfixe_Seriennummer";
            this.checkBoxfixe_Seriennummer.Text = "fixe Seriennummer";
            this.checkBoxfixe_Seriennummer.CheckStateChanged += this.CheckStateChanged;
            // checkBoxRobbe_T_Box
            this.checkBoxRobbe_T_Box.AutoSize = true;
            this.checkBoxRobbe_T_Box.Location = new Point(10, 172);
            this.checkBoxRobbe_T_Box.Name = "checkBoxRobbe_T_Box";
            this.checkBoxRobbe_T_Box.Text = "Robbe T-Box";
            this.checkBoxRobbe_T_Box.CheckStateChanged += this.CheckStateChanged;
            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(290, 25);
            this.label12.Name = "label12";
            this.label12.Text = "Propellerblätter";
            // numericUpDownPropblaetter
            this.numericUpDownPropblaetter.Location = new Point(420, 22);
            this.numericUpDownPropblaetter.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDownPropblaetter.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPropblaetter.Name = "numericUpDownPropblaetter";
            this.numericUpDownPropblaetter.Size = new Size(80, 20);
            this.numericUpDownPropblaetter.ValueChanged += this.numericUpDownChanged;
            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(290, 50);
            this.label13.Name = "label13";
            this.label13.Text = "Motorpole";
            // textBoxMotorpole
            this.textBoxMotorpole.Location = new Point(420, 47);
            this.textBoxMotorpole.Name = "textBoxMotorpole";
            this.textBoxMotorpole.ReadOnly = true;
            this.textBoxMotorpole.Size = new Size(80, 20);
            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(290, 75);
            this.label14.Name = "label14";
            this.label14.Text = "Getriebefaktor";
            // numericUpDownGetriebeFaktor
            this.numericUpDownGetriebeFaktor.DecimalPlaces = 2;
            this.numericUpDownGetriebeFaktor.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownGetriebeFaktor.Location = new Point(420, 72);
            this.numericUpDownGetriebeFaktor.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            this.numericUpDownGetriebeFaktor.Minimum = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownGetriebeFaktor.Name = "numericUpDownGetriebeFaktor";
            this.numericUpDownGetriebeFaktor.Size = new Size(80, 20);
            this.numericUpDownGetriebeFaktor.ValueChanged += this.numericUpDownChanged;
            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(290, 100);
            this.label15.Name = "label15";
            this.label15.Text = "Limiter";
            // comboBoxLimiterModus
            this.comboBoxLimiterModus.Location = new Point(420, 97);
            this.comboBoxLimiterModus.Name = "comboBoxLimiterModus";
            this.comboBoxLimiterModus.Size = new Size(120, 21);
            this.comboBoxLimiterModus.TextChanged += this.textChanged;
            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(290, 125);
            this.label16.Name = "label16";
            this.label16.Text = "Energielimit [Wh]";
            // numericUpDownEnergieLimit
            this.numericUpDownEnergieLimit.Location = new Point(420, 122);
            this.numericUpDownEnergieLimit.Maximum = new decimal(new int[] { 20000, 0, 0, 0 });
            this.numericUpDownEnergieLimit.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownEnergieLimit.Name = "numericUpDownEnergieLimit";
            this.numericUpDownEnergieLimit.Size = new Size(80, 20);
            this.numericUpDownEnergieLimit.ValueChanged += this.numericUpDownChanged;
            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new Point(290, 150);
            this.label17.Name = "label17";
            this.label17.Text = "Vario steigen [m/s]";
            // numericUpDownVarioSchwelle_Steigen
            this.numericUpDownVarioSchwelle_Steigen.DecimalPlaces = 1;
            this.numericUpDownVarioSchwelle_Steigen.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownVarioSchwelle_Steigen.Location = new Point(420, 147);
            this.numericUpDownVarioSchwelle_Steigen.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownVarioSchwelle_Steigen.Name = "numericUpDownVarioSchwelle_Steigen";
            this.numericUpDownVarioSchwelle_Steigen.Size = new Size(80, 20);
            this.numericUpDownVarioSchwelle_Steigen.ValueChanged += this.numericUpDownChanged;
            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(290, 175);
            this.label18.Name = "label18";
            this.label18.Text = "Vario sinken [m/s]";
            // numericUpDownVarioSchwelle_Sinken
            this.numericUpDownVarioSchwelle_Sinken.DecimalPlaces = 1;
            this.numericUpDownVarioSchwelle_Sinken.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownVarioSchwelle_Sinken.Location = new Point(420, 172);
            this.numericUpDownVarioSchwelle_Sinken.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownVarioSchwelle_Sinken.Name = "numericUpDownVarioSchwelle_Sinken";
            this.numericUpDownVarioSchwelle_Sinken.Size = new Size(80, 20);
            this.numericUpDownVarioSchwelle_Sinken.ValueChanged += this.numericUpDownChanged;
            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(290, 200);
            this.label19.Name = "label19";
            this.label19.Text = "Vario Faktor";
            // numericUpDownVario_Faktor
            this.numericUpDownVario_Faktor.DecimalPlaces = 1;
            this.numericUpDownVario_Faktor.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownVario_Faktor.Location = new Point(420, 197);
            this.numericUpDownVario_Faktor.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownVario_Faktor.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownVario_Faktor.Name = "numericUpDownVario_Faktor";
            this.numericUpDownVario_Faktor.Size = new Size(80, 20);
            this.numericUpDownVario_Faktor.ValueChanged += this.numericUpDownChanged;
            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(290, 225);
            this.label20.Name = "label20";
            this.label20.Text = "Vario Ton";
            // comboBoxVarioTon
            this.comboBoxVarioTon.Location = new Point(420, 222);
            this.comboBoxVarioTon.Name = "comboBoxVarioTon";
            this.comboBoxVarioTon.Size = new Size(120, 21);
            this.comboBoxVarioTon.TextChanged += this.textChanged;
            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new Point(290, 250);
            this.label21.Name = "label21";
            this.label21.Text = "Vario Filter";
            // comboBoxVarioFilter
            this.comboBoxVarioFilter.Location = new Point(420, 247);
            this.comboBoxVarioFilter.Name = "comboBoxVarioFilter";
            this.comboBoxVarioFilter.Size = new Size(120, 21);
            this.comboBoxVarioFilter.TextChanged += this.textChanged;
            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new Point(290, 275);
            this.label22.Name = "label22";
            this.label22.Text = "Vario aus bei Motor";
            // comboBoxVarioausbeiMotor
            this.comboBoxVarioausbeiMotor.Location = new Point(420, 272);
            this.comboBoxVarioausbeiMotor.Name = "comboBoxVarioausbeiMotor";
            this.comboBoxVarioausbeiMotor.Size = new Size(120, 21);
            this.comboBoxVarioausbeiMotor.TextChanged += this.textChanged;
            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new Point(290, 300);
            this.label23.Name = "label23";
            this.label23.Text = "sanftes Nullen";
            // comboBoxsanftesNullen
            this.comboBoxsanftesNullen.Location = new Point(420, 297);
            this.comboBoxsanftesNullen.Name = "comboBoxsanftesNullen";
            this.comboBoxsanftesNullen.Size = new Size(120, 21);
            this.comboBoxsanftesNullen.TextChanged += this.textChanged;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(290, 325);
            this.label24.Name = "label24";
            this.label24.Text = "Stopmodus";
            // comboBoxStopmodus
            this.comboBoxStopmodus.Location = new Point(420, 322);
            this.comboBoxStopmodus.Name = "comboBoxStopmodus";
            this.comboBoxStopmodus.Size = new Size(120, 21);
            this.comboBoxStopmodus.TextChanged += this.textChanged;
            // checkBoxUhr_stellen
            this.checkBoxUhr_stellen.AutoSize = true;
            this.checkBoxUhr_stellen.Location = new Point(290, 347);
            this.checkBoxUhr_stellen.Name = "checkBoxUhr_stellen";
            this.checkBoxUhr_stellen.Text = "Uhr stellen";
            this.checkBoxUhr_stellen.CheckStateChanged += this.CheckStateChanged;
            // groupBoxM_Link_Adressen
            this.groupBoxM_Link_Adressen.Controls.Add(this.label25);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseSpannung);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label26);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseStrom);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label27);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseDrehzahl);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label28);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseKapazitaet);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label29);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseVario);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label30);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseHoehe);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label31);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseHoehengewinn);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label32);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseA1);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label33);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseA2);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label34);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseA3);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label35);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZelle_min);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label36);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ1);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label37);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ2);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label38);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ3);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label39);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ4);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label40);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ5);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label41);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseZ6);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label42);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseEnergie);
            this.groupBoxM_Link_Adressen.Controls.Add(this.label43);
            this.groupBoxM_Link_Adressen.Controls.Add(this.comboBoxMLinkAdresseRestkapazitaet);
            this.groupBoxM_Link_Adressen.Location = new Point(6, 392);
            this.groupBoxM_Link_Adressen.Name = "groupBoxM_Link_Adressen";
            this.groupBoxM_Link_Adressen.Size = new Size(556, 236);
            this.groupBoxM_Link_Adressen.Text = "M-Link Adressen";
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(10, 25);
            this.label25.Name = "label25";
            this.label25.Text = "Spannung";
            // comboBoxMLinkAdresseSpannung
            this.comboBoxMLinkAdresseSpannung.Location = new Point(110, 22);
            this.comboBoxMLinkAdresseSpannung.Name = "comboBoxMLinkAdresseSpannung";
            this.comboBoxMLinkAdresseSpannung.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseSpannung.TextChanged += this.textChanged;
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(10, 54);
            this.label26.Name = "label26";
            this.label26.Text = "Strom";
            // comboBoxMLinkAdresseStrom
            this.comboBoxMLinkAdresseStrom.Location = new Point(110, 51);
            this.comboBoxMLinkAdresseStrom.Name = "comboBoxMLinkAdresseStrom";
            this.comboBoxMLinkAdresseStrom.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseStrom.TextChanged += this.textChanged;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new Point(10, 83);
            this.label27.Name = "label27";
            this.label27.Text = "Drehzahl";
            // comboBoxMLinkAdresseDrehzahl
            this.comboBoxMLinkAdresseDrehzahl.Location = new Point(110, 80);
            this.comboBoxMLinkAdresseDrehzahl.Name = "comboBoxMLinkAdresseDrehzahl";
            this.comboBoxMLinkAdresseDrehzahl.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseDrehzahl.TextChanged += this.textChanged;
            // label28
            this.label28.AutoSize = true;
            this.label28.Location = new Point(10, 112);
            this.label28.Name = "label28";
            this.label28.Text = "Kapazität";
            // comboBoxMLinkAdresseKapazitaet
            this.comboBoxMLinkAdresseKapazitaet.Location = new Point(110, 109);
            this.comboBoxMLinkAdresseKapazitaet.Name = "comboBoxMLinkAdresseKapazitaet";
            this.comboBoxMLinkAdresseKapazitaet.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseKapazitaet.TextChanged += this.textChanged;
            // label29
            this.label29.AutoSize = true;
            this.label29.Location = new Point(10, 141);
            this.label29.Name = "label29";
            this.label29.Text = "Vario";
            // comboBoxMLinkAdresseVario
            this.comboBoxMLinkAdresseVario.Location = new Point(110, 138);
            this.comboBoxMLinkAdresseVario.Name = "comboBoxMLinkAdresseVario";
            this.comboBoxMLinkAdresseVario.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseVario.TextChanged += this.textChanged;
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new Point(10, 170);
            this.label30.Name = "label30";
            this.label30.Text = "Höhe";
            // comboBoxMLinkAdresseHoehe
            this.comboBoxMLinkAdresseHoehe.Location = new Point(110, 167);
            this.comboBoxMLinkAdresseHoehe.Name = "comboBoxMLinkAdresseHoehe";
            this.comboBoxMLinkAdresseHoehe.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseHoehe.TextChanged += this.textChanged;
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new Point(10, 199);
            this.label31.Name = "label31";
            this.label31.Text = "Höhengewinn";
            // comboBoxMLinkAdresseHoehengewinn
            this.comboBoxMLinkAdresseHoehengewinn.Location = new Point(110, 196);
            this.comboBoxMLinkAdresseHoehengewinn.Name = "comboBoxMLinkAdresseHoehengewinn";
            this.comboBoxMLinkAdresseHoehengewinn.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseHoehengewinn.TextChanged += this.textChanged;
            // label32
            this.label32.AutoSize = true;
            this.label32.Location = new Point(192, 25);
            this.label32.Name = "label32";
            this.label32.Text = "A1";
            // comboBoxMLinkAdresseA1
            this.comboBoxMLinkAdresseA1.Location = new Point(292, 22);
            this.comboBoxMLinkAdresseA1.Name = "comboBoxMLinkAdresseA1";
            this.comboBoxMLinkAdresseA1.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseA1.TextChanged += this.textChanged;
            // label33
            this.label33.AutoSize = true;
            this.label33.Location = new Point(192, 54);
            this.label33.Name = "label33";
            this.label33.Text = "A2";
            // comboBoxMLinkAdresseA2
            this.comboBoxMLinkAdresseA2.Location = new Point(292, 51);
            this.comboBoxMLinkAdresseA2.Name = "comboBoxMLinkAdresseA2";
            this.comboBoxMLinkAdresseA2.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseA2.TextChanged += this.textChanged;
            // label34
            this.label34.AutoSize = true;
            this.label34.Location = new Point(192, 83);
            this.label34.Name = "label34";
            this.label34.Text = "A3";
            // comboBoxMLinkAdresseA3
            this.comboBoxMLinkAdresseA3.Location = new Point(292, 80);
            this.comboBoxMLinkAdresseA3.Name = "comboBoxMLinkAdresseA3";
            this.comboBoxMLinkAdresseA3.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseA3.TextChanged += this.textChanged;
            // label35
            this.label35.AutoSize = true;
            this.label35.Location = new Point(192, 112);
            this.label35.Name = "label35";
            this.label35.Text = "Zelle min";
            // comboBoxMLinkAdresseZelle_min
            this.comboBoxMLinkAdresseZelle_min.Location = new Point(292, 109);
            this.comboBoxMLinkAdresseZelle_min.Name = "comboBoxMLinkAdresseZelle_min";
            this.comboBoxMLinkAdresseZelle_min.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZelle_min.TextChanged += this.textChanged;
            // label36
            this.label36.AutoSize = true;
            this.label36.Location = new Point(192, 141);
            this.label36.Name = "label36";
            this.label36.Text = "Zelle 1";
            // comboBoxMLinkAdresseZ1
            this.comboBoxMLinkAdresseZ1.Location = new Point(292, 138);
            this.comboBoxMLinkAdresseZ1.Name = "comboBoxMLinkAdresseZ1";
            this.comboBoxMLinkAdresseZ1.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ1.TextChanged += this.textChanged;
            // label37
            this.label37.AutoSize = true;
            this.label37.Location = new Point(192, 170);
            this.label37.Name = "label37";
            this.label37.Text = "Zelle 2";
            // comboBoxMLinkAdresseZ2
            this.comboBoxMLinkAdresseZ2.Location = new Point(292, 167);
            this.comboBoxMLinkAdresseZ2.Name = "comboBoxMLinkAdresseZ2";
            this.comboBoxMLinkAdresseZ2.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ2.TextChanged += this.textChanged;
            // label38
            this.label38.AutoSize = true;
            this.label38.Location = new Point(192, 199);
            this.label38.Name = "label38";
            this.label38.Text = "Zelle 3";
            // comboBoxMLinkAdresseZ3
            this.comboBoxMLinkAdresseZ3.Location = new Point(292, 196);
            this.comboBoxMLinkAdresseZ3.Name = "comboBoxMLinkAdresseZ3";
            this.comboBoxMLinkAdresseZ3.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ3.TextChanged += this.textChanged;
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new Point(374, 25);
            this.label39.Name = "label39";
            this.label39.Text = "Zelle 4";
            // comboBoxMLinkAdresseZ4
            this.comboBoxMLinkAdresseZ4.Location = new Point(474, 22);
            this.comboBoxMLinkAdresseZ4.Name = "comboBoxMLinkAdresseZ4";
            this.comboBoxMLinkAdresseZ4.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ4.TextChanged += this.textChanged;
            // label40
            this.label40.AutoSize = true;
            this.label40.Location = new Point(374, 54);
            this.label40.Name = "label40";
            this.label40.Text = "Zelle 5";
            // comboBoxMLinkAdresseZ5
            this.comboBoxMLinkAdresseZ5.Location = new Point(474, 51);
            this.comboBoxMLinkAdresseZ5.Name = "comboBoxMLinkAdresseZ5";
            this.comboBoxMLinkAdresseZ5.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ5.TextChanged += this.textChanged;
            // label41
            this.label41.AutoSize = true;
            this.label41.Location = new Point(374, 83);
            this.label41.Name = "label41";
            this.label41.Text = "Zelle 6";
            // comboBoxMLinkAdresseZ6
            this.comboBoxMLinkAdresseZ6.Location = new Point(474, 80);
            this.comboBoxMLinkAdresseZ6.Name = "comboBoxMLinkAdresseZ6";
            this.comboBoxMLinkAdresseZ6.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseZ6.TextChanged += this.textChanged;
            // label42
            this.label42.AutoSize = true;
            this.label42.Location = new Point(374, 112);
            this.label42.Name = "label42";
            this.label42.Text = "Energie";
            // comboBoxMLinkAdresseEnergie
            this.comboBoxMLinkAdresseEnergie.Location = new Point(474, 109);
            this.comboBoxMLinkAdresseEnergie.Name = "comboBoxMLinkAdresseEnergie";
            this.comboBoxMLinkAdresseEnergie.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseEnergie.TextChanged += this.textChanged;
            // label43
            this.label43.AutoSize = true;
            this.label43.Location = new Point(374, 141);
            this.label43.Name = "label43";
            this.label43.Text = "Restkapazität";
            // comboBoxMLinkAdresseRestkapazitaet
            this.comboBoxMLinkAdresseRestkapazitaet.Location = new Point(474, 138);
            this.comboBoxMLinkAdresseRestkapazitaet.Name = "comboBoxMLinkAdresseRestkapazitaet";
            this.comboBoxMLinkAdresseRestkapazitaet.Size = new Size(50, 21);
            this.comboBoxMLinkAdresseRestkapazitaet.TextChanged += this.textChanged;
            // groupBoxJetiEXWerte
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX2);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX3);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX4);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX5);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX6);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX7);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX8);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX9);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX10);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX11);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX12);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX13);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX14);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX15);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX16);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX17);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX18);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX19);
            this.groupBoxJetiEXWerte.Controls.Add(this.checkBoxJetiEX20);
            this.groupBoxJetiEXWerte.Controls.Add(this.labelJetiEXWerteaktiviert);
            this.groupBoxJetiEXWerte.Location = new Point(6, 392);
            this.groupBoxJetiEXWerte.Name = "groupBoxJetiEXWerte";
            this.groupBoxJetiEXWerte.Size = new Size(556, 236);
            this.groupBoxJetiEXWerte.Text = "Jeti EX Werte";
            // checkBoxJetiEX2
            this.checkBoxJetiEX2.AutoSize = true;
            this.checkBoxJetiEX2.Location = new Point(10, 22);
            this.checkBoxJetiEX2.Name = "checkBoxJetiEX2";
            this.checkBoxJetiEX2.Text = "Spannung";
            this.checkBoxJetiEX2.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX3
            this.checkBoxJetiEX3.AutoSize = true;
            this.checkBoxJetiEX3.Location = new Point(10, 48);
            this.checkBoxJetiEX3.Name = "checkBoxJetiEX3";
            this.checkBoxJetiEX3.Text = "Strom";
            this.checkBoxJetiEX3.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX4
            this.checkBoxJetiEX4.AutoSize = true;
            this.checkBoxJetiEX4.Location = new Point(10, 74);
            this.checkBoxJetiEX4.Name = "checkBoxJetiEX4";
            this.checkBoxJetiEX4.Text = "Drehzahl";
            this.checkBoxJetiEX4.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX5
            this.checkBoxJetiEX5.AutoSize = true;
            this.checkBoxJetiEX5.Location = new Point(10, 100);
            this.checkBoxJetiEX5.Name = "checkBoxJetiEX5";
            this.checkBoxJetiEX5.Text = "Kapazität";
            this.checkBoxJetiEX5.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX6
            this.checkBoxJetiEX6.AutoSize = true;
            this.checkBoxJetiEX6.Location = new Point(10, 126);
            this.checkBoxJetiEX6.Name = "checkBoxJetiEX6";
            this.checkBoxJetiEX6.Text = "Vario";
            this.checkBoxJetiEX6.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX7
            this.checkBoxJetiEX7.AutoSize = true;
            this.checkBoxJetiEX7.Location = new Point(10, 152);
            this.checkBoxJetiEX7.Name = "checkBoxJetiEX7";
            this.checkBoxJetiEX7.Text = "Höhe";
            this.checkBoxJetiEX7.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX8
            this.checkBoxJetiEX8.AutoSize = true;
            this.checkBoxJetiEX8.Location = new Point(10, 178);
            this.checkBoxJetiEX8.Name = "checkBoxJetiEX8";
            this.checkBoxJetiEX8.Text = "Höhengewinn";
            this.checkBoxJetiEX8.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX9
            this.checkBoxJetiEX9.AutoSize = true;
            this.checkBoxJetiEX9.Location = new Point(192, 22);
            this.checkBoxJetiEX9.Name = "checkBoxJetiEX9";
            this.checkBoxJetiEX9.Text = "A1";
            this.checkBoxJetiEX9.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX10
            this.checkBoxJetiEX10.AutoSize = true;
            this.checkBoxJetiEX10.Location = new Point(192, 48);
            this.checkBoxJetiEX10.Name = "checkBoxJetiEX10";
            this.checkBoxJetiEX10.Text = "A2";
            this.checkBoxJetiEX10.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX11
            this.checkBoxJetiEX11.AutoSize = true;
            this.checkBoxJetiEX11.Location = new Point(192, 74);
            this.checkBoxJetiEX11.Name = "checkBoxJetiEX11";
            this.checkBoxJetiEX11.Text = "A3";
            this.checkBoxJetiEX11.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX12
            this.checkBoxJetiEX12.AutoSize = true;
            this.checkBoxJetiEX12.Location = new Point(192, 100);
            this.checkBoxJetiEX12.Name = "checkBoxJetiEX12";
            this.checkBoxJetiEX12.Text = "Zelle min";
            this.checkBoxJetiEX12.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX13
            this.checkBoxJetiEX13.AutoSize = true;
            this.checkBoxJetiEX13.Location = new Point(192, 126);
            this.checkBoxJetiEX13.Name = "checkBoxJetiEX13";
            this.checkBoxJetiEX13.Text = "Zelle 1";
            this.checkBoxJetiEX13.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX14
            this.checkBoxJetiEX14.AutoSize = true;
            this.checkBoxJetiEX14.Location = new Point(192, 152);
            this.checkBoxJetiEX14.Name = "checkBoxJetiEX14";
            this.checkBoxJetiEX14.Text = "Zelle 2";
            this.checkBoxJetiEX14.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX15
            this.checkBoxJetiEX15.AutoSize = true;
            this.checkBoxJetiEX15.Location = new Point(192, 178);
            this.checkBoxJetiEX15.Name = "checkBoxJetiEX15";
            this.checkBoxJetiEX15.Text = "Zelle 3";
            this.checkBoxJetiEX15.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX16
            this.checkBoxJetiEX16.AutoSize = true;
            this.checkBoxJetiEX16.Location = new Point(374, 22);
            this.checkBoxJetiEX16.Name = "checkBoxJetiEX16";
            this.checkBoxJetiEX16.Text = "Zelle 4";
            this.checkBoxJetiEX16.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX17
            this.checkBoxJetiEX17.AutoSize = true;
            this.checkBoxJetiEX17.Location = new Point(374, 48);
            this.checkBoxJetiEX17.Name = "checkBoxJetiEX17";
            this.checkBoxJetiEX17.Text = "Zelle 5";
            this.checkBoxJetiEX17.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX18
            this.checkBoxJetiEX18.AutoSize = true;
            this.checkBoxJetiEX18.Location = new Point(374, 74);
            this.checkBoxJetiEX18.Name = "checkBoxJetiEX18";
            this.checkBoxJetiEX18.Text = "Zelle 6";
            this.checkBoxJetiEX18.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX19
            this.checkBoxJetiEX19.AutoSize = true;
            this.checkBoxJetiEX19.Location = new Point(374, 100);
            this.checkBoxJetiEX19.Name = "checkBoxJetiEX19";
            this.checkBoxJetiEX19.Text = "Energie";
            this.checkBoxJetiEX19.CheckStateChanged += this.CheckStateChanged;
            // checkBoxJetiEX20
            this.checkBoxJetiEX20.AutoSize = true;
            this.checkBoxJetiEX20.Location = new Point(374, 126);
            this.checkBoxJetiEX20.Name = "checkBoxJetiEX20";
            this.checkBoxJetiEX20.Text = "Restkapazität";
            this.checkBoxJetiEX20.CheckStateChanged += this.CheckStateChanged;
            // labelJetiEXWerteaktiviert
            this.labelJetiEXWerteaktiviert.AutoSize = true;
            this.labelJetiEXWerteaktiviert.Location = new Point(10, 208);
            this.labelJetiEXWerteaktiviert.Name = "labelJetiEXWerteaktiviert";
            this.labelJetiEXWerteaktiviert.Text = "0 Wert aktiviert";
            // groupBoxSpektrumWerte
            this.groupBoxSpektrumWerte.Controls.Add(this.checkBoxSpektrum1);
            this.groupBoxSpektrumWerte.Controls.Add(this.checkBoxSpektrum2);
            this.groupBoxSpektrumWerte.Controls.Add(this.checkBoxSpektrum3);
            this.groupBoxSpektrumWerte.Controls.Add(this.checkBoxSpektrum4);
            this.groupBoxSpektrumWerte.Controls.Add(this.label44);
            this.groupBoxSpektrumWerte.Controls.Add(this.numericUpDownSpektrumNummer);
            this.groupBoxSpektrumWerte.Location = new Point(6, 392);
            this.groupBoxSpektrumWerte.Name = "groupBoxSpektrumWerte";
            this.groupBoxSpektrumWerte.Size = new Size(556, 236);
            this.groupBoxSpektrumWerte.Text = "Spektrum Sensoren";
            // checkBoxSpektrum1
            this.checkBoxSpektrum1.AutoSize = true;
            this.checkBoxSpektrum1.Location = new Point(10, 22);
            this.checkBoxSpektrum1.Name = "checkBoxSpektrum1";
            this.checkBoxSpektrum1.Text = "Strom";
            this.checkBoxSpektrum1.CheckStateChanged += this.CheckStateChanged;
            // checkBoxSpektrum2
            this.checkBoxSpektrum2.AutoSize = true;
            this.checkBoxSpektrum2.Location = new Point(10, 48);
            this.checkBoxSpektrum2.Name = "checkBoxSpektrum2";
            this.checkBoxSpektrum2.Text = "Spannung";
            this.checkBoxSpektrum2.CheckStateChanged += this.CheckStateChanged;
            // checkBoxSpektrum3
            this.checkBoxSpektrum3.AutoSize = true;
            this.checkBoxSpektrum3.Location = new Point(10, 74);
            this.checkBoxSpektrum3.Name = "checkBoxSpektrum3";
            this.checkBoxSpektrum3.Text = "Höhe / Vario";
            this.checkBoxSpektrum3.CheckStateChanged += this.CheckStateChanged;
            // checkBoxSpektrum4
            this.checkBoxSpektrum4.AutoSize = true;
            this.checkBoxSpektrum4.Location = new Point(10, 100);
            this.checkBoxSpektrum4.Name = "checkBoxSpektrum4";
            this.checkBoxSpektrum4.Text = "Temperatur";
            this.checkBoxSpektrum4.CheckStateChanged += this.CheckStateChanged;
            // label44
            this.label44.AutoSize = true;
            this.label44.Location = new Point(10, 133);
            this.label44.Name = "label44";
            this.label44.Text = "Sensornummer";
            // numericUpDownSpektrumNummer
            this.numericUpDownSpektrumNummer.Location = new Point(130, 130);
            this.numericUpDownSpektrumNummer.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericUpDownSpektrumNummer.Name = "numericUpDownSpektrumNummer";
            this.numericUpDownSpektrumNummer.Size = new Size(50, 20);
            this.numericUpDownSpektrumNummer.ValueChanged += this.numericUpDownChanged;
            // groupBoxAlarme
            this.groupBoxAlarme.Controls.Add(this.checkBoxStrom);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownStrom);
            this.groupBoxAlarme.Controls.Add(this.checkBoxStartSpannung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownStartSpannung);
            this.groupBoxAlarme.Controls.Add(this.checkBoxSpannung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownSpannung);
            this.groupBoxAlarme.Controls.Add(this.checkBoxKapazitaet);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownKapazitaet);
            this.groupBoxAlarme.Controls.Add(this.checkBoxHoehe);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownHoehe);
            this.groupBoxAlarme.Controls.Add(this.checkBoxRxSpannung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownRxSpannung);
            this.groupBoxAlarme.Controls.Add(this.checkBoxZellenspannung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownZellenSpannung);
            this.groupBoxAlarme.Controls.Add(this.checkBoxEnergie);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownEnergie);
            this.groupBoxAlarme.Controls.Add(this.checkBoxA1Alarm);
            this.groupBoxAlarme.Controls.Add(this.comboBox_A1Alarm_Richtung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownA1Alarm);
            this.groupBoxAlarme.Controls.Add(this.labelA1_Einheit);
            this.groupBoxAlarme.Controls.Add(this.checkBoxA2Alarm);
            this.groupBoxAlarme.Controls.Add(this.comboBox_A2Alarm_Richtung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownA2Alarm);
            this.groupBoxAlarme.Controls.Add(this.labelA2_Einheit);
            this.groupBoxAlarme.Controls.Add(this.checkBoxA3Alarm);
            this.groupBoxAlarme.Controls.Add(this.comboBox_A3Alarm_Richtung);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownA3Alarm);
            this.groupBoxAlarme.Controls.Add(this.labelA3_Einheit);
            this.groupBoxAlarme.Controls.Add(this.checkBoxrpmmin);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownrpmmin);
            this.groupBoxAlarme.Controls.Add(this.checkBoxrpmmax);
            this.groupBoxAlarme.Controls.Add(this.numericUpDownrpmmax);
            this.groupBoxAlarme.Location = new Point(568, 6);
            this.groupBoxAlarme.Name = "groupBoxAlarme";
            this.groupBoxAlarme.Size = new Size(394, 362);
            this.groupBoxAlarme.Text = "Alarme";
            // checkBoxStrom
            this.checkBoxStrom.AutoSize = true;
            this.checkBoxStrom.Location = new Point(10, 22);
            this.checkBoxStrom.Name = "checkBoxStrom";
            this.checkBoxStrom.Text = "Strom [A]";
            this.checkBoxStrom.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownStrom
            this.numericUpDownStrom.Location = new Point(200, 22);
            this.numericUpDownStrom.Maximum = new decimal(new int[] { 400, 0, 0, 0 });
            this.numericUpDownStrom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStrom.Name = "numericUpDownStrom";
            this.numericUpDownStrom.Size = new Size(80, 20);
            this.numericUpDownStrom.ValueChanged += this.numericUpDownChanged;
            // checkBoxStartSpannung
            this.checkBoxStartSpannung.AutoSize = true;
            this.checkBoxStartSpannung.Location = new Point(10, 48);
            this.checkBoxStartSpannung.Name = "checkBoxStartSpannung";
            this.checkBoxStartSpannung.Text = "Startspannung [V]";
            this.checkBoxStartSpannung.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownStartSpannung
            this.numericUpDownStartSpannung.DecimalPlaces = 1;
            this.numericUpDownStartSpannung.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownStartSpannung.Location = new Point(200, 48);
            this.numericUpDownStartSpannung.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownStartSpannung.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownStartSpannung.Name = "numericUpDownStartSpannung";
            this.numericUpDownStartSpannung.Size = new Size(80, 20);
            this.numericUpDownStartSpannung.ValueChanged += this.numericUpDownChanged;
            // checkBoxSpannung
            this.checkBoxSpannung.AutoSize = true;
            this.checkBoxSpannung.Location = new Point(10, 74);
            this.checkBoxSpannung.Name = "checkBoxSpannung";
            this.checkBoxSpannung.Text = "Spannung [V]";
            this.checkBoxSpannung.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownSpannung
            this.numericUpDownSpannung.DecimalPlaces = 1;
            this.numericUpDownSpannung.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDownSpannung.Location = new Point(200, 74);
            this.numericUpDownSpannung.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDownSpannung.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownSpannung.Name = "numericUpDownSpannung";
            this.numericUpDownSpannung.Size = new Size(80, 20);
            this.numericUpDownSpannung.ValueChanged += this.numericUpDownChanged;
            // checkBoxKapazitaet
            this.checkBoxKapazitaet.AutoSize = true;
            this.checkBoxKapazitaet.Location = new Point(10, 100);
            this.checkBoxKapazitaet.Name = "checkBoxKapazitaet";
            this.checkBoxKapazitaet.Text = "Kapazität [mAh]";
            this.checkBoxKapazitaet.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownKapazitaet
            this.numericUpDownKapazitaet.Location = new Point(200, 100);
            this.numericUpDownKapazitaet.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.numericUpDownKapazitaet.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownKapazitaet.Name = "numericUpDownKapazitaet";
            this.numericUpDownKapazitaet.Size = new Size(80, 20);
            this.numericUpDownKapazitaet.ValueChanged += this.numericUpDownChanged;
            // checkBoxHoehe
            this.checkBoxHoehe.AutoSize = true;
            this.checkBoxHoehe.Location = new Point(10, 126);
            this.checkBoxHoehe.Name = "checkBoxHoehe";
            this.checkBoxHoehe.Text = "Höhe [m]";
            this.checkBoxHoehe.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownHoehe
            this.numericUpDownHoehe.Location = new Point(200, 126);
            this.numericUpDownHoehe.Maximum = new decimal(new int[] { 4000, 0, 0, 0 });
            this.numericUpDownHoehe.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDownHoehe.Name = "numericUpDownHoehe";
            this.numericUpDownHoehe.Size = new Size(80, 20);
            this.numericUpDownHoehe.ValueChanged += this.numericUpDownChanged;
            // checkBoxRxSpannung
            this.checkBoxRxSpannung.AutoSize = true;
            this.checkBoxRxSpannung.Location = new Point(10, 152);
            this.checkBoxRxSpannung.Name = "checkBoxRxSpannung";
            this.checkBoxRxSpannung.Text = "Rx Spannung [V]";
            this.checkBoxRxSpannung.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownRxSpannung
            this.numericUpDownRxSpannung.DecimalPlaces = 2;
            this.numericUpDownRxSpannung.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownRxSpannung.Location = new Point(200, 152);
            this.numericUpDownRxSpannung.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            this.numericUpDownRxSpannung.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.numericUpDownRxSpannung.Name = "numericUpDownRxSpannung";
            this.numericUpDownRxSpannung.Size = new Size(80, 20);
            this.numericUpDownRxSpannung.ValueChanged += this.numericUpDownChanged;
            // checkBoxZellenspannung
            this.checkBoxZellenspannung.AutoSize = true;
            this.checkBoxZellenspannung.Location = new Point(10, 178);
            this.checkBoxZellenspannung.Name = "checkBoxZellenspannung";
            this.checkBoxZellenspannung.Text = "Zellenspannung [V]";
            this.checkBoxZellenspannung.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownZellenSpannung
            this.numericUpDownZellenSpannung.DecimalPlaces = 2;
            this.numericUpDownZellenSpannung.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.numericUpDownZellenSpannung.Location = new Point(200, 178);
            this.numericUpDownZellenSpannung.Maximum = new decimal(new int[] { 45, 0, 0, 65536 });
            this.numericUpDownZellenSpannung.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownZellenSpannung.Name = "numericUpDownZellenSpannung";
            this.numericUpDownZellenSpannung.Size = new Size(80, 20);
            this.numericUpDownZellenSpannung.ValueChanged += this.numericUpDownChanged;
            // checkBoxEnergie
            this.checkBoxEnergie.AutoSize = true;
            this.checkBoxEnergie.Location = new Point(10, 204);
            this.checkBoxEnergie.Name = "checkBoxEnergie";
            this.checkBoxEnergie.Text = "Energie [Wh]";
            this.checkBoxEnergie.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownEnergie
            this.numericUpDownEnergie.Location = new Point(200, 204);
            this.numericUpDownEnergie.Maximum = new decimal(new int[] { 30000, 0, 0, 0 });
            this.numericUpDownEnergie.Name = "numericUpDownEnergie";
            this.numericUpDownEnergie.Size = new Size(80, 20);
            this.numericUpDownEnergie.ValueChanged += this.numericUpDownChanged;
            // checkBoxA1Alarm
            this.checkBoxA1Alarm.AutoSize = true;
            this.checkBoxA1Alarm.Location = new Point(10, 230);
            this.checkBoxA1Alarm.Name = "checkBoxA1Alarm";
            this.checkBoxA1Alarm.Text = "A1";
            this.checkBoxA1Alarm.CheckStateChanged += this.CheckStateChanged;
            // comboBox_A1Alarm_Richtung
            this.comboBox_A1Alarm_Richtung.Location = new Point(140, 230);
            this.comboBox_A1Alarm_Richtung.Name = "comboBox_A1Alarm_Richtung";
            this.comboBox_A1Alarm_Richtung.Size = new Size(50, 21);
            this.comboBox_A1Alarm_Richtung.TextChanged += this.textChanged;
            // numericUpDownA1Alarm
            this.numericUpDownA1Alarm.Location = new Point(200, 230);
            this.numericUpDownA1Alarm.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownA1Alarm.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownA1Alarm.Name = "numericUpDownA1Alarm";
            this.numericUpDownA1Alarm.Size = new Size(80, 20);
            this.numericUpDownA1Alarm.ValueChanged += this.numericUpDownChanged;
            // labelA1_Einheit
            this.labelA1_Einheit.AutoSize = true;
            this.labelA1_Einheit.Location = new Point(290, 233);
            this.labelA1_Einheit.Name = "labelA1_Einheit";
            this.labelA1_Einheit.Text = "";
            // checkBoxA2Alarm
            this.checkBoxA2Alarm.AutoSize = true;
            this.checkBoxA2Alarm.Location = new Point(10, 256);
            this.checkBoxA2Alarm.Name = "checkBoxA2Alarm";
            this.checkBoxA2Alarm.Text = "A2";
            this.checkBoxA2Alarm.CheckStateChanged += this.CheckStateChanged;
            // comboBox_A2Alarm_Richtung
            this.comboBox_A2Alarm_Richtung.Location = new Point(140, 256);
            this.comboBox_A2Alarm_Richtung.Name = "comboBox_A2Alarm_Richtung";
            this.comboBox_A2Alarm_Richtung.Size = new Size(50, 21);
            this.comboBox_A2Alarm_Richtung.TextChanged += this.textChanged;
            // numericUpDownA2Alarm
            this.numericUpDownA2Alarm.Location = new Point(200, 256);
            this.numericUpDownA2Alarm.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownA2Alarm.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownA2Alarm.Name = "numericUpDownA2Alarm";
            this.numericUpDownA2Alarm.Size = new Size(80, 20);
            this.numericUpDownA2Alarm.ValueChanged += this.numericUpDownChanged;
            // labelA2_Einheit
            this.labelA2_Einheit.AutoSize = true;
            this.labelA2_Einheit.Location = new Point(290, 259);
            this.labelA2_Einheit.Name = "labelA2_Einheit";
            this.labelA2_Einheit.Text = "";
            // checkBoxA3Alarm
            this.checkBoxA3Alarm.AutoSize = true;
            this.checkBoxA3Alarm.Location = new Point(10, 282);
            this.checkBoxA3Alarm.Name = "checkBoxA3Alarm";
            this.checkBoxA3Alarm.Text = "A3";
            this.checkBoxA3Alarm.CheckStateChanged += this.CheckStateChanged;
            // comboBox_A3Alarm_Richtung
            this.comboBox_A3Alarm_Richtung.Location = new Point(140, 282);
            this.comboBox_A3Alarm_Richtung.Name = "comboBox_A3Alarm_Richtung";
            this.comboBox_A3Alarm_Richtung.Size = new Size(50, 21);
            this.comboBox_A3Alarm_Richtung.TextChanged += this.textChanged;
            // numericUpDownA3Alarm
            this.numericUpDownA3Alarm.Location = new Point(200, 282);
            this.numericUpDownA3Alarm.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDownA3Alarm.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.numericUpDownA3Alarm.Name = "numericUpDownA3Alarm";
            this.numericUpDownA3Alarm.Size = new Size(80, 20);
            this.numericUpDownA3Alarm.ValueChanged += this.numericUpDownChanged;
            // labelA3_Einheit
            this.labelA3_Einheit.AutoSize = true;
            this.labelA3_Einheit.Location = new Point(290, 285);
            this.labelA3_Einheit.Name = "labelA3_Einheit";
            this.labelA3_Einheit.Text = "";
            // checkBoxrpmmin
            this.checkBoxrpmmin.AutoSize = true;
            this.checkBoxrpmmin.Location = new Point(10, 308);
            this.checkBoxrpmmin.Name = "checkBoxrpmmin";
            this.checkBoxrpmmin.Text = "Drehzahl min [U/min]";
            this.checkBoxrpmmin.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownrpmmin
            this.numericUpDownrpmmin.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownrpmmin.Location = new Point(200, 308);
            this.numericUpDownrpmmin.Maximum = new decimal(new int[] { 300000, 0, 0, 0 });
            this.numericUpDownrpmmin.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownrpmmin.Name = "numericUpDownrpmmin";
            this.numericUpDownrpmmin.Size = new Size(80, 20);
            this.numericUpDownrpmmin.ValueChanged += this.numericUpDownChanged;
            // checkBoxrpmmax
            this.checkBoxrpmmax.AutoSize = true;
            this.checkBoxrpmmax.Location = new Point(10, 334);
            this.checkBoxrpmmax.Name = "checkBoxrpmmax";
            this.checkBoxrpmmax.Text = "Drehzahl max [U/min]";
            this.checkBoxrpmmax.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownrpmmax
            this.numericUpDownrpmmax.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownrpmmax.Location = new Point(200, 334);
            this.numericUpDownrpmmax.Maximum = new decimal(new int[] { 300000, 0, 0, 0 });
            this.numericUpDownrpmmax.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownrpmmax.Name = "numericUpDownrpmmax";
            this.numericUpDownrpmmax.Size = new Size(80, 20);
            this.numericUpDownrpmmax.ValueChanged += this.numericUpDownChanged;
            // groupBoxAutostart
            this.groupBoxAutostart.Controls.Add(this.checkBoxAutostartStrom);
            this.groupBoxAutostart.Controls.Add(this.numericUpDownAutostartStrom);
            this.groupBoxAutostart.Controls.Add(this.checkBoxAutostartRx);
            this.groupBoxAutostart.Controls.Add(this.comboBoxAutostartRx);
            this.groupBoxAutostart.Controls.Add(this.checkBoxAutostartZeit);
            this.groupBoxAutostart.Controls.Add(this.numericUpDownAutostartZeit);
            this.groupBoxAutostart.Location = new Point(568, 374);
            this.groupBoxAutostart.Name = "groupBoxAutostart";
            this.groupBoxAutostart.Size = new Size(394, 104);
            this.groupBoxAutostart.Text = "Autostart";
            // checkBoxAutostartStrom
            this.checkBoxAutostartStrom.AutoSize = true;
            this.checkBoxAutostartStrom.Location = new Point(10, 22);
            this.checkBoxAutostartStrom.Name = "checkBoxAutostartStrom";
            this.checkBoxAutostartStrom.Text = "Strom [A]";
            this.checkBoxAutostartStrom.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownAutostartStrom
            this.numericUpDownAutostartStrom.Location = new Point(200, 22);
            this.numericUpDownAutostartStrom.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDownAutostartStrom.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownAutostartStrom.Name = "numericUpDownAutostartStrom";
            this.numericUpDownAutostartStrom.Size = new Size(80, 20);
            this.numericUpDownAutostartStrom.ValueChanged += this.numericUpDownChanged;
            // checkBoxAutostartRx
            this.checkBoxAutostartRx.AutoSize = true;
            this.checkBoxAutostartRx.Location = new Point(10, 48);
            this.checkBoxAutostartRx.Name = "checkBoxAutostartRx";
            this.checkBoxAutostartRx.Text = "Rx Signal [ms]";
            this.checkBoxAutostartRx.CheckStateChanged += this.CheckStateChanged;
            // comboBoxAutostartRx
            this.comboBoxAutostartRx.Items.AddRange(new object[] {
            "1,1",
            "1,2",
            "1,3",
            "1,4",
            "1,5",
            "1,6",
            "1,7",
            "1,8",
            "1,9",
            "RXein"});
            this.comboBoxAutostartRx.Location = new Point(200, 48);
            this.comboBoxAutostartRx.Name = "comboBoxAutostartRx";
            this.comboBoxAutostartRx.Size = new Size(80, 21);
            this.comboBoxAutostartRx.TextChanged += this.textChanged;
            // checkBoxAutostartZeit
            this.checkBoxAutostartZeit.AutoSize = true;
            this.checkBoxAutostartZeit.Location = new Point(10, 74);
            this.checkBoxAutostartZeit.Name = "checkBoxAutostartZeit";
            this.checkBoxAutostartZeit.Text = "Zeit [s]";
            this.checkBoxAutostartZeit.CheckStateChanged += this.CheckStateChanged;
            // numericUpDownAutostartZeit
            this.numericUpDownAutostartZeit.Location = new Point(200, 74);
            this.numericUpDownAutostartZeit.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            this.numericUpDownAutostartZeit.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDownAutostartZeit.Name = "numericUpDownAutostartZeit";
            this.numericUpDownAutostartZeit.Size = new Size(80, 20);
            this.numericUpDownAutostartZeit.ValueChanged += this.numericUpDownChanged;
            // groupBoxEinstellungsdatei
            this.groupBoxEinstellungsdatei.Controls.Add(this.btnEinstSichern);
            this.groupBoxEinstellungsdatei.Controls.Add(this.btnEinstDefault);
            this.groupBoxEinstellungsdatei.Controls.Add(this.btnZuruecksetzen);
            this.groupBoxEinstellungsdatei.Controls.Add(this.button1);
            this.groupBoxEinstellungsdatei.Controls.Add(this.btnEinstAbbruch);
            this.groupBoxEinstellungsdatei.Controls.Add(this.labelRot);
            this.groupBoxEinstellungsdatei.Controls.Add(this.labelGelb);
            this.groupBoxEinstellungsdatei.Controls.Add(this.labelGruen);
            this.groupBoxEinstellungsdatei.Location = new Point(568, 484);
            this.groupBoxEinstellungsdatei.Name = "groupBoxEinstellungsdatei";
            this.groupBoxEinstellungsdatei.Size = new Size(394, 144);
            this.groupBoxEinstellungsdatei.Text = "Einstellungsdatei";
            // btnEinstSichern
            this.btnEinstSichern.Location = new Point(10, 22);
            this.btnEinstSichern.Name = "btnEinstSichern";
            this.btnEinstSichern.Size = new Size(120, 25);
            this.btnEinstSichern.Text = "Sichern";
            this.btnEinstSichern.Click += this.btnEinstSichern_Click;
            // btnEinstDefault
            this.btnEinstDefault.Location = new Point(136, 22);
            this.btnEinstDefault.Name = "btnEinstDefault";
            this.btnEinstDefault.Size = new Size(120, 25);
            this.btnEinstDefault.Text = "Grundeinstellungen";
            this.btnEinstDefault.Click += this.btnEinstDefault_Click;
            // btnZuruecksetzen
            this.btnZuruecksetzen.Location = new Point(10, 53);
            this.btnZuruecksetzen.Name = "btnZuruecksetzen";
            this.btnZuruecksetzen.Size = new Size(120, 25);
            this.btnZuruecksetzen.Text = "Zurücksetzen";
            this.btnZuruecksetzen.Click += this.btnZuruecksetzen_Click;
            // button1
            this.button1.Location = new Point(136, 53);
            this.button1.Name = "button1";
            this.button1.Size = new Size(120, 25);
            this.button1.Text = "Unverändert schreiben";
            this.button1.Click += this.button1_Click;
            // btnEinstAbbruch
            this.btnEinstAbbruch.Location = new Point(10, 84);
            this.btnEinstAbbruch.Name = "btnEinstAbbruch";
            this.btnEinstAbbruch.Size = new Size(120, 25);
            this.btnEinstAbbruch.Text = "Abbruch";
            this.btnEinstAbbruch.Click += this.btnEinstAbbruch_Click;
            // labelRot
            this.labelRot.BackColor = Color.Black;
            this.labelRot.BorderStyle = BorderStyle.FixedSingle;
            this.labelRot.Location = new Point(300, 22);
            this.labelRot.Name = "labelRot";
            this.labelRot.Size = new Size(24, 24);
            // labelGelb
            this.labelGelb.BackColor = Color.Black;
            this.labelGelb.BorderStyle = BorderStyle.FixedSingle;
            this.labelGelb.Location = new Point(300, 50);
            this.labelGelb.Name = "labelGelb";
            this.labelGelb.Size = new Size(24, 24);
            // labelGruen
            this.labelGruen.BackColor = Color.Black;
            this.labelGruen.BorderStyle = BorderStyle.FixedSingle;
            this.labelGruen.Location = new Point(300, 78);
            this.labelGruen.Name = "labelGruen";
            this.labelGruen.Size = new Size(24, 24);
            // label45
            this.label45.AutoSize = true;
            this.label45.Location = new Point(10, 15);
            this.label45.Name = "label45";
            this.label45.Text = "Port";
            // comboBoxCOMPort
            this.comboBoxCOMPort.Location = new Point(50, 12);
            this.comboBoxCOMPort.Name = "comboBoxCOMPort";
            this.comboBoxCOMPort.Size = new Size(150, 21);
            // btnOpenPort
            this.btnOpenPort.Location = new Point(210, 10);
            this.btnOpenPort.Name = "btnOpenPort";
            this.btnOpenPort.Size = new Size(110, 25);
            this.btnOpenPort.Text = "Port öffnen";
            this.btnOpenPort.Click += this.btnOpenPort_Click;
            // btnListPorts
            this.btnListPorts.Location = new Point(326, 10);
            this.btnListPorts.Name = "btnListPorts";
            this.btnListPorts.Size = new Size(110, 25);
            this.btnListPorts.Text = "Port suchen";
            this.btnListPorts.Click += this.btnListPorts_Click;
            // btnClosePort
            this.btnClosePort.Location = new Point(442, 10);
            this.btnClosePort.Name = "btnClosePort";
            this.btnClosePort.Size = new Size(110, 25);
            this.btnClosePort.Text = "Port schließen";
            this.btnClosePort.Click += this.btnClosePort_Click;
            // textBoxComMessage
            this.textBoxComMessage.Location = new Point(562, 12);
            this.textBoxComMessage.Name = "textBoxComMessage";
            this.textBoxComMessage.ReadOnly = true;
            this.textBoxComMessage.Size = new Size(200, 20);
            // textBox1
            this.textBox1.Font = new Font("Courier New", 11F);
            this.textBox1.Location = new Point(10, 45);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(540, 330);
            // btnMinus
            this.btnMinus.Location = new Point(562, 45);
            this.btnMinus.Name = "btnMinus";
            this.btnMinus.Size = new Size(60, 25);
            this.btnMinus.Text = "-";
            this.btnMinus.Click += this.btnMinus_Click;
            // btnPlus
            this.btnPlus.Location = new Point(562, 76);
            this.btnPlus.Name = "btnPlus";
            this.btnPlus.Size = new Size(60, 25);
            this.btnPlus.Text = "+";
            this.btnPlus.Click += this.btnPlus_Click;
            // btnEnt
            this.btnEnt.Location = new Point(628, 45);
            this.btnEnt.Name = "btnEnt";
            this.btnEnt.Size = new Size(60, 25);
            this.btnEnt.Text = "Ent";
            this.btnEnt.Click += this.btnEnt_Click;
            // btnEsc
            this.btnEsc.Location = new Point(628, 76);
            this.btnEsc.Name = "btnEsc";
            this.btnEsc.Size = new Size(60, 25);
            this.btnEsc.Text = "Esc";
            this.btnEsc.Click += this.btnEsc_Click;
            // richTextBox_Hinweis_Stromversorgung
            this.richTextBox_Hinweis_Stromversorgung.Location = new Point(10, 385);
            this.richTextBox_Hinweis_Stromversorgung.Name = "richTextBox_Hinweis_Stromversorgung";
            this.richTextBox_Hinweis_Stromversorgung.ReadOnly = true;
            this.richTextBox_Hinweis_Stromversorgung.Size = new Size(540, 60);
            this.richTextBox_Hinweis_Stromversorgung.Text = "Bitte den UniLog 2 mit Strom versorgen und mit dem PC verbinden, dann den Port öffnen oder suchen lassen.";
            // button2
            this.button2.Location = new Point(562, 420);
            this.button2.Name = "button2";
            this.button2.Size = new Size(126, 25);
            this.button2.Text = "Beenden";
            this.button2.Click += this.button2_Click;
            // checkBoxSearchForOnlineUpdate
            this.checkBoxSearchForOnlineUpdate.AutoSize = true;
            this.checkBoxSearchForOnlineUpdate.Location = new Point(16, 684);
            this.checkBoxSearchForOnlineUpdate.Name = "checkBoxSearchForOnlineUpdate";
            this.checkBoxSearchForOnlineUpdate.Text = "Programm-Updates automatisch suchen";
            this.checkBoxSearchForOnlineUpdate.CheckedChanged += this.checkBoxSearchForOnlineUpdate_CheckedChanged;
            // checkBoxSearchForFirmwareUpdate
            this.checkBoxSearchForFirmwareUpdate.AutoSize = true;
            this.checkBoxSearchForFirmwareUpdate.Location = new Point(16, 704);
            this.checkBoxSearchForFirmwareUpdate.Name = "checkBoxSearchForFirmwareUpdate";
            this.checkBoxSearchForFirmwareUpdate.Text = "Firmware-Updates automatisch suchen";
            this.checkBoxSearchForFirmwareUpdate.CheckedChanged += this.checkBoxSearchForFirmwareUpdate_CheckedChanged;
            // btnSearchFirmwareUpdate
            this.btnSearchFirmwareUpdate.Location = new Point(300, 686);
            this.btnSearchFirmwareUpdate.Name = "btnSearchFirmwareUpdate";
            this.btnSearchFirmwareUpdate.Size = new Size(150, 25);
            this.btnSearchFirmwareUpdate.Text = "Firmware Update suchen";
            this.btnSearchFirmwareUpdate.Click += this.btnSearchFirmwareUpdate_Click;
            // btnRunUpdateInteractive
            this.btnRunUpdateInteractive.Location = new Point(456, 686);
            this.btnRunUpdateInteractive.Name = "btnRunUpdateInteractive";
            this.btnRunUpdateInteractive.Size = new Size(120, 25);
            this.btnRunUpdateInteractive.Text = "Update";
            this.btnRunUpdateInteractive.Click += this.btnRunUpdateInteractive_Click;
            // btnSave
            this.btnSave.Location = new Point(740, 686);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(120, 25);
            this.btnSave.Text = "Speichern";
            this.btnSave.Click += this.btnSave_Click;
            // btnEnd
            this.btnEnd.Location = new Point(866, 686);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new Size(120, 25);
            this.btnEnd.Text = "Beenden";
            this.btnEnd.Click += this.btnEnd_Click;
            // upctrlMain
            this.upctrlMain.updateLocation = "http://www.vendor-updates.example/download/UL2ToolVersion.txt";
            // Form1
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1000, 726);
            this.Controls.Add(this.TabPageKonverter);
            this.Controls.Add(this.checkBoxSearchForOnlineUpdate);
            this.Controls.Add(this.checkBoxSearchForFirmwareUpdate);
            this.Controls.Add(this.btnSearchFirmwareUpdate);
            this.Controls.Add(this.btnRunUpdateInteractive);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEnd);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "UniLog 2 Tool";
            this.tabPageEinstellungen.ResumeLayout(false);
            this.tabPageEinstellungen.PerformLayout();
            this.tabPageCOM.ResumeLayout(false);
            this.tabPageCOM.PerformLayout();
            this.groupBoxAllgemein.ResumeLayout(false);
            this.groupBoxAllgemein.PerformLayout();
            this.groupBoxM_Link_Adressen.ResumeLayout(false);
            this.groupBoxM_Link_Adressen.PerformLayout();
            this.groupBoxJetiEXWerte.ResumeLayout(false);
            this.groupBoxJetiEXWerte.PerformLayout();
            this.groupBoxSpektrumWerte.ResumeLayout(false);
            this.groupBoxSpektrumWerte.PerformLayout();
            this.groupBoxAlarme.ResumeLayout(false);
            this.groupBoxAlarme.PerformLayout();
            this.groupBoxAutostart.ResumeLayout(false);
            this.groupBoxAutostart.PerformLayout();
            this.groupBoxEinstellungsdatei.ResumeLayout(false);
            this.groupBoxEinstellungsdatei.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TabControl TabPageKonverter;
        private TabPage tabPageEinstellungen;
        private TabPage tabPageCOM;
        private GroupBox groupBoxAllgemein;
        private Label label1;
        private TextBox textBoxSeriennummer;
        private Label label2;
        private MaskedTextBox maskedTextBoxFirmwareversion;
        private Label label3;
        private ComboBox comboBoxDatenrate;
        private Label label4;
        private ComboBox comboBoxTelemetrie_Auswahl;
        private Label label5;
        private ComboBox comboBoxStromsensor;
        private Label label6;
        private ComboBox comboBoxA1Modus;
        private Label label7;
        private ComboBox comboBoxA2Modus;
        private Label label8;
        private ComboBox comboBoxA3Modus;
        private Label label9;
        private ComboBox comboBoxMin_Max_per_Rx;
        private Label label10;
        private ComboBox comboBoxKapazitaetsmessung;
        private Label label11;
        private ComboBox comboBoxStromoffset_Modus;
        private Label labelFutabaSlots;
        private Label labelFrSky_ID;
        private NumericUpDown numericUpDownFrSky_Adresse;
        private CheckBox checkBoxfixe_Seriennummer;
        private CheckBox checkBoxRobbe_T_Box;
        private Label label12;
        private NumericUpDown numericUpDownPropblaetter;
        private Label label13;
        private TextBox textBoxMotorpole;
        private Label label14;
        private NumericUpDown numericUpDownGetriebeFaktor;
        private Label label15;
        private ComboBox comboBoxLimiterModus;
        private Label label16;
        private NumericUpDown numericUpDownEnergieLimit;
        private Label label17;
        private NumericUpDown numericUpDownVarioSchwelle_Steigen;
        private Label label18;
        private NumericUpDown numericUpDownVarioSchwelle_Sinken;
        private Label label19;
        private NumericUpDown numericUpDownVario_Faktor;
        private Label label20;
        private ComboBox comboBoxVarioTon;
        private Label label21;
        private ComboBox comboBoxVarioFilter;
        private Label label22;
        private ComboBox comboBoxVarioausbeiMotor;
        private Label label23;
        private ComboBox comboBoxsanftesNullen;
        private Label label24;
        private ComboBox comboBoxStopmodus;
        private CheckBox checkBoxUhr_stellen;
        private GroupBox groupBoxM_Link_Adressen;
        private Label label25;
        private ComboBox comboBoxMLinkAdresseSpannung;
        private Label label26;
        private ComboBox comboBoxMLinkAdresseStrom;
        private Label label27;
        private ComboBox comboBoxMLinkAdresseDrehzahl;
        private Label label28;
        private ComboBox comboBoxMLinkAdresseKapazitaet;
        private Label label29;
        private ComboBox comboBoxMLinkAdresseVario;
        private Label label30;
        private ComboBox comboBoxMLinkAdresseHoehe;
        private Label label31;
        private ComboBox comboBoxMLinkAdresseHoehengewinn;
        private Label label32;
        private ComboBox comboBoxMLinkAdresseA1;
        private Label label33;
        private ComboBox comboBoxMLinkAdresseA2;
        private Label label34;
        private ComboBox comboBoxMLinkAdresseA3;
        private Label label35;
        private ComboBox comboBoxMLinkAdresseZelle_min;
        private Label label36;
        private ComboBox comboBoxMLinkAdresseZ1;
        private Label label37;
        private ComboBox comboBoxMLinkAdresseZ2;
        private Label label38;
        private ComboBox comboBoxMLinkAdresseZ3;
        private Label label39;
        private ComboBox comboBoxMLinkAdresseZ4;
        private Label label40;
        private ComboBox comboBoxMLinkAdresseZ5;
        private Label label41;
        private ComboBox comboBoxMLinkAdresseZ6;
        private Label label42;
        private ComboBox comboBoxMLinkAdresseEnergie;
        private Label label43;
        private ComboBox comboBoxMLinkAdresseRestkapazitaet;
        private GroupBox groupBoxJetiEXWerte;
        private CheckBox checkBoxJetiEX2;
        private CheckBox checkBoxJetiEX3;
        private CheckBox checkBoxJetiEX4;
        private CheckBox checkBoxJetiEX5;
        private CheckBox checkBoxJetiEX6;
        private CheckBox checkBoxJetiEX7;
        private CheckBox checkBoxJetiEX8;
        private CheckBox checkBoxJetiEX9;
        private CheckBox checkBoxJetiEX10;
        private CheckBox checkBoxJetiEX11;
        private CheckBox checkBoxJetiEX12;
        private CheckBox checkBoxJetiEX13;
        private CheckBox checkBoxJetiEX14;
        private CheckBox checkBoxJetiEX15;
        private CheckBox checkBoxJetiEX16;
        private CheckBox checkBoxJetiEX17;
        private CheckBox checkBoxJetiEX18;
        private CheckBox checkBoxJetiEX19;
        private CheckBox checkBoxJetiEX20;
        private Label labelJetiEXWerteaktiviert;
        private GroupBox groupBoxSpektrumWerte;
        private CheckBox checkBoxSpektrum1;
        private CheckBox checkBoxSpektrum2;
        private CheckBox checkBoxSpektrum3;
        private CheckBox checkBoxSpektrum4;
        private Label label44;
        private NumericUpDown numericUpDownSpektrumNummer;
        private GroupBox groupBoxAlarme;
        private CheckBox checkBoxStrom;
        private NumericUpDown numericUpDownStrom;
        private CheckBox checkBoxStartSpannung;
        private NumericUpDown numericUpDownStartSpannung;
        private CheckBox checkBoxSpannung;
        private NumericUpDown numericUpDownSpannung;
        private CheckBox checkBoxKapazitaet;
        private NumericUpDown numericUpDownKapazitaet;
        private CheckBox checkBoxHoehe;
        private NumericUpDown numericUpDownHoehe;
        private CheckBox checkBoxRxSpannung;
        private NumericUpDown numericUpDownRxSpannung;
        private CheckBox checkBoxZellenspannung;
        private NumericUpDown numericUpDownZellenSpannung;
        private CheckBox checkBoxEnergie;
        private NumericUpDown numericUpDownEnergie;
        private CheckBox checkBoxA1Alarm;
        private ComboBox comboBox_A1Alarm_Richtung;
        private NumericUpDown numericUpDownA1Alarm;
        private Label labelA1_Einheit;
        private CheckBox checkBoxA2Alarm;
        private ComboBox comboBox_A2Alarm_Richtung;
        private NumericUpDown numericUpDownA2Alarm;
        private Label labelA2_Einheit;
        private CheckBox checkBoxA3Alarm;
        private ComboBox comboBox_A3Alarm_Richtung;
        private NumericUpDown numericUpDownA3Alarm;
        private Label labelA3_Einheit;
        private CheckBox checkBoxrpmmin;
        private NumericUpDown numericUpDownrpmmin;
        private CheckBox checkBoxrpmmax;
        private NumericUpDown numericUpDownrpmmax;
        private GroupBox groupBoxAutostart;
        private CheckBox checkBoxAutostartStrom;
        private NumericUpDown numericUpDownAutostartStrom;
        private CheckBox checkBoxAutostartRx;
        private ComboBox comboBoxAutostartRx;
        private CheckBox checkBoxAutostartZeit;
        private NumericUpDown numericUpDownAutostartZeit;
        private GroupBox groupBoxEinstellungsdatei;
        private Button btnEinstSichern;
        private Button btnEinstDefault;
        private Button btnZuruecksetzen;
        private Button button1;
        private Button btnEinstAbbruch;
        private Label labelRot;
        private Label labelGelb;
        private Label labelGruen;
        private Label label45;
        private ComboBox comboBoxCOMPort;
        private Button btnOpenPort;
        private Button btnListPorts;
        private Button btnClosePort;
        private TextBox textBoxComMessage;
        private RichTextBox textBox1;
        private Button btnMinus;
        private Button btnPlus;
        private Button btnEnt;
        private Button btnEsc;
        private RichTextBox richTextBox_Hinweis_Stromversorgung;
        private Button button2;
        private CheckBox checkBoxSearchForOnlineUpdate;
        private CheckBox checkBoxSearchForFirmwareUpdate;
        private Button btnSearchFirmwareUpdate;
        private Button btnRunUpdateInteractive;
        private Button btnSave;
        private Button btnEnd;
        private updateSystemDotNet.updateController upctrlMain;
    }
}
