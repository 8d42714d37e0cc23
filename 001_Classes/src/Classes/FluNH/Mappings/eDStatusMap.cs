/*
 * Maps eDStatus onto edstatus_deklaracji. Each row records one numbered status, with its
 * description and a required timestamp, for a declaration identified by its id together with the
 * name of the table that holds it.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class eDStatusMap : ClassMap<eDStatus>
    {
        public eDStatusMap()
        {
            Table("edstatus_deklaracji");
            Id(x => x.IdStatus)
                .Column("status_id")
                .Length(20)
                .GeneratedBy.Identity();
            // deklaracja_id is mapped as a plain indexed value rather than a reference, so only
            // the pair with deklaracja_table tells which declaration row a status belongs to.
            Map(x => x.IdDeklaracji)
                .Column("deklaracja_id")
                .Length(20)
                .Not.Nullable()
                .Index("deklaracja_id");
            Map(x => x.TabelaDeklaracji)
                .Column("deklaracja_table")
                .Length(50)
                .Not.Nullable();
            // No length is set for status, unlike the other required columns.
            Map(x => x.StatusNr)
                .Column("status")
                .Not.Nullable();
            Map(x => x.StatusOpis)
                .Column("status_opis")
                .Length(500)
                .Not.Nullable();
            Map(x => x.Data)
                .Column("data")
                .CustomSqlType("DateTime")
                .Not.Nullable();
        }
    }
}
