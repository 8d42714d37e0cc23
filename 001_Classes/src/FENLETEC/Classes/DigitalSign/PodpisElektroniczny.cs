using System;
using System.Security.Cryptography.X509Certificates;

namespace FENLETEC.Classes.DigitalSign
{
	/// <summary>
	/// Certyfikaty do podpisu elektronicznego.
	/// </summary>
	public static class PodpisElektroniczny
	{
		/// <summary>
		/// Certyfikaty, którymi można dziś podpisać: ważne i z kluczem prywatnym.
		/// </summary>
		public static X509Certificate2Collection FilteredCert(X509Certificate2Collection certyfikaty)
		{
			X509Certificate2Collection wynik = new X509Certificate2Collection();
			foreach (X509Certificate2 c in certyfikaty.Find(X509FindType.FindByTimeValid, DateTime.Now, false))
				if (c.HasPrivateKey)
					wynik.Add(c);
			return wynik;
		}
	}
}
