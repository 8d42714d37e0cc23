using System;
using System.Data;
using System.IO;
using System.Text;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Załącznik czynności notarialnej (plik albo tekst, np. wniosek eKW) przechowywany w tabeli zalacznik.
	/// </summary>
	public class Zalacznik
	{
		byte[] dane;

		/// <summary>
		/// Identyfikator załącznika w bazie (0: jeszcze nie zapisany).
		/// </summary>
		public int id { get; private set; }

		public string Nazwa { get; set; }

		public string Komentarz { get; set; }

		public int Rozmiar
		{
			get { return dane.Length; }
		}

		/// <summary>
		/// Załącznik z pliku na dysku (tekst == false: zrodlo to ścieżka pliku, a bez nazwy nazwą jest ta ścieżka)
		/// albo z tekstu (tekst == true: zrodlo to treść załącznika).
		/// </summary>
		public Zalacznik(string zrodlo, string nazwa, bool tekst)
		{
			dane = tekst ? Encoding.UTF8.GetBytes(zrodlo) : File.ReadAllBytes(zrodlo);
			Nazwa = nazwa.Length > 0 ? nazwa : zrodlo;
			Komentarz = "";
		}

		/// <summary>
		/// Załącznik zapisany w bazie pod danym identyfikatorem.
		/// </summary>
		public Zalacznik(int id)
		{
			DataTable dt = BD.SExQueryDT("SELECT nazwa, komentarz, rozmiar FROM zalacznik WHERE id_zalacznika='" + id + "'");
			if (dt.Rows.Count == 0)
				throw new Exception("Brak załącznika o numerze " + id);
			this.id = id;
			Nazwa = dt.Rows[0]["nazwa"].ToString();
			Komentarz = dt.Rows[0]["komentarz"].ToString();
			dane = BD.SGetFile("zalacznik", "id_zalacznika", id, Convert.ToInt32(dt.Rows[0]["rozmiar"]), "dane_binarne");
		}

		/// <summary>
		/// Treść załącznika jako tekst (UTF-8).
		/// </summary>
		public string GetString()
		{
			return Encoding.UTF8.GetString(dane);
		}

		/// <summary>
		/// Zapisuje nowy załącznik w bazie przy danej czynności; załącznik odczytany z bazy już w niej jest.
		/// </summary>
		public void ZapiszDoBazy(int idCzynnosci)
		{
			if (id > 0)
				return;
			BD.SExNonQuery("INSERT INTO zalacznik (id_czynnosci, nazwa, komentarz, rozmiar) VALUES ('" + idCzynnosci + "', '" +
				MySqlHelper.EscapeString(Nazwa) + "', '" + MySqlHelper.EscapeString(Komentarz) + "', '" + Rozmiar + "')");
			id = BD.SExQueryI("SELECT MAX(id_zalacznika) FROM zalacznik");
			BD.SBD.SetFile("zalacznik", "id_zalacznika", id, Rozmiar, "dane_binarne", dane);
		}

		public void ZapiszNaDysku(string path)
		{
			File.WriteAllBytes(path, dane);
		}
	}
}
