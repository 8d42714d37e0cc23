using System;
using System.Data;
using System.IO;
using FENLETEC.DB;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Zestaw ustawień (plik rep.ini) przechowywany w tabeli ustawienia_ini.
	/// </summary>
	public class UstawieniaIni
	{
		byte[] plik;

		public string Nazwa { get; set; }

		public string Tworca { get; set; }

		/// <summary>
		/// Ustawienia z pliku na dysku.
		/// </summary>
		public UstawieniaIni(string path)
		{
			plik = File.ReadAllBytes(path);
		}

		/// <summary>
		/// Ustawienia zapisane w bazie pod danym identyfikatorem.
		/// </summary>
		public UstawieniaIni(int id)
		{
			DataTable dt = BD.SExQueryDT("SELECT nazwa, tworca, LENGTH(plik) AS rozmiar FROM ustawienia_ini WHERE id_ust_ini='" + id + "'");
			if (dt.Rows.Count == 0)
				throw new Exception("Brak ustawień o numerze " + id);
			Nazwa = dt.Rows[0]["nazwa"].ToString();
			Tworca = dt.Rows[0]["tworca"].ToString();
			plik = BD.SGetFile("ustawienia_ini", "id_ust_ini", id, Convert.ToInt32(dt.Rows[0]["rozmiar"]), "plik");
		}

		public void ZapiszDoBazy()
		{
			BD.SExNonQuery("INSERT INTO ustawienia_ini (nazwa, tworca, data) VALUES ('" + MySqlHelper.EscapeString(Nazwa) + "', '" +
				MySqlHelper.EscapeString(Tworca) + "', '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "')");
			int id = BD.SExQueryI("SELECT MAX(id_ust_ini) FROM ustawienia_ini");
			BD.SBD.SetFile("ustawienia_ini", "id_ust_ini", id, plik.Length, "plik", plik);
		}

		public void ZapiszNaDysku(string path)
		{
			File.WriteAllBytes(path, plik);
		}

		public static void UsunZBazy(string id)
		{
			BD.SExNonQuery("DELETE FROM ustawienia_ini WHERE id_ust_ini='" + MySqlHelper.EscapeString(id) + "'");
		}

		/// <summary>
		/// Zestawy ustawień w bazie: id, nazwa, twórca, data zapisu.
		/// </summary>
		public static DataTable ListaUstZBD()
		{
			return BD.SExQueryDT("SELECT id_ust_ini, nazwa, tworca, data FROM ustawienia_ini ORDER BY id_ust_ini");
		}
	}
}
