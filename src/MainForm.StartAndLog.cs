/*
 * Handles start-up of the main window, the serial-port and message-log plumbing, and a
 * configuration log file. The Load handler creates the timers, loads translations, restores the
 * last used ports and language from the per-user registry key named by kluczRejestru, and closes
 * the form if no translation file was found. The timeout timer's Elapsed handler writes no
 * controls; it queues text in the shared listaKomunikatow list, and the UI tick handler drains
 * that list in order. The tick turns tagged entries into grid rows or status cells, colors the
 * rest in the log and sets the transmission indicator. logujKonfiguracje appends a
 * semicolon-separated line built by configurationStamp to a log beside the executable.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.IO.Ports;
using Microsoft.Win32;

namespace VelneNor
{
    public partial class MainForm : Form
    {
	    #region Konfiguracja

        #region wybor Jezyka
        
        /// <summary>
        /// Shows the language dialog modally and turns its result in wybranoJezyk into a two-letter
        /// code stored under "language"; 99 means nothing was chosen, so no code is written and
        /// English (index 1) is used for this run only.
        /// </summary>
        private void wybierzJezyk()
        {
            formWybierzJezyk frmWybierzJezyk = new formWybierzJezyk(this);
            frmWybierzJezyk.ShowDialog();
            frmWybierzJezyk.Dispose();
            // Because nothing is stored on 99, "language" stays empty and MainForm_Load asks again
            // on the next start.
            if (wybranoJezyk != 99)//jezeli wybrano jezyk
            {
                // Opened writable; MainForm_Load creates the key before calling this method, so it
                // exists on that path.
                RegistryKey wpisDoRejestru = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                // Index order 0..5 = pl, en, it, fr, es, cz must match the reverse mapping in
                // MainForm_Load and the flag order in imageList1; an index outside 0..5 other than
                // 99 writes nothing but is still assigned below.
                if (wybranoJezyk == 0)
                {
                    wpisDoRejestru.SetValue("language", "pl");
                }
                if (wybranoJezyk == 1)
                {
                    wpisDoRejestru.SetValue("language", "en");
                }
                if (wybranoJezyk == 2)
                {
                    wpisDoRejestru.SetValue("language", "it");
                }
                if (wybranoJezyk == 3)
                {
                    wpisDoRejestru.SetValue("language", "fr");
                }
                if (wybranoJezyk == 4)
                {
                    wpisDoRejestru.SetValue("language", "es");
                }
                if (wybranoJezyk == 5)
                {
                    wpisDoRejestru.SetValue("language", "cz");
                } 

                wybranyJezyk = wybranoJezyk;
                wpisDoRejestru.Close();
            }
            else
            {
                wybranyJezyk = 1;
            }     
        }
        
        #endregion  

        #region zdarzenia

        /// <summary>
        /// Elapsed runs on a System.Timers.Timer callback, so the message is only queued;
        /// timerPrzerwanie_Tick later writes it to the log. Stopping first makes each start give at
        /// most one timeout message.
        /// </summary>
        private void czasomierz_Elapsed(object sender, ElapsedEventArgs e)
        {
            // To set timer off
            czasomierz.Stop();
            // Example: "14:03:07.123 TIMEOUT ERROR\n" is longer than 8 characters, so the tick
            // shows its first 12 characters (the time) in blue and the rest in black, and "ERR"
            // inside "ERROR" turns the indicator red.
            listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "."+DateTime.Now.Millisecond.ToString("D3") + " TIMEOUT ERROR\n");
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // 2.5 s timeout, created disabled, so it fires only after something starts it.
            czasomierz = new System.Timers.Timer(2500.0);
            czasomierz.Elapsed += new ElapsedEventHandler(czasomierz_Elapsed);
            czasomierz.Enabled = false;

            // Both timers are created before any port event handler is attached below, so received
            // data never meets a null timer.
            timer_Transmisja = new System.Timers.Timer(timeout_miliseconds); // wait for transmission ends
            timer_Transmisja.Elapsed += timer_koniecCzasuOczekiwania;
            // In dev mode the developer panel and its timer are switched on at start.
            if (devMode)
            {
                panelDev.Visible = true;
                timerDev.Enabled = true;
            } 
            if (Ethernet == false)
            {
                tabControl1.TabPages.Remove(tabPage2);
            } 
            // Hiding the status log gives its 158 pixels of height to the tab control.
            if (UkryjStatusWindow == true)
            {
                rtbLog.Visible = false;
                tabControl1.Height += 158;
            }

            // CRC table and translations are prepared before any port can open, and everything
            // below needs the translation file.
            przygotujTabliceCRC();

            WczytajTlumaczenieZPliku();

            if (brakPlikuTlumaczenia == false)
            {
                // Port handlers are attached before wczytajPorty fills the port combo boxes.
                comPort.DataReceived += new SerialDataReceivedEventHandler(this.comPort_DataReceived);
                comPortIR.DataReceived += new SerialDataReceivedEventHandler(this.comPortIR_DataReceived);
                wczytajPorty();
					
				RegistryKey rejestrKonfiguracji = Registry.CurrentUser.OpenSubKey(kluczRejestru);
                // First run: create the key with empty "language" and "LastOpenedPort" so the
                // GetValue calls below find both values; an empty language later opens the
                // language dialog.
                if (rejestrKonfiguracji == null)
                {
                    RegistryKey wpisDoRejestru = Registry.CurrentUser.CreateSubKey(kluczRejestru);
                    wpisDoRejestru.SetValue("language", "");
                    wpisDoRejestru.SetValue("LastOpenedPort", "");
                    wpisDoRejestru.Close();
                }
                else { rejestrKonfiguracji.Close(); }
                 
                //wczytanie konfiguracji aplikacji
                string OstatnioOtwartyPort;
                string wybranyjezyk;
                string OstatnioOtwartyPortIR;
                 
                rejestrKonfiguracji = Registry.CurrentUser.OpenSubKey(kluczRejestru);
                // The saved port is put back only if its name still appears among the listed
                // ports, so a removed or renamed COM port is not selected.
                OstatnioOtwartyPort = (rejestrKonfiguracji.GetValue("LastOpenedPort").ToString());
                wybranyjezyk = (rejestrKonfiguracji.GetValue("language").ToString());
                rejestrKonfiguracji.Close();
                //sprawdzam czy nie zmienił się numer portu COM i czy nie przestał istnieć przy poprzednim uruchomieniu . Jeżeli tak to nie łącze
                bool MoznaLaczyc = false;
                                
                for (int i = 0; i < cboPort.Items.Count; i++)
                {
                    if (cboPort.Items[i].ToString().CompareTo(OstatnioOtwartyPort) == 0)
                    {
                        MoznaLaczyc = true;
                    }

                }
                if (MoznaLaczyc == true)
                { 
                    cboPort.Text = OstatnioOtwartyPort;
                }
                
                 // "LastOpenedPortIR" is not among the values created on first run, so it may be
                 // absent; the try/catch then leaves the name empty and the IR port is not
                 // restored.
                 rejestrKonfiguracji = Registry.CurrentUser.OpenSubKey(kluczRejestru);
                 OstatnioOtwartyPortIR = "";
				 try{
                    OstatnioOtwartyPortIR = (rejestrKonfiguracji.GetValue("LastOpenedPortIR").ToString());
				 }	catch {}
                 rejestrKonfiguracji.Close();

                 if (OstatnioOtwartyPortIR.Length > 0)
                 {
                     //sprawdzam czy nie zmienił się numer portu COM i czy nie przestał istnieć przy poprzednim uruchomieniu . Jeżeli tak to nie łącze
                     bool MoznaLaczycIR = false;

                     for (int i = 0; i < cboPortIR.Items.Count; i++)
                     {
                         if (cboPortIR.Items[i].ToString().CompareTo(OstatnioOtwartyPortIR) == 0)
                         {
                             MoznaLaczycIR = true;
                         }

                     }
                     if (MoznaLaczycIR == true)
                     {
                         cboPortIR.Text = OstatnioOtwartyPortIR;
                     }
                }

                // An empty stored language opens the dialog; a stored code outside the six known
                // ones leaves wybranyJezyk at its earlier value.
                if (wybranyjezyk.CompareTo("") == 0)
                {
                    wybierzJezyk();
                }
                else
                {
                    if (wybranyjezyk.CompareTo("pl") == 0)
                    {
                        wybranyJezyk = 0;
                    }
                    if (wybranyjezyk.CompareTo("en") == 0)
                    {
                        wybranyJezyk = 1;
                    }
                    if (wybranyjezyk.CompareTo("it") == 0)
                    {
                        wybranyJezyk = 2;
                    }
                    if (wybranyjezyk.CompareTo("fr") == 0)
                    {
                        wybranyJezyk = 3;
                    }
                    if (wybranyjezyk.CompareTo("es") == 0)
                    {
                        wybranyJezyk = 4;
                    }
                    if (wybranyjezyk.CompareTo("cz") == 0)
                    {
                        wybranyJezyk = 5;
                    } 
                } 
                // wybranyJezyk is used as an index into imageList1, so the flags must be stored in
                // the same 0..5 order as the language codes.
                picFlaga.Image = imageList1.Images[wybranyJezyk];
                       UstawJezyk();
                       // inicjalizacjaProgramu becomes false only after UstawJezyk; the handlers
                       // called directly after it run so their effects apply at start without a
                       // user event.
                       inicjalizacjaProgramu = false;
                       chDHCP_CheckedChanged(sender, e);
                       AktualizujDaneConfig();
                       filtrujWidok();
                       btUkryjDaneAdresowe_Click(sender, e);
                       rbOdczytStatusu.Checked = true;
            }
            else
            {
                // With no translation file the window closes inside Load, before any port handler
                // is attached.
                this.Close();
            }
        }
        
        /// <summary>
        /// Toggles the main serial port at fixed settings of 9600 baud, 8 data bits, one stop bit
        /// and no parity.
        /// </summary>
        private void btPortONOFF_Click(object sender, EventArgs e)
        {
            // An empty port name does nothing, in either direction.
            if (cboPort.Text.Length > 0)
            {
                if (portWlaczony == false)
                {
                    comPort.PortName = cboPort.Text;
                    comPort.BaudRate = 9600;
                    comPort.DataBits = 8;
                    comPort.StopBits = StopBits.One;
                    comPort.Parity = Parity.None;
                    bool OpenResult = true;
                    try
                    {
                        // Open is skipped if the port is already open, but the name is still saved
                        // and the state switches to on.
                        if (comPort.IsOpen == false)
                        {
                            comPort.Open();
                        }
                        // The port name is stored only after Open succeeds, because an exception
                        // jumps past it. Any failure closes the port and leaves portWlaczony false
                        // and the button text unchanged.
                        RegistryKey wpisDoRejestru = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
                        wpisDoRejestru.SetValue("LastOpenedPort", cboPort.Text.Trim());
                        wpisDoRejestru.Close();

                    }
                    catch
                    {
                        comPort.Close();
                        OpenResult = false;
                    }
                    if (OpenResult == true)
                    {
                        rtbLog.AppendText(DateTime.Now.ToLongTimeString() + "  " + TranslateCurrent("langMessageOtwartoPortSzeregowy") + " " + comPort.PortName + "\n");
                        portWlaczony = true;
                        btPortONOFF.Text = TranslateCurrent("langButtonPortOFF");
                    }
                }
                else
                {
                    comPort.Close();
                    portWlaczony = false;
                    btPortONOFF.Text = TranslateCurrent("langButtonPortON");
                    rtbLog.AppendText(DateTime.Now.ToLongTimeString() + "  " + TranslateCurrent("langMessageZamkniętoPortSzeregowy") + " " + comPort.PortName + "\n");
                }
            }
        }

        /// <summary>
        /// Drains listaKomunikatow in FIFO order on the UI thread, removing each entry before
        /// handling it; messages with a tag are cleared after handling so the generic log branch
        /// below skips them.
        /// </summary>
        private void timerPrzerwanie_Tick(object sender, System.EventArgs e)
        {
          while(listaKomunikatow.Count>0)
          {
            string komunikatUKON = listaKomunikatow[0].ToString();

            listaKomunikatow.RemoveAt(0);
            //dodajacy do grida nowa sygnature
            if (komunikatUKON.IndexOf("#ADDTOGRID") > -1)
            {
                // After the 10-character "#ADDTOGRID" tag, characters 0..7 are the signature
                // number, character 8 is a separator and the rest fills the next column; e.g.
                // "#ADDTOGRID12345678 abc" gives "12345678" and "abc".
                komunikatUKON = komunikatUKON.Substring(10, komunikatUKON.Length - 10);
                gvSygnatury.Rows.Add("", true, komunikatUKON.Substring(0, 8), komunikatUKON.Substring(9, komunikatUKON.Length - 9), 
                    lastACK1_MicroKON_NR, TranslateCurrent("langOdczytZMikroKON"), DateTime.Now.ToString());
          
                komunikatUKON = "";
            }

            if(komunikatUKON.IndexOf("#ADDCOMMSTATUS") > -1)
            {
                // Strips the 14-character "#ADDCOMMSTATUS" tag; the rest is
                // "number(8)|kind|status|csq". Example "#ADDCOMMSTATUS12031178|watermeter|01|10"
                // gives number "12031178", kind "watermeter", status "01", csq "10".
                komunikatUKON = komunikatUKON.Substring(14, komunikatUKON.Length - 14);

                string _radioNR = komunikatUKON.Substring(0, 8);
                komunikatUKON = komunikatUKON.Remove(0, 9);
                string _rodzaj = komunikatUKON.Substring(0, komunikatUKON.IndexOf("|"));
                komunikatUKON = komunikatUKON.Remove(0, komunikatUKON.IndexOf("|") + 1);
                string _statuskomunikacji = komunikatUKON.Substring(0, komunikatUKON.IndexOf("|"));
                komunikatUKON = komunikatUKON.Remove(0, komunikatUKON.IndexOf("|") + 1);
                string _csq = komunikatUKON;

                // Only the first row matching both the radio number and the kind is updated; with
                // no match the message is dropped.
                for (int i = 0; i < this.gvSygnatury.RowCount; i++)
                {
                    if (this.gvSygnatury[this.colRadioNR.Index, i].Value.ToString().CompareTo(_radioNR) == 0
                        && this.gvSygnatury[this.colRodzaj.Index, i].Value.ToString().CompareTo(_rodzaj) == 0)
                    {
                        // Status "02" shows "n"; any other status shows "status/csq", e.g.
                        // "01/10".
                        this.gvSygnatury[this.colCommunicationStatus.Index, i].Value
                        = (_statuskomunikacji.CompareTo("02") == 0 ? "n" : _statuskomunikacji + "/" + _csq);
                        this.gvSygnatury[this.colDataCzas.Index, i].Value = DateTime.Now.ToString();
                        break;
                    }
                }
                komunikatUKON = "";

                
            }

            // Messages over 8 characters are treated as timestamped lines; shorter non-empty ones
            // are appended as they are.
            if (komunikatUKON.Length > 8)
            {


                // Color marks direction: "==>" red, "<==" green, anything else blue; it applies to
                // the first 12 characters appended below.
                if (komunikatUKON.IndexOf("==>") > -1)
                {
                    rtbLog.SelectionColor = Color.Red;
                }
                else if (komunikatUKON.IndexOf("<==") > -1)
                {
                    rtbLog.SelectionColor = Color.Green;
                }
                else
                {
                    rtbLog.SelectionColor = Color.Blue;
                }

                // The first 12 characters can be a marker instead of a timestamp: STATUS and
                // CONFIG text goes to the big display panel at a fixed place rather than to the
                // log.
                if (komunikatUKON.Substring(0, 12).CompareTo("|||STATUS|||") == 0 || komunikatUKON.Substring(0, 12).CompareTo("|||CONFIG|||") == 0)
                { 
                    rtbLog.SelectionColor = Color.Black;
                    rtbDuzyWyswietlacz.Clear();
                    rtbDuzyWyswietlacz.AppendText(komunikatUKON.Substring(12, komunikatUKON.Length - 12));
                    panTekst.Visible = true;
                    this.btSzukaj.Visible = false;
                    panTekst.Left = 363;
                    panTekst.Top = 49;
                    rtbDuzyWyswietlacz.Focus();
                }
                else if (komunikatUKON.Substring(0, 12).CompareTo("|||CONTRL|||") == 0)
                {
                        // CONTRL text applies a configuration from the string; clearing it keeps
                        // the ACK/NACK/ERR checks below from matching it.
                        ustawKonfiguracjeWgCiagu(komunikatUKON.Substring(12, komunikatUKON.Length - 12));
                        komunikatUKON = "";
                }
                else
                {
                    // First 12 characters (the time) in the chosen color, the rest in black.
                    rtbLog.AppendText(komunikatUKON.Substring(0, 12));
                    rtbLog.SelectionColor = Color.Black;
                    rtbLog.AppendText(komunikatUKON.Substring(12, komunikatUKON.Length - 12));
                }

                // The checks below run in order and the last match wins, so "ERR" anywhere in the
                // message overrides a green result set by an ACK.
                if (komunikatUKON.IndexOf("UKON ACK2") > -1)
                {
                    rtbLog.BackColor = Color.LimeGreen;
                    panLED.BackColor = Color.LimeGreen;
                    tbTransmissionStatus.Text = transmission_OK;
                    timerKonfiguracja.Start();
                    timerKonfiguracja.Enabled = true;
                }
                // In IR authorization mode an ACK1 does not mark the transmission as OK.
                if (tryb_autoryzacjiIR == false)
                {
                    if (komunikatUKON.IndexOf("UKON ACK1") > -1)
                    {
                        rtbLog.BackColor = Color.LimeGreen;
                        panLED.BackColor = Color.LimeGreen;
                        tbTransmissionStatus.Text = transmission_OK;
                        timerKonfiguracja.Start();
                        timerKonfiguracja.Enabled = true;
                    }
                }
                    // A NACK1 can mean "nothing to read": when reading signatures, zero read shows
                    // "no records" and a nonzero count shows OK only when odczytanoKompletSygnatur
                    // is true, otherwise the indicator is unchanged; in any mode other than
                    // signature or message reading it is an error.
                    if (komunikatUKON.IndexOf("UKON NACK1") > -1)
                {
                    if (rbOdczytSygnatur.Checked)
                    {
                        if (licznikOdczytanychSygnatur == 0)
                        {
                            rtbLog.BackColor = Color.LimeGreen;
                            panLED.BackColor = Color.LimeGreen;
                            tbTransmissionStatus.Text = transmission_no_records;
                        }
                        else
                        {
                            if (odczytanoKompletSygnatur == true)
                            {
                                rtbLog.BackColor = Color.LimeGreen;
                                panLED.BackColor = Color.LimeGreen;
                                tbTransmissionStatus.Text = transmission_OK;
                            }
                        }
                    }
                    else
                    {
                        if (rbOdczytKomunikatow.Checked)
                        {
                            if (licznikOdczytanychKomunikatow == 0)
                            {
                                rtbLog.BackColor = Color.LimeGreen;
                                panLED.BackColor = Color.LimeGreen;
                                tbTransmissionStatus.Text = transmission_no_records;
                            }
                        }
                        else
                        {
                            rtbLog.BackColor = Color.Red;
                            panLED.BackColor = Color.Red;
                            tbTransmissionStatus.Text = transmission_Error;
                        }
                    }
                }

                if (komunikatUKON.IndexOf("ERR") > -1)
                {
                    rtbLog.BackColor = Color.Red;
                    panLED.BackColor = Color.Red;
                    tbTransmissionStatus.Text = transmission_Error;
                }

                // Stop then Start restarts timerKonfiguracja's interval after every long message.
                timerKonfiguracja.Stop();
                timerKonfiguracja.Start();

            }
            else if (komunikatUKON.Length > 0)
            {
                rtbLog.AppendText(komunikatUKON);
            }


    }
            // Runs once per tick, even when no message was queued.
            AktualizujDaneConfig();
        }

        /// <summary>
        /// Removes spaces and parses each pair of characters as base-16, e.g. "0A 1B" gives {0x0A,
        /// 0x1B}; an odd number of characters makes the last Substring throw, and a non-hex pair
        /// throws from Convert.ToByte.
        /// </summary>
        public byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }

        public string ByteToHex(byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {
                // Each byte becomes two upper-case hex digits plus one space, so {0x0A, 0xFF}
                // gives "0A FF " with a trailing space.
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// params allows passing single bytes; PadRight(2) adds nothing after PadLeft(2), so {0x0A,
        /// 0xFF} gives "0AFF".
        /// </summary>
        public string ByteToHexWithoutSpace(params byte[] comByte)
        {
            StringBuilder builder = new StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
            {
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(2, ' '));
            }
            return builder.ToString().ToUpper();
        }


        private void chAktualizacjaParametrowPracy_CheckedChanged(object sender, EventArgs e)
        {
            // Listening/retransmission window updates cannot go out together with either Ethernet
            // setting: if both are chosen, the two Ethernet boxes are cleared and a message is
            // shown. Config data is rebuilt in every case.
            if (chAktualizacjaNasluchuRetransmisji.Checked)// wybranie z automatu czasowego musi skutkować anulowaniem konfiguracji adresów
                if (chAktualizacjaParametrowEthernet_FE.Checked 
                    || chAktualizacjaEthernetAdresy_FF.Checked)
                {
                    chAktualizacjaParametrowEthernet_FE.Checked = false;
                    chAktualizacjaEthernetAdresy_FF.Checked = false;
                    MessageBox.Show(TranslateCurrent("langUnableToConfigureBoth"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            AktualizujDaneConfig();
        }

        /// <summary>
        /// These handlers rebuild the configuration data after any change to the controls they are
        /// bound to.
        /// </summary>
        private void nudStartRok_ValueChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void cbRetransmisjadnitygodnia_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void cbMocNadajnika_SelectedIndexChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        /// <summary>
        /// Changing the operation mode also refilters which controls are shown.
        /// </summary>
        private void rbKonfiguracjaParametrowPracy_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
            filtrujWidok();
        }

        private void mtbRadio8_TextChanged_1(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }



        /// <summary>
        /// Queues three sample status messages for the tick handler; the one with status "02" shows
        /// as "n" in a matching grid row.
        /// </summary>
        private void btTST_Click(object sender, EventArgs e)
        {
              listaKomunikatow.Add("#ADDCOMMSTATUS12031178|watermeter|01|10");
              listaKomunikatow.Add("#ADDCOMMSTATUS10068670|watermeter|00|09");
              listaKomunikatow.Add("#ADDCOMMSTATUS12040094|watermeter|02|09");
        }

        private void logujKonfiguracje(string serialNo)
        {
            // Only the two configuration modes are logged; status reading writes nothing.
            if (rbKonfiguracjaModulow.Checked || rbKonfiguracjaParametrowPracy.Checked)
            {
                string naglowek = "dateTime;" +
             "operation;" +
             "repeaterSerial;" +
             "pocketType;"+
             "meterNo1;meterNo2;meterNo3;meterNo4;meterNo5;meterNo6;meterNo7;meterNo8;" +
             "startDate;"+
             "daylightSavingTime;" +
             "sensitivityDecrease;" +
             "resetGrE;"+
             "resetGrD;"+
             "resetGrC;"+
             "resetGrB;"+
             "resetPockets;"+
             "resetMeters;"+
             "resetMetersBeforeAddNew;"+
             "updateDateTime;"+
             "batteryUpdate;" +
             "recJanuary;" +
             "recFebruary;" +
             "recMarch;" +
             "recApril;" +
             "recMay;" +
             "recJune;" +
             "recJuly;" +
             "recAugust;" +
             "recSeptember;" +
             "recOctober;" +
             "recNovember;" +
             "recDecember;" +
             "recDays;"+
             "monthDayStart;"+
             "monthDayEnd;"+
             "fromHour;"+
             "toHour;"+
             "recWindowLength[s];"+
             "recPeriod[m];"+
             "recPocketOverdate[days];" +
             "retJanuary;" +
             "retFebruary;" +
             "retMarch;" +
             "retApril;" +
             "retMay;" +
             "retJune;" +
             "retJuly;" +
             "retAugust;" +
             "retSeptember;" +
             "retOctober;" +
             "retNovember;" +
             "retDecember;" +
             "retDays;"+
             "monthDayStart;"+
             "monthDayEnd;"+
             "fromHour;"+
             "toHour;"+
             "pausePeriod[ms];"+
             "retransmissionPeriod[s];"+
             "transPower";
                // The log sits beside the executable; the header is written only when the file is
                // created, and later records are appended below it.
                string logFileName = Application.StartupPath + "\\repeater.log";
                TextWriter tsw; 
                if (File.Exists(logFileName) == false)
                {
                    //Create the file
                    tsw = new StreamWriter(logFileName);
                    tsw.Write(naglowek + "\n");
                    tsw.Write(configurationStamp(serialNo) + "\n");
                    tsw.Close();
                }
                //This code will run if we have created the file already
                else
                {
                    //We can’t overwrite the file or we will lose our data
                    TextWriter tsw1 = new StreamWriter(logFileName, true);
                    tsw1.Write(configurationStamp(serialNo) + "\n");
                    tsw1.Close();
                } 
            }
        }

        /// <summary>
        /// Builds one semicolon-separated line: time, operation, serial, then one section per
        /// option group. Each optional section writes the same number of separators whether enabled
        /// or not, so later columns keep their positions.
        /// </summary>
        private string configurationStamp(string numerSeryjnyRepeatera)
        {
            string znak = ";";
            StringBuilder dane; 
            string retransmitDaysList;
            string recDaysList;

            DateTime localDate = DateTime.Now; 
            dane = new StringBuilder(localDate.ToString() + znak);
            if (rbKonfiguracjaModulow.Checked)
            {
                dane.Append("modules config" + znak);
            }
            else if (rbKonfiguracjaParametrowPracy.Checked)
            {
                dane.Append("transmission config" + znak);
            }
            else
            {
                dane.Append("status reading" + znak);
            }
            dane.Append(numerSeryjnyRepeatera+znak);

            // Start date is written without zero padding, e.g. month 3 as "3" rather than "03".
            if (chAktualizacjaParametrowPracy.Checked == true)// daty aktualizacji ustawienia repeatera daty itp.
            {
                dane.Append(
                    nudStartRok.Value + "." +
                    nudStartMiesiac.Value + "." +
                    nudStartDzien.Value + znak
                    );
                dane.Append(
                    (chDezaktywacjaCzasLetni.Checked == true ? "enabled" : "disabled") + znak +
                    (chZmniejszCzuloscNasluchu.Checked == true ? "enabled" : "disabled") + znak
                    );
            }
            else
            {
                // Not updating these parameters writes three placeholder fields, as many as the
                // enabled branch.
                dane.Append(
                    "0000.00.00" + znak +
                    "none" + znak +
                    "none" + znak
                    );
            }

            dane.Append(
                 (chResetE.Checked == true ? "enabled" : "disabled") + znak +
                 (chResetD.Checked == true ? "enabled" : "disabled") + znak +
                 (chResetC.Checked == true ? "enabled" : "disabled") + znak +
                 (chResetB.Checked == true ? "enabled" : "disabled") + znak +
                 (chResetKomunikaty.Checked == true ? "enabled" : "disabled") + znak +
                 (chResetModuly.Checked == true ? "enabled" : "disabled") + znak +
                 (chAktualizacjaCzasuIDaty.Checked == true ? "enabled" : "disabled") + znak +
                 (chAktualizacjaPojemnosciZrodlaZasilania.Checked == true ? nudPojemnoscZrodlaZasilania.Value.ToString() : "none") + znak 
                  );

            if (chAktualizacjaNasluchuRetransmisji.Checked == true)// dane do nasłuchu
            {
                // Each month gives its number when selected, else "-", e.g. only March gives
                // "-;-;3;-;...".
                dane.Append(      
                //dni nasłuchu
                           (ListenMonth1.Checked == true ? "1" : "-") + znak +
                           (ListenMonth2.Checked == true ? "2" : "-") + znak +
                           (ListenMonth3.Checked == true ? "3" : "-") + znak +
                           (ListenMonth4.Checked == true ? "4" : "-") + znak +
                           (ListenMonth5.Checked == true ? "5" : "-") + znak +
                           (ListenMonth6.Checked == true ? "6" : "-") + znak +
                           (ListenMonth7.Checked == true ? "7" : "-") + znak +
                           (ListenMonth8.Checked == true ? "8" : "-") + znak +
                           (ListenMonth9.Checked == true ? "9" : "-") + znak +
                           (ListenMonth10.Checked == true ? "10" : "-") + znak +
                           (ListenMonth11.Checked == true ? "11" : "-") + znak +
                           (ListenMonth12.Checked == true ? "12" : "-") + znak
                    );

                    // The combo text is compared with the translated day-range labels, so the log
                    // stores English text whatever the UI language; text matching no label keeps
                    // "from mon to fri".
                    recDaysList = "from mon to fri"; 
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0) { recDaysList = "everyday"; }
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0) { recDaysList = "from mon to tue"; }
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0) { recDaysList = "from mon to wed"; }
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0) { recDaysList = "from mon to thu"; }
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0) { recDaysList = "from mon to sat"; }
                    if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0) { recDaysList = "monday only"; }
                    dane.Append(
                        recDaysList + znak +
                        nudNasluchOD.Value.ToString() + znak +
                        nudNasluchDO.Value.ToString() + znak +
                        ((int)nudNasluchOdGodziny.Value).ToString("D2") + ":" + ((int)nudNasluchOdMinuty.Value).ToString("D2")  + znak +
                        ((int)nudNasluchDoGodziny.Value).ToString("D2") + ":" + ((int)nudNasluchDoMinuty.Value).ToString("D2")  + znak +
                        nudDlugoscOknaNasluchu.Value.ToString() + znak +
                        nudOkresNasluchu.Value.ToString() + znak +
                        nudOkresWaznosciKomunikatu.Value.ToString() + znak
                    );
            }
            else// okna czasowe puste
            {
                // 12 + 1 + 4 + 3 = 20 empty fields, the same as the 12 months plus 8 values of the
                // enabled branch.
                dane.Append( 
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak +
                    znak);

                dane.Append(znak);
                dane.Append(
                znak + znak + znak + znak);

                dane.Append(
                znak + znak + znak);
            }


                    // Uses the same checkbox as the listening section, so both sections are filled
                    // or both left empty.
                    if (chAktualizacjaNasluchuRetransmisji.Checked == true)// okna czasowe
                    {
                        // dni retransmisji
                        dane.Append(
                           (RetransmitMonth1.Checked == true ? "1" : "-") + znak +
                           (RetransmitMonth2.Checked == true ? "2" : "-") + znak +
                           (RetransmitMonth3.Checked == true ? "3" : "-") + znak +
                           (RetransmitMonth4.Checked == true ? "4" : "-") + znak +
                           (RetransmitMonth5.Checked == true ? "5" : "-") + znak +
                           (RetransmitMonth6.Checked == true ? "6" : "-") + znak +
                           (RetransmitMonth7.Checked == true ? "7" : "-") + znak +
                           (RetransmitMonth8.Checked == true ? "8" : "-") + znak +
                           (RetransmitMonth9.Checked == true ? "9" : "-") + znak +
                           (RetransmitMonth10.Checked == true ? "10" : "-") + znak +
                           (RetransmitMonth11.Checked == true ? "11" : "-") + znak +
                           (RetransmitMonth12.Checked == true ? "12" : "-") + znak
                    );

                        retransmitDaysList = "from mon to fri";
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0) { retransmitDaysList = "everyday"; }
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0) { retransmitDaysList = "from mon to tue"; }
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0) { retransmitDaysList = "from mon to wed"; }
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0) { retransmitDaysList = "from mon to thu"; }
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0) { retransmitDaysList = "from mon to sat"; }
                        if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0) { retransmitDaysList = "monday only"; }

                        dane.Append(retransmitDaysList + znak);

                        // Retransmission hours have no minutes; the transmitter power is the last
                        // field and has no trailing separator.
                        dane.Append(
                        nudRetransmisjaOD.Value.ToString() + znak +
                        nudRetransmisjaDO.Value.ToString() + znak +
                        ((int)nudRetransmisjaOdGodziny.Value).ToString("D2") + znak +
                        ((int)nudRetransmisjaDoGodziny.Value).ToString("D2") + znak +
                        nudOkresPrzerwyWRetransmisji.Value.ToString() + znak +
                        nudOkresRetransmisji.Value.ToString() + znak +
                        cbMocNadajnika.Text
                        );
                    }
                    else// okna czasowe puste
                    {
                        // 12 + 1 + 4 + 2 = 19 separators, matching the 19 of the enabled branch;
                        // the power field is left empty.
                        dane.Append(
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak +
                        znak);

                        dane.Append(znak);
                        dane.Append(
                        znak + znak + znak + znak);

                        dane.Append(
                        znak + znak);
                    }
                    return dane.ToString();
                }

        #endregion

        #endregion
            }
        }
