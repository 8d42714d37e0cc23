#region Using directives
using FENLETEC.Classes.GiiF.Transfer;



#endregion 

using System;

namespace FENLETEC.Classes.GiiF.Instytcja {
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TRejestracjaInstytucjiObowiazanej))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/")]
	[System.Xml.Serialization.XmlRootAttribute("TrescDokumentu", Namespace="http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", IsNullable=false)]
	public abstract class TrescDokumentuTyp {
		
		private rodzajTyp rodzajField;
		
		private bool rodzajFieldSpecified;
		
		private string formatField;
		
		private kodowanieTyp kodowanieField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public rodzajTyp rodzaj {
			get {
				return this.rodzajField;
			}
			set {
				this.rodzajField = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool rodzajSpecified {
			get {
				return this.rodzajFieldSpecified;
			}
			set {
				this.rodzajFieldSpecified = value;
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
		public kodowanieTyp kodowanie {
			get {
				return this.kodowanieField;
			}
			set {
				this.kodowanieField = value;
			}
		}
	}
}
