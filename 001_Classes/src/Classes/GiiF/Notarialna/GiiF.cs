using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.Notarialna
{
	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/wzor/2023/02/20/12196/")]
	public class TDanePrzedmiotu
	{
		private string zbywanyUdzialLicznikField;

		private string zbywanyUdzialMianownikField;

		private decimal wartoscPrzedmiotuField;

		private bool czyVATField;

		private int idSlPrzedmiotTypField;

		private string opisTypInneField;

		private bool zwolnienieVATField;

		private bool zwolnienieVATFieldSpecified;

		private TDanePrzedmiotuAdres adresField;

		private TDanePodmiotu[] danePodmiotuField;

		[XmlElement(DataType = "nonNegativeInteger")]
		public string ZbywanyUdzialLicznik
		{
			get
			{
				return zbywanyUdzialLicznikField;
			}
			set
			{
				zbywanyUdzialLicznikField = value;
			}
		}

		[XmlElement(DataType = "positiveInteger")]
		public string ZbywanyUdzialMianownik
		{
			get
			{
				return zbywanyUdzialMianownikField;
			}
			set
			{
				zbywanyUdzialMianownikField = value;
			}
		}

		public decimal WartoscPrzedmiotu
		{
			get
			{
				return wartoscPrzedmiotuField;
			}
			set
			{
				wartoscPrzedmiotuField = value;
			}
		}

		public bool CzyVAT
		{
			get
			{
				return czyVATField;
			}
			set
			{
				czyVATField = value;
			}
		}

		public int IdSlPrzedmiotTyp
		{
			get
			{
				return idSlPrzedmiotTypField;
			}
			set
			{
				idSlPrzedmiotTypField = value;
			}
		}

		public string OpisTypInne
		{
			get
			{
				return opisTypInneField;
			}
			set
			{
				opisTypInneField = value;
			}
		}

		public bool ZwolnienieVAT
		{
			get
			{
				return zwolnienieVATField;
			}
			set
			{
				zwolnienieVATField = value;
			}
		}

		[XmlIgnore]
		public bool ZwolnienieVATSpecified
		{
			get
			{
				return zwolnienieVATFieldSpecified;
			}
			set
			{
				zwolnienieVATFieldSpecified = value;
			}
		}

		public TDanePrzedmiotuAdres Adres
		{
			get
			{
				return adresField;
			}
			set
			{
				adresField = value;
			}
		}

		[XmlElement("DanePodmiotu")]
		public TDanePodmiotu[] DanePodmiotu
		{
			get
			{
				return danePodmiotuField;
			}
			set
			{
				danePodmiotuField = value;
			}
		}

		public TDanePrzedmiotu()
		{
			zbywanyUdzialLicznikField = "1";
			zbywanyUdzialMianownikField = "1";
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/wzor/2023/02/20/12196/")]
	[XmlInclude(typeof(TKartaTr))]
	public class TTransakcjaTr
	{
		private TIdentyfikatorTr identyfikatorTrField;

		private DateTime dataDokumentuField;

		private int rokRepertoriumField;

		private DateTime dataTrField;

		private decimal kwotaTrField;

		private string kodWalutyTrField;

		private string kodRodzajuTrField;

		private string tytulTrField;

		private string sposobWydaniaDyspField;

		private string uwagiField;

		private TTransakcjaTrTrescDokumentu trescDokumentuField;

		private bool korektaField;

		private DateTime dataKorektyField;

		private bool dataKorektyFieldSpecified;

		private bool dlaGIIFField;

		private bool czyOdplatnaField;

		public TIdentyfikatorTr IdentyfikatorTr
		{
			get
			{
				return identyfikatorTrField;
			}
			set
			{
				identyfikatorTrField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime DataDokumentu
		{
			get
			{
				return dataDokumentuField;
			}
			set
			{
				dataDokumentuField = value;
			}
		}

		public int RokRepertorium
		{
			get
			{
				return rokRepertoriumField;
			}
			set
			{
				rokRepertoriumField = value;
			}
		}

		[XmlElement(DataType = "date")]
		public DateTime DataTr
		{
			get
			{
				return dataTrField;
			}
			set
			{
				dataTrField = value;
			}
		}

		public decimal KwotaTr
		{
			get
			{
				return kwotaTrField;
			}
			set
			{
				kwotaTrField = value;
			}
		}

		public string KodWalutyTr
		{
			get
			{
				return kodWalutyTrField;
			}
			set
			{
				kodWalutyTrField = value;
			}
		}

		public string KodRodzajuTr
		{
			get
			{
				return kodRodzajuTrField;
			}
			set
			{
				kodRodzajuTrField = value;
			}
		}

		public string TytulTr
		{
			get
			{
				return tytulTrField;
			}
			set
			{
				tytulTrField = value;
			}
		}

		public string SposobWydaniaDysp
		{
			get
			{
				return sposobWydaniaDyspField;
			}
			set
			{
				sposobWydaniaDyspField = value;
			}
		}

		public string Uwagi
		{
			get
			{
				return uwagiField;
			}
			set
			{
				uwagiField = value;
			}
		}

		public TTransakcjaTrTrescDokumentu TrescDokumentu
		{
			get
			{
				return trescDokumentuField;
			}
			set
			{
				trescDokumentuField = value;
			}
		}

		[XmlAttribute]
		[DefaultValue(false)]
		public bool korekta
		{
			get
			{
				return korektaField;
			}
			set
			{
				korektaField = value;
			}
		}

		[XmlAttribute]
		public DateTime dataKorekty
		{
			get
			{
				return dataKorektyField;
			}
			set
			{
				dataKorektyField = value;
			}
		}

		[XmlIgnore]
		public bool dataKorektySpecified
		{
			get
			{
				return dataKorektyFieldSpecified;
			}
			set
			{
				dataKorektyFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public bool dlaGIIF
		{
			get
			{
				return dlaGIIFField;
			}
			set
			{
				dlaGIIFField = value;
			}
		}

		[XmlAttribute]
		public bool czyOdplatna
		{
			get
			{
				return czyOdplatnaField;
			}
			set
			{
				czyOdplatnaField = value;
			}
		}

		public TTransakcjaTr()
		{
			korektaField = false;
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[XmlInclude(typeof(T2Dokument))]
	[XmlRoot("TrescDokumentu", Namespace = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable = false)]
	public abstract class TrescDokumentuTyp
	{
		private rodzajTyp rodzajField;

		private bool rodzajFieldSpecified;

		private string formatField;

		private kodowanieTyp kodowanieField;

		[XmlAttribute]
		public rodzajTyp rodzaj
		{
			get
			{
				return rodzajField;
			}
			set
			{
				rodzajField = value;
			}
		}

		[XmlIgnore]
		public bool rodzajSpecified
		{
			get
			{
				return rodzajFieldSpecified;
			}
			set
			{
				rodzajFieldSpecified = value;
			}
		}

		[XmlAttribute]
		public string format
		{
			get
			{
				return formatField;
			}
			set
			{
				formatField = value;
			}
		}

		[XmlAttribute]
		public kodowanieTyp kodowanie
		{
			get
			{
				return kodowanieField;
			}
			set
			{
				kodowanieField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[XmlRoot("Tworca", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
	public class TworcaTyp
	{
		private string funkcjaField;

		private PodmiotTyp podmiotField;

		public string Funkcja
		{
			get
			{
				return funkcjaField;
			}
			set
			{
				funkcjaField = value;
			}
		}

		public PodmiotTyp Podmiot
		{
			get
			{
				return podmiotField;
			}
			set
			{
				podmiotField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[XmlRoot("Podmiot", Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable = false)]
	public class PodmiotTyp
	{
		private object itemField;

		private string typPodmiotuField;

		[XmlElement("Instytucja", typeof(InstytucjaTyp), Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
		[XmlElement("Osoba", typeof(OsobaTyp), Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
		public object Item
		{
			get
			{
				return itemField;
			}
			set
			{
				itemField = value;
			}
		}

		[XmlAttribute]
		public string typPodmiotu
		{
			get
			{
				return typPodmiotuField;
			}
			set
			{
				typPodmiotuField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
	[XmlRoot("Instytucja", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
	public class InstytucjaTyp
	{
		private IdInstytucjiTyp idInstytucjiField;

		private string nazwaInstytucjiField;

		private AdresTyp adresField;

		private KontaktTyp kontaktField;

		private JednostkaTyp jednostkaField;

		private PracownikTyp pracownikField;

		public IdInstytucjiTyp IdInstytucji
		{
			get
			{
				return idInstytucjiField;
			}
			set
			{
				idInstytucjiField = value;
			}
		}

		public string NazwaInstytucji
		{
			get
			{
				return nazwaInstytucjiField;
			}
			set
			{
				nazwaInstytucjiField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
		public AdresTyp Adres
		{
			get
			{
				return adresField;
			}
			set
			{
				adresField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
		public KontaktTyp Kontakt
		{
			get
			{
				return kontaktField;
			}
			set
			{
				kontaktField = value;
			}
		}

		public JednostkaTyp Jednostka
		{
			get
			{
				return jednostkaField;
			}
			set
			{
				jednostkaField = value;
			}
		}

		public PracownikTyp Pracownik
		{
			get
			{
				return pracownikField;
			}
			set
			{
				pracownikField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
	[XmlRoot("IdInstytucji", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
	public class IdInstytucjiTyp
	{
		private string kRSField;

		private string nIPField;

		private string rEGONField;

		private InnyIdentyfikatorTyp[] innyIdentyfikatorField;

		public string KRS
		{
			get
			{
				return kRSField;
			}
			set
			{
				kRSField = value;
			}
		}

		public string NIP
		{
			get
			{
				return nIPField;
			}
			set
			{
				nIPField = value;
			}
		}

		public string REGON
		{
			get
			{
				return rEGONField;
			}
			set
			{
				rEGONField = value;
			}
		}

		[XmlElement("InnyIdentyfikator")]
		public InnyIdentyfikatorTyp[] InnyIdentyfikator
		{
			get
			{
				return innyIdentyfikatorField;
			}
			set
			{
				innyIdentyfikatorField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
	[XmlRoot("InnyIdentyfikator", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
	public class InnyIdentyfikatorTyp
	{
		private string typIdentyfikatoraField;

		private string wartoscIdentyfikatoraField;

		public string TypIdentyfikatora
		{
			get
			{
				return typIdentyfikatoraField;
			}
			set
			{
				typIdentyfikatoraField = value;
			}
		}

		public string WartoscIdentyfikatora
		{
			get
			{
				return wartoscIdentyfikatoraField;
			}
			set
			{
				wartoscIdentyfikatoraField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
	[XmlRoot("Adres", Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IsNullable = false)]
	public class AdresTyp
	{
		private string kodPocztowyField;

		private string pocztaField;

		private string miejscowoscField;

		private UlicaTyp ulicaField;

		private string budynekField;

		private string lokalField;

		private string skrytkaPocztowaField;

		private string krajField;

		private string tERCField;

		private string sIMCField;

		private string uLICField;

		private string wojewodztwoField;

		private string powiatField;

		private string gminaField;

		private string uwagiField;

		public string KodPocztowy
		{
			get
			{
				return kodPocztowyField;
			}
			set
			{
				kodPocztowyField = value;
			}
		}

		public string Poczta
		{
			get
			{
				return pocztaField;
			}
			set
			{
				pocztaField = value;
			}
		}

		public string Miejscowosc
		{
			get
			{
				return miejscowoscField;
			}
			set
			{
				miejscowoscField = value;
			}
		}

		public UlicaTyp Ulica
		{
			get
			{
				return ulicaField;
			}
			set
			{
				ulicaField = value;
			}
		}

		public string Budynek
		{
			get
			{
				return budynekField;
			}
			set
			{
				budynekField = value;
			}
		}

		public string Lokal
		{
			get
			{
				return lokalField;
			}
			set
			{
				lokalField = value;
			}
		}

		public string SkrytkaPocztowa
		{
			get
			{
				return skrytkaPocztowaField;
			}
			set
			{
				skrytkaPocztowaField = value;
			}
		}

		public string Kraj
		{
			get
			{
				return krajField;
			}
			set
			{
				krajField = value;
			}
		}

		public string TERC
		{
			get
			{
				return tERCField;
			}
			set
			{
				tERCField = value;
			}
		}

		public string SIMC
		{
			get
			{
				return sIMCField;
			}
			set
			{
				sIMCField = value;
			}
		}

		public string ULIC
		{
			get
			{
				return uLICField;
			}
			set
			{
				uLICField = value;
			}
		}

		public string Wojewodztwo
		{
			get
			{
				return wojewodztwoField;
			}
			set
			{
				wojewodztwoField = value;
			}
		}

		public string Powiat
		{
			get
			{
				return powiatField;
			}
			set
			{
				powiatField = value;
			}
		}

		public string Gmina
		{
			get
			{
				return gminaField;
			}
			set
			{
				gminaField = value;
			}
		}

		public string Uwagi
		{
			get
			{
				return uwagiField;
			}
			set
			{
				uwagiField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
	[XmlRoot("Jednostka", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
	public class JednostkaTyp
	{
		private string nazwaInstytucjiField;

		private AdresTyp adresField;

		private KontaktTyp kontaktField;

		private string poziomField;

		private JednostkaTyp jednostkaField;

		private PracownikTyp pracownikField;

		public string NazwaInstytucji
		{
			get
			{
				return nazwaInstytucjiField;
			}
			set
			{
				nazwaInstytucjiField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
		public AdresTyp Adres
		{
			get
			{
				return adresField;
			}
			set
			{
				adresField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
		public KontaktTyp Kontakt
		{
			get
			{
				return kontaktField;
			}
			set
			{
				kontaktField = value;
			}
		}

		public string Poziom
		{
			get
			{
				return poziomField;
			}
			set
			{
				poziomField = value;
			}
		}

		public JednostkaTyp Jednostka
		{
			get
			{
				return jednostkaField;
			}
			set
			{
				jednostkaField = value;
			}
		}

		public PracownikTyp Pracownik
		{
			get
			{
				return pracownikField;
			}
			set
			{
				pracownikField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/")]
	[XmlRoot("Pracownik", Namespace = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", IsNullable = false)]
	public class PracownikTyp
	{
		private IdOsobyTyp idOsobyField;

		private string imieField;

		private NazwiskoTyp[] nazwiskoField;

		private KontaktTyp kontaktField;

		private string funkcjaField;

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
		public IdOsobyTyp IdOsoby
		{
			get
			{
				return idOsobyField;
			}
			set
			{
				idOsobyField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
		public string Imie
		{
			get
			{
				return imieField;
			}
			set
			{
				imieField = value;
			}
		}

		[XmlElement("Nazwisko", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
		public NazwiskoTyp[] Nazwisko
		{
			get
			{
				return nazwiskoField;
			}
			set
			{
				nazwiskoField = value;
			}
		}

		[XmlElement(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/")]
		public KontaktTyp Kontakt
		{
			get
			{
				return kontaktField;
			}
			set
			{
				kontaktField = value;
			}
		}

		public string Funkcja
		{
			get
			{
				return funkcjaField;
			}
			set
			{
				funkcjaField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
	[XmlRoot("IdOsoby", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
	public class IdOsobyTyp
	{
		private string pESELField;

		private string nIPField;

		private InnyIdentyfikatorTyp1[] innyIdentyfikatorField;

		public string PESEL
		{
			get
			{
				return pESELField;
			}
			set
			{
				pESELField = value;
			}
		}

		public string NIP
		{
			get
			{
				return nIPField;
			}
			set
			{
				nIPField = value;
			}
		}

		[XmlElement("InnyIdentyfikator")]
		public InnyIdentyfikatorTyp1[] InnyIdentyfikator
		{
			get
			{
				return innyIdentyfikatorField;
			}
			set
			{
				innyIdentyfikatorField = value;
			}
		}
	}

	[GeneratedCode("xsd", "4.6.1055.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(TypeName = "InnyIdentyfikatorTyp", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/")]
	[XmlRoot("InnyIdentyfikator", Namespace = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", IsNullable = false)]
	public class InnyIdentyfikatorTyp1
	{
		private string typIdentyfikatoraField;

		private string wartoscIdentyfikatoraField;

		public string TypIdentyfikatora
		{
			get
			{
				return typIdentyfikatoraField;
			}
			set
			{
				typIdentyfikatoraField = value;
			}
		}

		public string WartoscIdentyfikatora
		{
			get
			{
				return wartoscIdentyfikatoraField;
			}
			set
			{
				wartoscIdentyfikatoraField = value;
			}
		}
	}
}
