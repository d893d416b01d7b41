/*
 * Builds endpoint URLs for a remote system and sends authenticated HTTP requests to them.
 * clsSAPGenel picks a base address from the selected environment, which an app setting can
 * override, then appends one of a fixed set of endpoint paths. Callers pass the resulting string
 * as a Uri to Http_Crud. Each Http_Crud method creates its own HttpClient, copies the caller's
 * dictionary into request headers, attaches a Basic authorization header and awaits one GET or
 * POST.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace MelreRio
{
    public class clsSAPGenel
    {
        public enum SistemSecimi
        {
            drdSystem,
            drqSystem,
            drpSystem

        }

        public enum LinkBilgisi { UretimSiparisCekimi, UretimBilgisininSapGonderimi, SayimBilgisininSapGonderimi, TeslimatGonderimIzni, TransferGonderimi }

        /// <summary>
        /// Shares one lazily created instance. Lazy&lt;T&gt; in its default mode runs the
        /// constructor at most once, even under concurrent first access. The constructor is public,
        /// so separately created instances carry their own SecilenSistem.
        /// </summary>
        public static clsSAPGenel Instance { get { return lazy.Value; } }

        private static Lazy<clsSAPGenel> lazy = new Lazy<clsSAPGenel>(() => { return new clsSAPGenel(); });

        public clsSAPGenel()
        {
        }

        /// <summary>
        /// Defaults to drdSystem, the enum's zero value, until it is set; BaseLink reads it on
        /// every call.
        /// </summary>
        public SistemSecimi SecilenSistem { get; set; }

        /// <summary>
        /// Static, so one value is shared by every instance, unlike SecilenSistem.
        /// </summary>
        public static string MyConnect { get; set; }
        public static string FirmaNo { get; set; }

        private string BaseUrl(SistemSecimi sistemSecimi)
        {
            string link = string.Empty;
            switch (sistemSecimi)
            {
                case SistemSecimi.drdSystem:
                    link = "http://sap-dev.example:8061/";
                    break;
                case SistemSecimi.drqSystem:
                    link = "http://10.10.11.231:8000/";
                    break;
                case SistemSecimi.drpSystem:
                    link = "http://sap-prod.example:8061/";
                    break;
            }
            // The setting key uses the enum name, so drqSystem looks up "SAP_drqSystem". When that
            // setting is absent, the hard-coded address is returned. An undefined enum value
            // yields the setting or an empty string.
            return System.Configuration.ConfigurationManager.AppSettings["SAP_" + sistemSecimi] ?? link;
        }


        public string BaseLink(LinkBilgisi linkBilgisi)
        {
            string baseLink = BaseUrl(SecilenSistem);
            // An unlisted LinkBilgisi value falls to default and returns the bare base address
            // with no path or query.
            switch (linkBilgisi)
            {
                case LinkBilgisi.UretimSiparisCekimi:
                    baseLink += "/sap/bc/zromsis_api/zprodorders?sap-client=500";
                    break;

                case LinkBilgisi.UretimBilgisininSapGonderimi:
                    baseLink += "/sap/bc/zromsis_api/zprodgoodsr?sap-client=500";

                    break;
                    case LinkBilgisi.SayimBilgisininSapGonderimi:
                    baseLink += "/sap/bc/zromsis_api/zinventory?sap-client=500";
                    break;
                  
                case LinkBilgisi.TeslimatGonderimIzni:
                    baseLink += "/sap/bc/zromsis_api/zdelivery?sap-client=500";
                    break;
                case LinkBilgisi.TransferGonderimi:
                    baseLink += "/sap/bc/zromsis_api/ztransfers?sap-client=500";
                    break;
                default:
                    break;
            }
            return baseLink;
        }
    }

    /// <summary>
    /// Carries a type code and a text in MTYPE/MESSAGE; clsSapLotBilgisi repeats these same two
    /// property names.
    /// </summary>
    public class ReturnMessage
    {
        public string MTYPE { get; set; }
        public string MESSAGE { get; set; }
    }

    public class Http_Crud
    {
        public static async Task<HttpResponseMessage> GetURI(Uri u, Dictionary<string, string> veri)
        {
            using (var Client = new HttpClient())
            {
                foreach (var par in veri)
                {
                    // A null dictionary throws here, and Add throws for header names reserved for
                    // content headers, such as Content-Type.
                    Client.DefaultRequestHeaders.Add(par.Key, par.Value);
                }
                // Assigned after the loop, so it replaces any Authorization entry the dictionary
                // supplied.
                Client.DefaultRequestHeaders.Authorization = Auth();
                // GetAsync buffers the body before returning, so the response stays readable after
                // the client is disposed.
                return await Client.GetAsync(u);
            }
        }


        public static async Task<string> DataGonderimi(Uri u, HttpContent c, Dictionary<string, string> veri)
        {
            using (var Client = new HttpClient())
            {
                foreach (var par in veri)
                {
                    Client.DefaultRequestHeaders.Add(par.Key, par.Value);
                }

                Client.DefaultRequestHeaders.Authorization = Auth();

                HttpResponseMessage rs = await Client.PostAsync(u, c);
                // The body is read whatever the status code, so error replies reach the caller as
                // text rather than as exceptions.
                return await rs.Content.ReadAsStringAsync();
            }
        }

        public static async Task<HttpResponseMessage> SendURI(Uri u, Dictionary<string, string> veri, string body, bool tokenKaldir = false)
        {
            using (HttpClient client = new HttpClient())
            {
                var msg = new HttpRequestMessage(HttpMethod.Post, u);


                foreach (var par in veri)
                {
                    msg.Headers.Add(par.Key, par.Value);
                }

                // Passing tokenKaldir as true sends the request without the Basic header.
                if (!tokenKaldir)
                {
                    msg.Headers.Authorization = Auth();
                }

                msg.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                // The body must already be serialized JSON; a null body makes StringContent throw.
                msg.Content = new StringContent(body, Encoding.UTF8, "application/json");

                return await client.SendAsync(msg);
            }
        }
        private static AuthenticationHeaderValue Auth()
        {
            //user:password eğer yanlış girilirse 401 hatası verir.
            string kullaniciAdi = "<KULLANICI_ADI>";
            string kullaniciSifre = "<KULLANICI_SIFRE>";         
            string credentials = String.Format("{0}:{1}", kullaniciAdi, kullaniciSifre);
            // ASCII encoding turns any non-ASCII character into '?', which changes the credentials
            // sent. For example, "a:b" encodes to YTpi, giving the header "Basic YTpi".
            byte[] byteArray = Encoding.ASCII.GetBytes(credentials);

            return new AuthenticationHeaderValue("Basic", Convert.ToBase64String(byteArray));
        }
    }
}
