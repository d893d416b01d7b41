/*
 * Builds a warehouse transfer from a local fiche and posts it as JSON to the TransferGonderimi
 * link. SayimCek first deletes the fiche's zero-quantity lines, then reads the header with its two
 * depots. It turns each type-51 line into a TransferR whose C_ and G_ sides share item, unit, lot,
 * quantity and document data and differ only in depot. TeslimatGonder calls it, blocks on the HTTP
 * call and returns the parsed ReturnMessage.
 */
using MyLibrary;
using Newtonsoft.Json;
using MelreRio.TransferIslemi.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelreRio.TransferIslemi.Business
{
    public class clsTransferIslemleri
    {
        private static readonly Lazy<clsTransferIslemleri> lazy = new Lazy<clsTransferIslemleri>(() => { return new clsTransferIslemleri(); });
        public static clsTransferIslemleri Instance { get { return lazy.Value; } }
        public clsTransferIslemleri()
        {

        }
        public TransferH SayimCek(string _cnn, string firmaNo, int ID)
        {
            // The delete is permanent and runs on every call, before anything is read or sent, so
            // the zero-quantity lines stay removed even when the send fails.
            var dgm = MyConnect.Instance.ExecuteReader(_cnn, $"DELETE FROM LANRERO_{firmaNo}_FSATIR WHERE MIKTAR = 0 AND BASLIK_ID = {ID}");
            var dgmResult = MyConnect.Instance.ExecuteReader(_cnn, $"SELECT FIS_NO, TARIH, CA.LOGO_KODU, GA.LOGO_KODU FROM LANRERO_{firmaNo}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_AMBARLAR AS CA ON CA.ID = FB.AMBAR_ID1 LEFT OUTER JOIN LANRERO_AMBARLAR AS GA ON GA.ID = FB.AMBAR_ID2 WHERE FB.ID = {ID}");

            // Reads Rows[0] directly, so a missing header makes this throw. MaliYil is the year
            // part of the same TARIH value that gives Date.
            TransferH transferNesnesi = new TransferH()
            {
                Date = MyExtension._ToDateTimeR(dgmResult.Rows[0][1]).ToString("yyyyMMdd"),
                FicheNo = MyExtension._ToString(dgmResult.Rows[0][0]),
                FicheType1 = "311",
                FicheType2 = "E",
                MaliYil = MyExtension._ToDateTimeR(dgmResult.Rows[0][1]).Year,
                Lines = new List<TransferR>()
            };
            // sayac numbers lines in steps of ten: the first gets 10, the second 20, and so on,
            // independent of database IDs.
            int sayac = 1;
            foreach (DataRow row in   MyConnect.Instance.ExecuteReader(_cnn, $"SELECT TM.KODU, MB.KODU, ST.LOT_NO, ST.MIKTAR, FS.SAP_DocumentNo, FS.SAP_RowID  FROM LANRERO_{firmaNo}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{firmaNo}_SERILOT AS ST ON FS.ID = ST.SATIR_ID LEFT OUTER JOIN LANRERO_{firmaNo}_MALZEME AS TM ON FS.ITEM_ID = TM.ID LEFT OUTER JOIN LANRERO_{firmaNo}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID WHERE FS.BASLIK_ID = {ID} AND FS.TURU = 51").Rows)
            {
                // C_DepotNo comes from AMBAR_ID1 and G_DepotNo from AMBAR_ID2; every other C_
                // field is copied to its G_ twin.
                transferNesnesi.Lines.Add(new TransferR()
                {
                    C_DepotNo = MyExtension._ToString(dgmResult.Rows[0][2]),
                    G_DepotNo = MyExtension._ToString(dgmResult.Rows[0][3]),
                    C_DocumentNo = MyExtension._ToString(row[4]),
                    C_RowID = MyExtension._ToIntegerR(row[5]),
                    FicheNoItem = (sayac++) * 10,
                    G_DocumentNo = MyExtension._ToString(row[4]),
                    G_RowID = MyExtension._ToIntegerR(row[5]),
                    C_StockCode = MyExtension._ToString(row[0]).PadLeft(18, '0'),
                    G_StockCode = MyExtension._ToString(row[0]).PadLeft(18, '0'),
                    C_LotNo = MyExtension._ToString(row[2]),
                    G_LotNo = MyExtension._ToString(row[2]),
                    C_Quantity = MyExtension._ToDecimalR(row[3]),
                    G_Quantity = MyExtension._ToDecimalR(row[3]),
                    C_Unit = MyExtension._ToString(row[1]),
                    G_Unit = MyExtension._ToString(row[1])
                });
            }
            // One line with an empty C_DocumentNo clears FicheType2 for the whole fiche; with no
            // lines it stays "E".
            if (transferNesnesi.Lines.Count(x => x.C_DocumentNo == string.Empty) > 0)
            {
                transferNesnesi.FicheType2 = "";
            }
            return transferNesnesi;
        }
        public ReturnMessage TeslimatGonder(string _cnn, string firmaNo, int ID)
        {
            string _jsonData = JsonConvert.SerializeObject(SayimCek(_cnn, firmaNo, ID));
            var content = new StringContent(_jsonData, Encoding.UTF8, "application/json");
            Task<string> yanit = Task.Run(() => Http_Crud.DataGonderimi(new Uri(clsSAPGenel.Instance.BaseLink(clsSAPGenel.LinkBilgisi.TransferGonderimi)), content, new Dictionary<string, string>()));
            yanit.Wait();
            return JsonConvert.DeserializeObject<ReturnMessage>(yanit.Result);
        }
    }
}
