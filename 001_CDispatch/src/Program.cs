/*
 * Command-line tool that authorizes against Dropbox through the SharpBox library, stores the
 * resulting access token in a file, checks that token, and uploads one file to the Dropbox root.
 * Main parses "-name=value" arguments, picks one action, and calls doGetToken, doTestToken or
 * doUpload, and the process exit code is the numeric eReturn value. The token file named by
 * -dbase= is the shared state: doGetToken writes it through SaveUsersDropboxToken, and the other
 * two actions read it back through LoadUsersDropboxToken, so gettoken must succeed before
 * testtoken or upload can work. With -debug, message boxes report intermediate stages and results.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;

using AppLimit.CloudComputing.SharpBox;
using AppLimit.CloudComputing.SharpBox.StorageProvider.DropBox;

namespace CDispatch
{
    class Program
    {
        //===============
        public const string CmdArg_Action = "-action=";
        /// <summary>
        /// Each prefix is matched case-insensitively at the start of an argument and the rest
        /// becomes the value, so -DBASE=tok.bin yields tok.bin; -debug takes no value, and any
        /// argument that starts with it turns debugging on.
        /// </summary>
        public const string CmdArg_DBPath = "-dbase=";
        public const string CmdArg_Key = "-key=";
        public const string CmdArg_SrcPath = "-srcpath=";
        public const string CmdArg_DstName = "-dstname=";
        public const string CmdArg_Debug = "-debug";

        /// <summary>
        /// Compared case-insensitively against the whole -action= value; ping passes validation but
        /// has no case in Main's switch, so it only exits with 0.
        /// </summary>
        public const string Action_GetToken = "gettoken";
        public const string Action_TestToken = "testtoken";
        public const string Action_Upload = "upload";
        public const string Action_Ping = "ping";

        //===============
        private enum eAction
        {
            eNoAction = 0,
            eGetToken,
            eTestToken,
            eUpload,
            ePing
        }

        //===============
        private enum eReturn
        {
            /// <summary>
            /// These numeric values become the process exit codes, from 0 for eOK up to 11 for
            /// eErrOpenStorage, so reordering members changes what callers of the program see.
            /// </summary>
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
        }

        //===================
        public const int cnSecsTimeout = 60;
        /// <summary>
        /// Set by -debug in Main; when true, the token loader, the token test and Main each show a
        /// message box with their stage and result.
        /// </summary>
        static bool bDebug = false;

        //===================
        private static bool get_app_keys(string dbpath, out string appkey, out string appsecret)
        {
            // Fills in fixed key strings and returns false, so in doGetToken a null request token
            // is reported as eErrGettingRequestToken rather than eErrCheckAppKeys.
            appkey = "YOUR_APP_KEY";
            appsecret = "YOUR_APP_SECRET";

            return false;
        }

        //===================
        private static void SaveUsersDropboxToken(string dbpath, string key, DropBoxConfiguration cfg, ICloudStorageAccessToken token)
        {
            // Serializes the token together with the configuration type into the file named by
            // dbpath, the same path LoadUsersDropboxToken later reads.
            CloudStorage storage = new CloudStorage();

            storage.SerializeSecurityTokenEx(token, cfg.GetType(), null, dbpath);
        }

        //===================
        private static ICloudStorageAccessToken LoadUsersDropboxToken(string dbpath, string key)
        {
            ICloudStorageAccessToken token;
            // stage records the last step reached before an exception and is shown only in debug
            // mode: 1 means creating the storage failed, 2 means reading the file failed, 3 means
            // success.
            int stage = 0;
            bool bErr = false;

            try
            {
                stage = 1;
                CloudStorage storage = new CloudStorage();

                stage = 2;
                token = storage.DeserializeSecurityTokenEx(dbpath);

                stage = 3;
            }
            catch
            {
                // Any failure, such as a missing or unreadable file, is swallowed and turned into
                // null, which doTestToken and doUpload report as eErrNoSavedToken.
                bErr = true;
                token = null;
            }
            
            if ( bDebug )
            {
                string msg;

                msg = String.Format( "dbpath = '{0}', stage = {1}, err = {2}", dbpath, stage, bErr );
                MessageBox.Show( msg, "LoadUsersDropboxToken" );
            }
 
            return token;
        }

        //===================
        private static eReturn doGetToken(string dbpath, string key)
        {
            eReturn ret = eReturn.eOK;
            string appkey, appsecret;
            bool bGotAppKeys;
            DropBoxConfiguration config;
            DropBoxRequestToken requestToken = null;
            ICloudStorageAccessToken accessToken = null;

            // This V1 configuration drives the request-token handshake and the exchange, and its
            // type is what gets serialized alongside the saved token.
            config = DropBoxConfiguration.GetStandardConfiguration(); 
            config.APIVersion = DropBoxAPIVersion.V1;

            bGotAppKeys = get_app_keys(dbpath, out appkey, out appsecret);
            requestToken = DropBoxStorageProviderTools.GetDropBoxRequestToken(config, appkey, appsecret);
            // A null request token means the handshake failed; because bGotAppKeys is false with
            // the fixed keys, this returns eErrGettingRequestToken.
            if ( requestToken == null )
            {
                ret = eReturn.eErrGettingRequestToken;
                if ( bGotAppKeys )
                {
                    ret = eReturn.eErrCheckAppKeys;
                }
            }
            else
            {
                // The user has to approve access in the browser at this URL, and the loop below
                // keeps retrying until the request token can be exchanged.
                string url = DropBoxStorageProviderTools.GetDropBoxAuthorizationUrl(config, requestToken);

                // Mono's shell execute no longer hands a URL to the desktop's opener, so on Linux xdg-open is started with it.
                if ( Environment.OSVersion.Platform == PlatformID.Unix ) Process.Start( "xdg-open", url ); else Process.Start( url );

                bool bok = false;
                int secs = 0;
                int secsfirst = 15;

                // The first wait is 15 seconds and later ones are 10, while secs grows by 10 each
                // round; secs goes 10, 20, up to 60, so at most six attempts run, about 65 seconds
                // in all, before giving up.
                while ( (!bok) && (secs < cnSecsTimeout) )
                {
                    Thread.Sleep(secsfirst*1000);

                    bool bIsOK = true;
                    try
                    {
                        // An exception here, for example before the user has approved, only makes
                        // this round fail and the loop tries again after the next wait.
                        accessToken = DropBoxStorageProviderTools.ExchangeDropBoxRequestTokenIntoAccessToken( config, appkey, appsecret, requestToken);
                    }
                    catch
                    {
                        bIsOK = false;
                    }

                    if ( (bIsOK) && (accessToken != null) )
                    {
                        SaveUsersDropboxToken( dbpath, key, config, accessToken );

                        bok = true;
                        ret = eReturn.eOK;
                    }
                
                    secsfirst = 10;
                    secs += secsfirst;
                }

                // Any timeout is reported as eUserCancelledAuth, whether the user declined or
                // simply did not approve in time.
                if ( !bok )
                {
                    ret = eReturn.eUserCancelledAuth;
                }
            }

            return ret;
        }

        //===================
        private static eReturn doTestToken(string dbpath, string key)
        {
            eReturn ret = eReturn.eOK;
            ICloudStorageAccessToken token;
            int stage = 0;
            bool bErr = false;

            token = LoadUsersDropboxToken( dbpath, key );
            if ( token != null )
            {
                try
                {
                    stage = 1;
                    CloudStorage storage = new CloudStorage();

                    stage = 2;
                    // Builds a default Dropbox configuration instead of reusing the V1 one from
                    // doGetToken, so the loaded token alone has to be enough to open the storage.
                    ICloudStorageConfiguration config = CloudStorage.GetCloudConfigurationEasy( nSupportedCloudConfigurations.DropBox, new object[0] );

                    stage = 3;
                    storage.Open( config, token);
                    stage = 4;
                    // Reading the root directory shows the token grants access; an exception from
                    // Open or GetRoot goes to the catch as eErrUnknown, while a storage that
                    // reports not opened gives eErrNoAccess with stage 100.
                    if  ( storage.IsOpened )
                    {
                        stage = 5;
                        storage.GetRoot();
                        stage = 6;
                        storage.Close();
                    }
                    else
                    {
                        stage = 100;
                        ret = eReturn.eErrNoAccess;
                    }
                }
                catch ( System.Exception e )
                {
                    bErr = true;
                    ret = eReturn.eErrUnknown;
                    if ( bDebug )
                    {
                        string msg;

                        msg = String.Format( "Exception in TestToken = '{0}'", e );
                        MessageBox.Show( msg, "TestToken" );
                    }
                }
            }
            else
            {
                ret = eReturn.eErrNoSavedToken;
            }
            
            if ( bDebug )
            {
                string msg;

                msg = String.Format( "dbpath = '{0}', ret = {1}, stage = {2}, err = {3}", dbpath, ret, stage, bErr );
                MessageBox.Show( msg, "TestToken" );
            }

            return ret;
        }

        //===================
        private static eReturn doUpload(string dbpath, string key, string filepath, string destname)
        {
            eReturn ret = eReturn.eOK;

            ICloudStorageAccessToken token = LoadUsersDropboxToken( dbpath, key );

            if ( token != null )
            {
                try
                {
                    // Every exception, including a missing local file or a failed transfer,
                    // becomes eErrUnknown; only a storage that reports not opened gives
                    // eErrOpenStorage.
                    ICloudStorageConfiguration cfg = CloudStorage.GetCloudConfigurationEasy( nSupportedCloudConfigurations.DropBox, new object[0] );

                    CloudStorage storage = new CloudStorage();
                    storage.Open( cfg, token);
                    if  ( storage.IsOpened )
                    {
                        ICloudDirectoryEntry destination = storage.GetRoot();

                        // The file at filepath is placed directly in the Dropbox root under the
                        // name destname.
                        storage.UploadFile( filepath, destination, destname );

                        storage.Close();
                    }
                    else
                    {
                        ret = eReturn.eErrOpenStorage;
                    }
                }
                catch ( System.Exception )
                {
                    ret = eReturn.eErrUnknown;
                }
            }
            else
            {
                ret = eReturn.eErrNoSavedToken;
            }
           
            return ret;
        }

        //===================
        [STAThread]
        static int Main(string[] args)
        {
            string dbpath, key, srcpath, destname, param;
            eAction action = eAction.eNoAction;
            eReturn ret = eReturn.eOK;
            bool bok = true;

            // Standard WinForms setup, done before any message box can be shown in debug mode.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bDebug = false;

            // All values start as the empty string, which the validation below treats as not
            // given.
            string empty = "";
            key = empty;
            destname = empty;
            srcpath = empty;
            param = empty;
            dbpath = empty;

            // An unrecognized argument marks failure but the loop keeps going, so -debug later on
            // the line still takes effect and ret stays eUnknownParam.
            foreach ( string arg in args )
            {
                if ( arg.StartsWith( CmdArg_Action, StringComparison.OrdinalIgnoreCase) )
                {
                    param = arg.Substring( CmdArg_Action.Length );
                }
                else if ( arg.StartsWith( CmdArg_DBPath, StringComparison.OrdinalIgnoreCase) )
                {
                    dbpath = arg.Substring( CmdArg_DBPath.Length );
                }
                else if ( arg.StartsWith( CmdArg_Key, StringComparison.OrdinalIgnoreCase) )
                {
                    key = arg.Substring( CmdArg_Key.Length );   
                }
                else if ( arg.StartsWith( CmdArg_SrcPath, StringComparison.OrdinalIgnoreCase) )
                {
                    srcpath = arg.Substring( CmdArg_SrcPath.Length );   
                }
                else if ( arg.StartsWith( CmdArg_DstName, StringComparison.OrdinalIgnoreCase) )
                {
                    destname = arg.Substring( CmdArg_DstName.Length );   
                }
                else if ( arg.StartsWith( CmdArg_Debug, StringComparison.OrdinalIgnoreCase) )
                {
                    bDebug= true;
                }
                else
                {
                    bok = false;
                    ret = eReturn.eUnknownParam;
                }
            }

            if ( bok )
            {
                if ( param.Equals( Action_GetToken, StringComparison.OrdinalIgnoreCase ) )
                {
                    // gettoken and testtoken need both -dbase= and -key=; upload additionally
                    // needs -srcpath= and -dstname=.
                    bok = !dbpath.Equals(empty) && !key.Equals(empty);
                    action = eAction.eGetToken;
                }
                else if ( param.Equals( Action_TestToken, StringComparison.OrdinalIgnoreCase ) )
                {
                    bok = !dbpath.Equals(empty) && !key.Equals(empty);
                    action = eAction.eTestToken;
                }
                else if ( param.Equals( Action_Upload, StringComparison.OrdinalIgnoreCase ) )
                {
                    bok = !(dbpath.Equals(empty) || key.Equals(empty) || srcpath.Equals(empty) || destname.Equals(empty));
                    action = eAction.eUpload;
                }
                else if ( param.Equals( Action_Ping, StringComparison.OrdinalIgnoreCase ) )
                {
                    action = eAction.ePing;
                }
                else if ( param.Equals(empty) )
                {
                    // With no -action= at all, ret is still eOK here and becomes eMissingParam
                    // just below.
                    bok = false;
                }
                else
                {
                    bok = false;
                    ret = eReturn.eUnknownAction;
                }

                // Only sets eMissingParam when no more specific error was set; for example
                // -action=upload without -srcpath= leaves ret at eOK, so it becomes eMissingParam,
                // exit code 2.
                if ( !bok && ret == eReturn.eOK )
                {
                    ret = eReturn.eMissingParam;
                }
            }

            if ( bok )
            {
                // ePing has no case here, so ret stays eOK and the exit code is 0.
                switch ( action )
                {
                    case eAction.eGetToken:
                        ret = doGetToken( dbpath, key);
                        break;
                    case eAction.eTestToken:
                        ret = doTestToken( dbpath, key);
                        break;
                    case eAction.eUpload:
                        ret = doUpload( dbpath, key, srcpath, destname);
                        break;
                }
            }

            if ( bDebug )
            {
                string msg;

                msg = String.Format( "Returning ret = {0}, bok = {1}", ret, bok );
                MessageBox.Show( msg, "Returning" );
            }
            // The enum value is the exit code, so callers can tell, for example, 7 for no saved
            // token from 9 for an unexpected exception.
            return (int) ret;
        }
    }
}
