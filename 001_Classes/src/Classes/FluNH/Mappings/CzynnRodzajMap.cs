/*
 * Maps the CzynnoscRodzaj entity to the powiazanie_czynnosc_rodzaj table, a link row that holds
 * two numeric ids, a flag and an optional date.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class CzynnoscRodzajMap : ClassMap<CzynnoscRodzaj>
    {
        public CzynnoscRodzajMap()
        {
            Table("powiazanie_czynnosc_rodzaj");
            Id(x => x.IdPowiazania)
                .Column("id_powiazania")
                .Length(20)
                .GeneratedBy.Increment();

            Map(x => x.IdCzynnosci)
                .Column("id_czynnosci")
                .Length(20)
                .Default("0");

            Map(x => x.IdRodzaju)
                .Column("id_rodzaju")
                .Length(20)
                .Default("0");

            Map(x => x.CzyNadrzedny)
                .Column("czy_nadrzedny")
                .CustomType<NHibernate.Type.BooleanType>()
                .Default("0");

            Map(x => x.DataPrzekazania)
                .Column("DataPrzekazania").
                CustomSqlType("Date NULL").Default(null);
        }
    }
}
