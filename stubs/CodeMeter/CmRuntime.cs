// Stand-in for the CodeMeter licence runtime (WIBU-SYSTEMS), the licence server that holds the
// program's licences in a dongle or a licence file. Here no such server runs: it holds no licence
// container and refuses every request, so no licence is ever granted or created.
namespace CodeMeter
{
    public static class CmRuntime
    {
        private const string Refused = "The CodeMeter licence runtime is not available; the request was refused.";

        /// <summary>
        /// Asks the runtime for the licence the program runs under (its edition). Always refused.
        /// </summary>
        public static bool ReadLicense(out int edition, out string error)
        {
            edition = 0;
            error = Refused;
            return false;
        }

        /// <summary>
        /// Asks the runtime to write a licence request file into the folder. Always refused.
        /// </summary>
        public static bool CreateRequestFile(string folder, out string error)
        {
            error = Refused;
            return false;
        }

        /// <summary>
        /// Asks the runtime to import a licence activation file. Always refused.
        /// </summary>
        public static bool ImportActivationFile(string file, out string error)
        {
            error = Refused;
            return false;
        }
    }
}
