/*
 * Manages the main window's signature list. This is a grid of meter records that can be requested
 * from a device over the IR serial port, loaded from three semicolon-separated file layouts,
 * edited, saved to CSV and sent back to the device in packets. Each button handler here checks one
 * of the mode radio buttons before calling IRAction, which resets the receive state and sends the
 * wake-up request. For sending, KomunikatyKonfiguracyjne is filled with finished packets first.
 * pakiet frames hex data with a length byte and a CRC16, and CRCOK checks a packet that ends in
 * such a CRC. The grid row events keep the record numbers and count label current, and the file
 * loaders clear wykazNumerow before each load.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        //Moc nadajnika
        private string mocNadajnika(byte wartosc)
        {
            // Maps a raw power setting to its dBm label by exact match. Only the eight listed
            // values have labels; any other byte, for example 30, returns an empty string.
            string moc = "";
            if (wartosc == 63)
            {
                moc = "15 dBm";
            }
            else if (wartosc == 61)
            {
                moc = "14 dBm";
            }
            else if (wartosc == 52)
            {
                moc = "10 dBm";
            }
            else if (wartosc == 45)
            {
                moc = "7 dBm";
            }
            else if (wartosc == 41)
            {
                moc = "5 dBm";
            }
            else if (wartosc == 29)
            {
                moc = "0 dBm";
            }
            else if (wartosc == 15)
            {
                moc = "-6 dBm";
            }
            else if (wartosc == 3)
            {
                moc = "-11 dBm";
            }
            return moc;
        }
        //Zwraca łańcuch 8 cyfrowych znaków od 0 do 9 reprezentujący 4 bajtowy numer
        public string NrSeryjny(byte b4, byte b3, byte b2, byte b1)
        {
            // The four bytes are combined most significant first, and the uint cast keeps the full
            // 32-bit value. For bytes 0x00, 0x01, 0xE2, 0x40 the sum is 65536 + 57856 + 64 =
            // 123456, which D8 pads to "00123456". D8 sets a minimum width, so numbers above
            // 99999999 give more than eight digits.
            uint nr = (uint)(b4 * 16777216 + b3 * 65536 + b2 * 256 + b1);
            return nr.ToString("D8");
        }
        //Kliknięcie przycisku rozpoczęcia komunikacji IR
        private void btIRAction_Click(object sender, EventArgs e)
        {
            // The status-read mode is checked before IRAction, so it is already set when the
            // wake-up request goes out.
            timerWylaczTrybOdczytuStatusu.Enabled = true;
            rbOdczytStatusu.Checked = true;
            IRAction();
        }
        private void IRAction()
        {
            //Resetuj bufor odbioru
            indeksSygnatur = 0;
            // The signature index, authorisation flag and receive buffer are reset so that no
            // bytes or state from an earlier exchange carry into this one.
            tryb_autoryzacjiIR = false;
            bufor = (byte[])(ResizeArray(bufor, 0));
            // The wake-up request is written only when the port is open, but czasomierz is started
            // either way.
            if (comPortIR.IsOpen)
                comPortIR.Write(USB_Excite_REQ(), 0, USB_Excite_REQ().Length);
            czasomierz.Start();
        }
        //Zwraca żądanie wzbudzenia urządzenia
        public byte[] USB_Excite_REQ()
        {
            // Returns a new four-byte array on every call, so IRAction's two calls (one for the
            // bytes, one for the length) get separate arrays.
            return new byte[4] { 0x01, 0xD1, 0xE0, 0xE7 };
        }
        //Szykuj pakiet do wysyłki
        private byte[] pakiet(string dane)//Wejście heksadecymalnie w łańcuchu
        {
            // Input is hex text with two characters per byte. The result is a count of data bytes,
            // then the data, then the CRC16 taken over the count and the data together. For "4D08"
            // the count is 02, so the CRC is computed over 02 4D 08 and appended after them.
            string pakiet = dane;
            // The count is cast to a byte, so it can hold data lengths up to 255 bytes.
            byte il_sym = (byte)(pakiet.Length / 2);
            pakiet = ByteToHexWithoutSpace(new byte[1] { il_sym }) + pakiet;
            pakiet += ByteToHexWithoutSpace(CRC16(HexToByte(pakiet)));
            return HexToByte(pakiet);
        }
        private byte[] pakiet(byte[] dane)//Wejście binarnie
        {
            // Same framing as the string overload. The bytes are turned into hex text first so
            // that both overloads share the same steps.
            string pakiet = ByteToHexWithoutSpace(dane);
            byte il_sym = (byte)(pakiet.Length / 2);
            pakiet = ByteToHexWithoutSpace(new byte[1] { il_sym }) + pakiet;
            pakiet += ByteToHexWithoutSpace(CRC16(HexToByte(pakiet)));
            return HexToByte(pakiet);
        }
        //Czy CRC odebranego pakietu poprawne?
        private bool CRCOK(byte[] pakiet)
        {
            // Treats the last two bytes as the received CRC and recomputes CRC16 over everything
            // before them. crc[0] must sit second to last and crc[1] last, which is the order
            // pakiet appends them in. The packet must have at least two bytes.
            int i_LSB, i_MSB;
            i_LSB = pakiet.Length - 2;
            i_MSB = i_LSB + 1;
            byte[] poCRC = new byte[pakiet.Length - 2];
            Array.Copy(pakiet, poCRC, pakiet.Length - 2);
            byte[] crc = CRC16(poCRC);
            if (crc[0] == pakiet[i_LSB])
                if (crc[1] == pakiet[i_MSB])
                    return true;
            return false;
        }
        //Timer do wyłączania podświetlania LED zakończenia konfiguracji a sygnatur
        private void timerKonfiguracja_Tick(object sender, EventArgs e)
        {
            // One-shot: the timer disables itself on its first tick, then the log and the LED
            // panel go back to white and silver.
            timerKonfiguracja.Enabled = false;
            rtbLog.BackColor = Color.White;
            panLED.BackColor = Color.Silver;
        }
        //Timer do wyłączania właczonego trybu autoryzacji IR
        private void timerAutoryzacjaIR_Tick(object sender, EventArgs e)
        {
            // Clears the flag and stops the timer, so the authorisation mode lasts one timer
            // interval after the timer is enabled.
            if (tryb_autoryzacjiIR)
                tryb_autoryzacjiIR = false;
            timerAutoryzacjaIR.Enabled = false;
        }
        private void cboPortIR_KeyPress(object sender, KeyPressEventArgs e)
        {
            //wymuszenie ponownego wczytania listy portów klawiszem R
            if (e.KeyChar == 'r')
                wczytajPorty();
            else if (e.KeyChar == '|')
                wlaczTrybProgramowaniaNrSeryjnego();
            else if (e.KeyChar == '#')
                grKonfiguracjaSprzetowa.Visible = true;
            else if (e.KeyChar == 'D')
            {
                // Developer mode also tints the window and shows the record-generating button.
                devMode = true;//aktywacja trybu developerskie
                this.BackColor = Color.LightYellow;
                btGenerujRekordy.Visible = true;
            }
            else if (e.KeyChar == 'M')
            {
                // The shortcut keys are case-sensitive: only lowercase r, uppercase D and
                // uppercase M match, along with | and #.
                cbMocNadajnika.Visible = true;
                labRKPmocnadajnika.Visible = true;
            }
            // Every typed character, shortcut or not, is replaced with a null character, so typing
            // never changes the combo's text.
            e.KeyChar = '\0';
        }
        /*Wczytuje sygnatury z MikroKON*/
        private void btWczytajSygnaturyZMikrokon_Click(object sender, EventArgs e)
        {
            // The log is cleared before the question is asked, so it is emptied even if the user
            // cancels. Yes clears the grid, No keeps its rows, and Cancel stops without starting
            // IR.
            rtbLog.Clear();
            bool cancel = false;
            if (gvSygnatury.RowCount > 0)
            {
                DialogResult wybor = MessageBox.Show(TranslateCurrent("langQuestionDeleteSignatures"), TranslateCurrent("langWarning"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (wybor == DialogResult.Cancel)
                    cancel = true;
                else if (wybor == DialogResult.No)
                { }
                else if (wybor == DialogResult.Yes)
                    gvSygnatury.Rows.Clear();
            }
            if (!cancel)
            {
                // The read counter is reset and the signature-read mode checked before IRAction
                // starts the exchange.
                licznikOdczytanychSygnatur = 0;
                rbOdczytSygnatur.Checked = true;
                IRAction();
            }
        }
        //Zwraca liczbę zaznaczonych sygnatur
        private int liczbaWybranychSygnatur()
        {
            // Counts checked rows that have an eight-character radio number and a non-empty type.
            // Checked rows that fail either test are unchecked here, so the send loop later skips
            // them. A single message is shown for all of them together.
            int il = 0;
            int wrongNo = 0;
            if (gvSygnatury.RowCount > 0)
            {
                for (int i = 0; i < gvSygnatury.RowCount; i++)
                {
                    if (Convert.ToBoolean(gvSygnatury[colWybrane.Index, i].Value))
                    {
                        //Zliczaj prawidłowe numery
                        if (gvSygnatury[colRadioNR.Index, i].Value.ToString().Length == 8 && gvSygnatury[colRodzaj.Index, i].Value.ToString().Length > 0)
                            il++;
                        else//niepoprawne numery odznacz w kolumnie wybrane
                        {
                            wrongNo++;
                            gvSygnatury[colWybrane.Index, i].Value = false;
                        }
                    }
                }
            }
            if (wrongNo > 0)
                MessageBox.Show(TranslateCurrent("langWrongMeterNumbers"));
            return il;
        }
        /*Wysyła zaznaczone (do 8 w pakiecie) sygnatury do MikroKON*/
        private void btWyslijDoMikroKON_Click(object sender, EventArgs e)
        {
            przypiszAutomatycznieBloki();
            // liczbaWybranychSygnatur unchecks rows with bad numbers, so it must run before the
            // loop below reads the checked column.
            if (liczbaWybranychSygnatur() > 0)
            {
                DialogResult wybor = MessageBox.Show(TranslateCurrent("langSignaturesWillBeOverwrited"), TranslateCurrent("langWarning"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (wybor == DialogResult.Yes)
                {
                    rtbLog.Clear();
                    rbKonfiguracjaModulow.Checked = true;
                    // Pending state: signaturesNo and ciagSygnatur hold the signatures not yet
                    // packed, firstBlock records whether the 03 flag of the first packet has been
                    // used, and oldBlock is the block of the previous selected row.
                    int signaturesNo = 0;
                    KomunikatyKonfiguracyjne.Clear();
                    string ciagSygnatur = "";
                    bool firstBlock = true;
                    int oldBlock = 1;
                    int BLOCK = 1;
                    for (int i = 0; i < gvSygnatury.RowCount; i++)
                    {
                        if (Convert.ToBoolean(gvSygnatury[colWybrane.Index, i].Value))
                        {
                            try
                            {
                                // If the block cell is empty or not a number, the exception is
                                // swallowed and BLOCK keeps the previous selected row's value (1
                                // for the first row).
                                BLOCK = Convert.ToInt16(gvSygnatury[colBlok.Index, i].Value.ToString());
                            }
                            catch { }
                            bool changeBlock = false;

                            // On a block change, the signatures gathered so far are sent with
                            // their own block number, oldBlock, low byte first. If the first
                            // selected row is not in block 1, this sends a packet with count 00
                            // and no signatures.
                            if (BLOCK != oldBlock)
                            {
                                changeBlock = true;
                                if (firstBlock)
                                {
                                    ciagSygnatur = "4D" + signaturesNo.ToString("D2") + "03" + ByteToHexWithoutSpace(new byte[2] { (byte)(oldBlock & 0xff), (byte)(oldBlock >> 8) }) + ciagSygnatur;
                                    firstBlock = false;
                                }
                                else
                                {
                                    ciagSygnatur = "4D" + signaturesNo.ToString("D2") + "00" + ByteToHexWithoutSpace(new byte[2] { (byte)(oldBlock & 0xff), (byte)(oldBlock >> 8) }) + ciagSygnatur;
                                }
                                KomunikatyKonfiguracyjne.Add(pakiet(ciagSygnatur));
                                ciagSygnatur = "";
                                signaturesNo = 0;
                            }

                            // The row's type text is compared with the translated names to choose
                            // how its radio number is encoded. The encoded hex is appended to the
                            // pending string.
                            if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langWatermeter")) == 0)
                                ciagSygnatur += ciagWodomierza(gvSygnatury[colRadioNR.Index, i].Value.ToString());
                            else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langHeatmeter")) == 0)
                                ciagSygnatur += ciagCieplomierza(gvSygnatury[colRadioNR.Index, i].Value.ToString());
                            else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKP")) == 0)
                                ciagSygnatur += ciagPodzielnika(gvSygnatury[colRadioNR.Index, i].Value.ToString(), RodzajPakietuPodzielnika.RKP);
                            else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR1")) == 0)
                                ciagSygnatur += ciagPodzielnika(gvSygnatury[colRadioNR.Index, i].Value.ToString(), RodzajPakietuPodzielnika.RKR1);
                            else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR2")) == 0)
                                ciagSygnatur += ciagPodzielnika(gvSygnatury[colRadioNR.Index, i].Value.ToString(), RodzajPakietuPodzielnika.RKR2);
                            else if (gvSygnatury[colRodzaj.Index, i].Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR3")) == 0)
                                ciagSygnatur += ciagPodzielnika(gvSygnatury[colRadioNR.Index, i].Value.ToString(), RodzajPakietuPodzielnika.RKR3);
                            signaturesNo++;
                            // Packets hold at most eight signatures. Each header is 4D, a
                            // two-digit count, the flag 03 for the first packet or 00 after it,
                            // and then the block number low byte first. Example: ten rows in block
                            // 1 followed by three in block 2 give 4D 08 03 01 00 with eight
                            // signatures, then 4D 02 00 01 00 with two, then 4D 03 00 02 00 with
                            // three.
                            if (signaturesNo == 8 && !changeBlock)//wysyłaj pakietami po no[8]
                            {
                                if (firstBlock)
                                {
                                    ciagSygnatur = "4D" + "0803" + ByteToHexWithoutSpace(new byte[2] { (byte)(BLOCK & 0xff), (byte)(BLOCK >> 8) }) + ciagSygnatur;
                                    firstBlock = false;
                                }
                                else
                                {
                                    ciagSygnatur = "4D" + "0800" + ByteToHexWithoutSpace(new byte[2] { (byte)(BLOCK & 0xff), (byte)(BLOCK >> 8) }) + ciagSygnatur;
                                }
                                KomunikatyKonfiguracyjne.Add(pakiet(ciagSygnatur));
                                ciagSygnatur = "";
                                signaturesNo = 0;
                            }
                            // oldBlock follows the last selected row, so the next row's block is
                            // compared against it.
                            oldBlock = BLOCK;
                        }//if
                    }//for
                    if (ciagSygnatur.Length > 0)
                    {
                        //pozostałe sygnatury wyślij jako ostatni pakiet
                        if (firstBlock)
                        {
                            // If every signature fits in this one packet, it still gets the 03
                            // first-packet flag.
                            ciagSygnatur = "4D" + signaturesNo.ToString("D2") + "03" + ByteToHexWithoutSpace(new byte[2] { (byte)(BLOCK & 0xff), (byte)(BLOCK >> 8) }) + ciagSygnatur;
                            firstBlock = false;
                        }
                        else
                        {
                            ciagSygnatur = "4D" + signaturesNo.ToString("D2") + "00" + ByteToHexWithoutSpace(new byte[2] { (byte)(BLOCK & 0xff), (byte)(BLOCK >> 8) }) + ciagSygnatur;
                        }
                        KomunikatyKonfiguracyjne.Add(pakiet(ciagSygnatur));
                    }
                    // The number of messages and the ACK counter are set from the finished list
                    // before IRAction starts the exchange.
                    komunikatowDoWyslania = KomunikatyKonfiguracyjne.Count;
                    iloscACKpoKonfigurowaniuSygnatur = 0;
                    IRAction();
                }//if (wybor == DialogResult.Yes)
            }//if (liczbaWybranychSygnatur() > 0)
            else
                MessageBox.Show(TranslateCurrent("langNoSignaturesChecked"));
        }
        /*Dodaj rekord do listy */
        private void btAddRecord_Click(object sender, EventArgs e)
        {
            // Finds the highest block number in the grid, at least 1. A cell that does not parse
            // counts as 0. For blocks 1, 3 and "x" the new row gets 3.
            int max_blok = 1;
            int blok;
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                blok = 00;
                try
                {
                    blok = (Convert.ToInt16(gvSygnatury[colBlok.Index, i].Value));
                }
                catch { }
                if (blok > max_blok)
                    max_blok = blok;
            }
            // The new row is checked, has empty text cells and takes the block found above.
            gvSygnatury.Rows.Add("", true, "", "", "", "", "", "", max_blok.ToString());
            // Moves the cursor to the new row's radio number cell, ready for typing.
            gvSygnatury.CurrentCell = gvSygnatury[colRadioNR.Index, gvSygnatury.RowCount - 1];
        }//btAddRecord_Click
        /*Odczytuje listę z pliku CSV lub 15t*/
        private void btWczytajSygnaturyZPlikuHydro_Click(object sender, EventArgs e)
        {
            // Same Yes/No/Cancel rule as for reading from the device. Yes clears the grid before
            // loading; No keeps the existing rows and appends the file's rows after them.
            bool cancel = false;
            if (gvSygnatury.RowCount > 0)
            {
                DialogResult wybor = MessageBox.Show(TranslateCurrent("langQuestionDeleteSignatures"), TranslateCurrent("langWarning"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (wybor == DialogResult.Cancel)
                    cancel = true;
                else if (wybor == DialogResult.No)
                { }
                else if (wybor == DialogResult.Yes)
                    gvSygnatury.Rows.Clear();
            }
            if (!cancel)
            {
                OpenFileDialog otworz = new OpenFileDialog();
                otworz.DefaultExt = "15t";
                // Index 2 means the Brataza/Hydroclima file type is selected by default. The
                // index chosen in the dialog decides which parser runs, not the file extension.
                otworz.FilterIndex = 2;
                otworz.Filter = TranslateCurrent("langMikroKONList") + "|*.csv" + "|Brataza/Hydroclima 15t|*.15t" + "|Hydrocal 15t|*.15t";
                otworz.AddExtension = true;
                otworz.RestoreDirectory = true;
                otworz.Title = TranslateCurrent("langListToOpen");
                otworz.InitialDirectory = "C:/";
                if (otworz.ShowDialog() == DialogResult.OK)
                {
                    if (otworz.FilterIndex == 1)
                        OtworzWlasnyFormat(otworz.FileName);
                    if (otworz.FilterIndex == 2)
                        OtworzBratazaHydroclima(otworz.FileName);
                    if (otworz.FilterIndex == 3)
                        OtworzHydrocal(otworz.FileName);
                }
            }
        }//btWczytajSygnaturyZPlikuHydro_Click
        /*otwórz swój format CSV*/
        private void OtworzWlasnyFormat(string sciezkaPliku)
        {
            // wykazNumerow is cleared before any line is read, so duplicate counting starts fresh
            // for this file.
            wykazNumerow.Clear();
            using (System.IO.StreamReader file = new System.IO.StreamReader(sciezkaPliku))
            {
                // The first line is the header that btZapiszDane_Click writes, and it is skipped.
                string naglowek = file.ReadLine();
                while (true)
                {
                    string line = file.ReadLine();
                    if (line == null)
                        break;
                    else if(line != "" && (line.Length > 0 && line[0] != '#'))
                    {
                        //Wczytaj dane z edytowalnych komórek
                        // Quotes are removed before splitting, so a quoted field must not contain
                        // a semicolon.
                        string e = line.Replace("\"", "");
                        string[] pole = e.Split(';');//dzielę ciąg wg średników
                        // Fields are: checked (TRUE in any case), radio number, type code 1 to 6
                        // turned back into the translated name (any other code gives an empty
                        // type), then the remaining columns. Exactly seven fields fill one column
                        // fewer than the other branch. The duplicate key is the number followed by
                        // the type code, for example "00123456 1".
                        if (pole.Length == 7)
                        {
                            gvSygnatury.Rows.Add("", pole[0].ToUpper().CompareTo("TRUE") == 0, pole[1], pole[2].CompareTo("1") == 0 ? TranslateCurrent("langWatermeter") : pole[2].CompareTo("2") == 0 ? TranslateCurrent("langHeatmeter") : pole[2].CompareTo("3") == 0 ? TranslateCurrent("langAllocatorRKP") : pole[2].CompareTo("4") == 0 ? TranslateCurrent("langAllocatorRKR1") : pole[2].CompareTo("5") == 0 ? TranslateCurrent("langAllocatorRKR2") : pole[2].CompareTo("6") == 0 ? TranslateCurrent("langAllocatorRKR3") : "", pole[3], pole[4], pole[5], pole[6]);
                        }
                        else
                        {
                            gvSygnatury.Rows.Add("", pole[0].ToUpper().CompareTo("TRUE") == 0, pole[1], pole[2].CompareTo("1") == 0 ? TranslateCurrent("langWatermeter") : pole[2].CompareTo("2") == 0 ? TranslateCurrent("langHeatmeter") : pole[2].CompareTo("3") == 0 ? TranslateCurrent("langAllocatorRKP") : pole[2].CompareTo("4") == 0 ? TranslateCurrent("langAllocatorRKR1") : pole[2].CompareTo("5") == 0 ? TranslateCurrent("langAllocatorRKR2") : pole[2].CompareTo("6") == 0 ? TranslateCurrent("langAllocatorRKR3") : "", pole[3], pole[4], pole[5], pole[6], pole[7]);
                        }
                        //Zliczaj zduplikowane rekordy (dwa takie same numery w liście)
                        dodajDoSlownika(pole[1] + " " + pole[2]);
                    }
                }
            }
            // WyswietlZdublowane runs once, after every line has been added.
            WyswietlZdublowane();
        }//OtworzWlasnyFormat
        /*otwórz Brataza Hydroclima*/
        private void OtworzBratazaHydroclima(string sciezkaPliku)
        {
            // This layout has two header lines. The field count decides the meter type: eight
            // fields give an RKP allocator with the number in field 1, and nine give a watermeter
            // with every field shifted by one. Lines with any other count are skipped.
            wykazNumerow.Clear();
            using (System.IO.StreamReader file = new System.IO.StreamReader(sciezkaPliku))
            {
                string naglowek = file.ReadLine();
                string naglowek2 = file.ReadLine();
                while (true)
                {
                    string line = file.ReadLine();
                    if (line == null)
                        break;
                    else if (line != "" && (line.Length > 0 && line[0] != '#'))
                    {
                        //Wczytaj dane z edytowalnych komórek
                        string e = line.Replace("\"", "");
                        string[] pole = e.Split(';');//dzielę ciąg wg średników
                        if (pole.Length == 8)
                        {
                            // The address is built as fields 3/4, 5 6 after trimming each one; the
                            // row is checked and put in block 1.
                            gvSygnatury.Rows.Add("", true, pole[1], TranslateCurrent("langAllocatorRKP"), "", pole[3].Trim() + "/" + pole[4].Trim() + ", " + pole[5].Trim() + " " + pole[6].Trim(), "", "", "1");
                            //Zliczaj zduplikowane rekordy (dwa takie same numery w liście)
                            dodajDoSlownika(pole[1]);
                        }
                        else if(pole.Length == 9)
                        {
                            // Same row layout as the eight-field case, read one field later.
                            gvSygnatury.Rows.Add("", true, pole[2], TranslateCurrent("langWatermeter"), "", pole[4].Trim() + "/" + pole[5].Trim() + ", " + pole[6].Trim() + " " + pole[7].Trim(), "", "", "1");
                            //Zliczaj zduplikowane rekordy (dwa takie same numery w liście)
                            dodajDoSlownika(pole[2]);
                        }
                    }
                }
            }
            WyswietlZdublowane();
        }//OtworzBratazaHydroclima
        /*otwórz Hydrocal*/
        private void OtworzHydrocal(string sciezkaPliku)
        {
            // Skips two header lines and adds every line as a checked heat meter in block 1, with
            // the number in field 2 and the address built from fields 3 to 6.
            wykazNumerow.Clear();
            using (System.IO.StreamReader file = new System.IO.StreamReader(sciezkaPliku))
            {
                string naglowek = file.ReadLine();
                string naglowek2 = file.ReadLine();
                while (true)
                {
                    string line = file.ReadLine();
                    if (line == null)
                        break;
                    else if (line != "" && (line.Length > 0 && line[0] != '#'))
                    {
                        //Wczytaj dane z edytowalnych komórek
                        string e = line.Replace("\"", "");
                        string[] pole = e.Split(';');//dzielę ciąg wg średników
                        // Lines with fewer than seven fields are ignored.
                        if (pole.Length < 7)
                            continue;
                        gvSygnatury.Rows.Add("", true, pole[2], TranslateCurrent("langHeatmeter"), "", pole[3].Trim() + "/" + pole[4].Trim() + ", " + pole[5].Trim() + " " + pole[6].Trim(), "", "", "1");
                        //Zliczaj zduplikowane rekordy (dwa takie same numery w liście)
                        dodajDoSlownika(pole[2]);
                    }
                }
            }
            WyswietlZdublowane();
        }//OtworzHydrocal
        /*Zapisz wykaz odczytanych sygnatur*/
        private void btZapiszDane_Click(object sender, EventArgs e)
        {
            // Nothing happens when the grid is empty.
            if (gvSygnatury.RowCount > 0)
            {
                SaveFileDialog save = new SaveFileDialog();
                save.DefaultExt = ".csv";
                save.Filter = TranslateCurrent("langLista") + " (*.csv)|*.csv";
                save.AddExtension = true;
                save.RestoreDirectory = true;
                save.Title = TranslateCurrent("langWhereToSaveList");
                save.InitialDirectory = "C:/";
                save.OverwritePrompt = false;
                // The suggested name is "mkon " plus the last ACK device number when there is one,
                // then the year, month and day as four, two and two digits.
                save.FileName = (lastACK1_MicroKON_NR.Length > 0 ? "mkon " + lastACK1_MicroKON_NR + " " : "") + DateTime.Now.Year.ToString("D4") + "-" + DateTime.Now.Month.ToString("D2") + "-" + DateTime.Now.Day.ToString("D2");
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string wiersz = "";
                    // The header joins the header text of every column except the record number
                    // column with semicolons; the trailing semicolon is cut off below.
                    foreach (DataGridViewColumn kol in this.gvSygnatury.Columns)
                    {
                        if (kol != colNumerRekordu)
                            wiersz += kol.HeaderText + ";";
                    }//for
                    wiersz = wiersz.Substring(0, wiersz.Length - 1);
                    wiersz += System.Environment.NewLine;
                    foreach (DataGridViewRow row in this.gvSygnatury.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            // The record number column is left out because the row events
                            // recompute it after loading.
                            if (cell.ColumnIndex != colNumerRekordu.Index)
                            {
                                if (cell.Value != null)
                                {
                                    // The type is written as codes 1 to 6, the same codes
                                    // OtworzWlasnyFormat reads back.
                                    if (cell.ColumnIndex == colRodzaj.Index)
                                    {
                                        // The translated type is written as codes 1 to 6. An
                                        // unknown type writes an empty field.
                                        if (cell.Value.ToString().CompareTo(TranslateCurrent("langWatermeter")) == 0)
                                            wiersz += "1";
                                        else if (cell.Value.ToString().CompareTo(TranslateCurrent("langHeatmeter")) == 0)
                                            wiersz += "2";
                                        else if (cell.Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKP")) == 0)
                                            wiersz += "3";
                                        else if (cell.Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR1")) == 0)
                                            wiersz += "4";
                                        else if (cell.Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR2")) == 0)
                                            wiersz += "5";
                                        else if (cell.Value.ToString().CompareTo(TranslateCurrent("langAllocatorRKR3")) == 0)
                                            wiersz += "6";
                                        else
                                            wiersz += "";
                                    }
                                    else
                                        wiersz += cell.Value.ToString();
                                    // A semicolon follows each written cell except one in the
                                    // grid's last column. Empty cells still get their semicolon,
                                    // so the fields keep their positions.
                                    if (cell.ColumnIndex < this.gvSygnatury.ColumnCount - 1)
                                        wiersz += ";";
                                }
                                else
                                {
                                    if (cell.ColumnIndex < this.gvSygnatury.ColumnCount - 1)
                                        wiersz += ";";
                                }
                            }
                        }//foreach (DataGridViewCell cell in row.Cells)
                        wiersz += System.Environment.NewLine;
                    }//foreach (DataGridViewRow row in this.gvSygnatury.Rows) 
                    // An extra blank line ends the file; the loader skips blank lines.
                    wiersz += System.Environment.NewLine;
                    // OverwritePrompt is off and StreamWriter truncates an existing file, so a
                    // file with the same name is replaced without asking.
                    TextWriter tw = new StreamWriter(save.FileName);
                    tw.Write(wiersz);
                    tw.Close();
                }
                // The dialog is disposed whether or not a file was written.
                save.Dispose();
            }
        }//btZapiszDane_Click
        //Zmiana ilosći sygnatur w gvSygnatury
        private void gvSygnatury_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Updates the count label and renumbers every row from the first added one to the end,
            // with 1-based numbers.
            odswiezIloscSygnatur();
            for (int i = e.RowIndex; i < gvSygnatury.RowCount; i++)
            {
                gvSygnatury[colNumerRekordu.Index, i].Value = (i + 1).ToString();
            }
            // Mono writes the values of Rows.Add after this event, so the numbers are written
            // again once they are in.
            int pierwszy = e.RowIndex, ostatni = e.RowIndex + e.RowCount;
            // BeginInvoke needs a window handle, so the repeat pass is queued only once the handle
            // exists.
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Rows may be removed before the queued call runs, so the loop also stops at
                    // RowCount.
                    for (int i = pierwszy; i < ostatni && i < gvSygnatury.RowCount; i++)
                        gvSygnatury[colNumerRekordu.Index, i].Value = (i + 1).ToString();
                }));
        }
        private void odswiezIloscSygnatur()
        {
            labIloscSygnatur.Text = TranslateCurrent("langNoOfSignatures") + ": " + gvSygnatury.RowCount.ToString();
        }

        private void gvSygnatury_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Rows after the removed ones move up, so they are renumbered from the removal index
            // to the end.
            odswiezIloscSygnatur();
            for (int i = e.RowIndex; i < gvSygnatury.RowCount; i++)
            {
                gvSygnatury[colNumerRekordu.Index, i].Value = (i + 1).ToString();
            }
        }
        /*Zaprogramuj ustawienia do repeatera*/
        private void btKonfigurujIR_Click(object sender, EventArgs e)
        {
            // Checks the work-parameter configuration mode before starting IR.
            rbKonfiguracjaParametrowPracy.Checked = true;
            IRAction();
        }
        private void btWyslijKonfigSieciPrzezIR_Click(object sender, EventArgs e)
        {
            // Same mode and start as btKonfigurujIR_Click.
            rbKonfiguracjaParametrowPracy.Checked = true;
            IRAction();
        }
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            // On this tab the work parameters and both Ethernet updates are checked, while
            // retransmission listening and power capacity are cleared.
            rbKonfiguracjaParametrowPracy.Checked = true;
            chAktualizacjaNasluchuRetransmisji.Checked = false;
            chAktualizacjaParametrowPracy.Checked = true;
            chAktualizacjaPojemnosciZrodlaZasilania.Checked = false;
            chAktualizacjaEthernetAdresy_FF.Checked = true;
            chAktualizacjaParametrowEthernet_FE.Checked = true;
            btSzukaj.Visible = false;
        }
        private void tabPage1_Enter(object sender, EventArgs e)
        {
            // On this tab retransmission listening and work parameters are checked and both
            // Ethernet updates are cleared. The power capacity box is left as it was.
            rbKonfiguracjaParametrowPracy.Checked = true;
            chAktualizacjaEthernetAdresy_FF.Checked = false;
            chAktualizacjaParametrowEthernet_FE.Checked = false;
            chAktualizacjaNasluchuRetransmisji.Checked = true;
            chAktualizacjaParametrowPracy.Checked = true;
            btSzukaj.Visible = false;
        }
        private void wybierzWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks the Wybrane column on every row.
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                gvSygnatury[colWybrane.Index, i].Value = true;
            }
        }
        private void nieWybierajŻadnegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears the Wybrane column on every row.
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                gvSygnatury[colWybrane.Index, i].Value = false;
            }
        }
        private void wybierzZaznaczoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Checks only rows that are selected in the grid; rows already checked stay checked.
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                if (gvSygnatury.Rows[i].Selected)
                    gvSygnatury[colWybrane.Index, i].Value = true;
            }
        }
        private void utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each selected row not already RKR1 is copied as a new RKR1 row with the same checked
            // state, number, device number and address. The test looks for the text RKR1 inside
            // the displayed type name.
            ArrayList tablica = new ArrayList();
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                if (gvSygnatury.Rows[i].Selected)
                {
                    if (gvSygnatury[colRodzaj.Index, i].Value.ToString().IndexOf("RKR1") < 0)//jeśli nie znalazł RKR1 w podanym wierszu
                    {
                        tablica.Add(new string[] { gvSygnatury[colWybrane.Index, i].Value.ToString(), gvSygnatury[colRadioNR.Index, i].Value.ToString(), TranslateCurrent("langAllocatorRKR1"), gvSygnatury[colMikrokonNr.Index, i].Value.ToString(), gvSygnatury[colAdres.Index, i].Value.ToString() });
                    }
                }
            }
            // Copies are added after the scan, so the loop over RowCount never reaches the rows it
            // adds.
            for (int i = 0; i < tablica.Count; i++)
            {
                string[] linia = (string[])tablica[i];
                // Only six values are given, so the remaining columns of the new row, including
                // its block, are left unset.
                gvSygnatury.Rows.Add("", linia[0], linia[1], linia[2], linia[3], linia[4]);
            }
            // Moves the cursor to the last row, which is the last copy when any copy was added.
            gvSygnatury.CurrentCell = gvSygnatury[colWybrane.Index, gvSygnatury.RowCount - 1];
        }
        private void utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the RKR1 copy, but for RKR2: selected rows whose type name lacks RKR2 are
            // copied with the RKR2 type.
            ArrayList tablica = new ArrayList();
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                if (gvSygnatury.Rows[i].Selected)
                {
                    if (gvSygnatury[colRodzaj.Index, i].Value.ToString().IndexOf("RKR2") < 0)//jeśli nie znalazł RKR2 w podanym wierszu
                    {
                        tablica.Add(new string[] { gvSygnatury[colWybrane.Index, i].Value.ToString(), gvSygnatury[colRadioNR.Index, i].Value.ToString(), TranslateCurrent("langAllocatorRKR2"), gvSygnatury[colMikrokonNr.Index, i].Value.ToString(), gvSygnatury[colAdres.Index, i].Value.ToString() });
                    }
                }
            }
            for (int i = 0; i < tablica.Count; i++)
            {
                string[] linia = (string[])tablica[i];
                gvSygnatury.Rows.Add("", linia[0], linia[1], linia[2], linia[3], linia[4]);
            }
            gvSygnatury.CurrentCell = gvSygnatury[colWybrane.Index, gvSygnatury.RowCount - 1];
        }
        private void utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same as the RKR1 copy, but for RKR3: selected rows whose type name lacks RKR3 are
            // copied with the RKR3 type.
            ArrayList tablica = new ArrayList();
            for (int i = 0; i < gvSygnatury.RowCount; i++)
            {
                if (gvSygnatury.Rows[i].Selected)
                {
                    if (gvSygnatury[colRodzaj.Index, i].Value.ToString().IndexOf("RKR3") < 0)//jeśli nie znalazł RKR3 w podanym wierszu
                    {
                        tablica.Add(new string[] { gvSygnatury[colWybrane.Index, i].Value.ToString(), gvSygnatury[colRadioNR.Index, i].Value.ToString(), TranslateCurrent("langAllocatorRKR3"), gvSygnatury[colMikrokonNr.Index, i].Value.ToString(), gvSygnatury[colAdres.Index, i].Value.ToString() });
                    }
                }
            }
            for (int i = 0; i < tablica.Count; i++)
            {
                string[] linia = (string[])tablica[i];
                gvSygnatury.Rows.Add("", linia[0], linia[1], linia[2], linia[3], linia[4]);
            }
            gvSygnatury.CurrentCell = gvSygnatury[colWybrane.Index, gvSygnatury.RowCount - 1];
        }
    }
}
