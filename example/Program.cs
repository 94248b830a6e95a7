using System;

namespace SolvoVel.HttpConnect.Example
{
    /// <summary>
    /// Checks a licence passcode against its signature, as a caller of the library would.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Prints the outcome as an error code with its number; exits 0 only for OK.
        /// </summary>
        /// <param name="sArgs">
        /// The passcode, then its signature in base64.
        /// </param>
        public static int Main(string[] sArgs)
        {
            ErrorCode eResult;
            if (sArgs.Length < 2)
            {
                Console.WriteLine("usage: example <passcode> <base64-signature>");
                eResult = ErrorCode.E_NULL_ARGUMENT;
            }
            else if (GlobalDef.VerifySignature(sArgs[0], Convert.FromBase64String(sArgs[1])))
            {
                eResult = ErrorCode.OK;
            }
            else
            {
                eResult = ErrorCode.E_INVALID_LICENSE_FILE;
            }
            Console.WriteLine("{0} ({1})", eResult, (int)eResult);
            return eResult == ErrorCode.OK ? 0 : 1;
        }
    }
}
