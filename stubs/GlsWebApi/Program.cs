// Stands in for the courier's SOAP web service (RPC/encoded operations ade*): sessions, preparing box, pickups, labels and receipts as PDFs, kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

int port = args.Length > 0 ? int.Parse(args[0]) : 8088;
var accounts = new Dictionary<string, string> { ["glsdemo"] = "glsdemo1" };

XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/", enc = "http://schemas.xmlsoap.org/soap/encoding/",
    xsi = "http://www.w3.org/2001/XMLSchema-instance", xsd = "http://www.w3.org/2001/XMLSchema", tns = "https://127.0.0.1";
const decimal MaxCod = 10000m, MaxWeight = 31.5m;
string[] services = { "cod", "exw", "rod", "pod", "daw", "s10", "s12", "sat", "ow" };
var inv = CultureInfo.InvariantCulture;
var sessions = new Dictionary<string, string>();
// Consignments and pickups exist only in these in-memory dictionaries and are lost when the
// process stops, unlike the courier's service, which keeps them.
var consigns = new Dictionary<long, Cons>();
var pickups = new Dictionary<long, Pick>();
long nextId = (long)(DateTime.UtcNow - new DateTime(2020, 1, 1)).TotalSeconds;

var http = new HttpListener();
http.Prefixes.Add($"http://127.0.0.1:{port}/");
http.Prefixes.Add($"http://localhost:{port}/");
http.Start();
Console.WriteLine($"courier SOAP stand-in on http://localhost:{port}/ade_webapi2.php, accounts: {string.Join(",", accounts.Keys)}");
while (true)
{
    var ctx = http.GetContext();
    string body; int status = 200;
    try
    {
        var doc = XDocument.Load(ctx.Request.InputStream);
        var b = doc.Root.Element(soap + "Body");
        var op = b.Elements().First();
        XElement R(XElement e) => e?.Attribute("href") is XAttribute h ? b.Elements().First(x => (string)x.Attribute("id") == h.Value.TrimStart('#')) : e;
        string A(XElement e, string n) => R(e.Element(n))?.Value ?? "";
        body = Reply(op.Name.LocalName, Handle(op.Name.LocalName, op, R, A));
    }
    catch (Fault f)
    {
        status = 500;
        body = new XDocument(new XElement(soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", soap),
            new XElement(soap + "Body", new XElement(soap + "Fault", new XElement("faultcode", f.Message), new XElement("faultstring", f.Message))))).ToString();
    }
    Console.WriteLine($"{DateTime.Now:T} {ctx.Request.Headers["SOAPAction"]} -> {status}");
    var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + body);
    ctx.Response.StatusCode = status;
    ctx.Response.ContentType = "text/xml; charset=utf-8";
    ctx.Response.ContentLength64 = bytes.Length;
    ctx.Response.OutputStream.Write(bytes);
    ctx.Response.Close();
}

string Reply(string op, XElement ret) => new XDocument(new XElement(soap + "Envelope",
    new XAttribute(XNamespace.Xmlns + "soap", soap), new XAttribute(XNamespace.Xmlns + "soapenc", enc), new XAttribute(XNamespace.Xmlns + "tns", tns),
    new XAttribute(XNamespace.Xmlns + "xsi", xsi), new XAttribute(XNamespace.Xmlns + "xsd", xsd),
    new XElement(soap + "Body", new XAttribute(soap + "encodingStyle", enc.NamespaceName), new XElement(tns + (op + "Response"), ret)))).ToString(SaveOptions.DisableFormatting);

