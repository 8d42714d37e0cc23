/*
 * Maps NumerWydzialuKW to the numerwydzialukw table: a short indexed code, two numeric columns, a
 * name, an address split into separate columns, a Roman-numeral label, an id number, an activity
 * date range and an indexed name column. Column names keep the capitalised spelling used by the
 * table, so they do not follow the lower-case style of the other mappings.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class NumerWydzialuKWMap : ClassMap<NumerWydzialuKW>
    {
        public NumerWydzialuKWMap()
        {
            Table("numerwydzialukw");
            // IdKodWydzialu is stored in Id_KoduWydzialu, a column whose spelling differs from the
            // property name, and the database generates its value on insert.
            Id(x => x.IdKodWydzialu)
                .Column("Id_KoduWydzialu")
                .Length(20)
                .GeneratedBy.Identity();
            // Kod holds at most four characters and is indexed, so lookups by code can use the
            // index.
            Map(x => x.Kod)
                .Column("Kod")
                .Length(4)
                .Not.Nullable()
                .Index("Kod");
            Map(x => x.Num1)
                .Column("Num1");
            Map(x => x.Num2)
                .Column("Num2");
            Map(x => x.Nazwa)
                .Column("Nazwa")
                .Length(200)
                .Not.Nullable();
            Map(x => x.Ulica)
                .Column("Ulica")
                .Length(50)
                .Not.Nullable();
            Map(x => x.NrDomu)
                .Column("NrDomu")
                .Length(10)
                .Not.Nullable();
            Map(x => x.NrLokalu)
                .Column("NrLokalu")
                .Length(10)
                .Not.Nullable();
            Map(x => x.Miasto)
                .Column("Miasto")
                .Length(50)
                .Not.Nullable();
            Map(x => x.KodPocztowy)
                .Column("KodPocztowy")
                .Length(10)
                .Not.Nullable();
            Map(x => x.Miasto2)
                .Column("Miasto2")
                .Length(50)
                .Not.Nullable();
            Map(x => x.NumerRzymski)
                .Column("NumerRzymski")
                .Length(6)
                .Not.Nullable();
            Map(x => x.NumerId)
                .Column("NumerId");
            // Both ends of the active range are non-nullable Date columns, so every saved row
            // needs both dates, and the time of day is dropped.
            Map(x => x.AktywneOd)
                .Column("AktywneOd")
                .CustomSqlType("Date")
                .Not.Nullable();
            Map(x => x.AktywneDo)
                .Column("AktywneDo")
                .CustomSqlType("Date")
                .Not.Nullable();
            // NazwaIdx has its own index; the Nazwa column above has none, so indexed name
            // searches go through this column.
            Map(x => x.NazwaIdx)
                .Column("NazwaIdx")
                .Length(255)
                .Not.Nullable()
                .Index("NazwaIdx");
        }
    }
}
