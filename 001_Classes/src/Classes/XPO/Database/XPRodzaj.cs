using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.Text;
using System.ComponentModel;
using DevExpress.Data.Filtering;

using FENLETEC.Classes.SimpleLogger;
using DevExpress.Xpo.Helpers;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// A statistic row of table rodzaj. Each record holds a number (Numer) that is valid from
    /// Aktywna_od to Aktywna_do inclusive. The same number can belong to different records in
    /// different periods, and the update steps keep those periods from overlapping. Id_rodzaju is
    /// set by the code, not generated.
    /// </summary>
    [DevExpress.Xpo.Persistent("rodzaj")]
    public class XPRodzaj : XPLiteObject, XpoSqlI
    {
        public XPRodzaj(Session session) : base(session) { }

        public override void AfterConstruction() { base.AfterConstruction(); }

        private long fId_rodzaju;
        private int fNumer;
        private string fNazwa;
        private RodzajTyp fStatus;
        private bool fSd;
        private bool fPcc;
        private bool fUg;
        private bool fGiif;
        private DateTime fAktywna_od;
        private DateTime fAktywna_do;
        private long fNowy_numer_id;

        #region Funkcje w stosunku do numerów
        /// <summary>
        /// Generuje ciąg liczb od "from" do "to"
        /// </summary>
        /// <param name="from">Liczba od</param>
        /// <param name="to">Liczba do</param>
        /// <returns>Lista liczb</returns>
        private static List<int> numberRange( int from, int to )
        {
            // Both ends are inclusive, so numberRange(172, 172) gives just 172. When from is
            // greater than to, the list is empty.
            List<int> result = new List<int>( );
            for ( int i = from; i <= to; i++ )
                result.Add( i );

            return result;
        }

        /// <summary>
        /// Numery sumowane/akty/rodzaj dla danego typu
        /// </summary>
        /// <param name="typ">Typ</param>
        /// <param name="data">Data dla której chcemy znać numery</param>
        /// <returns>Lista liczb</returns>
        public static List<int> Numery( RodzajNumType typ, DateTime data )
        {
            // Collects the statistic numbers that belong to a group on a given date. Each
            // RodzajNumType value selects one block, and Wszystkie takes every block. The cut-offs
            // match the start dates of the UpdateTo_ steps 3_0_0, 3_1_0, 3_5_3, 3_7_0, 4_1_1,
            // 4_1_9 and 4_1_13, so a step that renumbers statistics needs matching branches here.
            // A type that has no branch for the date gives an empty list.
            List<int> result = new List<int>( );

            if ( typ == RodzajNumType.SumLeft || typ == RodzajNumType.Wszystkie )
            {
                // The upper bounds are exclusive and compare against midnight, so a date on a
                // cut-off day takes the later branch whatever its time of day.
                if ( data < new DateTime( 2019, 1, 1 ) )
                    result.AddRange( new int[ ] { 123, 141 } );
                else if ( data < new DateTime( 2024, 1, 1 ) )
                    result.AddRange( new int[ ] { 123, 142 } );
                else
                    result.AddRange( new int[ ] { 123, 142, 201, 206 } );
            }

            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.NieAkty )
            {
                if ( data < new DateTime( 2016, 1, 1 ) )
                    result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 137, 148, 158, 201, 301, 302, 303, 304, 401, 123, 141 } );
                else
                    if ( data < new DateTime( 2017, 1, 1 ) )
                        result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 137, 151, 161, 201, 202, 301, 302, 303, 304, 305, 401, 123, 141 } );
                    else
                        if ( data < new DateTime( 2019, 1, 1 ) )
                            result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 137, 152, 162, 201, 202, 301, 302, 303, 304, 305, 401, 40, 123, 141, 1001 } );
                        else
                            if ( data < new DateTime( 2021, 1, 1 ) )
                                result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 138, 154, 164, 201, 202, 301, 302, 401, 402, 403, 404, 405, 501, 502, 123, 142, 1001 } );
                            else
                                if ( data < new DateTime( 2022, 1, 1 ) )
                                    result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 138, 154, 155, 165, 201, 202, 301, 302, 401, 402, 403, 404, 405, 501, 502, 123, 142, 1001 } );
                                else if ( data < new DateTime( 2024, 1, 1 ) )
                                    result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 138, 154, 155, 165, 171, 201, 202, 203, 204, 301, 302, 401, 402, 403, 404, 405, 501, 502, 123, 142, 1001 } );
                                else
                                    result.AddRange( new int[ ] { 101, 105, 109, 112, 116, 138, 154, 155, 165, 171, 201, 202, 203, 204, 205, 206, 207, 208, 301, 302, 401, 402, 403, 404, 405, 501, 502, 123, 142, 1001 } );
            }

            // Sum0 is the same for every date: numberRange(124, 127) gives 124, 125, 126 and 127.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Sum0 )
            {
                result.AddRange( numberRange( 124, 127 ) );
            }

            // The Sum1 window moves with the renumbering. From the UpdateTo_3_5_3 cut-off,
            // numberRange(143, 152) gives the ten numbers 143–152, and 142 appears in SumLeft
            // instead.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Sum1 )
            {
                if ( data < new DateTime( 2016, 1, 1 ) )
                    result.AddRange( numberRange( 142, 146 ) );
                else
                    if ( data < new DateTime( 2017, 1, 1 ) )
                        result.AddRange( numberRange( 142, 149 ) );
                    else
                        if ( data < new DateTime( 2019, 1, 1 ) )
                            result.AddRange( numberRange( 142, 150 ) );
                        else
                            result.AddRange( numberRange( 143, 152 ) );
            }

            // Before the last cut-off this block adds nothing, so Sum2 on its own gives an empty
            // list. The same holds for Sum3 and ZDataPrzekazania.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Sum2 )
            {
                if ( data >= new DateTime( 2024, 1, 1 ) )
                    result.AddRange( new int[ ] { 202, 204 } );
            }
            
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Sum3 )
            {
                if ( data >= new DateTime( 2024, 1, 1 ) )
                    result.AddRange( new int[ ] { 207, 208 } );
            }

            // The gaps in these ranges are exactly the sub-row numbers that NumerGlowny maps to a
            // parent for the same period, so a sub-row is not counted as a separate act. For
            // example, 102–104 followed by 106–108 leaves out 105, and 143–153 followed by 155–163
            // leaves out 154. A sub-row added to NumerGlowny for a period needs a matching gap
            // here.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Akty )
            {
                result.AddRange( numberRange( 102, 104 ) );
                result.AddRange( numberRange( 106, 108 ) );
                result.AddRange( numberRange( 110, 111 ) );
                result.AddRange( numberRange( 113, 115 ) );
                result.AddRange( numberRange( 117, 122 ) );

                // From the UpdateTo_3_5_3 cut-off the sub-row is 138 instead of 137, so the ranges
                // now include 137 and skip 138.
                if ( data < new DateTime( 2019, 1, 1 ) )
                {
                    result.AddRange( numberRange( 124, 136 ) );
                    result.AddRange( numberRange( 138, 140 ) );
                }
                else
                {
                    result.AddRange( numberRange( 124, 137 ) );
                    result.AddRange( numberRange( 139, 141 ) );
                }

                if ( data < new DateTime( 2016, 1, 1 ) )
                {
                    result.AddRange( numberRange( 142, 147 ) );
                    result.AddRange( numberRange( 149, 157 ) );
                    result.AddRange( numberRange( 159, 161 ) );
                }
                else
                    if ( data < new DateTime( 2017, 1, 1 ) )
                    {
                        result.AddRange( numberRange( 142, 150 ) );
                        result.AddRange( numberRange( 152, 160 ) );
                        result.AddRange( numberRange( 162, 164 ) );
                    }
                    else
                        if ( data < new DateTime( 2019, 1, 1 ) )
                        {
                            result.AddRange( numberRange( 142, 151 ) );
                            result.AddRange( numberRange( 153, 161 ) );
                            result.AddRange( numberRange( 163, 167 ) );
                        }
                        else if ( data < new DateTime( 2021, 1, 1 ) )
                        {
                            result.AddRange( numberRange( 143, 153 ) );
                            result.AddRange( numberRange( 155, 163 ) );
                            result.AddRange( numberRange( 165, 169 ) );
                        }
                        else if ( data < new DateTime( 2022, 1, 1 ) )
                        {
                            result.AddRange( numberRange( 143, 153 ) );
                            result.AddRange( numberRange( 156, 164 ) );
                            result.AddRange( numberRange( 166, 170 ) );
                        }
                        else if ( data < new DateTime( 2024, 1, 1 ) )
                        {
                            result.AddRange( numberRange( 143, 153 ) );
                            result.AddRange( numberRange( 156, 164 ) );
                            result.AddRange( numberRange( 166, 170 ) );
                            result.AddRange( numberRange( 172, 172 ) );
                        }
                        else
                        {
                            result.AddRange( numberRange( 143, 153 ) );
                            result.AddRange( numberRange( 156, 164 ) );
                            result.AddRange( numberRange( 166, 170 ) );
                            result.AddRange( numberRange( 172, 173 ) );
                        }


                // This switch matches UpdateTo_3_1_0, where record 58 (number 401) ends and record
                // 168 (number 1001) starts.
                if ( data < new DateTime( 2017, 1, 1 ) )
                    result.AddRange( new int[ ] { 401 } );
                else
                    result.AddRange( new int[ ] { 1001 } );
            }

            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Wyjazdowa )
            {
                if ( data < new DateTime( 2017, 1, 1 ) )
                    result.AddRange( new int[ ] { 401 } );
                else
                    result.AddRange( new int[ ] { 1001 } );
            }

            // For every date, each list contains every key NumerGlowny maps for that date, e.g.
            // 203 and 205 in the last branch and 202 and 204 in the one before. This block has one
            // extra cut-off that NumerGlowny does not split on: at that cut-off 502 drops out and
            // 601, 602 and 701–703 appear, which are the numbers UpdateTo_3_7_0 gives to its new
            // records.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Podrzedna )
            {
                if ( data < new DateTime( 2016, 1, 1 ) )
                    result.AddRange( new int[ ] { 105, 109, 112, 116, 137, 148, 158, 301, 302, 303, 304, 401 } );
                else
                    if ( data < new DateTime( 2017, 1, 1 ) )
                        result.AddRange( new int[ ] { 105, 109, 112, 116, 137, 151, 161, 301, 302, 303, 304, 305, 401 } );
                    else
                        if ( data < new DateTime( 2019, 1, 1 ) )
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 137, 152, 162, 301, 302, 303, 304, 305, 401, 402, 1001 } );
                        else if ( data < new DateTime( 2020, 1, 1 ) )
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 138, 154, 164, 401, 402, 403, 404, 405, 501, 502, 1001 } );
                        else if ( data < new DateTime( 2021, 1, 1 ) )
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 138, 154, 164, 401, 402, 403, 404, 405, 501, 601, 602, 701, 702, 703, 1001 } );
                        else if ( data < new DateTime( 2022, 1, 1 ) )
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 138, 154, 155, 165, 401, 402, 403, 404, 405, 501, 601, 602, 701, 702, 703, 1001 } );
                        else if ( data < new DateTime( 2024, 1, 1 ) )
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 138, 154, 155, 165, 171, 202, 204, 401, 402, 403, 404, 405, 501, 601, 602, 701, 702, 703, 1001 } );
                        else
                            result.AddRange( new int[ ] { 105, 109, 112, 116, 138, 154, 155, 165, 171, 203, 205, 401, 402, 403, 404, 405, 501, 601, 602, 701, 702, 703, 1001 } );

            }

            // These numbers match the records named Poświadczenia: 120 (number 301) from
            // UpdateTo_2_8_8 and 208 (number 401) from UpdateTo_3_5_3.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Poswiadczenia )
            {
                if ( data < new DateTime( 2019, 1, 1 ) )
                    result.Add( 301 );
                else
                    result.Add( 401 );
            }

            // This is the second Wyjazdowa block. For dates from the same cut-off as the first one
            // it adds 1001 a second time, and the closing Distinct keeps one copy. With Wszystkie,
            // other numbers also arrive from several blocks, e.g. 123 from both SumLeft and
            // NieAkty.
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Wyjazdowa )
            {
                if ( data >= new DateTime( 2017, 1, 1 ) )
                    result.AddRange( new int[ ] { 1001 } );
            }

            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Crewan )
            {
                if ( data < new DateTime( 2022, 1, 1 ) )
                {
                    result.AddRange( new int[ ] { 201, 202 } );
                }
                else if ( data < new DateTime( 2024, 1, 1 ) )
                {
                    result.AddRange( new int[ ] { 201, 203 } );
                }
                else
                {
                    result.AddRange( new int[ ] { 202, 204 } );
                }
            }

            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.ZDataPrzekazania )
            {
                if ( data >= new DateTime( 2024, 1, 1 ) )
                {
                    result.AddRange( new int[ ] { 170 } );
                }
            }

            // These numbers match the Wnioski wieczystoksięgowe records 147 (number 305) and 212
            // (number 405).
            if ( typ == RodzajNumType.Wszystkie || typ == RodzajNumType.Ekw )
            {
                if ( data < new DateTime( 2019, 1, 1 ) )
                    result.AddRange( new int[ ] { 305 } );
                else
                    result.AddRange( new int[ ] { 405 } );
            }

            // Usuwamy duplikaty i zwracamy wynik.
            return result.Distinct( ).ToList( );
        }

        /// <summary>
        /// Numery sumowane/akty/rodzaj dla danego typu na dziś
        /// </summary>
        /// <param name="typ">Typ</param>
        /// <param name="data">Data dla której chcemy znać numery</param>
        /// <param name="separator">Separator numerów</param>
        /// <returns>Lista liczb</returns>
        public static string NumeryS( RodzajNumType typ, DateTime data, string separator = " " )
        {
            // 1024 is only the starting capacity; the builder grows for longer output.
            StringBuilder builder = new StringBuilder( 1024 );

            List<int> numbers = Numery( typ, data );

            foreach ( int nbr in numbers )
            {
                builder.Append( nbr.ToString( ) );
                builder.Append( separator );
            }

            // Trim removes any of the separator's characters from both ends, not the separator as
            // a whole string. With the default " ", the list 123, 142 gives "123 142", and an
            // empty list gives an empty string.
            return builder.ToString( ).Trim( separator.ToCharArray( ) );
        }

        /// <summary>
        /// Pobiera numer aktu czynności w rejestrze głównym z rejestru w którym jest czynność
        /// </summary>
        /// <param name="numer">Numer czynności w rejestrze</param>
        /// <param name="data">Data dla której chcemy poznać numer czynności głównej</param>
        /// <returns></returns>
        public static int NumerGlowny( int numer, DateTime data )
        {
            // Maps a sub-row number to its parent number for the period that data falls in. Any
            // number not mapped for that period, parents included, gives 0. For example, 205 gives
            // 204 in the last branch and 0 before it. The map is rebuilt on every call.
            int result = 0;

            // Dictionary.Add throws on a duplicate key, so each branch must keep its keys unique.
            // Two keys may share a parent, as 154 and 155 both map to 153 from the fifth branch
            // on.
            Dictionary<int, int> rynGl = new Dictionary<int, int>();
            rynGl.Add( 105, 104 );
            rynGl.Add( 109, 108 );
            rynGl.Add( 112, 111 );
            rynGl.Add( 116, 115 );

            // The cut-offs here are the same as in Numery, except the one Numery uses only for
            // Podrzedna.
            if ( data < new DateTime( 2016, 1, 1 ) )
            {
                rynGl.Add( 137, 136 );
                rynGl.Add( 148, 147 );
                rynGl.Add( 158, 157 );
            }
            else if ( data < new DateTime( 2017, 1, 1 ) )
            {
                rynGl.Add( 137, 136 );
                rynGl.Add( 151, 150 );
                rynGl.Add( 161, 160 );
            }
            else if ( data < new DateTime( 2019, 1, 1 ) )
            {
                rynGl.Add( 137, 136 );
                rynGl.Add( 152, 151 );
                rynGl.Add( 162, 161 );
            }
            else if ( data < new DateTime( 2021, 1, 1 ) )
            {
                rynGl.Add( 138, 137 );
                rynGl.Add( 154, 153 );
                rynGl.Add( 164, 163 );
            }
            else if ( data < new DateTime( 2022, 1, 1 ) )
            {
                rynGl.Add( 138, 137 );
                rynGl.Add( 154, 153 );
                rynGl.Add( 155, 153 );
                rynGl.Add( 165, 164 );
            }
            else if ( data < new DateTime( 2024, 1, 1 ) )
            {
                rynGl.Add( 138, 137 );
                rynGl.Add( 154, 153 );
                rynGl.Add( 155, 153 );
                rynGl.Add( 165, 164 );
                rynGl.Add( 171, 170 );
                rynGl.Add( 202, 201 );
                rynGl.Add( 204, 203 );
            }
            else
            {
                rynGl.Add( 138, 137 );
                rynGl.Add( 154, 153 );
                rynGl.Add( 155, 153 );
                rynGl.Add( 165, 164 );
                rynGl.Add( 171, 170 );
                // From the last cut-off the later pairs shift by one: 203 → 202 and 205 → 204
                // replace 202 → 201 and 204 → 203. This is in line with UpdateTo_4_1_13 giving
                // numbers 201–205 to new records.
                rynGl.Add( 203, 202 );
                rynGl.Add( 205, 204 );
            }

            if (rynGl.ContainsKey(numer))
                result = rynGl[ numer ];

            return result;
        }

        /// <summary>
        /// Zwraca nazwę statystyki na podstawie numeru.
        /// </summary>
        /// <param name="nrStat">Numer statystyki</param>
        /// <param name="s">Session</param>
        /// <returns>Obiekt XPRodzaj</returns>
        public static XPRodzaj CreateByNr(int nrStat, Session s = null)
        {
            // Looks up the record valid at DateTime.Now.
            return CreateByNr(nrStat, DateTime.Now, s);
        }

        /// <summary>
        /// Zwraca nazwę statystyki na podstawie numeru.
        /// </summary>
        /// <param name="nrStat">Numer statystyki</param>
        /// <param name="naDzien">Dzień dla którego chcemy otrzymać nazwę statystyki</param>
        /// <param name="s">Session</param>
        /// <returns>Obiekt XPRodzaj</returns>
        public static XPRodzaj CreateByNr(int nrStat, DateTime naDzien, Session s = null)
        {
            // Jeśli sesja nie podana używamy domyślnej sesji.
            s = s ?? XPDB.NotarisXDB.Session;

            // Pobieranie repozytorium i danych na dany dzień.
            List<XPRodzaj> result = s.Query<XPRodzaj>().Where(x => x.Aktywna_od <= naDzien && x.Aktywna_do >= naDzien && x.Numer == nrStat && x.Status == RodzajTyp.Aktywny).ToList();

            // Jeśli więcej niż jeden rekord loguj do logera
            if (result.Count > 1)
            {
                // More than one match means the inclusive date ranges of two records with this
                // number overlap on that day. The lookup then logs the problem and returns null,
                // the same result as no match, so callers cannot tell the two cases apart. Only
                // records whose Status is Aktywny can match, so the Specjalny records 1–3 are
                // never returned. Aktywna_od and Aktywna_do are both compared inclusively against
                // naDzien.
                Logger.Log(Logger.Level.Error, "Znaleziono więcej niż jedną statystykę o numerze " + nrStat + " na dzień " + naDzien.ToString("yyyy-MM-dd"));
                return null;
            }

            // Jeśli 1 zwracamy wynik
            if (result.Count == 1)
                return result[0];

            // Jeśli nic nie znaleziono zwracamy null.
            return null;
        }
        #endregion

        #region Funkcje SQL
        public static string[] SQL_Create()
        {
            // SQL_Create returns the 2_8_8 form, in which id_rodzaju is AUTO_INCREMENT.
            // SQL_Create_4_1_13 differs only by leaving that out, and SQL_UpdateTo_4_1_13 removes
            // it from an existing table.
            return SQL_Create_2_8_8();
        }

        public static string[] SQL_Create_4_1_13()
        {
            return new string[] { "CREATE TABLE `rodzaj` (`id_rodzaju` BIGINT(20) NOT NULL,`numer` INT(11) NOT NULL DEFAULT '0',`nazwa` VARCHAR(1024) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',`status` INT(11) NOT NULL DEFAULT '0',`sd` TINYINT(1) NOT NULL DEFAULT '0',`pcc` TINYINT(1) NOT NULL DEFAULT '0',`ug` TINYINT(1) NOT NULL DEFAULT '0',`giif` TINYINT(1) NOT NULL DEFAULT '0',`aktywna_od` DATE NOT NULL DEFAULT '1990-01-01',`aktywna_do` DATE NOT NULL DEFAULT '9999-12-31',`nowy_numer_id` BIGINT(20) NOT NULL DEFAULT '0',UNIQUE KEY `id_rodzaju` (`id_rodzaju`) USING BTREE)ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci" };
        }

        public static string[] SQL_Create_2_8_8()
        {
            return new string[] { "CREATE TABLE `rodzaj` (`id_rodzaju` BIGINT(20) NOT NULL AUTO_INCREMENT,`numer` INT(11) NOT NULL DEFAULT '0',`nazwa` VARCHAR(1024) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',`status` INT(11) NOT NULL DEFAULT '0',`sd` TINYINT(1) NOT NULL DEFAULT '0',`pcc` TINYINT(1) NOT NULL DEFAULT '0',`ug` TINYINT(1) NOT NULL DEFAULT '0',`giif` TINYINT(1) NOT NULL DEFAULT '0',`aktywna_od` DATE NOT NULL DEFAULT '1990-01-01',`aktywna_do` DATE NOT NULL DEFAULT '9999-12-31',`nowy_numer_id` BIGINT(20) NOT NULL DEFAULT '0',UNIQUE KEY `id_rodzaju` (`id_rodzaju`) USING BTREE)ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci" };
        }

        public static string[] SQL_UpdateTo_4_1_13()
        {
            return new string[] { "ALTER TABLE `rodzaj` CHANGE COLUMN `id_rodzaju` `id_rodzaju` BIGINT(20) NOT NULL FIRST" };
        }

        public static string[] SQL_UpdateTo_2_8_8()
        {
            // The column defaults give existing rows the widest active range the defaults allow
            // and nowy_numer_id 0, so rows written before these columns existed still pass
            // CreateByNr's date filter.
            return new string[] { "ALTER IGNORE TABLE rodzaj ADD COLUMN aktywna_od DATE NOT NULL default '1990-01-01',ADD COLUMN aktywna_do DATE NOT NULL default '9999-12-31',ADD COLUMN nowy_numer_id BIGINT NOT NULL default '0'" };
        }

        public static string[] SQL_UpdateTo_4_1_1()
        {
            return new string[] {"ALTER IGNORE TABLE `rodzaj` CHANGE COLUMN `nazwa` `nazwa` VARCHAR(1024) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci' AFTER `numer`"};
        }
        #endregion

        #region Funkcje aktualizacji
        /// <summary>
        /// Modyfikuje rodzaj statystyki
        /// </summary>
        /// <param name="id">Id statystki</param>
        /// <param name="nrStat">Numer statystyki</param>
        /// <param name="nazwa">Nazwa statystyki</param>
        /// <param name="status">Status statystki</param>
        /// <param name="sd">Czy wyodrębniony w rejestrze sum dziennych</param>
        /// <param name="pcc">Czy podlega PCC</param>
        /// <param name="ug">Czy podlega UG</param>
        /// <param name="giif">Czy podlega GIIF</param>
        /// <param name="aktywnaOd">Od kiedy aktywna</param>
        /// <param name="aktywnaDo">Do kiedy aktywna</param>
        /// <param name="nowyNumerId">ID numeru statystki zastępującego nieaktualny</param>
        /// <param name="s">Session</param>
        private static void AddUpdate(int id, int nrStat, string nazwa, RodzajTyp status, bool sd, bool pcc, bool ug, bool giif, DateTime aktywnaOd, DateTime aktywnaDo, int nowyNumerId, Session s )
        {
            // Upsert by key: loads the record with this id or creates it, then overwrites every
            // column. Calling it again with the same arguments leaves the record unchanged, which
            // keeps Update repeatable.
            XPRodzaj nowy = s.GetObjectByKeyLong<XPRodzaj>(Convert.ToInt64(id) );

            if ( nowy == null )
            {
                nowy = new XPRodzaj( s );
                // Key(false) means XPO does not generate the key, so the id must be set before
                // Save. The update steps refer to records by these fixed ids.
                nowy.Id_rodzaju = id;
            }

            // These assignments write the backing fields directly, so any logic added to the
            // property setters does not run on this path.
            nowy.fNumer = nrStat;
            nowy.fNazwa = nazwa;
            nowy.fStatus = status;
            nowy.fSd = sd;
            nowy.fPcc = pcc;
            nowy.fUg = ug;
            nowy.fGiif = giif;
            nowy.fAktywna_od = aktywnaOd;
            nowy.fAktywna_do = aktywnaDo;
            nowy.fNowy_numer_id = nowyNumerId;

            nowy.Save();
            Logger.LogCnt(Logger.Level.Info, "Aktualizcja statystyki ");
        }

        /// <summary>
        /// Modyfikuje rodzaj statystyki
        /// </summary>
        /// <param name="oldId">Id starej statystki (stara statystka będzie disablowana od aktywnaDo - 1)</param>
        /// <param name="newId">Id statystki</param>
        /// <param name="nrStat">Numer statystyki</param>
        /// <param name="nazwa">Nazwa statystyki</param>
        /// <param name="status">Status statystki</param>
        /// <param name="sd">Czy wyodrębniony w rejestrze sum dziennych</param>
        /// <param name="pcc">Czy podlega PCC</param>
        /// <param name="ug">Czy podlega UG</param>
        /// <param name="giif">Czy podlega GIIF</param>
        /// <param name="aktywnaOd">Od kiedy aktywna</param>
        /// <param name="aktywnaDo">Do kiedy aktywna</param>
        /// <param name="nowyNumerId">ID numeru statystki zastępującego nieaktualny</param>
        /// <param name="s">Session</param>
        private static void AddUpdate(int oldId, int newId, int nrStat, string nazwa, RodzajTyp status, bool sd, bool pcc, bool ug, bool giif, DateTime aktywnaOd, DateTime aktywnaDo, int nowyNumerId, Session s )
        {
            // Disable
            DisableTo(oldId, aktywnaOd.AddDays(-1), s);

            // Create new
            XPRodzaj nowy = s.GetObjectByKeyLong<XPRodzaj>(Convert.ToInt64(newId) );

            // DisableTo has already ended oldId on the day before aktywnaOd. The new record starts
            // on aktywnaOd, so their inclusive ranges never share a day, and CreateByNr finds at
            // most one of them for a number they share. Example from UpdateTo_4_1_9: record 238
            // holds number 170 up to the day before dt, and record 241 holds it from dt. If oldId
            // does not exist, only the new record is written.
            if ( nowy == null )
            {
                nowy = new XPRodzaj( s );
                nowy.Id_rodzaju = newId;
            }

            nowy.fNumer = nrStat;
            nowy.fNazwa = nazwa;
            nowy.fStatus = status;
            nowy.fSd = sd;
            nowy.fPcc = pcc;
            nowy.fUg = ug;
            nowy.fGiif = giif;
            nowy.fAktywna_od = aktywnaOd;
            nowy.fAktywna_do = aktywnaDo;
            nowy.fNowy_numer_id = nowyNumerId;

            nowy.Save();
            Logger.LogCnt(Logger.Level.Info, "Aktualizcja statystyki ");
        }

        /// <summary>
        /// Dodaje statystykę nie będącą statystyką bieżącą.
        /// Dodaje rekord tylko jeśli typ id jest zgody z id podanym.
        /// </summary>
        /// <param name="id">Id aktualizacji wykasze</param>
        /// <param name="nrStat">Numer statystyki</param>
        /// <param name="nazwa">Nazwa statystki</param>
        private static void AddUpdate( int id, int nrStat, string nazwa, Session s )
        {
            // Changes only the number and name of an existing record. An absent id is skipped
            // without creating anything, and Status, the flags and the date range stay as they
            // were.
            XPRodzaj nowy = s.GetObjectByKeyLong<XPRodzaj>( Convert.ToInt64( id ) );

            // Jeśli id ten sam nadpisz numer statystki i nazwę 
            if ( nowy != null && nowy.Id_rodzaju == id )
            {
                nowy.fNumer = nrStat;
                nowy.fNazwa = nazwa;
                nowy.Save( );
                Logger.LogCnt( Logger.Level.Info, "Aktualizcja statystyki " );
            }
        }

        /// <summary>
        /// Disablowanie rekordów wg kryterium Filtering
        /// </summary>
        /// <param name="criteria">Kryteria rekordów do disablowania</param>
        /// <param name="dataDo">Do kiedy rekord ważny</param>
        /// <param name="s"></param>
        private static void DisableTo( string criteria, DateTime dataDo, Session s )
        {
            // Wybieranie rekordów
            XPCollection<XPRodzaj> rekordy = new XPCollection<XPRodzaj>( s, CriteriaOperator.Parse( criteria ) );

            // Only records matching the parsed criteria are touched, and each is saved on its own.
            // No match leaves the table unchanged.
            if ( rekordy?.Count > 0 )
                foreach ( XPRodzaj r in rekordy )
                {
                    // This goes through the property, unlike the id-based DisableTo, which writes
                    // the field.
                    r.Aktywna_do = dataDo;
                    r.Save( );
                    Logger.LogCnt( Logger.Level.Info, "Aktualizcja statystyki " );
                }
        }

        /// <summary>
        /// Disablowanie rekordów wg kryteriów id - rekordy od idFrom do idTo
        /// </summary>
        /// <param name="idFrom">ID od którego rekordy mają być disablowane</param>
        /// <param name="idTo">ID do którego rekordy mają być disablowane</param>
        /// <param name="dataDo">Do kiedy rekordy ważne</param>
        /// <param name="s"></param>
        private static void DisableTo( int idFrom, int idTo, DateTime dataDo, Session s )
        {
            // Both ends are inclusive, so DisableTo(5, 58, ...) covers ids 5 to 58, 54 in all. Ids
            // in the range that do not exist are skipped.
            DisableTo( "[Id_rodzaju] >= " + idFrom + " && [Id_rodzaju] <= " + idTo, dataDo, s );
        }

        /// <summary>
        /// Disablowanie rekordu o podanym ID.
        /// </summary>
        /// <param name="id">ID rekordu do disablowania</param>
        /// <param name="dataDo">Do kiedy rekord ważny</param>
        /// <param name="s"></param>
        private static void DisableTo( int id, DateTime dataDo, Session s )
        {
            // An absent id writes and logs nothing.
            XPRodzaj rekord = s.GetObjectByKeyLong<XPRodzaj>( Convert.ToInt64( id ) );

            if ( rekord != null && rekord.Id_rodzaju == id )
            {
                rekord.fAktywna_do = dataDo;
                rekord.Save( );
                Logger.LogCnt( Logger.Level.Info, "Aktualizcja statystyki " );
            }
        }

        /// <summary>
        /// Aktualizuje statystyki przy czynnościach - wyciąga PK czynności dla statystyki i zmienia na nową statystykę
        /// </summary>
        /// <param name="oldId">Stara statystyka</param>
        /// <param name="newId">Nowa statystyka</param>
        /// <param name="fromDate">Zmiana daje się dla czynności od daty</param>
        private static void UpdateCzynnosci( int oldId, int newId, DateTime fromDate, Session s )
        {
            // Only links of activities dated on or after fromDate move to newId; earlier ones keep
            // oldId, which matches the old record ending on the day before. Both ids are ints and
            // the date is formatted as yyyy-MM-dd, so the concatenated SQL holds only digits and
            // that date. The names in braces are paired with the ValName arguments that follow.
            s.ExecuteNonQuery( XpoUtils.SQL("UPDATE {pcr} INNER JOIN {c} USING({id_c}) SET {id_r} = " + newId + " WHERE {id_r} = " + oldId + " AND {data} >= '" + fromDate.ToString("yyyy-MM-dd") + "'",
                    new ValName( "XPPowiazanie_czynnosc_rodzaj", "pcr" ),
                    new ValName( "XPCzynnosc", "c" ),
                    new ValName( "XPCzynnosc.Id_czynnosci", "id_c" ),
                    new ValName( "XPPowiazanie_czynnosc_rodzaj.Id_rodzaju", "id_r" ),
                    new ValName( "XPCzynnosc.Data", "data" ) )
                    );
        }

        /// <summary>
        /// Aktualizuje statystyki przy czynnościach - wyciąga PK czynności dla statystyki przy podanych statystykach na podstawie zakresu ID.
        /// </summary>
        /// <param name="oldIdFrom">Stara statystyka od</param>
        /// <param name="oldIdTo">Stara statystyka do</param>
        /// <param name="newIdInc">Inkrementacja numeru nowej statystyki</param>
        /// <param name="fromDate">Zmiana daje się dla czynności od daty</param>
        private static void UpdateCzynnosci( int oldIdFrom, int oldIdTo, int newIdInc, DateTime fromDate, Session s )
        {
            // Adds newIdInc to every link whose id lies in the inclusive range oldIdFrom–oldIdTo,
            // for activities dated on or after fromDate. For example, UpdateCzynnosci(102, 119,
            // 26, ...) moves 102 to 128 and 119 to 145. Only link rows change; the matching old
            // records are ended separately.
            s.ExecuteNonQuery( XpoUtils.SQL("UPDATE {pcr} INNER JOIN {c} USING({id_c}) SET {id_r} = {id_r} + " + newIdInc + " WHERE {id_r} >= " + oldIdFrom + " AND {id_r} <= " + oldIdTo + " AND {data} >= '" + fromDate.ToString("yyyy-MM-dd") + "'",
                    new ValName( "XPPowiazanie_czynnosc_rodzaj", "pcr" ),
                    new ValName( "XPCzynnosc", "c" ),
                    new ValName( "XPCzynnosc.Id_czynnosci", "id_c" ),
                    new ValName( "XPPowiazanie_czynnosc_rodzaj.Id_rodzaju", "id_r" ),
                    new ValName( "XPCzynnosc.Data", "data" ) )
                    );
        }

        /// <summary>
        /// Metoda aktualizujące tabele statystyk MSNOT24.
        /// !!! PODCZAS DODAWANIA KOLEJNYCH UPDATE ID NOWEGO REKORDU MUSI BYĆ WIĘKSZY OD TEGO W POPRZEDNIM UPDATE
        /// !!! WIĘCEJ UPDATE NAD TO BĘDĄ DODAWANE W PRZELICZE WIĘKSZYCH WERSJI SYSTEMU!!!
        /// </summary>
        public static void Update(Session s)
        {
            // Update is run as a whole, so every step must be repeatable. AddUpdate and DisableTo
            // write fixed values, so a second run leaves the records as they are. The
            // UpdateCzynnosci calls only touch link rows that still carry an old id, so a repeat
            // run changes nothing unless a row dated on or after a step's start date still uses an
            // id from an old range.
            Logger.Log(Logger.Level.Info, "Aktualizcja statystyk MSNOT24 rozpoczęta.");

            // The steps run oldest first on every call, and later steps depend on what earlier
            // ones leave behind. UpdateTo_3_1_0 shifts links in ranges that UpdateTo_3_0_0 has
            // just filled. For example, a link at id 110 dated on or after both start dates moves
            // to 136 in UpdateTo_3_0_0 and then to 157 in UpdateTo_3_1_0. Record 58 is ended by
            // UpdateTo_2_8_8 and ended again by UpdateTo_3_1_0, so the later call decides its
            // final Aktywna_do. Reordering these calls changes the end result.
            UpdateTo_2_8_7(s);
            UpdateTo_2_8_8(s);
            UpdateTo_2_8_10(s);
            UpdateTo_3_0_0(s);
            UpdateTo_3_1_0(s);
            UpdateTo_3_5_3(s);
            UpdateTo_3_5_5(s);
            UpdateTo_3_7_0(s);
            UpdateTo_4_1_1(s);
            UpdateTo_4_1_9(s);
            UpdateTo_4_1_13(s);

            Logger.LogCnt(Logger.Level.Info, "Aktualizcja statystyki ", 0);
            Logger.Log(Logger.Level.Info, "Aktualizcja statystyk MSNOT24 zakończona.");
        }

        public static void UpdateTo_4_1_14(Session s)
        {
            DateTime dt = new DateTime(2019, 1, 1);
            DateTime db = new DateTime(9999, 12, 31);

            // ADD - Umowy zbycia przedsiębiorstwa w spadku albo udziału w przedsiębiorstwie (13.171) - używane do sumowania w UG
            AddUpdate(171, 133, "Umowy zbycia przedsiębiorstwa w spadku albo udziału w przedsiębiorstwie w spadku w okresie zarządu sukcesyjnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
        }

        /// <summary>
        /// At dt several numbers change owner at once: 201 moves from record 145 to 248, 202 from
        /// 244 to 249, 203 from 243 to 251, and 204 from 245 to 250. The new ids 246–255 all lie
        /// above 245, the highest id UpdateTo_4_1_9 writes, which keeps the rule stated on Update.
        /// </summary>
        public static void UpdateTo_4_1_13(Session s)
        {
            DateTime dt = new DateTime(2024, 1, 1);
            DateTime db = new DateTime(9999, 12, 31);

            // ADD - Inne czynności notarialne z danymi wymaganymi przepisami prawa (26.240)
            AddUpdate(240, 246, 173, "inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 3 § 2 ustawy - Prawo o notariacie (247)
            AddUpdate(247, 172, "Sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 3 § 2 ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Liczba aktów poświadczenia dziedziczenia i Europejskich poświadczeń spadkowych(07.201)
            AddUpdate(248, 201, "Akty poświadczenia dziedziczenia i Europejskie poświadczenia spadkowe łącznie (razem w. 02 + 04)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Liczba aktów poświadczenia dziedziczenia (05.202) 
            AddUpdate(145, 249, 202, "Akty poświadczenia dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Liczba Europejskich poświadczeń spadkowych(06.204)
            AddUpdate(243, 250, 204, "Europejskie poświadczenia spadkowe", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym, o których mowa w art. 8a ust. 1 pkt 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców.(34.203)
            AddUpdate(244, 251, 203, "w tym, o których mowa w art. 8a ust. 1 pkt 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym, o których mowa w art. 8a ust. 1 pkt 3 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców (35.205)
            AddUpdate(245, 252, 205, "w tym, o których mowa w art. 8a ust. 1 pkt 3 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Akty poświadczenia dziedziczenia i Europejskie poświadczenia spadkowe sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 31) ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie łącznie (razem w. 07 + 08) 8.(206)
            AddUpdate(253, 206, "Akty poświadczenia dziedziczenia i Europejskie poświadczenia spadkowe sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 3 § 2 ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie łącznie (razem w. 07 + 08)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Akty poświadczenia dziedziczenia sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 31) ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie 9.(207)
            AddUpdate(254, 207, "Akty poświadczenia dziedziczenia sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 3 § 2 ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Europejskie poświadczenia spadkowe sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 31) ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie 10.(208)
            AddUpdate(255, 208, "Europejskie poświadczenia spadkowe sporządzone poza siedzibą kancelarii notarialnej na podstawie art. 3 § 2 ustawy z dnia 14 lutego 1991 r. – Prawo o notariacie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // Aktualizacja czynności
            UpdateCzynnosci(240, 246, dt, s);
            // Links follow the description, not the number. Links at 243 (Europejskie
            // poświadczenia spadkowe, number 203) move to 250, which has the same name under
            // number 204. Likewise, 145 moves to 249, 244 to 251 and 245 to 252. Only these old
            // ids and 240 have their links moved.
            UpdateCzynnosci(145, 249, dt, s);
            UpdateCzynnosci(243, 250, dt, s);
            UpdateCzynnosci(244, 251, dt, s);
            UpdateCzynnosci(245, 252, dt, s);
        }

        /// <summary>
        /// Record 238 ("inne", number 170) is replaced by 240 with number 172, and number 170
        /// passes to the new record 241. Links of 146 (number 202) move to 243 (number 203).
        /// Records 244 and 245 are added with numbers 202 and 204 and have no predecessor whose
        /// links move.
        /// </summary>
        public static void UpdateTo_4_1_9(Session s)
        {
            DateTime dt = new DateTime(2022, 1, 1);
            DateTime db = new DateTime(9999, 12, 31);

            // ADD - Inne czynności notarialne (W.238)
            AddUpdate(238, 240, 172, "inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - O których mowa w art. 8a ust. 1 pkt 1 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców. ( W.241)
            AddUpdate(241, 170, "O których mowa w art. 8a ust. 1 pkt 1 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym sporządzone na podstawie wymaganych zezwoleń, o których mowa w art. 1 ust. 1 oraz w art. 3e ust. 1 i 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców (W.242)
            AddUpdate(242, 171, "w tym sporządzone na podstawie wymaganych zezwoleń, o których mowa w art. 1 ust. 1 oraz w art. 3e ust. 1 i 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Europejskie poświadczenia spadkowe (W.146)
            AddUpdate(146, 243, 203, "Europejskie poświadczenia spadkowe", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym, o których mowa w art. 8a ust. 1 pkt 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców (W.244)
            AddUpdate(244, 202, "w tym, o których mowa w art. 8a ust. 1 pkt 2 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym, o których mowa w art. 8a ust. 1 pkt 3 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców (W.245)
            AddUpdate(245, 204, "w tym, o których mowa w art. 8a ust. 1 pkt 3 ustawy z dnia 24 marca 1920 r. o nabywaniu nieruchomości przez cudzoziemców", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // Aktualizacja czynności stat 238 -> 240 dla czynności od daty dt.
            UpdateCzynnosci(238, 240, dt, s);

            // Aktualizacja czynności stat 146 -> 243 dla czynności od daty dt.
            UpdateCzynnosci(146, 243, dt, s);
        }

        /// <summary>
        /// Records 192–206 end on the day before dt and are replaced by 224–238. Each new id is the
        /// old id plus 32 (192 + 32 = 224, 206 + 32 = 238), and the shifted UpdateCzynnosci call at
        /// the end relies on that fixed offset. Record 223 takes number 155 from dt, while record
        /// 192, which held 155, ends the day before. The three four-argument calls only rename
        /// records 169, 218 and 220 and leave their dates as they are.
        /// </summary>
        public static void UpdateTo_4_1_1(Session s)
        {
            DateTime dt = new DateTime(2021, 1, 1);
            DateTime db = new DateTime(9999, 12, 31);

            // ADD - W tym nieruchomości w zamian za dożywotnie świadczenie pieniężne, nie będące umową dożywocia (tzw. renta dożywotnia) (W.138)
            AddUpdate(223, 155, "w tym nieruchomości w zamian za dożywotnie świadczenie pieniężne, nie będące umową dożywocia (tzw. renta dożywotnia)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Przedwstępne umowy sprzedaży (192 -> 156)
            AddUpdate(192, 224, 156, "Przedwstępne umowy sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy deweloperskie (193 -> 157)
            AddUpdate(193, 225, 157, "Umowy deweloperskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Jednostronne ustanowienie odrębnej własności lokalu (194 -> 158)
            AddUpdate(194, 226, 158, "Jednostronne ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Ustanowienie hipoteki (195 -> 159)
            AddUpdate(195, 227, 159, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sprzedaż prawa użytkowania wieczytego (196 -> 160)
            AddUpdate(196, 228, 160, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy o przedłużenie użytkowania wieczytego (197 -> 161)
            AddUpdate(197, 229, 161, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie (198 -> 162)
            AddUpdate(198, 230, 162, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy zamiany rzeczy i praw majątkowych (199 -> 163)
            AddUpdate(199, 231, 163, "Umowy zamiany rzeczy i praw majątkowych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy lub oświadczenia o ustanowieniu służebności (200 -> 164)
            AddUpdate(200, 232, 164, "Umowy lub oświadczenia o ustanowieniu służebności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy lub oświadczenia o ustanowieniu służebności - w tym służebności przesyłu (201 -> 165)
            AddUpdate(201, 233, 165, "w tym służebności przesyłu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza (202 -> 166)
            AddUpdate(202, 234, 166, "Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o przyjęciu spadku wprost (203 -> 167)
            AddUpdate(203, 235, 167, "Oświadczenie o przyjęciu spadku wprost", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o odrzuceniu spadku (204 -> 168)
            AddUpdate(204, 236, 168, "Oświadczenie o odrzuceniu spadku", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o poddaniu się egzekucji (205 -> 169)
            AddUpdate(205, 237, 169, "Oświadczenie o poddaniu się egzekucji", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Inne
            AddUpdate(206, 238, 170, "inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy (219 -> 602)
            AddUpdate(219, 239, 602, "Sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // UPDATE - Sporządzone projekty aktów notarialnych obejmujące umowy (169. 401)
            AddUpdate(169, 401, "Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej", s );

            // UPDATE - Sporządzone projekty aktów notarialnych obejmujące umowy (218. 601)
            AddUpdate(218, 601, "Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenie Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej", s );

            // UPDATE - Skierowanie wniosku o udzielenie informacji, o których mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 (220. 701)
            AddUpdate(220, 701, "Skierowanie wniosku o udzielenie informacji, w przypadku uzasadnionych wątpliwości co do autentyczności dokumentu urzędowego lub jego kopii poświadczonej za zgodność z oryginałem, o których mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 1)", s );

            // Aktualizacja czynności stat 192 - 206 -> +32 dla czynności od daty dt.
            UpdateCzynnosci(192, 206, 32, dt, s);
        }

        /// <summary>
        /// Records 215 and 216 are ended with DisableTo rather than through the two-id AddUpdate.
        /// Their links still move, by +3, to 218 and 219, which are the new records with numbers
        /// 601 and 602.
        /// </summary>
        public static void UpdateTo_3_7_0(Session s)
        {
            DateTime dt = new DateTime(2020, 1, 1);
            DateTime dtm = dt.AddDays(-1);
            DateTime db = new DateTime(9999, 12, 31);

            // DISABLE - Wydanie standardowego formularza, o którym mowa w art. 7 rozporządzenia nr 2016/1191
            DisableTo(215, dtm, s);

            // DISABLE - Udzielenie informacji, w przypadku otrzymania wniosku, o którym mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191
            DisableTo(216, dtm, s);

            // ADD - Prowadzenie rejestrów akcjonariuszy prostych spółek akcyjnych(39.501)
            AddUpdate(217, 501, "Prowadzenie rejestrów akcjonariuszy prostych spółek akcyjnych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sporządzonych aktów notarialnych obejmujących umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 9 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej. 40.(601)
            AddUpdate(218, 601, "Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenie Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Udzielenie informacji, w przypadku otrzymania wniosku. o którym mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 1) 41.(602)
            AddUpdate(219, 602, "Udzielenie informacji, w przypadku otrzymania wniosku, o którym mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 1)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Skierowanie wniosku o udzielenie informacji, w przypadku uzasadnionych wątpliwości co do autentyczności dokumentu urzędowego lub jego kopii poświadczonej za zgodność z oryginałem, o których mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 42.(701)
            AddUpdate(220, 701, "Skierowanie wniosku o udzielenie informacji, w przypadku uzasadnionych wątpliwości co do autentyczności dokumentu urzędowego lub jego kopii poświadczonej za zgodność z oryginałem, o których mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 1)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Udzielenie informacji, w przypadku otrzymania wniosku, o którym mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 43.(702)
            AddUpdate(221, 702, "Udzielenie informacji, w przypadku otrzymania wniosku, o którym mowa w art. 14 ust. 1 lit. b rozporządzenia nr 2016/1191 1)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Wydanie wielojęzycznego standardowego formularza, o którym mowa w art. 7 rozporządzenia nr 2016/1191 44.(703)
            AddUpdate(222, 703, "Wydanie wielojęzycznego formularza, o którym mowa w art. 7 rozporządzenia nr 2016/1191 1)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // AKTUALIZACJA StAT CR v. 3.17 -> v. 3.18
            // ZMIANA stat 215 - 216 -> +3 w czynnościach od daty 01.01.2020
            UpdateCzynnosci(215, 216, 3, dt, s);
        }

        /// <summary>
        /// This uses the four-argument AddUpdate, so only the number and name of record 206 change,
        /// and only if that record exists.
        /// </summary>
        public static void UpdateTo_3_5_5(Session s)
        {
            // ADD - Inne - żeby za jednym zamachem można było sumować akty z rejestru sum dziennych
            AddUpdate(206, 169, "inne", s);
        }

        /// <summary>
        /// Ends 90–97, 99–101, 120–123, 125–128, 147–167 and 169–170 on the day before dt, and adds
        /// records 171–216 from dt. Record 168 (number 1001) lies between the last two ranges and
        /// stays open.
        /// </summary>
        public static void UpdateTo_3_5_3(Session s)
        {
            DateTime dt = new DateTime(2019, 1, 1);
            DateTime dtm = dt.AddDays(-1);
            DateTime db = new DateTime(9999, 12, 31);

            // DISABLE - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego (7.90) do (14.97)
            DisableTo(90, 97, dtm, s);

            // DISABLE - Sprzedaż nieruchomości innych przez inne podmioty - działka zabudowana budynkiem mieszkalnym (21.99) do (23.101)
            DisableTo(99, 101, dtm, s);

            // DISABLE - Darowizny nieruchomości innych (29.120) do (32.123)
            DisableTo(120, 123, dtm, s);

            // DISABLE - Dział spadku i/lub zniesienie współwłasności nieruchomości innych (34.125) do (37.128)
            DisableTo(125, 128, dtm, s);

            // DISABLE - Statystyki od 147 do 167
            DisableTo(147, 167, dtm, s);

            // DISABLE - Statystyki od 169 do 170
            DisableTo(169, 170, dtm, s);

            // ADD - Umowy zbycia przedsiębiorstwa w spadku albo udziału w przedsiębiorstwie(13.171) - używane do sumowania w UG
            AddUpdate(171, 133, "Umowy zbycia przedsiębiorstwa w spadku albo udziału w przedsiębiorstwie w spadku w okresie zarządu sukcesyjnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy spólki (15.172)
            AddUpdate(172, 134, "Umowy spólki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Majątkowe umowy małżeńskie (15.173)
            AddUpdate(173, 135, "Majątkowe umowy małżeńskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Zgoda małżonka na dokonanie czynności prawnej (19.174)
            AddUpdate(174, 136, "Zgoda małżonka na dokonanie czynności prawnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Testamenty (19.175)
            AddUpdate(175, 137, "Testamenty", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym z zapisem windykacyjnym 176
            AddUpdate(176, 138, "w tym z zapisem windykacyjnym", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Pełnomocnictwo (23.177)
            AddUpdate(177, 139, "Pełnomocnictwo", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sprzedaż spółdzielczego własnościowego prawa do lokalu (30.178)
            AddUpdate(178, 140, "Sprzedaż spółdzielczego własnościowego prawa do lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów (35.179)
            AddUpdate(179, 141, "Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły razem (40.180)
            AddUpdate(180, 142, "Protokoły razem (wiersze od 43 do 52)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły zgromadzeń wspólników/walnych zgromadzeń (41.181)
            AddUpdate(181, 143, "Protokoły zgromadzeń wspólników/walnych zgromadzeń", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły otwarcia i ogłoszenia testamentu  (42.182)
            AddUpdate(182, 144, "Protokoły otwarcia i ogłoszenia testamentu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły dziedziczenia  (43.183)
            AddUpdate(183, 145, "Protokoły dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły wykazu inwentarza (44.184)
            AddUpdate(184, 147, "Protokoły wykazu inwentarza", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły obejmujące projekt protokołu dziedziczenia (45.185)
            AddUpdate(185, 148, "Protokoły obejmujące projekt protokołu dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia (46.186)
            AddUpdate(186, 149, "Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły sprostowania oczywistej omyłki (47.187)
            AddUpdate(187, 150, "Protokoły sprostowania oczywistej omyłki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły odmowy dokonania czynności notarialnej (48.188)
            AddUpdate(188, 151, "Protokoły odmowy dokonania czynności notarialnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły inne (49.189)
            AddUpdate(189, 152, "Protokoły inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy przeniesienia własności (50.190)
            AddUpdate(190, 153, "Umowy przeniesienia własności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - w tym w wykonaniu umowy deweloperskiej (51.191)
            AddUpdate(191, 154, "w tym w wykonaniu umowy deweloperskiej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Przedwstępne umowy sprzedaży (52.192)
            AddUpdate(192, 155, "Przedwstępne umowy sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy deweloperskie (53.193)
            AddUpdate(193, 156, "Umowy deweloperskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Jednostronne ustanowienie odrębnej własności lokalu (54.194)
            AddUpdate(194, 157, "Jednostronne ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Ustanowienie hipoteki (55.195)
            AddUpdate(195, 158, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sprzedaż prawa użytkowania wieczytego (56.196)
            AddUpdate(196, 159, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy o przedłużenie użytkowania wieczytego (57.197)
            AddUpdate(197, 160, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie (58.198)
            AddUpdate(198, 161, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy zamiany rzeczy i praw majątkowych (59.199)
            AddUpdate(199, 162, "Umowy zamiany rzeczy i praw majątkowych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy lub oświadczenia o ustanowieniu służebności (60.200)
            AddUpdate(200, 163, "Umowy lub oświadczenia o ustanowieniu służebności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Umowy lub oświadczenia o ustanowieniu służebności - w tym służebności przesyłu (61.201)
            AddUpdate(201, 164, "w tym służebności przesyłu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza (62.202)
            AddUpdate(202, 165, "Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o przyjęciu spadku wprost (63.203)
            AddUpdate(203, 166, "Oświadczenie o przyjęciu spadku wprost", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o odrzuceniu spadku (64.204)
            AddUpdate(204, 167, "Oświadczenie o odrzuceniu spadku", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Oświadczenie o poddaniu się egzekucji (65.205)
            AddUpdate(205, 168, "Oświadczenie o poddaniu się egzekucji", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Inne (66.206)
            AddUpdate(206, 169, "inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protokoły związane z zarządzem sukcesyjnym przedsiębiorstwem osoby fizycznej (51.207)
            AddUpdate(207, 146, "Protokoły związane z zarządzem sukcesyjnym przedsiębiorstwem osoby fizycznej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Poświadczenia (76.208)
            AddUpdate(208, 401, "Poświadczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Doręczanie oświadczeń (77.209)
            AddUpdate(209, 402, "Doręczanie oświadczeń", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Protesty (78.210)
            AddUpdate(210, 403, "Protesty", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Przyjmowanie na przechowanie (79.211)
            AddUpdate(211, 404, "Przyjmowanie na przechowanie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Wnioski wieczystoksięgowe (80.212)
            AddUpdate(212, 405, "Wnioski wieczystoksięgowe", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Akty powołania zarządcy sukcesyjnego (73.213)
            AddUpdate(213, 301, "Akty powołania zarządcy sukcesyjnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Akty odwołania zarządcy sukcecyjnego (74.214)
            AddUpdate(214, 302, "Akty odwołania zarządcy sukcecyjnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sporządzonych aktów notarialnych obejmujących umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 9 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004r. w sprawie maksymalnych stawek taksy notarialnej (87. 501)
            AddUpdate(215, 501, "Sporządzane projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenie Ministra Sprawiedliwości z dnia 28 czerwca 2004r. w sprawie maksymalnych stawek taksy notarialnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // ADD - Sporzżdzenie na podstawie wcześniejszego projektu akty notarialne obejmujące umowy (88. 502)
            AddUpdate(216, 502, "Sporzżdzenie na podstawie wcześniejszego projektu akty notarialne obejmujące umowy", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
        }

        /// <summary>
        /// Ends 124 and 129–144 on dtm and moves their links from dt. 124 goes to 148, 129–141
        /// shift by 21 to 150–162, and 142–144 shift by 23 to 165–167. For example, record 129
        /// (Protokoły inne) continues as 150 with the same name. Record 58 (number 401) gives way
        /// to 168 (number 1001). Records 125–128 and 145–147 stay open here.
        /// </summary>
        public static void UpdateTo_3_1_0(Session s)
        {
            DateTime dt = new DateTime(2017, 1, 1);
            DateTime dtm = dt.AddDays(-1);
            DateTime db = new DateTime(9999, 12, 31);

            //disable 124 - Protokoły razem
            DisableTo(124, dtm, s);
            // ADD 141.148
            AddUpdate(148, 141, "Protokoły razem (wiersze od 42 do 50)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 149 - Protokoły odmowy dokonania czynności notarialnej
            AddUpdate(149, 149, "Protokoły odmowy dokonania czynności notarialnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            //disable 129 - Protokoły inne
            DisableTo(129, dtm, s);
            // ADD nr 150 - Protokoły inne
            AddUpdate(150, 150, "Protokoły inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            //disable od 129 do 144
            DisableTo(129, 144, dtm, s);
            // ADD nr 151 - Umowy przeniesienia własności
            AddUpdate(151, 151, "Umowy przeniesienia własności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 152 - w tym w wykonaniu umowy deweloperskiej
            AddUpdate(152, 152, "w tym w wykonaniu umowy deweloperskiej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 153 - Przedwstępne umowy sprzedaży
            AddUpdate(153, 153, "Przedwstępne umowy sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 154 - Umowy deweloperskie
            AddUpdate(154, 154, "Umowy deweloperskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 155 - Jednostronne ustanowienie odrębnej własności lokalu
            AddUpdate(155, 155, "Jednostronne ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 156 - Ustanowienie hipoteki
            AddUpdate(156, 156, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 157 - Sprzedaż prawa użytkowania wieczystego
            AddUpdate(157, 157, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 158 - Umowy o przedłużenie użytkowania wieczystego
            AddUpdate(158, 158, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 159 - Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie
            AddUpdate(159, 159, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 160 - Umowy zamiany rzeczy i praw majątkowych
            AddUpdate(160, 160, "Umowy zamiany rzeczy i praw majątkowych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 161 - Umowy lub oświadczenia o ustanowieniu służebności
            AddUpdate(161, 161, "Umowy lub oświadczenia o ustanowieniu służebności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 162 - w tym służebności przesyłu
            AddUpdate(162, 162, "Umowy         w  tym służebności przesyłu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 163 - Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza
            AddUpdate(163, 163, "Oświadczenie o przyjęciu spadku z dobrodziejstwem inwentarza", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 164 - Oświadczenie o przyjęciu spadku wprost
            AddUpdate(164, 164, "Oświadczenie o przyjęciu spadku wprost", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 165 - Oświadczenie o odrzuceniu spadku
            AddUpdate(165, 165, "Oświadczenie o odrzuceniu spadku", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 166 - Oświadczenie o poddaniu się egzekucji
            AddUpdate(166, 166, "Oświadczenie o poddaniu się egzekucji", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 167 - Inne
            AddUpdate(167, 167, "Inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            //Disable 58
            DisableTo(58, dtm, s);
            // ADD nr 168 - Czynność wyjazdowa
            AddUpdate(168, 1001, "Czynność wyjazdowa", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 169 - Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004r. w sprawie maksymalnych stawek taksy notarialnej
            AddUpdate(169, 401, "Sporządzone projekty aktów notarialnych obejmujące umowy, za które notariusz pobrał wynagrodzenie zgodnie z § 7 ust. 1 rozporządzenia Ministra Sprawiedliwości z dnia 28 czerwca 2004 r. w sprawie maksymalnych stawek taksy notarialnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 170 - Sporządzenie na podstawie wcześniejszego projektu akty notarialne obejmujące umowy
            AddUpdate(170, 402, "Sporządzone na podstawie wcześniejszego projektu akty notarialne obejmujące umowy", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // AKTUALIZACJA StAT CR v. 3.13 -> v. 3.14
            // ZMIANA stat 124 na 148 w czynnościach od daty 01.01.2017
            UpdateCzynnosci(124, 148, dt, s);
            // ZMIANA stat 129 - 141 -> +21 w czynnościach od daty 01.01.2017
            UpdateCzynnosci(129, 141, 21, dt, s);
            // ZMIANA stat 142 - 144 -> +23 w czynnościach od daty 01.01.2017
            UpdateCzynnosci(142, 144, 23, dt, s);
            // AKTUALIZACJA StAT CR v. 3.15 -> v. 3.16
            // ZMIANA stat z 58 na 168 (dodano inne czynności wyjazdowe) w czynnościach od daty 01.01.2017
            UpdateCzynnosci(58, 168, dt, s);
        }

        /// <summary>
        /// Ends 98 and 102–119 on dtm. Links at 98 move to the new record 124, and 102–119 move by
        /// 26 to 128–145. The new ids sit at a fixed offset from the old ones with the same
        /// description: record 110 (Sprzedaż prawa użytkowania wieczystego) becomes 136. Records
        /// 99–101 and 120–123 stay open in this step.
        /// </summary>
        public static void UpdateTo_3_0_0(Session s)
        {
            DateTime dt = new DateTime(2016, 1, 1);
            DateTime dtm = dt.AddDays(-1);
            DateTime db = new DateTime(9999, 12, 31);

            //disable 98
            DisableTo(98, dtm, s);
            //disable od 102 do 119
            DisableTo(102, 119, dtm, s);
            // ADD nr 141 - Protokoły razem (wiersze od 42 do 49)
            AddUpdate(124, 141, "Protokoły razem (wiersze od 42 do 49)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 145 - Protokoły inwentarza
            AddUpdate(125, 145, "Protokoły wykazu inventarza", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 146 - Protokoły obejmujące projekt protokołu dziedziczenia
            AddUpdate(126, 146, "Protokoły obejmujące projekt protokołu dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 147 - Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia
            AddUpdate(127, 147, "Protokoły obejmujące oświadczenie o wyrażeniu zgody na spisanie protokołu dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 148 - Protokoły sprostowania oczywistej omyłki
            AddUpdate(128, 148, "Protokoły sprostowania oczywistej omyłki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 149 - Protokoły inne
            AddUpdate(129, 149, "Protokoły inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 150 - Umowy przeniesienia własności
            AddUpdate(130, 150, "Umowy przeniesienia własności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 151 - w tym w wykonaniu umowy deweloperskiej
            AddUpdate(131, 151, "w tym w wykonaniu umowy deweloperskiej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 152 - Przedwstępne umowy sprzedaży
            AddUpdate(132, 152, "Przedwstępne umowy sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 153 - Umowy deweloperskie
            AddUpdate(133, 153, "Umowy deweloperskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 154 - Jednostronne ustanowienie odrębnej własności lokalu
            AddUpdate(134, 154, "Jednostronne ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 155 - Ustanowienie hipoteki
            AddUpdate(135, 155, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 156 - Sprzedaż prawa użytkowania wieczystego
            AddUpdate(136, 156, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 157 - Umowy o przedłużenie użytkowania wieczystego
            AddUpdate(137, 157, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 158 - Umowy o przewłaszczenie 
            AddUpdate(138, 158, "Umowy przewłaszczenia nieruchomości na zabezpieczenie lub przeniesienia prawa na zabezpieczenie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 159 - Umowy zamiana
            AddUpdate(139, 159, "Umowy zamiany rzeczy i praw majątkowych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 160 - Umowy służebności
            AddUpdate(140, 160, "Umowy lub oświadczenia o ustanowieniu służebności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 161 - Umowy służebności - w tym służebności przesyłu
            AddUpdate(141, 161, "Umowy         w  tym służebności przesyłu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 162 - Oświadczenia o przyjęciu lub odrzuceniu spadku
            AddUpdate(142, 162, "Oświadczenie o przyjęciu lub odrzuceniu spadku", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 163 - Oświadczenia o poddaniu się egzekucji
            AddUpdate(143, 163, "Oświadczenie o poddaniu się egzekucji", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 164 - Inne
            AddUpdate(144, 164, "Inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 201 - Akty poświadczenia dziedziczenia
            AddUpdate(145, 201, "Akty poświadczenia dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 202 - Europejskie poświadczenia spadkowe
            AddUpdate(146, 202, "Europejskie poświadczenia spadkowe", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD nr 305 - Wnioski wieczystoksięgowe
            AddUpdate(147, 305, "Wnioski wieczystoksięgowe", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);

            // AKTUALIZACJA StAT CR v. 3.10 -> v. 3.11
            // ZMIANA stat z 98 na 124

            UpdateCzynnosci(98, 124, dt, s);
            // ZMIANA stat 102 - 119 -> +26
            UpdateCzynnosci(102, 119, 26, dt, s);
        }

        /// <summary>
        /// Only the number and name of record 82 are written, and only if it exists. UpdateTo_2_8_8
        /// creates it and runs before this step in Update.
        /// </summary>
        public static void UpdateTo_2_8_10(Session s)
        {
            AddUpdate(82, 125, "Darowizny nieruchomości innych", s);
        }

        /// <summary>
        /// Numbers 102–146 and 301–304 are reused by the new records. Because the old records end
        /// on dtm, CreateByNr sees one record per number per day: number 102 is record 5 before dt
        /// and record 59 from dt. Records 1–4 are left as they are.
        /// </summary>
        public static void UpdateTo_2_8_8(Session s)
        {
            DateTime dt = new DateTime(2013, 1, 1);
            DateTime dtm = dt.AddDays(-1);
            DateTime db = new DateTime(9999, 12, 31);

            //disable indeksy od 5 do 58
            DisableTo(5, 58, dtm, s);

            // ADD 59 - Sprzedaż nieruchomości rolnych przez Skarb Państwa lub jednostki samorządu terytorialnego
            AddUpdate(59, 102, "Sprzedaż nieruchomości rolnych przez Skarb Państwa lub jednostki samorządu terytorialnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 60 - Sprzedaż nieruchomości rolnych przez inne podmioty
            AddUpdate(60, 103, "Sprzedaż nieruchomości rolnych przez inne podmioty", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 61 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego lokalu
            AddUpdate(61, 104, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 62 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego w tym stanowiącego odrębną nieruchomość
            AddUpdate(62, 105, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego w tym stanowiącego odrębną nieruchomość", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 63 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem mieszkalnym
            AddUpdate(63, 106, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem mieszkalnym", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 64 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem o innym przeznaczeniu
            AddUpdate(64, 107, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki zabudowanej budynkiem o innym przeznaczeniu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 65 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego działki niezabudowanej
            AddUpdate(65, 108, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego działki niezabudowanej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 66 - Sprzedaż nieruchomości innych przez Skarb Państwa lub jednostki samorządu terytorialnego w tym działek budowlanych
            AddUpdate(66, 109, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego w tym działek budowlanych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 67 - Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego innych
            AddUpdate(67, 110, "Sprzedaż innych nieruchomości przez Skarb Państwa lub jednostki samorządu terytorialnego innych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 68 - Sprzedaż nieruchomości innych przez inne podmioty lokalu
            AddUpdate(68, 111, "Sprzedaż innych nieruchomości przez inne podmioty lokalu ", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 69 - Sprzedaż nieruchomości innych przez inne podmioty w tym stanowiącego odrębną nieruchomość
            AddUpdate(69, 112, "Sprzedaż innych nieruchomości przez inne podmioty w tym stanowiącego odrębną nieruchomość", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 70 - Sprzedaż nieruchomości innych przez inne podmioty działki zabudowanej budynkiem mieszkalnym
            AddUpdate(70, 113, "Sprzedaż innych nieruchomości przez inne podmioty działki zabudowanej budynkiem mieszkalnym", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 71 - Sprzedaż nieruchomości innych przez inne podmioty działki zabudowanej budynkiem o innym przeznaczeniu
            AddUpdate(71, 114, "Sprzedaż innych nieruchomości przez inne podmioty działki zabudowanej budynkiem o innym przeznaczeniu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 72 - Sprzedaż nieruchomości innych przez inne podmioty działki niezabudowanej
            AddUpdate(72, 115, "Sprzedaż innych nieruchomości przez inne podmioty działki niezabudowanej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 73 - Sprzedaż innych nieruchomości przez inne podmioty w tym działek budowlanych
            AddUpdate(73, 116, "Sprzedaż innych nieruchomości przez inne podmioty w tym działek budowlanych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 74 - Sprzedaż innych nieruchomości przez inne podmioty innych
            AddUpdate(74, 117, "Sprzedaż innych nieruchomości przez inne podmioty innych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 75 - Oddanie przez SP lub JST w użytkowanie wieczyste Sp działki budowlanej
            AddUpdate(75, 118, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste działki budowlanej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 76 - Oddanie przez SP lub JST w użytkowanie wieczyste Sp innej nieruchomości
            AddUpdate(76, 119, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste innej nieruchomości", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 77 - Oddanie przez SP lub JST w użytkowanie wieczyste wraz ze sprzedażą budynku mieszkalnego
            AddUpdate(77, 120, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste wraz ze sprzedażą budynku mieszkalnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 78 - Oddanie przez SP lub JST w użytkowanie wieczyste wraz ze sprzedażą budynku o innym przeznaczeniu
            AddUpdate(78, 121, "Oddanie przez Skarb Państwa lub jednostki  samorządu terytorialnego w użytkowanie wieczyste wraz ze sprzedażą budynku o innym przeznaczeniu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 79 - Sprzedaż nieruchomości na rzecz SP lub JST
            AddUpdate(79, 122, "Sprzedaż nieruchomości na rzecz Skarbu Państwa lub jednostki samorządu terytorialnego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 80 - Darowizny Razem (wiersze od 24 do 27)
            AddUpdate(80, 123, "Darowizny Razem (wiersze od 24 do 27)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 81 - Darowizny - nieruchomości rolnych
            AddUpdate(81, 124, "Darowizny nieruchomości rolnych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 82 - Darowizny - nieruchomości innych
            AddUpdate(82, 125, "Darowizny nieruchomości innych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 83 - Darowizny spółdzielczego własnościowego prawa do lokalu
            AddUpdate(83, 126, "Darowizny spółdzielczego własnościowego prawa do lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 84 - Darowizny inne (z wyłączeniem wiersza od 24 do 26)
            AddUpdate(84, 127, "Darowizny inne (z wyłączeniem wiersza od 24 do 26)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 85 - Dział spadku i/lub zniesienie współwłasności nieruchomości rolnych
            AddUpdate(85, 128, "Dział spadku i/lub zniesienie współwłasności nieruchomości rolnych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 86 - Dział spadku i/lub zniesienie współwłasności nieruchomości innych
            AddUpdate(86, 129, "Dział spadku i/lub zniesienie współwłasności nieruchomości innych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 87 - Umowy o dożywocie dotyczące nieruchomości rolnych
            AddUpdate(87, 130, "Umowy o dożywocie dotyczące nieruchomości rolnych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 88 - Umowy o dożywocie dotyczące nieruchomości innych
            AddUpdate(88, 131, "Umowy o dożywocie dotyczące nieruchomości innych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 89 - Umowy zbycia nieruchomości, w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników
            AddUpdate(89, 132, "Umowy zbycia nieruchomości, w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD 90 - Umowy spółki
            AddUpdate(90, 133, "Umowy spółki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Majątkowe umowy małżeńskie
            AddUpdate(91, 134, "Majątkowe umowy małżeńskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Zgoda małżonka na dokonanie czynności prawnej
            AddUpdate(92, 135, "Zgoda małżonka na dokonanie czynności prawnej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Testamenty
            AddUpdate(93, 136, "Testamenty", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - w tym z zapisem windykacyjnym
            AddUpdate(94, 137, "w tym z zapisem windykacyjnym", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Pełnomocnictwa
            AddUpdate(95, 138, "Pełnomocnictwo", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Sprzedaż spółdzielczego własnościowego prawa do lokalu
            AddUpdate(96, 139, "Sprzedaż spółdzielczego własnościowego prawa do lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów
            AddUpdate(97, 140, "Oświadczenia o przystąpieniu do spółki i/lub o objęciu udziałów", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły razem (wiersze od 42 do 46)
            AddUpdate(98, 141, "Protokoły razem (wiersze od 42 do 46)", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły zgromadzeń wspólników/walnych zgromadzeń
            AddUpdate(99, 142, "Protokoły zgromadzeń wspólników/walnych zgromadzeń", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły otwarcia i ogłoszenia testamentu
            AddUpdate(100, 143, "Protokoły otwarcia i ogłoszenia testamentu ", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły dziedziczenia
            AddUpdate(101, 144, "Protokoły dziedziczenia ", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły sprostowania oczywistej omyłki
            AddUpdate(102, 145, "Protokoły sprostowania oczywistej omyłki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protokoły inne
            AddUpdate(103, 146, "Protokoły inne ", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy przeniesienia własności
            AddUpdate(104, 147, "Umowy przeniesienia własności", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - w tym w wykonaniu umowy deweloperskiej
            AddUpdate(105, 148, "w tym w wykonaniu umowy deweloperskiej", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Przedwstępne umowy sprzedaży
            AddUpdate(106, 149, "Przedwstępne umowy sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy deweloperskie
            AddUpdate(107, 150, "Umowy deweloperskie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Jednostronne ustanowienie odrębnej własności lokalu
            AddUpdate(108, 151, "Jednostronne ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Ustanowienie hipoteki
            AddUpdate(109, 152, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Sprzedaż prawa użytkowania wieczystego
            AddUpdate(110, 153, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy o przedłużenie użytkowania wieczystego
            AddUpdate(111, 154, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy przewłaszczenia nieruchomości na zabezpieczenie
            AddUpdate(112, 155, "Umowy przewłaszczenia nieruchomości na zabezpieczenie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy o zamianie
            AddUpdate(113, 156, "Umowy zamiany rzeczy i praw majątkowych", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy o służebności
            AddUpdate(114, 157, "Umowy lub oświadczenia o ustanowieniu służebności ", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Umowy o służebności przesyłu
            AddUpdate(115, 158, "Umowy        w  tym służebności przesyłu", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Oświadczenie o przyjęciu lub odrzuceniu spadku
            AddUpdate(116, 159, "Oświadczenie o przyjęciu lub odrzuceniu spadku", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Oświadczenie o poddaniu się egzekucji
            AddUpdate(117, 160, "Oświadczenie o poddaniu się egzekucji", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Inne
            AddUpdate(118, 161, "Inne", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Poświadczenie dziedziczenia
            AddUpdate(119, 201, "Akt poświadczenia dziedziczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Poświadczenia
            AddUpdate(120, 301, "Poświadczenia", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Doręczenie oświadczeń
            AddUpdate(121, 302, "Doręczanie oświadczeń", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Protesty
            AddUpdate(122, 303, "Protesty", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
            // ADD - Przyjmowanie na przechowanie
            AddUpdate(123, 304, "Przyjmowanie na przechowanie", RodzajTyp.Aktywny, false, false, false, false, dt, db, 0, s);
        }

        /// <summary>
        /// This is the only step that sets Sd, Pcc or Ug to true; every later step passes false for
        /// all four flags. Those flags are therefore true only on some of records 5–47, and Giif is
        /// false on every record written in this file.
        /// </summary>
        public static void UpdateTo_2_8_7(Session s)
        {
            DateTime dtb = new DateTime(1990, 1, 1);
            // Here dt is the last active day, not a start date as in the later steps. It equals
            // the dtm of UpdateTo_2_8_8, so records 5–57 end on the day before records 59–123
            // begin. Records 1–4 and 58 run to db.
            DateTime dt = new DateTime(2012, 12, 31);
            DateTime db = new DateTime(9999, 12, 31);

            // ADD Akty notarialne 
            AddUpdate(1, 0, "Akt notarialny", RodzajTyp.Specjalny, false, false, false, false, dtb, db, 0, s);
            // ADD Wypis
            AddUpdate(2, 0, "Wypis", RodzajTyp.Specjalny, false, false, false, false, dtb, db, 0, s);
            // ADD Inne czynności (błędna strona 4, wiersz 27) )
            AddUpdate(3, 0, "Inne czynności", RodzajTyp.Specjalny, false, false, false, false, dtb, db, 0, s);

            // AKTUALIZAOJA dla dniem 01.[cyześnia 2013 StAT CR v. 3.4 ->v. 3.5

            // ADD Akty notarialne
            AddUpdate(4, 101, "Akty notarialne", RodzajTyp.Aktywny, false, false, false, false, dtb, db, 0, s);
            // ADD Sprzedaż rolna przez SP lub JST = 55
            AddUpdate(5, 102, "Sprzedaż nieruchomości rolnych przez Skarb Państwa lub organ samorządu terytorialnego", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż rolna przez inne podmioty = 56
            AddUpdate(6, 103, "Sprzedaż nieruchomości rolnych przez inne osoby", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST Sp lokalu w domu mieszkalnym = 57
            AddUpdate(7, 104, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego lokalu w domu mieszkalnym", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST Sp budynku mieszkalnego = 58
            AddUpdate(8, 105, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego budynku mieszkalnego", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST Sp nieruchomości w uzytkowaniu wieczystym = 59
            AddUpdate(9, 106, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego nieruchomości oddanej w użytkowanie wieczyste", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST Sp działki niezabudowanej = 60
            AddUpdate(10, 107, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego sprzedaż działki niezabudowanej", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST Sp działek budowlanych = 61
            AddUpdate(11, 108, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego sprzedaż działek budowlanych", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez SP lub JST innych = 62
            AddUpdate(12, 109, "Sprzedaż innych nieruchomości przez Skarb Państwa lub organ samorządu terytorialnego innych", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż innych przez inne osoby = 63
            AddUpdate(13, 110, "Sprzedaż innych nieruchomości przez inne osoby", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Oddanie przez SP lub JST w użytkowanie wieczyste Sp działki budowlanej = 64
            AddUpdate(14, 111, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego niezabudowanej działki budowlanej", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Oddanie przez SP lub JST w użytkowanie wieczyste Sp innej nieruchomości = 65
            AddUpdate(15, 112, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego innej nieruchomości", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Oddanie przez SP lub JST w użytkowanie wieczyste SP wraz ze sprzedażą lokalu w domu mieszkalnym = 66
            AddUpdate(16, 113, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą lokalu w domu mieszkalnym", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Oddanie przez SP lub JST w użytkowanie wieczyste SP wraz ze sprzedażą budynku mieszkalnego = 67
            AddUpdate(17, 114, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą budynku mieszkalnego", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Oddanie przez SP lub JST w użytkowanie wieczyste SP wraz ze sprzedażą innego budynku = 68
            AddUpdate(18, 115, "Oddanie przez Skarb Państwa lub organ samorządu terytorialnego wraz ze sprzedażą innego budynku", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Sprzedaż nieruchomości przez SP lub JST na rzecz SP lub JST = 69
            AddUpdate(19, 116, "Sprzedaż nieruchomości na rzecz Skarbu Państwa lub organu samorządu terytorialnego", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Darowizny - nieruchomości rolnych = 70
            AddUpdate(20, 117, "Darowizny nieruchomości rolnych", RodzajTyp.Aktywny, true, false, false, false, dtb, dt, 0, s);
            // ADD Darowizny - nieruchomości innych = 71
            AddUpdate(21, 118, "Darowizny nieruchomości innych", RodzajTyp.Aktywny, true, false, false, false, dtb, dt, 0, s);
            // ADD Dział spadku i zniesienie współwłasności nieruchomości rolnych = 72
            AddUpdate(22, 119, "Dział spadku i zniesienie współwłasności nieruchomości rolnych", RodzajTyp.Aktywny, true, true, false, false, dtb, dt, 0, s);
            // ADD Dział spadku i zniesienie współwłasności nieruchomości innych = 73
            AddUpdate(23, 120, "Dział spadku i zniesienie współwłasności nieruchomości innych", RodzajTyp.Aktywny, true, true, false, false, dtb, dt, 0, s);
            // ADD Umowy o dożywocie dotyczące nieruchomości rolnych = 74
            AddUpdate(24, 121, "Umowy o dożywocie dotyczące nieruchomości rolnych", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy o dożywocie dotyczące nieruchomości innych = 75
            AddUpdate(25, 122, "Umowy o dożywocie dotyczące nieruchomości innych", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy zbycia nieruchomości, w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników = 76
            AddUpdate(26, 123, "Umowy zbycia nieruchomości w wyniku których następuje wypłata świadczeń z tytułu ubezpieczenia społecznego rolników", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy w celu zawiązania i utworzenia spółki = 77
            AddUpdate(27, 124, "Umowy spółki", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy majątkowe małżeńskie = 78
            AddUpdate(28, 125, "Majątkowe umowy małżeńskie", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Oświadczenia = 79 
            AddUpdate(29, 126, "Oświaczenie małżonka", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Testamenty = 80
            AddUpdate(30, 127, "Testamenty", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Pełnomocnictwa = 81
            AddUpdate(31, 128, "Pełnomocnictwo", RodzajTyp.Aktywny, false, false, true, false, dtb, dt, 0, s);
            // ADD Sprzedaż spółdzielczej własności prawa do lokalu
            AddUpdate(32, 129, "Sprzedaż spółdzielczej własności prawa do lokalu", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Oświadczenia o udziale = 83
            AddUpdate(33, 130, "Oświadczenia o objęciu akcji", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Protokół spółki = 84
            AddUpdate(34, 131, "Protokół spółki", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Oświadczenia o udziale = 85
            AddUpdate(35, 132, "Oświadczenia o przystąpieniu do spółki", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Protokoły inne = 86
            AddUpdate(36, 133, "Protokoły inne niż spółki", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Umowy sprzedaży nieruchomości - umowy przeniesienia własności = 87
            AddUpdate(37, 134, "Umowy przeniesienia własności", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy sprzedaży nieruchomości - umowy przedwstepne = 88
            AddUpdate(38, 135, "Umowy przedwstępne sprzedaży", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Umowy sprzedaży nieruchomości - ustanowienie odrebnej włąsności lokalu = 89
            AddUpdate(39, 136, "Ustanowienie odrębnej własności lokalu", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy sprzedaży nieruchomości - ustanowienie hipoteki = 90
            AddUpdate(40, 137, "Ustanowienie hipoteki", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy sprzedaży nieruchomości - zgoda na hipoteke = 91
            AddUpdate(41, 138, "Oświadczenie o wyrażeniu zgody na obciążenie hipoteką", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Darowizny spółdzielczej wlasności prawa do lokalu = 92
            AddUpdate(42, 139, "Darowizna spół. własności prawa do lokalu", RodzajTyp.Aktywny, true, false, false, false, dtb, dt, 0, s);
            // ADD Darowizny = 93
            AddUpdate(43, 140, "Darowizny", RodzajTyp.Aktywny, true, false, false, false, dtb, dt, 0, s);
            // ADD Umowy o ustanowieniu.. = 94 
            AddUpdate(44, 141, "Oddanie w wieczyste użytkowanie nieruchomości", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy o ustanowieniu.. = 95
            AddUpdate(45, 142, "Sprzedaż prawa użytkowania wieczystego", RodzajTyp.Aktywny, false, true, false, false, dtb, dt, 0, s);
            // ADD Umowy o przedleniu = 96
            AddUpdate(46, 143, "Umowy o przedłużenie użytkowania wieczystego", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Umowy o zniesienie współwłasności = 97
            AddUpdate(47, 144, "Zniesienie współwłasności", RodzajTyp.Aktywny, true, true, false, false, dtb, dt, 0, s);
            // ADD Umowy o sprostowań = ?? brak w starych przeliczeniach
            AddUpdate(48, 145, "Sprostowanie umów", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Inne akty = 98
            AddUpdate(49, 146, "Inne akty notarialne", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Oświadczenie o przyjęciu lub odrzuceniu spadku = 99
            AddUpdate(50, 201, "Oświadczenie o przyjęciu lub odrzuceniu spadku art. 95c § 3", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Protokół spadkowy
            AddUpdate(51, 202, "Protokół dziedziczenia art. 95c § 2", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Akt poświadczenia dziedziczenia = 100
            AddUpdate(52, 203, "Akt poświadczenia dziedziczenia art. 95c § 1", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Protokoły otwarcia testamentu = 101
            AddUpdate(53, 204, "Protokół otwarcia i ogłoszenia testamentu art. 95d", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Poświadczenia = 129
            AddUpdate(54, 301, "Poświadczenie", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD doręczanie oświadczeń = 130
            AddUpdate(55, 302, "Doręczenie oświadczeń", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD protesty = 131
            AddUpdate(56, 303, "Protesty", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Przyjęcie na przechowanie =132
            AddUpdate(57, 304, "Przyjmowanie na przechowanie", RodzajTyp.Aktywny, false, false, false, false, dtb, dt, 0, s);
            // ADD Czynności wyjazdowe
            AddUpdate(58, 401, "Czynność wyjazdowa", RodzajTyp.Aktywny, false, false, false, false, dtb, db, 0, s);
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// XPO does not generate this key; the update steps always set it explicitly.
        /// </summary>
        [Key(false),
        Persistent("id_rodzaju")]
        public Int64 Id_rodzaju
        {
            get { return fId_rodzaju; }
            set { SetPropertyValue<Int64>( "Id_rodzaju", ref fId_rodzaju, value ); }
        }

        [DevExpress.Xpo.Persistent("numer")]
        public Int32 Numer
        {
            get { return fNumer; }
            set { SetPropertyValue<Int32>("Numer", ref fNumer, value); }
        }

        /// <summary>
        /// Size(1024) matches VARCHAR(1024) in the SQL_Create_ statements and SQL_UpdateTo_4_1_1,
        /// so a change to the length needs all of them.
        /// </summary>
        [DevExpress.Xpo.Size(1024)]
        [DevExpress.Xpo.Persistent("nazwa")]
        public String Nazwa
        {
            get { return fNazwa; }
            set { SetPropertyValue<String>("Nazwa", ref fNazwa, value); }
        }

        /// <summary>
        /// CreateByNr returns only records whose Status is Aktywny. UpdateTo_2_8_7 gives records
        /// 1–3 RodzajTyp.Specjalny and number 0.
        /// </summary>
        [DevExpress.Xpo.Persistent("status")]
        [System.ComponentModel.DefaultValue(0)]
        [Disp(Name = "Status", Group = "", Description = "Status statystyki", Editable = false)]
        public RodzajTyp Status
        {
            get { return fStatus; }
            set { SetPropertyValue<RodzajTyp>("Status", ref fStatus, value); }
        }

        [DevExpress.Xpo.Persistent("sd")]
        public Boolean Sd
        {
            get { return fSd; }
            set { SetPropertyValue<Boolean>("Sd", ref fSd, value); }
        }

        [DevExpress.Xpo.Persistent("pcc")]
        public Boolean Pcc
        {
            get { return fPcc; }
            set { SetPropertyValue<Boolean>("Pcc", ref fPcc, value); }
        }

        [DevExpress.Xpo.Persistent("ug")]
        public Boolean Ug
        {
            get { return fUg; }
            set { SetPropertyValue<Boolean>("Ug", ref fUg, value); }
        }

        [DevExpress.Xpo.Persistent("giif")]
        public Boolean Giif
        {
            get { return fGiif; }
            set { SetPropertyValue<Boolean>("Giif", ref fGiif, value); }
        }

        /// <summary>
        /// Aktywna_od and Aktywna_do bound an inclusive range. A record is ended by setting
        /// Aktywna_do to the day before its successor's Aktywna_od.
        /// </summary>
        [DevExpress.Xpo.Persistent("aktywna_od")]
        public DateTime Aktywna_od
        {
            get { return fAktywna_od; }
            set { SetPropertyValue<DateTime>("Aktywna_od", ref fAktywna_od, value); }
        }

        [DevExpress.Xpo.Persistent("aktywna_do")]
        public DateTime Aktywna_do
        {
            get { return fAktywna_do; }
            set { SetPropertyValue<DateTime>("Aktywna_do", ref fAktywna_do, value); }
        }

        /// <summary>
        /// Every update step in this file passes 0, which is also the column default.
        /// </summary>
        [DevExpress.Xpo.Persistent("nowy_numer_id")]
        [Indexed(Name = "nowy_numer_id")]
        public Int64 Nowy_numer_id
        {
            get { return fNowy_numer_id; }
            set { SetPropertyValue<Int64>("Nowy_numer_id", ref fNowy_numer_id, value); }
        }
        #endregion
    }
}
