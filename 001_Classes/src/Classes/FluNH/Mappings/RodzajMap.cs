/*
 * Maps Rodzaj to the rodzaj table: a number, a name, a status written through a custom type, four
 * non-nullable columns sd, pcc, ug and giif, an activity date range and nowy_numer_id.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class RodzajMap : ClassMap<Rodzaj>
    {
        public RodzajMap()
        {
            // CzyNadrzedny nie jest kolumną tabeli rodzaj (jest w powiazanie_czynnosc_rodzaj, CzynnoscRodzajMap)
            Table("rodzaj");
            // The key is Assigned, so NHibernate does not generate it, and code saving a new
            // Rodzaj must set IdRodzaju first.
            Id(x => x.IdRodzaju)
                .Column("id_rodzaju")
                .Length(20)
                .GeneratedBy.Assigned();
            Map(x => x.Numer)
                .Column("numer")
                .Not.Nullable();
            Map(x => x.Nazwa)
                .Column("nazwa")
                .Length(1024)
                .Not.Nullable();
            // Status is read and written through the custom type StatusRodzaju.Typ, which sets how
            // the value looks in the column.
            Map(x => x.Status)
                .Column("status")
                .CustomType<FENLETEC.Classes.BasicData.StatusRodzaju.Typ>()
                .Not.Nullable();
            Map(x => x.SD)
                .Column("sd")
                .Not.Nullable();
            Map(x => x.PCC)
                .Column("pcc")
                .Not.Nullable();
            Map(x => x.UG)
                .Column("ug")
                .Not.Nullable();
            Map(x => x.GIIF)
                .Column("giif")
                .Not.Nullable();
            // Of all columns here, only aktywna_od and aktywna_do lack Not.Nullable, so a row may
            // store no activity dates; both are date-only.
            Map(x => x.AktywnaOd)
                .Column("aktywna_od")
                .CustomSqlType("Date");
            Map(x => x.AktywnaDo)
                .Column("aktywna_do")
                .CustomSqlType("Date");
            Map(x => x.NowyNumerID)
                .Column("nowy_numer_id")
                .Length(20)
                .Not.Nullable();
        }
    }
}
