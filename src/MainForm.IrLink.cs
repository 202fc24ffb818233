using System;
using System.Text;
using System.Windows.Forms;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        #region ============[SerialPort events] ============

        /// <summary>
        /// DataReceived is raised on a SerialPort worker thread, not the UI thread, so grid and
        /// message box work goes through BeginInvoke. Incoming bytes are appended to bufor,
        /// complete frames are cut off in arrival order, and the frame's second byte selects the
        /// handler.
        /// </summary>
        private void comPortIR_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // Any exception in reading or framing lands in the outer catch, which logs the message
            // and empties bufor, losing a partial frame with it.
            try
            {
                //czytamy caly bufor
                int availBytes = comPortIR.BytesToRead;
                byte[] tempData = new byte[availBytes];
                comPortIR.Read(tempData, 0, availBytes);

                //dodajemy caly bufor do programowego buforu
                int bufferCount = bufor.Length;
                // The loop below fills only the new tail, so bytes kept from earlier events must
                // survive ResizeArray at the front.
                bufor = (byte[])ResizeArray(bufor, bufferCount + availBytes);
                for (int i = 0; i < availBytes; i++)
                    bufor[bufferCount + i] = tempData[i];

                bufferCount = bufor.Length;

                // devMode logs the whole soft buffer after each append, leftovers included.
                if (devMode)
                {
                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " soft.buffer: " + ByteToHex(bufor) + "\n");
                }

                if (bufferCount > 0)
                {
                    int komunikatDlugosc = 0;

                    if (bufferCount > 0)
                    {
                        // A frame is its count byte plus 3, so a leading 0x05 means an 8-byte
                        // frame. This +1 value gates the loop only once. The loop's own +3 test
                        // decides whether a frame is complete. With between +1 and +3 bytes
                        // buffered, nothing is taken out and the bytes wait for the next event.
                        komunikatDlugosc = bufor[0] + 1;
                    }
                    //jesli sa wszystkie bajty
                    if (bufferCount > 0 && bufferCount >= komunikatDlugosc)
                    while (bufor.Length > 0 && bufor.Length >= bufor[0] + 3)
                    {
                        // Each pass takes exactly one complete frame off the front. An incomplete
                        // tail stays in bufor until a later DataReceived event adds the rest. The
                        // Length > 0 test runs first, so bufor[0] is never read on an empty
                        // buffer.
                        komunikatDlugosc = bufor[0] + 3;

                        //odczytujemy pierwsze poprawne dane
                        byte[] paczka = new byte[komunikatDlugosc]; //calkowita dlugosc
                        for (int i = 0; i < komunikatDlugosc; i++)
                            paczka[i] = bufor[i];

                        //wstawiamy do siebie pozostale dane
                        byte[] pozostale = new byte[bufor.Length - komunikatDlugosc];
                        for (int i = 0; i < bufor.Length - komunikatDlugosc; i++)
                            pozostale[i] = bufor[komunikatDlugosc + i];

                        // The frame leaves the buffer before it is handled, so the loop still
                        // moves on when handling throws. The catch blocks then clear what is left,
                        // and the while test ends the loop on the empty buffer.
                        bufor = pozostale;

                        // A count byte of 0 gives a 3-byte frame. It has already been removed from
                        // the buffer but is skipped here without a CRC check or a log line.
                        if (paczka.Length > 3)
                        {
                            // CRCOK is given the whole frame, count byte included.
                            bool crcCorrect = CRCOK(paczka);

                            if (crcCorrect)
                            {
                                // Any CRC-valid frame stops timer_Transmisja, whatever its
                                // command.
                                if (timer_Transmisja != null)
                                {
                                    timer_Transmisja.Stop();
                                }
                                // This catch covers every command handler. A CRC-valid frame
                                // shorter than the offsets its handler reads throws
                                // IndexOutOfRangeException. It is then logged as WRONG DATA WITH
                                // CRC OK, and bufor is emptied, dropping any frames queued behind
                                // it.
                                try
                                {
                                    if (_wyswietlajWszystko)
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== " + ByteToHex(paczka) + "\n");

                                    // These are separate ifs, not else-if. Only one can match
                                    // because each tests the same paczka[1].
                                    if (paczka[1] == 0xdd)  //ogouwct send
                                    {

                                        // 0xdd frames are only logged, and always, whatever
                                        // _wyswietlajWszystko says.
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== OGOUSB ACK " + ByteToHex(paczka) + "\n");
                                    }

                                    //odp na pub auth
                                    if (paczka[1] == 0x41)
                                    {
                                        // Handlers stop czasomierz as soon as their reply arrives;
                                        // those that send a follow-up restart it after writing.
                                        czasomierz.Stop();

                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON AUTH PUB " + ByteToHex(paczka) + "\n");
                                        // Both 32-bit values are little-endian, with the highest
                                        // index as the top byte: bytes 8..11 form the number and
                                        // bytes 2..5 form Ran. So 01 02 03 04 at bytes 2..5 gives
                                        // 0x04030201. The frame must be at least 12 bytes.
                                        byte[] data = AuthHashIR((Convert.ToUInt32(paczka[11]) << 24) + (Convert.ToUInt32(paczka[10]) << 16) + (Convert.ToUInt32(paczka[9]) << 8) + paczka[8] //numer
                                                             , (Convert.ToUInt32(paczka[5]) << 24) + (Convert.ToUInt32(paczka[4]) << 16) + (Convert.ToUInt32(paczka[3]) << 8) + paczka[2] //Ran
                                                             , paczka[6] //funkcja wymiany kluczy
                                                             , paczka[7] //PublicKey
                                                             );
                                        // The length passed is the count byte plus 3, the same
                                        // rule the receiver applies to inbound frames.
                                        WriteDataIR(data, (byte)(data[0] + 3));
                                        // With this flag set, the next ACK1 is taken as the answer
                                        // to the hash and sends the request for the current mode.
                                        tryb_autoryzacjiIR = true;
                                        timerAutoryzacjaIR.Enabled = true;
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON AUTH HASH " + ByteToHex(data) + "\n");
                                        // czasomierz is stopped on arrival and restarted only
                                        // after the reply is written, so its period counts from
                                        // the outgoing frame.
                                        czasomierz.Start();
                                    }

                                    //komunikat od mikrokon odpowiedz na zapaytanie o autoryzację
                                    if (paczka[1] == 0xfa)
                                    {
                                        czasomierz.Stop();
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON ACK1 " + ByteToHex(paczka) + "\n");
                                        bool retrCancelled = false;
                                        // Every branch below clears tryb_autoryzacjiIR, so only
                                        // the first ACK1 after the hash sends the mode's opening
                                        // request. Later ACK1s are counted by the
                                        // signature-configuration block below or only logged.
                                        if (tryb_autoryzacjiIR)//gdy tryb autoryzacji wysylamy aktualne zapytanie
                                        {
                                            if (TRYB_PRACY == TrybyPracy.Odczyt_Statusu)
                                            {
                                                byte[] data = STATUS_REQ_IR();
                                                WriteDataIR(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> STATUS REQ " + ByteToHex(data) + "\n");
                                                tryb_autoryzacjiIR = false;
                                                czasomierz.Start();
                                            }
                                            else if (TRYB_PRACY == TrybyPracy.Konfiguracja_Urzadzenia)
                                            {
                                                tryb_autoryzacjiIR = false;

                                                if (!aktualizujSerialiMac)
                                                {
                                                    byte[] data = RFConfig1IR();
                                                    WriteDataIR(data, (byte)(data[0] + 3));
                                                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON CONFIG CFG " + ByteToHex(data) + "\n");
                                                    czasomierz.Start();
                                                }
                                                else
                                                {
                                                    if (prawidloweNumery)
                                                    {
                                                        byte[] data = RFConfigSerial();
                                                        WriteDataIR(data, (byte)(data[0] + 3));
                                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON CONFIG CFG SERIAL & MAC " + ByteToHex(data) + "\n");
                                                        czasomierz.Start();
                                                    }
                                                    else
                                                    {
                                                        // Nothing is sent and czasomierz stays stopped.
                                                        // tryb_autoryzacjiIR was already cleared above, so a
                                                        // later ACK1 will not resend the configuration.
                                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " WRONG SERIAL NUMBER OR MAC ADDRESS, PLEASE CORRECT! \n");
                                                    }

                                                }

                                            }
                                            else if (TRYB_PRACY == TrybyPracy.Pusta_Konfiguracja)
                                            {
                                                tryb_autoryzacjiIR = false;
                                                byte[] data = RFEmptyConfig1IR();
                                                WriteDataIR(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON EMPTY CONFIG CFG " + ByteToHex(data) + "\n");
                                                czasomierz.Start();
                                            }
                                            else if (TRYB_PRACY == TrybyPracy.Konfiguracja_Sygnatur)
                                            {

                                                tryb_autoryzacjiIR = false;
                                                // NrSeryjny gets bytes 5, 4, 3, 2 in that order, as
                                                // in the other serial reads from bytes 2..5.
                                                lastACK1_MicroKON_NR = NrSeryjny(paczka[5], paczka[4], paczka[3], paczka[2]);
                                                // The queue must hold at least one frame here. An
                                                // empty list throws ArgumentOutOfRangeException,
                                                // which the catch below turns into a logged error
                                                // and a cleared buffer.
                                                byte[] data = (byte[])KomunikatyKonfiguracyjne[0];
                                                KomunikatyKonfiguracyjne.RemoveAt(0);
                                                WriteDataIR(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBSIGNATURE CFG " + ByteToHex(data) + "\n");
                                                // Marks this ACK1 as the answer to the hash. The
                                                // block below then neither counts it nor sends a
                                                // second queued frame for the same acknowledgement.
                                                retrCancelled = true;
                                                czasomierz.Start();
                                            }
                                            else if (TRYB_PRACY == TrybyPracy.Odczyt_Sygnatur)
                                            {
                                                lastACK1_MicroKON_NR = NrSeryjny(paczka[5], paczka[4], paczka[3], paczka[2]);
                                                tryb_autoryzacjiIR = false;
                                                byte[] data = SIGNATURES_REQ();
                                                // The read modes use the retransmitting writer;
                                                // configuration and status requests use plain
                                                // WriteDataIR.
                                                WriteDataIR_z_retransmisja(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBSIGNATURE REQ " + ByteToHex(data) + "\n");
                                                czasomierz.Start();
                                            }
                                            else if (TRYB_PRACY == TrybyPracy.Odczyt_Komunikatow)
                                            {
                                                lastACK1_MicroKON_NR = NrSeryjny(paczka[5], paczka[4], paczka[3], paczka[2]);
                                                tryb_autoryzacjiIR = false;
                                                byte[] data = Communicates_REQ();
                                                WriteDataIR_z_retransmisja(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBDATA REQ " + ByteToHex(data) + "\n");
                                                czasomierz.Start();
                                            }
                                        }
                                        //jesli tryb konfiguracji sygnatur, a ten komunikat nie jest ostatnia transakcja to wysylamy nastepna transak
                                        if (!retrCancelled && TRYB_PRACY == TrybyPracy.Konfiguracja_Sygnatur)
                                        {
                                            // Each ACK1 after the first queued frame went out
                                            // acknowledges one frame. After N frames the counter
                                            // reaches N on the last acknowledgement. The equality
                                            // test below fires only when it hits
                                            // komunikatowDoWyslania exactly, so once past that
                                            // value it never fires again.
                                            iloscACKpoKonfigurowaniuSygnatur++;

                                            // With the queue drained nothing more is written, but
                                            // the completion check below still runs for this ACK1.
                                            if (KomunikatyKonfiguracyjne.Count > 0)
                                            {
                                                byte[] data = (byte[])KomunikatyKonfiguracyjne[0];
                                                KomunikatyKonfiguracyjne.RemoveAt(0);
                                                WriteDataIR(data, (byte)(data[0] + 3));
                                                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBSIGNATURE CFG " + ByteToHex(data) + "\n");
                                                czasomierz.Start();
                                            }

                                            //tutaj ACK1 ostatniego sygnaturowego komunkatu konfiguracyjnego

                                            if (iloscACKpoKonfigurowaniuSygnatur == komunikatowDoWyslania)
                                            {
                                                // The message box and the grid belong to the UI thread.
                                                BeginInvoke(new MethodInvoker(() =>
                                                {
                                                System.Windows.Forms.MessageBox.Show(TranslateCurrent("langSignaturesSendSucecss"));


                                                // dt and lastACK1_MicroKON_NR are read when the UI
                                                // thread runs this, not when the ACK1 arrived.
                                                // lastACK1_MicroKON_NR is a field, so an ACK1
                                                // handled in between changes the number written to
                                                // the grid.
                                                DateTime dt = DateTime.Now;

                                                for (int i = 0; i < gvSygnatury.RowCount; i++)
                                                {
                                                    // Convert.ToBoolean turns a null cell into false, so
                                                    // an empty cell counts as unselected.
                                                    if (Convert.ToBoolean(gvSygnatury[colWybrane.Index, i].Value))
                                                    {
                                                        gvSygnatury[colMikrokonNr.Index, i].Value = lastACK1_MicroKON_NR;
                                                        gvSygnatury[colDataCzas.Index, i].Value = dt.ToString();
                                                    }
                                                }
                                                }));
                                            }

                                        }
                                    }

                                    //komunikat od mikrokon     - odp na confic ACK2
                                    if (paczka[1] == 0xfb)
                                    {
                                        czasomierz.Stop();
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON ACK2 " + ByteToHex(paczka) + "\n"); //wyswietlaj zawsze!

                                        // Only ACK2 in Pusta_Konfiguracja is decoded; in other
                                        // modes it is only logged. The decode reads fixed offsets
                                        // up to byte 63, or up to 141 with Ethernet, so a shorter
                                        // frame throws into the catch.
                                        if (TRYB_PRACY ==TrybyPracy.Pusta_Konfiguracja) 
                                        {
                                            // Labels are padded to 46 characters so the values
                                            // line up in one column.
                                            int tabLength = 46;
                                            // gridData is a positional list of "|"-terminated
                                            // fields with no names, so the order of the Append
                                            // calls is the layout. Adding, dropping or moving one
                                            // shifts every later field.
                                            StringBuilder gridData = new StringBuilder();
                                            // The "|||CONFIG|||" prefix marks this entry as the
                                            // decoded configuration report. The serial comes from
                                            // bytes 2..5.
                                            StringBuilder str = new StringBuilder("|||CONFIG|||" + (TranslateCurrent("langStatus") + " " + NrSeryjny(paczka[5], paczka[4], paczka[3], paczka[2]) + ": ").PadRight(tabLength));
                                            //status//status
                                            str.Append(SlowoStatusowe((ushort)(paczka[8] + 256 * paczka[9]))); //be - lsb, msb
                                            // The date comes from bytes 12..13 and the time from
                                            // bytes 10..11. The time count is doubled before
                                            // PodajCzas, so raw 1800 is passed as 3600.
                                            str.Append("\n" + (TranslateCurrent("langMessageDataICzasWUrzadzeniu") + ": ").PadRight(tabLength) + PodajDate(paczka[12] + 256 * paczka[13]) + " " + PodajCzas(2 * (paczka[10] + 256 * paczka[11])) + "\n");
                                            str.Append((TranslateCurrent("langStatusWersja") + ": ").PadRight(tabLength) + "0x" + ByteToHexWithoutSpace(paczka[6]) + "\n");
                                            str.Append((TranslateCurrent("langMessageAktualnaTemperaturaRdzenia") + ": ").PadRight(tabLength) + wartoscTemperatury((ushort)(paczka[16] + 256 * paczka[17])) + "\n");
                                            // Divides by 1000: bytes 0x10 0x0E give 3600 and print
                                            // as 3.6. The decimal separator follows the current
                                            // culture.
                                            str.Append((TranslateCurrent("langMessageAktualneNapiecieZasilania") + ": ").PadRight(tabLength) + ((paczka[18] + (1.0 * paczka[19] * 256)) / 1000).ToString() + "V\n");
                                            str.Append((TranslateCurrent("langMessageIloscZuzytejEnergii") + ": ").PadRight(tabLength) + ((paczka[20] + (1.0 * paczka[21] * 256))).ToString() + "mAh\n");
                                            str.Append((TranslateCurrent("langMessageRozmiarRejestruTNI") + ": ").PadRight(tabLength) + ((paczka[22] + (1.0 * paczka[23] * 256))).ToString() + "\n");
                                            str.Append((TranslateCurrent("langMessageIloscZapisanychKomunikatow") + ": ").PadRight(tabLength) + ((paczka[24] + (1.0 * paczka[25] * 256))).ToString() + "\n");
                                            str.Append((TranslateCurrent("langMessageDataKonfiguracjiParametrowCharakterystycznych") + ": ").PadRight(tabLength) + PodajDate(paczka[26] + 256 * paczka[27]) + "\n");
                                            str.Append((TranslateCurrent("langGrDataRozpoczeciaPracy") + ": ").PadRight(tabLength) + PodajDate(paczka[28] + 256 * paczka[29]) + "\n");
                                            gridData.Append(PodajDate(paczka[28] + 256 * paczka[29]) + "|");
                                            // Bit 0 is read here for DST; bit 2 of the same byte
                                            // is read for DHCP in the Ethernet part.
                                            byte flagi = paczka[30]; //DST flag not byte[31]
                                            // A set bit shows langWlaczone and puts 1 in the grid.
                                            str.Append((TranslateCurrent("langChDezaktywacjaCzasLetni") + ": ").PadRight(tabLength) + ((byte)(flagi & (0x01)) == (0x01) ? TranslateCurrent("langWlaczone") : TranslateCurrent("langWylaczone")) + "\n\n");
                                            gridData.Append(((byte)(flagi & (0x01)) == (0x01) ? 1 : 0).ToString() + "|");

                                            str.Append((TranslateCurrent("langGrParametryNasluchu") + ": ").PadRight(tabLength) + PodajCzas(2 * (paczka[40] + 256 * paczka[41])) + " " + TranslateCurrent("langDO") + " " + PodajCzas(2 * (paczka[42] + 256 * paczka[43])) + "\n");
                                            // Integer arithmetic: raw 900 doubles to 1800 and
                                            // shows 30m. Raw 31 doubles to 62 and shows 1m; the
                                            // remainder is dropped.
                                            str.Append((TranslateCurrent("langLabOkresNasluchu") + " ").PadRight(tabLength) + (((paczka[36] + 256 * paczka[37]) * 2) / 60) + "m\n");

                                            gridData.Append((((paczka[36] + 256 * paczka[37]) * 2) / 60).ToString() + "|");
                                            // Raw 15 shows 30s.
                                            str.Append((TranslateCurrent("langLabNasluchOkno") + " ").PadRight(tabLength) + ((paczka[38] + 256 * paczka[39]) * 2) + "s\n");

                                            gridData.Append((((paczka[38] + 256 * paczka[39]) * 2)).ToString() + "|");
                                            // Substring(0, 5) keeps the first five characters of
                                            // the PodajCzas text for the grid, while the report
                                            // keeps it whole. Text shorter than five characters
                                            // throws into the catch.
                                            gridData.Append(PodajCzas(2 * (paczka[40] + 256 * paczka[41])).Substring(0, 5) + "|");
                                            gridData.Append(PodajCzas(2 * (paczka[42] + 256 * paczka[43])).Substring(0, 5) + "|");
                                            str.Append((TranslateCurrent("langDniMiesiaca") + " ").PadRight(tabLength) + paczka[44] + " " + TranslateCurrent("langDO") + " " + paczka[45] + "\n");

                                            gridData.Append(paczka[44].ToString() + "|");
                                            gridData.Append(paczka[45].ToString() + "|");
                                            ushort miesiace = (ushort)(paczka[46] + 256 * paczka[47]); //be - lsb, msb
                                            string miesiacMask = "";
                                            byte mc12 = (byte)((0x0800 & miesiace) / 0x0800); //xxxx 1000 0000 0000
                                            byte mc11 = (byte)((0x0400 & miesiace) / 0x0400); //xxxx 0100 0000 0000
                                            byte mc10 = (byte)((0x0200 & miesiace) / 0x0200); //xxxx 0010 0000 0000
                                            byte mc9 = (byte)((0x0100 & miesiace) / 0x0100); //xxxx 0001 0000 0000
                                            byte mc8 = (byte)((0x0080 & miesiace) / 0x0080); //xxxx 0000 1000 0000
                                            byte mc7 = (byte)((0x0040 & miesiace) / 0x0040); //xxxx 0000 0100 0000
                                            byte mc6 = (byte)((0x0020 & miesiace) / 0x0020); //xxxx 0000 0010 0000
                                            byte mc5 = (byte)((0x0010 & miesiace) / 0x0010); //xxxx 0000 0001 0000
                                            byte mc4 = (byte)((0x0008 & miesiace) / 0x0008); //xxxx 0000 0000 1000
                                            byte mc3 = (byte)((0x0004 & miesiace) / 0x0004); //xxxx 0000 0000 0100
                                            byte mc2 = (byte)((0x0002 & miesiace) / 0x0002); //xxxx 0000 0000 0010
                                            byte mc1 = (byte)((0x0001 & miesiace) / 0x0001); //xxxx 0000 0000 0001

                                            // The grid gets one 1| or 0| field per month in order
                                            // I..XII whatever the mask holds, so always twelve
                                            // fields.
                                            if (mc1 == 1)
                                            {
                                                miesiacMask += ",I";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc2 == 1)
                                            {
                                                miesiacMask += ",II";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc3 == 1)
                                            {
                                                miesiacMask += ",III";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc4 == 1)
                                            {
                                                miesiacMask += ",IV";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc5 == 1)
                                            {
                                                miesiacMask += ",V";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc6 == 1)
                                            {
                                                miesiacMask += ",VI";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc7 == 1)
                                            {
                                                miesiacMask += ",VII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc8 == 1)
                                            {
                                                miesiacMask += ",VIII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc9 == 1)
                                            {
                                                miesiacMask += ",IX";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc10 == 1)
                                            {
                                                miesiacMask += ",X";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc11 == 1)
                                            {
                                                miesiacMask += ",XI";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc12 == 1)
                                            {
                                                miesiacMask += ",XII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");

                                            // Strips the leading comma. An empty mask prints "-",
                                            // but the grid still has its twelve 0| fields.
                                            if (miesiacMask.Length > 0)
                                                miesiacMask = miesiacMask.Remove(0, 1);
                                            else
                                                miesiacMask = "-";

                                            str.Append((TranslateCurrent("langLabMiesiace") + " ").PadRight(tabLength) + miesiacMask + "\n");

                                            byte dniTygodnia = paczka[48];

                                            // The grid gets the raw code and the report the
                                            // translated text.
                                            gridData.Append(paczka[48].ToString() + "|");

                                            string tydzienMask = "";

                                            // Only 0..6 are mapped. Any other value leaves
                                            // tydzienMask empty while the raw byte still goes to
                                            // the grid.
                                            if (dniTygodnia == 0)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPon");
                                            else if (dniTygodnia == 1)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonWto");
                                            else if (dniTygodnia == 2)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonSro");
                                            else if (dniTygodnia == 3)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonCzwa");
                                            else if (dniTygodnia == 4)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonPia");
                                            else if (dniTygodnia == 5)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonSob");
                                            else if (dniTygodnia == 6)
                                                tydzienMask = TranslateCurrent("langDniTygodniaCodziennie");

                                            str.Append((TranslateCurrent("langDniTygodnia") + " ").PadRight(tabLength) + tydzienMask + "\n");
                                            str.Append((TranslateCurrent("langLabOkresWaznosciKomunikatu") + " ").PadRight(tabLength) + paczka[49] + "\n\n");

                                            gridData.Append(paczka[49].ToString() + "|");

                                            str.Append((TranslateCurrent("langGrParametryRetransmisji") + ": ").PadRight(tabLength) + PodajCzas(2 * (paczka[54] + 256 * paczka[55])) + " " + TranslateCurrent("langDO") + " " + PodajCzas(2 * (paczka[56] + 256 * paczka[57])) + "\n");
                                            str.Append((TranslateCurrent("langLabOkresRetransmisji") + " ").PadRight(tabLength) + ((paczka[50] + 256 * paczka[51]) * 2) + "s\n");
                                            gridData.Append(((paczka[50] + 256 * paczka[51]) * 2) + "|");

                                            // Raw 128 shows 500ms; raw 1 shows 3.90625ms.
                                            str.Append((TranslateCurrent("langLabOkresPrzerwy") + " ").PadRight(tabLength) + ((paczka[52] + 256 * paczka[53]) / 256.0 * 1000) + "ms\n");
                                            // The grid gets the same double, formatted by the
                                            // current culture.
                                            gridData.Append((((paczka[52] + 256 * paczka[53]) / 256.0 * 1000)) + "|");

                                            gridData.Append(PodajCzas(2 * (paczka[54] + 256 * paczka[55])).Substring(0, 5) + "|");
                                            gridData.Append(PodajCzas(2 * (paczka[56] + 256 * paczka[57])).Substring(0, 5) + "|");

                                            str.Append((TranslateCurrent("langDniMiesiaca") + " ").PadRight(tabLength) + paczka[58] + " " + TranslateCurrent("langDO") + " " + paczka[59] + "\n");

                                            gridData.Append(paczka[58].ToString() + "|");
                                            gridData.Append(paczka[59].ToString() + "|");

                                            miesiace = (ushort)(paczka[60] + 256 * paczka[61]); //be - lsb, msb
                                            miesiacMask = "";
                                            mc12 = (byte)((0x0800 & miesiace) / 0x0800); //xxxx 1000 0000 0000
                                            mc11 = (byte)((0x0400 & miesiace) / 0x0400); //xxxx 0100 0000 0000
                                            mc10 = (byte)((0x0200 & miesiace) / 0x0200); //xxxx 0010 0000 0000
                                            mc9 = (byte)((0x0100 & miesiace) / 0x0100); //xxxx 0001 0000 0000
                                            mc8 = (byte)((0x0080 & miesiace) / 0x0080); //xxxx 0000 1000 0000
                                            mc7 = (byte)((0x0040 & miesiace) / 0x0040); //xxxx 0000 0100 0000
                                            mc6 = (byte)((0x0020 & miesiace) / 0x0020); //xxxx 0000 0010 0000
                                            mc5 = (byte)((0x0010 & miesiace) / 0x0010); //xxxx 0000 0001 0000
                                            mc4 = (byte)((0x0008 & miesiace) / 0x0008); //xxxx 0000 0000 1000
                                            mc3 = (byte)((0x0004 & miesiace) / 0x0004); //xxxx 0000 0000 0100
                                            mc2 = (byte)((0x0002 & miesiace) / 0x0002); //xxxx 0000 0000 0010
                                            mc1 = (byte)((0x0001 & miesiace) / 0x0001); //xxxx 0000 0000 0001

                                            if (mc1 == 1)
                                            {
                                                miesiacMask += ",I";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc2 == 1)
                                            {
                                                miesiacMask += ",II";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc3 == 1)
                                            {
                                                miesiacMask += ",III";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc4 == 1)
                                            {
                                                miesiacMask += ",IV";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc5 == 1)
                                            {
                                                miesiacMask += ",V";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc6 == 1)
                                            {
                                                miesiacMask += ",VI";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc7 == 1)
                                            {
                                                miesiacMask += ",VII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc8 == 1)
                                            {
                                                miesiacMask += ",VIII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc9 == 1)
                                            {
                                                miesiacMask += ",IX";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc10 == 1)
                                            {
                                                miesiacMask += ",X";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc11 == 1)
                                            {
                                                miesiacMask += ",XI";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");
                                            if (mc12 == 1)
                                            {
                                                miesiacMask += ",XII";
                                                gridData.Append("1|");
                                            }
                                            else
                                                gridData.Append("0|");

                                            if (miesiacMask.Length > 0)
                                                miesiacMask = miesiacMask.Remove(0, 1);
                                            else
                                                miesiacMask = "-";

                                            str.Append((TranslateCurrent("langLabMiesiace") + " ").PadRight(tabLength) + miesiacMask + "\n");

                                            dniTygodnia = paczka[62];

                                            gridData.Append(paczka[62].ToString() + "|");

                                            tydzienMask = "";

                                            if (dniTygodnia == 0)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPon");
                                            else if (dniTygodnia == 1)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonWto");
                                            else if (dniTygodnia == 2)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonSro");
                                            else if (dniTygodnia == 3)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonCzwa");
                                            else if (dniTygodnia == 4)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonPia");
                                            else if (dniTygodnia == 5)
                                                tydzienMask = TranslateCurrent("langDniTygodniaPonSob");
                                            else if (dniTygodnia == 6)
                                                tydzienMask = TranslateCurrent("langDniTygodniaCodziennie");

                                            str.Append((TranslateCurrent("langDniTygodnia") + " ").PadRight(tabLength) + tydzienMask + "\n");
                                            str.Append((TranslateCurrent("langMocNadajnika") + " ").PadRight(tabLength) + mocNadajnika(paczka[63]) + "\n\n");

                                            // The grid stores the mocNadajnika text, not the raw
                                            // byte 63.
                                            gridData.Append(mocNadajnika(paczka[63]) + "|");

                                            // The Ethernet fields take bytes 64..141; without
                                            // Ethernet the frame only needs 64 bytes.
                                            if (Ethernet)//Ethernet config
                                            {
                                                str.Append((("ETHERNET - " + TranslateCurrent("langGrParametryNasluchu") + " ").PadRight(tabLength)) + PodajCzas(2 * (paczka[68] + 256 * paczka[69])) + " " + TranslateCurrent("langDO") + " " + PodajCzas(2 * (paczka[70] + 256 * paczka[71])) + "\n");
                                                str.Append((TranslateCurrent("langLabOkresNasluchu") + " ").PadRight(tabLength) + (((paczka[64] + 256 * paczka[65]) * 2) / 60) + "m\n");
                                                gridData.Append((((paczka[64] + 256 * paczka[65]) * 2) / 60).ToString() + "|");
                                                str.Append((TranslateCurrent("langLabNasluchOkno") + " ").PadRight(tabLength) + ((paczka[66] + 256 * paczka[67]) * 2) + "s\n");

                                                gridData.Append((((paczka[66] + 256 * paczka[67]) * 2)).ToString() + "|");
                                                gridData.Append(PodajCzas(2 * (paczka[68] + 256 * paczka[69])).Substring(0, 5) + "|");
                                                gridData.Append(PodajCzas(2 * (paczka[70] + 256 * paczka[71])).Substring(0, 5) + "|");
                                                str.Append((TranslateCurrent("langDniMiesiaca") + " ").PadRight(tabLength) + paczka[72] + " " + TranslateCurrent("langDO") + " " + paczka[73] + "\n");

                                                gridData.Append(paczka[72].ToString() + "|");
                                                gridData.Append(paczka[73].ToString() + "|");
                                                miesiace = (ushort)(paczka[74] + 256 * paczka[75]); //be - lsb, msb
                                                miesiacMask = "";
                                                mc12 = (byte)((0x0800 & miesiace) / 0x0800); //xxxx 1000 0000 0000
                                                mc11 = (byte)((0x0400 & miesiace) / 0x0400); //xxxx 0100 0000 0000
                                                mc10 = (byte)((0x0200 & miesiace) / 0x0200); //xxxx 0010 0000 0000
                                                mc9 = (byte)((0x0100 & miesiace) / 0x0100); //xxxx 0001 0000 0000
                                                mc8 = (byte)((0x0080 & miesiace) / 0x0080); //xxxx 0000 1000 0000
                                                mc7 = (byte)((0x0040 & miesiace) / 0x0040); //xxxx 0000 0100 0000
                                                mc6 = (byte)((0x0020 & miesiace) / 0x0020); //xxxx 0000 0010 0000
                                                mc5 = (byte)((0x0010 & miesiace) / 0x0010); //xxxx 0000 0001 0000
                                                mc4 = (byte)((0x0008 & miesiace) / 0x0008); //xxxx 0000 0000 1000
                                                mc3 = (byte)((0x0004 & miesiace) / 0x0004); //xxxx 0000 0000 0100
                                                mc2 = (byte)((0x0002 & miesiace) / 0x0002); //xxxx 0000 0000 0010
                                                mc1 = (byte)((0x0001 & miesiace) / 0x0001); //xxxx 0000 0000 0001

                                                if (mc1 == 1)
                                                {
                                                    miesiacMask += ",I";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc2 == 1)
                                                {
                                                    miesiacMask += ",II";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc3 == 1)
                                                {
                                                    miesiacMask += ",III";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc4 == 1)
                                                {
                                                    miesiacMask += ",IV";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc5 == 1)
                                                {
                                                    miesiacMask += ",V";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc6 == 1)
                                                {
                                                    miesiacMask += ",VI";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc7 == 1)
                                                {
                                                    miesiacMask += ",VII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc8 == 1)
                                                {
                                                    miesiacMask += ",VIII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc9 == 1)
                                                {
                                                    miesiacMask += ",IX";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc10 == 1)
                                                {
                                                    miesiacMask += ",X";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc11 == 1)
                                                {
                                                    miesiacMask += ",XI";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc12 == 1)
                                                {
                                                    miesiacMask += ",XII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");

                                                if (miesiacMask.Length > 0)
                                                    miesiacMask = miesiacMask.Remove(0, 1);
                                                else
                                                    miesiacMask = "-";

                                                str.Append((TranslateCurrent("langLabMiesiace") + " ").PadRight(tabLength) + miesiacMask + "\n");

                                                dniTygodnia = paczka[76];
                                                gridData.Append(paczka[76].ToString() + "|");

                                                tydzienMask = "";

                                                if (dniTygodnia == 0)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPon");
                                                else if (dniTygodnia == 1)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonWto");
                                                else if (dniTygodnia == 2)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonSro");
                                                else if (dniTygodnia == 3)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonCzwa");
                                                else if (dniTygodnia == 4)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonPia");
                                                else if (dniTygodnia == 5)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonSob");
                                                else if (dniTygodnia == 6)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaCodziennie");

                                                str.Append((TranslateCurrent("langDniTygodnia") + " ").PadRight(tabLength) + tydzienMask + "\n\n");

                                                str.Append((("ETHERNET - " + TranslateCurrent("langGrParametryRetransmisji") + " ").PadRight(tabLength)) + PodajCzas(2 * (paczka[82] + 256 * paczka[83])) + " " + TranslateCurrent("langDO") + " " + PodajCzas(2 * (paczka[84] + 256 * paczka[85])) + "\n");
                                                str.Append((TranslateCurrent("langLabOkresRetransmisji") + " ").PadRight(tabLength) + ((paczka[78] + 256 * paczka[79]) * 2) + "s\n");
                                                gridData.Append(((paczka[78] + 256 * paczka[79]) * 2).ToString() + "|");

                                                gridData.Append(PodajCzas(2 * (paczka[82] + 256 * paczka[83])).Substring(0, 5) + "|");
                                                gridData.Append(PodajCzas(2 * (paczka[84] + 256 * paczka[85])).Substring(0, 5) + "|");
                                                str.Append((TranslateCurrent("langDniMiesiaca") + " ").PadRight(tabLength) + paczka[86] + " " + TranslateCurrent("langDO") + " " + paczka[87] + "\n");

                                                gridData.Append(paczka[86].ToString() + "|");
                                                gridData.Append(paczka[87].ToString() + "|");
                                                miesiace = (ushort)(paczka[88] + 256 * paczka[89]); //be - lsb, msb
                                                miesiacMask = "";
                                                mc12 = (byte)((0x0800 & miesiace) / 0x0800); //xxxx 1000 0000 0000
                                                mc11 = (byte)((0x0400 & miesiace) / 0x0400); //xxxx 0100 0000 0000
                                                mc10 = (byte)((0x0200 & miesiace) / 0x0200); //xxxx 0010 0000 0000
                                                mc9 = (byte)((0x0100 & miesiace) / 0x0100); //xxxx 0001 0000 0000
                                                mc8 = (byte)((0x0080 & miesiace) / 0x0080); //xxxx 0000 1000 0000
                                                mc7 = (byte)((0x0040 & miesiace) / 0x0040); //xxxx 0000 0100 0000
                                                mc6 = (byte)((0x0020 & miesiace) / 0x0020); //xxxx 0000 0010 0000
                                                mc5 = (byte)((0x0010 & miesiace) / 0x0010); //xxxx 0000 0001 0000
                                                mc4 = (byte)((0x0008 & miesiace) / 0x0008); //xxxx 0000 0000 1000
                                                mc3 = (byte)((0x0004 & miesiace) / 0x0004); //xxxx 0000 0000 0100
                                                mc2 = (byte)((0x0002 & miesiace) / 0x0002); //xxxx 0000 0000 0010
                                                mc1 = (byte)((0x0001 & miesiace) / 0x0001); //xxxx 0000 0000 0001

                                                if (mc1 == 1)
                                                {
                                                    miesiacMask += ",I";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc2 == 1)
                                                {
                                                    miesiacMask += ",II";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc3 == 1)
                                                {
                                                    miesiacMask += ",III";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc4 == 1)
                                                {
                                                    miesiacMask += ",IV";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc5 == 1)
                                                {
                                                    miesiacMask += ",V";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc6 == 1)
                                                {
                                                    miesiacMask += ",VI";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc7 == 1)
                                                {
                                                    miesiacMask += ",VII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc8 == 1)
                                                {
                                                    miesiacMask += ",VIII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc9 == 1)
                                                {
                                                    miesiacMask += ",IX";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc10 == 1)
                                                {
                                                    miesiacMask += ",X";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc11 == 1)
                                                {
                                                    miesiacMask += ",XI";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");
                                                if (mc12 == 1)
                                                {
                                                    miesiacMask += ",XII";
                                                    gridData.Append("1|");
                                                }
                                                else
                                                    gridData.Append("0|");

                                                if (miesiacMask.Length > 0)
                                                    miesiacMask = miesiacMask.Remove(0, 1);
                                                else
                                                    miesiacMask = "-";

                                                str.Append((TranslateCurrent("langLabMiesiace") + " ").PadRight(tabLength) + miesiacMask + "\n");

                                                dniTygodnia = paczka[90];

                                                gridData.Append(paczka[90].ToString() + "|");

                                                tydzienMask = "";

                                                if (dniTygodnia == 0)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPon");
                                                else if (dniTygodnia == 1)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonWto");
                                                else if (dniTygodnia == 2)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonSro");
                                                else if (dniTygodnia == 3)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonCzwa");
                                                else if (dniTygodnia == 4)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonPia");
                                                else if (dniTygodnia == 5)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaPonSob");
                                                else if (dniTygodnia == 6)
                                                    tydzienMask = TranslateCurrent("langDniTygodniaCodziennie");

                                                str.Append((TranslateCurrent("langDniTygodnia") + " ").PadRight(tabLength) + tydzienMask + "\n\n");

                                                // DHCP has the inverted sense. Bit 0x04 set means
                                                // DHCP off and grid "0"; bit clear means on and grid
                                                // "1".
                                                str.Append((TranslateCurrent("langNetworkSettingsDHCP") + ": ").PadRight(tabLength) + (((byte)(flagi & (0x04)) == (0x04)) ? TranslateCurrent("langWylaczone") : TranslateCurrent("langWlaczone")) + "\n");
                                                gridData.Append((((byte)(flagi & (0x04)) == (0x04)) ? "0" : "1") + "|");

                                                // This port comes from bytes 108..109 and shows on
                                                // the address line. In the grid the ports get their
                                                // own fields after the mask.
                                                str.Append((TranslateCurrent("langNetworkSettingsMicroKonIP") + ": ").PadRight(tabLength) + paczka[92] + "." + paczka[93] + "." + paczka[94] + "." + paczka[95] + ":" + ((ushort)(paczka[108] + 256 * paczka[109])) + "\n");
                                                gridData.Append(paczka[92] + "." + paczka[93] + "." + paczka[94] + "." + paczka[95] + "|");

                                                str.Append((TranslateCurrent("langNetworkSettingsHostIP") + ": ").PadRight(tabLength) + paczka[96] + "." + paczka[97] + "." + paczka[98] + "." + paczka[99] + ":" + ((ushort)(paczka[110] + 256 * paczka[111])) + "\n");
                                                gridData.Append(paczka[96] + "." + paczka[97] + "." + paczka[98] + "." + paczka[99] + "|");

                                                str.Append((TranslateCurrent("langNetworkSettingsGatewayIP") + ": ").PadRight(tabLength) + paczka[100] + "." + paczka[101] + "." + paczka[102] + "." + paczka[103] + "\n");
                                                gridData.Append(paczka[100] + "." + paczka[101] + "." + paczka[102] + "." + paczka[103] + "|");

                                                str.Append((TranslateCurrent("langNetworkSettingsMask") + ": ").PadRight(tabLength) + paczka[104] + "." + paczka[105] + "." + paczka[106] + "." + paczka[107] + "\n");
                                                gridData.Append(paczka[104] + "." + paczka[105] + "." + paczka[106] + "." + paczka[107] + "|");

                                                // The first port field is bytes 108..109 and the
                                                // second is bytes 110..111, the same order as the
                                                // two address lines.
                                                gridData.Append(((ushort)(paczka[108] + 256 * paczka[109])).ToString() + "|"); //port

                                                gridData.Append(((ushort)(paczka[110] + 256 * paczka[111])).ToString() + "|"); //port

                                                // Each byte becomes the char with that code, so
                                                // bytes above 0x7F become Latin-1 characters. Zero
                                                // bytes are kept as NUL characters in both the
                                                // report and the grid; nothing is trimmed.
                                                string konc = Convert.ToChar(paczka[112]).ToString() + Convert.ToChar(paczka[113]).ToString() + Convert.ToChar(paczka[114]).ToString() + Convert.ToChar(paczka[115]).ToString() + Convert.ToChar(paczka[116]).ToString() + Convert.ToChar(paczka[117]).ToString() + Convert.ToChar(paczka[118]).ToString() + Convert.ToChar(paczka[119]).ToString();

                                                str.Append((TranslateCurrent("langNetworkSettingsPoint") + ": ").PadRight(tabLength) + konc + "\n");
                                                gridData.Append(konc + "|");

                                                // 22 bytes, 120..141, the last bytes the frame must
                                                // hold in Ethernet mode.
                                                konc = Convert.ToChar(paczka[120]).ToString() + Convert.ToChar(paczka[121]).ToString() + Convert.ToChar(paczka[122]).ToString() + Convert.ToChar(paczka[123]).ToString() + Convert.ToChar(paczka[124]).ToString() + Convert.ToChar(paczka[125]).ToString() + Convert.ToChar(paczka[126]).ToString() + Convert.ToChar(paczka[127]).ToString() + Convert.ToChar(paczka[128]).ToString() + Convert.ToChar(paczka[129]).ToString() + Convert.ToChar(paczka[130]).ToString() + Convert.ToChar(paczka[131]).ToString() + Convert.ToChar(paczka[132]).ToString() + Convert.ToChar(paczka[133]).ToString() + Convert.ToChar(paczka[134]).ToString() + Convert.ToChar(paczka[135]).ToString() + Convert.ToChar(paczka[136]).ToString() + Convert.ToChar(paczka[137]).ToString() + Convert.ToChar(paczka[138]).ToString() + Convert.ToChar(paczka[139]).ToString() + Convert.ToChar(paczka[140]).ToString() + Convert.ToChar(paczka[141]).ToString();

                                                str.Append((TranslateCurrent("langNetworkSettingsDomain") + ": ").PadRight(tabLength) + konc + "\n");
                                                gridData.Append(konc + "|");
                                            }

                                            // The text report is always added. The "|||CONTRL|||"
                                            // grid line is added only when
                                            // _ustawWedlugOdczytanejKonfiguracji is set.
                                            listaKomunikatow.Add(str.ToString());

                                            if (_ustawWedlugOdczytanejKonfiguracji)
                                                listaKomunikatow.Add("|||CONTRL|||" + gridData.ToString());
                                        }

                                    }

                                    if (paczka[1] == 0xfd)
                                    {
                                        czasomierz.Stop();
                                        StringBuilder nack = new StringBuilder(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON NACK1 " + ByteToHex(paczka) + "\n\n");
                                        // NACK1 carries its error code at byte 26, so the frame
                                        // must be at least 27 bytes. Codes other than 0x30..0x33
                                        // add nothing after the header line.
                                        if (paczka[26] == 0x30)
                                            nack.Append("0x30 - UNKNOWN ERROR\n\n");
                                        if (paczka[26] == 0x31)
                                            nack.Append("0x31 - WRONG DATA\n\n");
                                        if (paczka[26] == 0x32)
                                            nack.Append("0x32 - WRONG FLASH MEMORY OPERATION\n\n");
                                        if (paczka[26] == 0x33)
                                        {
                                            // In the two read modes, once the auth round is over,
                                            // 0x33 is how the device ends the chain of REQ frames.
                                            // odczytanoKompletSygnatur is set for both modes,
                                            // message reading included.
                                            if ((tryb_autoryzacjiIR == false) && (TRYB_PRACY == TrybyPracy.Odczyt_Komunikatow || TRYB_PRACY == TrybyPracy.Odczyt_Sygnatur))
                                            {
                                                nack.Append("       END OF TRANSMISSION\n\n");
                                                odczytanoKompletSygnatur = true;
                                            }
                                            else
                                                nack.Append("0x33 - WRONG OPERATION INDEX\n\n");
                                        }
                                        listaKomunikatow.Add(nack.ToString());
                                    }

                                    if (paczka[1] == 0x49)
                                    {
                                        czasomierz.Stop();
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON DBDATA " + ByteToHex(paczka) + "\n\n");


                                        StringBuilder gridCommStatus = new StringBuilder("");

                                        // Counted before parsing, so frames of an unrecognised
                                        // type still count.
                                        licznikOdczytanychKomunikatow++;
                                        // The record type is bytes 8..9. Any other pair leaves
                                        // gridCommStatus empty, and "#ADDCOMMSTATUS" is still
                                        // added with nothing after it.
                                        if (paczka[8] == 0xb0 && paczka[9] == 0x09)
                                        {
                                            // This type shows the serial through NrSeryjny; the
                                            // 0xb4 type below prints the same bytes as hex.
                                            gridCommStatus.Append(NrSeryjny(paczka[13], paczka[12], paczka[11], paczka[10]) + "|");
                                            // Byte 15 equal to 8 selects one of four allocator
                                            // names by byte 17. Any other combination gives
                                            // "unknown device".
                                            if (paczka[15] == 8)
                                            {
                                                if (paczka[17] == 0x13)
                                                {
                                                    gridCommStatus.Append(TranslateCurrent("langAllocatorRKP") +"|");
                                                }
                                                else if (paczka[17] == 0x16)
                                                {
                                                    gridCommStatus.Append(TranslateCurrent("langAllocatorRKR1") + "|");
                                                }
                                                else if (paczka[17] == 0x17)
                                                {
                                                    gridCommStatus.Append(TranslateCurrent("langAllocatorRKR2") + "|");
                                                }
                                                else if (paczka[17] == 0x18)
                                                {
                                                    gridCommStatus.Append(TranslateCurrent("langAllocatorRKR3") + "|");
                                                }
                                                else
                                                    gridCommStatus.Append("unknown device|");
                                            }
                                            else
                                                gridCommStatus.Append("unknown device|");


                                            // Bytes 7 and 6 are appended as two-digit fields, byte
                                            // 7 first, so 5 shows as 05.
                                            gridCommStatus.Append(paczka[7].ToString("D2") + "|" + paczka[6].ToString("D2"));
                                        }
                                        else if (paczka[8] == 0xb4 && paczka[9] == 0x09)
                                        {
                                            gridCommStatus.Append(ByteToHexWithoutSpace(paczka[13], paczka[12], paczka[11], paczka[10]) + "|");
                                            if (paczka[15] == 0x07)
                                                gridCommStatus.Append(TranslateCurrent("langWatermeter") + "|");
                                            else if (paczka[15] == 0x04)
                                                gridCommStatus.Append(TranslateCurrent("langHeatmeter") + "|");
                                            else
                                                gridCommStatus.Append("unknown device|");//plaintext bez dodatkowych informacji

                                            gridCommStatus.Append(paczka[7].ToString("D2") + "|" + paczka[6].ToString("D2"));
                                        }
                                        listaKomunikatow.Add("#ADDCOMMSTATUS" + gridCommStatus.ToString());

                                        // Advanced before Communicates_REQ builds the next
                                        // request. Nothing in this handler ends the chain: each
                                        // DBDATA sends another request, and the NACK1 handler
                                        // above sends none.
                                        indeksKomunikatu++;

                                        byte[] dataR = Communicates_REQ();
                                        WriteDataIR_z_retransmisja(dataR, (byte)(dataR[0] + 3));
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBDATA REQ " + ByteToHex(dataR) + "\n");
                                    }

                                    if (paczka[1] == 0x4a)
                                    {
                                        czasomierz.Stop();

                                        // The log line and heading appear only for the first
                                        // batch; later batches add just their records.
                                        if (indeksSygnatur == 0)
                                        {
                                            listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON DBSIGNATURE " + ByteToHex(paczka) + "\n\n");
                                        }
                                        StringBuilder gridSygnatures = new StringBuilder("");

                                        if (indeksSygnatur == 0)
                                        {
                                            gridSygnatures.Append(TranslateCurrent("langSygnatury") + ":\n\n");
                                        }

                                        // The record count is bytes 2..3, low byte first. Records
                                        // are 16 bytes each with the first based at offset 5. The
                                        // highest offset read per record is base+14, so n records
                                        // need 16n+4 bytes, 20 for one.
                                        int ileSygnaturwKomunikacie = paczka[2] + 256 * paczka[3];

                                        licznikOdczytanychSygnatur += ileSygnaturwKomunikacie;

                                        // The base offset of the first record; every byte of a
                                        // record is read as base plus 1 to 14.
                                        int indeksSygnaturDlaJednejTransakcji = 5;

                                        for (int i = 0; i < ileSygnaturwKomunikacie; i++)
                                        {
                                            // Low byte at base+5, high byte at base+6.
                                            ushort sygnatura = (ushort)(paczka[6 + indeksSygnaturDlaJednejTransakcji] * 256 + paczka[5 + indeksSygnaturDlaJednejTransakcji]);

                                            // Three 5-bit codes: kod1 from bits 10..14, kod2 from
                                            // bits 5..9, kod3 from bits 0..4. Bit 15 is dropped.
                                            byte kod3 = (byte)((sygnatura & 0x1F));
                                            byte kod2 = (byte)((sygnatura >> 5) & 0x1F);
                                            byte kod1 = (byte)((sygnatura >> 10) & 0x1F);


                                            // Adding 64 maps 1..26 to 'A'..'Z' and 0 to '@'.
                                            // 0x0421 splits into 1,1,1 and reads "AAA". Codes
                                            // 27..31 give '[' through '_'.
                                            char litera1 = (char)(kod1 + 64);
                                            char litera2 = (char)(kod2 + 64);
                                            char litera3 = (char)(kod3 + 64);

                                            string sygn = litera1.ToString() + litera2.ToString() + litera3.ToString();

                                            // The position is base+1..base+2 plus 1, shown with
                                            // four digits, so raw 0 prints 0001. The type byte at
                                            // base+12 is printed as hex.
                                            gridSygnatures.Append((paczka[indeksSygnaturDlaJednejTransakcji + 1] + paczka[indeksSygnaturDlaJednejTransakcji + 2] * 256 + 1).ToString("D4") + " - " + sygn + " t:0x" + ByteToHexWithoutSpace(paczka[indeksSygnaturDlaJednejTransakcji + 12]) + " ");

                                            //zmina jak w mikrokonig , bledy informayjne
                                            string rodzaj = "";

                                            // Types other than 0x07, 0x04 and 0x08 leave rodzaj
                                            // empty.
                                            if(paczka[indeksSygnaturDlaJednejTransakcji + 12]==0x07)
                                            {
                                                rodzaj = TranslateCurrent("langWatermeter");// "WaterMeter";
                                            }
                                            if(paczka[indeksSygnaturDlaJednejTransakcji + 12]==0x04)
                                            {
                                                rodzaj = TranslateCurrent("langHeatmeter");// "HeatMeter";
                                            }

                                            string numer = "";

                                            // Non-allocator numbers print as hex, from base+10
                                            // down to base+7. Allocators pass the same bytes
                                            // through NrSeryjny instead.
                                            if (paczka[indeksSygnaturDlaJednejTransakcji + 12] != 0x08)
                                            {
                                                numer = ByteToHexWithoutSpace(paczka[indeksSygnaturDlaJednejTransakcji + 10], paczka[indeksSygnaturDlaJednejTransakcji + 9], paczka[indeksSygnaturDlaJednejTransakcji + 8], paczka[indeksSygnaturDlaJednejTransakcji + 7]);
                                                gridSygnatures.Append(rodzaj + " " + numer + "\n");
                                            }
                                            else
                                            {
                                                // A subtype outside 0x13 and 0x16..0x18 leaves
                                                // rodzaj empty, but the number still prints.
                                                if (paczka[indeksSygnaturDlaJednejTransakcji + 14] == 0x13)
                                                {
                                                    rodzaj = TranslateCurrent("langAllocatorRKP"); //"RKP";
                                                }
                                                else if (paczka[indeksSygnaturDlaJednejTransakcji + 14] == 0x16)
                                                {
                                                    rodzaj = TranslateCurrent("langAllocatorRKR1"); //"RKR1";
                                                }
                                                else if (paczka[indeksSygnaturDlaJednejTransakcji + 14] == 0x17)
                                                {
                                                    rodzaj = TranslateCurrent("langAllocatorRKR2"); // "RKR2";
                                                }
                                                else if (paczka[indeksSygnaturDlaJednejTransakcji + 14] == 0x18)
                                                {
                                                    rodzaj = TranslateCurrent("langAllocatorRKR3"); //"RKR3";
                                                }
                                                gridSygnatures.Append(rodzaj + " ");
                                                numer = NrSeryjny(paczka[indeksSygnaturDlaJednejTransakcji + 10], paczka[indeksSygnaturDlaJednejTransakcji + 9], paczka[indeksSygnaturDlaJednejTransakcji + 8], paczka[indeksSygnaturDlaJednejTransakcji + 7]);
                                                gridSygnatures.Append(numer + "\n");
                                            }

                                            // One "#ADDTOGRID" entry per record, numer and rodzaj
                                            // separated by ';', even when rodzaj is empty.
                                            listaKomunikatow.Add("#ADDTOGRID" + numer + ";" + rodzaj);

                                            indeksSygnaturDlaJednejTransakcji += 16;
                                        }

                                        listaKomunikatow.Add(gridSygnatures.ToString());

                                        // A full batch of sygnaturNaTransakcje records means more
                                        // may follow. In Odczyt_Sygnatur the index moves on and
                                        // the next batch is requested. A shorter batch sends
                                        // nothing and leaves indeksSygnatur as it is.
                                        if (ileSygnaturwKomunikacie == sygnaturNaTransakcje)
                                        {
                                            indeksSygnatur += sygnaturNaTransakcje;
                                            if (TRYB_PRACY == TrybyPracy.Odczyt_Sygnatur)
                                            {
                                                byte[] dataR = SIGNATURES_REQ();
                                                WriteDataIR_z_retransmisja(dataR, (byte)(dataR[0] + 3));
                                                if (_wyswietlajWszystko)
                                                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " ==> UKON DBSIGNATURE REQ " + ByteToHex(dataR) + "\n");
                                            }
                                            else
                                            {
                                                // Outside Odczyt_Sygnatur a full batch resets the
                                                // index instead of requesting more.
                                                indeksSygnatur = 0;
                                            } //gdy wszystkie sygnatury odczytne i wyświetlone, to ustawiamy indeigdyksSgnatur na 0 dla nastepnych odczytow
                                        }

                                    }

                                    if (paczka[1] == 0xf6) //status report mozliwe nowa wersja nie ma odp na dodatkowe spradz
                                    {
                                        czasomierz.Stop();
                                        listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== UKON STATUS " + ByteToHex(paczka) + "\n");

                                        // Every offset below is written as N - 4. So the serial is
                                        // at 2..5, version at 6, status word at 8..9, time at
                                        // 10..11 and date at 12..13, the same positions ACK2 uses.
                                        // The highest byte read is 41 (45 - 4), so the frame needs
                                        // at least 42 bytes.
                                        int przesuniecie = 4;

                                        int tabLength = 46;
                                        StringBuilder str = new StringBuilder("|||STATUS|||" + (TranslateCurrent("langStatus") + " " + NrSeryjny(paczka[9 - przesuniecie], paczka[8 - przesuniecie], paczka[7 - przesuniecie], paczka[6 - przesuniecie]) + ": ").PadRight(tabLength));

                                        str.Append(SlowoStatusowe((ushort)(paczka[(12 - przesuniecie)] + 256 * paczka[(13 - przesuniecie)]))); //be - lsb, msb
                                        str.Append("\n" + (TranslateCurrent("langMessageDataICzasWUrzadzeniu") + ": ").PadRight(tabLength) + PodajDate(paczka[(16 - przesuniecie)] + 256 * paczka[(17 - przesuniecie)]) + " " + PodajCzas(2 * (paczka[(14 - przesuniecie)] + 256 * paczka[(15 - przesuniecie)])) + "\n");
                                        str.Append((TranslateCurrent("langStatusWersja") + ": ").PadRight(tabLength) + "0x" + ByteToHexWithoutSpace(paczka[10 - przesuniecie]) + "\n");

                                        str.Append((TranslateCurrent("langMessageDataOtwarciaObudowy") + ": ").PadRight(tabLength) + PodajDate(paczka[30 - przesuniecie] + 256 * paczka[31 - przesuniecie]) + "\n");

                                        str.Append((TranslateCurrent("langMessageAktualnaTemperaturaRdzenia") + ": ").PadRight(tabLength) + wartoscTemperatury((ushort)(paczka[(20 - przesuniecie)] + 256 * paczka[(21 - przesuniecie)])) + "\n");

                                        // The raw weekday is shown one-based, so 0 prints 1.
                                        str.Append((TranslateCurrent("langMessageAktualnyDzienTygodnia") + ": ").PadRight(tabLength) + (paczka[(19 - przesuniecie)] + 1).ToString() + "\n");
                                        str.Append((TranslateCurrent("langMessageAktualnyDzienMiesiaca") + ": ").PadRight(tabLength) + paczka[(18 - przesuniecie)].ToString() + "\n");
                                        str.Append((TranslateCurrent("langMessageRozmiarRejestruTNI") + ": ").PadRight(tabLength) + ((paczka[(26 - przesuniecie)] + 256 * paczka[(27 - przesuniecie)])).ToString() + "\n");
                                        str.Append((TranslateCurrent("langMessageLiczbaUaktualnionychKomunikatowTRI") + ": ").PadRight(tabLength) + ((paczka[(36 - przesuniecie)] + 256 * paczka[(37 - przesuniecie)])).ToString() + "\n");
                                        // Computed in double and truncated by the uint cast. Raw
                                        // 64 gives 500ms; raw 200 gives 1562ms, cut from 1562.5.
                                        str.Append((TranslateCurrent("langMessageOkresPoKtorymOdebranoPierwszyKomunikat") + ": ").PadRight(tabLength) + ((uint)((paczka[(42 - przesuniecie)] + 1.0 * paczka[(43 - przesuniecie)] * 256) / 128 * 1000)).ToString() + "ms\n");

                                        str.Append((TranslateCurrent("langMessageRzeczywistyOkresNasluchuRadiowego") + ": ").PadRight(tabLength) + ((uint)((paczka[(44 - przesuniecie)] + 1.0 * paczka[(45 - przesuniecie)] * 256) / 128 * 1000)).ToString() + "ms\n");


                                        str.Append((TranslateCurrent("langMessageAktualneNapiecieZasilania") + ": ").PadRight(tabLength) + ((paczka[(22 - przesuniecie)] + (1.0 * paczka[(23 - przesuniecie)] * 256)) / 1000).ToString() + "V\n");

                                        str.Append((TranslateCurrent("langMessageIloscZuzytejEnergii") + ": ").PadRight(tabLength) + ((paczka[(24 - przesuniecie)] + (1.0 * paczka[(25 - przesuniecie)] * 256))).ToString() + "mAh\n");

                                        str.Append((TranslateCurrent("langMessageIloscZapisanychKomunikatow") + ": ").PadRight(tabLength) + ((paczka[(28 - przesuniecie)] + (1.0 * paczka[(29 - przesuniecie)] * 256))).ToString() + "\n");

                                        str.Append((TranslateCurrent("langMessageDataKonfiguracjiParametrowCharakterystycznych") + ": ").PadRight(tabLength) + PodajDate(paczka[(32 - przesuniecie)] + 256 * paczka[(33 - przesuniecie)]) + "\n");

                                        str.Append((TranslateCurrent("langMessageDataKonfiguracjiBazySygnatur") + ": ").PadRight(tabLength) + PodajDate(paczka[(34 - przesuniecie)] + 256 * paczka[(35 - przesuniecie)]) + "\n");

                                        listaKomunikatow.Add(str.ToString());
                                    }

                                }
                                catch (Exception err)
                                {
                                    // The exception text is logged first, then the frame that
                                    // caused it.
                                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " " + err.Message + "\n");
                                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== WRONG DATA WITH CRC OK " + ByteToHex(paczka) + "\n");
                                    bufor = (byte[])ResizeArray(bufor, 0);
                                }
                            }
                            else
                            {
                                if (_wyswietlajWszystko)
                                    listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " <== DATA WITH BAD CRC " + ByteToHex(paczka) + "\n");

                                // There is no search for the next frame start. After a bad CRC
                                // every buffered byte is dropped, including complete frames queued
                                // behind the bad one, and the next received byte is taken as a new
                                // count byte.
                                bufor = (byte[])ResizeArray(bufor, 0); //usuwam smieciowe dane jezeli crc nie jest ok.
                            }

                        }
                    }
                   
                }//end of bufferCount>0
            }
            catch (Exception er)
            {
                listaKomunikatow.Add(DateTime.Now.ToLongTimeString() + "." + DateTime.Now.Millisecond.ToString("D3") + " " + er.Message + "\n");
                bufor = (byte[])ResizeArray(bufor, 0); 
            }
        }

        #endregion



    }
}