XElement Handle(string op, XElement o, Func<XElement, XElement> R, Func<XElement, string, string> A)
{
    if (op == "adeLogin")
    {
        if (!accounts.TryGetValue(A(o, "user_name"), out var pw) || pw != A(o, "user_password")) throw new Fault("err_user_incorrect_username_or_password");
        var s = Convert.ToHexString(Guid.NewGuid().ToByteArray()).ToLowerInvariant();
        sessions[s] = A(o, "user_name");
        return Obj("return", "Session", S("session", s));
    }
    var ses = A(o, "session");
    if (!sessions.TryGetValue(ses, out var user)) throw new Fault("err_sess_not_found");
    Cons Mine(long id, bool inBox) => consigns.TryGetValue(id, out var c) && c.User == user && (c.Pickup == 0) == inBox ? c : throw new Fault("err_cons_not_found");
    long Id() => long.Parse(A(o, "id"));
    switch (op)
    {
        case "adeLogout": sessions.Remove(ses); return Obj("return", "Session", S("session", ses));
        // Every service is reported as allowed for any account, whereas the courier's service
        // answers with what the logged-in account may use.
        case "adeServices_GetAllowed": return Obj("return", "ServicesAllowed", Srv(services.ToDictionary(s => s, s => "1")));
        case "adeServices_GetMaxCOD": return Obj("return", "CODMax", new XElement("max_cod", T("float"), MaxCod.ToString(inv)));
        case "adeServices_GetMaxParcelWeights": return Obj("return", "WeightMax", new XElement("weight_max", T("float"), MaxWeight.ToString(inv)));
        case "adeZip_GetCity":
            // The city is taken only from consignments inserted earlier in this run with the same
            // country and zipcode, so an unseen zipcode gives err_zipcode_not_found. The courier's
            // service looks codes up in its own postal data.
            var city = consigns.Values.LastOrDefault(c => c.F["rcountry"] == A(o, "country") && c.F["rzipcode"] == A(o, "zipcode"))?.F["rcity"] ?? throw new Fault("err_zipcode_not_found");
            return Obj("return", "City", S("city", city));
        case "adePreparingBox_Insert":
            var c = Check(R(o.Element("consign_prep_data")), R);
            c.User = user; c.Id = ++nextId;
            // Parcel numbers are built here rather than taken from the courier's ranges: a
            // nine-digit consignment id, a two-digit parcel index and the digit sum modulo 10. For
            // example, id 123 with parcel 1 gives 00000012301 and check digit 7, so the number is
            // 000000123017.
            for (int i = 0; i < c.Parcels.Count; i++) { var n = $"{c.Id:D9}{i + 1:D2}"; c.Parcels[i].Number = n + n.Sum(ch => ch - '0') % 10; }
            consigns[c.Id] = c;
            return Obj("return", "ConsignID", L("id", c.Id));
        case "adePreparingBox_GetConsign":
            var g = Mine(Id(), true);
            return Obj("return", "Consign", g.F.Select(f => S(f.Key, f.Value)).Concat(new object[] { new XElement("quantity", T("int"), g.Parcels.Count),
                S("weight", g.Parcels.Sum(p => p.Weight).ToString(inv)), Srv(g.Srv), S("srv_ade", g.Ade),
                new XElement("parcels", new XAttribute(xsi + "type", "soapenc:Array"), new XAttribute(enc + "arrayType", $"tns:Parcel[{g.Parcels.Count}]"),
                    g.Parcels.Select(p => Obj("item", "Parcel", S("reference", p.Reference), S("weight", p.Weight.ToString(inv)), S("number", p.Number)))) }).ToArray());
        case "adePreparingBox_DeleteConsign": consigns.Remove(Mine(Id(), true).Id); return Obj("return", "ConsignID", L("id", Id()));
        case "adePreparingBox_GetConsignLabels":
            var l = Mine(Id(), true);
            // Labels are a one-page text PDF of the consignment fields, with no barcodes. The mode
            // is only printed here, while the courier's service uses it to choose the label
            // layout.
            var lines = new List<string> { $"Parcel label ({A(o, "mode")})", $"Consignment {l.Id}   date {l.F["date"]}", "Receiver:", $"{l.F["rname1"]} {l.F["rname2"]} {l.F["rname3"]}",
                l.F["rstreet"], $"{l.F["rcountry"]}-{l.F["rzipcode"]} {l.F["rcity"]}", $"phone {l.F["rphone"]}  contact {l.F["rcontact"]}",
                $"services: {l.Ade}" + (l.Srv["cod"] == "1" ? $"  COD {l.Srv["cod_amount"]}" : ""), $"references: {l.F["references"]}", $"notes: {l.F["notes"]}" };
            lines.AddRange(l.Parcels.Select((p, i) => $"parcel {i + 1}/{l.Parcels.Count}: {p.Number}  {p.Weight.ToString(inv)} kg  {p.Reference}"));
            return Obj("return", "DocLabels", S("labels", Convert.ToBase64String(Pdf(lines))));
        case "adePickup_Create":
            var ids = R(o.Element("consigns_ids"))?.Elements().Select(x => long.Parse(R(x).Value)).ToList() ?? new List<long>();
            if (ids.Count == 0) throw new Fault("err_pickup_no_consigns");
            var pk = new Pick { Id = ++nextId, User = user, Desc = A(o, "desc"), Created = DateTime.Now, Consigns = ids.Select(i => Mine(i, true)).ToList() };
            pk.Consigns.ForEach(x => x.Pickup = pk.Id);
            pickups[pk.Id] = pk;
            return Obj("return", "PickupID", L("id", pk.Id));
        case "adePickup_GetReceipt":
            var r = pickups.TryGetValue(Id(), out var q) && q.User == user ? q : throw new Fault("err_pickup_not_found");
            var rl = new List<string> { $"Pickup receipt ({A(o, "mode")})", $"Pickup {r.Id}   created {r.Created:yyyy-MM-dd HH:mm}   {r.Desc}", $"sender account: {user}",
                $"consignments: {r.Consigns.Count}   parcels: {r.Consigns.Sum(x => x.Parcels.Count)}   weight: {r.Consigns.Sum(x => x.Parcels.Sum(p => p.Weight)).ToString(inv)} kg" };
            foreach (var x in r.Consigns)
                rl.Add($"{x.Id}  {x.F["rname1"]}, {x.F["rzipcode"]} {x.F["rcity"]}  {string.Join(" ", x.Parcels.Select(p => p.Number))}");
            return Obj("return", "DocReceipt", S("receipt", Convert.ToBase64String(Pdf(rl))));
    }
    throw new Fault("err_operation_not_supported");
}

