// Stand-in for SAP: the /sap/bc/zromsis_api/<name>?sap-client=500 endpoints MelreRio posts to (zdelivery with
// &action=, zinventory, ztransfers, zprodgoodsr, zprodorders). It is not SAP: it listens on 127.0.0.1 only, keeps
// each posted document as one JSON file (post_<n>_<endpoint>[_<action>].json) in its data folder and answers
// ReturnMessage JSON computed from the document; zprodorders answers the orders kept in <data folder>/zprodorders.json.
// A Basic Authorization header must be present; its value is not checked.
// Usage: Sap.exe <port> <data folder>
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Sap
{
    public static class Program
    {
        private static readonly string[] uclar = { "zdelivery", "zinventory", "ztransfers", "zprodgoodsr", "zprodorders" };
        private static string klasor;
        private static int sayac;

        private static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Kullanım: Sap.exe <port> <veri klasörü>");
                return 2;
            }
            Baslat(port, args[1]).Join();
            return 0;
        }

        /// <summary>
        /// Listens on 127.0.0.1:port on a background thread (the returned one), keeping the posts in klasorYolu.
        /// </summary>
        public static Thread Baslat(int port, string klasorYolu)
        {
            klasor = Directory.CreateDirectory(klasorYolu).FullName;
            sayac = Directory.GetFiles(klasor, "post_*.json").Length;
            HttpListener dinleyici = new HttpListener();
            dinleyici.Prefixes.Add($"http://127.0.0.1:{port}/");
            dinleyici.Start();
            Console.WriteLine($"SAP stand-in: http://127.0.0.1:{port}/sap/bc/zromsis_api/ , data folder {klasor}");
            Thread dongu = new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext ctx = dinleyici.GetContext();
                    try { Cevapla(ctx.Request, ctx.Response); }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine(ex.Message);
                        try { Yaz(ctx.Response, 500, Mesaj("E", ex.Message).ToString()); }
                        catch (Exception) { ctx.Response.Abort(); }
                    }
                }
            }) { IsBackground = true };
            dongu.Start();
            return dongu;
        }

        private static void Cevapla(HttpListenerRequest istek, HttpListenerResponse cevap)
        {
            // BaseLink joins the base address and the path with a double slash; both forms are accepted.
            string[] yol = istek.Url.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            string uc = yol.Length == 4 && string.Join("/", yol, 0, 3) == "sap/bc/zromsis_api" ? yol[3] : null;
            if (!uclar.Contains(uc)) { Yaz(cevap, 404, Mesaj("E", "Bilinmeyen adres: " + istek.Url.AbsolutePath).ToString()); return; }
            string yetki = istek.Headers["Authorization"];
            if (yetki == null || !yetki.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                cevap.AddHeader("WWW-Authenticate", "Basic realm=\"SAP\"");
                Yaz(cevap, 401, "");
                return;
            }
            if (uc == "zprodorders")
            {
                string siparisler = Path.Combine(klasor, "zprodorders.json");
                Yaz(cevap, 200, File.Exists(siparisler) ? File.ReadAllText(siparisler) : "[]");
                return;
            }
            if (istek.HttpMethod != "POST") { Yaz(cevap, 405, Mesaj("E", "POST bekleniyor.").ToString()); return; }

            string govde, islem = istek.QueryString["action"];
            using (StreamReader okuyucu = new StreamReader(istek.InputStream, istek.ContentEncoding ?? Encoding.UTF8))
                govde = okuyucu.ReadToEnd();
            JToken belge;
            try { belge = JToken.Parse(govde); }
            catch (JsonReaderException) { belge = null; }
            sayac++;
            File.WriteAllText(Path.Combine(klasor, $"post_{sayac:D6}_{uc}{(islem == null ? "" : "_" + islem)}.json"),
                new JObject { ["endpoint"] = uc, ["action"] = islem, ["document"] = belge ?? (JToken)govde }.ToString());

            if (uc == "zprodgoodsr")
            {
                // One answer per posted order (LOGID, AUFNR), as a list.
                JArray cevaplar = new JArray();
                foreach (JToken uretim in belge is JArray liste ? liste.ToArray() : new[] { belge })
                {
                    JObject satir = Denetle(uretim, islem, uc);
                    satir.AddFirst(new JProperty("AUFNR", (uretim as JObject)?["AUFNR"]));
                    satir.AddFirst(new JProperty("LOGID", (uretim as JObject)?["LOGID"]));
                    cevaplar.Add(satir);
                }
                Yaz(cevap, 200, cevaplar.ToString());
            }
            else Yaz(cevap, 200, Denetle(belge, islem, uc).ToString());
        }

        /// <summary>
        /// "S" naming the fiche number when the document has one (ficheNo/FICHENO/FicheNo or AUFNR) and, where it has
        /// lines, at least one line with a stock code and a quantity above zero; "E" with the reason otherwise.
        /// </summary>
        private static JObject Denetle(JToken belge, string islem, string uc)
        {
            if (!(belge is JObject nesne)) return Mesaj("E", belge == null ? "Belge JSON değil." : "Belge bir JSON nesnesi değil.");
            if (uc == "zdelivery" && string.IsNullOrEmpty(islem)) return Mesaj("E", "action belirtilmemiş.");
            string fisNo = (nesne.GetValue("ficheNo", StringComparison.OrdinalIgnoreCase) ?? nesne["AUFNR"])?.ToString();
            if (string.IsNullOrWhiteSpace(fisNo)) return Mesaj("E", "Fiş numarası yok.");
            JToken satirlar = nesne.GetValue("lines", StringComparison.OrdinalIgnoreCase);
            if (satirlar != null && !(satirlar is JArray dizi && dizi.Children<JObject>().Any(SatirTamam)))
                return Mesaj("E", fisNo + " nolu belgede stok kodu ve miktarı olan satır yok.");
            return Mesaj("S", fisNo + " nolu belge kaydedildi.");
        }

        private static bool SatirTamam(JObject satir)
        {
            // MelreRio pads stock codes to 18 characters with zeros, so an all-zero code is an empty one.
            return satir.Properties().Any(p => p.Name.EndsWith("StockCode", StringComparison.OrdinalIgnoreCase) && p.Value.ToString().TrimStart('0') != "")
                && satir.Properties().Any(p => p.Name.EndsWith("Quantity", StringComparison.OrdinalIgnoreCase) && (p.Value.Type == JTokenType.Integer || p.Value.Type == JTokenType.Float) && p.Value.Value<decimal>() > 0);
        }

        private static JObject Mesaj(string tur, string mesaj) => new JObject { ["MTYPE"] = tur, ["MESSAGE"] = mesaj };

        private static void Yaz(HttpListenerResponse cevap, int durum, string metin)
        {
            byte[] veri = Encoding.UTF8.GetBytes(metin);
            cevap.StatusCode = durum;
            cevap.ContentType = "application/json; charset=utf-8";
            cevap.ContentLength64 = veri.Length;
            cevap.OutputStream.Write(veri, 0, veri.Length);
            cevap.Close();
        }
    }
}
