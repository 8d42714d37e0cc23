#region Using directives



#endregion 

namespace FENLETEC.Classes.GiiF.Instytcja {
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/wzor/2018/10/19/5991/")]
	public class TOsoba {
		
		private string imiePierwszeField;
		
		private string imieDrugieField;
		
		private string nazwiskoField;
		
		private string stanowiskoField;
		
		private string telefonField;
		
		private string emailField;
		
		public string ImiePierwsze {
			get {
				return this.imiePierwszeField;
			}
			set {
				this.imiePierwszeField = value;
			}
		}
		
		public string ImieDrugie {
			get {
				return this.imieDrugieField;
			}
			set {
				this.imieDrugieField = value;
			}
		}
		
		public string Nazwisko {
			get {
				return this.nazwiskoField;
			}
			set {
				this.nazwiskoField = value;
			}
		}
		
		public string Stanowisko {
			get {
				return this.stanowiskoField;
			}
			set {
				this.stanowiskoField = value;
			}
		}
		
		public string Telefon {
			get {
				return this.telefonField;
			}
			set {
				this.telefonField = value;
			}
		}
		
		public string Email {
			get {
				return this.emailField;
			}
			set {
				this.emailField = value;
			}
		}
	}
}
