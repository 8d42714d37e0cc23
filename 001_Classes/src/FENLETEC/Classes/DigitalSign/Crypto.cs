using System;
using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
	/// <summary>
	/// Odczyt certyfikatów z pliku (.cer, .pfx), z zapisu base64 i z magazynu certyfikatów użytkownika.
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

		/// <summary>
		/// Certyfikat z pliku z podanym sposobem przechowania klucza prywatnego (0: domyślny).
		/// </summary>
		public static X509Certificate2 ReadCertFromFile(string path, string password, X509KeyStorageFlags flags)
		{
			return new X509Certificate2(path, password, flags);
		}

		public static X509Certificate2 ReadCertFromBase64String(string base64)
		{
			return new X509Certificate2(Convert.FromBase64String(base64));
		}

		/// <summary>
		/// Certyfikat z kluczem prywatnym wybrany przez użytkownika z jego magazynu osobistego (My).
		/// </summary>
		public static X509Certificate2 SelectPrivateMyKey()
		{
			return Utils.ChooseCertificate();
		}

		/// <summary>
		/// Certyfikat z kluczem prywatnym o danym numerze seryjnym z magazynu użytkownika (pusta nazwa: osobisty, My); null, gdy go tam nie ma.
		/// </summary>
		public static X509Certificate2 SelectPricateKey(string serial, string storeName = "")
		{
			X509Store store = new X509Store(storeName == "" ? "My" : storeName, StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			try
			{
				return store.Certificates.Find(X509FindType.FindBySerialNumber, serial ?? "", false)
					.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey);
			}
			finally
			{
				store.Close();
			}
		}
	}
}
