using System;
using System.Data;
using System.IO;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
	/// <summary>
	/// Zestaw ustawień (plik rep.ini) przechowywany w tabeli ustawienia_ini (XPUstawienia_ini).
	/// </summary>
	public class UstawieniaIni
	{
		readonly XPUstawienia_ini ustawienia;

		public string Nazwa
		{
			get { return ustawienia.Nazwa; }
			set { ustawienia.Nazwa = value; }
		}

		public string Tworca
		{
			get { return ustawienia.Tworca; }
			set { ustawienia.Tworca = value; }
		}

		/// <summary>
		/// Ustawienia z pliku na dysku.
		/// </summary>
		public UstawieniaIni(string path)
		{
			ustawienia = new XPUstawienia_ini(XPDB.NotarisXDB.Session) { Plik = File.ReadAllBytes(path) };
		}

		/// <summary>
		/// Ustawienia zapisane w bazie pod danym identyfikatorem.
		/// </summary>
		public UstawieniaIni(int id)
		{
			ustawienia = XPDB.NotarisXDB.Session.GetObjectByKey<XPUstawienia_ini>((long)id);
			if (ustawienia == null)
				throw new Exception("Brak ustawień o numerze " + id);
		}

		public void ZapiszDoBazy()
		{
			ustawienia.Data = DateTime.Now;
			ustawienia.Save();
		}

		public void ZapiszNaDysku(string path)
		{
			File.WriteAllBytes(path, ustawienia.Plik);
		}

		public static void UsunZBazy(string id)
		{
			XPDB.NotarisXDB.Session.GetObjectByKey<XPUstawienia_ini>(Convert.ToInt64(id)).Delete();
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
