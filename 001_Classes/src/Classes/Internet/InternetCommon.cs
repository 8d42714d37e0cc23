/*
 * Checks internet reachability by requesting a fixed web page, and opens links in a browser.
 * IsConnectedToInternet delegates to IsWWWSiteOnline. IsWWWSiteOnline sets process-wide
 * ServicePointManager options, attaches a certificate callback for the one request, and detaches
 * it again in finally. OpenLink lets the shell pick the handler and falls back to launching
 * Internet Explorer. The browser-specific openers swallow every failure.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;


namespace FENLETEC.Classes.Internet
{
    public static class Conection
    {

        public static bool IsConnectedToInternet()
        {
            return IsWWWSiteOnline("http://www.wp.pl");
        }
        public static bool IsWWWSiteOnline(string url)
        {

            // These ServicePointManager settings are global to the process and stay in effect
            // after this call, so they also apply to every later request made through it.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;

            HttpWebRequest httpWebRequest = WebRequest.Create(new Uri(url)) as HttpWebRequest;
            httpWebRequest.Accept = "*/*";
            httpWebRequest.UserAgent = "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8.0.6) Gecko/20060728 Firefox/1.5";

            try
            {
                SetRemoteCertificateValidation(true);

                // Any successful response counts as online. An HTTP error status throws a
                // WebException, which lands in the catch, so the method returns false.
                httpWebRequest.GetResponse().Close();
                httpWebRequest = null;
                return true;
            }
            catch (Exception ex)
            {
                httpWebRequest = null;
                return false;
            }
            finally
            {
                // Runs after both return paths, so the callback added above is removed again.
                SetRemoteCertificateValidation(false);
            }
        }
        private static bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            // Accepts the certificate only when the platform's own checks reported no policy
            // error.
            return policyErrors == SslPolicyErrors.None;
        }
        /// <summary>
        /// A true argument adds the callback and false removes it. Calls must pair up, because
        /// adding twice leaves two subscriptions and one removal takes away only one of them.
        /// </summary>
        public static void SetRemoteCertificateValidation(bool disable)
        {
           if(disable)
                ServicePointManager.ServerCertificateValidationCallback += ValidateRemoteCertificate;
            else
            {
                if (ServicePointManager.ServerCertificateValidationCallback != null)
                    ServicePointManager.ServerCertificateValidationCallback -= ValidateRemoteCertificate;
            }
        }
        public static void OpenLinkInIE(string url)
        {
            try
            {
                System.Diagnostics.Process.Start("IExplore.exe",  url);
            }
            catch
            {

            }
        }
        public static void OpenLinkInChrome(string url)
        {
            try
            {
                System.Diagnostics.Process.Start("chrome.exe", url);
            }
            catch
            {

            }
        }
        public static void OpenLinkInEdge(string url)
        {
            try
            {
                // The microsoft-edge: URI scheme hands the address to the registered protocol
                // handler, and that only works with shell execution.
                ProcessStartInfo startInfo = new ProcessStartInfo("microsoft-edge:" + url);
                startInfo.UseShellExecute = true;
                System.Diagnostics.Process.Start(startInfo);
            }
            catch
            {

            }
        }
        public static void OpenLink(string url)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();

            try
            {
                // With shell execution the file name may be a URL, and the system's default
                // handler for it is launched.
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.FileName = url;
                p.Start();
            }
            catch
            {
                OpenLinkInIE(url);
            }
        }
      
    }
}
