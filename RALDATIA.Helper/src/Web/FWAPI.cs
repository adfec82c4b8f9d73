/*
 * Wraps a remote licensing and version web API in a lazily created singleton. Construction pulls
 * license parts from SignedResponseReader: the first part becomes the key, and unless the key
 * starts with the status-code-1 JSON prefix, the second part seeds a KeyCipher session; otherwise
 * the third part is kept as the message. The instance queries build pipe-separated commands, and
 * RequestBack encrypts each one, appends the key and ciphertext to the URL, sends it through
 * FetchContent and decrypts the reply. Failures come back as strings starting with that same
 * prefix rather than as exceptions, and VerifyPassword, VerifyEmail, LogUpdate and
 * GetCurrentVersionForReleaseDate return early while the key holds it.
 */
using System;
using System.Net;
using DebuggerDetection;

namespace RALDATIA.Helper.Web
{
    /// <summary>
    /// Disposal sends a key-destroy request once and blanks the key.
    /// </summary>
    public class FWAPI : IDisposable
    {
        private static FWAPI _Instance;
        private bool disposed = false;
        private const string URLfwapi = @"https://api.vendor.example/index.php/";
        /// <summary>
        /// Assigned only when the fetched key is not an error string, so it stays null while the
        /// key is one.
        /// </summary>
        private KeyCipher Session;
        private string Key = null;
        /// <summary>
        /// Holds the third license part when the key is an error string; otherwise it is empty.
        /// </summary>
        private string messageText = null;

        protected FWAPI()
        {
            string[] temp = SignedResponseReader.FetchLicenseParts();

            Key = temp[0];

            // The literal is exactly 30 characters, so this compares the whole prefix.
            // FetchContent's own error strings start with it too.
            if (Key.Substring(0, 30) != "{\"status\":{\"code\":1,\"message\":")
            {
                Session = new KeyCipher(temp[1]);
                this.messageText = "";
            }
            else
            {
                this.messageText = temp[2];
            }
        }

        private static readonly object padlock = new object();
        /// <summary>
        /// The second null check inside the lock stops two threads that both passed the first check
        /// from each building an instance.
        /// </summary>
        public static FWAPI Instance
        {
            get
            {
                if (_Instance == null)
                {
                    lock (padlock)
                    {
                        if (_Instance == null)
                        {
                            _Instance = new FWAPI();
                        }
                    }
                }

                return _Instance;
            }
        }

        /// <summary>
        /// The disposed flag keeps DestroyKey to a single call, whatever the value of disposing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                this.DestroyKey();
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void DestroyKey()
        {
            this.RequestBack("DestroyAPIKey", Key);
            // With the key blank, the next RequestBack fetches fresh license parts before sending.
            Key = "";
        }

        /// <summary>
        /// Static, and needs neither key nor session: the request goes out unencrypted through
        /// RequestVersion.
        /// </summary>
        public static string[] CurrentVersion(string format = "%1$s.%2$s.%3$s", string releaseType = "x")
        {
            if (releaseType.Equals(string.Empty))
            {
                releaseType = "x";
            }

            releaseType = releaseType.ToLower();

            string releaseVersion;

            // Only x, r, alpha and beta are accepted after lower-casing; the default is "x", the type
            // that an empty one stands for too.
            if (releaseType == "x" || releaseType == "r" || releaseType == "alpha" || releaseType == "beta")
            {
                // With the defaults, the sent body is "version|CurrentVersion|%1$s.%2$s.%3$s|x".
                releaseVersion = RequestVersion(string.Concat("CurrentVersion|", format, "|", releaseType));
            }
            else
            {
                throw new Exception("Wrong release type");
            }

            // Splitting on line feed gives one array element per reply line, so an error reply
            // comes back as a single element.
            char[] enter = new char[1];
            enter[0] = (char)10;

            return releaseVersion.Split(enter);
        }

        public string[] GetCurrentVersionForReleaseDate(string format = "%1$s.%2$s.%3$s", string email = "", DateTime? maintenanceEnd = null)
        {
            // Error path: a six-slot array with the key at index 4, the message at 5 and null
            // elsewhere.
            if (Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                string[] returnstring = new string[6];
                returnstring[4] = Key;
                returnstring[5] = messageText;
                return returnstring;
            }

            try
            {
                email = email.ToLower();
                if (!maintenanceEnd.HasValue)
                {
                    // With no end date, the timestamp becomes "9999-12-31".
                    maintenanceEnd = DateTime.MaxValue;
                }

                DateTime date = maintenanceEnd.Value;
                string timeStamp = date.ToString("yyyy-MM-dd");

                string url = URLfwapi;
                string[] request = new string[6];

                request[0] = "GetCurrentVersionForReleaseDate|";
                request[1] = format;
                request[2] = "|";
                request[3] = email;
                request[4] = "|";
                request[5] = timeStamp;

                // Sends "GetCurrentVersionForReleaseDate|<format>|<lower-cased email>|yyyy-MM-dd"
                // through the encrypted path.
                string tmp = RequestBack(url, string.Concat(request));

                char[] enter = new char[1];
                enter[0] = (char)10;

                return tmp.Split(enter);
            }
            catch
            { }

            // Any exception above yields an eight-slot array of nulls.
            return new string[8];
        }

