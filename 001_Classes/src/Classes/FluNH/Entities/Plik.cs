/*
 * Holds a named, typed file body as an NHibernate entity, with Dane kept either raw or
 * gzip-compressed and Zip recording which. The LoadFile overloads fill the entity from disk, text
 * or a byte array and always leave it uncompressed. Save compresses by default before persisting,
 * while GetBytes, GetFileString and SaveFileToDysk undo the compression when reading back. Every
 * persistence call opens its own session and transaction from DravoliaFDB.SesionFactory, so the
 * static lookups return objects detached from any session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
//
using FluentNHibernate.Mapping;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using FENLETEC.Classes.FluNH.Entities;
using DevExpress.XtraPrinting.Export.Text;
using System.Runtime.Remoting.Messaging;
using System.Data.SqlClient;

//
using FENLETEC.Classes.FluNH;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.FluNH.Base;
using static FENLETEC.Classes.FluNH.FluDB;

using System.IO;
using System.IO.Compression;
using FENLETEC.DB;

namespace FENLETEC.Classes.FluNH.Entities
{
    /// <summary>
    /// Members are virtual so NHibernate can build proxies for the entity.
    /// </summary>
    public class Plik
    {
        /// <summary>
        /// Starts at 0 until persistence assigns a key; Delete(long) treats only values above 0 as
        /// an existing row.
        /// </summary>
        public virtual Int64 IdPliku { get; protected set; }
        public virtual string Nazwa { get;  set; }
        public virtual string Typ { get; set; }
        public virtual byte[] Dane { get; set; }
        public virtual bool Zip { get; set; }       //flaga wskazawka ze byte[] są skompresowane

        public Plik()
        {
            IdPliku = 0;
            Nazwa = "";
            Typ = "";
            Dane = new byte[0];
            Zip = false;
        }

        /// <summary>
        /// Callers should read contents here rather than from Dane, because after Save the Dane
        /// array holds gzip data; when Zip is false the Dane array itself is returned, not a copy.
        /// </summary>
        public virtual byte[] GetBytes()
        {
            if (!Zip) return Dane;
            return decompressBytes(Dane);
        }

        /// <summary>
        /// With the default compress=true, raw data is compressed once and Zip is set; data already
        /// compressed is never compressed twice; compress=false leaves raw data raw.
        /// </summary>
        public virtual void Save(bool compress=true)
        {
            
            if (!Zip&&compress)   //skompresuj jeżeli nie są skompresowane
            {
              // Dane is replaced in memory as well, so the entity stays compressed after the save.
              Dane = compressBytes(Dane);
              Zip = true;
            }

            
       
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                // NHibernate decides between insert and update for this detached instance.
                sesja.SaveOrUpdate(this);
                transakcja.Commit();
            }
        }

        private byte[] compressBytes(byte[] data)
        {
            using (MemoryStream outStream = new MemoryStream())
            { 
                // The inner using block must end before ToArray, because disposing the GZipStream
                // writes the final gzip block into outStream; reading earlier would give truncated
                // data.
                using (GZipStream zipStream = new GZipStream(outStream, CompressionMode.Compress))
                    using (MemoryStream srcStream = new MemoryStream(data))
                      srcStream.CopyTo(zipStream);
                return outStream.ToArray();
            }
        }

        private byte[] decompressBytes(byte[] compressed)
        {
            using (MemoryStream compressedStream = new MemoryStream(compressed))
            using (GZipStream zipStream = new GZipStream(compressedStream, CompressionMode.Decompress))
            using (MemoryStream resultStream = new MemoryStream())
            {
                // The whole decompressed content is buffered in memory.
                zipStream.CopyTo(resultStream);
                return resultStream.ToArray();
            }
        }

        public virtual void Delete()
        {
            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                sesja.Delete(this);
                transakcja.Commit();
            }
        }

        /// <summary>
        /// ISession.Get returns null when no row has this key; the transaction is never committed
        /// since this is only a read.
        /// </summary>
        public static Plik GetById(long idPlik)
        {
            Plik plik = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                plik = sesja.Get<Plik>(idPlik);
            }

            return plik;
        }

        public static List<Plik> GetAll()
        {
            List<Plik> pliki = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                pliki = (List<Plik>)sesja.CreateCriteria(typeof(Plik)).List<Plik>();
            }

            return pliki;
        }

        /// <summary>
        /// The text is split on commas, spaces and semicolons, and every token must occur in Nazwa:
        /// "a;b" becomes Nazwa LIKE '%a%' AND Nazwa LIKE '%b%'. An empty token, as in "a, b",
        /// becomes '%%', which adds no real constraint.
        /// </summary>
        public static List<Plik> GetByName(string names)
        {
            string[] nazwa = names.Trim().Split(new char[] { ',', ' ', ';' });
            IList<Plik> listPlik = null;

            using (ISession sesja = DravoliaFDB.SesionFactory.OpenSession())
            using (ITransaction transakcja = sesja.BeginTransaction())
            {
                ICriteria kryteria = sesja.CreateCriteria(typeof(Plik));

                Disjunction n;
                Conjunction arg = Restrictions.Conjunction();
                foreach (string argn in nazwa)
                {
                    n = Restrictions.Disjunction();
                    string splitL = string.Format("%{0}%", argn);
                    n.Add(Restrictions.Like("Nazwa", splitL));
                    arg.Add(n);
                }
                kryteria.Add(arg);

                listPlik = kryteria.List<Plik>();
            }

            return (List<Plik>)listPlik;
        }

        /// <summary>
        /// Loading and deleting run in two separate sessions; returns false when nothing was found.
        /// </summary>
        public static bool Delete(long id)
        {
            Plik plik = GetById(id);
            if (plik != null && plik.IdPliku > 0)
            {
                plik.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when the file is missing or reading throws; Typ gets FileInfo.Extension,
        /// which includes the leading dot.
        /// </summary>
        public virtual bool LoadFile(string fileFullName)
        {
            bool status = true;
            try
            {
                if (!File.Exists(fileFullName))return false;

                FileInfo fi = new FileInfo(fileFullName);
                this.Nazwa = fi.Name;
                this.Typ = fi.Extension;
                this.Zip = false;
                this.Dane = new byte[fi.Length];
                using (FileStream fs = File.OpenRead(fileFullName))
                {
                    fs.Read(this.Dane, 0, (int)fi.Length);
                }
            }
            catch
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// The text is stored as its UTF-8 bytes.
        /// </summary>
        public virtual bool LoadFile(string fileText, string nazwa, string typ)
        {
            return LoadFile(Encoding.UTF8.GetBytes(fileText), nazwa, typ);
        }

        /// <summary>
        /// The bytes are copied into a new array, so later changes to the caller's array don't
        /// reach Dane; a null array makes this return false after Nazwa and Typ have already been
        /// overwritten.
        /// </summary>
        public virtual bool LoadFile(byte[] file, string nazwa, string typ)
        {
            bool status = true;
            try
            {
                this.Nazwa = nazwa;
                this.Typ = typ;
                this.Dane = new byte[file.Length];
                this.Zip = false;
                file.CopyTo(Dane, 0);
            }
            catch
            {
                status = false;
            }
            return status;
        }


        /// <summary>
        /// Pobiera plik (tablice bjte gdy to plik binarny) i konwertuje na napis ;gdy napis to napis ty
        /// </summary>
        /// <returns></returns>
        public virtual string GetFileString()
        {
            return Encoding.UTF8.GetString( GetBytes());
        }

        /// <summary>
        /// Refuses to overwrite an existing file and returns false for empty data; the emptiness
        /// check is on the stored array, but the decompressed bytes are written.
        /// </summary>
        public virtual bool SaveFileToDysk(string fileFullName)
        {
            bool status = true;
            try
            {
                if (File.Exists(fileFullName)) return false;
                if (Dane == null || Dane.Length == 0) return false;

                using (FileStream fs = File.Create(fileFullName))
                {
                    var bytes = GetBytes();
                    fs.Write(bytes, 0, bytes.Length);
                }
            }
            catch
            {
                status = false;
            }

            return status;
        }
    }
}
