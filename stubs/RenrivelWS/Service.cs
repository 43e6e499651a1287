// Stand-in for the RenrivelWS REST service: answers GET {prefix}Renrivel/{method}[/{arg}] with the
// rows of data.json that the method asks for, as a JSON array; an unknown method gets 404.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace RenrivelWS
{
    public sealed class Service : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly JsonObject data;
        readonly string basePath;

        public Service(string prefix, string dataPath = null)
        {
            listener.Prefixes.Add(prefix);
            basePath = new Uri(prefix.Replace("+", "localhost").Replace("*", "localhost")).AbsolutePath;
            dataPath ??= Path.Combine(AppContext.BaseDirectory, "data.json");
            data = JsonNode.Parse(File.ReadAllText(dataPath)).AsObject();
        }

        public void Start()
        {
            listener.Start();
            Task.Run(Serve);
        }

        public void Dispose()
        {
            listener.Close();
        }

        async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        void Answer(HttpListenerContext context)
        {
            using HttpListenerResponse response = context.Response;
            string path = context.Request.Url.AbsolutePath;
            string[] parts = path.StartsWith(basePath) ? path.Substring(basePath.Length).Split('/') : new string[0];
            IEnumerable<JsonNode> rows = null;
            if (parts.Length >= 2 && parts.Length <= 3 && parts[0] == "Renrivel")
                rows = Rows(parts[1], parts.Length == 3 ? Uri.UnescapeDataString(parts[2]) : "");
            if (rows == null)
            {
                response.StatusCode = 404;
                return;
            }
            byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(rows.ToList()));
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        /// <summary>The rows a method returns for its argument, or null for an unknown method.</summary>
        IEnumerable<JsonNode> Rows(string method, string arg)
        {
            switch (method)
            {
                case "GetParkList": return Table("parks");
                case "GetPark": return Where("parks", "RID", arg);
                case "GetKaravan": return Where("caravans", "RID", arg);
                case "GetKaravanLokasyon": return Where("caravanStops", "RID", arg);
                case "GetKaravanGaleri": return Where("caravanImages", "RID", arg);
                case "GetHaberDuyuruDetay": return Where("news", "RID", arg);
                case "GetBolgeAd": return Where("regions", "RID", arg);
                case "GetSehirAd": return Where("cities", "RID", arg);
                case "GetParkResim": return Where("parkPictures", "BOLGEPARKREF", arg);
                case "GetParkKontak": return Where("parkContacts", "BOLGEPARKREF", arg);
                case "GetHaberDuyuru": return Where("news", "TUR", arg);
                case "GetDuyuruBolge":
                    return Where("news", "BOLGEPARREF", arg).Where(r => Field(r, "TUR") == "1").OrderByDescending(r => Field(r, "BASLANGICTARIH"), StringComparer.Ordinal);
                case "GetHaberDuyuruFotograf": return Where("newsPhotos", "HABERDUYURUREF", arg);
                case "GetKaravanGorsel": return Where("caravanImages", "KARAVANREF", arg);
                case "GetKaravanGorselTumu": return Table("caravanImages");
                case "GetKaravanLokasyonTumu": return Table("caravanStops");
                case "GetCevreEtik": return Table("cevreEtik");
                case "GetParkIkon":
                    return Where("parkIcons", "BOLGEPARKREF", arg).OrderBy(l => (int)l["SIRANO"])
                        .SelectMany(l => Where("icons", "RID", Field(l, "IKONREF")));
                case "GetSehir": return Table("cities").Where(r => TurkishFold(Field(r, "AD")) == TurkishFold(arg));
                case "GetIkonList":
                    return Table("parkIcons").Where(l => Where("icons", "RID", Field(l, "IKONREF"))
                        .Any(i => TurkishFold(Field(i, "AD")).Contains(TurkishFold(arg))));
                default: return null;
            }
        }

        IEnumerable<JsonNode> Table(string name)
        {
            return data[name]?.AsArray() ?? new JsonArray();
        }

        IEnumerable<JsonNode> Where(string table, string key, string value)
        {
            return Table(table).Where(r => Field(r, key) == value);
        }

        static string Field(JsonNode row, string key)
        {
            return row[key]?.ToString();
        }

        /// <summary>Lower case the Turkish way: I becomes ı and İ becomes i.</summary>
        static string TurkishFold(string text)
        {
            return (text ?? "").Replace('I', 'ı').Replace('İ', 'i').ToLowerInvariant();
        }
    }
}
