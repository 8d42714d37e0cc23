/*
 * Maps Uslugodawca to one wide row of the uslugodawca table. The row holds contact and address
 * data, tax and account identifiers, *_karty settings and a *_zamieszkania address. It also holds
 * columns ending in _notariusza, six UG text blocks, mail settings, key and login data, a kodus_id
 * value, calendar display settings and key validity dates.
 */
using FluentNHibernate.Mapping;
using FENLETEC.Classes.FluNH.Entities;


namespace FENLETEC.Classes.FluNH.Mappings
{
    public class UslugodawcaMap : ClassMap<Uslugodawca>
    {
        public UslugodawcaMap()
        {
            Table("uslugodawca");
            // id_uslugodawcy is generated by the database on insert, so a new object gets its id
            // only when it is saved.
            Id(x => x.IdUslugodawcy)
                .Column("id_uslugodawcy")
                .Length(20)
                .GeneratedBy.Identity();
            // Up to numer_konta, only poczta, mail and tel are Not.Nullable; the other columns in
            // this part may be NULL.
            Map(x => x.Imie)
                .Column("imie")
                .Length(100);
            Map(x => x.Nazwisko)
                .Column("nazwisko")
                .Length(100);
            Map(x => x.Nazwa)
                .Column("nazwa")
                .Length(200);
            Map(x => x.Ulica)
                .Column("ulica")
                .Length(50);
            Map(x => x.NumerDomu)
                .Column("numer_domu")
                .Length(10);
            Map(x => x.NumerLokalu)
                .Column("numer_lokalu")
                .Length(10);
            Map(x => x.KodPocztowy)
                .Column("kod_pocztowy")
                .Length(10);
            Map(x => x.Poczta)
                .Column("poczta")
                .Length(100)
                .Not.Nullable();
            Map(x => x.Miejscowosc)
                .Column("miejscowosc")
                .Length(50);
            Map(x => x.Gmina)
                .Column("gmina")
                .Length(50);
            Map(x => x.Powiat)
                .Column("powiat")
                .Length(50);
            Map(x => x.Wojewodztwo)
                .Column("wojewodztwo")
                .Length(50);
            Map(x => x.Kraj)
                .Column("kraj")
                .Length(50);
            Map(x => x.Adres)
                .Column("adres")
                .Length(200);
            // Email and Telefon are stored under the shorter column names mail and tel, so SQL
            // written by hand must use those names.
            Map(x => x.Email)
                .Column("mail")
                .Length(200)
                .Not.Nullable();
            Map(x => x.Telefon)
                .Column("tel")
                .Length(200)
                .Not.Nullable();
            Map(x => x.NIP)
                .Column("nip")
                .Length(15);
            Map(x => x.Regon)
                .Column("regon")
                .Length(15);
            Map(x => x.NumerKonta)
                .Column("numer_konta")
                .Length(56);
            // numer_jednostki_organizacyjnej must be set and fits 8 characters, while
            // oznaczenie_instytucji_obowiazanej after it may be NULL.
            Map(x => x.NumerJednostki)
                .Column("numer_jednostki_organizacyjnej")
                .Length(8)
                .Not.Nullable();
            Map(x => x.OznaczenieIO)
                .Column("oznaczenie_instytucji_obowiazanej")
                .Length(5);
            Map(x => x.SciezkaZapisu)
                .Column("sciezka_do_zapisu")
                .Length(100);
            Map(x => x.SciezkaAplikacji)
                .Column("sciezka_do_aplikacji")
                .Length(100);
            Map(x => x.PrzedrostekNumeruDokumentu)
                .Column("przedrostek_numeru_dokumentu")
                .Length(3);
            // The *_karty columns are short: 35 characters for the place, 3 for the unit and 2 for
            // each of the four following fields, all nullable.
            Map(x => x.MiejscowoscKarty)
                .Column("miejscowosc_karty")
                .Length(35);
            Map(x => x.JednostkaKarty)
                .Column("jednostka_karty")
                .Length(3);
            Map(x => x.ObywatelstwoPWDKarty)
                .Column("obywatelstwo_pwd_karty")
                .Length(2);
            Map(x => x.KrajPWDKarty)
                .Column("kraj_pwd_karty")
                .Length(2);
            Map(x => x.KrajPWJDKarty)
                .Column("kraj_pwjd_karty")
                .Length(2);
            Map(x => x.KrajBKarty)
                .Column("kraj_b_karty")
                .Length(2);
            // Every *_zamieszkania column is Not.Nullable, so a saved row needs a value in each,
            // even if only an empty string. kod_pocztowy_zamieszkania fits 6 characters, e.g.
            // 00-950.
            Map(x => x.WojewodztwoZamieszkania)
                .Column("wojewodztwo_zamieszkania")
                .Length(100)
                .Not.Nullable();
            Map(x => x.PowiatZamieszkania)
                .Column("powiat_zamieszkania")
                .Length(100)
                .Not.Nullable();
            Map(x => x.GminaZamieszkania)
                .Column("gmina_zamieszkania")
                .Length(100)
                .Not.Nullable();
            Map(x => x.UlicaZamieszkania)
                .Column("ulica_zamieszkania")
                .Length(100)
                .Not.Nullable();
            Map(x => x.NrDomuZamieszkania)
                .Column("nr_domu_zamieszkania")
                .Length(10)
                .Not.Nullable();
            Map(x => x.NrLokaluZamieszkania)
                .Column("nr_lokalu_zamieszkania")
                .Length(10)
                .Not.Nullable();
            Map(x => x.MiejscowoscZamieszkania)
                .Column("miejscowosc_zamieszkania")
                .Length(100)
                .Not.Nullable();
            Map(x => x.KodPocztowyZamieszkania)
                .Column("kod_pocztowy_zamieszkania")
                .Length(6)
                .Not.Nullable();
            Map(x => x.PocztaZamieszkania)
                .Column("poczta_zamieszkania")
                .Length(100)
                .Not.Nullable();
            // The birth date is date-only. Like the two name columns and pesel_notariusza, which
            // fits the 11 digits of a PESEL, it may not be NULL.
            Map(x => x.DataUrodzeniaNotariusza)
                .Column("data_urodzenia_notariusza")
                .CustomSqlType("Date")
                .Not.Nullable();
            Map(x => x.ImieOjcaNotariusza)
                .Column("imie_ojca_notariusza")
                .Length(100)
                .Not.Nullable();
            Map(x => x.ImieMatkiNotariusza)
                .Column("imie_matki_notariusza")
                .Length(100)
                .Not.Nullable();
            Map(x => x.PeselNotariusza)
                .Column("pesel_notariusza")
                .Length(11)
                .Not.Nullable();
            // UG01 to UG06 are nullable Text columns with no length set in the mapping.
            Map(x => x.UG01)
                .Column("ug01")
                .CustomSqlType("Text");
            Map(x => x.UG02)
                .Column("ug02")
                .CustomSqlType("Text");
            Map(x => x.UG03)
                .Column("ug03")
                .CustomSqlType("Text");
            Map(x => x.UG04)
                .Column("ug04")
                .CustomSqlType("Text");
            Map(x => x.UG05)
                .Column("ug05")
                .CustomSqlType("Text");
            Map(x => x.UG06)
                .Column("ug06")
                .CustomSqlType("Text");
            Map(x => x.MailSerwerTyp)
                .Column("mail_serwer_typ")
                .Length(10)
                .Not.Nullable();
            Map(x => x.MailZwrotny)
                .Column("mail_zwrotny")
                .Length(255)
                .Not.Nullable();
            Map(x => x.MailSMTP)
                .Column("mail_smtp")
                .Length(255)
                .Not.Nullable();
            Map(x => x.MailPort)
                .Column("mail_port")
                .Not.Nullable();
            // YesNoType stores the boolean as the character Y or N, not as 1 or 0.
            Map(x => x.MailUwierzytenianie)
                .Column("mail_uwierzytenianie")
                .CustomType<NHibernate.Type.YesNoType>()
                .Not.Nullable();
            Map(x => x.MailLogin)
                .Column("mail_login")
                .Length(255)
                .Not.Nullable();
            // mail_haslo fits at most 32 characters, so the value kept in MailHaslo must be no
            // longer when saved.
            Map(x => x.MailHaslo)
                .Column("mail_haslo")
                .Length(32)
                .Not.Nullable();
            Map(x => x.GiifPulicKeyDir)
                .Column("giif_pulic_key_dir")
                .Length(255)
                .Not.Nullable();
            Map(x => x.PrivateKeySerial)
                .Column("private_key_serial")
                .Length(255)
                .Not.Nullable();
            Map(x => x.PrivateKeyName)
                .Column("private_key_name")
                .Length(255)
                .Not.Nullable();
            Map(x => x.UserKars)
                .Column("user_kars")
                .Length(255)
                .Not.Nullable();
            Map(x => x.PassKars)
                .Column("pass_kars")
                .Length(255)
                .Not.Nullable();
            // UrzadSkarbowy is mapped as a plain value in kodus_id, the same column name as the
            // key of the kodus table in KodUSMap. It is not a reference, so the row holds only
            // that value and no KodUS object is loaded with it.
            Map(x => x.UrzadSkarbowy)
                .Column("kodus_id")
                .Length(20)
                .Index("kodus_id")
                .Not.Nullable();
            Map(x => x.KalendarzWidoczny)
                .Column("KalendarzWidoczny");
            // KalendarzColorARGB is stored in column KalendarzKolor; neither calendar column is
            // marked Not.Nullable.
            Map(x => x.KalendarzColorARGB)
                .Column("KalendarzKolor");
            // Unlike the date-only columns above, the four key validity bounds are DateTime
            // columns and keep the time of day; all four must be set.
            Map(x => x.PrivateKeyNotBefore)
                .Column("PrivateKeyNotBefore")
                .CustomSqlType("DateTime")
                .Not.Nullable();
            Map(x => x.PrivateKeyNotAfter)
                .Column("PrivateKeyNotAfter")
                .CustomSqlType("DateTime")
                .Not.Nullable();
            Map(x => x.GiifKeyNotBefore)
                .Column("GiifKeyNotBefore")
                .CustomSqlType("DateTime")
                .Not.Nullable();
            Map(x => x.GiifKeyNotAfter)
                .Column("GiifKeyNotAfter")
                .CustomSqlType("DateTime")
                .Not.Nullable();
        }
    }
}
