/*
 * Builds the byte frames that this form sends to a device and formats some received values for
 * display. AktualizujDaneConfig copies the form's controls into underscore fields and check flags,
 * and RFConfig1 and RFConfig1IR later read those fields, so the snapshot must be refreshed before
 * a frame is built or the frame carries the previous values. The header builders (AuthHash,
 * STATUS_REQ, RFConfig1, RFConfig2, RFStatus) write a fixed prefix, the serial number, revision
 * and type, then "B2" and a command byte, and put a byte count in front. The IR-named builders and
 * the message and signature requests emit only the command byte and its data and hand the hex text
 * to pakiet. PodajCzas, PodajDate and SlowoStatusowe turn raw numbers into text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Aktualizuje dane configuracyjne
        /// </summary>
        private void AktualizujDaneConfig()
        {
            // Nothing is copied while either flag is set, so every field keeps its last value.
            // When the flags are clear, the work mode is taken from the radio buttons in order. A
            // later checked button overrides an earlier one, and if none is checked TRYB_PRACY
            // keeps its previous value.
            if(!inicjalizacjaProgramu && !ustawianieKonfiguracjiWgCiagu)
            {
                //Ustaw tryb pracy
                if (rbKonfiguracjaParametrowPracy.Checked)
                    TRYB_PRACY = TrybyPracy.Konfiguracja_Urzadzenia;
                if (rbKonfiguracjaModulow.Checked)
                    TRYB_PRACY = TrybyPracy.Konfiguracja_Sygnatur;
                if (rbOdczytStatusu.Checked)
                    TRYB_PRACY = TrybyPracy.Odczyt_Statusu;
                if (rbOdczytSygnatur.Checked)
                    TRYB_PRACY = TrybyPracy.Odczyt_Sygnatur;
                if(rbOdczytKomunikatow.Checked)
                    TRYB_PRACY = TrybyPracy.Odczyt_Komunikatow;
                if (rbPustaKonfiguracja.Checked)
                    TRYB_PRACY = TrybyPracy.Pusta_Konfiguracja;

                // Each value is read from the form once here and then reused by every frame built
                // until the next call. The two configuration identifiers go to different frames:
                // Config1 to the 4C frames and Config2 to the 4D frames.
                _IdentyfikatorKonfiguracjiConfig1 = IdentyfikatorKonfiguracjiConfig1();
                _IdentyfikatorKonfiguracjiConfig2 = IdentyfikatorKonfiguracjiConfig2();
                _IdentyfikatorFunkcji = IdentyfikatorFunkcji();

                // The start date and work parameters are sent only when the parameter-update flag,
                // snapshotted below, is set.
                _dataRozpoczeciaPracyDRP = dataRozpoczeciaPracyDRP();
                _ParametryPracy = ParametryPracy();

                _PojemnoscZrodlaZasilania = PojemnoscZrodlaZasilania();
                _ParametrCharakterystykiUplywnosci = ParametrCharakterystykiUplywnosci();

                _OkresNasluchuRadiowego = OkresNasluchuRadiowego();
                _DlugoscOknaNasluchu = DlugoscOknaNasluchu();
                _godzinaRozpoczeciaNasluchu = godzinaRozpoczeciaNasluchu();
                _godzinaZakonczeniaNasluchu = godzinaZakonczeniaNasluchu();
                // Getters that return a single byte are wrapped in one-element arrays, so that
                // RFConfig1 can pass every field to ByteToHexWithoutSpace in the same way.
                _dzienRozpoczeciaNasluchu = new byte[] { dzienRozpoczeciaNasluchu() };
                _dzienZakonczeniaNasluchu = new byte[] { dzienZakonczeniaNasluchu() };
                _miesiaceNasluchu = miesiaceNasluchu();
                _dniTygodniaNasluch = new byte[] { dniTygodniaNasluch() };

                _OkresWaznosciKomunikatu = new byte[] { OkresWaznosciKomunikatu() };

                // The retransmission fields repeat the listen-window layout: period, pause, start
                // and end hour, start and end day, months, weekdays. Both groups are appended
                // together when the listen/retransmission flag is set.
                _OkresRetransmisjiRadiowej = OkresRetransmisjiRadiowej();
                _OkresPrzerwyWRetransmisji = OkresPrzerwyWRetransmisji();
                _godzinaRozpoczeciaRetransmisji = godzinaRozpoczeciaRetransmisji();
                _godzinaZakonczeniaRetransmisji = godzinaZakonczeniaRetransmisji();
                _dzienRozpoczeciaRetransmisji = new byte[] { dzienRozpoczeciaRetransmisji() };
                _dzienZakonczeniaRetransmisji = new byte[] { dzienZakonczeniaRetransmisji() };
                _miesiaceRetransmisji = miesiaceRetransmisji();
                _dniTygodniaRetransmisja = new byte[] { dniTygodniaRetransmisja() };

                // Transmitter power is the last field of the listen/retransmission group.
                _mocNadajnika = new byte[] { mocNadajnika() };

                // The Ethernet listen and client-transmission schedules make up the Ethernet
                // parameter group. RFConfig1 interleaves them with reserved zero bytes.
                _EthernetOkresNasluchuRadiowego = EthernetOkresNasluchu();
                _EthernetDlugoscOknaNasluchu = EthernetDlugoscOknaNasluchu();
                _EthernetgodzinaRozpoczeciaNasluchu = EthernetgodzinaRozpoczeciaNasluchu();
                _EthernetgodzinaZakonczeniaNasluchu = EthernetgodzinaZakonczeniaNasluchu();
                _EthernetdzienRozpoczeciaNasluchu = new byte[] {EthernetdzienRozpoczeciaNasluchu() };
                _EthernetdzienZakonczeniaNasluchu = new byte[] {EthernetdzienZakonczeniaNasluchu() };
                _EthernetmiesiaceNasluchu = EthernetmiesiaceNasluchu();
                _EthernetdniTygodniaNasluch = new byte[] {EthernetdniTygodniaNasluch() };

                _EthernetOkresTransmisjiKlienta = EthernetOkresTransmisji();
                _EthernetgodzinaRozpoczeciaTransmisji = EthernetgodzinaRozpoczeciaTransmisji();
                _EthernetgodzinaZakonczeniaTransmisji = EthernetgodzinaZakonczeniaTransmisji();
                _EthernetdzienRozpoczeciaTransmisji = new byte[] { EthernetdzienRozpoczeciaTransmisji()};
                _EthernetdzienZakonczeniaTransmisji = new byte[] { EthernetdzienZakonczeniaTransmisji() };
                _EthernetmiesiaceTransmisji = EthernetmiesiaceTransmisji();
                _EthernetdniTygodniaTransmisji = new byte[] { EthernetdniTygodniaTransmisja() };

                // Addresses, mask, ports and the remote server's point and domain form the
                // Ethernet address group, which is sent only with its own flag.
                _EthernetAdresZrodlowyIP = EthernetAdresZrodlowyIP();
                _EthernetAdresDocelowyIP = EthernetAdresDocelowyIP();
                _EthernetAdresIPBramySieciowej = EthernetAdresBramy();
                _EthernetMaskaPodsieci = EthernetMaskaPodsieci();
                _EthernetPortZrodlowyIP = EthernetPortZrodlowyIP();
                _EthernetPortDocelowyIP = EthernetPortDocelowyIP();
                _EthernetParametrPointZdalnegoSerwera = EthernetPoint();
                _EthernetDomenaZdalnegoSerwera = EthernetDomain();

                // These snapshots decide which optional groups RFConfig1 and RFConfig1IR append.
                // Clearing one removes that whole group from the frame, and the later groups move
                // forward.
                _chAktualizacjaCzasuIDaty = chAktualizacjaCzasuIDaty.Checked;
                _chAktualizacjaParametrowPracy = chAktualizacjaParametrowPracy.Checked;
                _chAktualizacjaPojemnosciZrodlaZasilania = chAktualizacjaPojemnosciZrodlaZasilania.Checked;
                _chAktualizacjaNasluchuRetransmisji = chAktualizacjaNasluchuRetransmisji.Checked;

                _chAktualizacjaParametrowEthernet = chAktualizacjaParametrowEthernet_FE.Checked;
                _chAktualizacjaAdresuEthernet = chAktualizacjaEthernetAdresy_FF.Checked;
            }
        }
       
        /// <summary>
        /// Filtruje widok komunikatów
        /// </summary>
        private void filtrujWidok()
        {
        }

        /// <summary>
        /// Obliczenie auth hash z requeatID nadawanego w ethernecie. Ramka B009
        /// </summary>
        /// <param name="reqID">Indeks komunikatu</param>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizja sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke B009 z AuthHash</returns>
        private byte[] AuthHashIR( uint reqID, uint sn, byte devRev, byte devType )
        {
            // The IR authentication payload is the command byte 42 followed by the configuration
            // id. This is the same tail that AuthHash puts after "B2", without the addressing
            // header and length byte.
            string hashStr = "42";

            byte[] xtmp;
            // The id is split least-significant byte first. For example, 0x12345678 becomes bytes
            // 78 56 34 12, so the text sent to pakiet is "4278563412".
            uint configId = calcConfigId(reqID, sn, devRev, devType);
            xtmp = new byte[] {(byte)(configId & 0x000000FF), (byte)((configId & 0x0000FF00)>>8),
                                (byte)((configId & 0x00FF0000)>>16),(byte)((configId & 0xFF000000)>>24)};

            hashStr += ByteToHexWithoutSpace(xtmp);
            // pakiet adds whatever framing the IR link uses around the hex text.
            return pakiet( hashStr );
        }

        /// <summary>
        /// Obliczenie auth hash z requeatID. Ramka B009
        /// </summary>
        /// <param name="reqID">Indeks komunikatu</param>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizja sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke B009 z AuthHash</returns>
        private byte[] AuthHash(uint reqID, uint sn, byte devRev, byte devType)
        {
            // Frame layout: prefix 53 B0 09, serial (4 bytes), revision, type, B2 42,
            // configuration id (4 bytes). That is 15 bytes, and the length byte is put in front of
            // them.
            string hashStr = "53B009";
            byte[] xtmp;

            // The serial is written least-significant byte first. For example, 0x00A1B2C3 becomes
            // C3 B2 A1 00.
            xtmp = new byte[] { ( byte )(sn&0x000000FF), ( byte )((sn&0x0000FF00)>>8), 
                                ( byte )((sn&0x00FF0000)>>16),( byte )((sn&0xFF000000)>>24)};
            hashStr += ByteToHexWithoutSpace(xtmp);

            hashStr += ByteToHexWithoutSpace(new byte[] { devRev });
            hashStr += ByteToHexWithoutSpace(new byte[] { devType });
            // B2 is followed by the command byte. 42 is the same command that AuthHashIR sends on
            // its own.
            hashStr += "B242";

            uint configId = calcConfigId(reqID, sn, devRev, devType);
            xtmp = new byte[] { (byte)(configId & 0x000000FF), (byte)((configId & 0x0000FF00)>>8), 
                                (byte)((configId & 0x00FF0000)>>16),(byte)((configId & 0xFF000000)>>24)};

            hashStr += ByteToHexWithoutSpace(xtmp);

            // Two hex characters make one byte, so halving the string length gives the byte count:
            // 30 characters give 15, written as 0F. The count does not include the length byte
            // itself.
            byte dlugosc = (byte)(hashStr.Length/2);

            // The count is prepended after all fields are in place, so it covers every byte that
            // follows it.
            hashStr = ByteToHexWithoutSpace(new byte[] { dlugosc }) + hashStr ;
            return HexToByte(hashStr);
        }

        /// <summary>
        /// Odczyt statusu urzadzenia. Ramka B009
        /// </summary>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizia sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke B009 z zapytaniem o status</returns>
        private byte[] STATUS_REQ(uint sn, byte devRev, byte devType )
        {
            // Status request layout: 5E B0 09, serial (4 bytes), revision, type, B2 F0. That is 11
            // bytes, so the length prefix is 0B.
            string ramka = "5EB009";
            byte[] xtmp;

            xtmp = new byte[] { ( byte )(sn&0x000000FF), ( byte )((sn&0x0000FF00)>>8), 
                                ( byte )((sn&0x00FF0000)>>16),( byte )((sn&0xFF000000)>>24)};
            ramka += ByteToHexWithoutSpace( xtmp );

            ramka += ByteToHexWithoutSpace( new byte[] { devRev } );
            ramka += ByteToHexWithoutSpace( new byte[] { devType } );
            ramka += "B2F0";

            byte dlugosc = (byte)(ramka.Length / 2);
            ramka = ByteToHexWithoutSpace( new byte[] { dlugosc } ) + ramka;
            
            return HexToByte(ramka);
        }

        /// <summary>
        /// Odczyt statusu urzadzenia podłaczonego przez infrarwer.
        /// </summary>
        /// <returns>Zwraca ramke B009 z zapytaniem o status</returns>
        private byte[] STATUS_REQ_IR()
        {
            // Status on the IR path is only the command byte F0, the same byte that STATUS_REQ
            // sends after "B2".
            return pakiet("F0");
        }

        /// <summary>
        /// Funkcja formuje zapytanie o komunikat
        /// </summary>
        /// <returns>Zwraca ramke B009 z odczytem komunikatu</returns>
        private byte[] Communicates_REQ()
        {
            // Command 46 takes two 16-bit little-endian indices. Both are set to indeksKomunikatu,
            // so exactly one message is requested. For example, index 0x0102 gives "4602010201".
            string Paczka = "46";
            // Only the low 16 bits of the index are sent: the first cast keeps bits 0 to 7 and the
            // shifted cast keeps bits 8 to 15.
            Paczka += ByteToHexWithoutSpace(new byte[]{(byte)indeksKomunikatu, (byte)(indeksKomunikatu >> 8)});
            Paczka += ByteToHexWithoutSpace(new byte[]{(byte)indeksKomunikatu, (byte)(indeksKomunikatu >> 8)});
            return pakiet(Paczka);
        }

        /// <summary>
        /// Funkcja formuje zapytanie o sygnature. Ramka B009
        /// </summary>
        /// <returns>Zwraca ramke B009 z zapytaniem o sygnature</returns>
        private byte[] SIGNATURES_REQ()
        {
            // Command 47 asks for a range of signatures. The first index is indeksSygnatur, and
            // the last is indeksSygnatur + sygnaturNaTransakcje - 1.
            string Paczka = "47";
            Paczka += ByteToHexWithoutSpace(new byte[] { (byte)indeksSygnatur, (byte)(indeksSygnatur >> 8) });
            // For example, index 10 with 5 signatures per transaction gives first 0A00 and last
            // 0E00, so indices 10 through 14 are requested. With 1 per transaction, first and last
            // are the same.
            Paczka += ByteToHexWithoutSpace(new byte[] { (byte)( indeksSygnatur+sygnaturNaTransakcje-1 ), 
                                                         (byte)((indeksSygnatur+sygnaturNaTransakcje-1) >> 8) });
            return pakiet(Paczka);
        }

        /// <summary>
        /// Funkcja formuje ramkę B009 z paczką konfiguracyjną ConfigurationID. Paczka 1
        /// </summary>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizia sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke B009 z konfiguracja 1</returns>
        private byte[] RFConfig1(uint sn, byte devRev, byte devType)
        {
            // Configuration 1 in the header form. The fixed part is the same addressing header as
            // AuthHash, then B2 4C, the Config1 identifier and the function identifier. The
            // optional groups follow in a fixed order, and that order sets the offset of every
            // later field.
            StringBuilder ramka = new StringBuilder("53B009");

            byte[] xtmp;
            // numer seryjny urzadzenia
            xtmp = new byte[] { ( byte )(sn&0x000000FF), ( byte )((sn&0x0000FF00)>>8), 
                                ( byte )((sn&0x00FF0000)>>16),( byte )((sn&0xFF000000)>>24)};
            ramka.Append(ByteToHexWithoutSpace(xtmp));

            // revision udevice
            ramka.Append(ByteToHexWithoutSpace(new byte[] { devRev }));
            // type of device
            ramka.Append(ByteToHexWithoutSpace(new byte[] { devType }));

            // B2 is followed by command byte 4C, the same byte that RFConfig1IR starts with.
            ramka.Append("B24C");
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorKonfiguracjiConfig1));
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorFunkcji));

            // Time and date are read from AktualnyCzas and AktualnaData when the frame is built,
            // not from the snapshot. Two frames built at different moments carry different clock
            // values.
            if (_chAktualizacjaCzasuIDaty)
            {
                ramka.Append(ByteToHexWithoutSpace(AktualnyCzas()));
                ramka.Append(ByteToHexWithoutSpace(AktualnaData()));
            }
            // Each group below is appended whole or not at all, according to the flag snapshot
            // taken in AktualizujDaneConfig.
            if (_chAktualizacjaParametrowPracy)
            {
                ramka.Append(ByteToHexWithoutSpace(_dataRozpoczeciaPracyDRP));
                ramka.Append(ByteToHexWithoutSpace(_ParametryPracy));
            }
            if (_chAktualizacjaPojemnosciZrodlaZasilania)
            {
                ramka.Append(ByteToHexWithoutSpace(_PojemnoscZrodlaZasilania));
                ramka.Append(ByteToHexWithoutSpace(_ParametrCharakterystykiUplywnosci));
            }
            if (_chAktualizacjaNasluchuRetransmisji)
            {
                ramka.Append(ByteToHexWithoutSpace(_OkresNasluchuRadiowego));
                ramka.Append(ByteToHexWithoutSpace(_DlugoscOknaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_godzinaRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_godzinaZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dzienRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dzienZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_miesiaceNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dniTygodniaNasluch));
                ramka.Append(ByteToHexWithoutSpace(_OkresWaznosciKomunikatu));

                ramka.Append(ByteToHexWithoutSpace(_OkresRetransmisjiRadiowej));
                ramka.Append(ByteToHexWithoutSpace(_OkresPrzerwyWRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_godzinaRozpoczeciaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_godzinaZakonczeniaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dzienRozpoczeciaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dzienZakonczeniaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_miesiaceRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dniTygodniaRetransmisja));

                ramka.Append(ByteToHexWithoutSpace(_mocNadajnika));
            }

            // The Ethernet parameter group places fixed zero bytes at three points: one after the
            // listen weekdays, two after the client transmission period, and one at the end.
            // Dropping them would shift every following field.
            if (_chAktualizacjaParametrowEthernet)
            {
                ramka.Append(ByteToHexWithoutSpace(_EthernetOkresNasluchuRadiowego));
                ramka.Append(ByteToHexWithoutSpace(_EthernetDlugoscOknaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetmiesiaceNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdniTygodniaNasluch));
                ramka.Append("00");      // Zarezerwowane

                ramka.Append(ByteToHexWithoutSpace(_EthernetOkresTransmisjiKlienta));
                ramka.Append("0000");   // Zarezerwowane
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaRozpoczeciaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaZakonczeniaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienRozpoczeciaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienZakonczeniaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetmiesiaceTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdniTygodniaTransmisji));
                ramka.Append("00");      // Zarezerwowane
            }

            // The address group comes last, so its variable-length domain field cannot move any
            // other field.
            if (_chAktualizacjaAdresuEthernet)
            {
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresZrodlowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresDocelowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresIPBramySieciowej));
                ramka.Append(ByteToHexWithoutSpace(_EthernetMaskaPodsieci));
                ramka.Append(ByteToHexWithoutSpace(_EthernetPortZrodlowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetPortDocelowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetParametrPointZdalnegoSerwera));
                ramka.Append(ByteToHexWithoutSpace(_EthernetDomenaZdalnegoSerwera));
            }

            // The count is cast to a byte, so a body longer than 255 bytes keeps only the count
            // modulo 256. For example, 260 bytes would be written as 04.
            byte dlugosc = (byte)(ramka.Length/2);
            ramka.Insert(0, ByteToHexWithoutSpace( new byte[] { dlugosc } ));

            return HexToByte(ramka.ToString());
        }

        /// <summary>
        /// Funkcja formuje ramkę RF z pustą paczką konfiguracyjną ConfigurationID
        /// </summary>
        /// <returns>Zwraca RF z pusta konfiguracja</returns>
        private byte[] RFEmptyConfig1IR()
        {
            // Command 4C followed by two zero bytes and nothing else. None of the snapshot fields
            // or flags are used.
            return pakiet("4C0000");
        }

        /// <summary>
        /// Funkcja formuje ramkę RF z paczką konfiguracyjną ConfigurationID. Paczka 1
        /// </summary>
        /// <returns>Zwraca RF z konfiguracja 1</returns>
        private byte[] RFConfig1IR()
        {
            // Same body as RFConfig1 from the 4C byte onward, without the addressing header or
            // length prefix. Any change to the field order or to the groups must be made in both
            // methods.
            StringBuilder ramka = new StringBuilder("4C");

            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorKonfiguracjiConfig1));
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorFunkcji));

            if (_chAktualizacjaCzasuIDaty)
            {
                ramka.Append(ByteToHexWithoutSpace(AktualnyCzas()));
                ramka.Append(ByteToHexWithoutSpace(AktualnaData()));
            }
            if (_chAktualizacjaParametrowPracy)
            {
                ramka.Append(ByteToHexWithoutSpace(_dataRozpoczeciaPracyDRP));
                ramka.Append(ByteToHexWithoutSpace(_ParametryPracy));
            }
            if (_chAktualizacjaPojemnosciZrodlaZasilania)
            {
                ramka.Append(ByteToHexWithoutSpace(_PojemnoscZrodlaZasilania));
                ramka.Append(ByteToHexWithoutSpace(_ParametrCharakterystykiUplywnosci));
            }
            if (_chAktualizacjaNasluchuRetransmisji)
            {
                ramka.Append(ByteToHexWithoutSpace(_OkresNasluchuRadiowego));
                ramka.Append(ByteToHexWithoutSpace(_DlugoscOknaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_godzinaRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_godzinaZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dzienRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dzienZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_miesiaceNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_dniTygodniaNasluch));
                ramka.Append(ByteToHexWithoutSpace(_OkresWaznosciKomunikatu));

                ramka.Append(ByteToHexWithoutSpace(_OkresRetransmisjiRadiowej));
                ramka.Append(ByteToHexWithoutSpace(_OkresPrzerwyWRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_godzinaRozpoczeciaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_godzinaZakonczeniaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dzienRozpoczeciaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dzienZakonczeniaRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_miesiaceRetransmisji));
                ramka.Append(ByteToHexWithoutSpace(_dniTygodniaRetransmisja));

                ramka.Append(ByteToHexWithoutSpace(_mocNadajnika));
            }

            if (_chAktualizacjaParametrowEthernet)
            {
                ramka.Append(ByteToHexWithoutSpace(_EthernetOkresNasluchuRadiowego));
                ramka.Append(ByteToHexWithoutSpace(_EthernetDlugoscOknaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienRozpoczeciaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienZakonczeniaNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetmiesiaceNasluchu));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdniTygodniaNasluch));
                ramka.Append("00");      // Zarezerwowane

                ramka.Append(ByteToHexWithoutSpace(_EthernetOkresTransmisjiKlienta));
                ramka.Append("0000");   // Zarezerwowane
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaRozpoczeciaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetgodzinaZakonczeniaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienRozpoczeciaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdzienZakonczeniaTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetmiesiaceTransmisji));
                ramka.Append(ByteToHexWithoutSpace(_EthernetdniTygodniaTransmisji));
                ramka.Append("00");      // Zarezerwowane
            }

            if (_chAktualizacjaAdresuEthernet)
            {
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresZrodlowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresDocelowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetAdresIPBramySieciowej));
                ramka.Append(ByteToHexWithoutSpace(_EthernetMaskaPodsieci));
                ramka.Append(ByteToHexWithoutSpace(_EthernetPortZrodlowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetPortDocelowyIP));
                ramka.Append(ByteToHexWithoutSpace(_EthernetParametrPointZdalnegoSerwera));
                ramka.Append(ByteToHexWithoutSpace(_EthernetDomenaZdalnegoSerwera));
            }
            // pakiet receives the hex text without a length byte. The framing is left to pakiet.
            return pakiet(ramka.ToString());
        }

        /// <summary>
        /// Funkcja formuje ramke RF z numerem seryjnym oraz adresem mac dla RF. 4C40
        /// </summary>
        /// <returns>Zwraca ramke RF z konfiguracja 1</returns>
        private byte[] RFConfigSerial()
        {
            // Command 4C with the fixed bytes 40 00, then the new serial and MAC bytes as stored
            // in nowySerial and nowyMac. No snapshot fields are used.
            StringBuilder ramka = new StringBuilder("4C");
            ramka.Append("40");
            ramka.Append("00");
            
            ramka.Append(ByteToHexWithoutSpace(nowySerial));
            ramka.Append(ByteToHexWithoutSpace(nowyMac));
            return pakiet(ramka.ToString());
        }

        /// <summary>
        /// Funkcja formuje ramkę konfigurajcyjną RF dla parametrów ConfigurationID z kontroladami. Paczka 2
        /// </summary>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizia sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke RF z konfiguracja 2</returns>
        private byte[] RFConfig2(uint sn, byte devRev, byte devType)
        {
            // Configuration 2 in the header form: the same addressing header, then B2 4D, the
            // Config2 identifier and the function identifier, then the module sequence.
            StringBuilder ramka = new StringBuilder("53B009");
            byte[] xtmp;
            // numer seryjny urzadzenia
            xtmp = new byte[] { ( byte )(sn&0x000000FF), ( byte )((sn&0x0000FF00)>>8), 
                                ( byte )((sn&0x00FF0000)>>16),( byte )((sn&0xFF000000)>>24)};
            ramka.Append(ByteToHexWithoutSpace(xtmp));

            // revision udevice
            ramka.Append(ByteToHexWithoutSpace(new byte[] { devRev }));
            // type of device
            ramka.Append(ByteToHexWithoutSpace(new byte[] { devType }));

            ramka.Append("B24D");
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorKonfiguracjiConfig2));
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorFunkcji));

            // Each element's ToString is appended directly to the hex text. It must produce whole
            // hex digit pairs, because the length byte counts characters divided by two and the
            // whole string is converted as hex.
            for (int i = 0; i < CiagModulow.Count; i++)
                ramka.Append(CiagModulow[i].ToString());

            // As in RFConfig1, the count is cast to a byte, so a body over 255 bytes wraps. The
            // prefix is joined into the string passed to HexToByte instead of being inserted into
            // the builder.
            byte dlugosc = (byte)(ramka.Length/2);
            return HexToByte(ByteToHexWithoutSpace(new byte[] { dlugosc }) + ramka.ToString());
        }

        /// <summary>
        /// Funkcja formuje ramkę konfigurajcyjną RF dla parametrów ConfigurationID z kontroladami. Paczka 2
        /// </summary>
        /// <returns>Zwraca ramke RF z konfiguracja 2</returns>
        private byte[] RFConfig2IR()
        {
            // IR form of configuration 2: the 4D command, the two identifiers and the module
            // sequence, passed to pakiet without the header or length byte.
            StringBuilder ramka = new StringBuilder("4D");

            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorKonfiguracjiConfig2));
            ramka.Append(ByteToHexWithoutSpace(_IdentyfikatorFunkcji));

            // The modules must be in the same order and format as in RFConfig2, since both methods
            // read the same CiagModulow.
            for (int i = 0; i < CiagModulow.Count; i++)
                ramka.Append(CiagModulow[i].ToString());

            return pakiet(ramka.ToString());
        }

        /// <summary>
        /// Odczytuje status urzadzenia z połaczenia radiowego. Ramka B009
        /// </summary>
        /// <param name="reqID">Indeks komunikatu</param>
        /// <param name="sn">Numer seryjny urzadzenia</param>
        /// <param name="devRev">Rewizja sprzętowa urzadzenia</param>
        /// <param name="devType">Typ urzadzenia</param>
        /// <returns>Zwraca ramke B009 z statusem urzadzenia</returns>
        private byte[] RFStatus(uint reqID, uint sn, byte devRev, byte devType)
        {
            // Same fields as AuthHash (serial, revision, type, B2 42, configuration id), but the
            // frame starts with 5E as STATUS_REQ does, instead of 53. The body is also 15 bytes,
            // so the prefix is 0F.
            string hashStr = "5EB009";

            byte[] xtmp;
            xtmp = new byte[] { ( byte )(sn&0x000000FF), ( byte )((sn&0x0000FF00)>>8), 
                                ( byte )((sn&0x00FF0000)>>16),( byte )((sn&0xFF000000)>>24)};
            hashStr += ByteToHexWithoutSpace(xtmp);

            hashStr += ByteToHexWithoutSpace(new byte[] { devRev });
            hashStr += ByteToHexWithoutSpace(new byte[] { devType });
            // The tail B2 42 plus the configuration id is identical to AuthHash. Only the first
            // header byte separates the two frames.
            hashStr += "B242";

            uint configId = calcConfigId(reqID, sn, devRev, devType);
            xtmp = new byte[] { (byte)(configId & 0x000000FF), (byte)((configId & 0x0000FF00)>>8), 
                                (byte)((configId & 0x00FF0000)>>16),(byte)((configId & 0xFF000000)>>24)};
            hashStr += ByteToHexWithoutSpace(xtmp);

            // 30 hex characters give 15 bytes, written in front as 0F.
            byte dlugosc = (byte)(hashStr.Length/2);

            hashStr = ByteToHexWithoutSpace(new byte[] { dlugosc }) + hashStr;
            return HexToByte(hashStr);
        }

        /// <summary>
        /// Funkcja formatuje czas opóźnienia pakietu wyrażony w sekundach na Godziny:Minuty:Sekundy
        /// </summary>
        /// <param name="sekundy"></param>
        /// <returns></returns>
        public string PodajCzas(int sekundy)
        {
            // Whole days count as hours, so 90061 seconds shows as "25:01:01".
            TimeSpan ts = TimeSpan.FromSeconds(sekundy);
            // Minutes and seconds are the remainders within the hour and minute. Hours take the
            // total, so 360000 seconds shows as "100:00:00", and D2 only pads up to two digits.
            return string.Format("{0:D2}:{1:D2}:{2:D2}", (int)ts.TotalHours, ts.Minutes, ts.Seconds);
        }

        /// <summary>
        /// Funkcja formatuje datę z formy parametry rok i dzien roku na status bar
        /// </summary>
        /// <param name="dane">Rok i numerek dnia rocznego</param>
        /// <returns></returns>
        public string PodajDate(int dane)
        {
            // Zero means no date was given and is shown as a dash.
            if(dane == 0)
                return "-";     // Jeżeli brak informacji o dacie nie ma sensu dalej liczyc
            
            // Bits 9 and above hold the year as an offset from 2000. For example, dane = 2*512 +
            // 60 = 1084 gives a year offset of 2.
            UInt16 bRok = (UInt16)(dane / 512);
            bool pominacRok = false;

            // A zero year means the current year is used. Only month and day are shown then, as
            // "MM-dd", without the year.
            if (bRok == 0)  // Jeżeli byte roku = 0 oznacza to że wysyłamy datę z aktualnym rokiem
            {
                pominacRok = true;
                bRok = (UInt16)((DateTime.Now.Year-2000));
            }

            // Multiplying by 128 shifts the low 9 bits up to bits 7 to 15. The 16-bit cast drops
            // everything above, and dividing by 128 shifts them back, so this keeps dane's low 9
            // bits (0 to 511) as the day of the year. For 1084 that is 60.
            UInt16 bDzien = (UInt16)((UInt16)(dane * 128) / 128);

            // Counting from 1 January of 2000 plus the year offset, day 1 stays on 1 January and
            // day 60 lands 59 days later. Day 0 lands on the last day of the previous year. Leap
            // years are handled by AddDays.
            DateTime dt = new DateTime(2000, 1, 1);
            dt = dt.AddYears(bRok);
            dt = dt.AddDays(bDzien - 1);
            // ToShortDateString follows the current culture's date format, while the current-year
            // case always uses the fixed "MM-dd" form.
            if (!pominacRok)
                return dt.ToShortDateString();
            else
                return dt.Month.ToString("D2") + "-" + dt.Day.ToString("D2");
        }

        /// <summary>
        /// Funkcja odpowiada za wypisanie na ekran słowa statusowego urządzenia
        /// </summary>
        /// <param name="slowoStatusowe">Słowo statusowe urządzenia</param>
        /// <returns></returns>
        private string SlowoStatusowe(ushort slowoStatusowe)
        {
            // Each mask isolates one bit, and dividing by the same mask turns it into 0 or 1. Bits
            // 0 to 14 are checked, and bit 15 (0x8000) is ignored, so a word with only that bit
            // set is shown as "OK".
            string _SlowoStatusowe = "";
            byte E14 = (byte)((0x4000 & slowoStatusowe) / 0x4000);
            byte E13 = (byte)((0x2000 & slowoStatusowe) / 0x2000);
            byte D12 = (byte)((0x1000 & slowoStatusowe) / 0x1000);
            byte C11 = (byte)((0x0800 & slowoStatusowe) / 0x0800);
            byte C10 = (byte)((0x0400 & slowoStatusowe) / 0x0400);
            byte C9 = (byte)((0x0200 & slowoStatusowe) / 0x0200);
            byte B8 = (byte)((0x0100 & slowoStatusowe) / 0x0100);
            byte B7 = (byte)((0x0080 & slowoStatusowe) / 0x0080);
            byte B6 = (byte)((0x0040 & slowoStatusowe) / 0x0040);
            byte B5 = (byte)((0x0020 & slowoStatusowe) / 0x0020);
            byte A4 = (byte)((0x0010 & slowoStatusowe) / 0x0010);
            byte A3 = (byte)((0x0008 & slowoStatusowe) / 0x0008);
            byte A2 = (byte)((0x0004 & slowoStatusowe) / 0x0004);
            byte A1 = (byte)((0x0002 & slowoStatusowe) / 0x002);
            byte A0 = (byte)((0x0001 & slowoStatusowe) / 0x0001);

            // The names are collected from the highest bit to the lowest, each with a leading
            // comma. For example, 0x4005 builds ",E14,A2,A0".
            if (E14 == 1)
                _SlowoStatusowe += ",E14";
            if (E13 == 1)
                _SlowoStatusowe += ",E13";
            if (D12 == 1)
                _SlowoStatusowe += ",D12";
            if (C11 == 1)
                _SlowoStatusowe += ",C11";
            if (C10 == 1)
                _SlowoStatusowe += ",C10";
            if (C9 == 1)
                _SlowoStatusowe += ",C9";
            if (B8 == 1)
                _SlowoStatusowe += ",B8";
            if (B7 == 1)
                _SlowoStatusowe += ",B7";
            if (B6 == 1)
                _SlowoStatusowe += ",B6";
            if (B5 == 1)
                _SlowoStatusowe += ",B5";
            if (A4 == 1)
                _SlowoStatusowe += ",A4";
            if (A3 == 1)
                _SlowoStatusowe += ",A3";
            if (A2 == 1)
                _SlowoStatusowe += ",A2";
            if (A1 == 1)
                _SlowoStatusowe += ",A1";
            if (A0 == 1)
                _SlowoStatusowe += ",A0";
            // The first comma is removed, so 0x4005 becomes "E14,A2,A0". A word with none of bits
            // 0 to 14 set produces "OK".
            if(_SlowoStatusowe.Length > 0)
                _SlowoStatusowe = _SlowoStatusowe.Remove(0, 1);
            else
                _SlowoStatusowe = "OK";
            
            return _SlowoStatusowe;
        }
    }
}
