/*
 * Loads a translation dictionary from a text file into Translations, and turns the configuration
 * form's controls into the small byte arrays and single bytes of a device configuration.
 * Multi-byte numbers are always written low byte first into two-byte arrays. Times of day count
 * two-second steps since midnight (hour*1800 + minute*30 + second/2), and dates pack the year
 * minus 2000 above bit 9 with the day of the year in the low 9 bits. Month selections and option
 * checkboxes become bit masks, and labels from combo boxes become codes through fixed tables. A
 * mixing function derives a configuration id, and three string builders turn serial numbers into
 * hexadecimal text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using Microsoft.Win32;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Works in two passes: the first joins file lines into entries ending at ';', and the
        /// second splits each entry into a key and its quoted values. It adds the results to
        /// Translations and sets brakPlikuTlumaczenia when no file is found.
        /// </summary>
        private void WczytajTlumaczenieZPliku()
        {
            // wpisy and linieWpisow stay parallel: index i holds an entry's text and the number of
            // the line on which its ';' was read.
            ArrayList wpisy = new ArrayList();
            // Holds "key at line N" messages for entries whose quote count does not fit
            // liczbaJezykow; they are shown after loading.
            ArrayList wpisyZBledem = new ArrayList();
            ArrayList linieWpisow = new ArrayList();
            int lineCount = 0;
            bool plikWResources = false, plikWKatalogu = false;
            // When both files exist, the copy under Resources wins, because it is tested first.
            if (File.Exists(@"Resources\dictionary.dict"))
            {
                plikWResources = true;
            }
            // Relative paths resolve against the process working directory, not the executable's
            // folder.
            if (File.Exists(@"dictionary.dict"))
            {
                plikWKatalogu = true;
            }
            string path = "";
            if (plikWResources)
            {
                path = @"Resources\dictionary.dict";
            }
            else if (plikWKatalogu)
            {
                path = @"dictionary.dict";
            }

            if (plikWResources || plikWKatalogu)
            {
                try
                {
                    // The reader is disposed before parsing starts, so the second pass only works
                    // on the collected strings.
                    using (StreamReader sr = new StreamReader(path))
                    {
                        string line;
                        string slowa = "";
                        while ((line = sr.ReadLine()) != null)
                        {
                            lineCount++;

                            // Lines of zero or one character are skipped, so a lone ";" on its own
                            // line never closes an entry. Lines starting with '*' are comment
                            // lines and are also skipped.
                            if (line.Length > 1)
                            {
                                if (line.ElementAt(0).CompareTo('*') != 0)
                                {
                                    // Lines are joined with no separator, so one entry may span
                                    // several lines; a value broken across lines loses the line
                                    // break.
                                    slowa = slowa + line;
                                }
                            }

                            // Once the gathered text holds a ';', everything from the first ';'
                            // onward is dropped, including the start of any next entry on the same
                            // line. For example, key = "a" "b"; becomes the entry key = "a" "b".
                            if (slowa.IndexOf(";") != -1)
                            {

                                slowa = slowa.Remove(slowa.IndexOf(";"), (slowa.Length - slowa.IndexOf(";")));

                                wpisy.Add(slowa);
                                linieWpisow.Add(lineCount);
                                slowa = "";
                            }
                        }
                    }
                    
                    // The second pass runs only after the whole file has been read, so the entries
                    // are added in file order.
                    for (int i = 0; i < wpisy.Count; i++)
                    {
                        string currentLine = wpisy[i].ToString();
                        // The key is the text before the first '=', with every space removed, so
                        // "my key" becomes "mykey". An entry with no '=' makes Substring throw;
                        // the catch below then ends the loading of all later entries.
                        string kluczSlownika = currentLine.Substring(0, currentLine.IndexOf("=")).Replace(" ","");
                        // The '=' itself is kept, which is harmless because only '"' characters
                        // are counted and scanned from here on.
                        currentLine = currentLine.Remove(0, currentLine.IndexOf("="));

                        int appearencesOfChar = 0;
                        for (int j = 0; j < currentLine.Length; j++)
                        {
                            if (currentLine.ElementAt(j).CompareTo('"') == 0)
                            {
                                appearencesOfChar++;
                            }
                        }
                        // Each language needs one quoted value and so two quote characters. With
                        // liczbaJezykow = 2, an entry needs exactly 4 quotes. A mismatch is only
                        // recorded; the entry is still parsed and added.
                        if (appearencesOfChar != liczbaJezykow*2)
                        {
                            wpisyZBledem.Add(kluczSlownika + " at line " + linieWpisow[i].ToString());
                        }
                        // An odd count rounds down: 5 quotes gives 2 values, and the unpaired
                        // quote is ignored.
                        appearencesOfChar /= 2;

                        // The array length is the number of quote pairs found, so a flagged entry
                        // can hold fewer or more values than there are languages.
                        string[] valueStringForKey = new string[appearencesOfChar];
                        for (int k = 0; k < appearencesOfChar; k++)
                        {
                            // Each round drops the text up to and including the next opening
                            // quote, takes the text up to the following quote, and then drops that
                            // closing quote. A value therefore cannot contain a quote, and the
                            // two-character sequence \n becomes Environment.NewLine.
                            currentLine = currentLine.Remove(0, currentLine.IndexOf("\"") + 1);
                            string valueForKey = currentLine.Substring(0, currentLine.IndexOf("\"")).Replace("\\n",Environment.NewLine);
                            currentLine = currentLine.Remove(0, currentLine.IndexOf("\"") + 1);
                            valueStringForKey[k] = valueForKey;
                        }
                        
                        Translations.Add(kluczSlownika, valueStringForKey);
                       
                    }
                }
                catch (Exception e)
                {
                    // Shows the full exception text for any read or parse failure. Entries added
                    // before the failure stay in Translations, and the list of counting errors
                    // below is still shown.
                    MessageBox.Show(e.ToString());
                }

            }
            else
            {
                MessageBox.Show("dictionary.dict is missing, program terminated");
                // Only the flag is set here; acting on brakPlikuTlumaczenia is left to the code
                // that reads it.
                brakPlikuTlumaczenia = true;
            }
            
            {
                // Runs after both success and failure, and lists each flagged key with the line on
                // which its entry ended.
                if (wpisyZBledem.Count > 0)
                {
                    StringBuilder sb = new StringBuilder("Check count of comma separators at elements:\n");
                    for (int i = 0; i < wpisyZBledem.Count; i++)
                    {
                        sb.Append(wpisyZBledem[i].ToString() + "\n");
                    }
                    MessageBox.Show(sb.ToString(), "File dictionary.dict is corrupted!",MessageBoxButtons.OK,MessageBoxIcon.Hand);
                }
                
            }

        }

        /// <summary>
        /// Mixes the request id, serial number, device type and revision into one 32-bit value. All
        /// steps use unchecked uint arithmetic, so sums, differences and shifts wrap. Example with
        /// reqId 0, sn 0x100, devType 1, devRev 0: the subtraction gives 0, the XORs give
        /// 0x8397D4ED, and the shift drops the top bit to give 0x072FA9DA. Its low bits ANDed with
        /// 0xD294 give 0x8090, which is nonzero, so 0xA1F3 is added, for a result of 0x07304BCD.
        /// </summary>
        private uint calcConfigId(uint reqId, uint sn, byte devRev, byte devType)
        {
            uint hmac = reqId;
            hmac = hmac + sn;
            // Type and revision form one 16-bit number, with the type in the high byte; type 1
            // with revision 0 gives 0x0100.
            hmac = hmac - ((uint)devType<<8 | devRev);
            // Folds the upper 16 bits into the lower ones before the fixed XOR.
            hmac = hmac ^ (hmac >> 16);
            hmac = hmac ^ (0x8397D4ED);
            hmac = hmac << 1;
            // The branch depends only on the bits selected by the mask 0xD294 after the shift, so
            // bit 0, which is always zero after the shift, never counts.
            if( (hmac & 0x0000D294) != 0 )
            {
                hmac = hmac + 0x0000A1F3;
            }
            else
            {
                hmac = hmac + 0x00009f2c;
            }

            return hmac;
        }

        /// <summary>
        /// Packs today's date. For a year value of 24 and day of the year 61, (24 &lt;&lt; 9) | 61
        /// = 0x303D, returned as {0x3D, 0x30}. Seven bits hold years 2000 through 2127, and the day
        /// of the year, at most 366, fits in nine bits.
        /// </summary>
        private byte[] AktualnaData()
        {
            DateTime d = DateTime.Now;
            ushort date = 0x0000;
            byte year = (byte)(d.Year - 2000);
            date |= (ushort)(year << 9);
            byte month = (byte)d.Month;
            byte day = (byte)d.Day;
            ushort dayInYear = (ushort)d.DayOfYear;
            date |= dayInYear;

            byte[] temp = new byte[2];
            temp[0] = (byte)(date & 0xFF);
            temp[1] = (byte)(date >> 8);
            return temp;
        }

        /// <summary>
        /// Counts two-second steps since midnight. For 13:45:31 this gives 23400 + 1350 + 15 =
        /// 24765 = 0x60BD, returned as {0xBD, 0x60}. The largest value, 43199, fits in a ushort.
        /// </summary>
        private byte[] AktualnyCzas()
        {
            ushort time = (ushort)(DateTime.Now.Hour * 1800 + DateTime.Now.Minute * 30 + (byte)(DateTime.Now.Second / 2));

            byte[] temp = new byte[2];
            temp[0] = (byte)(time & 0xFF);
            temp[1] = (byte)(time >> 8);
            return temp;
        }

        /// <summary>
        /// DayOfWeek runs from Sunday = 0 to Saturday = 6; moving back by one with wrap-around
        /// gives Monday = 0 through Sunday = 6. The second byte stays zero.
        /// </summary>
        private byte[] AktualnyDzienTygodnia()
        {
            int dzien = (int)DateTime.Now.DayOfWeek;
            dzien--;
            if (dzien == -1)
            {
                dzien = 6;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)dzien;
            return temp;
        }

        /// <summary>
        /// Packs the start date from the nudStart controls in the same layout as AktualnaData, and
        /// writes any corrected day back to nudStartDzien.
        /// </summary>
        private byte[] dataRozpoczeciaPracyDRP()
        {
            ushort date = 0x0000;
            byte year = (byte)(nudStartRok.Value - 2000);

            date |= (ushort)(year << 9);

            byte month = (byte)nudStartMiesiac.Value;
            byte day = (byte)nudStartDzien.Value;

            // February 29 is always lowered to 28, even in a leap year, so that date is never
            // sent.
            if (month == 2 && day == 29)
            {
                day = 28;
                nudStartDzien.Value = day;
            }

            DateTime tempTime = new DateTime(2000,9,1);
            bool succesfull = false;
            // An impossible day makes the DateTime constructor throw, and the day is lowered until
            // it is valid. For example, April 31 becomes April 30 after one retry.
            while (succesfull == false)
            {
                try
                {
                    tempTime = new DateTime((2000 + year), month, day);
                    succesfull = true;
                }
                catch
                {
                    day--;
                    nudStartDzien.Value = day;
                }
                
            }
            // The day of the year comes from the corrected date, so it stays in range for the
            // nine-bit field.
            ushort dayInYear = (ushort)tempTime.DayOfYear;
            date |= dayInYear;

            byte[] temp = new byte[2];
            temp[0] = (byte)(date & 0xFF);
            temp[1] = (byte)(date >> 8);
            return temp;
        }

        private byte[] PojemnoscZrodlaZasilania()
        {
            // The decimal-to-ushort cast drops any fraction, and it throws OverflowException for
            // values outside 0 to 65535.
            ushort zrodlo = (ushort)nudPojemnoscZrodlaZasilania.Value;

            byte[] temp = new byte[2];
            temp[0] = (byte)(zrodlo & 0xFF);
            temp[1] = (byte)(zrodlo >> 8);

            return temp;
        }

        /// <summary>
        /// The first byte is fixed at 6 and the second byte is zero, whatever the form shows.
        /// </summary>
        private byte[] ParametrCharakterystykiUplywnosci()
        {
            byte[] temp = new byte[2];
            temp[0] = 6;

            return temp;
        }

        private byte[] OkresNasluchuRadiowego()
        {
            // The control value is scaled by 30; 10 gives 300 = 0x012C, sent as {0x2C, 0x01}.
            // Values above 2184 push the product past 65535, and the cast then throws
            // OverflowException.
            ushort nasluch = (ushort)(nudOkresNasluchu.Value*30);

            byte[] temp = new byte[2];
            temp[0] = (byte)(nasluch & 0xFF);
            temp[1] = (byte)(nasluch >> 8);

            return temp;
        }

        private byte[] EthernetOkresNasluchu()
        {
            // Uses the same scaling by 30 and low-byte-first layout as OkresNasluchuRadiowego,
            // applied to the Ethernet control.
            ushort nasluch = (ushort)(nudOkresNasluchuEthernet.Value * 30);

            byte[] temp = new byte[2];
            temp[0] = (byte)(nasluch & 0xFF);
            temp[1] = (byte)(nasluch >> 8);

            return temp;
        }

        private byte[] DlugoscOknaNasluchu()
        {
            // Decimal division keeps the half, and the cast then truncates it: 7 becomes 3.5 and
            // then 3.
            ushort dlugosc = (ushort)(nudDlugoscOknaNasluchu.Value / 2);

            byte[] temp = new byte[2];
            temp[0] = (byte)(dlugosc & 0xFF);
            temp[1] = (byte)(dlugosc >> 8);

            return temp;
        }

        private byte[] EthernetDlugoscOknaNasluchu()
        {
            // Halves and truncates in the same way as DlugoscOknaNasluchu, for the Ethernet
            // window.
            ushort dlugosc = (ushort)(nudDlugoscOknaNasluchuEthernet.Value / 2);

            byte[] temp = new byte[2];
            temp[0] = (byte)(dlugosc & 0xFF);
            temp[1] = (byte)(dlugosc >> 8);

            return temp;
        }

        private byte[] OkresPrzerwyWRetransmisji()
        {
            // Decimal arithmetic keeps fractions until the cast, so 1500 gives 1.5 * 256 = 384 =
            // 0x0180, sent as {0x80, 0x01}, rather than being cut to 256.
            ushort przerwa = (ushort)((nudOkresPrzerwyWRetransmisji.Value/1000) * 256);

            byte[] temp = new byte[2];
            temp[0] = (byte)(przerwa & 0xFF);
            temp[1] = (byte)(przerwa >> 8);

            return temp;
        }

        private byte[] OkresRetransmisjiRadiowej()
        {
            // The value is halved and truncated, so odd values lose one.
            ushort transmisja = (ushort)(nudOkresRetransmisji.Value / 2);

            byte[] temp = new byte[2];
            temp[0] = (byte)(transmisja & 0xFF);
            temp[1] = (byte)(transmisja >> 8);

            return temp;
        }

        private byte[] EthernetOkresTransmisji()
        {
            // Halves and truncates in the same way as the radio retransmission period.
            ushort transmisja = (ushort)(nudTransmisjaEthernetOkres.Value / 2);

            byte[] temp = new byte[2];
            temp[0] = (byte)(transmisja & 0xFF);
            temp[1] = (byte)(transmisja >> 8);

            return temp;
        }


        private byte[] godzinaRozpoczeciaNasluchu()
        {
            // Uses the same two-second units as AktualnyCzas, without seconds; 6:30 gives 10800 +
            // 900 = 11700.
            ushort span = (ushort)(nudNasluchOdGodziny.Value*1800 + nudNasluchOdMinuty.Value*30);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] EthernetgodzinaRozpoczeciaNasluchu()
        {
                        // The Ethernet start time uses the same two-second units.
                        ushort span = (ushort)(nudNasluchOdGodzinyEthernet.Value * 1800 + nudNasluchOdMinutyEthernet.Value * 30);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] godzinaZakonczeniaNasluchu()
        {
            // The end time adds 15 steps, or 30 seconds, inside the chosen minute; 22:00 gives
            // 39600 + 15 = 39615.
            ushort span = (ushort)(nudNasluchDoGodziny.Value * 1800 + nudNasluchDoMinuty.Value * 30 + 15);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] EthernetgodzinaZakonczeniaNasluchu()
        {
                        // The Ethernet end time carries the same extra 15 steps.
                        ushort span = (ushort)(nudNasluchDoGodzinyEthernet.Value * 1800 + nudNasluchDoMinutyEthernet.Value * 30 + 15);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] godzinaRozpoczeciaRetransmisji()
        {
            // Only whole hours are encoded, so the minute part is always zero.
            ushort span = (ushort)(nudRetransmisjaOdGodziny.Value * 1800);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] EthernetgodzinaRozpoczeciaTransmisji()
        {
                        ushort span = (ushort)(nudTransmisjaEthernetOdGodziny.Value * 1800);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] godzinaZakonczeniaRetransmisji()
        {
                        // Hour 20 gives 36000 steps, and the guard below lowers that to 35998, two
                        // steps or four seconds earlier. Hour 0 stays 0 because of the guard.
                        ushort span = (ushort)(nudRetransmisjaDoGodziny.Value * 1800);
            if (span > 2)
            {
                span -= 2;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }

        private byte[] EthernetgodzinaZakonczeniaTransmisji()
        {
            // Unlike the radio variant, this value is sent as a whole hour, with no subtraction.
            ushort span = (ushort)(nudTransmisjaEthernetDoGodziny.Value * 1800);

            byte[] temp = new byte[2];
            temp[0] = (byte)(span & 0xFF);
            temp[1] = (byte)(span >> 8);
            return temp;
        }



        private byte dzienRozpoczeciaNasluchu()
        {
            // Each of these day getters returns its control value as one byte; a value above 255
            // makes the cast throw OverflowException.
            byte span = (byte)(nudNasluchOD.Value);
            return span;
        }

        private byte EthernetdzienRozpoczeciaNasluchu()
        {
            byte span = (byte)(nudNasluchODEthernet.Value);
            return span;
        }

        private byte dzienZakonczeniaNasluchu()
        {
            byte span = (byte)(nudNasluchDO.Value);
            return span;
        }

        private byte EthernetdzienZakonczeniaNasluchu()
        {
            byte span = (byte)(nudNasluchDOEthernet.Value);
            return span;
        }

        private byte dzienRozpoczeciaRetransmisji()
        {
            byte span = (byte)(nudRetransmisjaOD.Value);
            return span;
        }

        private byte EthernetdzienRozpoczeciaTransmisji()
        {
            byte span = (byte)(nudTransmisjaEthernetOD.Value);
            return span;
        }

        private byte dzienZakonczeniaRetransmisji()
        {
            byte span = (byte)(nudRetransmisjaDO.Value);
            return span;
        }

        private byte EthernetdzienZakonczeniaTransmisji()
        {
            byte span = (byte)(nudTransmisjaEthernetDO.Value);
            return span;
        }

        private byte[] miesiaceNasluchu()
        {
            // Month n sets bit n-1, so twelve bits are used. January and December together give
            // 0x0801, sent as {0x01, 0x08}.
            ushort miesiace = 0;
            if (ListenMonth1.Checked)
            {
                miesiace |= 1 << 0;
            }
            if (ListenMonth2.Checked)
            {
                miesiace |= 1 << 1;
            }
            if (ListenMonth3.Checked)
            {
                miesiace |= 1 << 2;
            }
            if (ListenMonth4.Checked)
            {
                miesiace |= 1 << 3;
            }
            if (ListenMonth5.Checked)
            {
                miesiace |= 1 << 4;
            }
            if (ListenMonth6.Checked)
            {
                miesiace |= 1 << 5;
            }
            if (ListenMonth7.Checked)
            {
                miesiace |= 1 << 6;
            }
            if (ListenMonth8.Checked)
            {
                miesiace |= 1 << 7;
            }
            if (ListenMonth9.Checked)
            {
                miesiace |= 1 << 8;
            }
            if (ListenMonth10.Checked)
            {
                miesiace |= 1 << 9;
            }
            if (ListenMonth11.Checked)
            {
                miesiace |= 1 << 10;
            }
            if (ListenMonth12.Checked)
            {
                miesiace |= 1 << 11;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)(miesiace & 0xFF);
            temp[1] = (byte)(miesiace >> 8);
            return temp;
        }

        private byte[] EthernetmiesiaceNasluchu()
        {
            // Uses the same month bit layout for the Ethernet listening checkboxes.
            ushort miesiace = 0;
            if (EthernetListenMonth1.Checked)
            {
                miesiace |= 1 << 0;
            }
            if (EthernetListenMonth2.Checked)
            {
                miesiace |= 1 << 1;
            }
            if (EthernetListenMonth3.Checked)
            {
                miesiace |= 1 << 2;
            }
            if (EthernetListenMonth4.Checked)
            {
                miesiace |= 1 << 3;
            }
            if (EthernetListenMonth5.Checked)
            {
                miesiace |= 1 << 4;
            }
            if (EthernetListenMonth6.Checked)
            {
                miesiace |= 1 << 5;
            }
            if (EthernetListenMonth7.Checked)
            {
                miesiace |= 1 << 6;
            }
            if (EthernetListenMonth8.Checked)
            {
                miesiace |= 1 << 7;
            }
            if (EthernetListenMonth9.Checked)
            {
                miesiace |= 1 << 8;
            }
            if (EthernetListenMonth10.Checked)
            {
                miesiace |= 1 << 9;
            }
            if (EthernetListenMonth11.Checked)
            {
                miesiace |= 1 << 10;
            }
            if (EthernetListenMonth12.Checked)
            {
                miesiace |= 1 << 11;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)(miesiace & 0xFF);
            temp[1] = (byte)(miesiace >> 8);
            return temp;
        }

        private byte[] miesiaceRetransmisji()
        {
            // Uses the same month bit layout for the radio retransmission checkboxes.
            ushort miesiace = 0;
            if (RetransmitMonth1.Checked)
            {
                miesiace |= 1 << 0;
            }
            if (RetransmitMonth2.Checked)
            {
                miesiace |= 1 << 1;
            }
            if (RetransmitMonth3.Checked)
            {
                miesiace |= 1 << 2;
            }
            if (RetransmitMonth4.Checked)
            {
                miesiace |= 1 << 3;
            }
            if (RetransmitMonth5.Checked)
            {
                miesiace |= 1 << 4;
            }
            if (RetransmitMonth6.Checked)
            {
                miesiace |= 1 << 5;
            }
            if (RetransmitMonth7.Checked)
            {
                miesiace |= 1 << 6;
            }
            if (RetransmitMonth8.Checked)
            {
                miesiace |= 1 << 7;
            }
            if (RetransmitMonth9.Checked)
            {
                miesiace |= 1 << 8;
            }
            if (RetransmitMonth10.Checked)
            {
                miesiace |= 1 << 9;
            }
            if (RetransmitMonth11.Checked)
            {
                miesiace |= 1 << 10;
            }
            if (RetransmitMonth12.Checked)
            {
                miesiace |= 1 << 11;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)(miesiace & 0xFF);
            temp[1] = (byte)(miesiace >> 8);
            return temp;
        }

        private byte[] EthernetmiesiaceTransmisji()
        {
            // Uses the same month bit layout for the Ethernet transmission checkboxes.
            ushort miesiace = 0;
            if (EthernetRetransmitMonth1.Checked)
            {
                miesiace |= 1 << 0;
            }
            if (EthernetRetransmitMonth2.Checked)
            {
                miesiace |= 1 << 1;
            }
            if (EthernetRetransmitMonth3.Checked)
            {
                miesiace |= 1 << 2;
            }
            if (EthernetRetransmitMonth4.Checked)
            {
                miesiace |= 1 << 3;
            }
            if (EthernetRetransmitMonth5.Checked)
            {
                miesiace |= 1 << 4;
            }
            if (EthernetRetransmitMonth6.Checked)
            {
                miesiace |= 1 << 5;
            }
            if (EthernetRetransmitMonth7.Checked)
            {
                miesiace |= 1 << 6;
            }
            if (EthernetRetransmitMonth8.Checked)
            {
                miesiace |= 1 << 7;
            }
            if (EthernetRetransmitMonth9.Checked)
            {
                miesiace |= 1 << 8;
            }
            if (EthernetRetransmitMonth10.Checked)
            {
                miesiace |= 1 << 9;
            }
            if (EthernetRetransmitMonth11.Checked)
            {
                miesiace |= 1 << 10;
            }
            if (EthernetRetransmitMonth12.Checked)
            {
                miesiace |= 1 << 11;
            }

            byte[] temp = new byte[2];
            temp[0] = (byte)(miesiace & 0xFF);
            temp[1] = (byte)(miesiace >> 8);
            return temp;
        }

        private byte[] EthernetAdresZrodlowyIP()
        {
            // Octets are stored in dotted order, A first, with no swap; this differs from the
            // low-byte-first order of the two-byte fields.
            byte[] IPtab = new byte[4];
            IPtab[0] = (byte)nudMikroKONIP_A.Value;
            IPtab[1] = (byte)nudMikroKONIP_B.Value;
            IPtab[2] = (byte)nudMikroKONIP_C.Value;
            IPtab[3] = (byte)nudMikroKONIP_D.Value;
            
            return IPtab;
        }

        private byte[] EthernetAdresDocelowyIP()
        {
            byte[] IPtab = new byte[4];
            // Builds the host address from the HostIP controls in the same dotted order.
            IPtab[0] = (byte)nudHostIP_A.Value;
            IPtab[1] = (byte)nudHostIP_B.Value;
            IPtab[2] = (byte)nudHostIP_C.Value;
            IPtab[3] = (byte)nudHostIP_D.Value;

            return IPtab;
        }

        private byte[] EthernetAdresBramy()
        {
            byte[] IPtab = new byte[4];
            // Builds the gateway address from the Gateway controls in the same dotted order.
            IPtab[0] = (byte)nudGatewayIP_A.Value;
            IPtab[1] = (byte)nudGatewayIP_B.Value;
            IPtab[2] = (byte)nudGatewayIP_C.Value;
            IPtab[3] = (byte)nudGatewayIP_D.Value;

            return IPtab;
        }

        private byte[] EthernetMaskaPodsieci()
        {
            byte[] IPtab = new byte[4];
            // Builds the subnet mask from the Mask controls in the same dotted order.
            IPtab[0] = (byte)nudMask_A.Value;
            IPtab[1] = (byte)nudMask_B.Value;
            IPtab[2] = (byte)nudMask_C.Value;
            IPtab[3] = (byte)nudMask_D.Value;

            return IPtab;
        }

        private byte[] EthernetPortZrodlowyIP()
        {
            // The port is written low byte first; 502 = 0x01F6 is sent as {0xF6, 0x01}.
            ushort IPport = (ushort)nudMikroKONIP_Port.Value;

            byte[] temp = new byte[2];
            temp[0] = (byte)(IPport & 0xFF);
            temp[1] = (byte)(IPport >> 8);
            return temp;
        }

        private byte[] EthernetPortDocelowyIP()
        {
            // The host port uses the same low-byte-first layout.
            ushort IPport = (ushort)nudHostIP_Port.Value;

            byte[] temp = new byte[2];
            temp[0] = (byte)(IPport & 0xFF);
            temp[1] = (byte)(IPport >> 8);
            return temp;
        }

        private byte dniTygodniaNasluch()
        {
            // Compares the combo box text with labels looked up through TranslateCurrent, so a
            // match depends on the loaded translations. The matching labels give codes 6, 1, 2, 3,
            // 5 and 0, and any other text, including empty text, keeps the default 4. If two
            // labels translate to the same text, the later check wins.
            byte dzien = 4;
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0)
            {
                dzien = 6;
            }
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0)
            {
                dzien = 1;
            }
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0)
            {
                dzien = 2;
            }
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0)
            {
                dzien = 3;
            }
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0)
            {
                dzien = 5;
            }
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0)
            {
                dzien = 0;
            }
            return dzien;
        }

        private byte EthernetdniTygodniaNasluch()
        {
            // Uses the same label-to-code table for the Ethernet listening days.
            byte dzien = 4;
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0)
            {
                dzien = 6;
            }
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0)
            {
                dzien = 1;
            }
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0)
            {
                dzien = 2;
            }
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0)
            {
                dzien = 3;
            }
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0)
            {
                dzien = 5;
            }
            if (cbNasluchDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0)
            {
                dzien = 0;
            }
            return dzien;
        }

        private byte dniTygodniaRetransmisja()
        {
            // Uses the same label-to-code table for the radio retransmission days.
            byte dzien = 4;
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0)
            {
                dzien = 6;
            }
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0)
            {
                dzien = 1;
            }
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0)
            {
                dzien = 2;
            }
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0)
            {
                dzien = 3;
            }
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0)
            {
                dzien = 5;
            }
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0)
            {
                dzien = 0;
            }
            return dzien;
        }

        private byte EthernetdniTygodniaTransmisja()
        {
            // Uses the same label-to-code table for the Ethernet transmission days.
            byte dzien = 4;
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0)
            {
                dzien = 6;
            }
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0)
            {
                dzien = 1;
            }
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0)
            {
                dzien = 2;
            }
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0)
            {
                dzien = 3;
            }
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0)
            {
                dzien = 5;
            }
            if (cbRetransmisjaDniTygodniaEthernet.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0)
            {
                dzien = 0;
            }
            return dzien;
        }

        private byte OkresWaznosciKomunikatu()
        {
            // The cast throws OverflowException if the control allows values outside 0 to 255.
            return (byte)nudOkresWaznosciKomunikatu.Value;
        }

        private byte mocNadajnika()
        {
            // Maps the exact dBm label to a fixed code. Text that matches no label, such as a
            // typed value, gets 63, the same as "15 dBm".
            byte moc = 63;
            if (cbMocNadajnika.Text.CompareTo("15 dBm") == 0)
            {
                moc = 63;
            }
            if (cbMocNadajnika.Text.CompareTo("14 dBm") == 0)
            {
                moc = 61;
            }
            if (cbMocNadajnika.Text.CompareTo("10 dBm") == 0)
            {
                moc = 52;
            }
            if (cbMocNadajnika.Text.CompareTo("7 dBm") == 0)
            {
                moc = 45;
            }
            if (cbMocNadajnika.Text.CompareTo("5 dBm") == 0)
            {
                moc = 41;
            }
            if (cbMocNadajnika.Text.CompareTo("0 dBm") == 0)
            {
                moc = 29;
            }
            if (cbMocNadajnika.Text.CompareTo("-6 dBm") == 0)
            {
                moc = 15;
            }
            if (cbMocNadajnika.Text.CompareTo("-11 dBm") == 0)
            {
                moc = 3;
            }
            
            return moc;
        }


        private void koloruj(MaskedTextBox mtb)
        {
            // Text shorter than 9 characters after trimming outer whitespace is marked red with
            // white text; otherwise the normal colors are restored.
            if (mtb.Text.Trim().Length < 9)
            {
                mtb.BackColor = Color.Red;
                mtb.ForeColor = Color.White;
            }
            else
            {
                mtb.BackColor = Color.White;
                mtb.ForeColor = Color.Black;
            }
        }

        private byte[] IdentyfikatorFunkcji()
        {
            // Each reset checkbox sets one of bits 0 to 5; ResetModuly together with
            // ResetKomunikaty gives 0x03.
            byte identyfikatorFunkcji = 0;

            if (chResetE.Checked)
            {
                identyfikatorFunkcji |= 1 << 5;
            }
            if (chResetD.Checked)
            {
                identyfikatorFunkcji |= 1 << 4;
            }
            if (chResetC.Checked)
            {
                identyfikatorFunkcji |= 1 << 3;
            }
            if (chResetB.Checked)
            {
                identyfikatorFunkcji |= 1 << 2;
            }
            if (chResetKomunikaty.Checked)
            {
                identyfikatorFunkcji |= 1 << 1;
            }
            if (chResetModuly.Checked)
            {
                identyfikatorFunkcji |= 1 << 0;
            }

            byte[] temp = new byte[1];
            temp[0] = identyfikatorFunkcji;
            return temp;
        }

        private byte[] IdentyfikatorKonfiguracjiConfig2()
        {
            // No control feeds this byte, so it is always sent as zero.
            byte identyfikatorConfig2 = 0;

            byte[] temp = new byte[1];
            temp[0] = identyfikatorConfig2;
            return temp;
        }

        private byte[] IdentyfikatorKonfiguracjiConfig1()
        {
            // Each update checkbox sets one of bits 0 to 5; time-and-date plus operating
            // parameters gives 0x03.
            byte identyfikatorConfig1 = 0;

            if (chAktualizacjaEthernetAdresy_FF.Checked)
            {
                identyfikatorConfig1 |= 1 << 5;
            }
            if (chAktualizacjaParametrowEthernet_FE.Checked)
            {
                identyfikatorConfig1 |= 1 << 4;
            }
            if (chAktualizacjaNasluchuRetransmisji.Checked)
            {
                identyfikatorConfig1 |= 1 << 3;
            }
            if (chAktualizacjaPojemnosciZrodlaZasilania.Checked)
            {
                identyfikatorConfig1 |= 1 << 2;
            }
            if (chAktualizacjaParametrowPracy.Checked)
            {
                identyfikatorConfig1 |= 1 << 1;
            }
            if (chAktualizacjaCzasuIDaty.Checked)
            {
                identyfikatorConfig1 |= 1 << 0;
            }

            byte[] temp = new byte[1];
            temp[0] = identyfikatorConfig1;
            return temp;
        }

        private byte[] ParametryPracy()
        {
            byte bajt1 = 0x00;
            byte bajt2 = 0x00;

            // The configuration radio buttons set the mode in the second byte: 0x10, 0x60 (0x30 <<
            // 1), or 0x70. If none is checked, the byte stays 0.
            if (rbKonfiguracjaPodstawowe.Checked)
            {
                bajt2 = 0x10;
            }
            if (rbKonfiguracjaZEthernetem.Checked)
            {
                bajt2 = 0x30 << 1;
            }
            if (rbKonfiguracjaZSerialem.Checked)
            {
                bajt2 = 0x30 << 1 | 0x10;
            }

            // Bit 2 is set when DHCP is unchecked, so a cleared box means a fixed address is
            // flagged.
            if (!chDHCP.Checked)
            {
                bajt1 |= 1 << 2;
            }
            if (chZmniejszCzuloscNasluchu.Checked)
            {
                bajt1 |= 1 << 1;
            }
            if (chDezaktywacjaCzasLetni.Checked)
            {
                bajt1 |= 1 << 0;
            }

            // The flags byte goes first and the mode byte second.
            byte[] temp = new byte[2];
            temp[0] = bajt1;
            temp[1] = bajt2;
            return temp;
        }

        #region konwersjaSerial
        private string ciagWodomierza(string serial)
        {
            // The 8-character serial is split into pairs and written in reverse pair order:
            // "12345678" becomes "B409" + "78563412" + "FF077AFF". A serial shorter than 8
            // characters makes Substring throw, and characters after the eighth are ignored.
            string temp = "B409" + serial.Substring(6, 2) + serial.Substring(4, 2) + serial.Substring(2, 2) + serial.Substring(0, 2) + "FF077AFF";
            return temp;
        }

        private string ciagCieplomierza(string serial)
        {
            // Reverses the pairs the same way as ciagWodomierza and differs only in the fixed
            // tail.
            string temp = "B409" + serial.Substring(6, 2) + serial.Substring(4, 2) + serial.Substring(2, 2) + serial.Substring(0, 2) + "FF047AFF";
            return temp;
        }

        /// <param name="typKomunikatu">Typ komunikatu. 0 = Odczyt, 1 = Rejestracja RKR1, 2 = Rejestracja RKR2, 3 = Rejestracja RKR3</param>
        private string ciagPodzielnika(string serial, RodzajPakietuPodzielnika typKomunikatu)
        {
            string text = "B009";
            // The serial is read as a decimal number. Non-digit text throws FormatException, and
            // values above uint.MaxValue throw OverflowException.
            uint temp = Convert.ToUInt32(serial);

            // The bytes are taken least significant first: "305419896" = 0x12345678 gives {0x78,
            // 0x56, 0x34, 0x12}, which are appended through ByteToHexWithoutSpace.
            byte b1 = (byte)(temp & (byte.MaxValue));
            byte b2 = (byte)((temp >> 8) & (byte.MaxValue));
            byte b3 = (byte)((temp >> 16) & (byte.MaxValue));
            byte b4 = (byte)((temp >> 24) & (byte.MaxValue));

            text += ByteToHexWithoutSpace(new byte[] { b1, b2, b3, b4 });
            text += "FF08B2";

            // RKP has the same value as Odczyt and so also gets "13". A value outside the four
            // cases adds no type code.
            if (typKomunikatu == RodzajPakietuPodzielnika.Odczyt)
            {
                text += "13";
            }
            else if (typKomunikatu == RodzajPakietuPodzielnika.RKR1)
            {
                text += "16";
            }
            else if (typKomunikatu == RodzajPakietuPodzielnika.RKR2)
            {
                text += "17";
            }
            else if (typKomunikatu == RodzajPakietuPodzielnika.RKR3)
            {
                text += "18";
            }

            return text;
        }
        #endregion
    }

    /// <summary>
    /// The kind of an allocator signature written by ciagPodzielnika. RKP is the read packet, so it
    /// shares the value of Odczyt (code 0x13).
    /// </summary>
    public enum RodzajPakietuPodzielnika
    {
        Odczyt = 0,
        RKP = Odczyt,
        RKR1 = 1,
        RKR2 = 2,
        RKR3 = 3
    }
}
