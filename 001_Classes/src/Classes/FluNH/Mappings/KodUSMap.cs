/*
 * Maps the KodUS entity to the kodus table for NHibernate: a database-generated key, a
 * six-character code and a name (both indexed), three date-only columns and a KodGIIF column that
 * is also six characters.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class KodUSMap : ClassMap<KodUS>
    {
        public KodUSMap()
        {
            Table("kodus");
            Id(x => x.IdKodUs)
                .Column("kodus_id")
                .Length(20)
                .GeneratedBy.Identity();
            Map(x => x.Kod)
                .Column("kod")
                .Length(6)
                .Not.Nullable()
                .Index("kod");
            Map(x => x.Nazwa)
                .Column("nazwa")
                .Length(255)
                .Not.Nullable()
                .Index("nazwa");
            // StanNa, AktywneOd and AktywneDo are SQL Date columns, so the time part of their
            // DateTime values is not kept.
            Map(x => x.StanNa)
                .Column("stan_na")
                .CustomSqlType("Date");
            Map(x => x.AktywneOd)
                .Column("aktywne_od")
                .CustomSqlType("Date");
            Map(x => x.AktywneDo)
                .Column("aktywne_do")
                .CustomSqlType("Date");
            Map(x => x.KodGIIF)
                .Column("kodGIIF")
                .Length(6)
                .Not.Nullable();
        }
    }
}
