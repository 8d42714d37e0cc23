/*
 * Sends one application with its electronic documents to the import web service, authenticating
 * with a client certificate, and returns the service's result. Send configures a fresh service
 * proxy and calls ImportujWniosek with the application number passed by reference. It keeps the
 * returned number in NumerWniosku. Any exception is turned into a result holding one validation
 * error instead of being thrown.
 */
using System;



using System.Security.Cryptography.X509Certificates;
using System.Net;



namespace NordeZa
{
    public class WSSender
    {
        private string webserviceAddress;
        private X509Certificate2 cert;

        public string NumerWniosku { get; private set; }

        public WSSender()
        {

        }

        public Wynik Send(string _webserviceAddress,  X509Certificate2 _cert, Wniosek wnios, DokumentElektroniczny[] dokEl)
        {
            webserviceAddress = _webserviceAddress;
            cert = _cert;
            
            Wynik wyn = new Wynik();

            ImportWnioskuService imprtWns = new ImportWnioskuService();

            try
            {

            
              imprtWns.ClientCertificates.Add(cert);

              imprtWns.Credentials = CredentialCache.DefaultCredentials;

              // This is a static, process-wide setting, so it also applies to every connection the
              // process opens afterwards.
              ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

              imprtWns.Url = webserviceAddress;

              string numerWniosku = "0";
              wyn = imprtWns.ImportujWniosek(ref numerWniosku, wnios, dokEl);
              NumerWniosku = numerWniosku;

                imprtWns.Dispose();


            }

            catch (Exception wyjatek)
            {
                
             
                // On failure NumerWniosku keeps its earlier value, and the error path is the
                // exception source with spaced dots, so "A.B" becomes "A . B".
                wyn.bledyWalidacji = new BladWalidacji[1];

                wyn.bledyWalidacji[0] = new BladWalidacji();
                wyn.bledyWalidacji[0].kodBledu = 1;
                wyn.bledyWalidacji[0].opisBledu = wyjatek.Message;
                wyn.bledyWalidacji[0].sciezka = wyjatek.Source.Replace(".", " . ");

                imprtWns.Dispose();
            }

            return wyn;
        }
    }

}
