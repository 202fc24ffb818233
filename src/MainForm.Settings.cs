/*
 * Keeps the main form's message-configuration tab as one ';'-separated string, stored as the
 * "Configuration" value under kluczRejestru in HKEY_CURRENT_USER. ciagKonfiguracji writes the
 * controls into that string in a fixed field order, btZapamietajUstawienia_Click saves it, and
 * wczytajParametryZRejestru reads it back and passes it to ustawKonfiguracjeWgZapisanegoCiagu.
 * That method sets the controls by field index, so the two methods must keep the same layout. The
 * rest of the file holds the tab's defaults, keyboard filters, the language switch, the conversion
 * of address text to fixed-length byte arrays, and turning the IR serial port on and off. Many of
 * the change handlers end by calling AktualizujDaneConfig so it runs with the new control state.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.IO.Ports;
using System.Resources;

namespace VelneNor
{
    public partial class MainForm : Form
    {
        #region funkcje do obsługi zakładki "Konfiguracja Wiadomości"   
        /// <summary>
        /// Splits the stored string on ';' and sets each control from a fixed field index, in the
        /// same order that ciagKonfiguracji writes. Fields 0 and 1 are skipped, and field 14 is
        /// reserved. The string needs at least 62 fields (indices 0–61). A shorter string throws
        /// IndexOutOfRangeException partway through, and any controls already set stay changed. A
        /// flag field counts as checked only when it is exactly "1"; any other text, including an
        /// empty field, unchecks the box.
        /// </summary>
        private void ustawKonfiguracjeWgZapisanegoCiagu(string Konfiguracja)
        {
            char SpecChar = ';';
            // String.Split keeps empty entries, so the empty fields still hold their slots and the
            // later indices line up. For example, ";;1;..." gives paramI[0] = "", paramI[1] = ""
            // and paramI[2] = "1".
            string[] paramI = Konfiguracja.Split(SpecChar);
            if (paramI[2].CompareTo("1") == 0) chAktualizacjaParametrowPracy.Checked = true; else chAktualizacjaParametrowPracy.Checked = false;
            // Numeric fields go through Convert.ToDecimal in the current culture, which matches
            // decimal.ToString in ciagKonfiguracji on the same machine. Non-numeric text throws
            // FormatException. A number outside the NumericUpDown's Minimum–Maximum range throws
            // ArgumentOutOfRangeException.
            nudStartRok.Value = Convert.ToDecimal(paramI[3]);
            nudStartMiesiac.Value = Convert.ToDecimal(paramI[4]);
            nudStartDzien.Value = Convert.ToDecimal(paramI[5]);
            if (paramI[6].CompareTo("1") == 0) chDezaktywacjaCzasLetni.Checked = true; else chDezaktywacjaCzasLetni.Checked = false;
            if (paramI[7].CompareTo("1") == 0) chZmniejszCzuloscNasluchu.Checked = true; else chZmniejszCzuloscNasluchu.Checked = false;
            if (paramI[8].CompareTo("1") == 0) chResetE.Checked = true; else chResetE.Checked = false;
            if (paramI[9].CompareTo("1") == 0) chResetD.Checked = true; else chResetD.Checked = false;
            if (paramI[10].CompareTo("1") == 0) chResetC.Checked = true; else chResetC.Checked = false;
            if (paramI[11].CompareTo("1") == 0) chResetB.Checked = true; else chResetB.Checked = false;
            if (paramI[12].CompareTo("1") == 0) chResetKomunikaty.Checked = true; else chResetKomunikaty.Checked = false;
            if (paramI[13].CompareTo("1") == 0) chResetModuly.Checked = true; else chResetModuly.Checked = false;
            //paramI[14] --> zapas
            if (paramI[15].CompareTo("1") == 0) chAktualizacjaCzasuIDaty.Checked = true; else chAktualizacjaCzasuIDaty.Checked = false;
            if (paramI[16].CompareTo("1") == 0) chAktualizacjaPojemnosciZrodlaZasilania.Checked = true; else chAktualizacjaPojemnosciZrodlaZasilania.Checked = false;
            nudPojemnoscZrodlaZasilania.Value = Convert.ToDecimal(paramI[17]);
            if (paramI[18].CompareTo("1") == 0) chAktualizacjaNasluchuRetransmisji.Checked = true; else chAktualizacjaNasluchuRetransmisji.Checked = false;
            if (paramI[19].CompareTo("1") == 0) ListenMonth1.Checked = true; else ListenMonth1.Checked = false;
            if (paramI[20].CompareTo("1") == 0) ListenMonth2.Checked = true; else ListenMonth2.Checked = false;
            if (paramI[21].CompareTo("1") == 0) ListenMonth3.Checked = true; else ListenMonth3.Checked = false;
            if (paramI[22].CompareTo("1") == 0) ListenMonth4.Checked = true; else ListenMonth4.Checked = false;
            if (paramI[23].CompareTo("1") == 0) ListenMonth5.Checked = true; else ListenMonth5.Checked = false;
            if (paramI[24].CompareTo("1") == 0) ListenMonth6.Checked = true; else ListenMonth6.Checked = false;
            if (paramI[25].CompareTo("1") == 0) ListenMonth7.Checked = true; else ListenMonth7.Checked = false;
            if (paramI[26].CompareTo("1") == 0) ListenMonth8.Checked = true; else ListenMonth8.Checked = false;
            if (paramI[27].CompareTo("1") == 0) ListenMonth9.Checked = true; else ListenMonth9.Checked = false;
            if (paramI[28].CompareTo("1") == 0) ListenMonth10.Checked = true; else ListenMonth10.Checked = false;
            if (paramI[29].CompareTo("1") == 0) ListenMonth11.Checked = true; else ListenMonth11.Checked = false;
            if (paramI[30].CompareTo("1") == 0) ListenMonth12.Checked = true; else ListenMonth12.Checked = false;
            // Decodes the listen day code into the combo's translated text. "1" gives
            // langDniTygodniaPon, and "2" to "6" give the Pon-to-later-day entries in order. Any
            // other value, including the "7" written for every day, falls to
            // langDniTygodniaCodziennie. The text comes from TranslateCurrent, which is also what
            // ciagKonfiguracji compares against when it encodes the code again.
            if (paramI[31].CompareTo("1") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPon");
            else if (paramI[31].CompareTo("2") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPonWto");
            else if (paramI[31].CompareTo("3") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPonSro");
            else if (paramI[31].CompareTo("4") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPonCzwa");
            else if (paramI[31].CompareTo("5") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPonPia");
            else if (paramI[31].CompareTo("6") == 0) cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaPonSob");
            else cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");
            // Fields 32–39 are the listen from/to pair, the start hour and minute, the end hour
            // and minute, the window length and the period. Field 40 is the message validity
            // period.
            nudNasluchOD.Value = Convert.ToDecimal(paramI[32]);
            nudNasluchDO.Value = Convert.ToDecimal(paramI[33]);
            nudNasluchOdGodziny.Value = Convert.ToDecimal(paramI[34]);
            nudNasluchOdMinuty.Value = Convert.ToDecimal(paramI[35]);
            nudNasluchDoGodziny.Value = Convert.ToDecimal(paramI[36]);
            nudNasluchDoMinuty.Value = Convert.ToDecimal(paramI[37]);
            nudDlugoscOknaNasluchu.Value = Convert.ToDecimal(paramI[38]);
            nudOkresNasluchu.Value = Convert.ToDecimal(paramI[39]);
            nudOkresWaznosciKomunikatu.Value = Convert.ToDecimal(paramI[40]);
            if (paramI[41].CompareTo("1") == 0) chAktualizacjaNasluchuRetransmisji.Checked = true; else chAktualizacjaNasluchuRetransmisji.Checked = false;
            // Fields 42–53 are the twelve retransmit month flags in month order, matching the
            // listen month flags at fields 19–30.
            if (paramI[42].CompareTo("1") == 0) RetransmitMonth1.Checked = true; else RetransmitMonth1.Checked = false;
            if (paramI[43].CompareTo("1") == 0) RetransmitMonth2.Checked = true; else RetransmitMonth2.Checked = false;
            if (paramI[44].CompareTo("1") == 0) RetransmitMonth3.Checked = true; else RetransmitMonth3.Checked = false;
            if (paramI[45].CompareTo("1") == 0) RetransmitMonth4.Checked = true; else RetransmitMonth4.Checked = false;
            if (paramI[46].CompareTo("1") == 0) RetransmitMonth5.Checked = true; else RetransmitMonth5.Checked = false;
            if (paramI[47].CompareTo("1") == 0) RetransmitMonth6.Checked = true; else RetransmitMonth6.Checked = false;
            if (paramI[48].CompareTo("1") == 0) RetransmitMonth7.Checked = true; else RetransmitMonth7.Checked = false;
            if (paramI[49].CompareTo("1") == 0) RetransmitMonth8.Checked = true; else RetransmitMonth8.Checked = false;
            if (paramI[50].CompareTo("1") == 0) RetransmitMonth9.Checked = true; else RetransmitMonth9.Checked = false;
            if (paramI[51].CompareTo("1") == 0) RetransmitMonth10.Checked = true; else RetransmitMonth10.Checked = false;
            if (paramI[52].CompareTo("1") == 0) RetransmitMonth11.Checked = true; else RetransmitMonth11.Checked = false;
            if (paramI[53].CompareTo("1") == 0) RetransmitMonth12.Checked = true; else RetransmitMonth12.Checked = false;
            // Uses the same day-code decoding as field 31, this time for the retransmit combo.
            if (paramI[54].CompareTo("1") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPon");
            else if (paramI[54].CompareTo("2") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPonWto");
            else if (paramI[54].CompareTo("3") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPonSro");
            else if (paramI[54].CompareTo("4") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPonCzwa");
            else if (paramI[54].CompareTo("5") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPonPia");
            else if (paramI[54].CompareTo("6") == 0) cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaPonSob");
            else cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");
            // The retransmit block has hours but no minutes, so fields 55–60 are the from/to pair,
            // the start and end hour, the pause period and the retransmit period.
            nudRetransmisjaOD.Value = Convert.ToDecimal(paramI[55]);
            nudRetransmisjaDO.Value = Convert.ToDecimal(paramI[56]);
            nudRetransmisjaOdGodziny.Value = Convert.ToDecimal(paramI[57]);
            nudRetransmisjaDoGodziny.Value = Convert.ToDecimal(paramI[58]);
            nudOkresPrzerwyWRetransmisji.Value = Convert.ToDecimal(paramI[59]);
            nudOkresRetransmisji.Value = Convert.ToDecimal(paramI[60]);
            // The last field is the transmitter power text as stored, for example "15 dBm". It is
            // assigned straight to Text, without checking it against the combo's items.
            cbMocNadajnika.Text = paramI[61];
        }

        /// <summary>
        /// Builds the configuration string in a fixed field order. Every field except the last is
        /// followed by ';', so the result has no trailing separator. Any change to this order must
        /// be matched in ustawKonfiguracjeWgZapisanegoCiagu.
        /// </summary>
        private string ciagKonfiguracji()
        {
            string sc = ";"; //separator
            StringBuilder konfiguracja = new StringBuilder();
            // Fields 0 and 1 are left empty: ustawKonfiguracjeWgZapisanegoCiagu reads from field 2.
            konfiguracja.Append(sc + sc);
            // Flags are written as "1" or "0"; the reader treats only "1" as checked.
            konfiguracja.Append((chAktualizacjaParametrowPracy.Checked ? "1" : "0") + sc);
            // Numbers are written with decimal.ToString, so a value of 8800 becomes the field
            // "8800".
            konfiguracja.Append(nudStartRok.Value.ToString() + sc);
            konfiguracja.Append(nudStartMiesiac.Value.ToString() + sc);
            konfiguracja.Append(nudStartDzien.Value.ToString() + sc);
            konfiguracja.Append((chDezaktywacjaCzasLetni.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chZmniejszCzuloscNasluchu.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetE.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetD.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetC.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetB.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetKomunikaty.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chResetModuly.Checked ? "1" : "0") + sc);
            // Writes only the separator, which produces the empty reserved field 14 that the
            // reader skips.
            konfiguracja.Append(sc); //zapas
            konfiguracja.Append((chAktualizacjaCzasuIDaty.Checked ? "1" : "0") + sc);
            konfiguracja.Append((chAktualizacjaPojemnosciZrodlaZasilania.Checked ? "1" : "0") + sc);
            konfiguracja.Append(nudPojemnoscZrodlaZasilania.Value.ToString() + sc);
            konfiguracja.Append((chAktualizacjaNasluchuRetransmisji.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth1.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth2.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth3.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth4.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth5.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth6.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth7.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth8.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth9.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth10.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth11.Checked ? "1" : "0") + sc);
            konfiguracja.Append((ListenMonth12.Checked ? "1" : "0") + sc);
            // The day code starts at "5", and each matching translated text overrides it. The
            // checks are separate ifs rather than else-if, so the last match wins.
            // langDniTygodniaPonPia has no check of its own and relies on this default. Example:
            // the every-day text gives "7", which the reader's else branch turns back into the
            // every-day text.
            string dnitygodnia = "5";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0) dnitygodnia = "7";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0) dnitygodnia = "2";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0) dnitygodnia = "3";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0) dnitygodnia = "4";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0) dnitygodnia = "6";
            if (cbNasluchdnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0) dnitygodnia = "1";
            konfiguracja.Append(dnitygodnia + sc);
            konfiguracja.Append(nudNasluchOD.Value.ToString() + sc);
            konfiguracja.Append(nudNasluchDO.Value.ToString() + sc);
            konfiguracja.Append(nudNasluchOdGodziny.Value.ToString() + sc);
            konfiguracja.Append(nudNasluchOdMinuty.Value.ToString() + sc);
            konfiguracja.Append(nudNasluchDoGodziny.Value.ToString() + sc);
            konfiguracja.Append(nudNasluchDoMinuty.Value.ToString() + sc);
            konfiguracja.Append(nudDlugoscOknaNasluchu.Value.ToString() + sc);
            konfiguracja.Append(nudOkresNasluchu.Value.ToString() + sc);
            konfiguracja.Append(nudOkresWaznosciKomunikatu.Value.ToString() + sc);
            konfiguracja.Append((chAktualizacjaNasluchuRetransmisji.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth1.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth2.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth3.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth4.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth5.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth6.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth7.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth8.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth9.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth10.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth11.Checked ? "1" : "0") + sc);
            konfiguracja.Append((RetransmitMonth12.Checked ? "1" : "0") + sc);
            // Resets to the default before encoding the retransmit combo, so the listen result
            // does not carry over.
            dnitygodnia = "5";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaCodziennie")) == 0) dnitygodnia = "7";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonWto")) == 0) dnitygodnia = "2";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSro")) == 0) dnitygodnia = "3";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonCzwa")) == 0) dnitygodnia = "4";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPonSob")) == 0) dnitygodnia = "6";
            if (cbRetransmisjadnitygodnia.Text.CompareTo(TranslateCurrent("langDniTygodniaPon")) == 0) dnitygodnia = "1";
            konfiguracja.Append(dnitygodnia + sc);
            konfiguracja.Append(nudRetransmisjaOD.Value.ToString() + sc);
            konfiguracja.Append(nudRetransmisjaDO.Value.ToString() + sc);
            konfiguracja.Append(nudRetransmisjaOdGodziny.Value.ToString() + sc);
            konfiguracja.Append(nudRetransmisjaDoGodziny.Value.ToString() + sc);
            konfiguracja.Append(nudOkresPrzerwyWRetransmisji.Value.ToString() + sc);
            konfiguracja.Append(nudOkresRetransmisji.Value.ToString() + sc);
            // No separator follows the power text, so splitting the result gives exactly 62
            // fields.
            konfiguracja.Append(cbMocNadajnika.Text);


            return konfiguracja.ToString();
        }

        /// <summary>
        /// Like the two handlers below, this only calls AktualizujDaneConfig so it runs with the
        /// new option state.
        /// </summary>
        private void rbRKP_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void rbPodzielniki_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void chUsunObecne_CheckedChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        /// <summary>
        /// Blocks typing in the port list. A lower-case 'r' reloads the ports through wczytajPorty.
        /// Every key, including 'r', is replaced with '\0', so no character reaches the box.
        /// </summary>
        private void cboPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 'r') wczytajPorty();
            e.KeyChar = '\0';
        }
        #endregion

        #region funkcje przycisków w zakładce "Konfiguracja wiadomości"
        /// <summary>
        /// Saves the current tab as the "Configuration" string, overwriting any earlier value.
        /// OpenSubKey returns null when kluczRejestru does not exist, so the key must already be
        /// there for SetValue to work.
        /// </summary>
        private void btZapamietajUstawienia_Click(object sender, EventArgs e)
        {
            RegistryKey Klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru, true);
            Klucz.SetValue("Configuration", ciagKonfiguracji());
            Klucz.Close();
        }

        /// <summary>
        /// Resets the tab to fixed defaults. All months are checked for listen and retransmit, and
        /// both day combos are set to every day. Listen runs 8:00–16:00, retransmit hours are 1–24,
        /// power is "15 dBm" and capacity is 8800. The start year, month and day controls are left
        /// as they are. Only the controls change; the registry keeps the old string until
        /// btZapamietajUstawienia_Click runs.
        /// </summary>
        private void btDomyślneUstawienia_Click(object sender, EventArgs e)
        {
            chAktualizacjaParametrowPracy.Checked = false;
            chDezaktywacjaCzasLetni.Checked = false;
            chZmniejszCzuloscNasluchu.Checked = false;
            chResetB.Checked = false;
            chResetC.Checked = false;
            chResetD.Checked = false;
            chResetE.Checked = false;
            chResetKomunikaty.Checked = false;
            chResetModuly.Checked = false;
            chAktualizacjaCzasuIDaty.Checked = true;
            chAktualizacjaNasluchuRetransmisji.Checked = true;
            ListenMonth1.Checked = true;
            ListenMonth2.Checked = true;
            ListenMonth3.Checked = true;
            ListenMonth4.Checked = true;
            ListenMonth5.Checked = true;
            ListenMonth6.Checked = true;
            ListenMonth7.Checked = true;
            ListenMonth8.Checked = true;
            ListenMonth9.Checked = true;
            ListenMonth10.Checked = true;
            ListenMonth11.Checked = true;
            ListenMonth12.Checked = true;
            cbNasluchdnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");
            nudNasluchDO.Value = 31;
            nudNasluchOD.Value = 1;
            nudNasluchOdGodziny.Value = 8;
            nudNasluchDoGodziny.Value = 16;
            nudNasluchOdMinuty.Value = 0;
            nudNasluchDoMinuty.Value = 0;
            nudDlugoscOknaNasluchu.Value = 30;
            nudOkresNasluchu.Value = 10;
            nudOkresWaznosciKomunikatu.Value = 10;
            RetransmitMonth1.Checked = true;
            RetransmitMonth2.Checked = true;
            RetransmitMonth3.Checked = true;
            RetransmitMonth4.Checked = true;
            RetransmitMonth5.Checked = true;
            RetransmitMonth6.Checked = true;
            RetransmitMonth7.Checked = true;
            RetransmitMonth8.Checked = true;
            RetransmitMonth9.Checked = true;
            RetransmitMonth10.Checked = true;
            RetransmitMonth11.Checked = true;
            RetransmitMonth12.Checked = true;
            cbRetransmisjadnitygodnia.Text = TranslateCurrent("langDniTygodniaCodziennie");
            nudRetransmisjaDO.Value = 31;
            nudRetransmisjaOD.Value = 1;
            nudRetransmisjaOdGodziny.Value = 1;
            nudRetransmisjaDoGodziny.Value = 24;
            nudOkresPrzerwyWRetransmisji.Value = 125;
            nudOkresRetransmisji.Value = 120;
            cbMocNadajnika.Text = "15 dBm";
            chAktualizacjaPojemnosciZrodlaZasilania.Checked = true;
            nudPojemnoscZrodlaZasilania.Value = 8800;
        }
        #endregion
        #region wczytanie parametrów z rejestru
        /// <summary>
        /// Loads the saved string into the controls. GetValue returns null when "Configuration" is
        /// missing, and calling ToString on null throws. The empty catch turns that, and any other
        /// read error, into an empty string, so the controls keep their current values. A non-empty
        /// string is passed on without checking how many fields it has.
        /// </summary>
        private void wczytajParametryZRejestru()
        {
            RegistryKey Klucz = Registry.CurrentUser.OpenSubKey(kluczRejestru);
            string konfiguracja = "";
            try
            {
                konfiguracja = Klucz.GetValue("Configuration").ToString();
            }
            catch { }
            Klucz.Close();
            if (konfiguracja.Length > 0)
                ustawKonfiguracjeWgZapisanegoCiagu(konfiguracja);
        }
        #endregion

        private void nudStartRok_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void nudStartMiesiac_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Drops every typed character, so the power value changes only by picking from the list or
        /// from code.
        /// </summary>
        private void cbMocNadajnika_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = '\0';
        }
        /// <summary>
        /// Saves the current language in poprzedniJezyk and sets wybranoJezyk to 99 before
        /// wybierzJezyk runs. If it is still 99 afterwards, nothing was chosen, and the language
        /// and flag stay as they were. Otherwise the choice becomes wybranyJezyk, UstawJezyk
        /// applies it, and the flag is taken from imageList1 at the same index, so the image order
        /// must follow the language numbering. odswiezIloscSygnatur runs in both cases.
        /// </summary>
        private void picFlaga_Click(object sender, EventArgs e)
        {
            poprzedniJezyk = wybranyJezyk;
            wybranoJezyk = 99;
            wybierzJezyk();
            if (wybranoJezyk != 99)
            {
                wybranyJezyk = wybranoJezyk;
                UstawJezyk();
                
                picFlaga.Image = imageList1.Images[wybranyJezyk];
            }

            odswiezIloscSygnatur();
        }
        /// <summary>
        /// Clicking the RF port label reloads the port list, the same as pressing 'r' in the port
        /// combo.
        /// </summary>
        private void labPortRF_Click(object sender, EventArgs e)
        {
            wczytajPorty();
        }
        /// <summary>
        /// Copies the checkbox state into _wyswietlajWszystko and changes nothing else.
        /// </summary>
        private void chWyswietlajWszystko_CheckedChanged(object sender, EventArgs e)
        {
            _wyswietlajWszystko = chWyswietlajWszystko.Checked;
        }

        private void btWyczyscLog_Click(object sender, EventArgs e)
        {
            rtbLog.Clear();
        }

        /// <summary>
        /// Every change to the log text scrolls the box so the caret is visible.
        /// </summary>
        private void rtbLog_TextChanged(object sender, EventArgs e)
        {
            rtbLog.ScrollToCaret();
        }

        /// <summary>
        /// Acts as a one-shot timeout: the first tick ends authorization mode and disables the
        /// timer, so it has to be re-enabled to time out again.
        /// </summary>
        private void timerAutoryzacja_Tick(object sender, EventArgs e)
        {
            if (tryb_autoryzacji) tryb_autoryzacji = false;
            timerAutoryzacja.Enabled = false;
        }

        //Tworzenie ciągu znaków adresu
        private byte[] EthernetPoint()
        {
            //wypełnienie tablicy zerami
            byte[] point = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                point[i] = 0;
            }
            //wpisanie do utworzonej tablicy wartości pobranych z pola wpisania adresu
            for (int j = 0; j < 8; j++)
            {
                //wyjście z pętli w sytuacji gdy nie ma wartości w polu wpisania adresu
                if (tbPoint.Text.Length - 1 < j)
                {
                    break;
                }
                // Each character is cast to byte, which keeps only its low 8 bits. For example,
                // "ab.1" gives 97, 98, 46, 49 followed by four zeros, and anything past the eighth
                // character is dropped. tbPoint_KeyPress limits typed input to a–z, 0–9 and '.',
                // all of which fit in one byte.
                point[j] = (byte)tbPoint.Text[j];
            }
            return point;
        }

        //Tworzenie ciągu znaków adresu
        private byte[] EthernetDomain()
        {
            //wypełnienie tablicy zerami
            byte[] domena = new byte[22];
            for (int i = 0; i < 22; i++)
            {
                domena[i] = 0;
            }
            //wpisanie do utworzonej tablicy wartości pobranych z pola wpisania adresu
            for (int j = 0; j < 22; j++)
            {
                //wyjście z pętli w sytuacji gdy nie ma wartości w polu wpisania adresu
                if (tbDomainName.Text.Length - 1 < j)
                {
                    break;
                }
                // Uses the same conversion into 22 bytes. A five-character name such as "a-b.c"
                // fills bytes 0–4 and leaves 17 zeros; longer names are cut off at 22.
                domena[j] = (byte)tbDomainName.Text[j];
            }
            return domena;
        }

        private void btPointToHex_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Lower-cases the key first, so 'A' is accepted and entered as 'a'. After that only a–z,
        /// 0–9, '.' and backspace (char 8) pass; any other key becomes '\0' and is dropped.
        /// </summary>
        private void tbPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Char.ToLower(e.KeyChar);
            if ((e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < '0' || e.KeyChar > '9') //litery i cyfry
                && e.KeyChar != '.' && e.KeyChar != (char)8) 
                e.KeyChar = '\0';
        }

        private void tbDomainName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through both letter cases unchanged, plus digits, '.', '-', '_' and backspace.
            // Every other key becomes '\0'.
            if ((e.KeyChar < 'A' || e.KeyChar > 'Z') && (e.KeyChar < 'a' || e.KeyChar > 'z') && (e.KeyChar < '0' || e.KeyChar > '9') //litery i cyfry
                && e.KeyChar != '.' && e.KeyChar != (char)8 && e.KeyChar != '-' && e.KeyChar != '_' && e.KeyChar != '.')   
                e.KeyChar = '\0';
        }

        private void btDomainToHex_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Each edit that changes the address text calls AktualizujDaneConfig straight away, so it
        /// runs once per keystroke.
        /// </summary>
        private void tbPoint_TextChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        private void tbDomainName_TextChanged(object sender, EventArgs e)
        {
            AktualizujDaneConfig();
        }

        /// <summary>
        /// Stops two updates from being selected together. If the Ethernet address update box (_FF)
        /// is checked while the listen/retransmit update box is also checked, the latter is
        /// unchecked and a translated notice is shown. AktualizujDaneConfig runs in either case.
        /// </summary>
        private void chAktualizacjaEthernetAdresy_CheckedChanged(object sender, EventArgs e)
        {
            if(chAktualizacjaEthernetAdresy_FF.Checked && chAktualizacjaNasluchuRetransmisji.Checked)
            {
                chAktualizacjaNasluchuRetransmisji.Checked = false;
                MessageBox.Show(TranslateCurrent("langUnableToConfigureBoth"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            AktualizujDaneConfig();
        }

        private void chDHCP_CheckedChanged(object sender, EventArgs e)
        {
            // When DHCP is on, the twelve static address, mask and gateway octet fields are
            // disabled; unchecking DHCP enables them again. Their values are not cleared either
            // way.
            bool adresStatyczny = (!chDHCP.Checked);
            nudMikroKONIP_A.Enabled = adresStatyczny;
            nudMikroKONIP_B.Enabled = adresStatyczny;
            nudMikroKONIP_C.Enabled = adresStatyczny;
            nudMikroKONIP_D.Enabled = adresStatyczny;
            nudMask_A.Enabled = adresStatyczny;
            nudMask_B.Enabled = adresStatyczny;
            nudMask_C.Enabled = adresStatyczny;
            nudMask_D.Enabled = adresStatyczny;
            nudGatewayIP_A.Enabled = adresStatyczny;
            nudGatewayIP_B.Enabled = adresStatyczny;
            nudGatewayIP_C.Enabled = adresStatyczny;
            nudGatewayIP_D.Enabled = adresStatyczny;
        }

        private void chAktualizacjaParametrowEthernet_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same exclusion as chAktualizacjaEthernetAdresy_CheckedChanged, here for
            // the Ethernet parameter update box (_FE).
            if (chAktualizacjaParametrowEthernet_FE.Checked && chAktualizacjaNasluchuRetransmisji.Checked)
            {
                chAktualizacjaNasluchuRetransmisji.Checked = false;
                MessageBox.Show(TranslateCurrent("langUnableToConfigureBoth"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            AktualizujDaneConfig();
        }

        private void btPortIROnOff_Click(object sender, EventArgs e)
        {
            // Switches the IR serial port on or off, with portIRWlaczony choosing the branch. If
            // the combo has no port name, nothing happens at all, not even switching off.
            if (cboPortIR.Text.Length != 0)
            {
                if (!portIRWlaczony)//wlaczenie
                {

                    // The line settings are applied before Open: 115200 baud, 8 data bits, one
                    // stop bit, no parity.
                    comPortIR.PortName = cboPortIR.Text;
                    comPortIR.BaudRate = 115200;
                    comPortIR.DataBits = 8;
                    comPortIR.StopBits = StopBits.One;
                    comPortIR.Parity = Parity.None;

                    bool bPortOk = true;

                    try
                    {
                        if (!comPortIR.IsOpen) comPortIR.Open();
                        // The trimmed port name is stored as LastOpenedPortIR only after Open
                        // succeeds. Because the registry write is inside the same try, a registry
                        // error goes to the same catch as an open error.
                        RegistryKey rk = Registry.CurrentUser.OpenSubKey(kluczRejestru,true);
                        rk.SetValue("LastOpenedPortIR", cboPortIR.Text.Trim());
                        rk.Close();
                    }
                    catch (Exception ex)
                    {
                        // On failure the full exception text is shown, and the port is closed and
                        // left marked as off.
                        MessageBox.Show(ex.ToString());
                        comPortIR.Close();
                        bPortOk = false;
                    }
                    // Only a successful open updates the log line, the status text, the state flag
                    // and the button caption. After a failed open the button still offers to
                    // switch the port on.
                    if (bPortOk)
                    {
                        rtbLog.AppendText(System.DateTime.Now.ToLongTimeString() + "  " + TranslateCurrent("langMessageOtwartoPortSzeregowy") +" IR "+ comPortIR.PortName + "\n");
                        tbTransmissionStatus.Text = TranslateCurrent("langMessageOtwartoPortSzeregowy") + " IR " + comPortIR.PortName;
                        portIRWlaczony = true;
                        btPortIROnOff.Text = TranslateCurrent("langIRButtonPortOFF");
                    }
                }
                else //wylaczanie
                {
                    // Closing uses comPortIR.PortName for the log and status, so the messages name
                    // the port that was opened even if the combo text has changed since then.
                    comPortIR.Close();
                    portIRWlaczony = false;
                    btPortIROnOff.Text = TranslateCurrent("langIRButtonPortON");
                    rtbLog.AppendText(System.DateTime.Now.ToLongTimeString() + "  " + TranslateCurrent("langMessageZamkniętoPortSzeregowy") + " IR " + comPortIR.PortName + "\n");
                    tbTransmissionStatus.Text = TranslateCurrent("langMessageZamkniętoPortSzeregowy") + " IR " + comPortIR.PortName;
                }
            }
        }
    }
}
