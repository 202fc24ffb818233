namespace VelneNor
{
    partial class MainForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.grOpcje = new System.Windows.Forms.GroupBox();
            this.cboPort = new System.Windows.Forms.ComboBox();
            this.btPortONOFF = new System.Windows.Forms.Button();
            this.timerPrzerwanie = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rtbLog = new System.Windows.Forms.RichTextBox();
            this.grDataRozpoczeciaPracy = new System.Windows.Forms.GroupBox();
            this.grParametryNasluchu = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.ListenMonth1 = new System.Windows.Forms.CheckBox();
            this.ListenMonth12 = new System.Windows.Forms.CheckBox();
            this.ListenMonth2 = new System.Windows.Forms.CheckBox();
            this.ListenMonth11 = new System.Windows.Forms.CheckBox();
            this.ListenMonth3 = new System.Windows.Forms.CheckBox();
            this.ListenMonth10 = new System.Windows.Forms.CheckBox();
            this.ListenMonth4 = new System.Windows.Forms.CheckBox();
            this.ListenMonth9 = new System.Windows.Forms.CheckBox();
            this.ListenMonth5 = new System.Windows.Forms.CheckBox();
            this.ListenMonth8 = new System.Windows.Forms.CheckBox();
            this.ListenMonth6 = new System.Windows.Forms.CheckBox();
            this.ListenMonth7 = new System.Windows.Forms.CheckBox();
            this.labMiesiace2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labOkresNasluchu = new System.Windows.Forms.Label();
            this.nudOkresNasluchu = new System.Windows.Forms.NumericUpDown();
            this.labNasluchokno = new System.Windows.Forms.Label();
            this.nudDlugoscOknaNasluchu = new System.Windows.Forms.NumericUpDown();
            this.labRKPdnimiesiaca_do = new System.Windows.Forms.Label();
            this.labRKPdnimiesiaca = new System.Windows.Forms.Label();
            this.nudNasluchDO = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchOD = new System.Windows.Forms.NumericUpDown();
            this.cbNasluchdnitygodnia = new System.Windows.Forms.ComboBox();
            this.labRKPdnitygodnia = new System.Windows.Forms.Label();
            this.labOkresWaznosciKomunikatu = new System.Windows.Forms.Label();
            this.nudOkresWaznosciKomunikatu = new System.Windows.Forms.NumericUpDown();
            this.labDo2 = new System.Windows.Forms.Label();
            this.labGodzina2 = new System.Windows.Forms.Label();
            this.nudNasluchDoGodziny = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchOdGodziny = new System.Windows.Forms.NumericUpDown();
            this.grParametryRetransmisji = new System.Windows.Forms.GroupBox();
            this.labDo = new System.Windows.Forms.Label();
            this.labGodziny = new System.Windows.Forms.Label();
            this.nudRetransmisjaDoGodziny = new System.Windows.Forms.NumericUpDown();
            this.nudRetransmisjaOdGodziny = new System.Windows.Forms.NumericUpDown();
            this.labDo3 = new System.Windows.Forms.Label();
            this.labDniMiesiaca = new System.Windows.Forms.Label();
            this.nudRetransmisjaDO = new System.Windows.Forms.NumericUpDown();
            this.nudRetransmisjaOD = new System.Windows.Forms.NumericUpDown();
            this.cbRetransmisjadnitygodnia = new System.Windows.Forms.ComboBox();
            this.labDniTygodnia = new System.Windows.Forms.Label();
            this.labOkresRetransmisji = new System.Windows.Forms.Label();
            this.nudOkresRetransmisji = new System.Windows.Forms.NumericUpDown();
            this.labOkresPrzerwy = new System.Windows.Forms.Label();
            this.nudOkresPrzerwyWRetransmisji = new System.Windows.Forms.NumericUpDown();
            this.panel12 = new System.Windows.Forms.Panel();
            this.RetransmitMonth1 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth12 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth2 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth11 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth3 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth10 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth4 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth9 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth5 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth8 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth6 = new System.Windows.Forms.CheckBox();
            this.RetransmitMonth7 = new System.Windows.Forms.CheckBox();
            this.labMiesiace = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cbMocNadajnika = new System.Windows.Forms.ComboBox();
            this.labRKPmocnadajnika = new System.Windows.Forms.Label();
            this.panelTryby = new System.Windows.Forms.Panel();
            this.rbKonfiguracjaModulow = new System.Windows.Forms.RadioButton();
            this.rbKonfiguracjaParametrowPracy = new System.Windows.Forms.RadioButton();
            this.label16 = new System.Windows.Forms.Label();
            this.nudPojemnoscZrodlaZasilania = new System.Windows.Forms.NumericUpDown();
            this.grResetowanieFlag = new System.Windows.Forms.GroupBox();
            this.chResetB = new System.Windows.Forms.CheckBox();
            this.chResetC = new System.Windows.Forms.CheckBox();
            this.chResetD = new System.Windows.Forms.CheckBox();
            this.chResetE = new System.Windows.Forms.CheckBox();
            this.chResetModuly = new System.Windows.Forms.CheckBox();
            this.chResetKomunikaty = new System.Windows.Forms.CheckBox();
            this.panAktualizacjaZasilania = new System.Windows.Forms.Panel();
            this.chAktualizacjaPojemnosciZrodlaZasilania = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaNasluchuRetransmisji = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaParametrowPracy = new System.Windows.Forms.CheckBox();
            this.chDezaktywacjaCzasLetni = new System.Windows.Forms.CheckBox();
            this.chAktualizacjaCzasuIDaty = new System.Windows.Forms.CheckBox();
            this.nudStartRok = new System.Windows.Forms.NumericUpDown();
            this.nudStartDzien = new System.Windows.Forms.NumericUpDown();
            this.nudStartMiesiac = new System.Windows.Forms.NumericUpDown();
            this.labRok = new System.Windows.Forms.Label();
            this.labDzien = new System.Windows.Forms.Label();
            this.labMiesiac = new System.Windows.Forms.Label();
            this.rbOdczytStatusu = new System.Windows.Forms.RadioButton();
            this.chZmniejszCzuloscNasluchu = new System.Windows.Forms.CheckBox();
            this.nudNasluchDoMinuty = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchOdMinuty = new System.Windows.Forms.NumericUpDown();
            this.labOD = new System.Windows.Forms.Label();
            this.labMinuta2 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.picFlaga = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.grParametryNasluchuEthernet = new System.Windows.Forms.GroupBox();
            this.labEthernetNasluchGodzinaOD = new System.Windows.Forms.Label();
            this.labEthernetNasluchMinuta = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.nudNasluchDoMinutyEthernet = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchOdMinutyEthernet = new System.Windows.Forms.NumericUpDown();
            this.chAktualizacjaParametrowEthernet_FE = new System.Windows.Forms.CheckBox();
            this.labEthernetNasluchGodzinaDO = new System.Windows.Forms.Label();
            this.labEthernetNasluchGodzina = new System.Windows.Forms.Label();
            this.nudNasluchDoGodzinyEthernet = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchOdGodzinyEthernet = new System.Windows.Forms.NumericUpDown();
            this.labEthernetNasluchDniMiesiacaDo = new System.Windows.Forms.Label();
            this.labEthernetNasluchDniMiesiaca = new System.Windows.Forms.Label();
            this.nudNasluchDOEthernet = new System.Windows.Forms.NumericUpDown();
            this.nudNasluchODEthernet = new System.Windows.Forms.NumericUpDown();
            this.cbNasluchDniTygodniaEthernet = new System.Windows.Forms.ComboBox();
            this.labEthernetNasluchDniTygodnia = new System.Windows.Forms.Label();
            this.labEthernetNasluchOkresNasluchu = new System.Windows.Forms.Label();
            this.nudOkresNasluchuEthernet = new System.Windows.Forms.NumericUpDown();
            this.labEthernetNasluchDlugoscOknaNasluchu = new System.Windows.Forms.Label();
            this.nudDlugoscOknaNasluchuEthernet = new System.Windows.Forms.NumericUpDown();
            this.panel14 = new System.Windows.Forms.Panel();
            this.EthernetListenMonth1 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth12 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth2 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth11 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth3 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth10 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth4 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth9 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth5 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth8 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth6 = new System.Windows.Forms.CheckBox();
            this.EthernetListenMonth7 = new System.Windows.Forms.CheckBox();
            this.labEtherNasluchMiesiace = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.grParametryTransmisjiEthernet = new System.Windows.Forms.GroupBox();
            this.labEthernetTransmisjaGodzinyDO = new System.Windows.Forms.Label();
            this.labEthernetTransmisjaGodziny = new System.Windows.Forms.Label();
            this.nudTransmisjaEthernetDoGodziny = new System.Windows.Forms.NumericUpDown();
            this.nudTransmisjaEthernetOdGodziny = new System.Windows.Forms.NumericUpDown();
            this.labEthernetTransmisjaDniMiesiacaDO = new System.Windows.Forms.Label();
            this.labEthernetTransmisjaDniMiesiaca = new System.Windows.Forms.Label();
            this.nudTransmisjaEthernetDO = new System.Windows.Forms.NumericUpDown();
            this.nudTransmisjaEthernetOD = new System.Windows.Forms.NumericUpDown();
            this.cbRetransmisjaDniTygodniaEthernet = new System.Windows.Forms.ComboBox();
            this.labEthernetTransmisjaDniTygodnia = new System.Windows.Forms.Label();
            this.labEthernetTransmisjaOkresTransmisji = new System.Windows.Forms.Label();
            this.nudTransmisjaEthernetOkres = new System.Windows.Forms.NumericUpDown();
            this.panel15 = new System.Windows.Forms.Panel();
            this.EthernetRetransmitMonth1 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth12 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth2 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth11 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth3 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth10 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth4 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth9 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth5 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth8 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth6 = new System.Windows.Forms.CheckBox();
            this.EthernetRetransmitMonth7 = new System.Windows.Forms.CheckBox();
            this.labEthernetTransmisjaMiesiace = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.nudMikroKONIP_A = new System.Windows.Forms.NumericUpDown();
            this.nudMikroKONIP_B = new System.Windows.Forms.NumericUpDown();
            this.nudMikroKONIP_C = new System.Windows.Forms.NumericUpDown();
            this.nudMikroKONIP_D = new System.Windows.Forms.NumericUpDown();
            this.nudMask_D = new System.Windows.Forms.NumericUpDown();
            this.nudMask_C = new System.Windows.Forms.NumericUpDown();
            this.nudMask_B = new System.Windows.Forms.NumericUpDown();
            this.nudMask_A = new System.Windows.Forms.NumericUpDown();
            this.nudHostIP_D = new System.Windows.Forms.NumericUpDown();
            this.nudHostIP_C = new System.Windows.Forms.NumericUpDown();
            this.nudHostIP_B = new System.Windows.Forms.NumericUpDown();
            this.nudHostIP_A = new System.Windows.Forms.NumericUpDown();
            this.nudGatewayIP_D = new System.Windows.Forms.NumericUpDown();
            this.nudGatewayIP_C = new System.Windows.Forms.NumericUpDown();
            this.nudGatewayIP_B = new System.Windows.Forms.NumericUpDown();
            this.nudGatewayIP_A = new System.Windows.Forms.NumericUpDown();
            this.labMicroconIP = new System.Windows.Forms.Label();
            this.labHostIP = new System.Windows.Forms.Label();
            this.labGatewayIP = new System.Windows.Forms.Label();
            this.labMask = new System.Windows.Forms.Label();
            this.nudMikroKONIP_Port = new System.Windows.Forms.NumericUpDown();
            this.nudHostIP_Port = new System.Windows.Forms.NumericUpDown();
            this.grParametrySieci = new System.Windows.Forms.GroupBox();
            this.tbDomainName = new System.Windows.Forms.TextBox();
            this.labDomainName = new System.Windows.Forms.Label();
            this.tbPoint = new System.Windows.Forms.TextBox();
            this.labPoint = new System.Windows.Forms.Label();
            this.chWyswietlajWszystko = new System.Windows.Forms.CheckBox();
            this.btWyczyscLog = new System.Windows.Forms.Button();
            this.timerAutoryzacja = new System.Windows.Forms.Timer(this.components);
            this.chAktualizacjaEthernetAdresy_FF = new System.Windows.Forms.CheckBox();
            this.chDHCP = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboPortIR = new System.Windows.Forms.ComboBox();
            this.btPortIROnOff = new System.Windows.Forms.Button();
            this.timerKonfiguracja = new System.Windows.Forms.Timer(this.components);
            this.timerAutoryzacjaIR = new System.Windows.Forms.Timer(this.components);
            this.rbOdczytSygnatur = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gvSygnatury = new System.Windows.Forms.DataGridView();
            this.btWczytajSygnaturyZPlikuHydro = new System.Windows.Forms.Button();
            this.btZapiszDane = new System.Windows.Forms.Button();
            this.btWczytajSygnaturyZMikrokon = new System.Windows.Forms.Button();
            this.btWyslijDoMikroKON = new System.Windows.Forms.Button();
            this.btAddRecord = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labIloscSygnatur = new System.Windows.Forms.Label();
            this.btKonfigurujIR = new System.Windows.Forms.Button();
            this.btWyslijKonfigSieciPrzezIR = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.wybierzWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nieWybierajŻadnegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wybierzZaznaczoneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.ustawZaznaczoneJakoWodomierzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btUkryjDaneAdresowe = new System.Windows.Forms.Button();
            this.btWczytajStatusKomunikatow = new System.Windows.Forms.Button();
            this.rbOdczytKomunikatow = new System.Windows.Forms.RadioButton();
            this.btGenerujRekordy = new System.Windows.Forms.Button();
            this.btKonfiguracjaSprzetowa = new System.Windows.Forms.Button();
            this.grKonfiguracjaSprzetowa = new System.Windows.Forms.GroupBox();
            this.rbKonfiguracjaZSerialem = new System.Windows.Forms.RadioButton();
            this.rbKonfiguracjaZEthernetem = new System.Windows.Forms.RadioButton();
            this.rbKonfiguracjaPodstawowe = new System.Windows.Forms.RadioButton();
            this.rbKonfiguracjaNieskonfigurowane = new System.Windows.Forms.RadioButton();
            this.btZamknijKonfSprz = new System.Windows.Forms.Button();
            this.btKasujKomunikaty = new System.Windows.Forms.Button();
            this.timerWylaczTrybOdczytuStatusu = new System.Windows.Forms.Timer(this.components);
            this.btStatusRead = new System.Windows.Forms.Button();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.btPortRefresh = new System.Windows.Forms.Button();
            this.btOdczytParametrow = new System.Windows.Forms.Button();
            this.rbPustaKonfiguracja = new System.Windows.Forms.RadioButton();
            this.panTekst = new System.Windows.Forms.Panel();
            this.rtbDuzyWyswietlacz = new System.Windows.Forms.RichTextBox();
            this.chUstawWgOdczytanej = new System.Windows.Forms.CheckBox();
            this.timerWylaczTrybOdczytuKonfiguracji = new System.Windows.Forms.Timer(this.components);
            this.panelDev = new System.Windows.Forms.Panel();
            this.labTrybPracy = new System.Windows.Forms.Label();
            this.timerDev = new System.Windows.Forms.Timer(this.components);
            this.panSerial = new System.Windows.Forms.GroupBox();
            this.btZamknijPanSerial = new System.Windows.Forms.Button();
            this.labPortRF = new System.Windows.Forms.Label();
            this.labNewSerialNo = new System.Windows.Forms.Label();
            this.mtbMacAddress = new System.Windows.Forms.MaskedTextBox();
            this.mtbNewSerial = new System.Windows.Forms.MaskedTextBox();
            this.labpoprawnumery = new System.Windows.Forms.Label();
            this.labMacSerial = new System.Windows.Forms.Label();
            this.colNumerRekordu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWybrane = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colRadioNR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRodzaj = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colMikrokonNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCzas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCommunicationStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSzukaj = new System.Windows.Forms.Button();
            this.panStatusTransmisji = new System.Windows.Forms.Panel();
            this.tbTransmissionStatus = new System.Windows.Forms.TextBox();
            this.panLED = new System.Windows.Forms.Panel();
            this.grOpcje.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.panTekst.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelTryby.SuspendLayout();
            this.panStatusTransmisji.SuspendLayout();
            this.panSerial.SuspendLayout();
            this.grKonfiguracjaSprzetowa.SuspendLayout();
            this.panelDev.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grDataRozpoczeciaPracy.SuspendLayout();
            this.panAktualizacjaZasilania.SuspendLayout();
            this.grResetowanieFlag.SuspendLayout();
            this.grParametryNasluchu.SuspendLayout();
            this.panel11.SuspendLayout();
            this.grParametryRetransmisji.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grParametryNasluchuEthernet.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grParametryTransmisjiEthernet.SuspendLayout();
            this.panel15.SuspendLayout();
            this.grParametrySieci.SuspendLayout();
            this.panel3.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresNasluchu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlugoscOknaNasluchu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresWaznosciKomunikatu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaDoGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaOdGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresRetransmisji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresPrzerwyWRetransmisji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPojemnoscZrodlaZasilania)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartRok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartDzien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoMinuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdMinuty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFlaga)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoMinutyEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdMinutyEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoGodzinyEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdGodzinyEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDOEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchODEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresNasluchuEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlugoscOknaNasluchuEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetDoGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOdGodziny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetDO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOkres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_Port)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSygnatury)).BeginInit();
            this.SuspendLayout();
            // 
            // grOpcje
            // 
            this.grOpcje.Controls.Add(this.panelDev);
            this.grOpcje.Controls.Add(this.grKonfiguracjaSprzetowa);
            this.grOpcje.Controls.Add(this.panSerial);
            this.grOpcje.Controls.Add(this.btWyczyscLog);
            this.grOpcje.Controls.Add(this.chWyswietlajWszystko);
            this.grOpcje.Controls.Add(this.panStatusTransmisji);
            this.grOpcje.Controls.Add(this.chUstawWgOdczytanej);
            this.grOpcje.Controls.Add(this.btOdczytParametrow);
            this.grOpcje.Controls.Add(this.btStatusRead);
            this.grOpcje.Controls.Add(this.panelTryby);
            this.grOpcje.Controls.Add(this.groupBox1);
            this.grOpcje.Controls.Add(this.btPortONOFF);
            this.grOpcje.Controls.Add(this.cboPort);
            this.grOpcje.Controls.Add(this.labPortRF);
            this.grOpcje.Controls.Add(this.panel1);
            this.grOpcje.Location = new System.Drawing.Point(5, 5);
            this.grOpcje.Name = "grOpcje";
            this.grOpcje.Size = new System.Drawing.Size(350, 765);
            this.grOpcje.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(363, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(810, 560);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 1;
            // 
            // rtbLog
            // 
            this.rtbLog.Location = new System.Drawing.Point(363, 590);
            this.rtbLog.Name = "rtbLog";
            this.rtbLog.Size = new System.Drawing.Size(810, 180);
            this.rtbLog.Text = "";
            this.rtbLog.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.rtbLog.TabIndex = 2;
            this.rtbLog.TextChanged += new System.EventHandler(this.rtbLog_TextChanged);
            // 
            // panTekst
            // 
            this.panTekst.Controls.Add(this.rtbDuzyWyswietlacz);
            this.panTekst.Location = new System.Drawing.Point(363, 49);
            this.panTekst.Name = "panTekst";
            this.panTekst.Size = new System.Drawing.Size(806, 534);
            this.panTekst.Visible = false;
            this.panTekst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTekst.TabIndex = 3;
            // 
            // rtbDuzyWyswietlacz
            // 
            this.rtbDuzyWyswietlacz.Name = "rtbDuzyWyswietlacz";
            this.rtbDuzyWyswietlacz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbDuzyWyswietlacz.ReadOnly = true;
            this.rtbDuzyWyswietlacz.BackColor = System.Drawing.Color.White;
            this.rtbDuzyWyswietlacz.Font = new System.Drawing.Font("Courier New", 9.75F);
            this.rtbDuzyWyswietlacz.Text = "";
            this.rtbDuzyWyswietlacz.TabIndex = 4;
            this.rtbDuzyWyswietlacz.Click += new System.EventHandler(this.rtbDuzyWyswietlacz_Click);
            // 
            // btSzukaj
            // 
            this.btSzukaj.Location = new System.Drawing.Point(1063, 2);
            this.btSzukaj.Name = "btSzukaj";
            this.btSzukaj.Size = new System.Drawing.Size(110, 24);
            this.btSzukaj.UseVisualStyleBackColor = true;
            this.btSzukaj.Visible = false;
            this.btSzukaj.TabIndex = 5;
            this.btSzukaj.Click += new System.EventHandler(this.btSzukaj_Click);
            // 
            // splitter1
            // 
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1180, 3);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picFlaga);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(10, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(330, 44);
            this.panel1.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(0, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 40);
            this.pictureBox1.TabStop = false;
            this.pictureBox1.TabIndex = 8;
            // 
            // picFlaga
            // 
            this.picFlaga.Location = new System.Drawing.Point(262, 4);
            this.picFlaga.Name = "picFlaga";
            this.picFlaga.Size = new System.Drawing.Size(60, 36);
            this.picFlaga.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFlaga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFlaga.TabStop = false;
            this.picFlaga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFlaga.TabIndex = 9;
            this.picFlaga.Click += new System.EventHandler(this.picFlaga_Click);
            // 
            // labPortRF
            // 
            this.labPortRF.Location = new System.Drawing.Point(10, 72);
            this.labPortRF.Name = "labPortRF";
            this.labPortRF.Size = new System.Drawing.Size(60, 18);
            this.labPortRF.Text = "RF port:";
            this.labPortRF.TabIndex = 10;
            this.labPortRF.Click += new System.EventHandler(this.labPortRF_Click);
            // 
            // cboPort
            // 
            this.cboPort.Location = new System.Drawing.Point(75, 69);
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(115, 21);
            this.cboPort.FormattingEnabled = true;
            this.cboPort.TabIndex = 11;
            this.cboPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPort_KeyPress);
            // 
            // btPortONOFF
            // 
            this.btPortONOFF.Location = new System.Drawing.Point(196, 67);
            this.btPortONOFF.Name = "btPortONOFF";
            this.btPortONOFF.Size = new System.Drawing.Size(144, 25);
            this.btPortONOFF.UseVisualStyleBackColor = true;
            this.btPortONOFF.TabIndex = 12;
            this.btPortONOFF.Click += new System.EventHandler(this.btPortONOFF_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btPortRefresh);
            this.groupBox1.Controls.Add(this.btPortIROnOff);
            this.groupBox1.Controls.Add(this.cboPortIR);
            this.groupBox1.Location = new System.Drawing.Point(10, 96);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(330, 54);
            this.groupBox1.Text = "IR";
            this.groupBox1.TabIndex = 13;
            // 
            // cboPortIR
            // 
            this.cboPortIR.Location = new System.Drawing.Point(8, 21);
            this.cboPortIR.Name = "cboPortIR";
            this.cboPortIR.Size = new System.Drawing.Size(115, 21);
            this.cboPortIR.FormattingEnabled = true;
            this.cboPortIR.TabIndex = 14;
            this.cboPortIR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboPortIR_KeyPress);
            // 
            // btPortIROnOff
            // 
            this.btPortIROnOff.Location = new System.Drawing.Point(128, 19);
            this.btPortIROnOff.Name = "btPortIROnOff";
            this.btPortIROnOff.Size = new System.Drawing.Size(150, 25);
            this.btPortIROnOff.UseVisualStyleBackColor = true;
            this.btPortIROnOff.TabIndex = 15;
            this.btPortIROnOff.Click += new System.EventHandler(this.btPortIROnOff_Click);
            // 
            // btPortRefresh
            // 
            this.btPortRefresh.Location = new System.Drawing.Point(282, 19);
            this.btPortRefresh.Name = "btPortRefresh";
            this.btPortRefresh.Size = new System.Drawing.Size(40, 25);
            this.btPortRefresh.Text = "R";
            this.btPortRefresh.UseVisualStyleBackColor = true;
            this.btPortRefresh.TabIndex = 16;
            this.btPortRefresh.Click += new System.EventHandler(this.btPortRefresh_Click);
            // 
            // panelTryby
            // 
            this.panelTryby.Controls.Add(this.rbPustaKonfiguracja);
            this.panelTryby.Controls.Add(this.rbOdczytKomunikatow);
            this.panelTryby.Controls.Add(this.rbOdczytSygnatur);
            this.panelTryby.Controls.Add(this.rbOdczytStatusu);
            this.panelTryby.Controls.Add(this.rbKonfiguracjaModulow);
            this.panelTryby.Controls.Add(this.rbKonfiguracjaParametrowPracy);
            this.panelTryby.Location = new System.Drawing.Point(10, 155);
            this.panelTryby.Name = "panelTryby";
            this.panelTryby.Size = new System.Drawing.Size(330, 136);
            this.panelTryby.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTryby.TabIndex = 17;
            // 
            // rbKonfiguracjaParametrowPracy
            // 
            this.rbKonfiguracjaParametrowPracy.Location = new System.Drawing.Point(5, 2);
            this.rbKonfiguracjaParametrowPracy.Name = "rbKonfiguracjaParametrowPracy";
            this.rbKonfiguracjaParametrowPracy.Size = new System.Drawing.Size(318, 20);
            this.rbKonfiguracjaParametrowPracy.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaParametrowPracy.TabIndex = 18;
            this.rbKonfiguracjaParametrowPracy.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // rbKonfiguracjaModulow
            // 
            this.rbKonfiguracjaModulow.Location = new System.Drawing.Point(5, 24);
            this.rbKonfiguracjaModulow.Name = "rbKonfiguracjaModulow";
            this.rbKonfiguracjaModulow.Size = new System.Drawing.Size(318, 20);
            this.rbKonfiguracjaModulow.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaModulow.TabIndex = 19;
            this.rbKonfiguracjaModulow.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // rbOdczytStatusu
            // 
            this.rbOdczytStatusu.Location = new System.Drawing.Point(5, 46);
            this.rbOdczytStatusu.Name = "rbOdczytStatusu";
            this.rbOdczytStatusu.Size = new System.Drawing.Size(318, 20);
            this.rbOdczytStatusu.UseVisualStyleBackColor = true;
            this.rbOdczytStatusu.TabIndex = 20;
            this.rbOdczytStatusu.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // rbOdczytSygnatur
            // 
            this.rbOdczytSygnatur.Location = new System.Drawing.Point(5, 68);
            this.rbOdczytSygnatur.Name = "rbOdczytSygnatur";
            this.rbOdczytSygnatur.Size = new System.Drawing.Size(318, 20);
            this.rbOdczytSygnatur.UseVisualStyleBackColor = true;
            this.rbOdczytSygnatur.TabIndex = 21;
            this.rbOdczytSygnatur.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // rbOdczytKomunikatow
            // 
            this.rbOdczytKomunikatow.Location = new System.Drawing.Point(5, 90);
            this.rbOdczytKomunikatow.Name = "rbOdczytKomunikatow";
            this.rbOdczytKomunikatow.Size = new System.Drawing.Size(318, 20);
            this.rbOdczytKomunikatow.Text = "Message status read";
            this.rbOdczytKomunikatow.UseVisualStyleBackColor = true;
            this.rbOdczytKomunikatow.TabIndex = 22;
            this.rbOdczytKomunikatow.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // rbPustaKonfiguracja
            // 
            this.rbPustaKonfiguracja.Location = new System.Drawing.Point(5, 112);
            this.rbPustaKonfiguracja.Name = "rbPustaKonfiguracja";
            this.rbPustaKonfiguracja.Size = new System.Drawing.Size(318, 20);
            this.rbPustaKonfiguracja.Text = "Configuration read";
            this.rbPustaKonfiguracja.UseVisualStyleBackColor = true;
            this.rbPustaKonfiguracja.TabIndex = 23;
            this.rbPustaKonfiguracja.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaParametrowPracy_CheckedChanged);
            // 
            // btStatusRead
            // 
            this.btStatusRead.Location = new System.Drawing.Point(10, 297);
            this.btStatusRead.Name = "btStatusRead";
            this.btStatusRead.Size = new System.Drawing.Size(160, 32);
            this.btStatusRead.UseVisualStyleBackColor = true;
            this.btStatusRead.TabIndex = 24;
            this.btStatusRead.Click += new System.EventHandler(this.btIRAction_Click);
            // 
            // btOdczytParametrow
            // 
            this.btOdczytParametrow.Location = new System.Drawing.Point(180, 297);
            this.btOdczytParametrow.Name = "btOdczytParametrow";
            this.btOdczytParametrow.Size = new System.Drawing.Size(160, 32);
            this.btOdczytParametrow.UseVisualStyleBackColor = true;
            this.btOdczytParametrow.TabIndex = 25;
            this.btOdczytParametrow.Click += new System.EventHandler(this.btOdczytParametrow_Click);
            // 
            // chUstawWgOdczytanej
            // 
            this.chUstawWgOdczytanej.Location = new System.Drawing.Point(10, 334);
            this.chUstawWgOdczytanej.Name = "chUstawWgOdczytanej";
            this.chUstawWgOdczytanej.Size = new System.Drawing.Size(330, 20);
            this.chUstawWgOdczytanej.UseVisualStyleBackColor = true;
            this.chUstawWgOdczytanej.Checked = true;
            this.chUstawWgOdczytanej.TabIndex = 26;
            this.chUstawWgOdczytanej.CheckedChanged += new System.EventHandler(this.chUstawWgOdczytanej_CheckedChanged);
            // 
            // panStatusTransmisji
            // 
            this.panStatusTransmisji.Controls.Add(this.tbTransmissionStatus);
            this.panStatusTransmisji.Controls.Add(this.panLED);
            this.panStatusTransmisji.Location = new System.Drawing.Point(10, 360);
            this.panStatusTransmisji.Name = "panStatusTransmisji";
            this.panStatusTransmisji.Size = new System.Drawing.Size(330, 30);
            this.panStatusTransmisji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panStatusTransmisji.TabIndex = 27;
            // 
            // panLED
            // 
            this.panLED.Location = new System.Drawing.Point(4, 4);
            this.panLED.Name = "panLED";
            this.panLED.Size = new System.Drawing.Size(20, 20);
            this.panLED.BackColor = System.Drawing.Color.Silver;
            this.panLED.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panLED.TabIndex = 28;
            // 
            // tbTransmissionStatus
            // 
            this.tbTransmissionStatus.Location = new System.Drawing.Point(30, 4);
            this.tbTransmissionStatus.Name = "tbTransmissionStatus";
            this.tbTransmissionStatus.Size = new System.Drawing.Size(293, 20);
            this.tbTransmissionStatus.TabIndex = 29;
            this.tbTransmissionStatus.TextChanged += new System.EventHandler(this.tbTransmissionStatus_TextChanged);
            // 
            // chWyswietlajWszystko
            // 
            this.chWyswietlajWszystko.Location = new System.Drawing.Point(10, 396);
            this.chWyswietlajWszystko.Name = "chWyswietlajWszystko";
            this.chWyswietlajWszystko.Size = new System.Drawing.Size(200, 20);
            this.chWyswietlajWszystko.Text = "Show every frame";
            this.chWyswietlajWszystko.UseVisualStyleBackColor = true;
            this.chWyswietlajWszystko.TabIndex = 30;
            this.chWyswietlajWszystko.CheckedChanged += new System.EventHandler(this.chWyswietlajWszystko_CheckedChanged);
            // 
            // btWyczyscLog
            // 
            this.btWyczyscLog.Location = new System.Drawing.Point(220, 394);
            this.btWyczyscLog.Name = "btWyczyscLog";
            this.btWyczyscLog.Size = new System.Drawing.Size(120, 25);
            this.btWyczyscLog.Text = "Clear log";
            this.btWyczyscLog.UseVisualStyleBackColor = true;
            this.btWyczyscLog.TabIndex = 31;
            this.btWyczyscLog.Click += new System.EventHandler(this.btWyczyscLog_Click);
            // 
            // panSerial
            // 
            this.panSerial.Controls.Add(this.btZamknijPanSerial);
            this.panSerial.Controls.Add(this.labpoprawnumery);
            this.panSerial.Controls.Add(this.mtbMacAddress);
            this.panSerial.Controls.Add(this.mtbNewSerial);
            this.panSerial.Controls.Add(this.labNewSerialNo);
            this.panSerial.Location = new System.Drawing.Point(10, 425);
            this.panSerial.Name = "panSerial";
            this.panSerial.Size = new System.Drawing.Size(330, 140);
            this.panSerial.Text = "Serial number / MAC";
            this.panSerial.Visible = false;
            this.panSerial.TabIndex = 32;
            // 
            // labNewSerialNo
            // 
            this.labNewSerialNo.Location = new System.Drawing.Point(10, 20);
            this.labNewSerialNo.Name = "labNewSerialNo";
            this.labNewSerialNo.Size = new System.Drawing.Size(310, 18);
            this.labNewSerialNo.Text = "New serial number (8 digits), MAC (12 hex):";
            this.labNewSerialNo.TabIndex = 33;
            // 
            // mtbNewSerial
            // 
            this.mtbNewSerial.Location = new System.Drawing.Point(10, 42);
            this.mtbNewSerial.Name = "mtbNewSerial";
            this.mtbNewSerial.Size = new System.Drawing.Size(100, 20);
            this.mtbNewSerial.Mask = "00000000";
            this.mtbNewSerial.TabIndex = 34;
            this.mtbNewSerial.TextChanged += new System.EventHandler(this.mtbNewSerial_TextChanged);
            // 
            // mtbMacAddress
            // 
            this.mtbMacAddress.Location = new System.Drawing.Point(120, 42);
            this.mtbMacAddress.Name = "mtbMacAddress";
            this.mtbMacAddress.Size = new System.Drawing.Size(130, 20);
            this.mtbMacAddress.Mask = "AAAAAAAAAAAA";
            this.mtbMacAddress.TabIndex = 35;
            this.mtbMacAddress.TextChanged += new System.EventHandler(this.mtbNewSerial_TextChanged);
            // 
            // labpoprawnumery
            // 
            this.labpoprawnumery.Location = new System.Drawing.Point(10, 70);
            this.labpoprawnumery.Name = "labpoprawnumery";
            this.labpoprawnumery.Size = new System.Drawing.Size(310, 18);
            this.labpoprawnumery.Text = "Wrong serial number or MAC address";
            this.labpoprawnumery.ForeColor = System.Drawing.Color.Red;
            this.labpoprawnumery.Visible = false;
            this.labpoprawnumery.TabIndex = 36;
            // 
            // btZamknijPanSerial
            // 
            this.btZamknijPanSerial.Location = new System.Drawing.Point(230, 100);
            this.btZamknijPanSerial.Name = "btZamknijPanSerial";
            this.btZamknijPanSerial.Size = new System.Drawing.Size(90, 28);
            this.btZamknijPanSerial.Text = "Close";
            this.btZamknijPanSerial.UseVisualStyleBackColor = true;
            this.btZamknijPanSerial.TabIndex = 37;
            this.btZamknijPanSerial.Click += new System.EventHandler(this.btZamknijPanSerial_Click);
            // 
            // grKonfiguracjaSprzetowa
            // 
            this.grKonfiguracjaSprzetowa.Controls.Add(this.btZamknijKonfSprz);
            this.grKonfiguracjaSprzetowa.Controls.Add(this.rbKonfiguracjaZSerialem);
            this.grKonfiguracjaSprzetowa.Controls.Add(this.rbKonfiguracjaZEthernetem);
            this.grKonfiguracjaSprzetowa.Controls.Add(this.rbKonfiguracjaPodstawowe);
            this.grKonfiguracjaSprzetowa.Controls.Add(this.rbKonfiguracjaNieskonfigurowane);
            this.grKonfiguracjaSprzetowa.Location = new System.Drawing.Point(10, 570);
            this.grKonfiguracjaSprzetowa.Name = "grKonfiguracjaSprzetowa";
            this.grKonfiguracjaSprzetowa.Size = new System.Drawing.Size(330, 150);
            this.grKonfiguracjaSprzetowa.Text = "Hardware variant";
            this.grKonfiguracjaSprzetowa.Visible = false;
            this.grKonfiguracjaSprzetowa.TabIndex = 38;
            // 
            // rbKonfiguracjaNieskonfigurowane
            // 
            this.rbKonfiguracjaNieskonfigurowane.Location = new System.Drawing.Point(10, 20);
            this.rbKonfiguracjaNieskonfigurowane.Name = "rbKonfiguracjaNieskonfigurowane";
            this.rbKonfiguracjaNieskonfigurowane.Size = new System.Drawing.Size(200, 20);
            this.rbKonfiguracjaNieskonfigurowane.Text = "Not configured";
            this.rbKonfiguracjaNieskonfigurowane.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaNieskonfigurowane.TabIndex = 39;
            this.rbKonfiguracjaNieskonfigurowane.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaNieskonfigurowane_CheckedChanged);
            // 
            // rbKonfiguracjaPodstawowe
            // 
            this.rbKonfiguracjaPodstawowe.Location = new System.Drawing.Point(10, 42);
            this.rbKonfiguracjaPodstawowe.Name = "rbKonfiguracjaPodstawowe";
            this.rbKonfiguracjaPodstawowe.Size = new System.Drawing.Size(200, 20);
            this.rbKonfiguracjaPodstawowe.Text = "Basic";
            this.rbKonfiguracjaPodstawowe.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaPodstawowe.Checked = true;
            this.rbKonfiguracjaPodstawowe.TabIndex = 40;
            this.rbKonfiguracjaPodstawowe.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaNieskonfigurowane_CheckedChanged);
            // 
            // rbKonfiguracjaZEthernetem
            // 
            this.rbKonfiguracjaZEthernetem.Location = new System.Drawing.Point(10, 64);
            this.rbKonfiguracjaZEthernetem.Name = "rbKonfiguracjaZEthernetem";
            this.rbKonfiguracjaZEthernetem.Size = new System.Drawing.Size(200, 20);
            this.rbKonfiguracjaZEthernetem.Text = "With Ethernet";
            this.rbKonfiguracjaZEthernetem.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaZEthernetem.TabIndex = 41;
            this.rbKonfiguracjaZEthernetem.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaNieskonfigurowane_CheckedChanged);
            // 
            // rbKonfiguracjaZSerialem
            // 
            this.rbKonfiguracjaZSerialem.Location = new System.Drawing.Point(10, 86);
            this.rbKonfiguracjaZSerialem.Name = "rbKonfiguracjaZSerialem";
            this.rbKonfiguracjaZSerialem.Size = new System.Drawing.Size(200, 20);
            this.rbKonfiguracjaZSerialem.Text = "With serial port";
            this.rbKonfiguracjaZSerialem.UseVisualStyleBackColor = true;
            this.rbKonfiguracjaZSerialem.TabIndex = 42;
            this.rbKonfiguracjaZSerialem.CheckedChanged += new System.EventHandler(this.rbKonfiguracjaNieskonfigurowane_CheckedChanged);
            // 
            // btZamknijKonfSprz
            // 
            this.btZamknijKonfSprz.Location = new System.Drawing.Point(230, 112);
            this.btZamknijKonfSprz.Name = "btZamknijKonfSprz";
            this.btZamknijKonfSprz.Size = new System.Drawing.Size(90, 28);
            this.btZamknijKonfSprz.Text = "Close";
            this.btZamknijKonfSprz.UseVisualStyleBackColor = true;
            this.btZamknijKonfSprz.TabIndex = 43;
            this.btZamknijKonfSprz.Click += new System.EventHandler(this.btZamknijKonfSprz_Click);
            // 
            // panelDev
            // 
            this.panelDev.Controls.Add(this.btKonfiguracjaSprzetowa);
            this.panelDev.Controls.Add(this.labMacSerial);
            this.panelDev.Controls.Add(this.labTrybPracy);
            this.panelDev.Location = new System.Drawing.Point(10, 724);
            this.panelDev.Name = "panelDev";
            this.panelDev.Size = new System.Drawing.Size(330, 36);
            this.panelDev.Visible = false;
            this.panelDev.TabIndex = 44;
            // 
            // labTrybPracy
            // 
            this.labTrybPracy.Location = new System.Drawing.Point(0, 0);
            this.labTrybPracy.Name = "labTrybPracy";
            this.labTrybPracy.Size = new System.Drawing.Size(230, 16);
            this.labTrybPracy.Text = "-";
            this.labTrybPracy.TabIndex = 45;
            // 
            // labMacSerial
            // 
            this.labMacSerial.Location = new System.Drawing.Point(0, 18);
            this.labMacSerial.Name = "labMacSerial";
            this.labMacSerial.Size = new System.Drawing.Size(230, 16);
            this.labMacSerial.Text = "-";
            this.labMacSerial.TabIndex = 46;
            // 
            // btKonfiguracjaSprzetowa
            // 
            this.btKonfiguracjaSprzetowa.Location = new System.Drawing.Point(235, 5);
            this.btKonfiguracjaSprzetowa.Name = "btKonfiguracjaSprzetowa";
            this.btKonfiguracjaSprzetowa.Size = new System.Drawing.Size(90, 26);
            this.btKonfiguracjaSprzetowa.Text = "Hardware";
            this.btKonfiguracjaSprzetowa.UseVisualStyleBackColor = true;
            this.btKonfiguracjaSprzetowa.TabIndex = 47;
            this.btKonfiguracjaSprzetowa.Click += new System.EventHandler(this.btKonfiguracjaSprzetowa_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.grParametryRetransmisji);
            this.tabPage1.Controls.Add(this.grParametryNasluchu);
            this.tabPage1.Controls.Add(this.grResetowanieFlag);
            this.tabPage1.Controls.Add(this.panAktualizacjaZasilania);
            this.tabPage1.Controls.Add(this.grDataRozpoczeciaPracy);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(802, 534);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.TabIndex = 48;
            this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btWyslijKonfigSieciPrzezIR);
            this.tabPage2.Controls.Add(this.grParametrySieci);
            this.tabPage2.Controls.Add(this.grParametryTransmisjiEthernet);
            this.tabPage2.Controls.Add(this.grParametryNasluchuEthernet);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(802, 534);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.TabIndex = 49;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.gvSygnatury);
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(802, 534);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.UseVisualStyleBackColor = true;
            this.tabPage3.TabIndex = 50;
            this.tabPage3.Enter += new System.EventHandler(this.tabPage3_Enter);
            // 
            // grDataRozpoczeciaPracy
            // 
            this.grDataRozpoczeciaPracy.Controls.Add(this.chAktualizacjaCzasuIDaty);
            this.grDataRozpoczeciaPracy.Controls.Add(this.chZmniejszCzuloscNasluchu);
            this.grDataRozpoczeciaPracy.Controls.Add(this.chDezaktywacjaCzasLetni);
            this.grDataRozpoczeciaPracy.Controls.Add(this.nudStartDzien);
            this.grDataRozpoczeciaPracy.Controls.Add(this.labDzien);
            this.grDataRozpoczeciaPracy.Controls.Add(this.nudStartMiesiac);
            this.grDataRozpoczeciaPracy.Controls.Add(this.labMiesiac);
            this.grDataRozpoczeciaPracy.Controls.Add(this.nudStartRok);
            this.grDataRozpoczeciaPracy.Controls.Add(this.labRok);
            this.grDataRozpoczeciaPracy.Controls.Add(this.chAktualizacjaParametrowPracy);
            this.grDataRozpoczeciaPracy.Location = new System.Drawing.Point(5, 5);
            this.grDataRozpoczeciaPracy.Name = "grDataRozpoczeciaPracy";
            this.grDataRozpoczeciaPracy.Size = new System.Drawing.Size(390, 150);
            this.grDataRozpoczeciaPracy.TabIndex = 51;
            // 
            // chAktualizacjaParametrowPracy
            // 
            this.chAktualizacjaParametrowPracy.Location = new System.Drawing.Point(10, 18);
            this.chAktualizacjaParametrowPracy.Name = "chAktualizacjaParametrowPracy";
            this.chAktualizacjaParametrowPracy.Size = new System.Drawing.Size(370, 20);
            this.chAktualizacjaParametrowPracy.UseVisualStyleBackColor = true;
            this.chAktualizacjaParametrowPracy.Checked = true;
            this.chAktualizacjaParametrowPracy.TabIndex = 52;
            this.chAktualizacjaParametrowPracy.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labRok
            // 
            this.labRok.Location = new System.Drawing.Point(10, 46);
            this.labRok.Name = "labRok";
            this.labRok.Size = new System.Drawing.Size(55, 18);
            this.labRok.TabIndex = 53;
            // 
            // nudStartRok
            // 
            this.nudStartRok.Maximum = new decimal(new int[] { 2127, 0, 0, 0});
            this.nudStartRok.Minimum = new decimal(new int[] { 2000, 0, 0, 0});
            this.nudStartRok.Location = new System.Drawing.Point(65, 44);
            this.nudStartRok.Name = "nudStartRok";
            this.nudStartRok.Size = new System.Drawing.Size(60, 20);
            this.nudStartRok.Value = new decimal(new int[] { 2026, 0, 0, 0});
            this.nudStartRok.TabIndex = 54;
            this.nudStartRok.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            this.nudStartRok.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudStartRok_KeyPress);
            // 
            // labMiesiac
            // 
            this.labMiesiac.Location = new System.Drawing.Point(135, 46);
            this.labMiesiac.Name = "labMiesiac";
            this.labMiesiac.Size = new System.Drawing.Size(60, 18);
            this.labMiesiac.TabIndex = 55;
            // 
            // nudStartMiesiac
            // 
            this.nudStartMiesiac.Maximum = new decimal(new int[] { 12, 0, 0, 0});
            this.nudStartMiesiac.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudStartMiesiac.Location = new System.Drawing.Point(195, 44);
            this.nudStartMiesiac.Name = "nudStartMiesiac";
            this.nudStartMiesiac.Size = new System.Drawing.Size(45, 20);
            this.nudStartMiesiac.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudStartMiesiac.TabIndex = 56;
            this.nudStartMiesiac.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            this.nudStartMiesiac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nudStartMiesiac_KeyPress);
            // 
            // labDzien
            // 
            this.labDzien.Location = new System.Drawing.Point(250, 46);
            this.labDzien.Name = "labDzien";
            this.labDzien.Size = new System.Drawing.Size(50, 18);
            this.labDzien.TabIndex = 57;
            // 
            // nudStartDzien
            // 
            this.nudStartDzien.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudStartDzien.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudStartDzien.Location = new System.Drawing.Point(300, 44);
            this.nudStartDzien.Name = "nudStartDzien";
            this.nudStartDzien.Size = new System.Drawing.Size(45, 20);
            this.nudStartDzien.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudStartDzien.TabIndex = 58;
            this.nudStartDzien.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // chDezaktywacjaCzasLetni
            // 
            this.chDezaktywacjaCzasLetni.Location = new System.Drawing.Point(10, 72);
            this.chDezaktywacjaCzasLetni.Name = "chDezaktywacjaCzasLetni";
            this.chDezaktywacjaCzasLetni.Size = new System.Drawing.Size(370, 20);
            this.chDezaktywacjaCzasLetni.UseVisualStyleBackColor = true;
            this.chDezaktywacjaCzasLetni.TabIndex = 59;
            this.chDezaktywacjaCzasLetni.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chZmniejszCzuloscNasluchu
            // 
            this.chZmniejszCzuloscNasluchu.Location = new System.Drawing.Point(10, 96);
            this.chZmniejszCzuloscNasluchu.Name = "chZmniejszCzuloscNasluchu";
            this.chZmniejszCzuloscNasluchu.Size = new System.Drawing.Size(370, 20);
            this.chZmniejszCzuloscNasluchu.UseVisualStyleBackColor = true;
            this.chZmniejszCzuloscNasluchu.TabIndex = 60;
            this.chZmniejszCzuloscNasluchu.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chAktualizacjaCzasuIDaty
            // 
            this.chAktualizacjaCzasuIDaty.Location = new System.Drawing.Point(10, 120);
            this.chAktualizacjaCzasuIDaty.Name = "chAktualizacjaCzasuIDaty";
            this.chAktualizacjaCzasuIDaty.Size = new System.Drawing.Size(370, 20);
            this.chAktualizacjaCzasuIDaty.UseVisualStyleBackColor = true;
            this.chAktualizacjaCzasuIDaty.Checked = true;
            this.chAktualizacjaCzasuIDaty.TabIndex = 61;
            this.chAktualizacjaCzasuIDaty.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // panAktualizacjaZasilania
            // 
            this.panAktualizacjaZasilania.Controls.Add(this.label16);
            this.panAktualizacjaZasilania.Controls.Add(this.nudPojemnoscZrodlaZasilania);
            this.panAktualizacjaZasilania.Controls.Add(this.chAktualizacjaPojemnosciZrodlaZasilania);
            this.panAktualizacjaZasilania.Location = new System.Drawing.Point(5, 160);
            this.panAktualizacjaZasilania.Name = "panAktualizacjaZasilania";
            this.panAktualizacjaZasilania.Size = new System.Drawing.Size(390, 30);
            this.panAktualizacjaZasilania.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panAktualizacjaZasilania.TabIndex = 62;
            // 
            // chAktualizacjaPojemnosciZrodlaZasilania
            // 
            this.chAktualizacjaPojemnosciZrodlaZasilania.Location = new System.Drawing.Point(4, 4);
            this.chAktualizacjaPojemnosciZrodlaZasilania.Name = "chAktualizacjaPojemnosciZrodlaZasilania";
            this.chAktualizacjaPojemnosciZrodlaZasilania.Size = new System.Drawing.Size(255, 20);
            this.chAktualizacjaPojemnosciZrodlaZasilania.UseVisualStyleBackColor = true;
            this.chAktualizacjaPojemnosciZrodlaZasilania.Checked = true;
            this.chAktualizacjaPojemnosciZrodlaZasilania.TabIndex = 63;
            this.chAktualizacjaPojemnosciZrodlaZasilania.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // nudPojemnoscZrodlaZasilania
            // 
            this.nudPojemnoscZrodlaZasilania.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nudPojemnoscZrodlaZasilania.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudPojemnoscZrodlaZasilania.Location = new System.Drawing.Point(262, 4);
            this.nudPojemnoscZrodlaZasilania.Name = "nudPojemnoscZrodlaZasilania";
            this.nudPojemnoscZrodlaZasilania.Size = new System.Drawing.Size(75, 20);
            this.nudPojemnoscZrodlaZasilania.Value = new decimal(new int[] { 8800, 0, 0, 0});
            this.nudPojemnoscZrodlaZasilania.TabIndex = 64;
            this.nudPojemnoscZrodlaZasilania.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(342, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(40, 18);
            this.label16.Text = "mAh";
            this.label16.TabIndex = 65;
            // 
            // grResetowanieFlag
            // 
            this.grResetowanieFlag.Controls.Add(this.chResetE);
            this.grResetowanieFlag.Controls.Add(this.chResetD);
            this.grResetowanieFlag.Controls.Add(this.chResetC);
            this.grResetowanieFlag.Controls.Add(this.chResetB);
            this.grResetowanieFlag.Controls.Add(this.chResetKomunikaty);
            this.grResetowanieFlag.Controls.Add(this.chResetModuly);
            this.grResetowanieFlag.Location = new System.Drawing.Point(400, 5);
            this.grResetowanieFlag.Name = "grResetowanieFlag";
            this.grResetowanieFlag.Size = new System.Drawing.Size(395, 185);
            this.grResetowanieFlag.TabIndex = 66;
            // 
            // chResetModuly
            // 
            this.chResetModuly.Location = new System.Drawing.Point(10, 20);
            this.chResetModuly.Name = "chResetModuly";
            this.chResetModuly.Size = new System.Drawing.Size(375, 20);
            this.chResetModuly.UseVisualStyleBackColor = true;
            this.chResetModuly.TabIndex = 67;
            this.chResetModuly.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chResetKomunikaty
            // 
            this.chResetKomunikaty.Location = new System.Drawing.Point(10, 46);
            this.chResetKomunikaty.Name = "chResetKomunikaty";
            this.chResetKomunikaty.Size = new System.Drawing.Size(375, 20);
            this.chResetKomunikaty.UseVisualStyleBackColor = true;
            this.chResetKomunikaty.TabIndex = 68;
            this.chResetKomunikaty.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chResetB
            // 
            this.chResetB.Location = new System.Drawing.Point(10, 72);
            this.chResetB.Name = "chResetB";
            this.chResetB.Size = new System.Drawing.Size(375, 20);
            this.chResetB.UseVisualStyleBackColor = true;
            this.chResetB.TabIndex = 69;
            this.chResetB.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chResetC
            // 
            this.chResetC.Location = new System.Drawing.Point(10, 98);
            this.chResetC.Name = "chResetC";
            this.chResetC.Size = new System.Drawing.Size(375, 20);
            this.chResetC.UseVisualStyleBackColor = true;
            this.chResetC.TabIndex = 70;
            this.chResetC.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chResetD
            // 
            this.chResetD.Location = new System.Drawing.Point(10, 124);
            this.chResetD.Name = "chResetD";
            this.chResetD.Size = new System.Drawing.Size(375, 20);
            this.chResetD.UseVisualStyleBackColor = true;
            this.chResetD.TabIndex = 71;
            this.chResetD.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // chResetE
            // 
            this.chResetE.Location = new System.Drawing.Point(10, 150);
            this.chResetE.Name = "chResetE";
            this.chResetE.Size = new System.Drawing.Size(375, 20);
            this.chResetE.UseVisualStyleBackColor = true;
            this.chResetE.TabIndex = 72;
            this.chResetE.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // grParametryNasluchu
            // 
            this.grParametryNasluchu.Controls.Add(this.nudOkresWaznosciKomunikatu);
            this.grParametryNasluchu.Controls.Add(this.labOkresWaznosciKomunikatu);
            this.grParametryNasluchu.Controls.Add(this.nudOkresNasluchu);
            this.grParametryNasluchu.Controls.Add(this.labOkresNasluchu);
            this.grParametryNasluchu.Controls.Add(this.nudDlugoscOknaNasluchu);
            this.grParametryNasluchu.Controls.Add(this.labNasluchokno);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchDoMinuty);
            this.grParametryNasluchu.Controls.Add(this.label27);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchDoGodziny);
            this.grParametryNasluchu.Controls.Add(this.labDo2);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchOdMinuty);
            this.grParametryNasluchu.Controls.Add(this.label26);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchOdGodziny);
            this.grParametryNasluchu.Controls.Add(this.labOD);
            this.grParametryNasluchu.Controls.Add(this.labMinuta2);
            this.grParametryNasluchu.Controls.Add(this.labGodzina2);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchDO);
            this.grParametryNasluchu.Controls.Add(this.labRKPdnimiesiaca_do);
            this.grParametryNasluchu.Controls.Add(this.nudNasluchOD);
            this.grParametryNasluchu.Controls.Add(this.labRKPdnimiesiaca);
            this.grParametryNasluchu.Controls.Add(this.cbNasluchdnitygodnia);
            this.grParametryNasluchu.Controls.Add(this.labRKPdnitygodnia);
            this.grParametryNasluchu.Controls.Add(this.panel11);
            this.grParametryNasluchu.Controls.Add(this.label20);
            this.grParametryNasluchu.Controls.Add(this.labMiesiace);
            this.grParametryNasluchu.Controls.Add(this.chAktualizacjaNasluchuRetransmisji);
            this.grParametryNasluchu.Location = new System.Drawing.Point(5, 195);
            this.grParametryNasluchu.Name = "grParametryNasluchu";
            this.grParametryNasluchu.Size = new System.Drawing.Size(390, 305);
            this.grParametryNasluchu.TabIndex = 73;
            // 
            // chAktualizacjaNasluchuRetransmisji
            // 
            this.chAktualizacjaNasluchuRetransmisji.Location = new System.Drawing.Point(10, 16);
            this.chAktualizacjaNasluchuRetransmisji.Name = "chAktualizacjaNasluchuRetransmisji";
            this.chAktualizacjaNasluchuRetransmisji.Size = new System.Drawing.Size(370, 20);
            this.chAktualizacjaNasluchuRetransmisji.UseVisualStyleBackColor = true;
            this.chAktualizacjaNasluchuRetransmisji.Checked = true;
            this.chAktualizacjaNasluchuRetransmisji.TabIndex = 74;
            this.chAktualizacjaNasluchuRetransmisji.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labMiesiace
            // 
            this.labMiesiace.Location = new System.Drawing.Point(10, 38);
            this.labMiesiace.Name = "labMiesiace";
            this.labMiesiace.Size = new System.Drawing.Size(300, 18);
            this.labMiesiace.TabIndex = 75;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(320, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 18);
            this.label20.Text = "1-12";
            this.label20.TabIndex = 76;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.ListenMonth12);
            this.panel11.Controls.Add(this.ListenMonth11);
            this.panel11.Controls.Add(this.ListenMonth10);
            this.panel11.Controls.Add(this.ListenMonth9);
            this.panel11.Controls.Add(this.ListenMonth8);
            this.panel11.Controls.Add(this.ListenMonth7);
            this.panel11.Controls.Add(this.ListenMonth6);
            this.panel11.Controls.Add(this.ListenMonth5);
            this.panel11.Controls.Add(this.ListenMonth4);
            this.panel11.Controls.Add(this.ListenMonth3);
            this.panel11.Controls.Add(this.ListenMonth2);
            this.panel11.Controls.Add(this.ListenMonth1);
            this.panel11.Location = new System.Drawing.Point(8, 56);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(372, 48);
            this.panel11.TabIndex = 77;
            // 
            // ListenMonth1
            // 
            this.ListenMonth1.Location = new System.Drawing.Point(3, 2);
            this.ListenMonth1.Name = "ListenMonth1";
            this.ListenMonth1.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth1.Text = "I";
            this.ListenMonth1.UseVisualStyleBackColor = true;
            this.ListenMonth1.Checked = true;
            this.ListenMonth1.TabIndex = 78;
            this.ListenMonth1.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth2
            // 
            this.ListenMonth2.Location = new System.Drawing.Point(64, 2);
            this.ListenMonth2.Name = "ListenMonth2";
            this.ListenMonth2.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth2.Text = "II";
            this.ListenMonth2.UseVisualStyleBackColor = true;
            this.ListenMonth2.Checked = true;
            this.ListenMonth2.TabIndex = 79;
            this.ListenMonth2.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth3
            // 
            this.ListenMonth3.Location = new System.Drawing.Point(125, 2);
            this.ListenMonth3.Name = "ListenMonth3";
            this.ListenMonth3.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth3.Text = "III";
            this.ListenMonth3.UseVisualStyleBackColor = true;
            this.ListenMonth3.Checked = true;
            this.ListenMonth3.TabIndex = 80;
            this.ListenMonth3.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth4
            // 
            this.ListenMonth4.Location = new System.Drawing.Point(186, 2);
            this.ListenMonth4.Name = "ListenMonth4";
            this.ListenMonth4.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth4.Text = "IV";
            this.ListenMonth4.UseVisualStyleBackColor = true;
            this.ListenMonth4.Checked = true;
            this.ListenMonth4.TabIndex = 81;
            this.ListenMonth4.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth5
            // 
            this.ListenMonth5.Location = new System.Drawing.Point(247, 2);
            this.ListenMonth5.Name = "ListenMonth5";
            this.ListenMonth5.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth5.Text = "V";
            this.ListenMonth5.UseVisualStyleBackColor = true;
            this.ListenMonth5.Checked = true;
            this.ListenMonth5.TabIndex = 82;
            this.ListenMonth5.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth6
            // 
            this.ListenMonth6.Location = new System.Drawing.Point(308, 2);
            this.ListenMonth6.Name = "ListenMonth6";
            this.ListenMonth6.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth6.Text = "VI";
            this.ListenMonth6.UseVisualStyleBackColor = true;
            this.ListenMonth6.Checked = true;
            this.ListenMonth6.TabIndex = 83;
            this.ListenMonth6.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth7
            // 
            this.ListenMonth7.Location = new System.Drawing.Point(3, 25);
            this.ListenMonth7.Name = "ListenMonth7";
            this.ListenMonth7.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth7.Text = "VII";
            this.ListenMonth7.UseVisualStyleBackColor = true;
            this.ListenMonth7.Checked = true;
            this.ListenMonth7.TabIndex = 84;
            this.ListenMonth7.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth8
            // 
            this.ListenMonth8.Location = new System.Drawing.Point(64, 25);
            this.ListenMonth8.Name = "ListenMonth8";
            this.ListenMonth8.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth8.Text = "VIII";
            this.ListenMonth8.UseVisualStyleBackColor = true;
            this.ListenMonth8.Checked = true;
            this.ListenMonth8.TabIndex = 85;
            this.ListenMonth8.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth9
            // 
            this.ListenMonth9.Location = new System.Drawing.Point(125, 25);
            this.ListenMonth9.Name = "ListenMonth9";
            this.ListenMonth9.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth9.Text = "IX";
            this.ListenMonth9.UseVisualStyleBackColor = true;
            this.ListenMonth9.Checked = true;
            this.ListenMonth9.TabIndex = 86;
            this.ListenMonth9.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth10
            // 
            this.ListenMonth10.Location = new System.Drawing.Point(186, 25);
            this.ListenMonth10.Name = "ListenMonth10";
            this.ListenMonth10.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth10.Text = "X";
            this.ListenMonth10.UseVisualStyleBackColor = true;
            this.ListenMonth10.Checked = true;
            this.ListenMonth10.TabIndex = 87;
            this.ListenMonth10.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth11
            // 
            this.ListenMonth11.Location = new System.Drawing.Point(247, 25);
            this.ListenMonth11.Name = "ListenMonth11";
            this.ListenMonth11.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth11.Text = "XI";
            this.ListenMonth11.UseVisualStyleBackColor = true;
            this.ListenMonth11.Checked = true;
            this.ListenMonth11.TabIndex = 88;
            this.ListenMonth11.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // ListenMonth12
            // 
            this.ListenMonth12.Location = new System.Drawing.Point(308, 25);
            this.ListenMonth12.Name = "ListenMonth12";
            this.ListenMonth12.Size = new System.Drawing.Size(58, 20);
            this.ListenMonth12.Text = "XII";
            this.ListenMonth12.UseVisualStyleBackColor = true;
            this.ListenMonth12.Checked = true;
            this.ListenMonth12.TabIndex = 89;
            this.ListenMonth12.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labRKPdnitygodnia
            // 
            this.labRKPdnitygodnia.Location = new System.Drawing.Point(10, 111);
            this.labRKPdnitygodnia.Name = "labRKPdnitygodnia";
            this.labRKPdnitygodnia.Size = new System.Drawing.Size(155, 18);
            this.labRKPdnitygodnia.TabIndex = 90;
            // 
            // cbNasluchdnitygodnia
            // 
            this.cbNasluchdnitygodnia.Location = new System.Drawing.Point(170, 108);
            this.cbNasluchdnitygodnia.Name = "cbNasluchdnitygodnia";
            this.cbNasluchdnitygodnia.Size = new System.Drawing.Size(210, 21);
            this.cbNasluchdnitygodnia.FormattingEnabled = true;
            this.cbNasluchdnitygodnia.TabIndex = 91;
            this.cbNasluchdnitygodnia.SelectedIndexChanged += new System.EventHandler(this.cbRetransmisjadnitygodnia_SelectedIndexChanged);
            this.cbNasluchdnitygodnia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbNasluchDniTygodniaEthernet_KeyPress);
            // 
            // labRKPdnimiesiaca
            // 
            this.labRKPdnimiesiaca.Location = new System.Drawing.Point(10, 138);
            this.labRKPdnimiesiaca.Name = "labRKPdnimiesiaca";
            this.labRKPdnimiesiaca.Size = new System.Drawing.Size(155, 18);
            this.labRKPdnimiesiaca.TabIndex = 92;
            // 
            // nudNasluchOD
            // 
            this.nudNasluchOD.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchOD.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchOD.Location = new System.Drawing.Point(170, 136);
            this.nudNasluchOD.Name = "nudNasluchOD";
            this.nudNasluchOD.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchOD.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchOD.TabIndex = 93;
            this.nudNasluchOD.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labRKPdnimiesiaca_do
            // 
            this.labRKPdnimiesiaca_do.Location = new System.Drawing.Point(225, 138);
            this.labRKPdnimiesiaca_do.Name = "labRKPdnimiesiaca_do";
            this.labRKPdnimiesiaca_do.Size = new System.Drawing.Size(40, 18);
            this.labRKPdnimiesiaca_do.TabIndex = 94;
            // 
            // nudNasluchDO
            // 
            this.nudNasluchDO.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchDO.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchDO.Location = new System.Drawing.Point(270, 136);
            this.nudNasluchDO.Name = "nudNasluchDO";
            this.nudNasluchDO.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDO.Value = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchDO.TabIndex = 95;
            this.nudNasluchDO.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labGodzina2
            // 
            this.labGodzina2.Location = new System.Drawing.Point(170, 160);
            this.labGodzina2.Name = "labGodzina2";
            this.labGodzina2.Size = new System.Drawing.Size(55, 18);
            this.labGodzina2.TabIndex = 96;
            // 
            // labMinuta2
            // 
            this.labMinuta2.Location = new System.Drawing.Point(240, 160);
            this.labMinuta2.Name = "labMinuta2";
            this.labMinuta2.Size = new System.Drawing.Size(80, 18);
            this.labMinuta2.TabIndex = 97;
            // 
            // labOD
            // 
            this.labOD.Location = new System.Drawing.Point(10, 182);
            this.labOD.Name = "labOD";
            this.labOD.Size = new System.Drawing.Size(155, 18);
            this.labOD.TabIndex = 98;
            // 
            // nudNasluchOdGodziny
            // 
            this.nudNasluchOdGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudNasluchOdGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdGodziny.Location = new System.Drawing.Point(170, 180);
            this.nudNasluchOdGodziny.Name = "nudNasluchOdGodziny";
            this.nudNasluchOdGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchOdGodziny.Value = new decimal(new int[] { 8, 0, 0, 0});
            this.nudNasluchOdGodziny.TabIndex = 99;
            this.nudNasluchOdGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(224, 182);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(12, 18);
            this.label26.Text = ":";
            this.label26.TabIndex = 100;
            // 
            // nudNasluchOdMinuty
            // 
            this.nudNasluchOdMinuty.Maximum = new decimal(new int[] { 59, 0, 0, 0});
            this.nudNasluchOdMinuty.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdMinuty.Location = new System.Drawing.Point(240, 180);
            this.nudNasluchOdMinuty.Name = "nudNasluchOdMinuty";
            this.nudNasluchOdMinuty.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchOdMinuty.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdMinuty.TabIndex = 101;
            this.nudNasluchOdMinuty.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labDo2
            // 
            this.labDo2.Location = new System.Drawing.Point(10, 206);
            this.labDo2.Name = "labDo2";
            this.labDo2.Size = new System.Drawing.Size(155, 18);
            this.labDo2.TabIndex = 102;
            // 
            // nudNasluchDoGodziny
            // 
            this.nudNasluchDoGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudNasluchDoGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoGodziny.Location = new System.Drawing.Point(170, 204);
            this.nudNasluchDoGodziny.Name = "nudNasluchDoGodziny";
            this.nudNasluchDoGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDoGodziny.Value = new decimal(new int[] { 16, 0, 0, 0});
            this.nudNasluchDoGodziny.TabIndex = 103;
            this.nudNasluchDoGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(224, 206);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(12, 18);
            this.label27.Text = ":";
            this.label27.TabIndex = 104;
            // 
            // nudNasluchDoMinuty
            // 
            this.nudNasluchDoMinuty.Maximum = new decimal(new int[] { 59, 0, 0, 0});
            this.nudNasluchDoMinuty.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoMinuty.Location = new System.Drawing.Point(240, 204);
            this.nudNasluchDoMinuty.Name = "nudNasluchDoMinuty";
            this.nudNasluchDoMinuty.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDoMinuty.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoMinuty.TabIndex = 105;
            this.nudNasluchDoMinuty.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labNasluchokno
            // 
            this.labNasluchokno.Location = new System.Drawing.Point(10, 232);
            this.labNasluchokno.Name = "labNasluchokno";
            this.labNasluchokno.Size = new System.Drawing.Size(225, 18);
            this.labNasluchokno.TabIndex = 106;
            // 
            // nudDlugoscOknaNasluchu
            // 
            this.nudDlugoscOknaNasluchu.Maximum = new decimal(new int[] { 131070, 0, 0, 0});
            this.nudDlugoscOknaNasluchu.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudDlugoscOknaNasluchu.Location = new System.Drawing.Point(240, 230);
            this.nudDlugoscOknaNasluchu.Name = "nudDlugoscOknaNasluchu";
            this.nudDlugoscOknaNasluchu.Size = new System.Drawing.Size(80, 20);
            this.nudDlugoscOknaNasluchu.Value = new decimal(new int[] { 30, 0, 0, 0});
            this.nudDlugoscOknaNasluchu.TabIndex = 107;
            this.nudDlugoscOknaNasluchu.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labOkresNasluchu
            // 
            this.labOkresNasluchu.Location = new System.Drawing.Point(10, 256);
            this.labOkresNasluchu.Name = "labOkresNasluchu";
            this.labOkresNasluchu.Size = new System.Drawing.Size(225, 18);
            this.labOkresNasluchu.TabIndex = 108;
            // 
            // nudOkresNasluchu
            // 
            this.nudOkresNasluchu.Maximum = new decimal(new int[] { 2184, 0, 0, 0});
            this.nudOkresNasluchu.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudOkresNasluchu.Location = new System.Drawing.Point(240, 254);
            this.nudOkresNasluchu.Name = "nudOkresNasluchu";
            this.nudOkresNasluchu.Size = new System.Drawing.Size(80, 20);
            this.nudOkresNasluchu.Value = new decimal(new int[] { 10, 0, 0, 0});
            this.nudOkresNasluchu.TabIndex = 109;
            this.nudOkresNasluchu.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labOkresWaznosciKomunikatu
            // 
            this.labOkresWaznosciKomunikatu.Location = new System.Drawing.Point(10, 280);
            this.labOkresWaznosciKomunikatu.Name = "labOkresWaznosciKomunikatu";
            this.labOkresWaznosciKomunikatu.Size = new System.Drawing.Size(225, 18);
            this.labOkresWaznosciKomunikatu.TabIndex = 110;
            // 
            // nudOkresWaznosciKomunikatu
            // 
            this.nudOkresWaznosciKomunikatu.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudOkresWaznosciKomunikatu.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudOkresWaznosciKomunikatu.Location = new System.Drawing.Point(240, 278);
            this.nudOkresWaznosciKomunikatu.Name = "nudOkresWaznosciKomunikatu";
            this.nudOkresWaznosciKomunikatu.Size = new System.Drawing.Size(80, 20);
            this.nudOkresWaznosciKomunikatu.Value = new decimal(new int[] { 10, 0, 0, 0});
            this.nudOkresWaznosciKomunikatu.TabIndex = 111;
            this.nudOkresWaznosciKomunikatu.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // grParametryRetransmisji
            // 
            this.grParametryRetransmisji.Controls.Add(this.cbMocNadajnika);
            this.grParametryRetransmisji.Controls.Add(this.labRKPmocnadajnika);
            this.grParametryRetransmisji.Controls.Add(this.nudOkresRetransmisji);
            this.grParametryRetransmisji.Controls.Add(this.labOkresRetransmisji);
            this.grParametryRetransmisji.Controls.Add(this.nudOkresPrzerwyWRetransmisji);
            this.grParametryRetransmisji.Controls.Add(this.labOkresPrzerwy);
            this.grParametryRetransmisji.Controls.Add(this.nudRetransmisjaDoGodziny);
            this.grParametryRetransmisji.Controls.Add(this.labDo);
            this.grParametryRetransmisji.Controls.Add(this.nudRetransmisjaOdGodziny);
            this.grParametryRetransmisji.Controls.Add(this.labGodziny);
            this.grParametryRetransmisji.Controls.Add(this.nudRetransmisjaDO);
            this.grParametryRetransmisji.Controls.Add(this.labDo3);
            this.grParametryRetransmisji.Controls.Add(this.nudRetransmisjaOD);
            this.grParametryRetransmisji.Controls.Add(this.labDniMiesiaca);
            this.grParametryRetransmisji.Controls.Add(this.cbRetransmisjadnitygodnia);
            this.grParametryRetransmisji.Controls.Add(this.labDniTygodnia);
            this.grParametryRetransmisji.Controls.Add(this.panel12);
            this.grParametryRetransmisji.Controls.Add(this.label24);
            this.grParametryRetransmisji.Controls.Add(this.labMiesiace2);
            this.grParametryRetransmisji.Location = new System.Drawing.Point(400, 195);
            this.grParametryRetransmisji.Name = "grParametryRetransmisji";
            this.grParametryRetransmisji.Size = new System.Drawing.Size(395, 305);
            this.grParametryRetransmisji.TabIndex = 112;
            // 
            // labMiesiace2
            // 
            this.labMiesiace2.Location = new System.Drawing.Point(10, 18);
            this.labMiesiace2.Name = "labMiesiace2";
            this.labMiesiace2.Size = new System.Drawing.Size(300, 18);
            this.labMiesiace2.TabIndex = 113;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(320, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(60, 18);
            this.label24.Text = "1-12";
            this.label24.TabIndex = 114;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.RetransmitMonth12);
            this.panel12.Controls.Add(this.RetransmitMonth11);
            this.panel12.Controls.Add(this.RetransmitMonth10);
            this.panel12.Controls.Add(this.RetransmitMonth9);
            this.panel12.Controls.Add(this.RetransmitMonth8);
            this.panel12.Controls.Add(this.RetransmitMonth7);
            this.panel12.Controls.Add(this.RetransmitMonth6);
            this.panel12.Controls.Add(this.RetransmitMonth5);
            this.panel12.Controls.Add(this.RetransmitMonth4);
            this.panel12.Controls.Add(this.RetransmitMonth3);
            this.panel12.Controls.Add(this.RetransmitMonth2);
            this.panel12.Controls.Add(this.RetransmitMonth1);
            this.panel12.Location = new System.Drawing.Point(8, 36);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(372, 48);
            this.panel12.TabIndex = 115;
            // 
            // RetransmitMonth1
            // 
            this.RetransmitMonth1.Location = new System.Drawing.Point(3, 2);
            this.RetransmitMonth1.Name = "RetransmitMonth1";
            this.RetransmitMonth1.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth1.Text = "I";
            this.RetransmitMonth1.UseVisualStyleBackColor = true;
            this.RetransmitMonth1.Checked = true;
            this.RetransmitMonth1.TabIndex = 116;
            this.RetransmitMonth1.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth2
            // 
            this.RetransmitMonth2.Location = new System.Drawing.Point(64, 2);
            this.RetransmitMonth2.Name = "RetransmitMonth2";
            this.RetransmitMonth2.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth2.Text = "II";
            this.RetransmitMonth2.UseVisualStyleBackColor = true;
            this.RetransmitMonth2.Checked = true;
            this.RetransmitMonth2.TabIndex = 117;
            this.RetransmitMonth2.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth3
            // 
            this.RetransmitMonth3.Location = new System.Drawing.Point(125, 2);
            this.RetransmitMonth3.Name = "RetransmitMonth3";
            this.RetransmitMonth3.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth3.Text = "III";
            this.RetransmitMonth3.UseVisualStyleBackColor = true;
            this.RetransmitMonth3.Checked = true;
            this.RetransmitMonth3.TabIndex = 118;
            this.RetransmitMonth3.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth4
            // 
            this.RetransmitMonth4.Location = new System.Drawing.Point(186, 2);
            this.RetransmitMonth4.Name = "RetransmitMonth4";
            this.RetransmitMonth4.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth4.Text = "IV";
            this.RetransmitMonth4.UseVisualStyleBackColor = true;
            this.RetransmitMonth4.Checked = true;
            this.RetransmitMonth4.TabIndex = 119;
            this.RetransmitMonth4.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth5
            // 
            this.RetransmitMonth5.Location = new System.Drawing.Point(247, 2);
            this.RetransmitMonth5.Name = "RetransmitMonth5";
            this.RetransmitMonth5.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth5.Text = "V";
            this.RetransmitMonth5.UseVisualStyleBackColor = true;
            this.RetransmitMonth5.Checked = true;
            this.RetransmitMonth5.TabIndex = 120;
            this.RetransmitMonth5.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth6
            // 
            this.RetransmitMonth6.Location = new System.Drawing.Point(308, 2);
            this.RetransmitMonth6.Name = "RetransmitMonth6";
            this.RetransmitMonth6.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth6.Text = "VI";
            this.RetransmitMonth6.UseVisualStyleBackColor = true;
            this.RetransmitMonth6.Checked = true;
            this.RetransmitMonth6.TabIndex = 121;
            this.RetransmitMonth6.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth7
            // 
            this.RetransmitMonth7.Location = new System.Drawing.Point(3, 25);
            this.RetransmitMonth7.Name = "RetransmitMonth7";
            this.RetransmitMonth7.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth7.Text = "VII";
            this.RetransmitMonth7.UseVisualStyleBackColor = true;
            this.RetransmitMonth7.Checked = true;
            this.RetransmitMonth7.TabIndex = 122;
            this.RetransmitMonth7.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth8
            // 
            this.RetransmitMonth8.Location = new System.Drawing.Point(64, 25);
            this.RetransmitMonth8.Name = "RetransmitMonth8";
            this.RetransmitMonth8.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth8.Text = "VIII";
            this.RetransmitMonth8.UseVisualStyleBackColor = true;
            this.RetransmitMonth8.Checked = true;
            this.RetransmitMonth8.TabIndex = 123;
            this.RetransmitMonth8.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth9
            // 
            this.RetransmitMonth9.Location = new System.Drawing.Point(125, 25);
            this.RetransmitMonth9.Name = "RetransmitMonth9";
            this.RetransmitMonth9.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth9.Text = "IX";
            this.RetransmitMonth9.UseVisualStyleBackColor = true;
            this.RetransmitMonth9.Checked = true;
            this.RetransmitMonth9.TabIndex = 124;
            this.RetransmitMonth9.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth10
            // 
            this.RetransmitMonth10.Location = new System.Drawing.Point(186, 25);
            this.RetransmitMonth10.Name = "RetransmitMonth10";
            this.RetransmitMonth10.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth10.Text = "X";
            this.RetransmitMonth10.UseVisualStyleBackColor = true;
            this.RetransmitMonth10.Checked = true;
            this.RetransmitMonth10.TabIndex = 125;
            this.RetransmitMonth10.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth11
            // 
            this.RetransmitMonth11.Location = new System.Drawing.Point(247, 25);
            this.RetransmitMonth11.Name = "RetransmitMonth11";
            this.RetransmitMonth11.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth11.Text = "XI";
            this.RetransmitMonth11.UseVisualStyleBackColor = true;
            this.RetransmitMonth11.Checked = true;
            this.RetransmitMonth11.TabIndex = 126;
            this.RetransmitMonth11.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // RetransmitMonth12
            // 
            this.RetransmitMonth12.Location = new System.Drawing.Point(308, 25);
            this.RetransmitMonth12.Name = "RetransmitMonth12";
            this.RetransmitMonth12.Size = new System.Drawing.Size(58, 20);
            this.RetransmitMonth12.Text = "XII";
            this.RetransmitMonth12.UseVisualStyleBackColor = true;
            this.RetransmitMonth12.Checked = true;
            this.RetransmitMonth12.TabIndex = 127;
            this.RetransmitMonth12.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labDniTygodnia
            // 
            this.labDniTygodnia.Location = new System.Drawing.Point(10, 92);
            this.labDniTygodnia.Name = "labDniTygodnia";
            this.labDniTygodnia.Size = new System.Drawing.Size(155, 18);
            this.labDniTygodnia.TabIndex = 128;
            // 
            // cbRetransmisjadnitygodnia
            // 
            this.cbRetransmisjadnitygodnia.Location = new System.Drawing.Point(170, 89);
            this.cbRetransmisjadnitygodnia.Name = "cbRetransmisjadnitygodnia";
            this.cbRetransmisjadnitygodnia.Size = new System.Drawing.Size(210, 21);
            this.cbRetransmisjadnitygodnia.FormattingEnabled = true;
            this.cbRetransmisjadnitygodnia.TabIndex = 129;
            this.cbRetransmisjadnitygodnia.SelectedIndexChanged += new System.EventHandler(this.cbRetransmisjadnitygodnia_SelectedIndexChanged);
            this.cbRetransmisjadnitygodnia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbRetransmisjaDniTygodniaEthernet_KeyPress);
            // 
            // labDniMiesiaca
            // 
            this.labDniMiesiaca.Location = new System.Drawing.Point(10, 120);
            this.labDniMiesiaca.Name = "labDniMiesiaca";
            this.labDniMiesiaca.Size = new System.Drawing.Size(155, 18);
            this.labDniMiesiaca.TabIndex = 130;
            // 
            // nudRetransmisjaOD
            // 
            this.nudRetransmisjaOD.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudRetransmisjaOD.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRetransmisjaOD.Location = new System.Drawing.Point(170, 118);
            this.nudRetransmisjaOD.Name = "nudRetransmisjaOD";
            this.nudRetransmisjaOD.Size = new System.Drawing.Size(50, 20);
            this.nudRetransmisjaOD.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRetransmisjaOD.TabIndex = 131;
            this.nudRetransmisjaOD.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labDo3
            // 
            this.labDo3.Location = new System.Drawing.Point(225, 120);
            this.labDo3.Name = "labDo3";
            this.labDo3.Size = new System.Drawing.Size(40, 18);
            this.labDo3.TabIndex = 132;
            // 
            // nudRetransmisjaDO
            // 
            this.nudRetransmisjaDO.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudRetransmisjaDO.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRetransmisjaDO.Location = new System.Drawing.Point(270, 118);
            this.nudRetransmisjaDO.Name = "nudRetransmisjaDO";
            this.nudRetransmisjaDO.Size = new System.Drawing.Size(50, 20);
            this.nudRetransmisjaDO.Value = new decimal(new int[] { 31, 0, 0, 0});
            this.nudRetransmisjaDO.TabIndex = 133;
            this.nudRetransmisjaDO.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labGodziny
            // 
            this.labGodziny.Location = new System.Drawing.Point(10, 148);
            this.labGodziny.Name = "labGodziny";
            this.labGodziny.Size = new System.Drawing.Size(155, 18);
            this.labGodziny.TabIndex = 134;
            // 
            // nudRetransmisjaOdGodziny
            // 
            this.nudRetransmisjaOdGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudRetransmisjaOdGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudRetransmisjaOdGodziny.Location = new System.Drawing.Point(170, 146);
            this.nudRetransmisjaOdGodziny.Name = "nudRetransmisjaOdGodziny";
            this.nudRetransmisjaOdGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudRetransmisjaOdGodziny.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudRetransmisjaOdGodziny.TabIndex = 135;
            this.nudRetransmisjaOdGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labDo
            // 
            this.labDo.Location = new System.Drawing.Point(225, 148);
            this.labDo.Name = "labDo";
            this.labDo.Size = new System.Drawing.Size(40, 18);
            this.labDo.TabIndex = 136;
            // 
            // nudRetransmisjaDoGodziny
            // 
            this.nudRetransmisjaDoGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudRetransmisjaDoGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudRetransmisjaDoGodziny.Location = new System.Drawing.Point(270, 146);
            this.nudRetransmisjaDoGodziny.Name = "nudRetransmisjaDoGodziny";
            this.nudRetransmisjaDoGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudRetransmisjaDoGodziny.Value = new decimal(new int[] { 24, 0, 0, 0});
            this.nudRetransmisjaDoGodziny.TabIndex = 137;
            this.nudRetransmisjaDoGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labOkresPrzerwy
            // 
            this.labOkresPrzerwy.Location = new System.Drawing.Point(10, 178);
            this.labOkresPrzerwy.Name = "labOkresPrzerwy";
            this.labOkresPrzerwy.Size = new System.Drawing.Size(225, 18);
            this.labOkresPrzerwy.TabIndex = 138;
            // 
            // nudOkresPrzerwyWRetransmisji
            // 
            this.nudOkresPrzerwyWRetransmisji.Maximum = new decimal(new int[] { 255996, 0, 0, 0});
            this.nudOkresPrzerwyWRetransmisji.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudOkresPrzerwyWRetransmisji.Location = new System.Drawing.Point(240, 176);
            this.nudOkresPrzerwyWRetransmisji.Name = "nudOkresPrzerwyWRetransmisji";
            this.nudOkresPrzerwyWRetransmisji.Size = new System.Drawing.Size(80, 20);
            this.nudOkresPrzerwyWRetransmisji.Value = new decimal(new int[] { 125, 0, 0, 0});
            this.nudOkresPrzerwyWRetransmisji.TabIndex = 139;
            this.nudOkresPrzerwyWRetransmisji.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labOkresRetransmisji
            // 
            this.labOkresRetransmisji.Location = new System.Drawing.Point(10, 204);
            this.labOkresRetransmisji.Name = "labOkresRetransmisji";
            this.labOkresRetransmisji.Size = new System.Drawing.Size(225, 18);
            this.labOkresRetransmisji.TabIndex = 140;
            // 
            // nudOkresRetransmisji
            // 
            this.nudOkresRetransmisji.Maximum = new decimal(new int[] { 131070, 0, 0, 0});
            this.nudOkresRetransmisji.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudOkresRetransmisji.Location = new System.Drawing.Point(240, 202);
            this.nudOkresRetransmisji.Name = "nudOkresRetransmisji";
            this.nudOkresRetransmisji.Size = new System.Drawing.Size(80, 20);
            this.nudOkresRetransmisji.Value = new decimal(new int[] { 120, 0, 0, 0});
            this.nudOkresRetransmisji.TabIndex = 141;
            this.nudOkresRetransmisji.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labRKPmocnadajnika
            // 
            this.labRKPmocnadajnika.Location = new System.Drawing.Point(10, 232);
            this.labRKPmocnadajnika.Name = "labRKPmocnadajnika";
            this.labRKPmocnadajnika.Size = new System.Drawing.Size(225, 18);
            this.labRKPmocnadajnika.Visible = false;
            this.labRKPmocnadajnika.TabIndex = 142;
            // 
            // cbMocNadajnika
            // 
            this.cbMocNadajnika.Items.AddRange(new object[] {
            "15 dBm",
            "14 dBm",
            "10 dBm",
            "7 dBm",
            "5 dBm",
            "0 dBm",
            "-6 dBm",
            "-11 dBm"});
            this.cbMocNadajnika.Location = new System.Drawing.Point(240, 229);
            this.cbMocNadajnika.Name = "cbMocNadajnika";
            this.cbMocNadajnika.Size = new System.Drawing.Size(100, 21);
            this.cbMocNadajnika.FormattingEnabled = true;
            this.cbMocNadajnika.Visible = false;
            this.cbMocNadajnika.Text = "15 dBm";
            this.cbMocNadajnika.TabIndex = 143;
            this.cbMocNadajnika.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbMocNadajnika_KeyPress);
            this.cbMocNadajnika.SelectedIndexChanged += new System.EventHandler(this.cbMocNadajnika_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btKasujKomunikaty);
            this.panel2.Controls.Add(this.btKonfigurujIR);
            this.panel2.Location = new System.Drawing.Point(5, 503);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(790, 40);
            this.panel2.TabIndex = 144;
            // 
            // btKonfigurujIR
            // 
            this.btKonfigurujIR.Location = new System.Drawing.Point(0, 2);
            this.btKonfigurujIR.Name = "btKonfigurujIR";
            this.btKonfigurujIR.Size = new System.Drawing.Size(250, 32);
            this.btKonfigurujIR.UseVisualStyleBackColor = true;
            this.btKonfigurujIR.TabIndex = 145;
            this.btKonfigurujIR.Click += new System.EventHandler(this.btKonfigurujIR_Click);
            // 
            // btKasujKomunikaty
            // 
            this.btKasujKomunikaty.Location = new System.Drawing.Point(260, 2);
            this.btKasujKomunikaty.Name = "btKasujKomunikaty";
            this.btKasujKomunikaty.Size = new System.Drawing.Size(250, 32);
            this.btKasujKomunikaty.UseVisualStyleBackColor = true;
            this.btKasujKomunikaty.TabIndex = 146;
            this.btKasujKomunikaty.Click += new System.EventHandler(this.btKasujKomunikaty_Click);
            // 
            // grParametryNasluchuEthernet
            // 
            this.grParametryNasluchuEthernet.Controls.Add(this.nudOkresNasluchuEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchOkresNasluchu);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudDlugoscOknaNasluchuEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchDlugoscOknaNasluchu);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchDoMinutyEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.label13);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchDoGodzinyEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchGodzinaDO);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchOdMinutyEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.label12);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchOdGodzinyEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchGodzinaOD);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchMinuta);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchGodzina);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchDOEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchDniMiesiacaDo);
            this.grParametryNasluchuEthernet.Controls.Add(this.nudNasluchODEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchDniMiesiaca);
            this.grParametryNasluchuEthernet.Controls.Add(this.cbNasluchDniTygodniaEthernet);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEthernetNasluchDniTygodnia);
            this.grParametryNasluchuEthernet.Controls.Add(this.panel14);
            this.grParametryNasluchuEthernet.Controls.Add(this.label28);
            this.grParametryNasluchuEthernet.Controls.Add(this.labEtherNasluchMiesiace);
            this.grParametryNasluchuEthernet.Controls.Add(this.chAktualizacjaParametrowEthernet_FE);
            this.grParametryNasluchuEthernet.Location = new System.Drawing.Point(5, 5);
            this.grParametryNasluchuEthernet.Name = "grParametryNasluchuEthernet";
            this.grParametryNasluchuEthernet.Size = new System.Drawing.Size(390, 282);
            this.grParametryNasluchuEthernet.TabIndex = 147;
            // 
            // chAktualizacjaParametrowEthernet_FE
            // 
            this.chAktualizacjaParametrowEthernet_FE.Location = new System.Drawing.Point(10, 16);
            this.chAktualizacjaParametrowEthernet_FE.Name = "chAktualizacjaParametrowEthernet_FE";
            this.chAktualizacjaParametrowEthernet_FE.Size = new System.Drawing.Size(370, 20);
            this.chAktualizacjaParametrowEthernet_FE.UseVisualStyleBackColor = true;
            this.chAktualizacjaParametrowEthernet_FE.TabIndex = 148;
            this.chAktualizacjaParametrowEthernet_FE.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowEthernet_CheckedChanged);
            // 
            // labEtherNasluchMiesiace
            // 
            this.labEtherNasluchMiesiace.Location = new System.Drawing.Point(10, 38);
            this.labEtherNasluchMiesiace.Name = "labEtherNasluchMiesiace";
            this.labEtherNasluchMiesiace.Size = new System.Drawing.Size(300, 18);
            this.labEtherNasluchMiesiace.TabIndex = 149;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(320, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(60, 18);
            this.label28.Text = "1-12";
            this.label28.TabIndex = 150;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.EthernetListenMonth12);
            this.panel14.Controls.Add(this.EthernetListenMonth11);
            this.panel14.Controls.Add(this.EthernetListenMonth10);
            this.panel14.Controls.Add(this.EthernetListenMonth9);
            this.panel14.Controls.Add(this.EthernetListenMonth8);
            this.panel14.Controls.Add(this.EthernetListenMonth7);
            this.panel14.Controls.Add(this.EthernetListenMonth6);
            this.panel14.Controls.Add(this.EthernetListenMonth5);
            this.panel14.Controls.Add(this.EthernetListenMonth4);
            this.panel14.Controls.Add(this.EthernetListenMonth3);
            this.panel14.Controls.Add(this.EthernetListenMonth2);
            this.panel14.Controls.Add(this.EthernetListenMonth1);
            this.panel14.Location = new System.Drawing.Point(8, 56);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(372, 48);
            this.panel14.TabIndex = 151;
            // 
            // EthernetListenMonth1
            // 
            this.EthernetListenMonth1.Location = new System.Drawing.Point(3, 2);
            this.EthernetListenMonth1.Name = "EthernetListenMonth1";
            this.EthernetListenMonth1.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth1.Text = "I";
            this.EthernetListenMonth1.UseVisualStyleBackColor = true;
            this.EthernetListenMonth1.Checked = true;
            this.EthernetListenMonth1.TabIndex = 152;
            this.EthernetListenMonth1.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth2
            // 
            this.EthernetListenMonth2.Location = new System.Drawing.Point(64, 2);
            this.EthernetListenMonth2.Name = "EthernetListenMonth2";
            this.EthernetListenMonth2.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth2.Text = "II";
            this.EthernetListenMonth2.UseVisualStyleBackColor = true;
            this.EthernetListenMonth2.Checked = true;
            this.EthernetListenMonth2.TabIndex = 153;
            this.EthernetListenMonth2.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth3
            // 
            this.EthernetListenMonth3.Location = new System.Drawing.Point(125, 2);
            this.EthernetListenMonth3.Name = "EthernetListenMonth3";
            this.EthernetListenMonth3.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth3.Text = "III";
            this.EthernetListenMonth3.UseVisualStyleBackColor = true;
            this.EthernetListenMonth3.Checked = true;
            this.EthernetListenMonth3.TabIndex = 154;
            this.EthernetListenMonth3.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth4
            // 
            this.EthernetListenMonth4.Location = new System.Drawing.Point(186, 2);
            this.EthernetListenMonth4.Name = "EthernetListenMonth4";
            this.EthernetListenMonth4.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth4.Text = "IV";
            this.EthernetListenMonth4.UseVisualStyleBackColor = true;
            this.EthernetListenMonth4.Checked = true;
            this.EthernetListenMonth4.TabIndex = 155;
            this.EthernetListenMonth4.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth5
            // 
            this.EthernetListenMonth5.Location = new System.Drawing.Point(247, 2);
            this.EthernetListenMonth5.Name = "EthernetListenMonth5";
            this.EthernetListenMonth5.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth5.Text = "V";
            this.EthernetListenMonth5.UseVisualStyleBackColor = true;
            this.EthernetListenMonth5.Checked = true;
            this.EthernetListenMonth5.TabIndex = 156;
            this.EthernetListenMonth5.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth6
            // 
            this.EthernetListenMonth6.Location = new System.Drawing.Point(308, 2);
            this.EthernetListenMonth6.Name = "EthernetListenMonth6";
            this.EthernetListenMonth6.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth6.Text = "VI";
            this.EthernetListenMonth6.UseVisualStyleBackColor = true;
            this.EthernetListenMonth6.Checked = true;
            this.EthernetListenMonth6.TabIndex = 157;
            this.EthernetListenMonth6.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth7
            // 
            this.EthernetListenMonth7.Location = new System.Drawing.Point(3, 25);
            this.EthernetListenMonth7.Name = "EthernetListenMonth7";
            this.EthernetListenMonth7.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth7.Text = "VII";
            this.EthernetListenMonth7.UseVisualStyleBackColor = true;
            this.EthernetListenMonth7.Checked = true;
            this.EthernetListenMonth7.TabIndex = 158;
            this.EthernetListenMonth7.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth8
            // 
            this.EthernetListenMonth8.Location = new System.Drawing.Point(64, 25);
            this.EthernetListenMonth8.Name = "EthernetListenMonth8";
            this.EthernetListenMonth8.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth8.Text = "VIII";
            this.EthernetListenMonth8.UseVisualStyleBackColor = true;
            this.EthernetListenMonth8.Checked = true;
            this.EthernetListenMonth8.TabIndex = 159;
            this.EthernetListenMonth8.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth9
            // 
            this.EthernetListenMonth9.Location = new System.Drawing.Point(125, 25);
            this.EthernetListenMonth9.Name = "EthernetListenMonth9";
            this.EthernetListenMonth9.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth9.Text = "IX";
            this.EthernetListenMonth9.UseVisualStyleBackColor = true;
            this.EthernetListenMonth9.Checked = true;
            this.EthernetListenMonth9.TabIndex = 160;
            this.EthernetListenMonth9.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth10
            // 
            this.EthernetListenMonth10.Location = new System.Drawing.Point(186, 25);
            this.EthernetListenMonth10.Name = "EthernetListenMonth10";
            this.EthernetListenMonth10.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth10.Text = "X";
            this.EthernetListenMonth10.UseVisualStyleBackColor = true;
            this.EthernetListenMonth10.Checked = true;
            this.EthernetListenMonth10.TabIndex = 161;
            this.EthernetListenMonth10.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth11
            // 
            this.EthernetListenMonth11.Location = new System.Drawing.Point(247, 25);
            this.EthernetListenMonth11.Name = "EthernetListenMonth11";
            this.EthernetListenMonth11.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth11.Text = "XI";
            this.EthernetListenMonth11.UseVisualStyleBackColor = true;
            this.EthernetListenMonth11.Checked = true;
            this.EthernetListenMonth11.TabIndex = 162;
            this.EthernetListenMonth11.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetListenMonth12
            // 
            this.EthernetListenMonth12.Location = new System.Drawing.Point(308, 25);
            this.EthernetListenMonth12.Name = "EthernetListenMonth12";
            this.EthernetListenMonth12.Size = new System.Drawing.Size(58, 20);
            this.EthernetListenMonth12.Text = "XII";
            this.EthernetListenMonth12.UseVisualStyleBackColor = true;
            this.EthernetListenMonth12.Checked = true;
            this.EthernetListenMonth12.TabIndex = 163;
            this.EthernetListenMonth12.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labEthernetNasluchDniTygodnia
            // 
            this.labEthernetNasluchDniTygodnia.Location = new System.Drawing.Point(10, 111);
            this.labEthernetNasluchDniTygodnia.Name = "labEthernetNasluchDniTygodnia";
            this.labEthernetNasluchDniTygodnia.Size = new System.Drawing.Size(155, 18);
            this.labEthernetNasluchDniTygodnia.TabIndex = 164;
            // 
            // cbNasluchDniTygodniaEthernet
            // 
            this.cbNasluchDniTygodniaEthernet.Location = new System.Drawing.Point(170, 108);
            this.cbNasluchDniTygodniaEthernet.Name = "cbNasluchDniTygodniaEthernet";
            this.cbNasluchDniTygodniaEthernet.Size = new System.Drawing.Size(210, 21);
            this.cbNasluchDniTygodniaEthernet.FormattingEnabled = true;
            this.cbNasluchDniTygodniaEthernet.TabIndex = 165;
            this.cbNasluchDniTygodniaEthernet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbNasluchDniTygodniaEthernet_KeyPress);
            // 
            // labEthernetNasluchDniMiesiaca
            // 
            this.labEthernetNasluchDniMiesiaca.Location = new System.Drawing.Point(10, 138);
            this.labEthernetNasluchDniMiesiaca.Name = "labEthernetNasluchDniMiesiaca";
            this.labEthernetNasluchDniMiesiaca.Size = new System.Drawing.Size(155, 18);
            this.labEthernetNasluchDniMiesiaca.TabIndex = 166;
            // 
            // nudNasluchODEthernet
            // 
            this.nudNasluchODEthernet.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchODEthernet.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchODEthernet.Location = new System.Drawing.Point(170, 136);
            this.nudNasluchODEthernet.Name = "nudNasluchODEthernet";
            this.nudNasluchODEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchODEthernet.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchODEthernet.TabIndex = 167;
            this.nudNasluchODEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetNasluchDniMiesiacaDo
            // 
            this.labEthernetNasluchDniMiesiacaDo.Location = new System.Drawing.Point(225, 138);
            this.labEthernetNasluchDniMiesiacaDo.Name = "labEthernetNasluchDniMiesiacaDo";
            this.labEthernetNasluchDniMiesiacaDo.Size = new System.Drawing.Size(40, 18);
            this.labEthernetNasluchDniMiesiacaDo.TabIndex = 168;
            // 
            // nudNasluchDOEthernet
            // 
            this.nudNasluchDOEthernet.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchDOEthernet.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudNasluchDOEthernet.Location = new System.Drawing.Point(270, 136);
            this.nudNasluchDOEthernet.Name = "nudNasluchDOEthernet";
            this.nudNasluchDOEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDOEthernet.Value = new decimal(new int[] { 31, 0, 0, 0});
            this.nudNasluchDOEthernet.TabIndex = 169;
            this.nudNasluchDOEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetNasluchGodzina
            // 
            this.labEthernetNasluchGodzina.Location = new System.Drawing.Point(170, 160);
            this.labEthernetNasluchGodzina.Name = "labEthernetNasluchGodzina";
            this.labEthernetNasluchGodzina.Size = new System.Drawing.Size(55, 18);
            this.labEthernetNasluchGodzina.TabIndex = 170;
            // 
            // labEthernetNasluchMinuta
            // 
            this.labEthernetNasluchMinuta.Location = new System.Drawing.Point(240, 160);
            this.labEthernetNasluchMinuta.Name = "labEthernetNasluchMinuta";
            this.labEthernetNasluchMinuta.Size = new System.Drawing.Size(80, 18);
            this.labEthernetNasluchMinuta.TabIndex = 171;
            // 
            // labEthernetNasluchGodzinaOD
            // 
            this.labEthernetNasluchGodzinaOD.Location = new System.Drawing.Point(10, 182);
            this.labEthernetNasluchGodzinaOD.Name = "labEthernetNasluchGodzinaOD";
            this.labEthernetNasluchGodzinaOD.Size = new System.Drawing.Size(155, 18);
            this.labEthernetNasluchGodzinaOD.TabIndex = 172;
            // 
            // nudNasluchOdGodzinyEthernet
            // 
            this.nudNasluchOdGodzinyEthernet.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudNasluchOdGodzinyEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdGodzinyEthernet.Location = new System.Drawing.Point(170, 180);
            this.nudNasluchOdGodzinyEthernet.Name = "nudNasluchOdGodzinyEthernet";
            this.nudNasluchOdGodzinyEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchOdGodzinyEthernet.Value = new decimal(new int[] { 8, 0, 0, 0});
            this.nudNasluchOdGodzinyEthernet.TabIndex = 173;
            this.nudNasluchOdGodzinyEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(224, 182);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(12, 18);
            this.label12.Text = ":";
            this.label12.TabIndex = 174;
            // 
            // nudNasluchOdMinutyEthernet
            // 
            this.nudNasluchOdMinutyEthernet.Maximum = new decimal(new int[] { 59, 0, 0, 0});
            this.nudNasluchOdMinutyEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdMinutyEthernet.Location = new System.Drawing.Point(240, 180);
            this.nudNasluchOdMinutyEthernet.Name = "nudNasluchOdMinutyEthernet";
            this.nudNasluchOdMinutyEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchOdMinutyEthernet.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchOdMinutyEthernet.TabIndex = 175;
            this.nudNasluchOdMinutyEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetNasluchGodzinaDO
            // 
            this.labEthernetNasluchGodzinaDO.Location = new System.Drawing.Point(10, 206);
            this.labEthernetNasluchGodzinaDO.Name = "labEthernetNasluchGodzinaDO";
            this.labEthernetNasluchGodzinaDO.Size = new System.Drawing.Size(155, 18);
            this.labEthernetNasluchGodzinaDO.TabIndex = 176;
            // 
            // nudNasluchDoGodzinyEthernet
            // 
            this.nudNasluchDoGodzinyEthernet.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudNasluchDoGodzinyEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoGodzinyEthernet.Location = new System.Drawing.Point(170, 204);
            this.nudNasluchDoGodzinyEthernet.Name = "nudNasluchDoGodzinyEthernet";
            this.nudNasluchDoGodzinyEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDoGodzinyEthernet.Value = new decimal(new int[] { 16, 0, 0, 0});
            this.nudNasluchDoGodzinyEthernet.TabIndex = 177;
            this.nudNasluchDoGodzinyEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(224, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(12, 18);
            this.label13.Text = ":";
            this.label13.TabIndex = 178;
            // 
            // nudNasluchDoMinutyEthernet
            // 
            this.nudNasluchDoMinutyEthernet.Maximum = new decimal(new int[] { 59, 0, 0, 0});
            this.nudNasluchDoMinutyEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoMinutyEthernet.Location = new System.Drawing.Point(240, 204);
            this.nudNasluchDoMinutyEthernet.Name = "nudNasluchDoMinutyEthernet";
            this.nudNasluchDoMinutyEthernet.Size = new System.Drawing.Size(50, 20);
            this.nudNasluchDoMinutyEthernet.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudNasluchDoMinutyEthernet.TabIndex = 179;
            this.nudNasluchDoMinutyEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetNasluchDlugoscOknaNasluchu
            // 
            this.labEthernetNasluchDlugoscOknaNasluchu.Location = new System.Drawing.Point(10, 232);
            this.labEthernetNasluchDlugoscOknaNasluchu.Name = "labEthernetNasluchDlugoscOknaNasluchu";
            this.labEthernetNasluchDlugoscOknaNasluchu.Size = new System.Drawing.Size(225, 18);
            this.labEthernetNasluchDlugoscOknaNasluchu.TabIndex = 180;
            // 
            // nudDlugoscOknaNasluchuEthernet
            // 
            this.nudDlugoscOknaNasluchuEthernet.Maximum = new decimal(new int[] { 131070, 0, 0, 0});
            this.nudDlugoscOknaNasluchuEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudDlugoscOknaNasluchuEthernet.Location = new System.Drawing.Point(240, 230);
            this.nudDlugoscOknaNasluchuEthernet.Name = "nudDlugoscOknaNasluchuEthernet";
            this.nudDlugoscOknaNasluchuEthernet.Size = new System.Drawing.Size(80, 20);
            this.nudDlugoscOknaNasluchuEthernet.Value = new decimal(new int[] { 30, 0, 0, 0});
            this.nudDlugoscOknaNasluchuEthernet.TabIndex = 181;
            this.nudDlugoscOknaNasluchuEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetNasluchOkresNasluchu
            // 
            this.labEthernetNasluchOkresNasluchu.Location = new System.Drawing.Point(10, 256);
            this.labEthernetNasluchOkresNasluchu.Name = "labEthernetNasluchOkresNasluchu";
            this.labEthernetNasluchOkresNasluchu.Size = new System.Drawing.Size(225, 18);
            this.labEthernetNasluchOkresNasluchu.TabIndex = 182;
            // 
            // nudOkresNasluchuEthernet
            // 
            this.nudOkresNasluchuEthernet.Maximum = new decimal(new int[] { 2184, 0, 0, 0});
            this.nudOkresNasluchuEthernet.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudOkresNasluchuEthernet.Location = new System.Drawing.Point(240, 254);
            this.nudOkresNasluchuEthernet.Name = "nudOkresNasluchuEthernet";
            this.nudOkresNasluchuEthernet.Size = new System.Drawing.Size(80, 20);
            this.nudOkresNasluchuEthernet.Value = new decimal(new int[] { 10, 0, 0, 0});
            this.nudOkresNasluchuEthernet.TabIndex = 183;
            this.nudOkresNasluchuEthernet.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // grParametryTransmisjiEthernet
            // 
            this.grParametryTransmisjiEthernet.Controls.Add(this.nudTransmisjaEthernetOkres);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaOkresTransmisji);
            this.grParametryTransmisjiEthernet.Controls.Add(this.nudTransmisjaEthernetDoGodziny);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaGodzinyDO);
            this.grParametryTransmisjiEthernet.Controls.Add(this.nudTransmisjaEthernetOdGodziny);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaGodziny);
            this.grParametryTransmisjiEthernet.Controls.Add(this.nudTransmisjaEthernetDO);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaDniMiesiacaDO);
            this.grParametryTransmisjiEthernet.Controls.Add(this.nudTransmisjaEthernetOD);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaDniMiesiaca);
            this.grParametryTransmisjiEthernet.Controls.Add(this.cbRetransmisjaDniTygodniaEthernet);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaDniTygodnia);
            this.grParametryTransmisjiEthernet.Controls.Add(this.panel15);
            this.grParametryTransmisjiEthernet.Controls.Add(this.label38);
            this.grParametryTransmisjiEthernet.Controls.Add(this.labEthernetTransmisjaMiesiace);
            this.grParametryTransmisjiEthernet.Location = new System.Drawing.Point(400, 5);
            this.grParametryTransmisjiEthernet.Name = "grParametryTransmisjiEthernet";
            this.grParametryTransmisjiEthernet.Size = new System.Drawing.Size(395, 282);
            this.grParametryTransmisjiEthernet.TabIndex = 184;
            // 
            // labEthernetTransmisjaMiesiace
            // 
            this.labEthernetTransmisjaMiesiace.Location = new System.Drawing.Point(10, 18);
            this.labEthernetTransmisjaMiesiace.Name = "labEthernetTransmisjaMiesiace";
            this.labEthernetTransmisjaMiesiace.Size = new System.Drawing.Size(300, 18);
            this.labEthernetTransmisjaMiesiace.TabIndex = 185;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(320, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(60, 18);
            this.label38.Text = "1-12";
            this.label38.TabIndex = 186;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.EthernetRetransmitMonth12);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth11);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth10);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth9);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth8);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth7);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth6);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth5);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth4);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth3);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth2);
            this.panel15.Controls.Add(this.EthernetRetransmitMonth1);
            this.panel15.Location = new System.Drawing.Point(8, 36);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(372, 48);
            this.panel15.TabIndex = 187;
            // 
            // EthernetRetransmitMonth1
            // 
            this.EthernetRetransmitMonth1.Location = new System.Drawing.Point(3, 2);
            this.EthernetRetransmitMonth1.Name = "EthernetRetransmitMonth1";
            this.EthernetRetransmitMonth1.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth1.Text = "I";
            this.EthernetRetransmitMonth1.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth1.Checked = true;
            this.EthernetRetransmitMonth1.TabIndex = 188;
            this.EthernetRetransmitMonth1.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth2
            // 
            this.EthernetRetransmitMonth2.Location = new System.Drawing.Point(64, 2);
            this.EthernetRetransmitMonth2.Name = "EthernetRetransmitMonth2";
            this.EthernetRetransmitMonth2.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth2.Text = "II";
            this.EthernetRetransmitMonth2.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth2.Checked = true;
            this.EthernetRetransmitMonth2.TabIndex = 189;
            this.EthernetRetransmitMonth2.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth3
            // 
            this.EthernetRetransmitMonth3.Location = new System.Drawing.Point(125, 2);
            this.EthernetRetransmitMonth3.Name = "EthernetRetransmitMonth3";
            this.EthernetRetransmitMonth3.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth3.Text = "III";
            this.EthernetRetransmitMonth3.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth3.Checked = true;
            this.EthernetRetransmitMonth3.TabIndex = 190;
            this.EthernetRetransmitMonth3.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth4
            // 
            this.EthernetRetransmitMonth4.Location = new System.Drawing.Point(186, 2);
            this.EthernetRetransmitMonth4.Name = "EthernetRetransmitMonth4";
            this.EthernetRetransmitMonth4.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth4.Text = "IV";
            this.EthernetRetransmitMonth4.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth4.Checked = true;
            this.EthernetRetransmitMonth4.TabIndex = 191;
            this.EthernetRetransmitMonth4.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth5
            // 
            this.EthernetRetransmitMonth5.Location = new System.Drawing.Point(247, 2);
            this.EthernetRetransmitMonth5.Name = "EthernetRetransmitMonth5";
            this.EthernetRetransmitMonth5.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth5.Text = "V";
            this.EthernetRetransmitMonth5.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth5.Checked = true;
            this.EthernetRetransmitMonth5.TabIndex = 192;
            this.EthernetRetransmitMonth5.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth6
            // 
            this.EthernetRetransmitMonth6.Location = new System.Drawing.Point(308, 2);
            this.EthernetRetransmitMonth6.Name = "EthernetRetransmitMonth6";
            this.EthernetRetransmitMonth6.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth6.Text = "VI";
            this.EthernetRetransmitMonth6.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth6.Checked = true;
            this.EthernetRetransmitMonth6.TabIndex = 193;
            this.EthernetRetransmitMonth6.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth7
            // 
            this.EthernetRetransmitMonth7.Location = new System.Drawing.Point(3, 25);
            this.EthernetRetransmitMonth7.Name = "EthernetRetransmitMonth7";
            this.EthernetRetransmitMonth7.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth7.Text = "VII";
            this.EthernetRetransmitMonth7.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth7.Checked = true;
            this.EthernetRetransmitMonth7.TabIndex = 194;
            this.EthernetRetransmitMonth7.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth8
            // 
            this.EthernetRetransmitMonth8.Location = new System.Drawing.Point(64, 25);
            this.EthernetRetransmitMonth8.Name = "EthernetRetransmitMonth8";
            this.EthernetRetransmitMonth8.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth8.Text = "VIII";
            this.EthernetRetransmitMonth8.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth8.Checked = true;
            this.EthernetRetransmitMonth8.TabIndex = 195;
            this.EthernetRetransmitMonth8.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth9
            // 
            this.EthernetRetransmitMonth9.Location = new System.Drawing.Point(125, 25);
            this.EthernetRetransmitMonth9.Name = "EthernetRetransmitMonth9";
            this.EthernetRetransmitMonth9.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth9.Text = "IX";
            this.EthernetRetransmitMonth9.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth9.Checked = true;
            this.EthernetRetransmitMonth9.TabIndex = 196;
            this.EthernetRetransmitMonth9.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth10
            // 
            this.EthernetRetransmitMonth10.Location = new System.Drawing.Point(186, 25);
            this.EthernetRetransmitMonth10.Name = "EthernetRetransmitMonth10";
            this.EthernetRetransmitMonth10.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth10.Text = "X";
            this.EthernetRetransmitMonth10.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth10.Checked = true;
            this.EthernetRetransmitMonth10.TabIndex = 197;
            this.EthernetRetransmitMonth10.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth11
            // 
            this.EthernetRetransmitMonth11.Location = new System.Drawing.Point(247, 25);
            this.EthernetRetransmitMonth11.Name = "EthernetRetransmitMonth11";
            this.EthernetRetransmitMonth11.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth11.Text = "XI";
            this.EthernetRetransmitMonth11.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth11.Checked = true;
            this.EthernetRetransmitMonth11.TabIndex = 198;
            this.EthernetRetransmitMonth11.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // EthernetRetransmitMonth12
            // 
            this.EthernetRetransmitMonth12.Location = new System.Drawing.Point(308, 25);
            this.EthernetRetransmitMonth12.Name = "EthernetRetransmitMonth12";
            this.EthernetRetransmitMonth12.Size = new System.Drawing.Size(58, 20);
            this.EthernetRetransmitMonth12.Text = "XII";
            this.EthernetRetransmitMonth12.UseVisualStyleBackColor = true;
            this.EthernetRetransmitMonth12.Checked = true;
            this.EthernetRetransmitMonth12.TabIndex = 199;
            this.EthernetRetransmitMonth12.CheckedChanged += new System.EventHandler(this.chAktualizacjaParametrowPracy_CheckedChanged);
            // 
            // labEthernetTransmisjaDniTygodnia
            // 
            this.labEthernetTransmisjaDniTygodnia.Location = new System.Drawing.Point(10, 92);
            this.labEthernetTransmisjaDniTygodnia.Name = "labEthernetTransmisjaDniTygodnia";
            this.labEthernetTransmisjaDniTygodnia.Size = new System.Drawing.Size(155, 18);
            this.labEthernetTransmisjaDniTygodnia.TabIndex = 200;
            // 
            // cbRetransmisjaDniTygodniaEthernet
            // 
            this.cbRetransmisjaDniTygodniaEthernet.Location = new System.Drawing.Point(170, 89);
            this.cbRetransmisjaDniTygodniaEthernet.Name = "cbRetransmisjaDniTygodniaEthernet";
            this.cbRetransmisjaDniTygodniaEthernet.Size = new System.Drawing.Size(210, 21);
            this.cbRetransmisjaDniTygodniaEthernet.FormattingEnabled = true;
            this.cbRetransmisjaDniTygodniaEthernet.TabIndex = 201;
            this.cbRetransmisjaDniTygodniaEthernet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbRetransmisjaDniTygodniaEthernet_KeyPress);
            // 
            // labEthernetTransmisjaDniMiesiaca
            // 
            this.labEthernetTransmisjaDniMiesiaca.Location = new System.Drawing.Point(10, 120);
            this.labEthernetTransmisjaDniMiesiaca.Name = "labEthernetTransmisjaDniMiesiaca";
            this.labEthernetTransmisjaDniMiesiaca.Size = new System.Drawing.Size(155, 18);
            this.labEthernetTransmisjaDniMiesiaca.TabIndex = 202;
            // 
            // nudTransmisjaEthernetOD
            // 
            this.nudTransmisjaEthernetOD.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudTransmisjaEthernetOD.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudTransmisjaEthernetOD.Location = new System.Drawing.Point(170, 118);
            this.nudTransmisjaEthernetOD.Name = "nudTransmisjaEthernetOD";
            this.nudTransmisjaEthernetOD.Size = new System.Drawing.Size(50, 20);
            this.nudTransmisjaEthernetOD.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudTransmisjaEthernetOD.TabIndex = 203;
            this.nudTransmisjaEthernetOD.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetTransmisjaDniMiesiacaDO
            // 
            this.labEthernetTransmisjaDniMiesiacaDO.Location = new System.Drawing.Point(225, 120);
            this.labEthernetTransmisjaDniMiesiacaDO.Name = "labEthernetTransmisjaDniMiesiacaDO";
            this.labEthernetTransmisjaDniMiesiacaDO.Size = new System.Drawing.Size(40, 18);
            this.labEthernetTransmisjaDniMiesiacaDO.TabIndex = 204;
            // 
            // nudTransmisjaEthernetDO
            // 
            this.nudTransmisjaEthernetDO.Maximum = new decimal(new int[] { 31, 0, 0, 0});
            this.nudTransmisjaEthernetDO.Minimum = new decimal(new int[] { 1, 0, 0, 0});
            this.nudTransmisjaEthernetDO.Location = new System.Drawing.Point(270, 118);
            this.nudTransmisjaEthernetDO.Name = "nudTransmisjaEthernetDO";
            this.nudTransmisjaEthernetDO.Size = new System.Drawing.Size(50, 20);
            this.nudTransmisjaEthernetDO.Value = new decimal(new int[] { 31, 0, 0, 0});
            this.nudTransmisjaEthernetDO.TabIndex = 205;
            this.nudTransmisjaEthernetDO.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetTransmisjaGodziny
            // 
            this.labEthernetTransmisjaGodziny.Location = new System.Drawing.Point(10, 148);
            this.labEthernetTransmisjaGodziny.Name = "labEthernetTransmisjaGodziny";
            this.labEthernetTransmisjaGodziny.Size = new System.Drawing.Size(155, 18);
            this.labEthernetTransmisjaGodziny.TabIndex = 206;
            // 
            // nudTransmisjaEthernetOdGodziny
            // 
            this.nudTransmisjaEthernetOdGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudTransmisjaEthernetOdGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudTransmisjaEthernetOdGodziny.Location = new System.Drawing.Point(170, 146);
            this.nudTransmisjaEthernetOdGodziny.Name = "nudTransmisjaEthernetOdGodziny";
            this.nudTransmisjaEthernetOdGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudTransmisjaEthernetOdGodziny.Value = new decimal(new int[] { 1, 0, 0, 0});
            this.nudTransmisjaEthernetOdGodziny.TabIndex = 207;
            this.nudTransmisjaEthernetOdGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetTransmisjaGodzinyDO
            // 
            this.labEthernetTransmisjaGodzinyDO.Location = new System.Drawing.Point(225, 148);
            this.labEthernetTransmisjaGodzinyDO.Name = "labEthernetTransmisjaGodzinyDO";
            this.labEthernetTransmisjaGodzinyDO.Size = new System.Drawing.Size(40, 18);
            this.labEthernetTransmisjaGodzinyDO.TabIndex = 208;
            // 
            // nudTransmisjaEthernetDoGodziny
            // 
            this.nudTransmisjaEthernetDoGodziny.Maximum = new decimal(new int[] { 24, 0, 0, 0});
            this.nudTransmisjaEthernetDoGodziny.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudTransmisjaEthernetDoGodziny.Location = new System.Drawing.Point(270, 146);
            this.nudTransmisjaEthernetDoGodziny.Name = "nudTransmisjaEthernetDoGodziny";
            this.nudTransmisjaEthernetDoGodziny.Size = new System.Drawing.Size(50, 20);
            this.nudTransmisjaEthernetDoGodziny.Value = new decimal(new int[] { 24, 0, 0, 0});
            this.nudTransmisjaEthernetDoGodziny.TabIndex = 209;
            this.nudTransmisjaEthernetDoGodziny.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labEthernetTransmisjaOkresTransmisji
            // 
            this.labEthernetTransmisjaOkresTransmisji.Location = new System.Drawing.Point(10, 178);
            this.labEthernetTransmisjaOkresTransmisji.Name = "labEthernetTransmisjaOkresTransmisji";
            this.labEthernetTransmisjaOkresTransmisji.Size = new System.Drawing.Size(225, 18);
            this.labEthernetTransmisjaOkresTransmisji.TabIndex = 210;
            // 
            // nudTransmisjaEthernetOkres
            // 
            this.nudTransmisjaEthernetOkres.Maximum = new decimal(new int[] { 131070, 0, 0, 0});
            this.nudTransmisjaEthernetOkres.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudTransmisjaEthernetOkres.Location = new System.Drawing.Point(240, 176);
            this.nudTransmisjaEthernetOkres.Name = "nudTransmisjaEthernetOkres";
            this.nudTransmisjaEthernetOkres.Size = new System.Drawing.Size(80, 20);
            this.nudTransmisjaEthernetOkres.Value = new decimal(new int[] { 120, 0, 0, 0});
            this.nudTransmisjaEthernetOkres.TabIndex = 211;
            this.nudTransmisjaEthernetOkres.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // grParametrySieci
            // 
            this.grParametrySieci.Controls.Add(this.tbDomainName);
            this.grParametrySieci.Controls.Add(this.labDomainName);
            this.grParametrySieci.Controls.Add(this.tbPoint);
            this.grParametrySieci.Controls.Add(this.labPoint);
            this.grParametrySieci.Controls.Add(this.nudMask_D);
            this.grParametrySieci.Controls.Add(this.nudMask_C);
            this.grParametrySieci.Controls.Add(this.nudMask_B);
            this.grParametrySieci.Controls.Add(this.nudMask_A);
            this.grParametrySieci.Controls.Add(this.labMask);
            this.grParametrySieci.Controls.Add(this.nudGatewayIP_D);
            this.grParametrySieci.Controls.Add(this.nudGatewayIP_C);
            this.grParametrySieci.Controls.Add(this.nudGatewayIP_B);
            this.grParametrySieci.Controls.Add(this.nudGatewayIP_A);
            this.grParametrySieci.Controls.Add(this.labGatewayIP);
            this.grParametrySieci.Controls.Add(this.nudHostIP_Port);
            this.grParametrySieci.Controls.Add(this.nudHostIP_D);
            this.grParametrySieci.Controls.Add(this.nudHostIP_C);
            this.grParametrySieci.Controls.Add(this.nudHostIP_B);
            this.grParametrySieci.Controls.Add(this.nudHostIP_A);
            this.grParametrySieci.Controls.Add(this.labHostIP);
            this.grParametrySieci.Controls.Add(this.nudMikroKONIP_Port);
            this.grParametrySieci.Controls.Add(this.nudMikroKONIP_D);
            this.grParametrySieci.Controls.Add(this.nudMikroKONIP_C);
            this.grParametrySieci.Controls.Add(this.nudMikroKONIP_B);
            this.grParametrySieci.Controls.Add(this.nudMikroKONIP_A);
            this.grParametrySieci.Controls.Add(this.labMicroconIP);
            this.grParametrySieci.Controls.Add(this.chDHCP);
            this.grParametrySieci.Controls.Add(this.chAktualizacjaEthernetAdresy_FF);
            this.grParametrySieci.Location = new System.Drawing.Point(5, 290);
            this.grParametrySieci.Name = "grParametrySieci";
            this.grParametrySieci.Size = new System.Drawing.Size(790, 200);
            this.grParametrySieci.Text = "Ethernet";
            this.grParametrySieci.TabIndex = 212;
            // 
            // chAktualizacjaEthernetAdresy_FF
            // 
            this.chAktualizacjaEthernetAdresy_FF.Location = new System.Drawing.Point(10, 18);
            this.chAktualizacjaEthernetAdresy_FF.Name = "chAktualizacjaEthernetAdresy_FF";
            this.chAktualizacjaEthernetAdresy_FF.Size = new System.Drawing.Size(370, 20);
            this.chAktualizacjaEthernetAdresy_FF.UseVisualStyleBackColor = true;
            this.chAktualizacjaEthernetAdresy_FF.TabIndex = 213;
            this.chAktualizacjaEthernetAdresy_FF.CheckedChanged += new System.EventHandler(this.chAktualizacjaEthernetAdresy_CheckedChanged);
            // 
            // chDHCP
            // 
            this.chDHCP.Location = new System.Drawing.Point(400, 18);
            this.chDHCP.Name = "chDHCP";
            this.chDHCP.Size = new System.Drawing.Size(370, 20);
            this.chDHCP.UseVisualStyleBackColor = true;
            this.chDHCP.Checked = true;
            this.chDHCP.TabIndex = 214;
            this.chDHCP.CheckedChanged += new System.EventHandler(this.chDHCP_CheckedChanged);
            // 
            // labMicroconIP
            // 
            this.labMicroconIP.Location = new System.Drawing.Point(10, 48);
            this.labMicroconIP.Name = "labMicroconIP";
            this.labMicroconIP.Size = new System.Drawing.Size(200, 18);
            this.labMicroconIP.TabIndex = 215;
            // 
            // nudMikroKONIP_A
            // 
            this.nudMikroKONIP_A.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMikroKONIP_A.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_A.Location = new System.Drawing.Point(215, 46);
            this.nudMikroKONIP_A.Name = "nudMikroKONIP_A";
            this.nudMikroKONIP_A.Size = new System.Drawing.Size(50, 20);
            this.nudMikroKONIP_A.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_A.TabIndex = 216;
            this.nudMikroKONIP_A.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMikroKONIP_B
            // 
            this.nudMikroKONIP_B.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMikroKONIP_B.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_B.Location = new System.Drawing.Point(270, 46);
            this.nudMikroKONIP_B.Name = "nudMikroKONIP_B";
            this.nudMikroKONIP_B.Size = new System.Drawing.Size(50, 20);
            this.nudMikroKONIP_B.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_B.TabIndex = 217;
            this.nudMikroKONIP_B.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMikroKONIP_C
            // 
            this.nudMikroKONIP_C.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMikroKONIP_C.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_C.Location = new System.Drawing.Point(325, 46);
            this.nudMikroKONIP_C.Name = "nudMikroKONIP_C";
            this.nudMikroKONIP_C.Size = new System.Drawing.Size(50, 20);
            this.nudMikroKONIP_C.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_C.TabIndex = 218;
            this.nudMikroKONIP_C.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMikroKONIP_D
            // 
            this.nudMikroKONIP_D.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMikroKONIP_D.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_D.Location = new System.Drawing.Point(380, 46);
            this.nudMikroKONIP_D.Name = "nudMikroKONIP_D";
            this.nudMikroKONIP_D.Size = new System.Drawing.Size(50, 20);
            this.nudMikroKONIP_D.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_D.TabIndex = 219;
            this.nudMikroKONIP_D.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMikroKONIP_Port
            // 
            this.nudMikroKONIP_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nudMikroKONIP_Port.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_Port.Location = new System.Drawing.Point(440, 46);
            this.nudMikroKONIP_Port.Name = "nudMikroKONIP_Port";
            this.nudMikroKONIP_Port.Size = new System.Drawing.Size(70, 20);
            this.nudMikroKONIP_Port.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMikroKONIP_Port.TabIndex = 220;
            this.nudMikroKONIP_Port.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labHostIP
            // 
            this.labHostIP.Location = new System.Drawing.Point(10, 74);
            this.labHostIP.Name = "labHostIP";
            this.labHostIP.Size = new System.Drawing.Size(200, 18);
            this.labHostIP.TabIndex = 221;
            // 
            // nudHostIP_A
            // 
            this.nudHostIP_A.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudHostIP_A.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_A.Location = new System.Drawing.Point(215, 72);
            this.nudHostIP_A.Name = "nudHostIP_A";
            this.nudHostIP_A.Size = new System.Drawing.Size(50, 20);
            this.nudHostIP_A.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_A.TabIndex = 222;
            this.nudHostIP_A.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudHostIP_B
            // 
            this.nudHostIP_B.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudHostIP_B.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_B.Location = new System.Drawing.Point(270, 72);
            this.nudHostIP_B.Name = "nudHostIP_B";
            this.nudHostIP_B.Size = new System.Drawing.Size(50, 20);
            this.nudHostIP_B.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_B.TabIndex = 223;
            this.nudHostIP_B.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudHostIP_C
            // 
            this.nudHostIP_C.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudHostIP_C.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_C.Location = new System.Drawing.Point(325, 72);
            this.nudHostIP_C.Name = "nudHostIP_C";
            this.nudHostIP_C.Size = new System.Drawing.Size(50, 20);
            this.nudHostIP_C.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_C.TabIndex = 224;
            this.nudHostIP_C.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudHostIP_D
            // 
            this.nudHostIP_D.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudHostIP_D.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_D.Location = new System.Drawing.Point(380, 72);
            this.nudHostIP_D.Name = "nudHostIP_D";
            this.nudHostIP_D.Size = new System.Drawing.Size(50, 20);
            this.nudHostIP_D.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_D.TabIndex = 225;
            this.nudHostIP_D.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudHostIP_Port
            // 
            this.nudHostIP_Port.Maximum = new decimal(new int[] { 65535, 0, 0, 0});
            this.nudHostIP_Port.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_Port.Location = new System.Drawing.Point(440, 72);
            this.nudHostIP_Port.Name = "nudHostIP_Port";
            this.nudHostIP_Port.Size = new System.Drawing.Size(70, 20);
            this.nudHostIP_Port.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudHostIP_Port.TabIndex = 226;
            this.nudHostIP_Port.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labGatewayIP
            // 
            this.labGatewayIP.Location = new System.Drawing.Point(10, 100);
            this.labGatewayIP.Name = "labGatewayIP";
            this.labGatewayIP.Size = new System.Drawing.Size(200, 18);
            this.labGatewayIP.TabIndex = 227;
            // 
            // nudGatewayIP_A
            // 
            this.nudGatewayIP_A.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudGatewayIP_A.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_A.Location = new System.Drawing.Point(215, 98);
            this.nudGatewayIP_A.Name = "nudGatewayIP_A";
            this.nudGatewayIP_A.Size = new System.Drawing.Size(50, 20);
            this.nudGatewayIP_A.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_A.TabIndex = 228;
            this.nudGatewayIP_A.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudGatewayIP_B
            // 
            this.nudGatewayIP_B.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudGatewayIP_B.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_B.Location = new System.Drawing.Point(270, 98);
            this.nudGatewayIP_B.Name = "nudGatewayIP_B";
            this.nudGatewayIP_B.Size = new System.Drawing.Size(50, 20);
            this.nudGatewayIP_B.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_B.TabIndex = 229;
            this.nudGatewayIP_B.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudGatewayIP_C
            // 
            this.nudGatewayIP_C.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudGatewayIP_C.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_C.Location = new System.Drawing.Point(325, 98);
            this.nudGatewayIP_C.Name = "nudGatewayIP_C";
            this.nudGatewayIP_C.Size = new System.Drawing.Size(50, 20);
            this.nudGatewayIP_C.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_C.TabIndex = 230;
            this.nudGatewayIP_C.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudGatewayIP_D
            // 
            this.nudGatewayIP_D.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudGatewayIP_D.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_D.Location = new System.Drawing.Point(380, 98);
            this.nudGatewayIP_D.Name = "nudGatewayIP_D";
            this.nudGatewayIP_D.Size = new System.Drawing.Size(50, 20);
            this.nudGatewayIP_D.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudGatewayIP_D.TabIndex = 231;
            this.nudGatewayIP_D.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labMask
            // 
            this.labMask.Location = new System.Drawing.Point(10, 126);
            this.labMask.Name = "labMask";
            this.labMask.Size = new System.Drawing.Size(200, 18);
            this.labMask.TabIndex = 232;
            // 
            // nudMask_A
            // 
            this.nudMask_A.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_A.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMask_A.Location = new System.Drawing.Point(215, 124);
            this.nudMask_A.Name = "nudMask_A";
            this.nudMask_A.Size = new System.Drawing.Size(50, 20);
            this.nudMask_A.Value = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_A.TabIndex = 233;
            this.nudMask_A.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMask_B
            // 
            this.nudMask_B.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_B.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMask_B.Location = new System.Drawing.Point(270, 124);
            this.nudMask_B.Name = "nudMask_B";
            this.nudMask_B.Size = new System.Drawing.Size(50, 20);
            this.nudMask_B.Value = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_B.TabIndex = 234;
            this.nudMask_B.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMask_C
            // 
            this.nudMask_C.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_C.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMask_C.Location = new System.Drawing.Point(325, 124);
            this.nudMask_C.Name = "nudMask_C";
            this.nudMask_C.Size = new System.Drawing.Size(50, 20);
            this.nudMask_C.Value = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_C.TabIndex = 235;
            this.nudMask_C.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // nudMask_D
            // 
            this.nudMask_D.Maximum = new decimal(new int[] { 255, 0, 0, 0});
            this.nudMask_D.Minimum = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMask_D.Location = new System.Drawing.Point(380, 124);
            this.nudMask_D.Name = "nudMask_D";
            this.nudMask_D.Size = new System.Drawing.Size(50, 20);
            this.nudMask_D.Value = new decimal(new int[] { 0, 0, 0, 0});
            this.nudMask_D.TabIndex = 236;
            this.nudMask_D.ValueChanged += new System.EventHandler(this.nudStartRok_ValueChanged);
            // 
            // labPoint
            // 
            this.labPoint.Location = new System.Drawing.Point(10, 152);
            this.labPoint.Name = "labPoint";
            this.labPoint.Size = new System.Drawing.Size(200, 18);
            this.labPoint.TabIndex = 237;
            // 
            // tbPoint
            // 
            this.tbPoint.Location = new System.Drawing.Point(215, 150);
            this.tbPoint.Name = "tbPoint";
            this.tbPoint.Size = new System.Drawing.Size(160, 20);
            this.tbPoint.MaxLength = 8;
            this.tbPoint.TabIndex = 238;
            this.tbPoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPoint_KeyPress);
            this.tbPoint.TextChanged += new System.EventHandler(this.tbPoint_TextChanged);
            // 
            // labDomainName
            // 
            this.labDomainName.Location = new System.Drawing.Point(10, 176);
            this.labDomainName.Name = "labDomainName";
            this.labDomainName.Size = new System.Drawing.Size(200, 18);
            this.labDomainName.TabIndex = 239;
            // 
            // tbDomainName
            // 
            this.tbDomainName.Location = new System.Drawing.Point(215, 174);
            this.tbDomainName.Name = "tbDomainName";
            this.tbDomainName.Size = new System.Drawing.Size(260, 20);
            this.tbDomainName.MaxLength = 22;
            this.tbDomainName.TabIndex = 240;
            this.tbDomainName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDomainName_KeyPress);
            this.tbDomainName.TextChanged += new System.EventHandler(this.tbDomainName_TextChanged);
            // 
            // btWyslijKonfigSieciPrzezIR
            // 
            this.btWyslijKonfigSieciPrzezIR.Location = new System.Drawing.Point(5, 496);
            this.btWyslijKonfigSieciPrzezIR.Name = "btWyslijKonfigSieciPrzezIR";
            this.btWyslijKonfigSieciPrzezIR.Size = new System.Drawing.Size(250, 32);
            this.btWyslijKonfigSieciPrzezIR.UseVisualStyleBackColor = true;
            this.btWyslijKonfigSieciPrzezIR.TabIndex = 241;
            this.btWyslijKonfigSieciPrzezIR.Click += new System.EventHandler(this.btWyslijKonfigSieciPrzezIR_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labIloscSygnatur);
            this.panel3.Controls.Add(this.btGenerujRekordy);
            this.panel3.Controls.Add(this.btUkryjDaneAdresowe);
            this.panel3.Controls.Add(this.btAddRecord);
            this.panel3.Controls.Add(this.btWczytajStatusKomunikatow);
            this.panel3.Controls.Add(this.btWyslijDoMikroKON);
            this.panel3.Controls.Add(this.btWczytajSygnaturyZMikrokon);
            this.panel3.Controls.Add(this.btZapiszDane);
            this.panel3.Controls.Add(this.btWczytajSygnaturyZPlikuHydro);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(796, 68);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.TabIndex = 242;
            // 
            // gvSygnatury
            // 
            this.gvSygnatury.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumerRekordu,
            this.colWybrane,
            this.colRadioNR,
            this.colRodzaj,
            this.colMikrokonNr,
            this.colAdres,
            this.colDataCzas,
            this.colCommunicationStatus,
            this.colBlok});
            this.gvSygnatury.Name = "gvSygnatury";
            this.gvSygnatury.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSygnatury.AllowUserToAddRows = false;
            this.gvSygnatury.ContextMenuStrip = this.contextMenuStrip1;
            this.gvSygnatury.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSygnatury.RowHeadersWidth = 30;
            this.gvSygnatury.TabIndex = 243;
            this.gvSygnatury.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvSygnatury_RowsAdded);
            this.gvSygnatury.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gvSygnatury_RowsRemoved);
            this.gvSygnatury.Sorted += new System.EventHandler(this.gvSygnatury_Sorted);
            // 
            // btWczytajSygnaturyZPlikuHydro
            // 
            this.btWczytajSygnaturyZPlikuHydro.Location = new System.Drawing.Point(3, 3);
            this.btWczytajSygnaturyZPlikuHydro.Name = "btWczytajSygnaturyZPlikuHydro";
            this.btWczytajSygnaturyZPlikuHydro.Size = new System.Drawing.Size(154, 30);
            this.btWczytajSygnaturyZPlikuHydro.UseVisualStyleBackColor = true;
            this.btWczytajSygnaturyZPlikuHydro.TabIndex = 244;
            this.btWczytajSygnaturyZPlikuHydro.Click += new System.EventHandler(this.btWczytajSygnaturyZPlikuHydro_Click);
            // 
            // btZapiszDane
            // 
            this.btZapiszDane.Location = new System.Drawing.Point(161, 3);
            this.btZapiszDane.Name = "btZapiszDane";
            this.btZapiszDane.Size = new System.Drawing.Size(154, 30);
            this.btZapiszDane.UseVisualStyleBackColor = true;
            this.btZapiszDane.TabIndex = 245;
            this.btZapiszDane.Click += new System.EventHandler(this.btZapiszDane_Click);
            // 
            // btWczytajSygnaturyZMikrokon
            // 
            this.btWczytajSygnaturyZMikrokon.Location = new System.Drawing.Point(319, 3);
            this.btWczytajSygnaturyZMikrokon.Name = "btWczytajSygnaturyZMikrokon";
            this.btWczytajSygnaturyZMikrokon.Size = new System.Drawing.Size(154, 30);
            this.btWczytajSygnaturyZMikrokon.UseVisualStyleBackColor = true;
            this.btWczytajSygnaturyZMikrokon.TabIndex = 246;
            this.btWczytajSygnaturyZMikrokon.Click += new System.EventHandler(this.btWczytajSygnaturyZMikrokon_Click);
            // 
            // btWyslijDoMikroKON
            // 
            this.btWyslijDoMikroKON.Location = new System.Drawing.Point(477, 3);
            this.btWyslijDoMikroKON.Name = "btWyslijDoMikroKON";
            this.btWyslijDoMikroKON.Size = new System.Drawing.Size(154, 30);
            this.btWyslijDoMikroKON.UseVisualStyleBackColor = true;
            this.btWyslijDoMikroKON.TabIndex = 247;
            this.btWyslijDoMikroKON.Click += new System.EventHandler(this.btWyslijDoMikroKON_Click);
            // 
            // btWczytajStatusKomunikatow
            // 
            this.btWczytajStatusKomunikatow.Location = new System.Drawing.Point(635, 3);
            this.btWczytajStatusKomunikatow.Name = "btWczytajStatusKomunikatow";
            this.btWczytajStatusKomunikatow.Size = new System.Drawing.Size(154, 30);
            this.btWczytajStatusKomunikatow.UseVisualStyleBackColor = true;
            this.btWczytajStatusKomunikatow.TabIndex = 248;
            this.btWczytajStatusKomunikatow.Click += new System.EventHandler(this.btWczytajStatusKomunikatow_Click);
            // 
            // btAddRecord
            // 
            this.btAddRecord.Location = new System.Drawing.Point(3, 36);
            this.btAddRecord.Name = "btAddRecord";
            this.btAddRecord.Size = new System.Drawing.Size(40, 28);
            this.btAddRecord.Text = "+";
            this.btAddRecord.UseVisualStyleBackColor = true;
            this.btAddRecord.TabIndex = 249;
            this.btAddRecord.Click += new System.EventHandler(this.btAddRecord_Click);
            // 
            // btUkryjDaneAdresowe
            // 
            this.btUkryjDaneAdresowe.Location = new System.Drawing.Point(48, 36);
            this.btUkryjDaneAdresowe.Name = "btUkryjDaneAdresowe";
            this.btUkryjDaneAdresowe.Size = new System.Drawing.Size(154, 28);
            this.btUkryjDaneAdresowe.UseVisualStyleBackColor = true;
            this.btUkryjDaneAdresowe.TabIndex = 250;
            this.btUkryjDaneAdresowe.Click += new System.EventHandler(this.btUkryjDaneAdresowe_Click);
            // 
            // btGenerujRekordy
            // 
            this.btGenerujRekordy.Location = new System.Drawing.Point(207, 36);
            this.btGenerujRekordy.Name = "btGenerujRekordy";
            this.btGenerujRekordy.Size = new System.Drawing.Size(154, 28);
            this.btGenerujRekordy.Text = "512 test rows";
            this.btGenerujRekordy.UseVisualStyleBackColor = true;
            this.btGenerujRekordy.Visible = false;
            this.btGenerujRekordy.TabIndex = 251;
            this.btGenerujRekordy.Click += new System.EventHandler(this.btGenerujRekordy_Click);
            // 
            // labIloscSygnatur
            // 
            this.labIloscSygnatur.Location = new System.Drawing.Point(480, 42);
            this.labIloscSygnatur.Name = "labIloscSygnatur";
            this.labIloscSygnatur.Size = new System.Drawing.Size(300, 18);
            this.labIloscSygnatur.TabIndex = 252;
            // 
            // colNumerRekordu
            // 
            this.colNumerRekordu.HeaderText = "Nr";
            this.colNumerRekordu.Name = "colNumerRekordu";
            this.colNumerRekordu.Width = 45;
            this.colNumerRekordu.ReadOnly = true;
            // 
            // colWybrane
            // 
            this.colWybrane.Name = "colWybrane";
            this.colWybrane.Width = 40;
            // 
            // colRadioNR
            // 
            this.colRadioNR.Name = "colRadioNR";
            this.colRadioNR.Width = 90;
            // 
            // colRodzaj
            // 
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.Width = 110;
            // 
            // colMikrokonNr
            // 
            this.colMikrokonNr.Name = "colMikrokonNr";
            this.colMikrokonNr.Width = 90;
            // 
            // colAdres
            // 
            this.colAdres.Name = "colAdres";
            this.colAdres.Width = 170;
            // 
            // colDataCzas
            // 
            this.colDataCzas.Name = "colDataCzas";
            this.colDataCzas.Width = 130;
            // 
            // colCommunicationStatus
            // 
            this.colCommunicationStatus.Name = "colCommunicationStatus";
            this.colCommunicationStatus.Width = 70;
            // 
            // colBlok
            // 
            this.colBlok.HeaderText = "Block";
            this.colBlok.Name = "colBlok";
            this.colBlok.Width = 50;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem,
            this.toolStripMenuItem1,
            this.utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem,
            this.utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem,
            this.utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem,
            this.toolStripMenuItem2,
            this.wybierzWszystkieToolStripMenuItem,
            this.nieWybierajŻadnegoToolStripMenuItem,
            this.wybierzZaznaczoneToolStripMenuItem,
            this.toolStripMenuItem3,
            this.ustawZaznaczoneJakoWodomierzeToolStripMenuItem,
            this.ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem,
            this.ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem,
            this.ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem,
            this.ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem,
            this.ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem
            // 
            this.utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem.Name = "utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem";
            this.utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem.Click += new System.EventHandler(this.utwórzRKR1RKR2IRKR3DlaWszystkichRKPToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem
            // 
            this.utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem.Name = "utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem";
            this.utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem.Click += new System.EventHandler(this.utwórzRekordyRKR1DlaZaznaczonychToolStripMenuItem_Click);
            // 
            // utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem
            // 
            this.utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem.Name = "utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem";
            this.utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem.Click += new System.EventHandler(this.utwórzRekordyRKR2DlaZaznaczonychToolStripMenuItem_Click);
            // 
            // utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem
            // 
            this.utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem.Name = "utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem";
            this.utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem.Click += new System.EventHandler(this.utwórzRekordyRKR3DlaZaznaczonychToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // wybierzWszystkieToolStripMenuItem
            // 
            this.wybierzWszystkieToolStripMenuItem.Name = "wybierzWszystkieToolStripMenuItem";
            this.wybierzWszystkieToolStripMenuItem.Click += new System.EventHandler(this.wybierzWszystkieToolStripMenuItem_Click);
            // 
            // nieWybierajŻadnegoToolStripMenuItem
            // 
            this.nieWybierajŻadnegoToolStripMenuItem.Name = "nieWybierajŻadnegoToolStripMenuItem";
            this.nieWybierajŻadnegoToolStripMenuItem.Click += new System.EventHandler(this.nieWybierajŻadnegoToolStripMenuItem_Click);
            // 
            // wybierzZaznaczoneToolStripMenuItem
            // 
            this.wybierzZaznaczoneToolStripMenuItem.Name = "wybierzZaznaczoneToolStripMenuItem";
            this.wybierzZaznaczoneToolStripMenuItem.Click += new System.EventHandler(this.wybierzZaznaczoneToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // ustawZaznaczoneJakoWodomierzeToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoWodomierzeToolStripMenuItem.Name = "ustawZaznaczoneJakoWodomierzeToolStripMenuItem";
            this.ustawZaznaczoneJakoWodomierzeToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoWodomierzeToolStripMenuItem_Click);
            // 
            // ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem.Name = "ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem";
            this.ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoCiepłomierzeToolStripMenuItem_Click);
            // 
            // ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem.Name = "ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem";
            this.ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoPodzielnikiRKPToolStripMenuItem_Click);
            // 
            // ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem.Name = "ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem";
            this.ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoPodzielnikiRKR1ToolStripMenuItem_Click);
            // 
            // ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem.Name = "ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem";
            this.ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoPodzielnikiRKR2ToolStripMenuItem_Click);
            // 
            // ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem
            // 
            this.ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem.Name = "ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem";
            this.ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem.Click += new System.EventHandler(this.ustawZaznaczoneJakoPodzielnikiRKR3ToolStripMenuItem_Click);
            // 
            // timerPrzerwanie
            // 
            this.timerPrzerwanie.Interval = 100;
            this.timerPrzerwanie.Enabled = true;
            this.timerPrzerwanie.Tick += new System.EventHandler(this.timerPrzerwanie_Tick);
            // 
            // timerAutoryzacja
            // 
            this.timerAutoryzacja.Interval = 3000;
            this.timerAutoryzacja.Tick += new System.EventHandler(this.timerAutoryzacja_Tick);
            // 
            // timerAutoryzacjaIR
            // 
            this.timerAutoryzacjaIR.Interval = 3000;
            this.timerAutoryzacjaIR.Tick += new System.EventHandler(this.timerAutoryzacjaIR_Tick);
            // 
            // timerKonfiguracja
            // 
            this.timerKonfiguracja.Interval = 5000;
            this.timerKonfiguracja.Tick += new System.EventHandler(this.timerKonfiguracja_Tick);
            // 
            // timerWylaczTrybOdczytuStatusu
            // 
            this.timerWylaczTrybOdczytuStatusu.Interval = 5000;
            this.timerWylaczTrybOdczytuStatusu.Tick += new System.EventHandler(this.timerWylaczTrybOdczytuStatusu_Tick);
            // 
            // timerWylaczTrybOdczytuKonfiguracji
            // 
            this.timerWylaczTrybOdczytuKonfiguracji.Interval = 8000;
            this.timerWylaczTrybOdczytuKonfiguracji.Tick += new System.EventHandler(this.timerWylaczTrybOdczytuKonfiguracji_Tick);
            // 
            // timerDev
            // 
            this.timerDev.Interval = 500;
            this.timerDev.Tick += new System.EventHandler(this.timerDev_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(60, 36);
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images0")));
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images1")));
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images2")));
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images3")));
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images4")));
            this.imageList1.Images.Add((System.Drawing.Image)(resources.GetObject("imageList1.Images5")));
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1180, 778);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.btSzukaj);
            this.Controls.Add(this.panTekst);
            this.Controls.Add(this.rtbLog);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grOpcje);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresNasluchu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlugoscOknaNasluchu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresWaznosciKomunikatu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaDoGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaOdGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRetransmisjaOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresRetransmisji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresPrzerwyWRetransmisji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPojemnoscZrodlaZasilania)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartRok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartDzien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoMinuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdMinuty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFlaga)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoMinutyEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdMinutyEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDoGodzinyEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchOdGodzinyEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchDOEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNasluchODEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOkresNasluchuEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDlugoscOknaNasluchuEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetDoGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOdGodziny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetDO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmisjaEthernetOkres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMask_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGatewayIP_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMikroKONIP_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHostIP_Port)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSygnatury)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grParametrySieci.ResumeLayout(false);
            this.grParametrySieci.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.grParametryTransmisjiEthernet.ResumeLayout(false);
            this.grParametryTransmisjiEthernet.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.grParametryNasluchuEthernet.ResumeLayout(false);
            this.grParametryNasluchuEthernet.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.grParametryRetransmisji.ResumeLayout(false);
            this.grParametryRetransmisji.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.grParametryNasluchu.ResumeLayout(false);
            this.grParametryNasluchu.PerformLayout();
            this.grResetowanieFlag.ResumeLayout(false);
            this.grResetowanieFlag.PerformLayout();
            this.panAktualizacjaZasilania.ResumeLayout(false);
            this.panAktualizacjaZasilania.PerformLayout();
            this.grDataRozpoczeciaPracy.ResumeLayout(false);
            this.grDataRozpoczeciaPracy.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelDev.ResumeLayout(false);
            this.panelDev.PerformLayout();
            this.grKonfiguracjaSprzetowa.ResumeLayout(false);
            this.grKonfiguracjaSprzetowa.PerformLayout();
            this.panSerial.ResumeLayout(false);
            this.panSerial.PerformLayout();
            this.panStatusTransmisji.ResumeLayout(false);
            this.panStatusTransmisji.PerformLayout();
            this.panelTryby.ResumeLayout(false);
            this.panelTryby.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panTekst.ResumeLayout(false);
            this.panTekst.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControl1.PerformLayout();
            this.grOpcje.ResumeLayout(false);
            this.grOpcje.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
