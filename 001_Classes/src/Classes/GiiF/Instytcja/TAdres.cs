#region Using directives



#endregion 

using System;

namespace FENLETEC.Classes.GiiF.Instytcja {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/10/19/5991/")]
	public class TAdres {
		
		private string krajField;
		
		private string miejscowoscField;
		
		private string kodField;
		
		private string gminaField;
		
		private string ulicaField;
		
		private string numerDomuField;
		
		private string nrLokaluField;
		
		public string Kraj {
			get {
				return this.krajField;
			}
			set {
				this.krajField = value;
			}
		}
		
		public string Miejscowosc {
			get {
				return this.miejscowoscField;
			}
			set {
				this.miejscowoscField = value;
			}
		}
		
		public string Kod {
			get {
				return this.kodField;
			}
			set {
				this.kodField = value;
			}
		}
		
		public string Gmina {
			get {
				return this.gminaField;
			}
			set {
				this.gminaField = value;
			}
		}
		
		public string Ulica {
			get {
				return this.ulicaField;
			}
			set {
				this.ulicaField = value;
			}
		}
		
		public string NumerDomu {
			get {
				return this.numerDomuField;
			}
			set {
				this.numerDomuField = value;
			}
		}
		
		public string NrLokalu {
			get {
				return this.nrLokaluField;
			}
			set {
				this.nrLokaluField = value;
			}
		}
	}
}
