/*
 * PodatekStawkiDane holds one tax rate: id, rate, short and full name, and an active flag.
 * PodatekStawkiDaneDB wraps one such record and reads or writes the podatek_stawki table through
 * SQL text it builds. PodatekStawkiDBLista loads rates page by page and saves or deletes them as
 * one batch. An id of 0 or less marks an unsaved rate. Save inserts such a rate and reads the new
 * id as MAX(id_stawki) while the table is locked; otherwise it updates the row with that id. The
 * list's Delete removes only rates that CanDelete reports as unused in powiazanie_czynnosc_faktura
 * and oplata.
 */
using System;
using System.Collections.Generic;

using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes.BasicData.Bazowe;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Classes.BasicData
{


	public class PodatekStawkiDane : DaneBase
	{
		/// <summary>
		/// These fields are public next to their properties, and CanDeleteQuery and the list's Save
		/// read idStawki directly.
		/// </summary>
		public int idStawki;

		public double stawka;
		public string nazwaSkrocona;
		public string nazwa;

		public bool aktywna;

		/// <summary>ID Stawki</summary>
		public int IdStawki
		{
			get { return this.idStawki; }
			set { this.idStawki = value; }
		}

		///<summary>Stawka podatku</summary>
		public double Stawka
		{
			get { return this.stawka; }
			set { this.stawka = value; }
		}

		///<summary>Nazwa skrócona stawki</summary>
		public string NazwaSkrocona
		{
			get { return this.nazwaSkrocona; }
			set { this.nazwaSkrocona = value; }
		}

		///<summary>Nazwa stawki</summary>
		public string Nazwa
		{
			get { return this.nazwa; }
			set { this.nazwa = value; }
		}

		/// <summary>Czy stawka jest aktywna</summary>
		public bool Aktywna
		{
			get { return this.aktywna; }
			set { this.aktywna = value; }
		}

		/// <summary>
		/// Id 0 marks a rate that has not been saved yet.
		/// </summary>
		public PodatekStawkiDane()
			: this(0, 0.0, "", "", false)
		{
		}

		public PodatekStawkiDane(int id, double stawka, string nazwaSkr, string nazwa, bool aktywna)
		{
			this.IdStawki = id;
			this.Stawka = stawka;
			this.NazwaSkrocona = nazwaSkr;
			this.Nazwa = nazwa;
			this.Aktywna = aktywna;
		}

		/// <summary>
		/// Returns a shallow copy. Find hands out such copies, so edits to them do not change the
		/// list's entries.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}
		public override string ToString()
		{
			// Example: Nazwa "Podstawowa", Stawka 23 and NazwaSkrocona "A" give "Podstawowa(23%
			// A)".
			return this.Nazwa + "(" + this.Stawka.ToString() + "% " + this.NazwaSkrocona + ")";
		}
	}

	public class PodatekStawkiDaneDB : IDaneDBBase
	{
		public PodatekStawkiDane Dane;

		public PodatekStawkiDaneDB()
		{
			this.Dane = new PodatekStawkiDane();
		}
		public PodatekStawkiDaneDB(PodatekStawkiDane dane)
		{
			this.Dane = dane;
		}

		private string readQuery(long idStawki)
		{
			string query =
				"SELECT " +
					"id_stawki, stawka, nazwa_skr, nazwa, aktywna " +
				"FROM podatek_stawki " +
				"WHERE id_stawki='" + idStawki.ToString() + "'";
			return query;
		}
		public void Read(DataRow r)
		{
			// Column values are read by name. aktywna is true only for "Y". A DBNull in nazwa_skr
			// or nazwa makes the string cast throw.
			this.Dane.IdStawki = Convert.ToInt32(r["id_stawki"].ToString());
			this.Dane.Stawka = Convertions.DoubleMToR(r["stawka"].ToString());
			this.Dane.NazwaSkrocona = (string)r["nazwa_skr"];
			this.Dane.Nazwa = (string)r["nazwa"];
			this.Dane.Aktywna = r["aktywna"].ToString() == "Y" ? true : false;
		}
		public void Read(long idStawki)
		{
			// When no row matches, Dane is left unchanged.
			DataTable dt = BD.SExQueryDT(this.readQuery(idStawki));
			if (dt != null && dt.Rows.Count > 0)
				this.Read(dt.Rows[0]);
			else
				return;
		}
		public void Read()
		{
			// Ids of 0 or less are never looked up.
			if (this.Dane.IdStawki > 0)
				this.Read(this.Dane.IdStawki);
		}

		public string UpdateQuery()
		{
			// Every column, the id included, is rewritten, and the row is matched by the current
			// id.
			string query =
				"UPDATE podatek_stawki SET " +
					"id_stawki ='" + this.Dane.IdStawki.ToString() + "', " +
					"stawka ='" + Convertions.ToStringMySql(this.Dane.Stawka) + "', " +
					"nazwa_skr ='" + Convertions.StringToMysqlString(this.Dane.NazwaSkrocona) + "', " +
					"nazwa ='" + Convertions.StringToMysqlString(this.Dane.Nazwa) + "', " +
					"aktywna  ='" + (this.Dane.Aktywna ? "Y" : "N") + "' " +
				"WHERE id_stawki='" + this.Dane.IdStawki.ToString() + "';"
				 ;
			return query;
		}
		public string InsertQuery()
		{
			// The VALUES list has no column names, so it depends on the table's column order: id,
			// rate, short name, name, active.
			string query =
				"INSERT INTO podatek_stawki VALUES (" +
					"'" + this.Dane.IdStawki.ToString() + "'," +
					"'" + Convertions.ToStringMySql(this.Dane.Stawka) + "'," +
					"'" + Convertions.StringToMysqlString(this.Dane.NazwaSkrocona) + "'," +
					"'" + Convertions.StringToMysqlString(this.Dane.Nazwa) + "'," +
					"'" + (this.Dane.Aktywna ? "Y" : "N") + "'" +
				");";
			return query;
		}
		public string DeleteQuery()
		{
			return DeleteQuery(this.Dane.IdStawki);
		}

		/// <summary>
		/// Returns -1 for a null or disconnected db, 0 after an update and 1 after an insert. The
		/// write lock is held across the insert and the MAX read, so the id read back comes from
		/// that insert.
		/// </summary>
		public int Save(BD db)
		{
			int result = -1;
			if (db == null || db.Connected == false)
				return result;

			if (this.Dane.IdStawki > 0)
			{
				db.ExNonQuery("LOCK TABLE podatek_stawki WRITE;", 15);
				db.ExNonQuery(this.UpdateQuery(), 15);
				db.ExNonQuery("UNLOCK TABLES;", 15);
				result = 0;
			}
			else
			{
				db.ExNonQuery("LOCK TABLE podatek_stawki WRITE;", 15);
				db.ExNonQuery(this.InsertQuery(), 15);
				this.Dane.IdStawki = (Int32)db.ExQueryScalar("SELECT MAX(id_stawki) FROM podatek_stawki;");
				db.ExNonQuery("UNLOCK TABLES;", 15);
				result = 1;
			}
			return result;
		}
		/// <summary>
		/// Works like Save(BD), but opens its own connection from
		/// RepertoriumConfiguration.DBParameter and does not check that it connected. If a
		/// statement throws, Dispose is not reached.
		/// </summary>
		public int Save()
		{
			int result = -1;
			BD db = new BD(RepertoriumConfiguration.DBParameter());
			if (this.Dane.IdStawki > 0)
			{
				db.ExNonQuery("LOCK TABLE podatek_stawki WRITE;", 15);
				db.ExNonQuery(this.UpdateQuery(), 15);
				db.ExNonQuery("UNLOCK TABLES;", 15);
				result = 0;
			}
			else
			{
				db.ExNonQuery("LOCK TABLE podatek_stawki WRITE;", 15);
				db.ExNonQuery(this.InsertQuery(), 15);
				this.Dane.IdStawki = (Int32)db.ExQueryScalar("SELECT MAX(id_stawki) FROM podatek_stawki;");
				db.ExNonQuery("UNLOCK TABLES;", 15);
				result = 1;
			}
			db.Dispose();
			return result;

		}

		public int Delete()
		{
			// Returns 1 whatever the database reports, and does not consult CanDelete.
			FENLETEC.DB.BD.SExNonQuery(this.DeleteQuery());
			return 1;
		}
		public static string DeleteQuery(long idStawki)
		{
			return "DELETE FROM podatek_stawki WHERE id_stawki ='" + idStawki.ToString() + "'";
		}
		public static void Delete(long idStawki)
		{
			BD db = new BD(RepertoriumConfiguration.DBParameter());

			db.ExNonQuery(DeleteQuery(idStawki), 15);

			db.Dispose();
		}

		/// <summary>
		/// Sprawdza czy można usunąć stawkę podatku, tj. czy jest używana
		/// </summary>
		public bool CanDelete()
		{
			BD db = new BD(RepertoriumConfiguration.DBParameter());
			var res = db.ExQueryS(this.CanDeleteQuery());
			db.Dispose();

			// An empty result counts as unused, and so does a count of 0. A result that is not a
			// number makes Convert.ToInt32 throw.
			if (res.Length > 0 && Convert.ToInt32(res) > 0)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		public Queries CanDeleteQuery()
		{
			// The three statements share the session variable @a and must run in this order: reset
			// it, set it to the count in powiazanie_czynnosc_faktura, then add the count in
			// oplata. The final SELECT thus yields the total.
			return new Queries()
			{
				"SET @a:=0",
				"SELECT @a:=COUNT(*) FROM powiazanie_czynnosc_faktura WHERE id_stawki = " + this.Dane.idStawki.ToString(),
				"SELECT @a:=@a +COUNT(*) Count FROM oplata WHERE id_stawki = " + this.Dane.idStawki.ToString()
			};
		}
	}

	public class PodatekStawkiDBLista : List<PodatekStawkiDaneDB>
	{
		public PodatekStawkiDBLista()
		{ }
		public PodatekStawkiDBLista(List<PodatekStawkiDane> lista)
		{
			foreach (PodatekStawkiDane s in lista)
			{
				this.Add(new PodatekStawkiDaneDB(s));
			}
		}




		public int Read(int start, int count, bool tylkoAktywne)
		{
			// Appends to the list without clearing it and returns the number of rows added. start
			// is the offset and count the page size. Example: start 20 with count 10 gives the
			// 21st to 30th rates, ordered by rate and then id.
			string query = "SELECT id_stawki, stawka, nazwa_skr, nazwa, aktywna FROM podatek_stawki ";
			if (tylkoAktywne)
				query += "WHERE aktywna = 'Y' ";
			query += "ORDER BY stawka, id_stawki LIMIT " + start.ToString() + ", " + count.ToString() + ";";
			DataTable dt = BD.SExQueryDT(query);

			int result = 0;
			if (dt != null && dt.Rows.Count > 0)
			{
				foreach (DataRow row in dt.Rows)
				{
					PodatekStawkiDaneDB s = new PodatekStawkiDaneDB();
					s.Read(row);
					this.Add(s);
					result++;
				}
			}

			return result;
		}

		public int Read(int start, int count, bool tylkoAktywne, int stawkaNieaktywna)
		{
			string query = "SELECT id_stawki, stawka, nazwa_skr, nazwa, aktywna FROM podatek_stawki ";
			if (tylkoAktywne)
				query += "WHERE aktywna = 'Y' OR id_stawki = " + stawkaNieaktywna.ToString() + " ";
			query += "ORDER BY stawka, id_stawki LIMIT " + start.ToString() + ", " + count.ToString() + ";";
			DataTable dt = BD.SExQueryDT(query);

			int result = 0;
			if (dt != null && dt.Rows.Count > 0)
			{
				foreach (DataRow row in dt.Rows)
				{
					PodatekStawkiDaneDB s = new PodatekStawkiDaneDB();
					s.Read(row);
					this.Add(s);
					result++;
				}
			}

			return result;
		}

		public void Delete()
		{
			Queries qs = new Queries();
			foreach (PodatekStawkiDaneDB p in this)
			{
				// Rates still in use are skipped without notice. Each CanDelete call opens its own
				// connection.
				if (p.CanDelete())
				{
					qs.Add(p.DeleteQuery());
				}
			}
			if (qs.Count > 0)
			{
				BD.SExNonQuery(qs, 15);
			}
		}
		public void Save()
		{
			if (this.Count > 0)
			{
				Queries qs = new Queries();
				foreach (PodatekStawkiDaneDB p in this)
				{
					// Unlike the single Save, new ids are not read back, so inserted entries keep
					// id 0 in memory.
					if (p.Dane.idStawki > 0)
						qs.Add(p.UpdateQuery());
					else
						qs.Add(p.InsertQuery());
				}
				BD.SExNonQuery(qs, 15);
			}
		}


		public PodatekStawkiDane Find(int idStawki)
		{
			foreach (PodatekStawkiDaneDB p in this)
			{
				if (p.Dane.IdStawki == idStawki)
				{
					// Returns a copy. When no entry matches, it returns a new default rate with id
					// 0.
					return p.Dane.Clone() as PodatekStawkiDane;
				}
			}

			return new PodatekStawkiDane();
		}
	}
}