Cons Check(XElement e, Func<XElement, XElement> R)
{
    string V(XElement x, string n) => R(x?.Element(n))?.Value?.Trim() ?? "";
    var c = new Cons();
    foreach (var n in new[] { "rname1", "rname2", "rname3", "rcountry", "rzipcode", "rcity", "rstreet", "rphone", "rcontact", "references", "notes", "date" }) c.F[n] = V(e, n);
    var sb = R(e.Element("srv_bool"));
    foreach (var n in services.Append("cod_amount")) c.Srv[n] = V(sb, n) is "" && n != "cod_amount" ? "0" : V(sb, n);
    if (c.F["rname1"] == "") throw new Fault("err_cons_receiver_name1_empty");
    if (c.F["rcountry"] == "") throw new Fault("err_cons_receiver_country_empty");
    if (c.F["rcountry"].Length != 2 || !c.F["rcountry"].All(char.IsAsciiLetterUpper)) throw new Fault("err_cons_receiver_country_code_is_invalid");
    if (c.F["rzipcode"] == "") throw new Fault("err_cons_receiver_zipcode_empty");
    if (c.F["rcountry"] == "PL" && !PlZip(c.F["rzipcode"])) throw new Fault("err_cons_receiver_zipcode_format_is_invalid");
    if (c.F["rcity"] == "") throw new Fault("err_cons_receiver_city_empty");
    if (c.F["rstreet"] == "") throw new Fault("err_cons_receiver_street_empty");
    if (!DateTime.TryParseExact(c.F["date"], new[] { "yyyy-MM-dd", "dd.MM.yyyy", "d.M.yyyy", "M/d/yyyy", "MM/dd/yyyy", "dd/MM/yyyy" }, inv, DateTimeStyles.None, out _)) throw new Fault("err_date_is_invalid");
    foreach (var p in R(e.Element("parcels"))?.Elements().Select(R) ?? Enumerable.Empty<XElement>())
    {
        if (!decimal.TryParse(V(p, "weight").Replace(',', '.'), NumberStyles.Number, inv, out var w)) throw new Fault("err_cons_weight_is_not_a_number");
        if (w < 0.01m) throw new Fault("err_cons_weight_is_less_than_zero");
        if (w > MaxWeight) throw new Fault("err_cons_weight_of_parcel_is_to_large");
        c.Parcels.Add(new Parc { Reference = V(p, "reference"), Weight = w });
    }
    if (c.Parcels.Count == 0) throw new Fault("err_cons_number_of_parcels_is_incorrect");
    if (c.F["rcountry"] != "PL" && services.Any(s => s != "exw" && c.Srv[s] == "1")) throw new Fault("err_cons_srv_for_countries_other_than_pl_are_not_available");
    if (c.Srv["cod"] == "1")
    {
        if (!decimal.TryParse(c.Srv["cod_amount"].Replace(',', '.'), NumberStyles.Number, inv, out var a) || a <= 0) throw new Fault("err_cons_srv_amount_of_cod_is_incorrect");
        if (a > MaxCod) throw new Fault("err_cons_srv_amount_of_cod_is_too_large");
        c.Srv["cod_amount"] = a.ToString(inv);
    }
    if (!PlZip(c.F["rzipcode"]))
        foreach (var (s, code) in new[] { ("s10", "10"), ("s12", "12"), ("sat", "sat") })
            if (c.Srv[s] == "1") throw new Fault($"err_cons_srv_{code}_unavailable_for_given_country_and_postal_code");
    c.Ade = string.Join(",", services.Where(s => c.Srv[s] == "1").Select(s => s.ToUpperInvariant()));
    return c;
}

