#region Using directives
using FENLETEC.Classes.GiiF.Transfer;



#endregion 

namespace FENLETEC.Classes.GiiF.Instytcja {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/10/19/5991/")]
	[System.Xml.Serialization.XmlRootAttribute("Dokument", Namespace="http://crd.gov.pl/wzor/2018/10/19/5991/", IsNullable=false)]
	public class TDokument {
		
		private OpisDokumentuTyp opisDokumentuField;
		
		private DaneDokumentuTyp daneDokumentuField;
		
		private TRejestracjaInstytucjiObowiazanej trescDokumentuField;
		
		public OpisDokumentuTyp OpisDokumentu {
			get {
				return this.opisDokumentuField;
			}
			set {
				this.opisDokumentuField = value;
			}
		}
		
		public DaneDokumentuTyp DaneDokumentu {
			get {
				return this.daneDokumentuField;
			}
			set {
				this.daneDokumentuField = value;
			}
		}
		
		public TRejestracjaInstytucjiObowiazanej TrescDokumentu {
			get {
				return this.trescDokumentuField;
			}
			set {
				this.trescDokumentuField = value;
			}
		}
	}

	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public class OpisDokumentuTyp {
		
		private string[] cIDField;
		
		private DataTyp[] dataField;
		
		private IdentyfikatorTyp[] identyfikatorField;
		
		private DostepTyp[] dostepField;
		
		private GrupowanieTyp[] grupowanieField;
		
		private StatusTyp[] statusField;
		
		private RodzajDokumentuTyp[] rodzajDokumentuField;
		
		private RelacjaTyp[] relacjaField;
		
		private JezykTyp[] jezykField;
		
		private KwalifikacjaTyp[] kwalifikacjaField;
		
		private string[] opisDokumentuField;
		
		private string[] uprawnieniaField;
		
		[System.Xml.Serialization.XmlElementAttribute("CID")]
		public string[] CID {
			get {
				return this.cIDField;
			}
			set {
				this.cIDField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Data", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public DataTyp[] Data {
			get {
				return this.dataField;
			}
			set {
				this.dataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Identyfikator", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public IdentyfikatorTyp[] Identyfikator {
			get {
				return this.identyfikatorField;
			}
			set {
				this.identyfikatorField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public DostepTyp[] Dostep {
			get {
				return this.dostepField;
			}
			set {
				this.dostepField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public GrupowanieTyp[] Grupowanie {
			get {
				return this.grupowanieField;
			}
			set {
				this.grupowanieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public StatusTyp[] Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public RodzajDokumentuTyp[] RodzajDokumentu {
			get {
				return this.rodzajDokumentuField;
			}
			set {
				this.rodzajDokumentuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public RelacjaTyp[] Relacja {
			get {
				return this.relacjaField;
			}
			set {
				this.relacjaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Jezyk", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public JezykTyp[] Jezyk {
			get {
				return this.jezykField;
			}
			set {
				this.jezykField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public KwalifikacjaTyp[] Kwalifikacja {
			get {
				return this.kwalifikacjaField;
			}
			set {
				this.kwalifikacjaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("OpisDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public string[] OpisDokumentu {
			get {
				return this.opisDokumentuField;
			}
			set {
				this.opisDokumentuField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Uprawnienia", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public string[] Uprawnienia {
			get {
				return this.uprawnieniaField;
			}
			set {
				this.uprawnieniaField = value;
			}
		}
	}
}
