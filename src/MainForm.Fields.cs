/*
 * Holds the state of the MainForm partial class and a few helpers that work on it. The state
 * covers two serial ports, receive buffers, timers, retry and timeout limits, the selected work
 * mode, fixed-size byte arrays for each device configuration field, and the form's control fields.
 * The helpers count serial numbers in wykazNumerow through dodajDoSlownika and report repeats with
 * WyswietlZdublowane, look up translated text by key and language index, resize arrays, and format
 * a signed 16-bit temperature given in tenths of a degree. CRC16 reads the shared lookup table, so
 * przygotujTabliceCRC must fill that table before any checksum is taken.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using System.Net.NetworkInformation;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        #region Zmienne

        /// <summary>
        /// Version text kept as a plain string; nothing in this file parses or compares it.
        /// </summary>
        private string version = "1.3.9.0";
        /// <summary>
        /// The three transmission texts start empty, and nothing in this file assigns them.
        /// </summary>
        string transmission_OK = "";
        string transmission_no_records = "";
        string transmission_Error = "";

        /// <summary>
        /// Index used by TranslatePrevious; -1 is not a valid array index, so TranslatePrevious
        /// throws IndexOutOfRangeException until this holds 0 or more.
        /// </summary>
        private int poprzedniJezyk = -1;
        private bool prawidloweNumery = true;
        /// <summary>
        /// Four-byte buffer here and a six-byte buffer on the next line, six being the length of a
        /// MAC address; both start zeroed.
        /// </summary>
        private byte[] nowySerial = new byte[4];
        private byte[] nowyMac = new byte[6];
        bool UkryjStatusWindow = true;


        bool aktualizujSerialiMac = false;
        bool Ethernet = false;
        bool _ustawWedlugOdczytanejKonfiguracji = true;
        private bool devMode = false;
        /// <summary>
        /// Set to 512, which fits easily within the ushort range of indeksSygnatur.
        /// </summary>
        int maxSygnatur = 512;

        private bool _wyswietlajWszystko = false;
        /// <summary>
        /// Two independent SerialPort objects exist from construction, both closed, with separate
        /// flags portWlaczony and portIRWlaczony declared further down.
        /// </summary>
        private System.IO.Ports.SerialPort comPort = new SerialPort();
        private System.IO.Ports.SerialPort comPortIR = new SerialPort();

        /// <summary>
        /// Registry subkey path; the doubled backslashes are escapes, so the stored string has
        /// single separators.
        /// </summary>
        public string kluczRejestru = "Software\\TelteBex\\ECVRR Configurator";

        private bool inicjalizacjaProgramu = true;

        //Zmienne globalne
        private ArrayList listaKomunikatow = new ArrayList();

        /// <summary>
        /// Both buffers start as zero-length arrays rather than null, so Length checks and copies
        /// work before any byte has arrived; ResizeArray can grow them while keeping what they
        /// hold.
        /// </summary>
        private byte[] bufor = new byte[0];
        private byte[] buforPakietow = new byte[0];

        /// <summary>
        /// Defaults to 0, so TranslateCurrent reads the first entry of each translation array until
        /// another index is set; wybranoJezyk further down is a separate field that starts at 99.
        /// </summary>
        public int wybranyJezyk;

        /// <summary>
        /// Maps a text key to an array holding one string per language index; both Translate
        /// methods index into it, so every array must be longer than any language index in use.
        /// </summary>
        public Dictionary<String, String[]> Translations = new Dictionary<string, string[]>();
        /// <summary>
        /// Count of languages, 6; wybranoJezyk's starting value of 99 is well above it.
        /// </summary>
        private int liczbaJezykow = 6;

        //Metoda odpowiedzialna za dodawniae / zwiększaniu licznika numerów znajdujących się na liście
        public void dodajDoSlownika(String numerSeryjny)
        {
            // The first sighting of a number stores 1 and each later sighting adds 1, so adding
            // "A", "B", "A" leaves A=2 and B=1; a null key makes ContainsKey throw
            // ArgumentNullException.
            if(wykazNumerow.ContainsKey(numerSeryjny))
            {
                wykazNumerow[numerSeryjny]++;
            }
            else
            {
                wykazNumerow.Add(numerSeryjny, 1);
            }
        }

        //Metoda wyświetlająca numery, które występują na liście więcej niż raz
        private void WyswietlZdublowane()
        {
            // The header comes from TranslateCurrent plus a colon and newline, so a missing
            // translation key throws before anything is shown.
            StringBuilder komunikat = new StringBuilder(TranslateCurrent("langDoubledSignaturesOnTheList") + ":\n");
            bool znalezionoDuplikaty = false;
            // Dictionary enumeration order is not sorted, so duplicates are listed in whatever
            // order the dictionary yields them.
            foreach (KeyValuePair<String, int> wpis in wykazNumerow)
            {
                if (wpis.Value > 1)
                {
                    znalezionoDuplikaty = true;
                    // Each repeated number is appended followed by a comma and space, so counts
                    // A=2 and C=3 give a body of "A, C, ".
                    komunikat.Append(wpis.Key + ", ");
                }
            }
            // No message box appears when every count is 1 or the dictionary is empty; this method
            // does not clear wykazNumerow, so counts carry over to the next call.
            if (znalezionoDuplikaty)
            {
                MessageBox.Show(komunikat.ToString());
            }
        }

        private bool brakPlikuTlumaczenia = false;
        
        /// <summary>
        /// Unsigned 16-bit index, range 0 to 65535.
        /// </summary>
        private ushort indeksSygnatur = 0;
        //Wykaz sygnatur znajdujących się w widoku - Klucz to sygnatura, wartość ilość wystąpień na liście
        //Na koniec są sprawdzane wszystkie obiekty i wyświetlane komunikaty, jeśli ilość wystąpień jest większa niż 1
        public Dictionary<String, int> wykazNumerow = new Dictionary<string, int>();

        /// <summary>
        /// Held as a byte, so values above 255 cannot be stored here.
        /// </summary>
        private byte sygnaturNaTransakcje = 14;

        /// <summary>
        /// Work modes of the form; members number from 0 in order, so RETRANSMISJA is 0 and
        /// NIE_WYBRANO is 7.
        /// </summary>
        private enum TrybyPracy
        {
            RETRANSMISJA,
            Konfiguracja_Urzadzenia,
            Konfiguracja_Sygnatur,
            Odczyt_Statusu,
            Odczyt_Sygnatur,
            Odczyt_Komunikatow,
            Pusta_Konfiguracja,
            NIE_WYBRANO
        };

        #region Translacje dla trybów pracy na zmienne boole
        /// <summary>
        /// These six flags all start false.
        /// </summary>
        bool _chAktualizacjaCzasuIDaty = false;
        bool _chAktualizacjaParametrowPracy = false;
        bool _chAktualizacjaPojemnosciZrodlaZasilania = false;
        bool _chAktualizacjaNasluchuRetransmisji = false;
        bool _chAktualizacjaParametrowEthernet = false;
        bool _chAktualizacjaAdresuEthernet = false;
        /// <summary>
        /// No initializer, so this starts as the enum's zero value, RETRANSMISJA, not NIE_WYBRANO.
        /// </summary>
        private MainForm.TrybyPracy TRYB_PRACY;
        #endregion

        

        #endregion

        #region zmienne_statyczne

        private int indeksKomunikatu = 0;
        
        private bool tryb_autoryzacji = false;
        private int proba = 0;
        /// <summary>
        /// Generator polynomial read by przygotujTabliceCRC; changing it changes every table entry
        /// and so every CRC16 result.
        /// </summary>
        private ushort wielomian = 0x3D65;
        /// <summary>
        /// One entry per possible byte value; every entry is zero until przygotujTabliceCRC runs.
        /// </summary>
        private ushort[] table = new ushort[256];
        /// <summary>
        /// Starts as an empty array, not null.
        /// </summary>
        private byte[] pakiet_do_retransmisji = new byte[] { };
        /// <summary>
        /// Declared without a value, so it is null until assigned; the static czasomierz below is
        /// one timer shared by every MainForm instance.
        /// </summary>
        private System.Timers.Timer timer_Transmisja;
        static private System.Timers.Timer czasomierz;


         
        bool portWlaczony = false;
        bool portIRWlaczony = false;
        bool tryb_autoryzacjiIR = false;

        /// <summary>
        /// Each configuration field below is a fixed-length byte array whose length is the field's
        /// size in bytes, one or two in this group.
        /// </summary>
        private byte[] _IdentyfikatorKonfiguracjiConfig1 = new byte[1];
        private byte[] _IdentyfikatorKonfiguracjiConfig2 = new byte[1];
        private byte[] _IdentyfikatorFunkcji = new byte[1];
        private byte[] _dataRozpoczeciaPracyDRP = new byte[2];
        private byte[] _ParametryPracy = new byte[2];
        private byte[] _PojemnoscZrodlaZasilania = new byte[2];
        private byte[] _ParametrCharakterystykiUplywnosci = new byte[2];

        /// <summary>
        /// Listening schedule fields: two-byte period, window and hour values, one-byte day,
        /// weekday and validity values, and a two-byte month field.
        /// </summary>
        private byte[] _OkresNasluchuRadiowego = new byte[2];
        private byte[] _DlugoscOknaNasluchu = new byte[2];
        private byte[] _godzinaRozpoczeciaNasluchu = new byte[2];
        private byte[] _godzinaZakonczeniaNasluchu = new byte[2];
        private byte[] _dzienRozpoczeciaNasluchu = new byte[1];
        private byte[] _dzienZakonczeniaNasluchu = new byte[1];
        private byte[] _miesiaceNasluchu = new byte[2];
        private byte[] _dniTygodniaNasluch = new byte[1];
        private byte[] _OkresWaznosciKomunikatu = new byte[1];

        /// <summary>
        /// Retransmission fields use the same lengths as the listening group, plus one byte for
        /// transmitter power.
        /// </summary>
        private byte[] _OkresRetransmisjiRadiowej = new byte[2];
        private byte[] _OkresPrzerwyWRetransmisji = new byte[2];
        private byte[] _godzinaRozpoczeciaRetransmisji = new byte[2];
        private byte[] _godzinaZakonczeniaRetransmisji = new byte[2];
        private byte[] _dzienRozpoczeciaRetransmisji = new byte[1];
        private byte[] _dzienZakonczeniaRetransmisji = new byte[1];
        private byte[] _miesiaceRetransmisji = new byte[2];
        private byte[] _dniTygodniaRetransmisja = new byte[1];
        private byte[] _mocNadajnika = new byte[1];

        /// <summary>
        /// The Ethernet listening fields copy the byte lengths of the radio listening fields.
        /// </summary>
        private byte[] _EthernetOkresNasluchuRadiowego = new byte[2];
        private byte[] _EthernetDlugoscOknaNasluchu = new byte[2];
        private byte[] _EthernetgodzinaRozpoczeciaNasluchu = new byte[2];
        private byte[] _EthernetgodzinaZakonczeniaNasluchu = new byte[2];
        private byte[] _EthernetdzienRozpoczeciaNasluchu = new byte[1];
        private byte[] _EthernetdzienZakonczeniaNasluchu = new byte[1];
        private byte[] _EthernetmiesiaceNasluchu = new byte[2];
        private byte[] _EthernetdniTygodniaNasluch = new byte[1];

        /// <summary>
        /// Ethernet transmission fields follow the same pattern, with a two-byte period first.
        /// </summary>
        private byte[] _EthernetOkresTransmisjiKlienta = new byte[2];
        private byte[] _EthernetgodzinaRozpoczeciaTransmisji = new byte[2];
        private byte[] _EthernetgodzinaZakonczeniaTransmisji = new byte[2];
        private byte[] _EthernetdzienRozpoczeciaTransmisji = new byte[1];
        private byte[] _EthernetdzienZakonczeniaTransmisji = new byte[1];
        private byte[] _EthernetmiesiaceTransmisji = new byte[2];
        private byte[] _EthernetdniTygodniaTransmisji = new byte[1];


        /// <summary>
        /// Each four-byte array fits one IPv4 address or subnet mask, one byte per octet.
        /// </summary>
        private byte[] _EthernetAdresZrodlowyIP = new byte[4];
        private byte[] _EthernetAdresDocelowyIP = new byte[4];
        private byte[] _EthernetAdresIPBramySieciowej = new byte[4];
        private byte[] _EthernetMaskaPodsieci = new byte[4];
        /// <summary>
        /// Two bytes fit a 16-bit port number, 0 to 65535.
        /// </summary>
        private byte[] _EthernetPortZrodlowyIP = new byte[2];
        private byte[] _EthernetPortDocelowyIP = new byte[2];
        /// <summary>
        /// Fixed-length buffers of 8 and 22 bytes; longer text cannot fit unless the arrays are
        /// replaced.
        /// </summary>
        private byte[] _EthernetParametrPointZdalnegoSerwera = new byte[8];
        private byte[] _EthernetDomenaZdalnegoSerwera = new byte[22];
        #endregion

        #region Zmienne globalne
        /// <summary>
        /// Non-generic list, so its elements are object and need casting when read.
        /// </summary>
        ArrayList CiagModulow = new ArrayList();

        int licznikOdczytanychSygnatur = 0;

        bool odczytanoKompletSygnatur = false;

        /// <summary>
        /// Set to 19; proba above starts at 0.
        /// </summary>
        int max_proba = 19;

        //Czas oczekiwania na Timeout
        double timeout_miliseconds_SignaturesRead = 200;
        /// <summary>
        /// Timeout values are doubles, 200 for signature reads and 100 otherwise.
        /// </summary>
        double timeout_miliseconds = 100;
        /// <summary>
        /// Set to 16.
        /// </summary>
        int komunikatowDoWyslania = 16;

        int iloscACKpoKonfigurowaniuSygnatur = 0;
        int licznikOdczytanychKomunikatow = 0;

        /// <summary>
        /// Neither flag has an initializer, so both start false.
        /// </summary>
        private bool ustawianieKonfiguracjiWgCiagu;
        private bool pokazanoTextBox;

        //Zmienna określająca to czy program jest uruchamiany ponownie
        private bool uruchomienieProgramu = true;
        /// <summary>
        /// Starts at 99, well above liczbaJezykow, and is a different field from wybranyJezyk.
        /// </summary>
        public int wybranoJezyk = 99;

        private string lastACK1_MicroKON_NR = "";
        /// <summary>
        /// Non-generic list of configuration messages, empty at start.
        /// </summary>
        private ArrayList KomunikatyKonfiguracyjne = new ArrayList();
        #endregion

        /// <summary>
        /// The control fields in this file have no initializers, so each holds null until assigned;
        /// the constructor's only step is the InitializeComponent call.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        //Metoda zmieniająca rozmiar tablicy z zachowaniem jej zawartości
        public static System.Array ResizeArray(System.Array oldArray, int newSize)
        {
            // A null oldArray throws NullReferenceException here, before any allocation.
            int staryRozmiar = oldArray.Length;
            // Takes the element type from the array itself, so a byte[] comes back as a byte[] and
            // can be cast back by the caller.
            System.Type typElementu = oldArray.GetType().GetElementType();
            // A negative newSize makes CreateInstance throw; zero gives an empty array.
            System.Array nowaTablica = System.Array.CreateInstance(typElementu, newSize);
            // Copies only the overlap: resizing 5 elements to 3 keeps the first 3, and resizing to
            // 8 keeps all 5 and leaves the last 3 at their default value.
            int doSkopiowania = System.Math.Min(staryRozmiar, newSize);
            if (doSkopiowania > 0)
                System.Array.Copy(oldArray, nowaTablica, doSkopiowania);
            // Always returns a new array, even when the size is unchanged, so earlier references
            // still point to the old one.
            return nowaTablica;
        }

        #region Test

        //Metoda obliczająca wartość CRC
        public byte[] CRC16(byte[] bytes)
        {
            // The remainder starts at 0; with empty input the loop does nothing and the result is
            // the complement of 0, the two bytes 0xFF, 0xFF.
            var remainder = (ushort)0;
            for (int offset = 0; offset < bytes.Length; offset++)
            {
                // The top byte of the remainder XOR the next input byte picks one table entry,
                // always in 0 to 255, and the remainder shifted left by 8 is cut back to 16 bits
                // by the ushort cast; for the single byte 0x01, remainder 0 gives table[1] =
                // 0x3D65.
                remainder = (ushort)(
                    (remainder << 8)
                    ^ table[(remainder >> 8) ^ (0xff & bytes[offset])]);
            }
            
            // Returns the inverted remainder, high byte first; 0x3D65 becomes 0xC2, 0x9A.
            return new byte[] { (byte) ~(remainder >> 8), (byte) ~(remainder & 0xff) };
        }

        //Metoda odpowiedzialna za wygenerowanie tabeli CRC (implementacja algorytmu CCITT) Dla wielomianu 0x3D65
        public void przygotujTabliceCRC()
        {
            ushort remainder;
            ushort dividend;
            // Builds one entry for each of the 256 possible leading byte values, processing bits
            // from the most significant down.
            for (int indeks = 0; indeks < table.Length; indeks++)
            {
                remainder = 0;
                // Puts the index in the high byte so that its bits meet bit 15 one at a time as
                // dividend shifts left.
                dividend = (ushort)(indeks << 8);

                for (int bit = 0; bit < 8; bit++)
                {
                    // When the combined top bit is 1, the polynomial is XORed in after the shift;
                    // for index 1 the top bit becomes 1 only on the eighth step, with remainder 0,
                    // so table[1] = 0x3D65.
                    if (((remainder ^ dividend) & 0x8000) != 0)
                        remainder = (UInt16)((remainder << 1) ^ wielomian);
                    else
                        remainder <<= 1;

                    // Shifting a ushort here drops bits pushed past bit 15, so dividend ends at 0
                    // after eight steps.
                    dividend <<= 1;
                }
                // Index 0 never sets a top bit, so table[0] stays 0.
                table[indeks] = remainder;
            }
        }

        //Metoda odpowiedzialna za konstrukcję łańcucha znaków reprezentujących wartość temperatury
        //Wartość ustawiona w 0.1 stopnia Celsjusza
        public string wartoscTemperatury(ushort temperatura)
        {
            // The input is a 16-bit two's-complement count of tenths of a degree.
            string temperaturaString = "";
            double temperature;

            //prawdzimy czy bit 16 jest 0 czy 1: 0 - wartosc dodatnia, 1 - wartosc ujemna
            if ((temperatura & 0x8000) == 0x0000) //0 na najstarszym bicie, wartosc dodatnia
            {
                // Positive case: 235 gives 23.5; "G" formatting follows the current culture, so
                // the decimal separator can be a comma.
                temperature = (temperatura & 0x7FFF) / 10.0;
                temperaturaString += temperature.ToString("G");
            }
            else //1 na najstarszym bicie wartosc ujemna
            {
                // The minus sign is written first, then the magnitude is formatted as a positive
                // number.
                temperaturaString += "-";
                // Recovers the magnitude by inverting the low 15 bits and adding 1: 0xFFF6 gives
                // 0x7FF6, then 9, then 10, so the text reads "-1"; 0x8000 gives 32768 and
                // "-3276.8".
                temperature = (((temperatura & 0x7FFF) ^ 0x7FFF) + 1) / 10.0;
                temperaturaString += temperature.ToString("G");
            }

            return temperaturaString;
        }
        #endregion

        //Tłumaczenie dla aktualnie wybranego języka
        public string TranslateCurrent(string indeks)
        {
            // An unknown key throws KeyNotFoundException, and a language index past the end of the
            // array throws IndexOutOfRangeException.
            return Translations[indeks][wybranyJezyk];
        }

        //Tłumaczenie dla poprzednio wybranego języka
        public string TranslatePrevious(string indeks)
        {
            // Same lookup as TranslateCurrent but with poprzedniJezyk, so it fails while that
            // field is still -1.
            return Translations[indeks][poprzedniJezyk];
        }

        #region Komponenty Forma
        /// <summary>
        /// Container for components that need disposing along with the form; it stays null unless
        /// assigned.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox grOpcje;
        private System.Windows.Forms.ComboBox cboPort;
        private System.Windows.Forms.Button btPortONOFF;
        private System.Windows.Forms.Timer timerPrzerwanie;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RichTextBox rtbLog;
        private System.Windows.Forms.GroupBox grDataRozpoczeciaPracy;
        private System.Windows.Forms.GroupBox grParametryNasluchu;
        private System.Windows.Forms.Panel panel11;
        /// <summary>
        /// Twelve month checkboxes, numbered 1 to 12 and declared in interleaved order, form the
        /// radio listening month choice inside panel11.
        /// </summary>
        private System.Windows.Forms.CheckBox ListenMonth1;
        private System.Windows.Forms.CheckBox ListenMonth12;
        private System.Windows.Forms.CheckBox ListenMonth2;
        private System.Windows.Forms.CheckBox ListenMonth11;
        private System.Windows.Forms.CheckBox ListenMonth3;
        private System.Windows.Forms.CheckBox ListenMonth10;
        private System.Windows.Forms.CheckBox ListenMonth4;
        private System.Windows.Forms.CheckBox ListenMonth9;
        private System.Windows.Forms.CheckBox ListenMonth5;
        private System.Windows.Forms.CheckBox ListenMonth8;
        private System.Windows.Forms.CheckBox ListenMonth6;
        private System.Windows.Forms.CheckBox ListenMonth7;
        private System.Windows.Forms.Label labMiesiace2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labOkresNasluchu;
        private System.Windows.Forms.NumericUpDown nudOkresNasluchu;
        private System.Windows.Forms.Label labNasluchokno;
        private System.Windows.Forms.NumericUpDown nudDlugoscOknaNasluchu;
        private System.Windows.Forms.Label labRKPdnimiesiaca_do;
        private System.Windows.Forms.Label labRKPdnimiesiaca;
        private System.Windows.Forms.NumericUpDown nudNasluchDO;
        private System.Windows.Forms.NumericUpDown nudNasluchOD;
        private System.Windows.Forms.ComboBox cbNasluchdnitygodnia;
        private System.Windows.Forms.Label labRKPdnitygodnia;
        private System.Windows.Forms.Label labOkresWaznosciKomunikatu;
        private System.Windows.Forms.NumericUpDown nudOkresWaznosciKomunikatu;
        private System.Windows.Forms.Label labDo2;
        private System.Windows.Forms.Label labGodzina2;
        private System.Windows.Forms.NumericUpDown nudNasluchDoGodziny;
        private System.Windows.Forms.NumericUpDown nudNasluchOdGodziny;
        private System.Windows.Forms.GroupBox grParametryRetransmisji;
        private System.Windows.Forms.Label labDo;
        private System.Windows.Forms.Label labGodziny;
        private System.Windows.Forms.NumericUpDown nudRetransmisjaDoGodziny;
        private System.Windows.Forms.NumericUpDown nudRetransmisjaOdGodziny;
        private System.Windows.Forms.Label labDo3;
        private System.Windows.Forms.Label labDniMiesiaca;
        private System.Windows.Forms.NumericUpDown nudRetransmisjaDO;
        private System.Windows.Forms.NumericUpDown nudRetransmisjaOD;
        private System.Windows.Forms.ComboBox cbRetransmisjadnitygodnia;
        private System.Windows.Forms.Label labDniTygodnia;
        private System.Windows.Forms.Label labOkresRetransmisji;
        private System.Windows.Forms.NumericUpDown nudOkresRetransmisji;
        private System.Windows.Forms.Label labOkresPrzerwy;
        private System.Windows.Forms.NumericUpDown nudOkresPrzerwyWRetransmisji;
        private System.Windows.Forms.Panel panel12;
        /// <summary>
        /// Retransmission month checkboxes, twelve of them, interleaved the same way inside
        /// panel12.
        /// </summary>
        private System.Windows.Forms.CheckBox RetransmitMonth1;
        private System.Windows.Forms.CheckBox RetransmitMonth12;
        private System.Windows.Forms.CheckBox RetransmitMonth2;
        private System.Windows.Forms.CheckBox RetransmitMonth11;
        private System.Windows.Forms.CheckBox RetransmitMonth3;
        private System.Windows.Forms.CheckBox RetransmitMonth10;
        private System.Windows.Forms.CheckBox RetransmitMonth4;
        private System.Windows.Forms.CheckBox RetransmitMonth9;
        private System.Windows.Forms.CheckBox RetransmitMonth5;
        private System.Windows.Forms.CheckBox RetransmitMonth8;
        private System.Windows.Forms.CheckBox RetransmitMonth6;
        private System.Windows.Forms.CheckBox RetransmitMonth7;
        private System.Windows.Forms.Label labMiesiace;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cbMocNadajnika;
        private System.Windows.Forms.Label labRKPmocnadajnika;
        
        private System.Windows.Forms.Panel panelTryby;
        private System.Windows.Forms.RadioButton rbKonfiguracjaModulow;
        private System.Windows.Forms.RadioButton rbKonfiguracjaParametrowPracy;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown nudPojemnoscZrodlaZasilania;
        
        /// <summary>
        /// Group of reset checkboxes, followed by the update-selection checkboxes that sit beside
        /// the start-date inputs.
        /// </summary>
        private System.Windows.Forms.GroupBox grResetowanieFlag;
        private System.Windows.Forms.CheckBox chResetB;
        private System.Windows.Forms.CheckBox chResetC;
        private System.Windows.Forms.CheckBox chResetD;
        private System.Windows.Forms.CheckBox chResetE;
        private System.Windows.Forms.CheckBox chResetModuly;
        private System.Windows.Forms.CheckBox chResetKomunikaty;
        private System.Windows.Forms.Panel panAktualizacjaZasilania;
        private System.Windows.Forms.CheckBox chAktualizacjaPojemnosciZrodlaZasilania;
        private System.Windows.Forms.CheckBox chAktualizacjaNasluchuRetransmisji;
        private System.Windows.Forms.CheckBox chAktualizacjaParametrowPracy;
        private System.Windows.Forms.CheckBox chDezaktywacjaCzasLetni;
        private System.Windows.Forms.CheckBox chAktualizacjaCzasuIDaty;
        private System.Windows.Forms.NumericUpDown nudStartRok;
        private System.Windows.Forms.NumericUpDown nudStartDzien;
        private System.Windows.Forms.NumericUpDown nudStartMiesiac;
        private System.Windows.Forms.Label labRok;
        private System.Windows.Forms.Label labDzien;
        private System.Windows.Forms.Label labMiesiac;
        private System.Windows.Forms.RadioButton rbOdczytStatusu;
        private System.Windows.Forms.CheckBox chZmniejszCzuloscNasluchu;
        private System.Windows.Forms.NumericUpDown nudNasluchDoMinuty;
        private System.Windows.Forms.NumericUpDown nudNasluchOdMinuty;
        private System.Windows.Forms.Label labOD;
        private System.Windows.Forms.Label labMinuta2;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox picFlaga;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Ethernet listening controls copy the layout of the radio listening group, with their own
        /// month panel, panel14.
        /// </summary>
        private System.Windows.Forms.GroupBox grParametryNasluchuEthernet;
        private System.Windows.Forms.Label labEthernetNasluchGodzinaOD;
        private System.Windows.Forms.Label labEthernetNasluchMinuta;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown nudNasluchDoMinutyEthernet;
        private System.Windows.Forms.NumericUpDown nudNasluchOdMinutyEthernet;
        private System.Windows.Forms.CheckBox chAktualizacjaParametrowEthernet_FE;
        private System.Windows.Forms.Label labEthernetNasluchGodzinaDO;
        private System.Windows.Forms.Label labEthernetNasluchGodzina;
        private System.Windows.Forms.NumericUpDown nudNasluchDoGodzinyEthernet;
        private System.Windows.Forms.NumericUpDown nudNasluchOdGodzinyEthernet;
        private System.Windows.Forms.Label labEthernetNasluchDniMiesiacaDo;
        private System.Windows.Forms.Label labEthernetNasluchDniMiesiaca;
        private System.Windows.Forms.NumericUpDown nudNasluchDOEthernet;
        private System.Windows.Forms.NumericUpDown nudNasluchODEthernet;
        private System.Windows.Forms.ComboBox cbNasluchDniTygodniaEthernet;
        private System.Windows.Forms.Label labEthernetNasluchDniTygodnia;
        private System.Windows.Forms.Label labEthernetNasluchOkresNasluchu;
        private System.Windows.Forms.NumericUpDown nudOkresNasluchuEthernet;
        private System.Windows.Forms.Label labEthernetNasluchDlugoscOknaNasluchu;
        private System.Windows.Forms.NumericUpDown nudDlugoscOknaNasluchuEthernet;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.CheckBox EthernetListenMonth1;
        private System.Windows.Forms.CheckBox EthernetListenMonth12;
        private System.Windows.Forms.CheckBox EthernetListenMonth2;
        private System.Windows.Forms.CheckBox EthernetListenMonth11;
        private System.Windows.Forms.CheckBox EthernetListenMonth3;
        private System.Windows.Forms.CheckBox EthernetListenMonth10;
        private System.Windows.Forms.CheckBox EthernetListenMonth4;
        private System.Windows.Forms.CheckBox EthernetListenMonth9;
        private System.Windows.Forms.CheckBox EthernetListenMonth5;
        private System.Windows.Forms.CheckBox EthernetListenMonth8;
        private System.Windows.Forms.CheckBox EthernetListenMonth6;
        private System.Windows.Forms.CheckBox EthernetListenMonth7;
        private System.Windows.Forms.Label labEtherNasluchMiesiace;
        private System.Windows.Forms.Label label28;

        /// <summary>
        /// Ethernet transmission controls, with month checkboxes inside panel15.
        /// </summary>
        private System.Windows.Forms.GroupBox grParametryTransmisjiEthernet;
        private System.Windows.Forms.Label labEthernetTransmisjaGodzinyDO;
        private System.Windows.Forms.Label labEthernetTransmisjaGodziny;
        private System.Windows.Forms.NumericUpDown nudTransmisjaEthernetDoGodziny;
        private System.Windows.Forms.NumericUpDown nudTransmisjaEthernetOdGodziny;
        private System.Windows.Forms.Label labEthernetTransmisjaDniMiesiacaDO;
        private System.Windows.Forms.Label labEthernetTransmisjaDniMiesiaca;
        private System.Windows.Forms.NumericUpDown nudTransmisjaEthernetDO;
        private System.Windows.Forms.NumericUpDown nudTransmisjaEthernetOD;
        private System.Windows.Forms.ComboBox cbRetransmisjaDniTygodniaEthernet;
        private System.Windows.Forms.Label labEthernetTransmisjaDniTygodnia;
        private System.Windows.Forms.Label labEthernetTransmisjaOkresTransmisji;
        private System.Windows.Forms.NumericUpDown nudTransmisjaEthernetOkres;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth1;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth12;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth2;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth11;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth3;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth10;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth4;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth9;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth5;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth8;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth6;
        private System.Windows.Forms.CheckBox EthernetRetransmitMonth7;
        private System.Windows.Forms.Label labEthernetTransmisjaMiesiace;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// Each IP address is entered as four NumericUpDown controls, A to D, one per octet, for
        /// the device, mask, host and gateway.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMikroKONIP_A;
        private System.Windows.Forms.NumericUpDown nudMikroKONIP_B;
        private System.Windows.Forms.NumericUpDown nudMikroKONIP_C;
        private System.Windows.Forms.NumericUpDown nudMikroKONIP_D;
        private System.Windows.Forms.NumericUpDown nudMask_D;
        private System.Windows.Forms.NumericUpDown nudMask_C;
        private System.Windows.Forms.NumericUpDown nudMask_B;
        private System.Windows.Forms.NumericUpDown nudMask_A;
        private System.Windows.Forms.NumericUpDown nudHostIP_D;
        private System.Windows.Forms.NumericUpDown nudHostIP_C;
        private System.Windows.Forms.NumericUpDown nudHostIP_B;
        private System.Windows.Forms.NumericUpDown nudHostIP_A;
        private System.Windows.Forms.NumericUpDown nudGatewayIP_D;
        private System.Windows.Forms.NumericUpDown nudGatewayIP_C;
        private System.Windows.Forms.NumericUpDown nudGatewayIP_B;
        private System.Windows.Forms.NumericUpDown nudGatewayIP_A;
        private System.Windows.Forms.Label labMicroconIP;
        private System.Windows.Forms.Label labHostIP;
        private System.Windows.Forms.Label labGatewayIP;
        private System.Windows.Forms.Label labMask;
        /// <summary>
        /// Port numbers are entered as single NumericUpDown controls.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudMikroKONIP_Port;
        private System.Windows.Forms.NumericUpDown nudHostIP_Port;
        private System.Windows.Forms.GroupBox grParametrySieci;
        private System.Windows.Forms.TextBox tbDomainName;
        private System.Windows.Forms.Label labDomainName;
        private System.Windows.Forms.TextBox tbPoint;
        private System.Windows.Forms.Label labPoint;
        private System.Windows.Forms.CheckBox chWyswietlajWszystko;
        private System.Windows.Forms.Button btWyczyscLog;
        /// <summary>
        /// This file declares several WinForms timers, such as this one and the configuration and
        /// status ones below, separate from the System.Timers fields above.
        /// </summary>
        private System.Windows.Forms.Timer timerAutoryzacja;

        private System.Windows.Forms.CheckBox chAktualizacjaEthernetAdresy_FF;
        private System.Windows.Forms.CheckBox chDHCP;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cboPortIR;
        private System.Windows.Forms.Button btPortIROnOff;
        private System.Windows.Forms.Timer timerKonfiguracja;
        private System.Windows.Forms.Timer timerAutoryzacjaIR;
        private System.Windows.Forms.RadioButton rbOdczytSygnatur;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Grid of signatures; its nine columns are declared near the end of this file.
        /// </summary>
        private System.Windows.Forms.DataGridView gvSygnatury;
        private System.Windows.Forms.Button btWczytajSygnaturyZPlikuHydro;
        private System.Windows.Forms.Button btZapiszDane;
        private System.Windows.Forms.Button btWczytajSygnaturyZMikrokon;
        private System.Windows.Forms.Button btWyslijDoMikroKON;
        private System.Windows.Forms.Button btAddRecord;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labIloscSygnatur;
        private System.Windows.Forms.Button btKonfigurujIR;
        private System.Windows.Forms.Button btWyslijKonfigSieciPrzezIR;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Context menu items for building records and setting the type of the selected rows.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem wybierzWszystkieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nieWybierajŻadnegoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wybierzZaznaczoneToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoWodomierzeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem;
        private System.Windows.Forms.Button btUkryjDaneAdresowe;
        private System.Windows.Forms.Button btWczytajStatusKomunikatow;
        private System.Windows.Forms.RadioButton rbOdczytKomunikatow;
        private System.Windows.Forms.Button btGenerujRekordy;
        private System.Windows.Forms.Button btKonfiguracjaSprzetowa;
        /// <summary>
        /// Hardware configuration choices offered as radio buttons inside one group box.
        /// </summary>
        private System.Windows.Forms.GroupBox grKonfiguracjaSprzetowa;
        private System.Windows.Forms.RadioButton rbKonfiguracjaZSerialem;
        private System.Windows.Forms.RadioButton rbKonfiguracjaZEthernetem;
        private System.Windows.Forms.RadioButton rbKonfiguracjaPodstawowe;
        private System.Windows.Forms.RadioButton rbKonfiguracjaNieskonfigurowane;
        private System.Windows.Forms.Button btZamknijKonfSprz;
        private System.Windows.Forms.Button btKasujKomunikaty;
        private System.Windows.Forms.Timer timerWylaczTrybOdczytuStatusu;
        private System.Windows.Forms.Button btStatusRead;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button btPortRefresh;
        private System.Windows.Forms.Button btOdczytParametrow;
        private System.Windows.Forms.RadioButton rbPustaKonfiguracja;
        private System.Windows.Forms.Panel panTekst;
        private System.Windows.Forms.RichTextBox rtbDuzyWyswietlacz;
        private System.Windows.Forms.CheckBox chUstawWgOdczytanej;
        private System.Windows.Forms.Timer timerWylaczTrybOdczytuKonfiguracji;
        private System.Windows.Forms.Panel panelDev;
        private System.Windows.Forms.Label labTrybPracy;
        private System.Windows.Forms.Timer timerDev;
        private System.Windows.Forms.GroupBox panSerial;
        private System.Windows.Forms.Button btZamknijPanSerial;
        private System.Windows.Forms.Label labPortRF;
        private System.Windows.Forms.Label labNewSerialNo;
        /// <summary>
        /// Masked text boxes for the MAC address and the new serial number.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mtbMacAddress;
        private System.Windows.Forms.MaskedTextBox mtbNewSerial;
        private System.Windows.Forms.Label labpoprawnumery;
        private System.Windows.Forms.Label labMacSerial;
        /// <summary>
        /// Grid columns in declaration order: record number, selection checkbox, radio number,
        /// type, device number, address, date and time, communication status, and block.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumerRekordu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWybrane;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRadioNR;
        private System.Windows.Forms.DataGridViewComboBoxColumn colRodzaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMikrokonNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAdres;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataCzas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCommunicationStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlok;
        private System.Windows.Forms.Button btSzukaj;
        /// <summary>
        /// Transmission status controls: a panel holding a text box, plus an LED panel as the last
        /// control declared.
        /// </summary>
        private System.Windows.Forms.Panel panStatusTransmisji;
        private System.Windows.Forms.TextBox tbTransmissionStatus;
        private System.Windows.Forms.Panel panLED;
#endregion

    }
}
