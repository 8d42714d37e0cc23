/*
 * Reads a legacy binary document into an OldDocument: header fields come first, then a run of
 * records, each introduced by a two-byte marker character. ParseOld walks the stream strictly in
 * order and skips fixed-width gaps and length-prefixed blocks it does not keep, so every read
 * depends on the exact byte count of all earlier reads. Each marker picks an OldAkapitBase
 * subclass whose constructor sets Typ, and Typ then decides which fields are read and whether the
 * record is appended to Akapity. Text bytes pass through filter, which turns selected byte values
 * into Polish letters.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

namespace FENLETEC.Classes
{
    public class OldDocument
	{
        public static int [] ver = new int[11];
        /// <summary>
        /// The version byte; it decides which optional header blocks exist and whether person
        /// records carry an attribute byte.
        /// </summary>
        public int wersja;
        public DateTime Data;
        /// <summary>
        /// Set only when the file version is exactly 10.
        /// </summary>
        public int Akt;
        public FormatOsobyEnum FormatOsoby; 
        public FormatDatyEnum FormatDaty;      
        public FormatParagrafuEnum FormatParagrafu;

        public string NazwaDokumentu = "";
        public string Tytul = "";
        public string IdUslugodawcy = "";
        public string NazwaUslugodawcy = "";

        /// <summary>
        /// Holds boxed ints from the statistics block, already shifted by ParseOld.
        /// </summary>
        public ArrayList Statystyka = new ArrayList();
        public List <AkapitOsoba> Osoby = new List<AkapitOsoba>();
        public List <AkapitParagraf> Paragrafy = new List<AkapitParagraf>();
        public List <AkapitOplata> Oplaty =new List <AkapitOplata>();
        public List <AkapitText> Texty = new List <AkapitText>();
        public List <AkapitData> Daty = new List <AkapitData>();
        /// <summary>
        /// Receives every parsed record whose Typ is not Nirznany, in file order.
        /// </summary>
        public List <OldAkapitBase>  Akapity  = new List  <OldAkapitBase>();

    public OldDocument()
		{                    
        }

        /// <summary>
        /// Opens the file itself and closes both reader and stream at the normal end and on the
        /// early version exit. Files below version 5 leave all fields at their defaults.
        /// </summary>
        public void ParseOld(string filename)
        {
            FileStream fs = File.OpenRead(filename);
            BinaryReader br = new BinaryReader(fs);
            
            Int32        c = 0;
            char        ch = 's'; 

            //odczytanie danych z naglowka
            br.BaseStream.Position+=18;
            // The first 18 bytes are skipped, so the version is the 19th byte.
            this.wersja = br.ReadByte();
            if(this.wersja < 5) // nie obslugiwane
            { br.Close(); fs.Close(); return;}

            if(this.wersja>=8)
            {   
                // The name length is a signed Int16, so a zero or negative length yields an empty
                // name.
                Int16   l = br.ReadInt16();
                this.NazwaDokumentu = "";
                for(int i = 0; i < l; i++)
                { this.NazwaDokumentu += filter(br.ReadByte()).ToString(); }

                br.BaseStream.Position+=2;  // Double bajt
            }

            // statystyki akapitów
            if(this.wersja>=9)
            {
                int temp=-1;
                // Reads bytes until a zero terminator; the terminator itself is not stored.
                while((temp = br.ReadByte())!=0)
                {
                    // Values are remapped by range: 5 becomes 105, 47 becomes 301, 51 becomes 401,
                    // and 52 and above are stored unchanged.
                    if(temp > 0 && temp < 47) temp+=100; 
                    else if( temp > 46 && temp <51) temp +=254;
                    else if (temp == 51)  temp +=350;

                    this.Statystyka.Add( temp);
                }
            }     


            if(this.wersja == 10)
            {
                this.Akt = br.ReadByte();
                // The provider id is a single byte stored as decimal text, so byte 7 gives "7";
                // other versions get "0".
                this.IdUslugodawcy = br.ReadByte().ToString();
                Int16   l = br.ReadInt16();
                this.NazwaUslugodawcy = "";
                for(int i = 0; i < l; i++)
                { this.NazwaUslugodawcy += filter(br.ReadByte()).ToString(); }
            }
            else
            {
                this.IdUslugodawcy = "0";
            }

            // The date is a day byte, a month byte, then an Int16 year; an impossible combination
            // such as month 13 makes the DateTime constructor throw.
            int day     = br.ReadByte();
            int mo      = br.ReadByte();
            int year    = br.ReadInt16();
            this.Data   = new DateTime(year,mo,day);

            br.BaseStream.Position+=12;                    
            // Only the value 1 selects ImieZPrzodu; every other value, including 0, gives
            // NazwiskoZPrzodu.
            if(br.ReadInt16()==1  )  this.FormatOsoby = FormatOsobyEnum.ImieZPrzodu;
            else                     this.FormatOsoby = FormatOsobyEnum.NazwiskoZPrzodu;
            // The enum casts accept any Int16 value without checking that it is a defined member.
            this.FormatDaty      = (FormatDatyEnum)br.ReadInt16();
            this.FormatParagrafu = (FormatParagrafuEnum)br.ReadInt16();

            // comboboxy
            br.BaseStream.Position+=2;
            Int16 wskaznik;
            // Two length-prefixed blocks are skipped by adding each Int16 length to the position;
            // the lengths are signed, so a negative one moves backwards.
            wskaznik = br.ReadInt16 ();
            br.BaseStream.Position+=wskaznik;
            wskaznik = br.ReadInt16 ();
            br.BaseStream.Position+=wskaznik;
                        
            // Scans two bytes at a time for the first marker of a known record type or zero; a
            // failed read turns the marker into NUL, which also ends the scan.
            while (ch.CompareTo('P') !=0 && 
                   ch.CompareTo('O') !=0 && 
                   ch.CompareTo('G') !=0 &&
                   ch.CompareTo('D') !=0 &&
                   ch.CompareTo('T') !=0 &&
                   ch.CompareTo('L') !=0 &&
                   ch.CompareTo('S') !=0 &&
                   ch  !=0
                  )
            {
                try {                    
                    c  =br.ReadInt16();
                    ch = (char)c;
                }catch {ch = (char)Convert.ToInt16('\0');}   // makrodef NULL               
            }
            
            // Each pass builds the record for the current marker, reads its body and then reads
            // the next marker; the loop runs while that value is positive and differs from 70 and
            // 75.
            do
            {            
                OldAkapitBase akapit;
                switch(ch)
                {
                    case 'G' :      akapit = new AkapitNaglowek(); break;    
                    case 'D' :      akapit = new AkapitData();     break;       
                    case 'P' :      akapit = new AkapitParagraf(); break;    
                    case 'L' :      akapit = new AkapitOplata();   break;
                    case 'O' :      akapit = new AkapitOsoba();    break;
                    case 'S' :      akapit = new AkapitStopka();   break;
                    case 'T' :      akapit = new AkapitText();     break;
                    case 'F' :      akapit = new AkapitFaktura();   break;
                    // Any other marker, including NUL, gives a base record whose Typ is Nirznany,
                    // handled as unknown below.
                    default:        akapit = new OldAkapitBase();   break;
                }

                int tempr = 0;
                // An unknown marker carries no body: the next two bytes are read as a new marker,
                // and continue jumps to the loop test. A failed read here breaks out of the loop,
                // which is how a NUL marker from an earlier failed read ends parsing.
                if(akapit.Typ == RodzajAkapituEnum.Nirznany)
                {
                    try
                    {
                        c  = br.ReadInt16();            
                        ch = (char)c;	
                    }catch {ch = (char)Convert.ToInt16('\0'); break;}  
                                        
                    continue;
                }

                // wyliczenie wartosci faktury
                if(akapit.Typ == RodzajAkapituEnum.Faktura)
                {
                    // Invoice records are consumed only to keep the stream aligned: fixed gaps and
                    // five length-prefixed texts are skipped, and five doubles are read and
                    // discarded, so the added record keeps only its type.
                    br.BaseStream.Position+=2;      // byte+double byte
                    br.BaseStream.Position+=10;     // date
                
                        br.BaseStream.Position+=2;  //DB
                        tempr = br.ReadInt16();     // text1
                        br.BaseStream.Position+=tempr;

                        tempr = br.ReadInt16();     // text2                        
                        br.BaseStream.Position+=1;  //DB
                        tempr = br.ReadInt16();
                        br.BaseStream.Position+=tempr;

                        br.BaseStream.Position+=1;  //DB
                        tempr = br.ReadInt16();     // text3
                        br.BaseStream.Position+=tempr;

                        br.BaseStream.Position+=1;  //DB
                        tempr = br.ReadInt16();     // text4
                        br.BaseStream.Position+=tempr;

                        br.BaseStream.Position+=1;  //DB
                        tempr = br.ReadInt16();     // text5
                        br.BaseStream.Position +=tempr;                
                        br.BaseStream.Position+=1;  //DB

                    //double                         
                        br.ReadDouble();  // wartosc1
                        br.ReadDouble();  // stawka1
                        br.ReadDouble();  // stawka2

                        br.ReadDouble();  // wartosc2
                        br.ReadDouble();  // wartosc3
                }
                else
                {
                // These layout fields are shared by all other record types; the skips between them
                // are fixed widths that must match the file layout.
                akapit.OdstepMiedzyLiniami = (OdstepMiedzyWierszamiType)br.ReadInt16();
                akapit.Wyrownanie          = (WyrownanieAkapituType)br.ReadInt16();
                akapit.MarginesL           = br.ReadInt16();
                akapit.Wciecie1Lini        = br.ReadInt16();
                br.BaseStream.Position+=2; 
                akapit.Szerokosc = br.ReadInt16();
                br.BaseStream.Position+=36;

                // Date records have a fixed 36-byte body instead of text.
                if(akapit.Typ==RodzajAkapituEnum.Data)
                {
                    br.BaseStream.Position+=36;                    
                }else
                {
                    // The text length is unsigned here, so up to 65535 bytes are read one at a
                    // time through filter.
                    tempr            = br.ReadUInt16();             // text                
                    akapit.Text      = "" ;

                    for(int i=0; i<tempr; i++)
                    {
                        c = br.ReadByte();
                        akapit.Text += filter(c).ToString();
                    }

                   if(akapit.Typ == RodzajAkapituEnum.Paragraf)
                   {
                       // A flag value of 1 sets DoRep; any other value leaves it false.
                       c = br.ReadInt16();

                       if(c==1)
                           ((AkapitParagraf)akapit).DoRep = true; 
                   }
                   else if(akapit.Typ==RodzajAkapituEnum.Osoba)
                   {
                       // Person records add a length-prefixed header text and then, in version 10,
                       // one attribute byte before their indents.
                       tempr = br.ReadInt16();
                       ((AkapitOsoba)akapit).TextNaglowka = "" ;
                       for(int i=0; i<tempr; i++)
                       {
                           c = br.ReadByte();
                           ((AkapitOsoba)akapit).TextNaglowka += filter(c).ToString();
                       }

                       if(this.wersja==10)
                       {
                           ((AkapitOsoba)akapit).Atrybut = (AtrybutOsobyType)(br.ReadByte());
                       }

                       br.BaseStream.Position+=36;
                       ((AkapitOsoba)akapit).WciecieNumerka    = br.ReadInt16();
                       ((AkapitOsoba)akapit).WciecieNazwiska   = br.ReadInt16(); 
                       // NUL characters are removed first and then at most one trailing comma is
                       // dropped, so "abc,\0" becomes "abc"; empty text is left alone.
                       akapit.Text=akapit.Text.Replace("\0","");
                       if(akapit.Text.Length > 0)
                       {
                       if(akapit.Text[akapit.Text.Length-1]==',') akapit.Text = akapit.Text.Remove(akapit.Text.Length-1,1);
                     }
                   }
                   else if(akapit.Typ==RodzajAkapituEnum.Oplata)
                   {
                       ((AkapitOplata)akapit).Rodzaj = (RodzajOplatyType)(br.ReadUInt16());
                       // After the fee kind, 44 bytes are skipped. The VAT rate is a double
                       // truncated to int before the enum cast, so 22.7 gives 22. The amount is
                       // converted to decimal, which throws OverflowException for NaN or for
                       // values beyond decimal's range.
                       br.BaseStream.Position+=36;
                       br.BaseStream.Position+=8;                                                                      
                       
                       ((AkapitOplata)akapit).StawkaVat = (StawkaVATType)(int)(br.ReadDouble());
                       ((AkapitOplata)akapit).Kwota     = Convert.ToDecimal(br.ReadDouble());
                   }
                }
                }

                // dopina akapit do listy dokumentu
                if(akapit!=null && akapit.Typ != RodzajAkapituEnum.Nirznany)
                   this.Akapity.Add(akapit);

                // oczekiwanie
                try
                {
                    // A failed read sets the marker to NUL but leaves c at whatever it last held;
                    // if the loop test still passes, the unknown-record branch tries another read,
                    // and its failure breaks out.
                    c  = br.ReadInt16();            
                    ch = (char)c;	
                }
                catch {ch = (char)Convert.ToInt16('\0');} 
            }
            while (c >0 && c!=75 && c!= 70);
            br.Close();
            fs.Close();
        }
        /// <summary>
        /// Maps specific byte values to Polish letters, upper case in the first group and lower
        /// case in the second; any other value becomes the char with the same code, so 165 gives
        /// 'Ą' and 65 gives 'A'. Callers pass single bytes, so input runs from 0 to 255.
        /// </summary>
        public static char filter(int ascii)
        {	
            if (ascii == 140 ) return 'Ś';
            if (ascii == 165 ) return 'Ą';
            if (ascii == 175 ) return 'Ż';
            if (ascii == 143 ) return 'Ź';
            if (ascii == 198 ) return 'Ć';
            if (ascii == 209 ) return 'Ń';
            if (ascii == 163 ) return 'Ł';
            if (ascii == 211 ) return 'Ó';
            if (ascii == 202 ) return 'Ę';

            if (ascii == 156 ) return 'ś';
            if (ascii == 185 ) return 'ą';
            if (ascii == 191 ) return 'ż';
            if (ascii == 159 ) return 'ź';
            if (ascii == 230 ) return 'ć';
            if (ascii == 241 ) return 'ń';
            if (ascii == 179 ) return 'ł';
            if (ascii == 243 ) return 'ó';
            if (ascii == 234 ) return 'ę';

            return (char)ascii;        
        }

    }


    /// <summary>
    /// Holds the fields common to every record. The default constructor marks a record as Nirznany,
    /// which ParseOld treats as an unknown marker and does not add to Akapity.
    /// </summary>
    public class OldAkapitBase
    {
        public RodzajAkapituEnum      Typ;
        public OdstepMiedzyWierszamiType     OdstepMiedzyLiniami;
        public WyrownanieAkapituType  Wyrownanie;
        public Int16                  MarginesL;
        public Int16                  Wciecie1Lini;
        public Int16                  Szerokosc;
        /// <summary>
        /// Set by ParseOld for paragraph records whose flag equals 1.
        /// </summary>
        public bool                   DoRep = false;
        public string                 Text = "";

        public OldAkapitBase()
        {
            this.Typ = RodzajAkapituEnum.Nirznany;
        }
    }

    public class AkapitText : OldAkapitBase
    {
        public AkapitText() 
        {
            this.Typ = RodzajAkapituEnum.Text;
        }

        /// <summary>
        /// Does not set Typ, so a record built this way keeps Nirznany from the base constructor.
        /// </summary>
        public AkapitText(string text) 
        {
            
        }
    }

    public class AkapitOsoba : OldAkapitBase
    {
        /// <summary>
        /// Read only for version 10 files.
        /// </summary>
        public AtrybutOsobyType Atrybut;
        public Int16            WciecieNumerka;
        public Int16            WciecieNazwiska;
        public string           TextNaglowka = "";

        public AkapitOsoba() 
        {
            this.Typ = RodzajAkapituEnum.Osoba;
        }  
    }

    public class AkapitParagraf : OldAkapitBase
    {
        // dla parserow zmodyfikowany paragraf
        // zawiera dodatkowy parametr znaczaca
        // czy dany paragraf jest wpisywany do repertorium
        // doRepertorium
        public bool DoRepertorium;  

        public AkapitParagraf()
        {
            this.Typ = RodzajAkapituEnum.Paragraf;
        }
    }

    public class AkapitOplata : OldAkapitBase
    {
        public RodzajOplatyType Rodzaj;
        public StawkaVATType    StawkaVat;           // zapisywane jako double

        /// <summary>
        /// Filled from a double in the file through Convert.ToDecimal.
        /// </summary>
        public decimal          Kwota = 0.0m;

        public AkapitOplata()
        {
            this.Typ = RodzajAkapituEnum.Oplata;
        }
    }

    public class AkapitData : OldAkapitBase
    { 
        public AkapitData()
        {
            this.Typ = RodzajAkapituEnum.Data;
        }
    }

    public class AkapitNaglowek : OldAkapitBase
    {
        public AkapitNaglowek()
        {
            this.Typ = RodzajAkapituEnum.Naglowek;
        }
    }

    public class AkapitStopka : OldAkapitBase
    {
        public AkapitStopka()
        {
            this.Typ = RodzajAkapituEnum.Stopka;
        }
    }

    /// <summary>
    /// ParseOld skips this record's body, so only Typ distinguishes it.
    /// </summary>
    public class AkapitFaktura : OldAkapitBase
    {
        public AkapitFaktura()
        {
            this.Typ = RodzajAkapituEnum.Faktura;
        }        
    }
}
