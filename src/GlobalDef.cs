using System;
using System.Security.Cryptography;
using System.Text;

namespace SolvoVel.HttpConnect
{
    /// <summary>
    /// All of the constants are declared here.
    /// </summary>
    public sealed class GlobalDef
    {
        /// <summary>
        /// Default buffer size. Experience shows this is a good number, 
        /// however, it can be changed.
        /// </summary>
        public const int nBufferSize = 4096;
        /// <summary>
        /// Imposed upper limit for a buffer.
        /// </summary>
        public const int nMaxBuffer = 1000000;
        /// <summary>
        /// Public key used to verify a license file.
        /// </summary>
        public const string sPartialLicenseKey = "<RSAKeyValue><Modulus>0Xn+L/th62kBf0/AzkEweXUWpQvKeUmXgHQbe1CB/B0uewVyG61cV6uJCx0WAGqVY8+4bkQ0SBMHfY5MkfEfDXhZs3eCpBMgaKPD2lsn8ntUoDgGR1be45RaMcfCk+DLUMizbDlhiKLCGW3jNm0MxpEb68C31pXrx9iMzycYvwk=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// Product name written in the license.
        /// </summary>
        public const string sLicenseName = "HttpConnectServer";
        /// <summary>
        /// Product version written in the license.
        /// </summary>
        public const string sLicenseVersion = "1.1";
        /// <summary>
        /// The full key contains all information of our secret, it can be used 
        /// to sign a passcode. This key is secret, never to be shown to others, 
        /// otherwise, others can generate valid license. 
        /// </summary>
        private const string sFullKey = "YOUR_RSA_PRIVATE_KEY_XML";
        /// <summary>
        /// The partial key contains only modulus and exponent, it can be used 
        /// to verify a signature.
        /// </summary>
        private const string sPartialKey = "<RSAKeyValue><Modulus>spd72x2qRN7EurqxMR2nFXRIK3zyeCT1Y3MkiXgyf2hIYBi/RQm/kYXGd5lAZQiBEsJnvlzhp76/NIhTIPT6Uf25u1lVWbX+4R6r2Jp1amToHcPL3Bdivg5u7B0R2AHTj84wue8AXO5Pbio//vIGYPR3e3XdWeSKwrFVFDpPOrs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// This instance will never be set up.
        /// </summary>
        private GlobalDef()
        {
        }
        /// <summary>
        /// A side program may sign a pass code with full key. The generated 
        /// signature will be placed int the license file.
        /// </summary>
        /// <param name="sIn">
        /// The pass code in string, must contains the application version.
        /// <user-id>-<exp-date>-<allowwed-conn>-<version>
        /// </param>
        /// <returns>
        /// A signature in byte array.
        /// </returns>
        public static byte[] GetSignature(string sIn)
        {
            // Using the machine key store lets this run under accounts that have no loaded user
            // profile, such as a service account.
            CspParameters oCsp = new CspParameters();
            oCsp.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(oCsp);
            // Loading the XML replaces the key the provider generated, so signing uses only the
            // key pair described by sFullKey.
            rsa.FromXmlString(sFullKey);
            // SHA1 and UTF-8 here must match VerifySignature exactly. Any change in the hash,
            // encoding or passcode bytes makes every license signed earlier fail verification.
            return rsa.SignData(Encoding.UTF8.GetBytes(sIn), "SHA1");
        }
        /// <summary>
        /// HttpConnectServer can verify the license file with this method. 
        /// For those function like 'Delete' need high privilic.
        /// </summary>
        /// <param name="sPasscode">
        /// The passcode to be verified.
        /// </param>
        /// <param name="bSignature">
        /// The signature with which passcode is signed.
        /// </param>
        /// <returns>
        /// true if pass code (pass phrase) match with the signature guide.
        /// </returns>
        public static bool VerifySignature(string sPasscode, byte[] bSignature)
        {
            // This uses the same machine store setting as GetSignature, so verification also works
            // without a user profile.
            CspParameters oCsp = new CspParameters();
            oCsp.Flags = CspProviderFlags.UseMachineKeyStore;
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(oCsp);
            // Only the modulus and exponent are loaded, so this provider can verify signatures but
            // cannot create them.
            rsa.FromXmlString(sPartialKey);
            // This returns false rather than throwing when the signature does not match. A null
            // passcode throws in GetBytes before any check is made.
            return rsa.VerifyData(Encoding.UTF8.GetBytes(sPasscode), "SHA1", bSignature);
        }
    }
}
