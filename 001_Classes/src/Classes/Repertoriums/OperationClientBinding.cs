/*
 * Represents one link between a Czynnosc operation and a client in one of two shapes: the id pair
 * used to write a Powiazanie_czynnosc_klient row, or the number, date, title and client name read
 * back for display. SetOperationClients rebuilds all links of one operation. It queues a delete of
 * the old rows, saves each client, queues an insert for each returned id, and then runs the whole
 * batch in a single call.
 */
using System;
using System.Windows.Forms;

using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.Central;

namespace FENLETEC.Classes
{
	public sealed class OperationClientBinding
	{
		/// <summary>
		/// Only the id constructor sets these; the other constructors leave them 0, and Save writes
		/// whatever they hold.
		/// </summary>
		private long operation, client;
        private string numer;
        private DateTime date;
        private string title;
        private string klient;
                
        public string Number
        {
            get { return numer; }
            set { numer = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Klient
        {
            get { return klient; }
            set { klient = value; }
        }

        public OperationClientBinding()
        {
            operation = 0;
            client = 0;
        }

        public OperationClientBinding(long operation, long client)
        {
            this.operation = operation;
            this.client = client;
        }

        public OperationClientBinding(string numer, DateTime date, string title, string klient)
        {
            this.numer = numer;
            this.date = date;
            this.title = title;
            this.klient = klient;
        }

        public Queries Save()
        {
            Queries queries = new Queries();

            // The values are positional, so they follow the table's column order: an empty first
            // value, then the operation id, then the client id.
            queries.Add("INSERT INTO Powiazanie_czynnosc_klient VALUES ('','" + operation.ToString() + "','" + client.ToString() + "')");

            return queries;
        }

        public static void SetOperationClients(ClientDataCollection clients, long operation)
        {
            Queries queries = new Queries();

            try
            {
                // The delete is queued before the inserts so the batch replaces the operation's
                // old links instead of adding to them.
                queries.Add("DELETE FROM Powiazanie_czynnosc_klient WHERE id_czynnosci='" + operation.ToString() + "'");
                
                foreach(ClientData it in clients)
                {
                    // The id returned by each client's Save becomes the client half of the new
                    // link.
                    long id = it.Save(null);
                    OperationClientBinding binding = new OperationClientBinding(operation, id);
                    queries.AddRange(binding.Save());
                }

                BD.SExNonQuery(queries, BD.QueryPriority.Normal);
            }
            catch (Exception e)
            {
                // Errors are shown to the user in a message box and are not passed on to the
                // caller.
                MessageBox.Show(e.ToString());
            }
        }
	}
}
