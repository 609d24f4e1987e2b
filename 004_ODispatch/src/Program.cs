/*
 * Parses -name=value arguments, chooses one action and returns its eReturn value as the process
 * exit code. gettoken runs the browser sign-in and trades the code for refresh and access tokens.
 * It then looks up the user id and saves the id and refresh token to the -dbase file, encrypted
 * with DPAPI using -key as entropy. testtoken and upload reload that file and first trade the
 * refresh token for a fresh access token. upload then asks for the public documents folder's
 * upload location and sends the file there. A gettoken run with the same -dbase and -key must come
 * before the other actions.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;
using System.Web.Script.Serialization;

namespace ODispatch
{
    internal class Program
    {
        #region Enums
        /// <summary>
        /// Values become the exit code and are numbered implicitly from eOK = 0 up to
        /// eErrOpenStorage = 11, so inserting or reordering members changes the numbers callers
        /// see.
        /// </summary>
        enum eReturn
        {
            eOK = 0,
            eUnknownParam,
            eMissingParam,
            eUnknownAction,
            eErrGettingRequestToken,
            eErrCheckAppKeys,
            eUserCancelledAuth,
            eErrNoSavedToken,
            eErrNoAccess,
            eErrUnknown,
            eErrUploading,
            eErrOpenStorage
        };

        enum eAction
        {
            eNoAction = 0,
            eGetToken,
            eTestToken,
            eUpload,
            ePing
        };
        #endregion

        #region Command Line Arguments
        /// <summary>
        /// Matched case-insensitively by prefix, and the value is the rest of the argument, so
        /// "-dbase=C:\t.dat" gives "C:\t.dat".
        /// </summary>
        public const string CmdArg_Action = "-action=";
        public const string CmdArg_DBPath = "-dbase=";
        public const string CmdArg_Key = "-key=";
        public const string CmdArg_SrcPath = "-srcpath=";
        public const string CmdArg_DstName = "-dstname=";

        /// <summary>
        /// Also matched by prefix, with no value, so any argument starting with "-debug" turns on
        /// the result message box.
        /// </summary>
        public const string CmdArg_Debug = "-debug";

        public const string Action_GetToken = "gettoken";
        public const string Action_TestToken = "testtoken";
        public const string Action_Upload = "upload";
        public const string Action_Ping = "ping";
        #endregion

        #region Member Variables and Constants
        private static bool bDebug = false;

        // Browser stuff
        private static bool bBrowserClosed = false;

        // OAuth stuff -  from https://manage.dev.live.com/Build
        private static string client_id = "YOUR_CLIENT_ID";
        private static string client_secret = "YOUR_CLIENT_SECRET";
        // Sign-in and API base URLs: appSettings LiveSignInUrl and LiveApiUrl in ODispatch.exe.config.
        internal static string signInBase = ConfigurationManager.AppSettings["LiveSignInUrl"] ?? "https://login.live.com/";
        /// <summary>
        /// Shared prefix for both token requests; one grant suffix and its code or token are
        /// appended to it.
        /// </summary>
        private static string commonUrl = String.Format("{2}oauth20_token.srf?client_id={0}&client_secret={1}&redirect_uri={2}oauth20_desktop.srf", client_id, client_secret, signInBase);
        private static string grantAuth = "&grant_type=authorization_code&code=";
        private static string grantRefresh = "&grant_type=refresh_token&refresh_token=";
        /// <summary>
        /// The authorization code is appended to this at request time.
        /// </summary>
        private static string accessTokenUrl = commonUrl + grantAuth;

        // API URLs
        private static string apiUrl = ConfigurationManager.AppSettings["LiveApiUrl"] ?? "https://apis.live.net/v5.0/";

        public const int    cnSecsTimeout = 60;

        /// <summary>
        /// Copied from the browser window after sign-in, and an empty value means the user declined
        /// or closed the window.
        /// </summary>
        private static string sAuthCode;

        #endregion

        /// <summary>
        /// The types below mirror the JSON folder response so the serializer can fill them by
        /// property name; doUpload reads only upload_location.
        /// </summary>
        public class From
        {
            public string name { get; set; }
            public string id { get; set; }
        }

        public class SharedWith
        {
            public string access { get; set; }
        }

        public class ResponseFolder
        {
            public string id { get; set; }
            public From from { get; set; }
            public string name { get; set; }
            public string description { get; set; }
            public string parent_id { get; set; }
            public int size { get; set; }
            public string upload_location { get; set; }
            public int comments_count { get; set; }
            public bool comments_enabled { get; set; }
            public bool is_embeddable { get; set; }
            public int count { get; set; }
            public string link { get; set; }
            public string type { get; set; }
            public SharedWith shared_with { get; set; }
            public string created_time { get; set; }
            public string updated_time { get; set; }
            public string client_updated_time { get; set; }
        }

        public class FolderRequest
        {
            public List<ResponseFolder> data { get; set; }
        }




        #region Save And Load Refresh Token
        /// <summary>
        /// File layout: byte 0 holds userId.Length in characters, followed by the DPAPI ciphertext
        /// of the UTF-16 text userId + refreshToken. For example, id "abc123" and token "XYZ"
        /// encrypt "abc123XYZ" with header byte 6. LocalMachine scope lets any account on this
        /// machine decrypt with the same key, but not another machine.
        /// </summary>
        private static bool SaveUsersRefreshTokenAndId(string dbpath, string key, string refreshToken, string userId)
        {
            //save the refresh token to disk
            byte[] entropy = Encoding.Unicode.GetBytes(key);

            // The plaintext is Unicode, so it must be converted to Byte.
            string sData = userId + refreshToken;
            byte[] plaintext = Encoding.Unicode.GetBytes(sData);

            // Encrypt the plaintext.
            // The entropy variable adds salt.
            byte[] ciphertext = ProtectedData.Protect(plaintext, entropy, DataProtectionScope.LocalMachine);

            byte[] tosave = new byte[1 + ciphertext.Length];
            tosave[0] = (byte)userId.Length;

            Buffer.BlockCopy(ciphertext, 0, tosave, 1, ciphertext.Length);

            try
            {
                File.WriteAllBytes(dbpath, tosave);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reverses SaveUsersRefreshTokenAndId. It returns false with both outputs empty when the
        /// file can't be read, is too short, or fails to decrypt, for example with a different key
        /// or on a different machine.
        /// </summary>
        private static bool LoadUsersRefreshTokenAndId(string dbpath, string key, out string refreshToken, out string userId)
        {
            bool bOK = true;
            byte[] ciphertext = null;
            try
            {
                ciphertext = File.ReadAllBytes(dbpath);
            }
            catch
            {
                bOK = false;
            }

            // Short-circuit keeps a failed read, with ciphertext still null, from being
            // dereferenced.
            bOK = bOK && ciphertext.Length > 2;
            byte[] plaintext = null;
            if (bOK)
            {
                // Drops the length header so only the DPAPI blob is passed to Unprotect.
                byte[] subset = new byte[ciphertext.Length - 1];
                Buffer.BlockCopy(ciphertext, 1, subset, 0, ciphertext.Length - 1);
                //read the file into memory, then decrypt it

                byte[] entropy = Encoding.Unicode.GetBytes(key);
                try
                {
                    plaintext = ProtectedData.Unprotect(subset, entropy, DataProtectionScope.LocalMachine);
                }
                catch (CryptographicException)
                {
                    bOK = false;
                }
            }

            if (bOK)
            {
                string sData = Encoding.Unicode.GetString(plaintext);

                // ciphertext[0] is still the header byte, so a header of 6 splits "abc123XYZ" into
                // id "abc123" and token "XYZ".
                userId = sData.Substring(0,ciphertext[0]);
                refreshToken = sData.Substring(ciphertext[0]);
            }
            else
            {
                userId = "";
                refreshToken = "";
            }

            return bOK;
        }
        #endregion

        #region Server Interactions
        /// <summary>
        /// Reads a flat JSON object into string pairs; callers wrap it in try/catch and check for
        /// the keys they need.
        /// </summary>
        private static Dictionary<string, string> deserializeJson(string json)
        {
            var serializer = new JavaScriptSerializer();
            return serializer.Deserialize<Dictionary<string, string>>(json);
        }

        // Gettoken
        private static eReturn doGetToken(string dbpath, string key)
        {
            eReturn ret = eReturn.eOK;
            {
                #region Get User's Authorization Token

                // doShow runs its own message loop on this STA thread and returns only after that
                // loop ends.
                try
                {
                    BrowserWindow win = new BrowserWindow();
                    win.Closed += new EventHandler(browser_Closed);
                    // Reset before showing so that a Closed event from an earlier run can't end
                    // the wait early.
                    bBrowserClosed = false;
                    win.doShow();

                    // Polls the flag that browser_Closed sets.
                    while (!bBrowserClosed)
                    {
                        Thread.Sleep(1000);
                    }
                    sAuthCode = win.sAuthorizationCode;
                }
                catch
                {
                    ret = eReturn.eUserCancelledAuth;
                    sAuthCode = "";
                }
                #endregion


                // An empty code means sign-in was declined or the window was closed, which gives
                // eUserCancelledAuth.
                if (sAuthCode != String.Empty)
                {
                    #region Actually get the refresh code
                    string refreshKey = null;
                    string accessToken = null;
                    string userId = null;
                    Dictionary<string, string> dict = null;

                    bool bOK = true;
                    try
                    {
                        WebClient client = new WebClient();

                        // Trades the one-time code at the token endpoint, and both tokens must be
                        // present for the run to go on.
                        string response = client.DownloadString(new Uri(accessTokenUrl + sAuthCode));
                        dict = deserializeJson(response);
                        bOK = bOK && dict.ContainsKey("refresh_token") && dict.ContainsKey("access_token");
                        if (bOK)
                        {
                            refreshKey = dict["refresh_token"];
                            accessToken = dict["access_token"];
                        }

                        if (bOK)
                        {
                            // The access token is used once, to fetch the signed-in user's id;
                            // only the refresh token and the id are saved.
                            response = client.DownloadString(new Uri(apiUrl + "me?access_token=" + accessToken));
                            dict = deserializeJson(response);
                            bOK = dict.ContainsKey("id");//if the info above was all good, then these will be too
                            if (bOK)
                            {
                                userId = dict["id"];
                            }
                        }
                    }
                    catch
                    {
                        bOK = false;
                    }

                    if (bOK)
                    {
                        // A token file that can't be written leaves later actions nothing to load.
                        if (!SaveUsersRefreshTokenAndId(dbpath, key, refreshKey, userId))
                        {
                            ret = eReturn.eErrNoSavedToken;
                        }
                    }
                    else
                    {
                        // Any failed exchange, missing key or exception in this block reports
                        // eErrNoAccess, and nothing is saved.
                        ret = eReturn.eErrNoAccess;
                    }

                    #endregion
                }
                else
                {
                    ret = eReturn.eUserCancelledAuth;
                }
            }

            return ret;
        }

        /// <summary>
        /// Handler for the window's Closed event; it ends the wait loop in doGetToken.
        /// </summary>
        private static void browser_Closed(Object sender, EventArgs e)
        {
            bBrowserClosed = true;
        }

        // Use the existing refreshkey to get a new access token, and the userid they'll need
        private static eReturn getAccessToken(string dbpath, string key, out string rettoken, out string retuserid)
        {
            eReturn ret = eReturn.eOK;
            rettoken = "";
            retuserid = "";

            string lastRefreshToken;
            // A missing, unreadable or undecryptable file, or an empty stored token, all give
            // eErrNoSavedToken, and retuserid comes straight from the file.
            if (LoadUsersRefreshTokenAndId(dbpath, key, out lastRefreshToken, out retuserid) && lastRefreshToken != null && lastRefreshToken != String.Empty)
            {
                Dictionary<string, string> dict = null;
                WebClient client = new WebClient();
                // Uses the refresh_token grant, so no browser is needed after the first gettoken.
                string url = commonUrl + grantRefresh + lastRefreshToken;
                bool bOK = true;
                try
                {
                    string response = client.DownloadString(new Uri(url));
                    dict = deserializeJson(response);
                }
                catch
                {
                    bOK = false;
                }

                if(bOK && dict.ContainsKey("access_token"))
                {
                    rettoken = dict["access_token"];
                }
                else
                {
                    // A request that throws maps to eErrNoSavedToken, while a reply that arrives
                    // without access_token maps to eErrGettingRequestToken.
                    ret = bOK ? eReturn.eErrGettingRequestToken : eReturn.eErrNoSavedToken;
                }
            }
            else
            {
                ret = eReturn.eErrNoSavedToken;
            }

            return ret;
        }

        /// <summary>
        /// Success means only that the saved refresh token still yields an access token; that token
        /// is then discarded.
        /// </summary>
        private static eReturn doTestToken(string dbpath, string key)
        {
            string rettoken;
            string retuserid;
            return getAccessToken(dbpath, key, out rettoken, out retuserid);
        }


        /// <summary>
        /// Returns getAccessToken's error unchanged if no token can be obtained, and any later
        /// failure becomes eErrUploading.
        /// </summary>
        private static eReturn doUpload(string dbpath, string key, string filepath, string destname)
        {
            string accesstoken;
            string userid;
            eReturn ret = getAccessToken(dbpath, key, out accesstoken, out userid);

            if (ret == eReturn.eOK)
            {
                try
                {
                    WebClient client = new WebClient();
                    string url;
                    string response;
                    Dictionary<string, string> dict = null;

                    // Fetches the user's public documents folder to find where uploads for it must
                    // be sent.
                    url = apiUrl + userid + "/skydrive/public_documents?access_token=" + accesstoken;
                    response = client.DownloadString(new Uri(url));

                    var serializer = new JavaScriptSerializer();

                    ResponseFolder retfolder = serializer.Deserialize<ResponseFolder>(response);

                    // The file name on the service comes from -dstname, and the local path does
                    // not affect it.
                    url = retfolder.upload_location + "?filename=" + Uri.EscapeDataString(destname) + "&access_token=" + accesstoken;

                    // WebClient.UploadFile sends the file as a multipart POST and returns the raw
                    // response body.
                    byte[] responsearr = client.UploadFile(new Uri(url), filepath);
                    string sResponse = Encoding.ASCII.GetString(responsearr);

                    dict = deserializeJson(sResponse);
                    string id = "";

                    // Success is judged only by a non-empty "id" in the upload response.
                    if (dict.ContainsKey("id"))
                    {
                        id = dict["id"];
                    }

                    if (id == String.Empty)
                    {
                        ret = eReturn.eErrUploading;
                    }
                }
                catch
                {
                    ret = eReturn.eErrUploading;
                }
            }

            return ret;
        }
        #endregion

        #region Main
        /// <summary>
        /// STA is needed to host the WebBrowser control used by gettoken, and the int result is the
        /// process exit code.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            eAction act = eAction.eNoAction;
            eReturn ret = eReturn.eOK;
            bool bOK = true;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bDebug = false;

            string sAction = "";
            string sDBase  = "";
            string sKey = "";
            string sSrcPath = "";
            string sDstName = "";
            
            // Every argument is checked against each prefix in turn. A repeated argument keeps its
            // last value. An unmatched argument sets eUnknownParam, but the loop still parses the
            // rest.
            foreach(string s in args)
            {
                if (s.StartsWith(CmdArg_Action, StringComparison.OrdinalIgnoreCase))
                {
                    sAction = s.Substring(Program.CmdArg_Action.Length);
                    continue;
                }
                if (s.StartsWith(CmdArg_DBPath, StringComparison.OrdinalIgnoreCase))
                {
                    sDBase = s.Substring(Program.CmdArg_DBPath.Length);
                    continue;
                }
                if (s.StartsWith(CmdArg_Key, StringComparison.OrdinalIgnoreCase))
                {
                    sKey = s.Substring(Program.CmdArg_Key.Length);
                    continue;
                }
                if (s.StartsWith(CmdArg_SrcPath, StringComparison.OrdinalIgnoreCase))
                {
                    sSrcPath = s.Substring(Program.CmdArg_SrcPath.Length);
                    continue;
                }
                if (s.StartsWith(CmdArg_DstName, StringComparison.OrdinalIgnoreCase))
                {
                    sDstName = s.Substring(CmdArg_DstName.Length);
                    continue;
                }
                if (s.StartsWith(CmdArg_Debug, StringComparison.OrdinalIgnoreCase))
                {
                    bDebug = true;
                    continue;
                }

                bOK = false;
                ret = eReturn.eUnknownParam;
            }

            if (bOK)
            {
                #region Identify Action
                // Each action needs its own arguments, and ping needs none. For example, upload
                // without -dstname fails here and ends as eMissingParam = 2.
                if (sAction.Equals(Action_GetToken, StringComparison.OrdinalIgnoreCase))
                {
                    bOK = !sDBase.Equals("") && !sKey.Equals("");
                    act = eAction.eGetToken;
                }
                else
                {
                    if (sAction.Equals(Action_TestToken, StringComparison.OrdinalIgnoreCase))
                    {
                        bOK = !sDBase.Equals("") && !sKey.Equals("");
                        act = eAction.eTestToken;
                    }
                    else
                    {
                        if (sAction.Equals(Action_Upload, StringComparison.OrdinalIgnoreCase))
                        {
                            bOK = !sDBase.Equals("") && !sKey.Equals("") && !sSrcPath.Equals("") && !sDstName.Equals("");
                            act = eAction.eUpload;
                        }
                        else
                        {
                            if (sAction.Equals(Action_Ping, StringComparison.OrdinalIgnoreCase))
                            {
                                act = eAction.ePing;
                            }
                            else
                            {
                                // A blank action leaves ret at eOK, so the check below turns it
                                // into eMissingParam.
                                if (sAction.Equals(""))
                                {
                                    //blank's not the bad thing here, we'll handle it when checking the non-ok code
                                    bOK = false;
                                }
                                else
                                {
                                    bOK = false;
                                    ret = eReturn.eUnknownAction;
                                }
                            }
                        }
                    }
                }

                // Keeps eUnknownParam or eUnknownAction when either was already set, so only
                // otherwise-unexplained failures become eMissingParam.
                if (!bOK && ret == eReturn.eOK)
                {
                    ret = eReturn.eMissingParam;
                }
                #endregion
            }

            if (bOK)
            {
                switch (act)
                {
                    // Ping touches neither the network nor the token file and returns 0, which
                    // shows that the helper can be started.
                    case eAction.ePing:
                        {
                            //do nothing
                            break;
                        }
                    case eAction.eGetToken:
                        {
                            ret = doGetToken(sDBase, sKey);
                            break;
                        }
                    case eAction.eTestToken:
                        {
                            ret = doTestToken(sDBase, sKey);
                            break;
                        }
                    case eAction.eUpload:
                        {
                            ret = doUpload(sDBase, sKey, sSrcPath, sDstName);
                            break;
                        }
                }
            }

            // Shows the final code and flag before returning, since the exit code is otherwise the
            // only output.
            if (bDebug)
            {
                string smsg = String.Format("Returning ret = {0}, bok = {1}", ret, bOK);
                MessageBox.Show(smsg, "Returning");
            }
            return (int)ret;
        }
        #endregion
    };
}
