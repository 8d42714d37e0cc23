#region Using directives



#endregion 

using System;

namespace FENLETEC.Classes.GiiF.Instytcja {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/10/19/5991/")]
	public class TInstytucjaObowiazana {
		
		private string nazwaField;
		
		private string formaOrganizacyjnaField;
		
		private string nIPField;
		
		private TAdres adresField;
		
		private TOsoba osobaOdpowiedzialnaField;
		
		private TOsoba[] osobaKontaktowaField;
		
		private short rodzajInstytucjiField;
		
		private short[] rodzajInstytucjiPozostalyField;
		
		private TPosrednik[] posrednikField;
		
		private string uwagiField;
		
		public string Nazwa {
			get {
				return this.nazwaField;
			}
			set {
				this.nazwaField = value;
			}
		}
		
		public string FormaOrganizacyjna {
			get {
				return this.formaOrganizacyjnaField;
			}
			set {
				this.formaOrganizacyjnaField = value;
			}
		}
		
		public string NIP {
			get {
				return this.nIPField;
			}
			set {
				this.nIPField = value;
			}
		}
		
		public TAdres Adres {
			get {
				return this.adresField;
			}
			set {
				this.adresField = value;
			}
		}
		
		public TOsoba OsobaOdpowiedzialna {
			get {
				return this.osobaOdpowiedzialnaField;
			}
			set {
				this.osobaOdpowiedzialnaField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("OsobaKontaktowa")]
		public TOsoba[] OsobaKontaktowa {
			get {
				return this.osobaKontaktowaField;
			}
			set {
				this.osobaKontaktowaField = value;
			}
		}
		
		public short RodzajInstytucji {
			get {
				return this.rodzajInstytucjiField;
			}
			set {
				this.rodzajInstytucjiField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("RodzajInstytucjiPozostaly")]
		public short[] RodzajInstytucjiPozostaly {
			get {
				return this.rodzajInstytucjiPozostalyField;
			}
			set {
				this.rodzajInstytucjiPozostalyField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("Posrednik")]
		public TPosrednik[] Posrednik {
			get {
				return this.posrednikField;
			}
			set {
				this.posrednikField = value;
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
	}
}
