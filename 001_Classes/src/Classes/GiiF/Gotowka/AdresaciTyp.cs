using System;

#region Using directives
using FENLETEC.Classes.GiiF.Transfer;



#endregion 

namespace FENLETEC.Classes.GiiF.Gotowka {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Adresaci", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public class AdresaciTyp {
		
		private PodmiotTyp[] podmiotField;
		
		[System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public PodmiotTyp[] Podmiot {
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
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Nadawcy", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public class NadawcyTyp {
		
		private PodmiotTyp[] podmiotField;
		
		[System.Xml.Serialization.XmlElementAttribute("Podmiot", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
		public PodmiotTyp[] Podmiot {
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
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Zalaczniki", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public class ZalacznikiTyp {
		
		private ZalacznikTyp[] zalacznikField;
		
		[System.Xml.Serialization.XmlElementAttribute("Zalacznik")]
		public ZalacznikTyp[] Zalacznik {
			get {
				return this.zalacznikField;
			}
			set {
				this.zalacznikField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Zalacznik", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public class ZalacznikTyp {
		
		private string daneZalacznikaField;
		
		private string opisZalacznikaField;
		
		private string rodzajZalacznikaField;
		
		private string formatField;
		
		private ZalacznikKodowanieTyp kodowanieField;
		
		private string nazwaPlikuField;
		
		public string DaneZalacznika {
			get {
				return this.daneZalacznikaField;
			}
			set {
				this.daneZalacznikaField = value;
			}
		}
		
		public string OpisZalacznika {
			get {
				return this.opisZalacznikaField;
			}
			set {
				this.opisZalacznikaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string rodzajZalacznika {
			get {
				return this.rodzajZalacznikaField;
			}
			set {
				this.rodzajZalacznikaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string format {
			get {
				return this.formatField;
			}
			set {
				this.formatField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public ZalacznikKodowanieTyp kodowanie {
			get {
				return this.kodowanieField;
			}
			set {
				this.kodowanieField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string nazwaPliku {
			get {
				return this.nazwaPlikuField;
			}
			set {
				this.nazwaPlikuField = value;
			}
		}
	}


	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("Tworcy", Namespace="http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IsNullable=false)]
	public class TworcyTyp {
		
		private TworcaTyp[] tworcaField;
		
		[System.Xml.Serialization.XmlElementAttribute("Tworca")]
		public TworcaTyp[] Tworca {
			get {
				return this.tworcaField;
			}
			set {
				this.tworcaField = value;
			}
		}
	}
}
