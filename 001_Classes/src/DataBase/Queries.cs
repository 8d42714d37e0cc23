/*
 * A list of SQL query texts, built empty, from one text, from several texts or from another such
 * list. Its own AddRange rejects a list holding a null entry before appending anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.DataBase
{
    /// <summary>
    /// List zawierająca string'i SQL'owe zapytań do bazy danych.
    /// </summary>
    public sealed class Queries : List<string>
    {
        #region Konstruktory

        public Queries()
        {
        }

        public Queries(string query)
        {
            this.Add(query);
        }

        public Queries(params string[] queries)
        {
            base.AddRange(queries);
        }

        public Queries(Queries queries)
        {
            base.AddRange(queries);
        }

        #endregion

        public void AddRange(Queries queries)
        {
            // Checks every entry first, so a null anywhere throws and leaves this list unchanged.
            for (int i = 0; i < queries.Count; i++)
            {
                if (queries[i] == null)
                {
                    throw new Exception("Queries: Kwerendy muszą być typu 'string'. " +
                        "Obecny typ to - null");

                }
            }

            base.AddRange(queries.ToArray());
        }
    }
}
