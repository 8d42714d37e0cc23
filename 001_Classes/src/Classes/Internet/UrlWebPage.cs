/*
 * Downloads web content as text, either directly or from inside a zip archive, using a WebClient
 * with a browser-like user agent. Every failure, and any link of three characters or fewer,
 * produces an empty string instead of an exception, so callers cannot tell an error from an empty
 * page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;


namespace FENLETEC.Classes.Internet
{
    public static class WebPage
    {
        /// <summary>
        /// The given encoding decodes the response body; the one-argument overload passes UTF-8.
        /// </summary>
        public static string DownloadString(string link,Encoding enc)
        {

            string strona = "";


            try
            {
                if (link.Length > 3)
                {
                    System.Net.WebClient cl = new System.Net.WebClient();
                    cl.Encoding = enc;
                    cl.Headers.Add("user-agent", "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8.0.6) Gecko/20060728 Firefox/1.5");
                    strona = cl.DownloadString(link);
                }

            }
            catch (Exception ex)
            {
            }
            return strona;
        }
        public static string DownloadString(string link)
        {
            return DownloadString(link, Encoding.UTF8);

        }
        public static string DownloadZippedString(string linkToZip, string zippedFileName)
        {
            string strona = "";
            try
            {
                if (linkToZip.Length > 3)
                {
                    System.Net.WebClient cl = new System.Net.WebClient();
                    cl.Encoding = System.Text.Encoding.UTF8;
                    cl.Headers.Add("user-agent", "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8.0.6) Gecko/20060728 Firefox/1.5");
                    // The archive is fetched as raw bytes, and only its first entry is decoded, as
                    // UTF-8.
                    strona = cl.Encoding.GetString(Unzip(cl.DownloadData(linkToZip)));
                }

            }
            catch (Exception ex)
            {
            }
            return strona;
        }
        /// <summary>
        /// Returns the bytes of the first entry only. An invalid archive, or one with no entries,
        /// is caught and yields an empty array.
        /// </summary>
        public static byte[] Unzip(byte[] zipedBytes)
        {
            byte[] ret = new byte[0];
            try
            {
                using (MemoryStream ms = new MemoryStream(zipedBytes))
                {
                    using (var zip = new ZipArchive(ms))
                    {
                        var entry = zip.Entries[0];
                        using (MemoryStream ms2 = new MemoryStream())
                        {
                            entry.Open().CopyTo(ms2);
                            ret = ms2.ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return ret;
        }
    }
}
