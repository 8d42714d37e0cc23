using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
	/// <summary>
	/// Odczyt certyfikatów z pliku (.cer, .pfx).
	/// </summary>
	public static class Crypto
	{
		/// <summary>
		/// Certyfikat z pliku; hasło dla pliku z kluczem prywatnym (.pfx).
		/// </summary>
		public static X509Certificate2 ReadCertFromFile(string path, string password)
		{
			return new X509Certificate2(path, password);
		}
	}
}
