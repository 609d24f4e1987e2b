/*
 * Stand-in for the Live sign-in server (login.live.com: oauth20_authorize.srf, oauth20_token.srf,
 * oauth20_desktop.srf) and the Live API (apis.live.net/v5.0/), which can't be reached here, for the
 * calls ODispatch makes. One account, whose id is made at start; codes and tokens are issued and
 * checked, and an upload is stored under its file name in the folder given on the command line.
 *   mono LiveServer.exe <port> <upload folder>     (listens on http://127.0.0.1:<port>/)
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

static class LiveServer
{
    static string baseUrl, folder, userId = Guid.NewGuid().ToString("N").Substring(0, 16);
    static readonly HashSet<string> codes = new HashSet<string>(), refreshTokens = new HashSet<string>(), accessTokens = new HashSet<string>();
    static int uploads;

    static string NewToken(HashSet<string> set)
    {
        string t = Guid.NewGuid().ToString("N");
        set.Add(t);
        return t;
    }

    static int Main(string[] args)
    {
        baseUrl = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
        folder = Path.GetFullPath(args[1]);
        Directory.CreateDirectory(folder);
        var listener = new HttpListener();
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        Console.WriteLine("listening on " + baseUrl);
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try { Handle(ctx); }
            catch (Exception e) { Reply(ctx, 500, new Dictionary<string, object> { { "error", e.Message } }); }
        }
    }

    static void Handle(HttpListenerContext ctx)
    {
        var q = ctx.Request.QueryString;
        string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
        string access = q["access_token"];
        if (path == "oauth20_authorize.srf")
        {
            // The user consents: back to the desktop page with a new code.
            ctx.Response.Redirect(baseUrl + "oauth20_desktop.srf?code=" + NewToken(codes));
            ctx.Response.Close();
        }
        else if (path == "oauth20_desktop.srf")
            Reply(ctx, 200, new Dictionary<string, object>());
        else if (path == "oauth20_token.srf")
        {
            // Unknown grants are answered 200 with an error and no access_token, as the caller expects.
            bool byCode = q["grant_type"] == "authorization_code" && codes.Remove(q["code"] ?? "");
            bool byRefresh = q["grant_type"] == "refresh_token" && refreshTokens.Contains(q["refresh_token"] ?? "");
            if (!byCode && !byRefresh)
                Reply(ctx, 200, new Dictionary<string, object> { { "error", "invalid_grant" }, { "error_description", "The provided value for the input parameter is not valid." } });
            else
                Reply(ctx, 200, new Dictionary<string, object> {
                    { "token_type", "bearer" }, { "expires_in", "3600" }, { "scope", "wl.basic wl.offline_access wl.skydrive_update" },
                    { "access_token", NewToken(accessTokens) }, { "refresh_token", byCode ? NewToken(refreshTokens) : q["refresh_token"] } });
        }
        else if (access == null || !accessTokens.Contains(access))
            Reply(ctx, 401, new Dictionary<string, object> { { "error", new Dictionary<string, object> { { "code", "request_token_invalid" } } } });
        else if (path == "me")
            Reply(ctx, 200, new Dictionary<string, object> { { "id", userId }, { "name", "Local User" } });
        else if (path == userId + "/skydrive/public_documents")
            Reply(ctx, 200, new Dictionary<string, object> {
                { "id", "folder." + userId + ".public" }, { "name", "Public" }, { "type", "folder" },
                { "upload_location", baseUrl + "folder." + userId + ".public/files/" } });
        else if (path == "folder." + userId + ".public/files/" && ctx.Request.HttpMethod == "POST" && !String.IsNullOrEmpty(q["filename"]))
        {
            File.WriteAllBytes(Path.Combine(folder, Path.GetFileName(q["filename"])), MultipartFile(ctx.Request));
            Reply(ctx, 200, new Dictionary<string, object> { { "id", "file." + userId + "." + ++uploads }, { "name", q["filename"] } });
        }
        else
            Reply(ctx, 404, new Dictionary<string, object> { { "error", "resource_not_found" } });
    }

    /// <summary>The content of the first part of a multipart/form-data body.</summary>
    static byte[] MultipartFile(HttpListenerRequest request)
    {
        byte[] body;
        using (var ms = new MemoryStream()) { request.InputStream.CopyTo(ms); body = ms.ToArray(); }
        string boundary = request.ContentType.Split(';').Select(p => p.Trim()).First(p => p.StartsWith("boundary=")).Substring(9).Trim('"');
        int start = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), IndexOf(body, Encoding.ASCII.GetBytes("--" + boundary), 0)) + 4;
        int end = IndexOf(body, Encoding.ASCII.GetBytes("\r\n--" + boundary), start);
        if (start < 4 || end < 0) throw new InvalidDataException("not a multipart file upload");
        return body.Skip(start).Take(end - start).ToArray();
    }

    static int IndexOf(byte[] data, byte[] find, int from)
    {
        for (int i = Math.Max(from, 0); i <= data.Length - find.Length; i++)
            if (data.Skip(i).Take(find.Length).SequenceEqual(find)) return i;
        return -1;
    }

    static void Reply(HttpListenerContext ctx, int status, Dictionary<string, object> json)
    {
        byte[] data = Encoding.UTF8.GetBytes(new JavaScriptSerializer().Serialize(json));
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = "application/json";
        ctx.Response.OutputStream.Write(data, 0, data.Length);
        ctx.Response.Close();
    }
}
