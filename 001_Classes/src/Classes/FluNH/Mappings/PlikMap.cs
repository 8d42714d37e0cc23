/*
 * Maps Plik to the plik table, which keeps a file's name, type text, a Zip value and the file
 * content in one row.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class PlikMap : ClassMap<Plik>
    {
        public PlikMap()
        {
            Table("plik");
            Id(x => x.IdPliku)
                .Column("id_plik")
                .Length(20)
                .GeneratedBy.Identity();
            Map(x => x.Nazwa)
                .Column("nazwa")
                .Length(255)
                .Not.Nullable();
            Map(x => x.Typ)
                .Column("typ")
                .Length(255)
                .Not.Nullable();
            Map(x => x.Zip)
                .Column("zip")
                .Not.Nullable();
            // Dane is a MEDIUMBLOB, whose MySQL limit is 16777215 bytes, so content larger than
            // that does not fit.
            Map(x => x.Dane)
                .Column("dane")
                .CustomSqlType("MEDIUMBLOB")
                .Length(16777215)
                .Not.Nullable();
        }
    }
}
