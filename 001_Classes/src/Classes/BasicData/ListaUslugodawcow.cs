/*
 * Keeps a list of Uslugodawca entries and moves it to and from the Uslugodawca table. Create runs
 * one SELECT and turns each row into an entry. GetByID searches the list in memory. Save returns a
 * batch of statements and does not run them. The batch starts with a DELETE of every row whose id
 * is not among the list's non-zero ids, followed by each entry's own save statements.
 */
using System;
using System.Collections.Generic;

using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.BasicData
{
	public sealed class ListaUslugodawcow : List<Uslugodawca>
	{
		public ListaUslugodawcow()
		{
		}
		/// <summary>
		/// Adds the items of the given list to the new one; passing null makes AddRange throw.
		/// </summary>
		public ListaUslugodawcow(ListaUslugodawcow lista)
		{
			this.AddRange(lista);
		}

		public override string ToString()
		{
			string txt = "Lista uslugodawców:\n\n";
			foreach (Uslugodawca u in this)
			{
				txt += u.ToString() + "\n\n";
			}
			return txt;
		}

		/// <summary>
		/// Linear search by id. On a miss it returns a newly constructed Uslugodawca, not null, so
		/// callers cannot detect a miss by checking for null.
		/// </summary>
		public Uslugodawca GetByID(long IdUslugodawcy)
		{
			for (int i = 0; i < this.Count; i++)
			{
				if (this[i].IdUslugodawcy == IdUslugodawcy)
				{
					return this[i];
				}
			}

			return new Uslugodawca();
		}

		/// <summary>
		/// Example: entries with ids 3, 0 and 7 give "DELETE FROM Uslugodawca WHERE
		/// id_uslugodawcy&lt;&gt;'3' AND id_uslugodawcy&lt;&gt;'7'". An empty list, or one holding
		/// only id 0 entries, leaves the DELETE without a WHERE, so it clears the whole table.
		/// </summary>
		public Queries Save()
		{
			Queries qs = new Queries();
			string delq = "DELETE FROM Uslugodawca";

			for (int i = 0; i < this.Count; i++)
			{
				Uslugodawca u = this[i];
				qs.AddRange(u.Save());
				if (u.IdUslugodawcy != 0)
				{
					// The first non-zero id opens the WHERE clause and each later one is appended
					// with AND.
					if (!delq.Contains(" WHERE "))
						delq += " WHERE id_uslugodawcy<>'" + u.IdUslugodawcy.ToString() + "'";
					else
						delq += " AND id_uslugodawcy<>'" + u.IdUslugodawcy.ToString() + "'";
				}
			}
			// The DELETE is put first so it runs before the entries' own statements, which are
			// already in the batch.
			qs.Insert(0, delq);

			return qs;
		}


		//STATIC
		public static ListaUslugodawcow Create()
		{
			try
			{
				return ListaUslugodawcow.Create(FENLETEC.DB.BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, ug01, ug02, ug03, ug04, ug05, ug06, mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter FROM Uslugodawca"));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Each row becomes one entry through Uslugodawca.Create, in row order. An error on any row
		/// is rethrown, and no partial list is returned.
		/// </summary>
		public static ListaUslugodawcow Create(System.Data.DataTable dt)
		{
			try
			{

				ListaUslugodawcow ls = new ListaUslugodawcow();

				foreach (System.Data.DataRow dr in dt.Rows)
				{
					ls.Add(Uslugodawca.Create(dr));
				}
				return ls;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
