/*
 * Bindable list of every terc row, ordered by id, that can set itself or a copy as the data source
 * of a list control, showing NazwaId and keeping IdTerc as the value.
 */
using System;
using System.Data;
using System.Collections.Generic;
using static FENLETEC.DB.BD;
using FENLETEC.Classes.BasicData.Bazowe;

namespace FENLETEC.Classes.BasicData
{
    public class TercList : List<TercDane>, IBindable, ICloneable
    {
        public TercList() : base()
        {

        }

        public void Read()
        {
            // Rows are appended without clearing first, so a second Read adds every row again.
            DataTable dt = SExQueryDT("SELECT id_terc, kod, nazwa, nazwa_dod, stan_na, aktywne_od, aktywne_do FROM terc ORDER BY id_terc;");
            if (dt != null && dt.Rows.Count > 0)
                foreach (DataRow r in dt.Rows)
                    Add(TercDaneDB.ReadData(r));
        }

        public string DisplayMemberString()
        {
            return "NazwaId";
        }

        public string ValueMemberString()
        {
            return "IdTerc";
        }

        /// <summary>
        /// Properties are found by reflection; if popTo lacks one, the null lookup throws, the
        /// catch returns false, and properties set before that stay set.
        /// </summary>
        public bool Populate(object popTo, bool clone)
        {
            bool retVal = true;

            try
            {
                popTo.GetType().GetProperty("ValueMember").SetValue(popTo, ValueMemberString());
                popTo.GetType().GetProperty("DisplayMember").SetValue(popTo, DisplayMemberString());
                if (clone)
                    popTo.GetType().GetProperty("DataSource").SetValue(popTo, Clone());
                else
                    popTo.GetType().GetProperty("DataSource").SetValue(popTo, this);
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        public object Clone()
        {
            // Each item is cloned as well as the list itself.
            TercList retValue = new TercList();

            foreach (TercDane item in this)
                retValue.Add((TercDane)item.Clone());

            return retValue;
        }
    }
}
