/*
 * Maps TercDel to the terc table. Kod is unique and limited to 7 characters, Nazwa is indexed as
 * idx_nazwa for lookups by name, and the three date columns use the SQL Date type, so no time of
 * day is kept.
 */
namespace FENLETEC.Classes.FluNH.Mappings
{
    using System;
    using FENLETEC.Classes.FluNH.Entities;
    using FluentNHibernate.Mapping;
    using NHibernate;

    public class TercMap : ClassMap<TercDel>
    {
        public TercMap()
        {
            Table("terc");
            Id(x => x.IdTerc).Column("id_terc").Length(20);
            Map(x => x.Kod).Column("kod").Length(7).Unique();
            Map(x => x.Nazwa).Column("nazwa").Length(100).Index("idx_nazwa");
            Map(x => x.NazwaDod).Column("nazwa_dod").Length(100);
            Map(x => x.StanNa).Column("stan_na").CustomSqlType("Date");
            Map(x => x.AktywneOd).Column("aktywne_od").CustomSqlType("Date");
            Map(x => x.AktywneDo).Column("aktywne_do").CustomSqlType("Date");
            Map(x => x.NazwaIdx).Column("nazwaidx").Length(255);
        }
    }
}
