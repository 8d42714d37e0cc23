/*
 * Keeps a list of lightweight service-provider records (id, first name, surname, name) read from
 * table uslugodawca, and binds that list to Windows Forms list controls. Read appends one
 * UslugodawcaDaneLite per row in id order. Both Populate overloads set ValueMember and
 * DisplayMember first and then DataSource, handing the control either this list or a copy made by
 * Clone, and report any exception as false.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.BasicData.Bazowe;
using System.Data;
using FENLETEC.DB;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using System.Windows.Forms;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Implements IBindable through DisplayMemberString, ValueMemberString and Populate, and
    /// ICloneable through Clone.
    /// </summary>
    public class UslugodawcaListLite : List<UslugodawcaDaneLite>, IBindable, ICloneable
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public UslugodawcaListLite()
            : base()
        {

        }

        /// <summary>
        /// Pobiera podstawową listę
        /// </summary>
        public void Read()
        {
            // Uses the static BD.SExQueryDT helper, so no connection object is kept here; rows
            // come in ascending id order.
            DataTable odpowiedz = BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko, nazwa FROM uslugodawca ORDER BY id_uslugodawcy;");
            if (odpowiedz!=null && odpowiedz.Rows.Count > 0)
            {
                foreach (DataRow rw in odpowiedz.Rows)
                {
                    UslugodawcaDaneLite mDane = new UslugodawcaDaneLite();
                    mDane.IdUslugodawcy = Convert.ToInt64(rw["id_uslugodawcy"].ToString());
                    // Direct string casts require these three columns to hold non-NULL text; a
                    // database NULL arrives as DBNull and the cast throws.
                    mDane.Imie = (string)rw["imie"];
                    mDane.Nazwisko = (string)rw["nazwisko"];
                    mDane.Nazwa = (string)rw["nazwa"];
                    // Read never clears the list first, so calling it twice adds every row a
                    // second time.
                    this.Add(mDane);
                }
            }

        }

        /// <summary>
        /// Podaje nazwę skłądową DisplayMember
        /// </summary>
        /// <returns></returns>
        public string DisplayMemberString()
        {
            // Property name that the bound control reads from each item to show its text.
            return "NazwaId";
        }

        /// <summary>
        /// Podaje nazwę składową wartości
        /// </summary>
        /// <returns></returns>
        public string ValueMemberString()
        {
            // Property name whose value the control reports as SelectedValue.
            return "IdUslugodawcy";
        }

        /// <summary>
        /// Populate - wypełnia kontrolki potrzebujące Datasource oraz styku Display/Value member za pomocą refleksji. Drugi parametr określa czy klonować listę.
        /// </summary>
        public bool Populate(object popTo, bool clone)
        {
            // Works on any object through reflection. If a property is missing, GetProperty
            // returns null and the SetValue call throws; the exception is caught and false is
            // returned, but properties already set stay changed.
            bool covered = true;
            try
            {
                popTo.GetType().GetProperty("ValueMember").SetValue(popTo, this.ValueMemberString(), null);
                popTo.GetType().GetProperty("DisplayMember").SetValue(popTo, this.DisplayMemberString(), null);

                // With clone true the control gets its own copy, so later changes to this list do
                // not reach it; with false the control and this list share one instance.
                if (clone)
                    popTo.GetType().GetProperty("DataSource").SetValue(popTo, this.Clone(), null);
                else
                    popTo.GetType().GetProperty("DataSource").SetValue(popTo, (object)this, null);
            }
            catch (Exception)
            {
                covered = false;
            }
            return covered;
        }

        /// <summary>
        /// Populate - wypełnia kontrolki potrzebujące Datasource oraz styku Display/Value member
        /// </summary>
        /// <param name="popTo">Obiekt</param>
        /// <param name="clone">Klonować czy nie</param>
        /// <returns>Czy nie było exepction</returns>
        public bool Populate(ListControl popTo, bool clone)
        {
            // Chosen by the compiler when the argument is typed as ListControl; it does the same
            // steps without reflection and likewise returns false on any exception.
            bool covered = true;
            try
            {
                popTo.ValueMember = this.ValueMemberString();
                popTo.DisplayMember = this.DisplayMemberString();

                if (clone)
                    popTo.DataSource =(object) this.Clone();
                else
                    popTo.DataSource = this;
            }
            catch (Exception)
            {
                covered = false;
            }
            return covered;
        }

        /// <summary>
        /// Kopiuje listę
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Builds a new list from each item's own Clone, so changing an item in the copy does
            // not change the original list's item.
            UslugodawcaListLite mList = new UslugodawcaListLite();
            foreach (UslugodawcaDaneLite dn in this)
            {
                mList.Add((UslugodawcaDaneLite)dn.Clone());
            }

            return mList;
        }


    }
}
