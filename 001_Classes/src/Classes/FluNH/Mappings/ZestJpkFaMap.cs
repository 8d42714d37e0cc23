/*
 * Maps the ZestJpkFa entity to the zestjpkfa table. Its columns match those of ZestJpkMap up to
 * nazwaus. After that it stores netto and podatek amounts and a file id in plikid_xml, where
 * ZestJpkMap has two tax amounts and plikid_csv.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class ZestJpkFaMap : ClassMap<ZestJpkFa>
    {
        public ZestJpkFaMap()
        {
            Table("zestjpkfa");
            Id(x => x.IdZestJpkFa)
                .Column("ID_ZestJpkFa")
                .Length(20)
                .Default(0);
            Map(x => x.IdUslugodawcy)
                .Column("id_uslugodawcy")
                .Length(20);
            Map(x => x.Uwagi)
                .Column("uwagi")
                .Length(100)
                .Default("")
                .Not.Nullable();
            Map(x => x.Tworca)
                .Column("tworca")
                .Length(30)
                .Default("")
                .Not.Nullable();
            Map(x => x.TypZakresu)
                .Column("typZakresu")
                .Length(4);
            Map(x => x.DataOd)
                .Column("dataOd")
                .CustomSqlType("DateTime");

            Map(x => x.DataDo)
                .Column("dataDo")
                .CustomSqlType("DateTime");
            Map(x => x.Korekta)
                .Column("korekta")
                .Length(1);
            Map(x => x.KodUS)
                .Column("kodus")
                .Length(6)
                .Not.Nullable()
                .Default("");
            Map(x => x.NazwaUS)
                .Column("nazwaus")
                .Length(255)
                .Not.Nullable()
                .Default("");
            // Netto and Podatek are given no Length, so their column type comes from the entity
            // property's type.
            Map(x => x.Netto)
                .Column("netto")
                .Not.Nullable()
                .Default("0");
            Map(x => x.Podatek)
                .Column("podatek")
                .Not.Nullable()
                .Default("0");
            Map(x => x.InneUstawieniaXML)
                .Column("inneUstawieniaXML")
                .Default("")
                .Not.Nullable();
            // The default of "0" only applies to the generated column, since NHibernate writes
            // PlikXml's own value on every insert.
            Map(x => x.PlikXml)
               .Column("plikid_xml")
               .Length(20)
               .Not.Nullable()
               .Default("0");

        }
    }
}
