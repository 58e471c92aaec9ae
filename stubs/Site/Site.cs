// Stand-in for the classifieds site. From its data file it serves a category's list pages,
// /{category}?page=N, PageSize ads a page, each naming its user's id (an empty list past the end),
// and each user's profile, /api/users/{id}, as {"data": {...}} (404 for an unknown id).
// Start: Site <port> [data file]
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

public static class Site
{
    public const int PageSize = 3;

    static void Main(string[] args)
    {
        Start(int.Parse(args[0]), args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.json"));
        Console.WriteLine("Site on http://127.0.0.1:" + args[0] + "/");
        Thread.Sleep(Timeout.Infinite);
    }

    public static HttpListener Start(int port, string dataFile)
    {
        var users = (JArray)JObject.Parse(File.ReadAllText(dataFile))["users"];
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        listener.Start();
        new Thread(() =>
        {
            while (listener.IsListening)
            {
                try { Answer(listener.GetContext(), users); }
                catch (Exception) { }
            }
        }) { IsBackground = true }.Start();
        return listener;
    }

    static void Answer(HttpListenerContext context, JArray users)
    {
        var path = context.Request.Url.AbsolutePath.Trim('/');
        string body, type = "text/html";
        if (path.StartsWith("api/users/"))
        {
            var user = users.FirstOrDefault(u => (string)u["data"]["id"] == path.Substring(10));
            body = user == null ? null : new JObject { ["data"] = user["data"] }.ToString();
            type = "application/json";
        }
        else
        {
            int.TryParse(context.Request.QueryString["page"], out int page);
            var ads = users.Where(u => (string)u["category"] == Uri.UnescapeDataString(path))
                .Skip((Math.Max(page, 1) - 1) * PageSize).Take(PageSize)
                .Select(u => "<li class=\"ad\" data-user=\"" + u["data"]["id"] + "\">" + WebUtility.HtmlEncode((string)u["title"]) + "</li>");
            body = "<html><body><ul>" + string.Concat(ads) + "</ul></body></html>";
        }
        context.Response.StatusCode = body == null ? 404 : 200;
        context.Response.ContentType = type + "; charset=utf-8";
        var bytes = Encoding.UTF8.GetBytes(body ?? "Not found");
        context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        context.Response.Close();
    }
}
