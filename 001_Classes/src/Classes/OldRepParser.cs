/*
 * Reads document files in an older binary format, turns each one into a repertory record and
 * writes the record to the database. GetDocuments picks the files for one day, either from rows of
 * a dBase table reached through ODBC or from a per-day folder, and hands each file to ParseOld.
 * ParseOld walks the file's marker-led records and collects persons, paragraphs, statistics codes
 * and fee amounts into static lists, with packOplata merging the fee amounts, then wraps them in
 * an OldRepData. GetDocuments maps that data onto a CzynnoscRepertorium and builds one query batch
 * that first deletes an earlier import of the same document and then saves the new one. It then
 * commits the id counter. Because the static lists carry each parse's items, calls must not
 * overlap and each parse depends on the lists having been emptied after the one before.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.BasicData;
using FENLETEC.DataBase;
using FENLETEC.DB;

using Microsoft.Data.Odbc;

namespace FENLETEC.Classes
{
	/// <summary>
	/// All methods are static and the constructor does nothing, so the only state is the static
	/// fields below; the class is used through GetDocuments, GetDocumentsList and ParseOld.
	/// </summary>
	public class OldRepParser
	{
		/// <summary>
		/// Accumulators filled by ParseOld and handed out through OldRepData. ParseOld clears only
		/// oplaty at its start; paragrafy, osoby and statystyka are emptied by GetDocuments, so
		/// items from one document carry over into the next unless that emptying happens.
		/// </summary>
		static ArrayList paragrafy = new ArrayList();
		static ArrayList osoby = new ArrayList();
		static ArrayList oplaty = new ArrayList();
		static string tytul;
		static ArrayList statystyka = new ArrayList();
		static String nazwaDokumentu;

		/// <summary>
		/// Per-parse scalars reset at the top of ParseOld. previousText holds the latest 'T' record
		/// text, which becomes the title once the first paragraph arrives; akt and nazwaUslugodawcy
		/// are read only from type 10 files and keep these defaults otherwise.
		/// </summary>
		static string previousText = "";
		static string idUslugodawcy = "0";
		static string nazwaUslugodawcy = "";
		static int akt = 0;

		public OldRepParser()
		{
		}

		/// <summary>
		/// Imports every document dated on the given day. When
		/// RepertoriumConfiguration.NoOldBDImport is "0", the documents come from dokument rows
		/// with DO_REPERT 0 and are read from .akt files in the Akty folder; otherwise every file
		/// in the yyyyMMdd folder under the editor path is parsed. A file that fails to parse is
		/// skipped silently. A failure while building or saving shows a message box and aborts the
		/// id reservation, then the loop goes on with the next document.
		/// </summary>
		public static void GetDocuments(DateTime date)
		{
			string sciezka = RepertoriumConfiguration.OldEdytorPath+@"\";

			// Only dBase mode uses the Akty subfolder; file mode looks for the per-day folder
			// directly under the editor path.
			if( RepertoriumConfiguration.NoOldBDImport == "0" )
				sciezka += @"\Akty\";

			string dzien = "";
			string miesiac = "";

			// data names the per-day folder in file mode. sDate, built below by padding by hand,
			// gives the same yyyyMMdd text for the dBase query.
			string data = date.ToString("yyyyMMdd");

			ArrayList nazwyImportowanychPlikow = new ArrayList();

			string sDate;

			// A single-digit month or day gets a leading zero, so month 3 and day 7 become "03"
			// and "07".
			if( date.Month.ToString().Length != 2 ) miesiac = "0" + date.Month.ToString(); else miesiac = date.Month.ToString();
			if( date.Day.ToString().Length != 2 ) dzien = "0" + date.Day.ToString(); else dzien = date.Day.ToString();

			sDate = date.Year.ToString() + miesiac + dzien;

			if(RepertoriumConfiguration.NoOldBDImport == "0")
			{
				OdbcConnection dbcon = new OdbcConnection();
				// With the dBase ODBC driver, DBQ names the folder that acts as the database, and
				// each .dbf file in it is a table, so dokument is a file in the editor folder.
				dbcon.ConnectionString = @"Driver={Microsoft dBase Driver (*.dbf)}; DBQ=" + RepertoriumConfiguration.OldEdytorPath;
				dbcon.Open();

				// Matches rows whose DATA equals the padded date and whose DO_REPERT is 0. NR_AKTU
				// gives the file name and NAZWA gives the name used for the repertory number.
				OdbcCommand sqlcom = new OdbcCommand("SELECT NR_AKTU, NAZWA FROM dokument WHERE DATA LIKE '"+ sDate +"' AND DO_REPERT LIKE 0", dbcon );
				OdbcDataReader reader = sqlcom.ExecuteReader();

				while( reader.Read() )
				{
					string fileName;
					// File name is an underscore, then NR_AKTU with all spaces removed, then .akt;
					// an NR_AKTU of " 12" gives "_12.akt" in the sciezka folder.
					fileName  = sciezka + "_" + reader[0].ToString().Replace(" ", "") + ".akt";

					nazwyImportowanychPlikow.Add(reader[0].ToString());

					OldRepData parsedData = null;

					try
					{
						// A read past the end of the file makes BinaryReader throw, so a truncated
						// or unreadable file ends up in the catch and is skipped.
						parsedData = ParseOld( fileName );
					}
					catch
					{
						// ParseOld clears only oplaty at its start, so the persons, paragraphs and
						// statistics that a failed parse added are dropped here before the next
						// document.
						osoby.Clear();
						paragrafy.Clear();
						oplaty.Clear();
						statystyka.Clear();

						continue;
					}

                   // The id counter follows a fixed order: Load before the record is built, Save
                   // only after the batch succeeds, Abort in the catch. lastId below is taken from
                   // it.
                   OstatnieId zOstatnieId = new OstatnieId();
					CzynnoscRepertorium importowanaCzynnoscRepertorium = new CzynnoscRepertorium();

					try
					{
						zOstatnieId.Load();
						
						// The dBase NAZWA goes through filterNazwa one character at a time. The
						// result is both the prefix of the repertory number and the key used to
						// find an earlier import.
						string nazwaDokumentu = reader[1].ToString();
						nazwaDokumentu = filterStr(nazwaDokumentu);

						// Data is the day being imported rather than anything read from the file,
						// and ZnacznikCzasu is the moment of import.
						importowanaCzynnoscRepertorium.Dane.Data = date;
						importowanaCzynnoscRepertorium.Dane.ZnacznikCzasu = DateTime.Now;

						importowanaCzynnoscRepertorium.Dane.Status = StatusCzynnosci.Typ.OCZEKUJACY;
					
						try
						{
							// IdUslugodawcy is a byte kept as text in type 10 files and "0"
							// otherwise. A value that does not convert leaves the record's
							// default, because the exception is swallowed.
							importowanaCzynnoscRepertorium.Dane.IdUslugodawcy = Convert.ToInt64(parsedData.IdUslugodawcy);
						}
						catch
						{}

						if( parsedData.Tytul != null )
						{
							importowanaCzynnoscRepertorium.Dane.Tytul = parsedData.Tytul.Trim();
						}
					
						// Each parsed person becomes a KlientArchiwum. Only first name, surname
						// and Info come from the file, trimmed; every other argument is a fixed
						// value, including "01", "DO", "?" and OsobaFizyczna.
						for( int i=0; i<parsedData.Osoby.Count; i++ )
						{
							Osoba osoba = (Osoba)parsedData.Osoby[i];
							importowanaCzynnoscRepertorium.Klienci.Add( new KlientArchiwum( 0, @"01", osoba.Imie.Trim(), "", "", osoba.Nazwisko.Trim(), "", "", "", "", "", 
								"", "", "", "", "", "", 0, "", "", "", "", "", "DO", "", "", "", "", osoba.Info.Trim(), "", "", "?" , RodzajOsobyEnum.OsobaFizyczna, "", "", "", "", false, false, false)	);
						}
						parsedData.Osoby.Clear();

						// Content is the kept paragraphs in order, each followed by CRLF. The
						// first paragraph already starts with the title line, and when numbering
						// is on each paragraph starts with its § number.
						for( int i=0; i<parsedData.Paragrafy.Count; i++ )
						{
							importowanaCzynnoscRepertorium.Dane.Tresc += parsedData.Paragrafy[i].ToString() + "\r\n";
						}
						parsedData.Paragrafy.Clear();

						ListaDostepnychRodzajow rodzaje = ListaDostepnychRodzajow.Create();
						for( int i=0; i<parsedData.Statystyka.Count; i++ )
						{
							// Each statistics number arrives already shifted by ParseOld (byte 5
							// arrives as 105) and is resolved against the list of available kinds.
							// The first entry becomes the superior kind (CzyNadrzedny), and all
							// later ones are subordinate.
							Rodzaj rodzaj = new Rodzaj( rodzaje.Get( Convert.ToInt64(parsedData.Statystyka[i].ToString() ) ) );
							if(i == 0)
								rodzaj.CzyNadrzedny = true;
							else
								rodzaj.CzyNadrzedny = false;

							importowanaCzynnoscRepertorium.Rodzaje.Add( rodzaj );
						}
						parsedData.Statystyka.Clear();
					
						// A document without fees still gets one empty Oplata, so every imported
						// record has at least one fee row.
						if( parsedData.Oplaty.Count == 0 )
						{
							importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata() );
						}
						else
						{
							// counter is the length of the longest value list among all fee
							// entries. Names not mapped below, such as "brutto" or "suma", count
							// too. It sets how many fee rows are built.
							int counter = 0;
							for(int i=0; i<parsedData.Oplaty.Count; i++)
							{
								Oplata oplata = (Oplata)parsedData.Oplaty[i];
								if(oplata.Wartosc.Count > counter)
									counter = oplata.Wartosc.Count;
							}

							if(counter == 0)
							{
								importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata() );
							}
							else
							{
								// Each known fee name is bound to its value list, and cywilny and
								// darowizna also to their rate lists. A name absent from the file
								// leaves its variable null, and that name contributes 0 in every
								// row.
								ArrayList taksa = null;
								ArrayList skarbowa = null;
								ArrayList stawkaVat = null;
								ArrayList vat2 = null;
								ArrayList cywilny = null;
								ArrayList cywilnyStawkaVat = null;
								ArrayList darowizna = null;
								ArrayList darowiznaStawkaVat = null;
								ArrayList ksiegi = null;
								ArrayList wartosc = null;

								for(int i=0; i<parsedData.Oplaty.Count; i++)
								{
									Oplata oplata = (Oplata)parsedData.Oplaty[i];
									if( oplata.Nazwa.CompareTo("taksa") == 0 )
										taksa = oplata.Wartosc;
									else if( oplata.Nazwa.CompareTo("skarbowa") == 0 )
										skarbowa = oplata.Wartosc;
									else if( oplata.Nazwa.CompareTo("sadowa") == 0 )
										stawkaVat = oplata.Wartosc;
									else if( oplata.Nazwa.CompareTo("vat") == 0 )
										vat2 = oplata.Wartosc;
									else if( oplata.Nazwa.CompareTo("cywilny") == 0 )
									{
										cywilny = oplata.Wartosc;
										cywilnyStawkaVat = oplata.Vat;
									}
									else if( oplata.Nazwa.CompareTo("darowizna") == 0 )
									{
										darowizna = oplata.Wartosc;
										darowiznaStawkaVat = oplata.Vat;
									}
									else if( oplata.Nazwa.CompareTo("ksiegi") == 0 )
										ksiegi = oplata.Wartosc;
									else if( oplata.Nazwa.CompareTo("wartosc") == 0 )
										wartosc = oplata.Wartosc;
								}

								// Row i takes the i-th value of each list, or 0 when the list is
								// missing or shorter. Example: taksa [100, 50] and skarbowa [20]
								// give counter 2, so row 0 has 100 and 20 and row 1 has 50 and 0.
								for(int i=0; i<counter; i++)
								{
									double sadowa		= 0;
									double darowiznaWartosc	= 0;
									double opNotTaksa	= 0;
									double opNotCywilny	= 0;
									double opNotVAT		= 0;
									double opNotSkarbowa	= 0;
									double opNotKsiegi	= 0;
									double vzWartoscPrzedm	= 0;
									double tempVat = 0;
									double darowiznaVat = 0;

									if( stawkaVat != null )
										if( i < stawkaVat.Count )
											sadowa = Convert.ToDouble(stawkaVat[i]);

									if( darowizna != null )
										if( i < darowizna.Count )
											darowiznaWartosc = Convert.ToDouble(darowizna[i]);

									if( taksa != null )
										if( i < taksa.Count )
											opNotTaksa = Convert.ToDouble(taksa[i]);

									if( cywilny != null )
										if( i < cywilny.Count )
											opNotCywilny = Convert.ToDouble(cywilny[i]);

									if( vat2 != null )
										if( i < vat2.Count )
											opNotVAT = Convert.ToDouble(vat2[i]);

									if( ksiegi != null )
										if( i < ksiegi.Count )
											opNotKsiegi = Convert.ToDouble(ksiegi[i]);

									if( wartosc != null )
										if( i < wartosc.Count )
											vzWartoscPrzedm = Convert.ToDouble(wartosc[i]);

									if( skarbowa != null )
										if( i < skarbowa.Count )
											opNotSkarbowa = Convert.ToDouble(skarbowa[i]);

									if( cywilnyStawkaVat != null )
										if( i < cywilnyStawkaVat.Count )
											tempVat = Convert.ToDouble(cywilnyStawkaVat[i]);

									if( darowiznaStawkaVat != null )
										if( i <darowiznaStawkaVat.Count )
											darowiznaVat = Convert.ToDouble(darowiznaStawkaVat[i]);

									// Values go to the Oplata constructor by position: darowizna
									// into OP_NettoTaksNota and its rate, truncated to int, into
									// OP_PLN. cywilny goes into OP_NettoTaksVat, sadowa into
									// OP_NetPozostaleVat, ksiegi into OP_NetPozostalePhun, taksa
									// into OP_GrNetto and vat into OP_NettoVat.
									double OP_WartoscPrzedmiotu = vzWartoscPrzedm;
									int OP_PLN = (int)darowiznaVat;
									double OP_NettoTaksNota = darowiznaWartosc;
									// The cywilny rate is divided by 100 here, on top of the
									// adjustment packOplata made when reading it.
									double OP_Vat = (tempVat/100.0d);
									double OP_NettoTaksVat = opNotCywilny;
									double OP_NettoSkarbowa = opNotSkarbowa;
									double OP_NetPozostaleVat = sadowa;
									double OP_NetPozostalePhun = opNotKsiegi;
									double OP_GrNetto = opNotTaksa;
									double OP_NettoVat = opNotVAT;
									double OP_Wynagrodzenie = 0;

									string OPN = "N";
									long zero = 0;

									string OPY4;
									string OPY5;
									string OPY6;
									string OPY7;
									string OPY8;

									long OP_OznaczenieKancelarii = zero;
									long OP_BratPrzysl = zero;
									long OP_SiostraPrzysl = zero;
									long OP_ZstPrzysl = zero;
									long OP_TescStwPrzysl = zero;
									long OP_InnaRelacja = zero;

									// OPY4 to OPY8 follow OP_NettoTaksNota, OP_NettoTaksVat,
									// OP_NettoSkarbowa, OP_NetPozostaleVat and OP_NetPozostalePhun
									// in turn: "Y" when the amount is non-zero, "N" when it is 0.
									if( (OP_NettoTaksNota != 0)) OPY4 = "Y"; else OPY4 = "N";
									if( (OP_NettoTaksVat != 0)) OPY5 = "Y"; else OPY5 = "N";
									if( (OP_NettoSkarbowa != 0)) OPY6 = "Y"; else OPY6 = "N";
									if( (OP_NetPozostaleVat != 0)) OPY7 = "Y"; else OPY7 = "N";
									if( (OP_NetPozostalePhun != 0)) OPY8 = "Y"; else OPY8 = "N";

									// In dBase mode the two positions after OP_GrNetto are passed
									// as 0; the file-mode branch passes the computed rate id and
									// VAT rate there.
									importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata(
										0,
										OP_WartoscPrzedmiotu,
										OP_PLN,
										OP_NettoTaksNota,
										OP_Vat,
										OP_NettoTaksVat,
										OP_NettoSkarbowa,
										OP_NetPozostaleVat,
										OP_NetPozostalePhun,
										0,
										0,
										OP_GrNetto,
										0,
										0,
										OP_NettoVat,
										OP_Wynagrodzenie,
										OPY4,
										OPY5,
										OPN,
										OPY6,
										OPY7,
										OPY8,
										OP_OznaczenieKancelarii,
										OP_BratPrzysl,
										OP_SiostraPrzysl,
										OP_ZstPrzysl,
										OP_TescStwPrzysl,
										OP_InnaRelacja,
										0,
										0,
										TypNumeruKWEnum.NumerZKW,
										"",
										TypGiifRyzykoEnum.Unknown,
										"",
										"",
										0
										));
								}

								// AddLP is called once, after all rows exist. It is not reached on
								// the two paths above that add only an empty Oplata.
								importowanaCzynnoscRepertorium.Oplaty.AddLP();
							}
						}
						parsedData.Oplaty.Clear();

						// An akt byte of 1, present only in type 10 files, sets NumerAktu to -5.
						if( parsedData.Akt == 1 )
							importowanaCzynnoscRepertorium.Dane.NumerAktu = -5;

						string numerRepertorium = "";
						string lastId = zOstatnieId.IdCzynnosci.ToString();
						// The name is cut so that name + "_" + id fits in 255 characters. Example:
						// lastId "1234" gives len 250, so a 300-character name is cut to 250 and
						// the result is 255 characters long.
						int len = 255 - lastId.Length - 1;

						if( nazwaDokumentu.Length > len )
							nazwaDokumentu = nazwaDokumentu.Substring(0, len);

						numerRepertorium = nazwaDokumentu+"_"+lastId;

						Queries zQueries = new Queries();
						// The batch first looks up an earlier import whose repertory number starts
						// with the document name and an underscore. It deletes that czynnosc with
						// its fees and links, so importing the same document again replaces it. @a
						// is set to 0 first, so a value left by an earlier statement on the
						// connection is not reused when nothing matches.
						zQueries.Add("SET @a=0");
						// The name is escaped for the quoted literal. \_ makes the underscore
						// match literally in LIKE instead of acting as a single-character
						// wildcard.
						zQueries.Add("SELECT @a:=id_czynnosci FROM czynnosc WHERE numer_repertorium LIKE '"+ escapeSql( nazwaDokumentu ) + @"\_%'" );
						zQueries.Add("DELETE FROM Czynnosc WHERE id_czynnosci=@a");
						zQueries.Add("DELETE FROM Oplata WHERE id_czynnosci=@a");
						zQueries.Add("DELETE FROM Powiazanie_czynnosc_wypis WHERE id_czynnosci=@a OR id_wypisu=@a");
						zQueries.Add("DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci=@a");
						zQueries.Add("DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci=@a");

						// Save receives the counter and the final repertory number and returns its
						// insert queries. Those queries run after the deletes, in the same call.
						zQueries.AddRange( importowanaCzynnoscRepertorium.Save( zOstatnieId, nazwaDokumentu +"_"+lastId ) );

						BD.SExNonQuery( zQueries, 15 );
						// The counter is committed only after the batch ran without throwing; any
						// exception goes to the catch, which aborts the counter instead.
						zOstatnieId.Save();
					}
					catch(Exception e)
					{
						zOstatnieId.Abort();
						MessageBox.Show("Błąd przy próbie importu jednego z dokumentów.\n"+e.ToString(), "Błąd importu");
					}
				}

				dbcon.Close();
			}
			else
			{
				// Every file in the yyyyMMdd subfolder is treated as a document, whatever its
				// extension. A missing folder imports nothing.
				if (Directory.Exists(sciezka + data))
				{
					DirectoryInfo di = new DirectoryInfo(sciezka + data);

					FileInfo[] rgFiles = di.GetFiles();

					for (int p = 0; p < rgFiles.Length; p++)
					{
						FileInfo fi = rgFiles[p];

						string fileName = fi.FullName;

						OldRepData parsedData = null;

						try
						{
							parsedData = ParseOld(fileName);
						}
						catch
						{
							osoby.Clear();
							paragrafy.Clear();
							oplaty.Clear();
							statystyka.Clear();

							continue;
						}

                        OstatnieId zOstatnieId = new OstatnieId();
						CzynnoscRepertorium importowanaCzynnoscRepertorium = new CzynnoscRepertorium();

						try
						{
							zOstatnieId.Load();
							nazwyImportowanychPlikow.Add(parsedData.NazwaDokumentu);
						
							string nazwaDokumentu = fi.Name;

							importowanaCzynnoscRepertorium.Dane.Data = date;
							importowanaCzynnoscRepertorium.Dane.ZnacznikCzasu = DateTime.Now;

							importowanaCzynnoscRepertorium.Dane.Status = StatusCzynnosci.Typ.OCZEKUJACY;
					
							try
							{
								importowanaCzynnoscRepertorium.Dane.IdUslugodawcy = Convert.ToInt64(parsedData.IdUslugodawcy);
							}
							catch
							{}

							if( parsedData.Tytul != null )
							{
								importowanaCzynnoscRepertorium.Dane.Tytul = parsedData.Tytul.Trim();
							}
					
							for( int i=0; i<parsedData.Osoby.Count; i++ )
							{
								Osoba osoba = (Osoba)parsedData.Osoby[i];
								importowanaCzynnoscRepertorium.Klienci.Add( new KlientArchiwum( 0, @"01", osoba.Imie.Trim(), "", "", osoba.Nazwisko.Trim(), "", "", "", "", "", 
									"", "", "", "", "", "", 0, "", "", "", "", "", "DO", "", "", "", "", osoba.Info.Trim(), "", "", "?" , RodzajOsobyEnum.OsobaFizyczna, "", "", "", "", false, false, false)	);
							}
							parsedData.Osoby.Clear();

							for( int i=0; i<parsedData.Paragrafy.Count; i++ )
							{
								importowanaCzynnoscRepertorium.Dane.Tresc += parsedData.Paragrafy[i].ToString() + "\r\n";
							}
							parsedData.Paragrafy.Clear();

							ListaDostepnychRodzajow rodzaje = ListaDostepnychRodzajow.Create();
							for( int i=0; i<parsedData.Statystyka.Count; i++ )
							{
								Rodzaj rodzaj = new Rodzaj( rodzaje.Get( Convert.ToInt64(parsedData.Statystyka[i].ToString() ) ) );
								if(i == 0)
									rodzaj.CzyNadrzedny = true;
								else
									rodzaj.CzyNadrzedny = false;

								importowanaCzynnoscRepertorium.Rodzaje.Add( rodzaj );
							}
							parsedData.Statystyka.Clear();
					
							if( parsedData.Oplaty.Count == 0 )
							{
								importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata() );
							}
							else
							{
								int counter = 0;
								for(int i=0; i<parsedData.Oplaty.Count; i++)
								{
									Oplata oplata = (Oplata)parsedData.Oplaty[i];
									if(oplata.Wartosc.Count > counter)
										counter = oplata.Wartosc.Count;
								}

								if(counter == 0)
								{
									importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata() );
								}
								else
								{
									// Same name-to-list binding as the dBase branch, except that
									// the vat entry's rate list is also kept in vat to choose a
									// VAT rate for each row.
									ArrayList taksa = null;
									ArrayList vat = null;
									ArrayList skarbowa = null;
									ArrayList stawkaVat = null;
									ArrayList vat2 = null;
									ArrayList cywilny = null;
									ArrayList cywilnyStawkaVat = null;
									ArrayList darowizna = null;
									ArrayList darowiznaStawkaVat = null;
									ArrayList ksiegi = null;
									ArrayList wartosc = null;

									for(int i=0; i<parsedData.Oplaty.Count; i++)
									{
										Oplata oplata = (Oplata)parsedData.Oplaty[i];
										if( oplata.Nazwa.CompareTo("taksa") == 0 )
											taksa = oplata.Wartosc;
										else if( oplata.Nazwa.CompareTo("skarbowa") == 0 )
											skarbowa = oplata.Wartosc;
										else if( oplata.Nazwa.CompareTo("sadowa") == 0 )
											stawkaVat = oplata.Wartosc;
										else if( oplata.Nazwa.CompareTo("vat") == 0 )
										{
											vat2 = oplata.Wartosc;
											vat = oplata.Vat;
										}
										else if( oplata.Nazwa.CompareTo("cywilny") == 0 )
										{
											cywilny = oplata.Wartosc;
											cywilnyStawkaVat = oplata.Vat;
										}
										else if( oplata.Nazwa.CompareTo("darowizna") == 0 )
										{
											darowizna = oplata.Wartosc;
											darowiznaStawkaVat = oplata.Vat;
										}
										else if( oplata.Nazwa.CompareTo("ksiegi") == 0 )
											ksiegi = oplata.Wartosc;
										else if( oplata.Nazwa.CompareTo("wartosc") == 0 )
											wartosc = oplata.Wartosc;
									}

									for(int i=0; i<counter; i++)
									{
										double sadowa		= 0;
										double darowiznaWartosc	= 0;
										double opNotTaksa	= 0;
										double opNotCywilny	= 0;
										double opNotVAT		= 0;
										double opNotSkarbowa	= 0;
										double opNotKsiegi	= 0;
										double vzWartoscPrzedm	= 0;
										double tempVat = 0;
										double darowiznaVat = 0;
										// Defaults used when the vat entry has no code for this
										// row: rate 22 with rate id 6.
										double obliczaneOP_VAT = 22;
										int obliczaneOP_STAWKA = 6;

										if( stawkaVat != null )
											if( i < stawkaVat.Count )
												sadowa = Convert.ToDouble(stawkaVat[i]);

										if( darowizna != null )
											if( i < darowizna.Count )
												darowiznaWartosc = Convert.ToDouble(darowizna[i]);

										if( taksa != null )
											if( i < taksa.Count )
												opNotTaksa = Convert.ToDouble(taksa[i]);

										if( cywilny != null )
											if( i < cywilny.Count )
												opNotCywilny = Convert.ToDouble(cywilny[i]);

										if( vat2 != null )
											if( i < vat2.Count )
												opNotVAT = Convert.ToDouble(vat2[i]);

										if( vat != null && vat.Count > i )
										{
											// The stored code picks a fixed pair of VAT rate and
											// rate id; code 2, for example, gives rate 7 and id 5.
											// The code is the second double of the vat fee record,
											// converted to int.
											int d = Convert.ToInt32(vat[i]);
											switch( d )
											{
												case 0:
													obliczaneOP_VAT = 0;
													obliczaneOP_STAWKA = 3;
													break;

												case 1:
													obliczaneOP_VAT = 0;
													obliczaneOP_STAWKA = 4;
													break;

												case 2:
													obliczaneOP_VAT = 7;
													obliczaneOP_STAWKA = 5;
													break;

												case 3:
													obliczaneOP_VAT = 22;
													obliczaneOP_STAWKA = 6;
													break;

												case 4:
													obliczaneOP_VAT = 23;
													obliczaneOP_STAWKA = 7;
													break;

												// Any other code uses the configured rate id and
												// takes the rate from the first row with that id in
												// the rates table. If no row matches, the rate keeps
												// its default of 22, while the id is the configured
												// one.
												default:
													obliczaneOP_STAWKA = RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej;
													PodatekStawkiDBLista ostawki = new PodatekStawkiDBLista();
													ostawki.Read(0, 100, true, obliczaneOP_STAWKA);
													foreach( PodatekStawkiDaneDB s in ostawki )
													{
														if( s.Dane.IdStawki == obliczaneOP_STAWKA)
														{
															obliczaneOP_VAT = s.Dane.Stawka;
															break;
														}
													}
													break;
											}
										}

										if( ksiegi != null )
											if( i < ksiegi.Count )
												opNotKsiegi = Convert.ToDouble(ksiegi[i]);

										if( wartosc != null )
											if( i < wartosc.Count )
												vzWartoscPrzedm = Convert.ToDouble(wartosc[i]);

										if( skarbowa != null )
											if( i < skarbowa.Count )
												opNotSkarbowa = Convert.ToDouble(skarbowa[i]);

										if( cywilnyStawkaVat != null )
											if( i < cywilnyStawkaVat.Count )
												tempVat = Convert.ToDouble(cywilnyStawkaVat[i]);

										if( darowiznaStawkaVat != null )
											if( i <darowiznaStawkaVat.Count )
												darowiznaVat = Convert.ToDouble(darowiznaStawkaVat[i]);

										double OP_WartoscPrzedmiotu = vzWartoscPrzedm;
										int OP_PLN = (int)darowiznaVat;
										double OP_NettoTaksNota = darowiznaWartosc;
										double OP_Vat = (tempVat/100.0d);
										double OP_NettoTaksVat = opNotCywilny;
										double OP_NettoSkarbowa = opNotSkarbowa;
										double OP_NetPozostaleVat = sadowa;
										double OP_NetPozostalePhun = opNotKsiegi;
										double OP_GrNetto = opNotTaksa;
										double OP_NettoVat = opNotVAT;
										double OP_Wynagrodzenie = 0;

										string OPN = "N";
										long zero = 0;

										string OPY4;
										string OPY5;
										string OPY6;
										string OPY7;
										string OPY8;

										long OP_OznaczenieKancelarii = zero;
										long OP_BratPrzysl = zero;
										long OP_SiostraPrzysl = zero;
										long OP_ZstPrzysl = zero;
										long OP_TescStwPrzysl = zero;
										long OP_InnaRelacja = zero;

										if( (OP_NettoTaksNota != 0)) OPY4 = "Y"; else OPY4 = "N";
										if( (OP_NettoTaksVat != 0)) OPY5 = "Y"; else OPY5 = "N";
										if( (OP_NettoSkarbowa != 0)) OPY6 = "Y"; else OPY6 = "N";
										if( (OP_NetPozostaleVat != 0)) OPY7 = "Y"; else OPY7 = "N";
										if( (OP_NetPozostalePhun != 0)) OPY8 = "Y"; else OPY8 = "N";

										importowanaCzynnoscRepertorium.Oplaty.Add( new DataBase.Oplata(
											0,
											OP_WartoscPrzedmiotu,
											OP_PLN,
											OP_NettoTaksNota,
											OP_Vat,
											OP_NettoTaksVat,
											OP_NettoSkarbowa,
											OP_NetPozostaleVat,
											OP_NetPozostalePhun,
											0,
											0,
											OP_GrNetto,
											obliczaneOP_STAWKA,
											obliczaneOP_VAT,
											OP_NettoVat,
											OP_Wynagrodzenie,
											OPY4,
											OPY5,
											OPN,
											OPY6,
											OPY7,
											OPY8,
											OP_OznaczenieKancelarii,
											OP_BratPrzysl,
											OP_SiostraPrzysl,
											OP_ZstPrzysl,
											OP_TescStwPrzysl,
											OP_InnaRelacja,
											0,
											0,
											TypNumeruKWEnum.NumerZKW,
											"",
											TypGiifRyzykoEnum.Unknown,
											"",
											"",
											0
											));
									}

									importowanaCzynnoscRepertorium.Oplaty.AddLP();
								}
							}
							parsedData.Oplaty.Clear();

							if( parsedData.Akt == 1 )
								importowanaCzynnoscRepertorium.Dane.NumerAktu = -5;

							string nazwaParsowana = "";
							string lastId = zOstatnieId.IdCzynnosci.ToString();
							int len = 255 - lastId.Length - 1;

							if( nazwaDokumentu.Length > len )
								nazwaDokumentu = nazwaDokumentu.Substring(0, len);

							// The repertory number and the lookup of an earlier import use the
							// name read from inside the file, not fi.Name.
							nazwaParsowana = parsedData.NazwaDokumentu;

							Queries zQueries = new Queries();
							zQueries.Add("SET @a=0");
							zQueries.Add("SELECT @a:=id_czynnosci FROM czynnosc WHERE numer_repertorium LIKE '"+ escapeSql( nazwaParsowana ) + @"\_%'");
							zQueries.Add("DELETE FROM Czynnosc WHERE id_czynnosci=@a");
							zQueries.Add("DELETE FROM Oplata WHERE id_czynnosci=@a");
							zQueries.Add("DELETE FROM Powiazanie_czynnosc_wypis WHERE id_czynnosci=@a OR id_wypisu=@a");
							zQueries.Add("DELETE FROM Powiazanie_czynnosc_rodzaj WHERE id_czynnosci=@a");
							zQueries.Add("DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci=@a");

							zQueries.AddRange( importowanaCzynnoscRepertorium.Save( zOstatnieId, nazwaParsowana + "_" + lastId ) );

							BD.SExNonQuery( zQueries, 15 );
							zOstatnieId.Save();
						}
						catch(Exception e)
						{
							zOstatnieId.Abort();
							MessageBox.Show("Błąd przy próbie importu jednego z dokumentów.\n"+e.ToString(), "Błąd importu");
						}
					}
				}
			}
		}

        /// <summary>
        /// Lists every dokument row joined to the dziedzin row that its NR_DZIEDZ points to. An
        /// exception while reading rows is swallowed, so the caller gets the rows read before it. A
        /// failure while opening the connection or running the query is outside that try and
        /// reaches the caller.
        /// </summary>
        public static List<PlikInfo> GetDocumentsList(string dir)
        {
            dir += @"\";

            List<PlikInfo> pliki = new List<PlikInfo>();
			pliki.Clear();

			OdbcConnection dbcon = new OdbcConnection();
			dbcon.ConnectionString = @"Driver={Microsoft dBase Driver (*.dbf)}; DBQ=" + dir;
			dbcon.Open();

			OdbcCommand sqlcom = new OdbcCommand();
            sqlcom.CommandText = "SELECT dziedzin.NAZWA, dokument.NAZWA, NR_AKTU, DO_REPERT FROM dziedzin INNER JOIN dokument ON dziedzin.NR = dokument.NR_DZIEDZ";
			sqlcom.Connection = dbcon;
			OdbcDataReader reader = sqlcom.ExecuteReader();

			try
			{
				while( reader.Read() )
				{
					string dModyfikacji;
					string nazwa;

					dModyfikacji = reader[1].ToString();
					// Both names are translated by filterAscii first and by filterNazwa second.
					nazwa = filterStr( filterAscii( reader[0].ToString() ));

					dModyfikacji = filterStr( filterAscii( dModyfikacji ));

					// PlikInfo receives the dziedzin NAZWA, then the dokument NAZWA held in
					// dModyfikacji, then NR_AKTU as text.
					pliki.Add( new PlikInfo(
                        nazwa, dModyfikacji, reader[2].ToString() ));
				}
			}
			catch(Exception)
			{}

			dbcon.Close();

			return pliki;
		}

		/// <summary>
		/// Rebuilds the string through filterNazwa one character at a time; characters without a
		/// mapping are kept as they are.
		/// </summary>
		private static string filterStr( string lancuch )
		{
			char[] lan = lancuch.ToCharArray();
			lancuch = "";
			for( int i=0; i<lan.Length; i++ )
			{
				lancuch += filterNazwa( lan[i] ).ToString();
			}
			return lancuch;
		}

		/// <summary>
		/// Prepares a value for a single-quoted SQL literal, so a'b becomes a\'b. Backslashes are
		/// doubled first so the backslashes added for quotes are not doubled again. null is
		/// returned as is.
		/// </summary>
		private static string escapeSql( string lancuch )
		{
			if( lancuch == null )
				return lancuch;
			return lancuch.Replace("\\", "\\\\").Replace("'", "\\'");
		}

		/// <summary>
		/// Compares the char's numeric value against a fixed set of codes, returns the Polish
		/// letter mapped to a match, and returns any other character unchanged.
		/// </summary>
		private static char filterNazwa( char znak )
		{
			int zas = System.Convert.ToInt32( znak );
			if( zas == 9571 ) return 'ą';
			if( zas == 352 ) return 'ć';
			if( zas == 9474 ) return 'ł';
			if( zas == 341 ) return 'ę';
			if( zas == 733 ) return 'ń';
			if( zas == 711 ) return 'ó';
			if( zas == 9488 ) return 'ż';
			if( zas == 269 ) return 'ź';
			if( zas == 357 ) return 'ś';
			if( zas == 261 ) return 'Ą';
			if( zas == 258 ) return 'Ć';
			if( zas == 250 ) return 'Ł';
			if( zas == 9577 ) return 'Ę';
			if( zas == 272 ) return 'Ń';
			if( zas == 203 ) return 'Ó';
			if( zas == 187 ) return 'Ż';
			if( zas == 262 ) return 'Ź';
			if( zas == 238 ) return 'Ś';
			return znak;
		}

		/// <summary>
		/// Same per-character rebuild as filterStr, but through filter.
		/// </summary>
		private static string filterAscii(string lancuch)
		{
			char[] lan = lancuch.ToCharArray();
			lancuch = "";
			for(int i=0; i<lan.Length; i++)
			{
				lancuch += filter(lan[i]).ToString();
			}
			return lancuch;
		}

		/// <summary>
		/// Maps a second fixed set of codes to Polish letters, and casts any other value straight
		/// to char. ParseOld passes raw bytes here, so every text byte of a file goes through this
		/// table.
		/// </summary>
		private static char filter(int ascii)
		{
			if(ascii == 140)
				return 'Ś';
			if(ascii == 165)
				return 'Ą';
			if(ascii == 175)
				return 'Ż';
			if(ascii == 143)
				return 'Ź';
			if(ascii == 198)
				return 'Ć';
			if(ascii == 209)
				return 'Ń';
			if(ascii == 163)
				return 'Ł';
			if(ascii == 211)
				return 'Ó';
			if(ascii == 202)
				return 'Ę';
			if(ascii == 156 || ascii == 339)
				return 'ś';
			if(ascii == 185)
				return 'ą';
			if(ascii == 191)
				return 'ż';
			if(ascii == 159 || ascii == 376)
				return 'ź';
			if(ascii == 230)
				return 'ć';
			if(ascii == 241)
				return 'ń';
			if(ascii == 179)
				return 'ł';
			if(ascii == 243)
				return 'ó';
			if(ascii == 234)
				return 'ę';
			
			return (char)ascii;
		}

		/// <summary>
		/// Reads one fee record's three doubles and merges them into oplaty under the given name.
		/// The third double goes to the Wartosc list and, for cywilny, darowizna and vat only, the
		/// second goes to the Vat list. The first double is kept only for taksa, in the separate
		/// "wartosc" entry. A new entry is created only when none of that name exists, so oplaty
		/// holds at most one entry per name, and the i-th call for a name fills index i.
		/// </summary>
		private static void packOplata(string type, BinaryReader bReader)
		{
			bool jest = false;
			bool jestTaksa = false;

			double tempwww = bReader.ReadDouble();
			double tempVat = bReader.ReadDouble();
			double tempWartosc = bReader.ReadDouble();

			if(type == "cywilny")
			{
				// For cywilny the rate is adjusted before storing: 0 becomes 1, 1 becomes 2, and
				// any other value is divided by 100, so 22 becomes 0.22.
				if(tempVat == 0 || tempVat == 1) tempVat++;
				else
					tempVat /= 100.0;
			}

			for(int i=0; i<oplaty.Count; i++)
			{
				Oplata op = (Oplata)oplaty[i];

				if(op.Nazwa.CompareTo(type) == 0)
				{
					if( type.CompareTo("cywilny") == 0 || type.CompareTo("darowizna") == 0 || type.CompareTo("vat") == 0 )
					{
						op.Vat.Add(tempVat);
						op.Wartosc.Add(tempWartosc);

						jest = true;
					}
					else
					{
						op.Wartosc.Add(tempWartosc);
						jest = true;
					}
				}
				// This check is separate from the name match above, so one taksa record both
				// extends the taksa entry and feeds the wartosc entry in the same pass.
				if(op.Nazwa.CompareTo("wartosc") == 0 && type.CompareTo("taksa") == 0)
				{
					op.Wartosc.Add(tempwww);
					jestTaksa = true;
				}
			}

			// New entries for cywilny, darowizna and vat carry both lists. Other names keep only
			// the amount list, and the second double read for them is dropped.
			if(!jest)
			{
				ArrayList a = new ArrayList();
				ArrayList b = new ArrayList();
				
				a.Add(tempWartosc);
				b.Add(tempVat);

				if(type.CompareTo("cywilny") == 0)
					oplaty.Add(new Oplata("cywilny", a, b));
				else if(type.CompareTo("darowizna") == 0)
					oplaty.Add(new Oplata("darowizna", a, b));
				else if(type.CompareTo("vat") == 0)
					oplaty.Add(new Oplata("vat", a, b));
				else
					oplaty.Add(new Oplata(type, a));
			}
			// The first taksa record creates the wartosc entry from its first double; later ones
			// append to it in the loop above.
			if(!jestTaksa && type.CompareTo("taksa") == 0)
			{
				ArrayList a = new ArrayList();

				a.Add(tempwww);
				oplaty.Add(new Oplata("wartosc", a));
			}
		}

		/// <summary>
		/// Parses one file into an OldRepData. After an 18-byte skip, a type byte selects the
		/// layout. Type 7 forms two-byte lengths through Convertions. Types 9 and 10 start with a
		/// header (name, statistics and, for 10, provider data) and use ReadUInt16 lengths; any
		/// other type reads nothing further. Records then follow, each led by a marker character,
		/// until a 0 byte or a marker without a branch.
		/// </summary>
		public static OldRepData ParseOld(string filename)
		{
			FileStream fStream = File.OpenRead( filename );
			BinaryReader bReader = new BinaryReader( fStream );

			// Only oplaty is cleared here; the other static lists rely on the caller having
			// emptied them.
			oplaty.Clear();

			int chint = 0;
			int numerparagrafu = 0;
			char chrtemp = 's';

			nazwaDokumentu = "";
			tytul = null;
			previousText = "";
			akt = 0;
			idUslugodawcy = "0";
			nazwaUslugodawcy = "";

			// 18, 19x
			bReader.BaseStream.Position += 18;

			int type = bReader.ReadByte();

			if(type == 7)
			{
				string previousType = "";

				// Skips bytes until the first marker character. 'S' is accepted as a start but has
				// no branch, so starting on it ends parsing at once.
				while( chrtemp != 'P' && chrtemp != 'O' && chrtemp != 'G' && chrtemp != 'D' && chrtemp != 'T' && chrtemp != 'L' && chrtemp !='S' )
				{
					chint = bReader.ReadByte();
					chrtemp = (char)chint;
				}

				// Each branch skips a 49-byte record head, reads its payload, then reads the next
				// byte as the following marker. The loop ends when that byte is 0 or not a handled
				// marker.
				do
				{
					// 'G' text is read only to move past it. This local tytul hides the static
					// field, so the title is not changed here.
					if(chrtemp == 'G')
					{
						for(int k=0; k<49; k++)
							bReader.ReadByte();

						// The two bytes go through Convertions.decToBin and binToDec to form the
						// text length; the type 9/10 branch reads it with ReadUInt16 instead.
						int counter = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));
						string tytul = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							tytul += filter(chint).ToString();
						}
						
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'T')
					{
						for(int k=0; k<49; k++)
							bReader.ReadByte();

						int counter = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));
						string tytul = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							tytul += filter(chint).ToString();
						}
						// 'T' text is remembered and becomes the title only if a 'P' record
						// follows. A later 'T' before the first 'P' replaces it.
						previousText = tytul;
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'D')
					{
						// 'D' records have no length field, so 49 plus 36 bytes are skipped.
						for(int k=0; k<49; k++)
							bReader.ReadByte();

						for(int k=0; k<36; k++)
							bReader.ReadByte();

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'O')
					{
						for(int k=0; k<49; k++)
							bReader.ReadByte();

						int counter = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));

						string imie = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							imie += filter(chint).ToString();
						}

						counter = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));
						
						string nazwisko = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							nazwisko += filter(chint).ToString();
						}

						//podzial - na imie i nazwisko
						int pos = 0;
						int newPos = 0;

						string n = "";
						string nazwiskoWielkie = "";

						// Splits the text into words at spaces. A word whose first two characters
						// are capitals (A-Z or one of the listed Polish capitals) goes to
						// nazwiskoWielkie; any other word goes to n, followed by a space. Example:
						// "Maria NOWAK" gives n "Maria " and nazwiskoWielkie "NOWAK", and "NOWAK
						// KOWALSKA" is appended with no space in between. The loop stops once
						// fewer than three characters remain, so in "Jan Ko" the final "Ko" is
						// dropped.
						while( pos < nazwisko.Length-2 )
						{
							newPos = nazwisko.IndexOf(" ", pos, nazwisko.Length - pos);

							if( (nazwisko[pos] >= 'A' && nazwisko[pos] <= 'Z') || (nazwisko[pos] == 'Ś' || nazwisko[pos] == 'Ą' || nazwisko[pos] == 'Ż' || nazwisko[pos] == 'Ź' || 
								nazwisko[pos] == 'Ć' || nazwisko[pos] == 'Ń' || nazwisko[pos] == 'Ł' || nazwisko[pos] == 'Ó' || nazwisko[pos] == 'Ę') )
							{
								if( (nazwisko[pos+1] >= 'A' && nazwisko[pos+1] <= 'Z') || (nazwisko[pos+1] == 'Ś' || nazwisko[pos+1] == 'Ą' || nazwisko[pos+1] == 'Ż' || nazwisko[pos+1] == 'Ź' || 
									nazwisko[pos+1] == 'Ć' || nazwisko[pos+1] == 'Ń' || nazwisko[pos+1] == 'Ł' || nazwisko[pos+1] == 'Ó' || nazwisko[pos+1] == 'Ę') )
								{
									if( newPos > 0 )
									{
										nazwiskoWielkie += nazwisko.Substring( pos, newPos-pos );
										pos = newPos+1;
										continue;
									}
									else
									{
										nazwiskoWielkie += nazwisko.Substring( pos, nazwisko.Length - pos );
										break;
									}
								}
							}

							if( newPos > 0 )
							{
								n += nazwisko.Substring( pos, newPos-pos );
								pos = newPos+1;
								n += " ";
							}
							else
							{
								n += nazwisko.Substring( pos, nazwisko.Length - pos );
								break;
							}
						}

						// Osoba receives the other words, the capital words and the first text, in
						// that order.
						osoby.Add(new Osoba(n, nazwiskoWielkie, imie));

						// 40 trailing bytes of the 'O' record are skipped before the next marker.
						for(int k=0; k<40; k++)
							bReader.ReadByte();

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'P')
					{
						string temp = "";
						for(int k=0; k<49; k++)
							bReader.ReadByte();

						// Every 'P' record is counted, kept or not, so § numbers follow record
						// order. If the second record is dropped, the kept ones are numbered 1 and
						// 3.
						numerparagrafu++;
						// The first paragraph carries the title: the last 'T' text becomes the
						// static tytul and is put before the paragraph as its own line.
						if(numerparagrafu == 1)
						{
							tytul = previousText;
							temp = temp + tytul + "\n";
						}

						int counter = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));

						// With the Paragrafy setting "1", each paragraph starts with "§ n. ", for
						// example "§ 2. " for the second record.
						if( RepertoriumConfiguration.Paragrafy.CompareTo("1") == 0 )
							temp = temp + "§ " + numerparagrafu.ToString() + ". ";

						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							temp += filter(chint).ToString();
						}

						// A flag byte after the text decides whether the paragraph is kept (1) or
						// dropped. One more byte is then skipped before the next marker.
						if( bReader.ReadByte() == 1 )
						{
							paragrafy.Add(temp);
						}

						bReader.ReadByte();
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'L')
					{
						// In this type 7 branch the head and length bytes are read straight from
						// fStream and the text through bReader; both advance the same stream
						// position.
						for(int k=0; k<49; k++)
							fStream.ReadByte();

						int counter = Convertions.binToDec(Convertions.decToBin(fStream.ReadByte()) + Convertions.decToBin(fStream.ReadByte()));
						string temp="";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							char z = (char)chint;
							temp += z.ToString();
						}

						// The fee type code selects the name passed to packOplata after 36 more
						// bytes. A code outside 0 to 9 reads neither, and the next byte is taken
						// as a marker.
						int typ = Convertions.binToDec(Convertions.decToBin(bReader.ReadByte()) + Convertions.decToBin(bReader.ReadByte()));
						if(typ == 0)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("sadowa", bReader);
							previousType = "sadowa";
						}
							
						else if(typ == 1)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("darowizna", bReader);
							previousType = "darowizna";
						}
							
						else if(typ == 2)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("skarbowa", bReader);
							previousType = "skarbowa";
						}
							
						else if(typ == 3)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("taksa", bReader);
							previousType = "taksa";
						}
							
						else if(typ == 4)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("ksiegi", bReader);
							previousType = "ksiegi";
						}
							
						else if(typ == 5)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							// A vat record directly after a wypisy record is stored as
							// "ignorowana", a name GetDocuments never maps, so its amounts stay
							// out of the vat column. previousType still becomes "vat" afterwards.
							if(previousType != "wypisy")
								packOplata("vat", bReader);
							else packOplata("ignorowana", bReader);
							previousType = "vat";
						}
							
						else if(typ == 6)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("brutto", bReader);
							previousType = "brutto";
						}
							
						else if(typ == 7)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("wypisy", bReader);
							previousType = "wypisy";
						}
							
						else if(typ == 8)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("suma", bReader);
							previousType = "suma";
						}
							
						else if(typ == 9)
						{
							for(int k=0; k<36; k++)
								bReader.ReadByte();
							packOplata("cywilny", bReader);
							previousType = "cywilny";
						}

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else
					{
						break;
					}	
				}while(chint>0);
			}
			else if( type == 9 || type == 10 )
			{
				// Header: a 16-bit length and that many name bytes, translated through filter.
				// Backslashes become '-' and '#' characters are removed.
				short len = bReader.ReadInt16();
				nazwaDokumentu = "";

				for(int i=0; i<len; i++)
					nazwaDokumentu += filter( bReader.ReadByte() ).ToString();

				nazwaDokumentu = nazwaDokumentu.Replace("\\","-");
				nazwaDokumentu = nazwaDokumentu.Replace("#","");

				// 2x
				bReader.BaseStream.Position += 2;

				// Statistics bytes run until a 0 byte, and each is shifted into another number. 1
				// to 46 add 100 (5 gives 105), 47 to 50 add 254 (48 gives 302), and 51 adds 350
				// (giving 401); other values stay as they are.
				int numerStatystyki = -1;
				while( (numerStatystyki = bReader.ReadByte()) != 0 )
				{
					if( numerStatystyki > 0 && numerStatystyki < 47 )
						numerStatystyki += 100;
					else if( numerStatystyki > 46 && numerStatystyki < 51 )
						numerStatystyki += 254;
					else if( numerStatystyki == 51)
						numerStatystyki += 350;

					statystyka.Add( numerStatystyki );
				}

				if( type == 10 )
				{
					// Type 10 only: an akt byte, then a provider id byte kept as decimal text (7
					// gives "7"), then a length-prefixed provider name.
					akt = bReader.ReadByte();
					idUslugodawcy = bReader.ReadByte().ToString();
				
					len = bReader.ReadInt16();
					nazwaUslugodawcy = "";
					for(int i=0; i<len; i++)
						nazwaUslugodawcy += filter( bReader.ReadByte() ).ToString();
				}
				else
				{
					idUslugodawcy = "0";
				}
				//12x + 2 + 10
				bReader.BaseStream.Position += 24;

				// Two length-prefixed blocks are skipped unread before the records begin.
				len = bReader.ReadInt16();
				bReader.BaseStream.Position += len;

				len = bReader.ReadInt16();
				bReader.BaseStream.Position += len;

				string previousType = "";

				// From here the record loop matches the type 7 one, except that lengths are 16-bit
				// values and skips move the stream position directly.
				while( chrtemp != 'P' && chrtemp != 'O' && chrtemp != 'G' && chrtemp != 'D' && chrtemp != 'T' && chrtemp != 'L' && chrtemp !='S' )
				{
					chint = bReader.ReadByte();
					chrtemp = (char)chint;
				}

				do
				{
					if(chrtemp == 'G')
					{
						//49x
						bReader.BaseStream.Position += 49;

						UInt16 counter = bReader.ReadUInt16();
						string tytul = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							tytul += filter(chint).ToString();
						}
						
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'T')
					{
						//49x
						bReader.BaseStream.Position += 49;

						UInt16 counter = bReader.ReadUInt16();
						string tytul = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							tytul += filter(chint).ToString();
						}
						previousText = tytul;
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'D')
					{
						//49 + 36
						bReader.BaseStream.Position += 49;
						bReader.BaseStream.Position += 36;

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'O')
					{
						//49
						bReader.BaseStream.Position += 49;

						UInt16 counter = bReader.ReadUInt16();

						string imie = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							imie += filter(chint).ToString();
						}

						counter = bReader.ReadUInt16();
						
						string nazwisko = "";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							nazwisko += filter(chint).ToString();
						}

						// In type 9/10 files, NUL characters are removed from the text and one
						// trailing comma is dropped before splitting.
						nazwisko = nazwisko.Replace("\0", "");
						if( nazwisko.Length > 0 && nazwisko[nazwisko.Length-1] == ',' )
							nazwisko = nazwisko.Remove(nazwisko.Length-1, 1);
						
						//podzial - na imie i nazwisko
						int pos = 0;
						int newPos = 0;

						string n = "";
						string k = "";

						while( pos < nazwisko.Length-2 )
						{
							newPos = nazwisko.IndexOf(" ", pos, nazwisko.Length - pos);

							if( (nazwisko[pos] >= 'A' && nazwisko[pos] <= 'Z') || (nazwisko[pos] == 'Ś' || nazwisko[pos] == 'Ą' || nazwisko[pos] == 'Ż' || nazwisko[pos] == 'Ź' || 
								nazwisko[pos] == 'Ć' || nazwisko[pos] == 'Ń' || nazwisko[pos] == 'Ł' || nazwisko[pos] == 'Ó' || nazwisko[pos] == 'Ę') )
							{
								if( (nazwisko[pos+1] >= 'A' && nazwisko[pos+1] <= 'Z') || (nazwisko[pos+1] == 'Ś' || nazwisko[pos+1] == 'Ą' || nazwisko[pos+1] == 'Ż' || nazwisko[pos+1] == 'Ź' || 
									nazwisko[pos+1] == 'Ć' || nazwisko[pos+1] == 'Ń' || nazwisko[pos+1] == 'Ł' || nazwisko[pos+1] == 'Ó' || nazwisko[pos+1] == 'Ę') )
								{
									if( newPos > 0 )
									{
										k += nazwisko.Substring( pos, newPos-pos );
										pos = newPos+1;
										continue;
									}
									else
									{
										k += nazwisko.Substring( pos, nazwisko.Length - pos );
										break;
									}
								}
							}

							if( newPos > 0 )
							{
								n += nazwisko.Substring( pos, newPos-pos );
								pos = newPos+1;
								n += " ";
							}
							else
							{
								n += nazwisko.Substring( pos, nazwisko.Length - pos );
								break;
							}
						}

						byte NazwiskoMIEJSCOWOSC = 0;

						// Type 10 person records carry one extra byte, which is passed to Osoba;
						// type 9 passes 0.
						if( type == 10 )
							NazwiskoMIEJSCOWOSC = bReader.ReadByte();

						osoby.Add(new Osoba(n, k, imie, NazwiskoMIEJSCOWOSC));

						//40
						bReader.BaseStream.Position += 40;

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'P')
					{
						string temp = "";
						bReader.BaseStream.Position += 49;
						numerparagrafu++;
						if(numerparagrafu == 1)
						{
							tytul = previousText;
							temp = temp + tytul+"\n";
						}
						UInt16 counter = bReader.ReadUInt16();

						if( RepertoriumConfiguration.Paragrafy.CompareTo("1") == 0 )
							temp = temp + "§ " + numerparagrafu.ToString() + ". ";

						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							temp += filter(chint).ToString();
						}

						if( bReader.ReadByte() == 1 )
						{
							paragrafy.Add(temp);
						}

						bReader.ReadByte();
						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else if(chrtemp == 'L')
					{
						//49
						bReader.BaseStream.Position += 49;

						// Unlike type 7, the length and the fee type code here are read with
						// ReadUInt16.
						UInt16 counter = bReader.ReadUInt16();
						string temp="";
						for(int j=0; j<counter; j++)
						{
							chint = bReader.ReadByte();
							char z = (char)chint;
							temp += z.ToString();
						}

						UInt16 typ = bReader.ReadUInt16();
						if(typ == 0)
						{
							//36
							bReader.BaseStream.Position += 36;
							packOplata("sadowa", bReader);
							previousType = "sadowa";
						}
							
						else if(typ == 1)
						{
							bReader.BaseStream.Position += 36;
							packOplata("darowizna", bReader);
							previousType = "darowizna";
						}
							
						else if(typ == 2)
						{
							bReader.BaseStream.Position += 36;
							packOplata("skarbowa", bReader);
							previousType = "skarbowa";
						}
							
						else if(typ == 3)
						{
							bReader.BaseStream.Position += 36;
							packOplata("taksa", bReader);
							previousType = "taksa";
						}
							
						else if(typ == 4)
						{
							bReader.BaseStream.Position += 36;
							packOplata("ksiegi", bReader);
							previousType = "ksiegi";
						}
							
						else if(typ == 5)
						{
							bReader.BaseStream.Position += 36;
							if(previousType != "wypisy")
								packOplata("vat", bReader);
							else packOplata("ignorowana", bReader);
							previousType = "vat";
						}
							
						else if(typ == 6)
						{
							bReader.BaseStream.Position += 36;
							packOplata("brutto", bReader);
							previousType = "brutto";
						}
							
						else if(typ == 7)
						{
							bReader.BaseStream.Position += 36;
							packOplata("wypisy", bReader);
							previousType = "wypisy";
						}
							
						else if(typ == 8)
						{
							bReader.BaseStream.Position += 36;
							packOplata("suma", bReader);
							previousType = "suma";
						}
							
						else if(typ == 9)
						{
							bReader.BaseStream.Position += 36;
							packOplata("cywilny", bReader);
							previousType = "cywilny";
						}

						chint = bReader.ReadByte();
						chrtemp = (char)chint;
					}
					else
					{
						break;
					}	
				}while(chint>0);
			}

			bReader.Close();
			fStream.Close();

			// The returned data is built from the static lists and fields, so the caller must
			// empty those lists once it has used them, as GetDocuments does.
			return new OldRepData(osoby, paragrafy, oplaty, tytul, statystyka, idUslugodawcy, nazwaUslugodawcy, akt, nazwaDokumentu);
		}
	}
}
