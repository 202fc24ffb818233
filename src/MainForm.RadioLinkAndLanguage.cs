/*
 * Reads framed packets from the radio serial port, logs them, and answers an authorization
 * handshake. It also writes to the radio and IR ports, resends IR packets on a timer, lists serial
 * ports and applies translated UI text. The radio handler keeps unparsed bytes in bufor across
 * events and writes every log line or status report to listaKomunikatow. An authorization packet
 * sends a hash reply and sets tryb_autoryzacji. The next ACK1 then sends one request chosen by
 * TRYB_PRACY and clears that flag. IR retransmission shares pakiet_do_retransmisji and proba
 * between WriteDataIR_z_retransmisja and the timer handler, which must be started by that method.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;
using System.Threading;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Appends every byte available on comPort to bufor, then cuts complete packets off its
        /// front and handles each one. A packet's first byte holds its length minus one, so a
        /// packet starting with 5 spans 6 bytes. Bytes of an incomplete packet stay in bufor until
        /// a later event brings the rest.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Pauses one millisecond before BytesToRead is sampled, so bytes arriving in that
            // interval are read in this call too.
            Thread.Sleep(1);
            // cnt is sampled once; bytes arriving after this point stay in the port for the next
            // event.
            int cnt = comPort.BytesToRead;
            byte[] inputData = new byte[cnt];
            comPort.Read(inputData, 0, cnt);
            int buflen = bufor.Length;
            // The new bytes go after the bytes left over from earlier events, keeping arrival
            // order in bufor.
            bufor = (byte[])ResizeArray(bufor, buflen+cnt);
            for (int i=0; i<cnt; i++)
            {
                bufor[buflen + i] = inputData[i];
            }

            buflen = bufor.Length;
            int dl_pakietu = 0;
            // With nothing buffered there is no length byte to read, so the handler returns
            // without touching the log.
            if (buflen > 0)
            {
                dl_pakietu = bufor[0]+1;
            }
            else
            {
                return;
            }



            // The loop runs while bufor holds at least one whole packet. For example, bufor
            // [3,x,y,z,2,p] yields a 4-byte packet first and leaves [2,p]. That remainder needs 3
            // bytes, so the loop stops and keeps it.
            while (bufor.Length > 0 && bufor.Length >= (bufor[0] + 1))
            {
                dl_pakietu = bufor[0] + 1;
                // dl_pakietu is at most 256, since the length byte is at most 255.
                byte[] pakiet = new byte[dl_pakietu];
                int i;

                for(i = 0; i<dl_pakietu; i++)
                {
                    pakiet[i] = bufor[i];
                }
               
                // wyciąć przetworzony pakiet z bufora
                byte[] wyciete = new byte[bufor.Length - dl_pakietu];
                // The rest of the buffer moves to a new array. When the packet used up the whole
                // buffer, bufor becomes an empty array rather than null, so the loop condition and
                // the next event still work.
                for (i = 0; i < (bufor.Length - dl_pakietu); i++)
                {
                    wyciete[i] = bufor[dl_pakietu+i];
                }
                bufor = wyciete;


                // Packets of three bytes or fewer are dropped once cut out, because indexes 2 and
                // 3 are read below.
                if (pakiet.Length > 3)
                {
                    // With _wyswietlajWszystko set, each packet longer than three bytes is logged
                    // with a three-letter type, before and apart from the handling below.
                    if (_wyswietlajWszystko)
                    {
                        // Byte 2 (low) and byte 3 (high) form a 16-bit word split into three 5-bit
                        // fields, and 64 is added to each field to make a character. For example,
                        // bytes 0x43 and 0x08 give 0x0843 with fields 2, 2 and 3, so the type
                        // reads "BBC". The top bit of the word is not used.
                        UInt16 type = (UInt16)(pakiet[3] * 256 + pakiet[2]);
                        Byte third_character = (Byte)((type) & 0b11111);
                        Byte second_character = (Byte)((type >> 5) & 0b11111);
                        Byte first_character = (Byte)((type >> 10) & 0b11111);
                        char a = ((char)(first_character + 64));
                        char b = ((char)(second_character + 64));
                        char c = ((char)(third_character + 64));
                        string typ = a.ToString() + b.ToString() + c.ToString();
                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + " " + typ + " " + ByteToHex(pakiet) + "\n");
                    }

                    // typ wiadomości, model elektroniki
                    if ((pakiet[3] == 9) && (pakiet[2] == 176) && pakiet.Length > 11) // pasuje i typ i model
                    {


                        // ssn, used only in log text, is a 24-bit little-endian number from bytes
                        // 4 to 6; bytes 0x10, 0x27, 0x00 give "10000". The replies below take a
                        // 32-bit value from bytes 4 to 7, so byte 7 never shows in the log.
                        var ssn = (pakiet[4] + pakiet[5] * 256 + (pakiet[6]) * 65536).ToString();
                        // The branches below all test byte 11 against different values, so at most
                        // one of them matches a packet.
                        if (pakiet[1] == 0x44)
                        {

                            // Byte 12 to 15 form a little-endian 32-bit value, read only when the
                            // packet has at least 16 bytes. AuthHash gets that value, the 32-bit
                            // value from bytes 4 to 7, and bytes 8 and 9. The reply is written
                            // with its own first byte plus one as the count, matching the incoming
                            // framing.
                            if (pakiet[11] == 0x41 && pakiet.Length > 15) // receive autoryzacja
                            {
                                byte[] pakiet_AUTH_HASH = AuthHash((UInt32)pakiet[12] + pakiet[13] * 256u + pakiet[14] * 65536u + pakiet[15] * 16777216u, (UInt32)pakiet[4] + pakiet[5] * 256u + pakiet[6] * 65536u + pakiet[7] * 16777216u, pakiet[8], pakiet[9]);
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ssn + " UKON AUTH PUB " + ByteToHex(pakiet) + "\n");
                                // zapisać AUTH_HASH do urządzenia 
                                WriteData(pakiet_AUTH_HASH, (byte)(pakiet_AUTH_HASH[0]+1));
                                // The flag opens the exchange and timerAutoryzacja is enabled at
                                // the same time. ACK1 acts on the flag only while it is set and
                                // clears it, so one authorization yields at most one request.
                                tryb_autoryzacji = true;

                                timerAutoryzacja.Enabled = true;
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> " + ssn + " UKON AUTH HASH " + ByteToHex(pakiet_AUTH_HASH) + "\n");
                            }

                            // Every ACK1 is logged, but a request follows only while
                            // tryb_autoryzacji is set.
                            if (pakiet[11] == 0xFA) // receive ACK1
                            {
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ssn + " UKON ACK1 " + ByteToHex(pakiet) + "\n");
                                if (tryb_autoryzacji)
                                {
                                    // TRYB_PRACY picks the request: STATUS_REQ, RFConfig1 or
                                    // RFConfig2. In any other mode nothing is sent and
                                    // tryb_autoryzacji stays set.
                                    if (TRYB_PRACY == TrybyPracy.Odczyt_Statusu) // ACK1 STATUS_REQ
                                    {
                                        // The flag is cleared before the write, so later ACK1
                                        // packets are only logged until another authorization
                                        // packet arrives.
                                        tryb_autoryzacji = false;
                                        // The arguments have the same layout as in the AuthHash
                                        // call: the 32-bit value from bytes 4 to 7, then bytes 8
                                        // and 9.
                                        var pakiet_STATUS_REQ = STATUS_REQ((UInt32)pakiet[4] + pakiet[5] * 256u + (pakiet[6]) * 65536u + pakiet[7] * 16777216u, pakiet[8], pakiet[9]);
                                        WriteData(pakiet_STATUS_REQ, (byte)(pakiet_STATUS_REQ[0]+1));
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> " + ssn + " STATUS REQ " + ByteToHex(pakiet_STATUS_REQ) + "\n");
                                    }

                                    if (TRYB_PRACY == TrybyPracy.Konfiguracja_Urzadzenia) // ACK1 (timeout) RF_CONFIG1
                                    {
                                        tryb_autoryzacji = false;
                                        // Same argument layout as STATUS_REQ; the packet length
                                        // again comes from its first byte plus one.
                                        var pakietRF_CFG1 = RFConfig1((UInt32)pakiet[4] + pakiet[5] * 256u + (pakiet[6]) * 65536u + pakiet[7] * 16777216u, pakiet[8], pakiet[9]);
                                        WriteData(pakietRF_CFG1, (byte)(pakietRF_CFG1[0]+1));

                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> " + ssn + " UKON CONFIG CFG " + ByteToHex(pakietRF_CFG1) + "\n");
                                    }
                                    if (TRYB_PRACY == TrybyPracy.Konfiguracja_Sygnatur) // ACK1 (timeout) RF_CONFIG2
                                    {
                                        tryb_autoryzacji = false;
                                        // Same argument layout and length rule as the RFConfig1
                                        // branch.
                                        var pakietRF_CFG2 = RFConfig2((UInt32)pakiet[4] + pakiet[5] * 256u + (pakiet[6]) * 65536u + pakiet[7] * 16777216u, pakiet[8], pakiet[9]);
                                        WriteData(pakietRF_CFG2, (byte)(pakietRF_CFG2[0]+1));

                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> " + ssn + " UKON DBSIGNATURE CFG " + ByteToHex(pakietRF_CFG2) + "\n");
                                    }
                                }
                            }

                            // ACK2 and NACK1 are only logged; neither changes tryb_autoryzacji or
                            // sends anything.
                            if (pakiet[11] == 0xFB) // receive ACK2
                            {
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ssn + " UKON ACK2 " + ByteToHex(pakiet) + "\n");
                            }

                            if (pakiet[11] == 0xFD) // receive NACK1
                            {
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ssn + " UKON NACK1 " + ByteToHex(pakiet) + "\n");
                            }

                            // A status packet needs at least 42 bytes, since index 41 is the
                            // highest one read. The report is one log entry of several lines. It
                            // starts with "|||STATUS|||" instead of the time stamp that other
                            // entries carry.
                            if (pakiet[11] == 0xF6 && pakiet.Length > 41) // receive STATUS
                            {
                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ssn + " UKON STATUS " + ByteToHex(pakiet) + "\n");
                                // Every two-byte field in the status packet is little-endian.
                                // Bytes 12 and 13 form the status word handed to SlowoStatusowe.
                                System.Text.StringBuilder sb = new System.Text.StringBuilder("|||STATUS|||" + TranslateCurrent("langStatus") + " " + ssn + ": " + SlowoStatusowe((ushort)(pakiet[12] + pakiet[13] * 256)));
                                // The date comes from bytes 16 and 17. The time value from bytes
                                // 14 and 15 is doubled before PodajCzas, so a raw 1800 is passed
                                // as 3600.
                                sb.Append("\n" + TranslateCurrent("langMessageDataICzasWUrzadzeniu") + ": " + PodajDate(pakiet[16] + pakiet[17] * 256) + " " + PodajCzas(2 * (pakiet[14] + pakiet[15] * 256)) + "\n");
                                // The version shown is byte 8 alone, printed in hex after a "0x"
                                // prefix.
                                sb.Append(TranslateCurrent("langStatusWersja") + ": 0x" + ByteToHexWithoutSpace(new byte[] { pakiet[8] }) + "\n");
                                sb.Append(TranslateCurrent("langMessageDataOtwarciaObudowy") + ": " + PodajDate(pakiet[30] + pakiet[31] * 256) + "\n");
                                sb.Append(TranslateCurrent("langMessageAktualnaTemperaturaRdzenia") + ": " + wartoscTemperatury((ushort)(pakiet[20] + pakiet[21] * 256)) + "\n");
                                // Byte 19 is shown plus one, so a raw 0 is displayed as 1.
                                sb.Append(TranslateCurrent("langMessageAktualnyDzienTygodnia")+": "+ (pakiet[19] +1) +"\n");
                                sb.Append(TranslateCurrent("langMessageAktualnyDzienMiesiaca") + ": " + pakiet[18] + "\n");
                                sb.Append(TranslateCurrent("langMessageRozmiarRejestruTNI") + ": " + (pakiet[26] + pakiet[27] * 256) + "\n");
                                sb.Append(TranslateCurrent("langMessageLiczbaUaktualnionychKomunikatowTRI") + ": " + (pakiet[36] + pakiet[37] * 256) + "\n");
                                // The cast applies to the 16-bit sum, and the doubling is done in
                                // int afterwards. A raw 40000 therefore shows as 80000s, without
                                // wrapping.
                                sb.Append(TranslateCurrent("langMessageOkresPoKtorymOdebranoPierwszyKomunikat") + ": " + (UInt16)(pakiet[38] + pakiet[39] * 256) * 2 + "s\n");
                                // The field counts 1/256 seconds and is shown as whole
                                // milliseconds. A raw 384 is 1.5 s, shown as 1500ms; a raw 1 gives
                                // 3.90625, which is cut to 3ms.
                                sb.Append(TranslateCurrent("langMessageRzeczywistyOkresNasluchuRadiowego") + ": " + ((UInt32)((pakiet[40] + pakiet[41] * 256) / 256.0 * 1000)).ToString() + "ms\n");
                                // The raw millivolt value is divided by 1000, so 3600 shows as
                                // 3.6V, with the current culture's decimal separator.
                                sb.Append(TranslateCurrent("langMessageAktualneNapiecieZasilania") + ": " + ((Double)(pakiet[22] + pakiet[23] * 256) / 1000).ToString() + "V\n");
                                sb.Append(TranslateCurrent("langMessageIloscZuzytejEnergii") + ": " + (pakiet[24] + pakiet[25] * 256) + "mAh\n");
                                sb.Append(TranslateCurrent("langMessageIloscZapisanychKomunikatow") + ": " + (pakiet[28] + pakiet[29] * 256) + "\n");
                                sb.Append(TranslateCurrent("langMessageDataKonfiguracjiParametrowCharakterystycznych") + ": " + PodajDate(pakiet[32] + pakiet[33] * 256) + "\n");
                                sb.Append(TranslateCurrent("langMessageDataKonfiguracjiBazySygnatur") + ": " + PodajDate(pakiet[34] + pakiet[35] * 256) + "\n");
                                listaKomunikatow.Add(sb.ToString());
                            }


                        }
                    }
                }
                
               
            }

        }

        /// <summary>
        /// Opens comPort on first use and writes the first count bytes of msg. Because count is a
        /// byte, at most 255 bytes go out per call.
        /// </summary>
        public void WriteData(byte[] msg, byte count)
        {
            
            if (!(comPort.IsOpen)) comPort.Open();
            comPort.Write(msg, 0, count);
        }

        /// <summary>
        /// Same as WriteData but on comPortIR, and with no retransmission.
        /// </summary>
        public void WriteDataIR(byte[] msg, byte count)
        {
            if (!(comPortIR.IsOpen)) comPortIR.Open();
            comPortIR.Write(msg, 0, count);
        }

        /// <summary>
        /// Sends over IR and arms timer_Transmisja, whose handler resends the packet. The first
        /// count bytes are copied into pakiet_do_retransmisji, so resends do not depend on the
        /// caller's array. proba restarts at zero for every new packet.
        /// </summary>
        public void WriteDataIR_z_retransmisja(byte[] msg, byte count)
        {
            if (!(comPortIR.IsOpen)) comPortIR.Open();
            proba = 0;
            pakiet_do_retransmisji = new byte[count];
            for (int i = 0; i < count; i++) pakiet_do_retransmisji[i] = msg[i];
            comPortIR.Write(pakiet_do_retransmisji, 0, pakiet_do_retransmisji.Length);
            // Signature reading uses its own timeout; every other mode uses timeout_miliseconds.
            if (TRYB_PRACY == TrybyPracy.Odczyt_Sygnatur) timer_Transmisja.Interval = timeout_miliseconds_SignaturesRead;
            else timer_Transmisja.Interval = timeout_miliseconds;
            timer_Transmisja.Start();
        }

        /// <summary>
        /// Runs when timer_Transmisja elapses, on a timer thread. While proba is below max_proba,
        /// it resends the stored packet, restarts the timer and logs the attempt number counting
        /// the first send. With max_proba 2, the first timeout logs try #2, the second logs try #3,
        /// and the third logs ERR and stops the timer.
        /// </summary>
        private void timer_koniecCzasuOczekiwania(Object source, ElapsedEventArgs e)
        {
            if (proba < max_proba)
            {
                comPortIR.Write(pakiet_do_retransmisji, 0, pakiet_do_retransmisji.Length);
                timer_Transmisja.Start();
                proba++;
                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> try #" + (proba + 1) + ", " + ByteToHex(pakiet_do_retransmisji) + "\n");
            }
            else
            {
                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ERR\n");
                timer_Transmisja.Stop();
            }
        }






        /// <summary>
        /// Both port lists are cleared and refilled from the same set of names. Any error while
        /// listing is swallowed, which can leave the lists empty. The first entry is selected in
        /// both lists only when cboPort has at least one entry.
        /// </summary>
        private void wczytajPorty()
        {
            try
            {
                cboPort.Items.Clear();
                cboPortIR.Items.Clear();
                foreach (string str in SerialPort.GetPortNames())
                {
                    cboPort.Items.Add(str);
                    cboPortIR.Items.Add(str);
                }
            }
            catch { }
            if (cboPort.Items.Count > 0)
            {
                cboPort.SelectedIndex = 0;
                cboPortIR.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Applies the texts of the current language to the window, its controls, grid columns and
        /// menu items. It also stores three transmission messages in fields for later use. The kind
        /// column's combo items change language without losing what each grid row had chosen.
        /// </summary>
        private void UstawJezyk()
        {
            // The version is appended straight after the translated title, with no separator.
            this.Text = TranslateCurrent("langProgrammTitle") + version;
            transmission_Error = TranslateCurrent("langTransmissionError");
            transmission_OK = TranslateCurrent("langTransmissionOK");
            transmission_no_records = TranslateCurrent("langTransmissionNoRecords");
            btSzukaj.Text = TranslateCurrent("langSzukajSzukaj");
            btStatusRead.Text = TranslateCurrent("langStatus");
            btOdczytParametrow.Text = TranslateCurrent("langBtOdczytajKonfiguracje");
            chUstawWgOdczytanej.Text = TranslateCurrent("langUstawProgramWgOdczytanejKonfiguracji");

            // Network settings texts; the fields themselves keep their values.
            chDHCP.Text = TranslateCurrent("langNetworkSettingsDHCP"); 
            labMicroconIP.Text = TranslateCurrent("langNetworkSettingsMicroKonIP");
            labHostIP.Text = TranslateCurrent("langNetworkSettingsHostIP"); 
            labMask.Text = TranslateCurrent("langNetworkSettingsMask"); 
            labGatewayIP.Text = TranslateCurrent("langNetworkSettingsGatewayIP"); 
            labPoint.Text = TranslateCurrent("langNetworkSettingsPoint");
            labDomainName.Text = TranslateCurrent("langNetworkSettingsDomain"); 

            btPortONOFF.Text = TranslateCurrent("langButtonPortON");


            grOpcje.Text = TranslateCurrent("langGrOpcje");
            rbKonfiguracjaParametrowPracy.Text = TranslateCurrent("langRbKonfiguracjaParametrowPracy");
            rbKonfiguracjaModulow.Text = TranslateCurrent("langRbKonfiguracjaModulow");
            rbOdczytStatusu.Text = TranslateCurrent("langRbOdczytStatusu");

            grDataRozpoczeciaPracy.Text = TranslateCurrent("langGrDataRozpoczeciaPracy");
            chAktualizacjaParametrowPracy.Text = TranslateCurrent("langChAktualizacjaParametrowPracy");
            labRok.Text = TranslateCurrent("langRok");
            labMiesiac.Text = TranslateCurrent("langMiesiac");
            labDzien.Text = TranslateCurrent("langDzien");
            chDezaktywacjaCzasLetni.Text = TranslateCurrent("langChDezaktywacjaCzasLetni");
            chZmniejszCzuloscNasluchu.Text = TranslateCurrent("langChZmniejszCzuloscNasluchu");

            grResetowanieFlag.Text = TranslateCurrent("langGrResetowanieFlag");
            chResetE.Text = TranslateCurrent("langChResetE");
            chResetD.Text = TranslateCurrent("langChResetD");
            chResetC.Text = TranslateCurrent("langChResetC");
            chResetB.Text = TranslateCurrent("langChResetB");
            chResetKomunikaty.Text = TranslateCurrent("langChResetKomunikaty");
            chResetModuly.Text = TranslateCurrent("langChResetBazaModulow");

            chAktualizacjaCzasuIDaty.Text = TranslateCurrent("langChAktualizujDateICzas");


            grParametryNasluchu.Text = TranslateCurrent("langGrParametryNasluchu");
            chAktualizacjaNasluchuRetransmisji.Text = TranslateCurrent("langChAktualizacjaNasluchu"); 
            labMiesiace.Text = TranslateCurrent("langLabMiesiace");
            labRKPdnitygodnia.Text = TranslateCurrent("langDniTygodnia");
            labRKPdnimiesiaca.Text = TranslateCurrent("langDniMiesiaca");
            labRKPdnimiesiaca_do.Text = TranslateCurrent("langDO");
            labGodzina2.Text = TranslateCurrent("langGodzina");
            labMinuta2.Text = TranslateCurrent("langMinuta"); 
            labOD.Text = TranslateCurrent("langOD");
            labDo2.Text = TranslateCurrent("langDO");
            labNasluchokno.Text = TranslateCurrent("langLabNasluchOkno");
            labOkresNasluchu.Text = TranslateCurrent("langLabOkresNasluchu"); 
            labOkresWaznosciKomunikatu.Text = TranslateCurrent("langLabOkresWaznosciKomunikatu");

            grParametryRetransmisji.Text = TranslateCurrent("langGrParametryRetransmisji");
            labMiesiace2.Text = TranslateCurrent("langLabMiesiace");
            labDniTygodnia.Text = TranslateCurrent("langDniTygodnia");
            labDniMiesiaca.Text = TranslateCurrent("langDniMiesiaca");
            labDo3.Text = TranslateCurrent("langDO");
            labGodziny.Text = TranslateCurrent("langGodzina");
            labDo.Text = TranslateCurrent("langDO");
            labOkresPrzerwy.Text = TranslateCurrent("langLabOkresPrzerwy");
            labOkresRetransmisji.Text = TranslateCurrent("langLabOkresRetransmisji");

            labRKPmocnadajnika.Text = TranslateCurrent("langMocNadajnika");

            chAktualizacjaPojemnosciZrodlaZasilania.Text = TranslateCurrent("langChAktualizacjaPojemnosciZrodlaZasilania");

            // The four day-of-week lists below get the same seven entries. Each one then shows the
            // text of the last entry.
            cbNasluchdnitygodnia.Items.Clear();
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPon"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonWto"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonSro"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonCzwa"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonPia"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonSob"));
            cbNasluchdnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaCodziennie"));
            cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");

            cbNasluchDniTygodniaEthernet.Items.Clear();
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPon"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonWto"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonSro"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonCzwa"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonPia"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonSob"));
            cbNasluchDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaCodziennie"));
            cbNasluchDniTygodniaEthernet.Text = TranslateCurrent("langDniTygodniaCodziennie");

            cbRetransmisjadnitygodnia.Items.Clear();
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPon"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonWto"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonSro"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonCzwa"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonPia"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaPonSob"));
            cbRetransmisjadnitygodnia.Items.Add(TranslateCurrent("langDniTygodniaCodziennie"));
            cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");

            cbRetransmisjaDniTygodniaEthernet.Items.Clear();
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPon"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonWto"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonSro"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonCzwa"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonPia"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaPonSob"));
            cbRetransmisjaDniTygodniaEthernet.Items.Add(TranslateCurrent("langDniTygodniaCodziennie"));
            cbRetransmisjaDniTygodniaEthernet.Text = TranslateCurrent("langDniTygodniaCodziennie");

            // Both Ethernet update checkboxes reuse the text key of the radio listening checkbox.
            chAktualizacjaEthernetAdresy_FF.Text = TranslateCurrent("langChAktualizacjaNasluchu");

            chAktualizacjaParametrowEthernet_FE.Text = TranslateCurrent("langChAktualizacjaNasluchu");

            // The Ethernet groups reuse the radio group titles with a "ETHERNET - " prefix.
            grParametryNasluchuEthernet.Text = "ETHERNET - " + TranslateCurrent("langGrParametryNasluchu");
            labEtherNasluchMiesiace.Text = TranslateCurrent("langLabMiesiace");
            labEthernetNasluchDniTygodnia.Text = TranslateCurrent("langDniTygodnia");
            labEthernetNasluchDniMiesiaca.Text = TranslateCurrent("langDniMiesiaca");
            labEthernetNasluchDniMiesiacaDo.Text = TranslateCurrent("langDO");
            labEthernetNasluchGodzina.Text = TranslateCurrent("langGodzina");
            labEthernetNasluchMinuta.Text = TranslateCurrent("langMinuta");
            labEthernetNasluchGodzinaOD.Text = TranslateCurrent("langOD");
            labEthernetNasluchGodzinaDO.Text = TranslateCurrent("langDO");
            labEthernetNasluchDlugoscOknaNasluchu.Text = TranslateCurrent("langLabNasluchOkno");
            labEthernetNasluchOkresNasluchu.Text = TranslateCurrent("langLabOkresNasluchu");

            grParametryTransmisjiEthernet.Text = "ETHERNET - " + TranslateCurrent("langGrParametryRetransmisji");
            labEthernetTransmisjaMiesiace.Text = TranslateCurrent("langLabMiesiace");
            labEthernetTransmisjaDniTygodnia.Text = TranslateCurrent("langDniTygodnia");
            labEthernetTransmisjaDniMiesiaca.Text = TranslateCurrent("langDniMiesiaca");
            labEthernetTransmisjaDniMiesiacaDO.Text = TranslateCurrent("langDO");
            labEthernetTransmisjaGodziny.Text = TranslateCurrent("langGodzina");
            labEthernetTransmisjaGodzinyDO.Text = TranslateCurrent("langDO");
            labEthernetTransmisjaOkresTransmisji.Text = TranslateCurrent("langLabOkresRetransmisji");

            rbOdczytSygnatur.Text = TranslateCurrent("langrbOdczytSygnatur");
            btPortIROnOff.Text = TranslateCurrent("langIRButtonPortON");

            labIloscSygnatur.Text = TranslateCurrent("langNoOfSignatures") + ": 0";

            btKonfigurujIR.Text = TranslateCurrent("langSendViaIR");

            btWyslijKonfigSieciPrzezIR.Text = TranslateCurrent("langSendViaIR");

            tabPage1.Text = TranslateCurrent("langTabConfiguration");
            tabPage2.Text = TranslateCurrent("langTabConfigurationNetwork");
            tabPage3.Text = TranslateCurrent("langTabSignatures");


            // On the first call, rows hold no kind text from an earlier language, so only the
            // combo items are filled. The flag is then cleared so later calls take the remapping
            // path.
            if (uruchomienieProgramu)
            {
                colRodzaj.Items.Clear();
                colRodzaj.Items.Add(TranslateCurrent("langWatermeter"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKP"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR1"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR2"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR3"));
                colRodzaj.Items.Add(TranslateCurrent("langHeatmeter"));

                uruchomienieProgramu = false;
            }
            else
            {
                // Each row's kind text is in the previous language, so it is matched against
                // TranslatePrevious and turned into a code from 1 to 6; unmatched text gets 0. The
                // codes do not follow item order: the heatmeter entry is last in Items but gets
                // code 2.
                System.Collections.ArrayList elements_nrs = new System.Collections.ArrayList();
                for (int i=0; i<gvSygnatury.RowCount; i++)
                {
                    if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langWatermeter")) == 0) elements_nrs.Add(1);
                    else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langHeatmeter")) == 0) elements_nrs.Add(2);
                    else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langAllocatorRKP")) == 0) elements_nrs.Add(3);
                    else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langAllocatorRKR1")) == 0) elements_nrs.Add(4);
                    else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langAllocatorRKR2")) == 0) elements_nrs.Add(5);
                    else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslatePrevious("langAllocatorRKR3")) == 0) elements_nrs.Add(6);
                    else elements_nrs.Add(0);
                }

                // Clearing CurrentCell takes the grid out of the cell being edited, so every row's
                // value can be replaced.
                gvSygnatury.CurrentCell = null;


                // Values are emptied before Items is replaced, so no combo cell is left holding
                // text that is not in the new item list. DataGridView reports such a value as a
                // data error.
                for (int i=0; i<gvSygnatury.RowCount; i++)
                {
                    gvSygnatury[colRodzaj.Index, i].Value = "";
                }


                colRodzaj.Items.Clear();
                colRodzaj.Items.Add(TranslateCurrent("langWatermeter"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKP"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR1"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR2"));
                colRodzaj.Items.Add(TranslateCurrent("langAllocatorRKR3"));
                colRodzaj.Items.Add(TranslateCurrent("langHeatmeter"));

                // Each code is turned back into the new language's text. Rows with code 0 keep the
                // empty value.
                for (int i=0; i<gvSygnatury.RowCount; i++)
                {
                    if ((int)elements_nrs[i] == 1) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langWatermeter");
                    else if ((int)elements_nrs[i] == 2) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langHeatmeter");
                    else if ((int)elements_nrs[i] == 3) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langAllocatorRKP");
                    else if ((int)elements_nrs[i] == 4) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langAllocatorRKR1");
                    else if ((int)elements_nrs[i] == 5) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langAllocatorRKR2");
                    else if ((int)elements_nrs[i] == 6) gvSygnatury[colRodzaj.Index, i].Value = TranslateCurrent("langAllocatorRKR3");
                }


            }

            colWybrane.HeaderText=TranslateCurrent("langSignaturesColumnChecked");
            colRadioNR.HeaderText=TranslateCurrent("langSignaturesColumnNr");
            colRodzaj.HeaderText=TranslateCurrent("langSignaturesColumnRodzaj");
            colMikrokonNr.HeaderText=TranslateCurrent("langSignaturesColumnMikroKON");
            colAdres.HeaderText=TranslateCurrent("langSignaturesColumnAdresITP");
            colDataCzas.HeaderText=TranslateCurrent("langSignaturesColumnOperationDate");
            colCommunicationStatus.HeaderText=TranslateCurrent("langSignaturesColumnStatus");
            // The colBlok column is hidden again on every language change.
            colBlok.Visible=false;
            btUkryjDaneAdresowe.Text=TranslateCurrent("langHideAddress");
            btWczytajSygnaturyZPlikuHydro.Text = TranslateCurrent("langBtWczytajZPliku");
            btWczytajSygnaturyZMikrokon.Text = TranslateCurrent("langBtWczytajZUrzadzenia");
            btWczytajStatusKomunikatow.Text = TranslateCurrent("langBtWczytajStatusKomunikatow");
            btKasujKomunikaty.Text = TranslateCurrent("langBtKasujKomunikaty");
            btWyslijDoMikroKON.Text = TranslateCurrent("langBtWyslijDoUrzadzenia");
            btZapiszDane.Text = TranslateCurrent("langBtZapiszDoPlikuMikroKON");

            // Context menu texts for creating records and for setting the kind of selected rows.
            utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem.Text = TranslateCurrent("langMenuCreateRKRSforRKP");
            utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem.Text = TranslateCurrent("langMenuCreateRKR1forSelected");
            utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem.Text = TranslateCurrent("langMenuCreateRKR2forSelected");
            utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem.Text = TranslateCurrent("langMenuCreateRKR3forSelected");
            wybierzWszystkieToolStripMenuItem.Text = TranslateCurrent("langMenuCheckAll");
            nieWybierajŻadnegoToolStripMenuItem.Text = TranslateCurrent("langMenuCheckNone");
            wybierzZaznaczoneToolStripMenuItem.Text = TranslateCurrent("langMenuCheckSelected");
            ustawZaznaczoneJakoWodomierzeToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsWatermeters");
            ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsHeatmeters");
            ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsAllocatorsRKP");
            ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsAllocatorsRKR1");
            ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsAllocatorsRKR2");
            ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem.Text = TranslateCurrent("langMenuSetAsAllocatorsRKR3");
        }

    }
}
