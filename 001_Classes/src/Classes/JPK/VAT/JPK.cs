namespace FENLETEC.Classes.JPK.VAT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2017/11/13/1113/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://jpk.mf.gov.pl/wzor/2017/11/13/1113/", IsNullable=false)]
    public class JPK {
        
        private TNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private System.Collections.Generic.List<JPKSprzedazWiersz> sprzedazWierszField;
        
        private JPKSprzedazCtrl sprzedazCtrlField;
        
        private System.Collections.Generic.List<JPKZakupWiersz> zakupWierszField;
        
        private JPKZakupCtrl zakupCtrlField;

        private static System.Xml.Serialization.XmlSerializer serializer;

        public JPK() {
            this.zakupCtrlField = new JPKZakupCtrl();
            this.zakupWierszField = new System.Collections.Generic.List<JPKZakupWiersz>();
            this.sprzedazCtrlField = new JPKSprzedazCtrl();
            this.sprzedazWierszField = new System.Collections.Generic.List<JPKSprzedazWiersz>();
            this.podmiot1Field = new JPKPodmiot1();
            this.naglowekField = new TNaglowek();
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SprzedazWiersz", Order=2)]
        public System.Collections.Generic.List<JPKSprzedazWiersz> SprzedazWiersz {
            get {
                return this.sprzedazWierszField;
            }
            set {
                this.sprzedazWierszField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public JPKSprzedazCtrl SprzedazCtrl {
            get {
                return this.sprzedazCtrlField;
            }
            set {
                this.sprzedazCtrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZakupWiersz", Order=4)]
        public System.Collections.Generic.List<JPKZakupWiersz> ZakupWiersz {
            get {
                return this.zakupWierszField;
            }
            set {
                this.zakupWierszField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public JPKZakupCtrl ZakupCtrl {
            get {
                return this.zakupCtrlField;
            }
            set {
                this.zakupCtrlField = value;
            }
        }
        
        public bool ShouldSerializeZakupCtrl() {
            return false;
        }
    
        private static System.Xml.Serialization.XmlSerializer Serializer
        {
            get
            {
                if ((serializer == null))
                {
                    serializer = new System.Xml.Serialization.XmlSerializer(typeof(JPK));
                }
                return serializer;
            }
        }
        
        public virtual string Serialize() {
            System.IO.StreamReader streamReader = null;
            System.IO.MemoryStream streamMemory = null;
            try
            {
                streamMemory = new System.IO.MemoryStream();
                Serializer.Serialize(streamMemory, this);
                streamMemory.Seek(0, System.IO.SeekOrigin.Begin);
                streamReader = new System.IO.StreamReader(streamMemory);
                return streamReader.ReadToEnd();
            }
            finally{
                if ((streamReader != null))
                {
                    streamReader.Dispose();
                }
                if ((streamMemory != null))
                {
                    streamMemory.Dispose();
                }
            }
        }
        
        public static bool Deserialize(string xml, out JPK obj, out System.Exception exception) {
            exception = null;
            obj = default(JPK);
            try
            {
                obj = JPK.Deserialize(xml);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public static bool Deserialize(string xml, out JPK obj)
        {
            System.Exception exception = null;
            return Deserialize(xml, out obj, out exception);
        }
        
        public static JPK Deserialize(string xml) {
            System.IO.StringReader stringReader = null;
            try
            {
                stringReader = new System.IO.StringReader(xml);
                return ((JPK)(Serializer.Deserialize(System.Xml.XmlReader.Create(stringReader))));
            }
            finally{
                if ((stringReader != null))
                {
                    stringReader.Dispose();
                }
            }
        }
        
        public virtual bool SaveToFile(string fileName, out System.Exception exception) {
            exception = null;
            try
            {
                this.SaveToFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public virtual void SaveToFile(string fileName) {
            System.IO.StreamWriter streamWriter = null;
            try
            {
                string xmlString = this.Serialize();
                System.IO.FileInfo xmlFile = new System.IO.FileInfo(fileName);
                streamWriter = xmlFile.CreateText();
                streamWriter.WriteLine(xmlString);
                streamWriter.Close();
            }
            finally{
                if ((streamWriter != null))
                {
                    streamWriter.Dispose();
                }
            }
        }
        
        public static bool LoadFromFile(string fileName, out JPK obj, out System.Exception exception) {
            exception = null;
            obj = default(JPK);
            try
            {
                obj = JPK.LoadFromFile(fileName);
                return true;
            }
            catch (System.Exception ex)
            {
                exception = ex;
                return false;
            }
        }
        
        public static bool LoadFromFile(string fileName, out JPK obj)
        {
            System.Exception exception = null;
            return LoadFromFile(fileName, out obj, out exception);
        }
        
        public static JPK LoadFromFile(string fileName) {
            System.IO.FileStream file = null;
            System.IO.StreamReader sr = null;
            try
            {
                file = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                sr = new System.IO.StreamReader(file);
                string xmlString = sr.ReadToEnd();
                sr.Close();
                file.Close();
                return JPK.Deserialize(xmlString);
            }
            finally{
                if ((file != null))
                {
                    file.Dispose();
                }
                if ((sr != null))
                {
                    sr.Dispose();
                }
            }
        }
        
        public virtual JPK Clone() {
            return ((JPK)(this.MemberwiseClone()));
        }
    }
}
