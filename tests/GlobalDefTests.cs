using System;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace SolvoVel.HttpConnect.Tests
{
    /// <summary>
    /// Tests of the licence signature check and of the codes that callers compare against.
    /// </summary>
    public class GlobalDefTests
    {
        /// <summary>
        /// A signature made with a key other than the maker's is refused, and a null
        /// passcode throws.
        /// </summary>
        [Fact]
        public void VerifySignatureRefusesOtherKeyAndNullPasscode()
        {
            string sPasscode = "u1-20301231-5-" + GlobalDef.sLicenseVersion;
            byte[] bSignature;
            using (RSACryptoServiceProvider oRsa = new RSACryptoServiceProvider(1024))
            {
                bSignature = oRsa.SignData(Encoding.UTF8.GetBytes(sPasscode), "SHA1");
                Assert.True(oRsa.VerifyData(Encoding.UTF8.GetBytes(sPasscode), "SHA1", bSignature));
            }
            Assert.False(GlobalDef.VerifySignature(sPasscode, bSignature));
            Assert.Throws<ArgumentNullException>(() => GlobalDef.VerifySignature(null, bSignature));
        }

        /// <summary>
        /// Every code keeps the number its comment gives: OK is 0, the errors count up from
        /// -8000 and the statuses from 1, in the order written here.
        /// </summary>
        [Fact]
        public void CodesKeepTheirNumbers()
        {
            string[] sErrors =
            {
                "E_HOSTNAME_WRONG", "E_PORT_NUMBER_OUT_OF_BOUND", "E_CONNECTION_NOT_EXIST",
                "E_CONNECTION_CLOSED", "E_AUTHENTICATE_WRONG_NAME", "E_CLIENT_NOT_AUTHORIZED",
                "E_FILE_NOT_EXISTS", "E_STRING_NOT_FOUND", "E_NULL_ARGUMENT",
                "E_PROXY_HOST_PORT_INVALID", "E_INVALID_LICENSE_FILE",
                "E_INVALID_LICENSE_CHECK_RETURN_CODE", "E_PRODUCT_OR_VERSION_NOT_MATCH",
                "E_LICENSE_EXPIRED", "E_NETWORK_STREAM_NOT_SET", "E_DATA_EMPTY",
                "E_WEB_REQUEST_FAILD", "E_THREAD_NOT_INITIALIZED", "E_THREAD_CAN_NOT_BE_TERMINATED",
                "E_THREAD_ALREADY_STARTED", "E_THREAD_ALREADY_STOPPED"
            };
            string[] sStatuses = { "S_NO_STATUS", "S_THREAD_NOT_EXIST", "S_THREAD_NOT_RUNNING", "S_SOCKET_PROCESSING" };
            Assert.Equal(0, (int)ErrorCode.OK);
            Assert.Equal(0, (int)StatusCode.OK);
            Assert.Equal(sErrors.Length + 1, Enum.GetNames(typeof(ErrorCode)).Length);
            Assert.Equal(sStatuses.Length + 1, Enum.GetNames(typeof(StatusCode)).Length);
            for (int i = 0; i < sErrors.Length; i++)
            {
                Assert.Equal(-8000 + i, (int)Enum.Parse(typeof(ErrorCode), sErrors[i]));
            }
            for (int i = 0; i < sStatuses.Length; i++)
            {
                Assert.Equal(1 + i, (int)Enum.Parse(typeof(StatusCode), sStatuses[i]));
            }
        }
    }
}
