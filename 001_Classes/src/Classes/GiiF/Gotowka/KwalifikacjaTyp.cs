#region Using directives
using FENLETEC.Classes.GiiF.Transfer;



#endregion 

namespace FENLETEC.Classes.GiiF.Gotowka {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Kwalifikacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class KwalifikacjaTyp {
		
		private string kategoriaArchiwalnaField;
		
		private System.DateTime dataNadaniaField;
		
		private PodmiotTyp podmiotField;
		
		public string KategoriaArchiwalna {
			get {
				return this.kategoriaArchiwalnaField;
			}
			set {
				this.kategoriaArchiwalnaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType="date")]
		public System.DateTime DataNadania {
			get {
				return this.dataNadaniaField;
			}
			set {
				this.dataNadaniaField = value;
			}
		}
		
		public PodmiotTyp Podmiot {
			get {
				return this.podmiotField;
			}
			set {
				this.podmiotField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Relacja", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class RelacjaTyp {
		
		private IdentyfikatorTyp identyfikatorField;
		
		private RodzajRelacjiTyp rodzajRelacjiField;
		
		private string typInnejRelacjiField;
		
		public IdentyfikatorTyp Identyfikator {
			get {
				return this.identyfikatorField;
			}
			set {
				this.identyfikatorField = value;
			}
		}
		
		public RodzajRelacjiTyp RodzajRelacji {
			get {
				return this.rodzajRelacjiField;
			}
			set {
				this.rodzajRelacjiField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typInnejRelacji {
			get {
				return this.typInnejRelacjiField;
			}
			set {
				this.typInnejRelacjiField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("RodzajDokumentu", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class RodzajDokumentuTyp {
		
		private RodzajDokumentuTypKategoria kategoriaField;
		
		private string rodzajKategoriiField;
		
		public RodzajDokumentuTypKategoria Kategoria {
			get {
				return this.kategoriaField;
			}
			set {
				this.kategoriaField = value;
			}
		}
		
		public string RodzajKategorii {
			get {
				return this.rodzajKategoriiField;
			}
			set {
				this.rodzajKategoriiField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Status", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class StatusTyp {
		
		private string rodzajStatusuField;
		
		private string wersjaStatusuField;
		
		private string opisWersjiField;
		
		public string RodzajStatusu {
			get {
				return this.rodzajStatusuField;
			}
			set {
				this.rodzajStatusuField = value;
			}
		}
		
		public string WersjaStatusu {
			get {
				return this.wersjaStatusuField;
			}
			set {
				this.wersjaStatusuField = value;
			}
		}
		
		public string OpisWersji {
			get {
				return this.opisWersjiField;
			}
			set {
				this.opisWersjiField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Grupowanie", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class GrupowanieTyp {
		
		private string kodGrupowaniaField;
		
		private string opisKoduGrupowaniaField;
		
		private string typGrupowaniaField;
		
		public string KodGrupowania {
			get {
				return this.kodGrupowaniaField;
			}
			set {
				this.kodGrupowaniaField = value;
			}
		}
		
		public string OpisKoduGrupowania {
			get {
				return this.opisKoduGrupowaniaField;
			}
			set {
				this.opisKoduGrupowaniaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string typGrupowania {
			get {
				return this.typGrupowaniaField;
			}
			set {
				this.typGrupowaniaField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Dostep", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class DostepTyp {
		
		private DostepTypDostepnosc dostepnoscField;
		
		private string uwagiField;
		
		private DataTyp dataField;
		
		public DostepTypDostepnosc Dostepnosc {
			get {
				return this.dostepnoscField;
			}
			set {
				this.dostepnoscField = value;
			}
		}
		
		public string Uwagi {
			get {
				return this.uwagiField;
			}
			set {
				this.uwagiField = value;
			}
		}
		
		public DataTyp Data {
			get {
				return this.dataField;
			}
			set {
				this.dataField = value;
			}
		}
	}
}
