using System;
using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
	/// <summary>
	/// Odczyt certyfikatów z pliku (.cer, .pfx) i z zapisu base64.
	/// </summary>
	public static class Crypto
	{
		/// <summary>
		/// Certyfikat z pliku; hasło dla pliku z kluczem prywatnym (.pfx), flagi jak X509KeyStorageFlags.
		/// </summary>
		public static X509Certificate2 ReadCertFromFile(string path, string password, int flags = 0)
		{
			return new X509Certificate2(path, password, (X509KeyStorageFlags)flags);
		}

		public static X509Certificate2 ReadCertFromBase64String(string base64)
		{
			return new X509Certificate2(Convert.FromBase64String(base64));
		}
	}
}
