/*
 * Maps ZestPCC2 to the zestpcc2 table: a key, IdUslugodawcy, a DataOd to DataDo range, text
 * fields, two amounts and five file-id columns. The Default values are SQL literals, so text
 * defaults carry inner quotes as "''" and numeric ones are written as "0". Fluent NHibernate puts
 * these defaults into the generated schema, while inserts still send the property values.
 */
namespace FENLETEC.Classes.FluNH.Mappings
{
    using System;
    using FENLETEC.Classes.FluNH.Entities;
    using FluentNHibernate.Mapping;
    using NHibernate;

    public class ZestPCC2Map : ClassMap<ZestPCC2>
    {
        public ZestPCC2Map()
        {
            Table("zestpcc2");
            // The key column is given a default of 0 and a length of 20.
            Id(x => x.IdZestPCC2).Column("ID_ZestPcc2").Length(20).Default("0");
            Map(x => x.IdUslugodawcy).Column("id_uslugodawcy").Length(20);
            // Uwagi is capped at 100 characters in this mapping.
            Map(x => x.Uwagi).Column("uwagi").Length(100).Default("''").Not.Nullable();
            Map(x => x.Tworca).Column("tworca").Length(30).Default("''").Not.Nullable();
            Map(x => x.TypZakresu).Column("typZakresu").Length(4);
            Map(x => x.DataOd).Column("dataOd").CustomSqlType("DateTime");
            Map(x => x.DataDo).Column("dataDo").CustomSqlType("DateTime");
            Map(x => x.Korekta).Column("korekta").Length(1);
            Map(x => x.KodUS).Column("kodus").Length(6).Not.Nullable().Default("''");
            Map(x => x.NazwaUS).Column("nazwaus").Length(255).Not.Nullable().Default("''");
            // The two amount columns have no length set, are NOT NULL and default to 0.
            Map(x => x.Podatek).Column("podatek").Not.Nullable().Default("0");
            Map(x => x.Wplacono).Column("wplacono").Not.Nullable().Default("0");
            Map(x => x.InneUstawieniaXML).Column("inneUstawieniaXML").Default("''").Not.Nullable();
            Map(x => x.RefId).Column("refid").Length(255).Not.Nullable().Default("''");
            // All five file-id columns are NOT NULL with a default of 0, so a record with no file
            // stores 0 rather than null.
            Map(x => x.PlikPdf).Column("plikid_pdf").Length(20).Not.Nullable().Default("0");
            Map(x => x.PlikXml).Column("plikid_xml").Length(20).Not.Nullable().Default("0");
            Map(x => x.PlikXmlSig).Column("plikid_xmlsig").Length(20).Not.Nullable().Default("0");
            Map(x => x.PlikXmlSigEnv).Column("plikid_xmlsigenv").Length(20).Not.Nullable().Default("0");
            Map(x => x.PlikUPO).Column("plikid_upo").Length(20).Not.Nullable().Default("0");
        }
    }
}
