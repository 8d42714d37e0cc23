/*
 * Maps the eDKodyGminDel entity onto the eDKodyGmin table, giving each property its column, length
 * and nullability. The database generates the key through an identity column. Each row holds a
 * code, three required name columns, an optional validity range stored as SQL Date, and a separate
 * indexed name column.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class eDKodyGminMap : ClassMap<eDKodyGminDel>
    {
        public eDKodyGminMap()
        {
            Table("eDKodyGmin");
            Id(x => x.IdeDGminy)
                .Column("id_edgminy")
                .Length(20)
                .GeneratedBy.Identity();
            // Kod is required, capped at 7 characters and indexed as kod_idx, so searches by code
            // can use the index.
            Map(x => x.Kod)
                .Column("kod")
                .Length(7)
                .Not.Nullable()
                .Index("kod_idx");
            Map(x => x.Gmina)
                .Column("gmina")
                .Length(100)
                .Not.Nullable();
            Map(x => x.Powiat)
                .Column("powiat")
                .Length(100)
                .Not.Nullable();
            Map(x => x.Wojewodztwo)
                .Column("wojewodztwo")
                .Length(100)
                .Not.Nullable();
            // AktywneOd and AktywneDo are not marked Not.Nullable, so either end of the validity
            // range may be left empty.
            Map(x => x.AktywneOd)
                .Column("aktywne_od")
                .CustomSqlType("Date");
            Map(x => x.AktywneDo)
                .Column("aktywne_do")
                .CustomSqlType("Date");
            // NazwaIdx is a separate required column of up to 255 characters with its own index,
            // distinct from the gmina column.
            Map(x => x.NazwaIdx)
                .Column("nazwaidx")
                .Length(255)
                .Not.Nullable()
                .Index("nazwaidx");
        }
    }
}