        public string VerifyPassword(string email, string password)
        {
            if (Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                // Error path: the key and the message joined by a pipe.
                return string.Concat(Key, "|", messageText);
            }

            try
            {
                return RequestBack(URLfwapi, string.Concat("VerifyPassword|", email, "|", password));
            }
            catch { }

            return string.Empty;
        }

        public string VerifyEmail(string email)
        {
            if (Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                return string.Concat(Key, "|", messageText);
            }

            try
            {
                return RequestBack(URLfwapi, string.Concat("VerifyEmail|", email));
            }
            catch { }

            return string.Empty;
        }

        public string LogUpdate(string email, string oldVersion, string newVersion, string productName, int resultCode)
        {
            if (Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                return string.Concat(Key, "|", messageText);
            }

            try
            {
                string url = URLfwapi;
                string[] request = new string[10];

                request[0] = "AddUpdate|";
                request[1] = email;
                request[2] = "|";
                request[3] = oldVersion;
                request[4] = "|";
                request[5] = newVersion;
                request[6] = "|";
                request[7] = productName;
                request[8] = "|";
                // The last field is the result code in decimal, giving
                // "AddUpdate|email|old|new|product|code".
                request[9] = resultCode.ToString();

                string tmp1 = RequestBack(url, string.Concat(request));

                return tmp1;
            }
            catch { }

            return string.Empty;
        }

        private string RequestBack(string url, string content)
        {
            // A blank key (after DestroyKey) or an error key triggers a refetch of the license
            // parts before anything is sent.
            if (Key == "" || Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                string[] temp = SignedResponseReader.FetchLicenseParts();

                Key = temp[0];

                if (Key.Substring(0, 30) != "{\"status\":{\"code\":1,\"message\":")
                {
                    Session = new KeyCipher(temp[1]);
                    this.messageText = "";
                }
                else
                {
                    this.messageText = temp[2];
                }
            }

            // If the refetch still yields an error key, the same key-and-message string is
            // returned without calling Session.
            if (Key.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
            {
                return string.Concat(Key, "|", messageText);
            }

            // The URL, "key", the key, "hash" and the ciphertext are joined with no separators, so
            // any separation must already be part of url.
            string result = Session.Encrypt(content);
            string[] requestBase = new string[5];
            requestBase[0] = url;
            requestBase[1] = "key";
            requestBase[2] = Key;
            requestBase[3] = "hash";
            requestBase[4] = result;

            string returnstring = FetchContent(string.Concat(requestBase));

            // Character 170 is replaced with 187 in the raw reply before the prefix check and
            // decryption.
            returnstring = returnstring.Replace((char)170, (char)187);

            // The length guard keeps Substring from throwing on short replies; a reply with the
            // error prefix is passed back undecrypted.
            if (returnstring.Length > 30)
            {
                if (returnstring.Substring(0, 30) == "{\"status\":{\"code\":1,\"message\":")
                {
                    return returnstring;
                }
            }

            return Session.Decrypt(returnstring);
        }

        private static string RequestVersion(string content)
        {
            // Prefixes "version|" so the body reads as a version query.
            return FetchContent(string.Concat("version|", content));
        }

        /// <summary>
        /// Returns the downloaded text, or an error string with the status-code-1 prefix: one for
        /// no network, one embedding the exception message, and one for any other failure.
        /// </summary>
        internal static string FetchContent(string body)
        {
            try
            {
                if (System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    try
                    {
                        // This first request only has to succeed: its body is never read, and it
                        // has a 5000 ms timeout with keep-alive off. The actual download then goes
                        // through WebClient, which does not use this timeout.
                        var httpWebRequest = (HttpWebRequest)WebRequest.Create(@"https://apix.vendor.example/");
                        httpWebRequest.KeepAlive = false;
                        httpWebRequest.Timeout = 5000;
                        using (var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                        {
                            using (var webclient = new WebClient())
                            {
                                // The body is appended directly after "q=".
                                return webclient.DownloadString(string.Concat(@"https://api.vendor.example/index.php/FWAPI?q=", body));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception message is embedded in single quotes inside the error
                        // string.
                        return string.Concat("{\"status\":{\"code\":1,\"message\":'NO RESPONSE FROM SERVER: ", ex.Message, "'}}");
                    }
                }

                return "{\"status\":{\"code\":1,\"message\":'NO NETWORK AVAILABLE'}}";
            }
            catch (Exception)
            {
                // Catches failures outside the inner try, such as the network-availability check
                // throwing.
                return "{\"status\":{\"code\":1,\"message\":'INTEGRITY ERROR'}}";
            }
        }
    }
}
