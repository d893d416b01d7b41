/*
 * Builds a stock count from the local database and posts it as JSON to an endpoint resolved
 * through clsSAPGenel. SayimGonder drives the flow: SayimCek reads the header and its lines into a
 * CountH, the result is serialized and sent synchronously, and the reply is parsed as a
 * ReturnMessage. SayildiVur marks the header row only after that reply is read, so the database
 * update follows the send and never comes before it.
 */
using MyLibrary;
using Newtonsoft.Json;
using MelreRio.SayimIslemi.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelreRio.SayimIslemi.Business
{
    public class clsSayimIslemleri
    {
        /// <summary>
        /// Instance creates one shared object on first use; Lazy&lt;T&gt; in its default mode runs
        /// the factory at most once even under concurrent access.
        /// </summary>
        private static readonly Lazy<clsSayimIslemleri> lazy = new Lazy<clsSayimIslemleri>(() => { return new clsSayimIslemleri(); });
        public static clsSayimIslemleri Instance { get { return lazy.Value; } }
        public clsSayimIslemleri()
        {

        }
        /// <summary>
        /// Reads the header by ID, then every CountR row whose BID is that ID. If the header query
        /// returns no row, FicheNo and Date stay null and the depot is an empty string; if it
        /// returns several, the last one wins.
        /// </summary>
        private CountH SayimCek(string cnn, string frmNo, int ID)
        {
            CountH sayim = new CountH()
            {
                Lines = new List<CountR>()
            };
            string deponu = "";
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(cnn, $"select FicheNo, Date_, AM.LOGO_KODU from LANRERO_{frmNo}_CountH AS FB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON FB.DepotID = AM.ID WHERE FB.ID = {ID}").Rows)
            {
                sayim.FicheNo = MyExtension._ToString(row[0]);
                sayim.Date = MyExtension._ToDateTimeR(row[1]).ToString("yyyyMMdd");
                deponu = MyExtension._ToString(row[2]);
            }
            foreach (DataRow row in MyConnect.Instance.ExecuteReader(cnn, $"select FicheNoItem, MZ.KODU, DocumentNo, RowID, Quantity, MB.KODU, LotNo, UretimSiparis, UretimKalemNo, LanreroQty from LANRERO_{frmNo}_CountR AS FS LEFT OUTER JOIN LANRERO_{frmNo}_MALZEME AS MZ ON FS.StokID = MZ.ID LEFT OUTER JOIN LANRERO_{frmNo}_MALZEME_BIRIMI AS MB ON MB.ID = FS.UnitID WHERE BID = {ID}").Rows)
            {
                // Each line repeats the header's depot code. Stock codes are left-padded with
                // zeros to 18 characters, so "12345" becomes "000000000000012345"; a code already
                // 18 or longer is unchanged.
                sayim.Lines.Add(new CountR()
                {
                    FicheNoItem = MyExtension._ToIntegerR(row[0]),
                    StockCode = MyExtension._ToString(row[1]).PadLeft(18, '0'),
                    DocumentNo = MyExtension._ToString(row[2]),
                    RowID = MyExtension._ToIntegerR(row[3]),
                    Quantity = MyExtension._ToDecimalR(row[4]),
                    Unit = MyExtension._ToString(row[5]),
                    LotNo = MyExtension._ToString(row[6]),
                    UretimSiparis = MyExtension._ToString(row[7]),
                    UretimKalemNo = MyExtension._ToIntegerR(row[8]),
                    LanreroQty = MyExtension._ToDecimalR(row[9]),
                    DepotNo = deponu
                });
            }
            return sayim;

        }
        private void SayildiVur(string cnn, string frmNo, int ID)
        {
            MyConnect.Instance.ExecuteReader(cnn, $"update LANRERO_{frmNo}_Counth set DURUMU = 2 WHERE ID = {ID}");

        }
        public ReturnMessage SayimGonder(string _cnn, string _frmNo, int _ID)
        {
            string _jsonData = JsonConvert.SerializeObject(SayimCek(_cnn, _frmNo, _ID));
            var content = new StringContent(_jsonData, Encoding.UTF8, "application/json");
            // Task.Run plus Wait makes the call blocking; if DataGonderimi throws, Wait rethrows
            // it inside an AggregateException and the status update below is never reached.
            Task<string> yanit = Task.Run(() => Http_Crud.DataGonderimi(new Uri(clsSAPGenel.Instance.BaseLink(clsSAPGenel.LinkBilgisi.SayimBilgisininSapGonderimi)), content, new Dictionary<string, string>()));
            yanit.Wait();
            var sonuc = JsonConvert.DeserializeObject<ReturnMessage>(yanit.Result);

            // The status changes only when MTYPE is "S". Any other reply leaves the count as it
            // was.
            if (sonuc.MTYPE == "S")
            {
                SayildiVur(_cnn, _frmNo, _ID);
            }
            return sonuc;
        }
    }
}
