/*
 * Stand-in for the SharpBox cloud storage library (AppLimit.CloudComputing.SharpBox), which no
 * package registry here serves, and for the Dropbox account behind it, which can't be reached.
 * Only the members CDispatch calls. A local folder, named by the environment variable
 * DROPBOX_ACCOUNT_DIR, plays the account: its root receives uploads, and .tokens/ keeps the
 * request and access tokens the account issued. Approving a request token in the browser is
 * played by the exchange itself: an access token is issued for any request token the account
 * issued and not yet exchanged, and for nothing else.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AppLimit.CloudComputing.SharpBox.StorageProvider.DropBox;

namespace AppLimit.CloudComputing.SharpBox
{
    public enum nSupportedCloudConfigurations { DropBox }

    public interface ICloudStorageConfiguration { }

    public interface ICloudStorageAccessToken { }

    public interface ICloudDirectoryEntry { }

    internal class Token : ICloudStorageAccessToken
    {
        public readonly string Key;
        public Token(string key) { Key = key; }
    }

    internal class Folder : ICloudDirectoryEntry
    {
        public string Path;
    }

    /// <summary>The account folder and the tokens it has issued, one empty file per token.</summary>
    internal static class Account
    {
        public static string Root
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("DROPBOX_ACCOUNT_DIR");
                if (String.IsNullOrEmpty(dir) || !Directory.Exists(dir))
                    throw new IOException("DROPBOX_ACCOUNT_DIR does not name the account folder");
                return dir;
            }
        }

        private static string TokenPath(string kind, string key) => Path.Combine(Root, ".tokens", kind, key);

        public static string Issue(string kind)
        {
            string key = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.GetDirectoryName(TokenPath(kind, key)));
            File.WriteAllText(TokenPath(kind, key), "");
            return key;
        }

        public static bool Issued(string kind, string key) =>
            key != null && key.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && File.Exists(TokenPath(kind, key));

        public static void Revoke(string kind, string key) => File.Delete(TokenPath(kind, key));
    }

    public class CloudStorage
    {
        private Folder root;

        public bool IsOpened => root != null;

        public static ICloudStorageConfiguration GetCloudConfigurationEasy(nSupportedCloudConfigurations type, params object[] param) =>
            DropBoxConfiguration.GetStandardConfiguration();

        /// <summary>Opens the account for an access token it issued; any other token leaves the storage closed.</summary>
        public ICloudStorageAccessToken Open(ICloudStorageConfiguration configuration, ICloudStorageAccessToken token)
        {
            root = null;
            if (token is Token t && Account.Issued("access", t.Key))
                root = new Folder { Path = Account.Root };
            return token;
        }

        public void Close() => root = null;

        public ICloudDirectoryEntry GetRoot()
        {
            if (root == null) throw new UnauthorizedAccessException("storage is not open");
            return root;
        }

        public void UploadFile(string filePath, ICloudDirectoryEntry targetContainer, string targetFileName)
        {
            if (root == null) throw new UnauthorizedAccessException("storage is not open");
            File.Copy(filePath, Path.Combine(((Folder)targetContainer).Path, Path.GetFileName(targetFileName)), true);
        }

        /// <summary>Writes the token to fileName: the configuration type's name, then the token's key.</summary>
        public void SerializeSecurityTokenEx(ICloudStorageAccessToken token, Type configurationType, Dictionary<string, string> additionalMetaData, string fileName) =>
            File.WriteAllLines(fileName, new[] { configurationType.FullName, ((Token)token).Key });

        public ICloudStorageAccessToken DeserializeSecurityTokenEx(string fileName)
        {
            string[] lines = File.ReadAllLines(fileName);
            if (lines.Length < 2 || lines[0] != typeof(DropBoxConfiguration).FullName)
                throw new InvalidDataException("not a saved Dropbox token: " + fileName);
            return new Token(lines[1]);
        }
    }
}

namespace AppLimit.CloudComputing.SharpBox.StorageProvider.DropBox
{
    public enum DropBoxAPIVersion { V0, V1 }

    public class DropBoxConfiguration : ICloudStorageConfiguration
    {
        public DropBoxAPIVersion APIVersion { get; set; }

        public static DropBoxConfiguration GetStandardConfiguration() => new DropBoxConfiguration();
    }

    public class DropBoxRequestToken
    {
        internal readonly string Key;
        internal DropBoxRequestToken(string key) { Key = key; }
    }

    public static class DropBoxStorageProviderTools
    {
        /// <summary>A new request token from the account, or null when the account can't be reached.</summary>
        public static DropBoxRequestToken GetDropBoxRequestToken(DropBoxConfiguration configuration, string consumerKey, string consumerSecret)
        {
            try { return new DropBoxRequestToken(Account.Issue("request")); }
            catch (IOException) { return null; }
        }

        /// <summary>The page where the user approves the request token: a file in the account folder.</summary>
        public static string GetDropBoxAuthorizationUrl(DropBoxConfiguration configuration, DropBoxRequestToken token)
        {
            string page = Path.Combine(Account.Root, ".tokens", "authorize.html");
            File.WriteAllText(page, "<html><body>Allow access for request token " + token.Key + "</body></html>");
            return new Uri(page).AbsoluteUri;
        }

        /// <summary>Trades a request token the account issued, once, for a new access token; else null.</summary>
        public static ICloudStorageAccessToken ExchangeDropBoxRequestTokenIntoAccessToken(DropBoxConfiguration configuration, string consumerKey, string consumerSecret, DropBoxRequestToken token)
        {
            if (token == null || !Account.Issued("request", token.Key)) return null;
            Account.Revoke("request", token.Key);
            return new Token(Account.Issue("access"));
        }
    }
}
