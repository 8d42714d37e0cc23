/*
 * Fixed names and service roots used by the GIIF REST code: certificate file names for test and
 * production, helper executable names, and the test, production and local base addresses.
 */
namespace FENLETEC.Classes.GiiF.Rest
{
    public class GIIFConstants
    {
        public const string GiifCertificateFileTest = "SIGIIF-TEST-2019.crt";
        public const string GiifCertificateFile = "SIGIIF-2024.crt";
        public const string SecureFile2exe = "SecureFile2.exe";


        /// <summary>
        /// A relative Windows-style path, resolved against whatever base folder the caller combines
        /// it with.
        /// </summary>
        public const string OpenSslExe = @"openssl\bin\openssl.exe";
        public const string JavaExe = "java.exe";
        public const string JAVA = "javaw";
        public const string RestUrlTest = @"https://test.giif.mofnet.gov.pl";
        public const string RestUrlProd = @"https://www.giif.mofnet.gov.pl";
        public const string RestUrlFake = @"http://localhost";

    }


  
}
