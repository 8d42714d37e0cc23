using System;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Załącznik czynności notarialnej (plik albo tekst, np. wniosek eKW) przechowywany w tabeli zalacznik (XPZalacznik).
	/// </summary>
	public class Zalacznik
	{
		readonly XPZalacznik zalacznik;

		/// <summary>
		/// Identyfikator załącznika w bazie (0: jeszcze nie zapisany).
		/// </summary>
		public int id
		{
			get { return (int)zalacznik.Oid; }
		}

		public string Nazwa
		{
			get { return zalacznik.Nazwa; }
			set { zalacznik.Nazwa = value; }
		}

		public string Komentarz
		{
			get { return zalacznik.Komentarz; }
			set { zalacznik.Komentarz = value; }
		}

		public int Rozmiar
		{
			get { return zalacznik.Rozmiar; }
		}

		/// <summary>
		/// Załącznik z pliku na dysku (tekst == false: zrodlo to ścieżka pliku, a bez nazwy nazwą jest ta ścieżka)
		/// albo z tekstu (tekst == true: zrodlo to treść załącznika).
		/// </summary>
		public Zalacznik(string zrodlo, string nazwa, bool tekst)
		{
			zalacznik = new XPZalacznik(XPDB.NotarisXDB.Session);
			if (tekst)
				zalacznik.LoadString(zrodlo, nazwa);
			else
				zalacznik.LoadFile(zrodlo, nazwa.Length > 0 ? nazwa : zrodlo);
		}

		/// <summary>
		/// Załącznik zapisany w bazie pod danym identyfikatorem.
		/// </summary>
		public Zalacznik(int id)
		{
			zalacznik = XPDB.NotarisXDB.Session.GetObjectByKey<XPZalacznik>((long)id);
			if (zalacznik == null)
				throw new Exception("Brak załącznika o numerze " + id);
		}

		/// <summary>
		/// Treść załącznika jako tekst (UTF-8).
		/// </summary>
		public string GetString()
		{
			return zalacznik.GetString();
		}

		/// <summary>
		/// Zapisuje nowy załącznik w bazie przy danej czynności; załącznik odczytany z bazy już w niej jest.
		/// </summary>
		public void ZapiszDoBazy(int idCzynnosci)
		{
			if (zalacznik.Oid > 0)
				return;
			zalacznik.Czynnosc = zalacznik.Session.GetObjectByKey<XPCzynnosc>((long)idCzynnosci);
			zalacznik.Save();
		}

		public void ZapiszNaDysku(string path)
		{
			zalacznik.SaveFile(path);
		}
	}
}