bool PlZip(string z) => z.Length == 6 && z[2] == '-' && z.Remove(2, 1).All(char.IsAsciiDigit);
XAttribute T(string t) => new XAttribute(xsi + "type", "xsd:" + t);
XElement S(string n, string v) => new XElement(n, T("string"), v);
XElement L(string n, long v) => new XElement(n, T("long"), v);
XElement Obj(string n, string type, params object[] c) => new XElement(n, new XAttribute(xsi + "type", "tns:" + type), c);
XElement Srv(Dictionary<string, string> v) => Obj("srv_bool", "ServicesBool", services.Select(s => new XElement(s, T("byte"), v[s])),
    v.TryGetValue("cod_amount", out var a) ? S("cod_amount", a) : null);

static byte[] Pdf(IEnumerable<string> lines)
{
    string Esc(string s) => new string(s.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD)
        .Where(ch => ch < 128 && CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
    var text = "BT /F1 11 Tf 40 800 Td 15 TL\n" + string.Concat(lines.Select(l => $"({Esc(l)}) Tj T*\n")) + "ET";
    var objs = new[] { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
        "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 4 0 R >> >> /Contents 5 0 R >>",
        "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>", $"<< /Length {text.Length} >>\nstream\n{text}\nendstream" };
    var pdf = new StringBuilder("%PDF-1.4\n");
    var offs = new List<int>();
    for (int i = 0; i < objs.Length; i++) { offs.Add(pdf.Length); pdf.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
    var xref = pdf.Length;
    pdf.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n").Append(string.Concat(offs.Select(o => $"{o:D10} 00000 n \n")));
    pdf.Append($"trailer\n<< /Size {objs.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
    return Encoding.ASCII.GetBytes(pdf.ToString());
}

class Fault(string code) : Exception(code);
class Parc { public string Reference, Number; public decimal Weight; }
class Cons { public long Id, Pickup; public string User, Ade; public Dictionary<string, string> F = new(), Srv = new(); public List<Parc> Parcels = new(); }
class Pick { public long Id; public string User, Desc; public DateTime Created; public List<Cons> Consigns; }
