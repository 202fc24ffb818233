using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Resources;
using Microsoft.Win32;

namespace VelneNor
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Parses a '|'-separated configuration string whose fields must come in exactly this
		/// order. Each field is cut from the front of the string. Any missing '|', unparsable
		/// number or value outside a control's Minimum..Maximum throws and stops parsing. Controls
		/// set before the failure keep their new values, and AktualizujDaneConfig is then skipped.
		/// </summary>
		void ustawKonfiguracjeWgCiagu(string ciag)
		{
			bool ok=true;
			try
			{
				// Raised for the whole parse and cleared after it, whether the parse succeeded or
				// not, because the catch below swallows every error.
				ustawianieKonfiguracjiWgCiagu=true;

				string datastring;

				// IndexOf returns -1 when no '|' is left, and Substring(0,-1) then throws. A
				// string with too few fields therefore aborts the rest of the parse.
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Date errors are swallowed here on their own. A bad date leaves the start date
				// controls unchanged while the remaining fields are still parsed.
				// Convert.ToDateTime uses the current culture.
				try
				{
					System.DateTime czaswzorcowy=Convert.ToDateTime(datastring);
					nudStartRok.Value=czaswzorcowy.Year;
					nudStartMiesiac.Value=czaswzorcowy.Month;
					nudStartDzien.Value=czaswzorcowy.Day;
				}
				catch {}
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Only "1" checks the box. Any other value, including an empty field, unchecks it.
				chDezaktywacjaCzasLetni.Checked=(datastring=="1")?true:false;
				//Listen

				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Convert.ToDecimal follows the current culture, so decimal separators in the
				// string must match it.
				nudOkresNasluchu.Value=Convert.ToDecimal(datastring);
				
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudDlugoscOknaNasluchu.Value=Convert.ToDecimal(datastring);
				
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// A time field is read as "HHxMM". Characters 0-1 are the hour and 3-4 the minute,
				// and the separator at index 2 is ignored: "07:30" gives 7 and 30. A field shorter
				// than 5 characters throws.
				nudNasluchOdGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2));
				nudNasluchOdMinuty.Value=Convert.ToDecimal(datastring.Substring(3,2));
				
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudNasluchDoGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2));
				nudNasluchDoMinuty.Value=Convert.ToDecimal(datastring.Substring(3,2));

				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudNasluchOD.Value=Convert.ToDecimal(datastring);
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudNasluchDO.Value=Convert.ToDecimal(datastring);

				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth1.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth2.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth3.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth4.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth5.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth6.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth7.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth8.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth9.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth10.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth11.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				ListenMonth12.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Codes 0-6 map to translated day-set labels. Any other value is written to the
				// combo text unchanged.
				if(datastring=="0"){datastring=TranslateCurrent("langDniTygodniaPon");}
				else if(datastring=="1"){datastring=TranslateCurrent("langDniTygodniaPonWto");}
				else if(datastring=="2"){datastring=TranslateCurrent("langDniTygodniaPonSro");}
				else if(datastring=="3"){datastring=TranslateCurrent("langDniTygodniaPonCzwa");}
				else if(datastring=="4"){datastring=TranslateCurrent("langDniTygodniaPonPia");}
				else if(datastring=="5"){datastring=TranslateCurrent("langDniTygodniaPonSob");}
				else if(datastring=="6"){datastring=TranslateCurrent("langDniTygodniaCodziennie");}
				cbNasluchdnitygodnia.Text=datastring;

				//Retransmission
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Values above Maximum are clamped rather than allowed to throw. A value below
				// Minimum still throws and aborts parsing.
				if(Convert.ToDecimal(datastring) <= nudOkresWaznosciKomunikatu.Maximum)
				{
					nudOkresWaznosciKomunikatu.Value = Convert.ToDecimal(datastring);
				}
				else 
				{
					nudOkresWaznosciKomunikatu.Value = nudOkresWaznosciKomunikatu.Maximum;
				}

				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudOkresRetransmisji.Value=Convert.ToDecimal(datastring);
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudOkresPrzerwyWRetransmisji.Value=Convert.ToDecimal(datastring);
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// Only the hour digits are read. Any minutes in the field are ignored.
				nudRetransmisjaOdGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2));
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				// The end hour is shown one higher than stored: a field of "21:00" gives 22. If
				// the stored hour already equals the control's Maximum, the +1 throws and parsing
				// stops.
				nudRetransmisjaDoGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2))+1;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudRetransmisjaOD.Value=Convert.ToDecimal(datastring);
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				nudRetransmisjaDO.Value=Convert.ToDecimal(datastring);

				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth1.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth2.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth3.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth4.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth5.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth6.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth7.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth8.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth9.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth10.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth11.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				RetransmitMonth12.Checked=(datastring=="1")?true:false;
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				if(datastring=="0"){datastring=TranslateCurrent("langDniTygodniaPon");}
				else if(datastring=="1"){datastring=TranslateCurrent("langDniTygodniaPonWto");}
				else if(datastring=="2"){datastring=TranslateCurrent("langDniTygodniaPonSro");}
				else if(datastring=="3"){datastring=TranslateCurrent("langDniTygodniaPonCzwa");}
				else if(datastring=="4"){datastring=TranslateCurrent("langDniTygodniaPonPia");}
				else if(datastring=="5"){datastring=TranslateCurrent("langDniTygodniaPonSob");}
				else if(datastring=="6"){datastring=TranslateCurrent("langDniTygodniaCodziennie");}
				cbRetransmisjadnitygodnia.Text=datastring;
				
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				cbMocNadajnika.Text=datastring;

				// The Ethernet fields are read only when Ethernet is set. Otherwise whatever
				// follows the transmitter power field is ignored.
				if(Ethernet)
				{

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					// Clamped to Maximum like the message validity period. Values below Minimum
					// still throw.
					if(Convert.ToDecimal(datastring) <= nudOkresNasluchuEthernet.Maximum)
					{
						nudOkresNasluchuEthernet.Value=Convert.ToDecimal(datastring);
					}
					else 
					{
						nudOkresNasluchuEthernet.Value = nudOkresNasluchuEthernet.Maximum;
					}
					
				datastring=ciag.Substring(0,ciag.IndexOf("|"));
				ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
				if(Convert.ToDecimal(datastring) <= nudDlugoscOknaNasluchuEthernet.Maximum)
				{
					nudDlugoscOknaNasluchuEthernet.Value=Convert.ToDecimal(datastring);
				}
				else
				{
					nudDlugoscOknaNasluchuEthernet.Value=nudDlugoscOknaNasluchuEthernet.Maximum;
				}

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudNasluchOdGodzinyEthernet.Value=Convert.ToDecimal(datastring.Substring(0,2));
					nudNasluchOdMinutyEthernet.Value=Convert.ToDecimal(datastring.Substring(3,2));
				
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudNasluchDoGodzinyEthernet.Value=Convert.ToDecimal(datastring.Substring(0,2));
					nudNasluchDoMinutyEthernet.Value=Convert.ToDecimal(datastring.Substring(3,2));

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudNasluchODEthernet.Value=Convert.ToDecimal(datastring);
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudNasluchDOEthernet.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth1.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth2.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth3.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth4.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth5.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth6.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth7.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth8.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth9.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth10.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth11.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetListenMonth12.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					if(datastring=="0"){datastring=TranslateCurrent("langDniTygodniaPon");}
					else if(datastring=="1"){datastring=TranslateCurrent("langDniTygodniaPonWto");}
					else if(datastring=="2"){datastring=TranslateCurrent("langDniTygodniaPonSro");}
					else if(datastring=="3"){datastring=TranslateCurrent("langDniTygodniaPonCzwa");}
					else if(datastring=="4"){datastring=TranslateCurrent("langDniTygodniaPonPia");}
					else if(datastring=="5"){datastring=TranslateCurrent("langDniTygodniaPonSob");}
					else if(datastring=="6"){datastring=TranslateCurrent("langDniTygodniaCodziennie");}
					cbNasluchDniTygodniaEthernet.Text=datastring;

					//Retransmission
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudTransmisjaEthernetOkres.Value=Convert.ToDecimal(datastring);
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudTransmisjaEthernetOdGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2));
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					// An out-of-range end hour is skipped here, so the control keeps its previous
					// value and parsing continues. Unlike the radio end hour, no +1 is added.
					if((Convert.ToDecimal(datastring.Substring(0,2))>=nudTransmisjaEthernetDoGodziny.Minimum)&&(Convert.ToDecimal(datastring.Substring(0,2))<=nudTransmisjaEthernetDoGodziny.Maximum))
					{
						nudTransmisjaEthernetDoGodziny.Value=Convert.ToDecimal(datastring.Substring(0,2));
					}
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudTransmisjaEthernetOD.Value=Convert.ToDecimal(datastring);
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudTransmisjaEthernetDO.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth1.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth2.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth3.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth4.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth5.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth6.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth7.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth8.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth9.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth10.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth11.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					EthernetRetransmitMonth12.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					if(datastring=="0"){datastring=TranslateCurrent("langDniTygodniaPon");}
					else if(datastring=="1"){datastring=TranslateCurrent("langDniTygodniaPonWto");}
					else if(datastring=="2"){datastring=TranslateCurrent("langDniTygodniaPonSro");}
					else if(datastring=="3"){datastring=TranslateCurrent("langDniTygodniaPonCzwa");}
					else if(datastring=="4"){datastring=TranslateCurrent("langDniTygodniaPonPia");}
					else if(datastring=="5"){datastring=TranslateCurrent("langDniTygodniaPonSob");}
					else if(datastring=="6"){datastring=TranslateCurrent("langDniTygodniaCodziennie");}
					cbRetransmisjaDniTygodniaEthernet.Text=datastring;

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					chDHCP.Checked=(datastring=="1")?true:false;
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					//Mikroprocessor IP
					nudMikroKONIP_A.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMikroKONIP_B.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMikroKONIP_C.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMikroKONIP_D.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					//Host IP
					nudHostIP_A.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudHostIP_B.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudHostIP_C.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudHostIP_D.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					//Gateway IP
					nudGatewayIP_A.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudGatewayIP_B.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudGatewayIP_C.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudGatewayIP_D.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					//Mask
					nudMask_A.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMask_B.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMask_C.Value=Convert.ToDecimal(datastring.Substring(0,datastring.IndexOf(".")));
					datastring=datastring.Remove(0,datastring.IndexOf(".")+1);
					nudMask_D.Value=Convert.ToDecimal(datastring);

					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudMikroKONIP_Port.Value=Convert.ToDecimal(datastring);
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					nudHostIP_Port.Value=Convert.ToDecimal(datastring);
					
					datastring=ciag.Substring(0,ciag.IndexOf("|"));
					ciag=ciag.Remove(0,ciag.IndexOf("|")+1);
					tbPoint.Text=datastring;
					// The domain name is everything left after the last '|' consumed. It needs no
					// trailing delimiter and may itself contain '|'.
					datastring=ciag;
					tbDomainName.Text=datastring;
				
				}//Ethernet
				
			}
			catch
			{
				ok=false;
			}
			ustawianieKonfiguracjiWgCiagu=false;
			// The dependent data is refreshed only when every field was applied without error.
			if(ok) {AktualizujDaneConfig();}
		}

		private void cbNasluchDniTygodniaEthernet_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Replacing the key with '\0' discards typed characters, so the text can be changed
			// only by picking from the list.
			e.KeyChar='\0';
		}

		private void cbRetransmisjaDniTygodniaEthernet_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.KeyChar='\0';
		}

		private void timerDev_Tick(object sender, EventArgs e)
		{
			labTrybPracy.Text=TRYB_PRACY.ToString();
			// Shows the pending MAC and serial as hex, refreshed on every tick.
			labMacSerial.Text="mac:"+ByteToHexWithoutSpace(nowyMac)+" serial:"+ByteToHexWithoutSpace(nowySerial);
		}
		
        private void tabPage3_Enter(object sender, System.EventArgs e)
        {
            // Entering this tab always switches to signature reading and shows the search button.
            rbOdczytSygnatur.Checked = true;
            btSzukaj.Visible = true;
		}

		private void btZamknijPanSerial_Click(object sender, System.EventArgs e)
		{
			// Stops the serial/MAC update before refreshing, so the refreshed data no longer uses
			// the new numbers.
			aktualizujSerialiMac=false;
			panSerial.Visible=false;
            AktualizujDaneConfig();
		}

		void wlaczTrybProgramowaniaNrSeryjnego()
		{
			panSerial.Visible=true;
			// The flag is set before sprawdzNumery and the refresh, so both already see
			// programming mode.
			aktualizujSerialiMac=true;
			sprawdzNumery();
            AktualizujDaneConfig();
		}

		void sprawdzNumery()
		{
			bool wszystkoOK=true;
			// The MAC must be exactly 12 characters and the serial exactly 8. A wrong length marks
			// the numbers invalid, but conversion is still attempted, so nowyMac and nowySerial
			// may be updated anyway.
			if(mtbMacAddress.Text.Length != 12 || mtbNewSerial.Text.Length != 8) {wszystkoOK=false;}
			try
			{
				// If HexToByte throws, neither field changes. If textNaSerial throws, nowyMac has
				// already been replaced.
				nowyMac=this.HexToByte(mtbMacAddress.Text);
				nowySerial=textNaSerial(mtbNewSerial.Text);
			}
			catch {wszystkoOK=false;}
			prawidloweNumery=wszystkoOK;
			labpoprawnumery.Visible=!wszystkoOK;
		}

		/// <summary>
		/// Removes dashes and parses the rest as an unsigned decimal. It keeps the low three bytes
		/// in little-endian order and always sets the fourth byte to 0. For example, "1000000"
		/// (0x0F4240) gives {0x40, 0x42, 0x0F, 0}. Values above 16777215 lose their top byte.
		/// Empty, negative or non-digit input throws.
		/// </summary>
		byte[] textNaSerial(String serial)
		{
			serial=serial.Replace("-","");
			uint tmp=Convert.ToUInt32(serial);
			byte b1= (byte)tmp;
            byte b2= (byte)(tmp>>8);
			byte b3= (byte)(tmp>>16);
			byte[] wynik= {b1,b2,b3,0};
			return(wynik);
		}
	
		private void mtbNewSerial_TextChanged(object sender, System.EventArgs e)
		{
			sprawdzNumery();
		}

		private void rbKonfiguracjaNieskonfigurowane_CheckedChanged(object sender, System.EventArgs e)
		{
            AktualizujDaneConfig();
		}

		void przeliczNumeryWierszy()
		{
			for (int i=0;i<gvSygnatury.RowCount;i++)
			{
				// Renumbers rows from 1 in display order, so the numbers follow the current sort
				// rather than the order in which records were loaded.
				gvSygnatury[colNumerRekordu.Index,i].Value=(i+1).ToString();
			}
		}

		private void gvSygnatury_Sorted(object sender, System.EventArgs e)
		{
			przeliczNumeryWierszy();
		}

		private void btSzukaj_Click(object sender, System.EventArgs e)
		{
			// The dialog is modal. A form shown with ShowDialog is not disposed when it closes, so
			// it is disposed here.
			formWyszukiwanie fw=new formWyszukiwanie(this,this.gvSygnatury);
			fw.ShowDialog();
			fw.Dispose();
		}
		
		private void tbTransmissionStatus_TextChanged(object sender, System.EventArgs e)
        {
			// The first time the status contains "5512", the tab control shrinks by 160 px and the
			// log is shown. pokazanoTextBox stops later matches from shrinking it again.
			if(tbTransmissionStatus.Text.IndexOf("5512")>-1&&!pokazanoTextBox)
			{
				tabControl1.Height -= 160;
				rtbLog.Visible=true;
				pokazanoTextBox=true;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
