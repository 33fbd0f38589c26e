// Stand-in for the maker's licence server: answers every licence request with a refusal (no licence is ever issued).
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

string port = args.Length > 0 ? args[0] : "8090";
HttpListener listener = new HttpListener();
listener.Prefixes.Add($"http://localhost:{port}/");
listener.Start();
Console.WriteLine($"LicencjaSerwer: http://localhost:{port}/");
while (true) {
    HttpListenerContext c = listener.GetContext();
    string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
    var q = HttpUtility.ParseQueryString(body);
    string answer = $"Odmowa: brak licencji dla NIP {q["NIP"]} ({q["Program"]} {q["Wersja"]}).";
    Console.WriteLine(answer);
    byte[] b = Encoding.UTF8.GetBytes(answer);
    c.Response.StatusCode = 403;
    c.Response.ContentType = "text/plain; charset=utf-8";
    c.Response.OutputStream.Write(b);
    c.Response.Close();
}
