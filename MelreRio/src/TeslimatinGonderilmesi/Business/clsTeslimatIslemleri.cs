/*
 * Assembles a delivery from a local fiche and posts it as JSON to the TeslimatGonderimIzni link
 * with action 3. TeslimatCek looks up the customer code from the fiche header, takes the order
 * number and date from the caller, and turns each joined line row into a Line. TeslimatGonder
 * serializes that result, blocks on the HTTP call and returns the parsed ReturnMessage without
 * touching the database.
 */
using MyLibrary;
using Newtonsoft.Json;
using MelreRio.TeslimatinGonderilmesi.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace MelreRio.TeslimatinGonderilmesi.Business
{
    public class clsTeslimatIslemleri
    {
        private static readonly Lazy<clsTeslimatIslemleri> lazy = new Lazy<clsTeslimatIslemleri>(() => { return new clsTeslimatIslemleri(); });
        public static clsTeslimatIslemleri Instance { get { return lazy.Value; } }
        public clsTeslimatIslemleri()
        {

        }
        /// <summary>
        /// ficheNo and date come from the arguments, not from the fiche header; only the customer
        /// code is read from the header with ID.
        /// </summary>
        private Teslimat TeslimatCek(string cnn, string frmNo, int ID, string siparisNo, DateTime tarih)
        {
            string customerCode = MyExtension._ToString(MyConnect.Instance.ExecuteScalar(cnn, $"SELECT CR.KODU FROM LANRERO_{frmNo}_FBASLIK AS FB LEFT OUTER JOIN LANRERO_{frmNo}_CARILER AS CR ON FB.CARI_ID = CR.ID WHERE FB.ID = {ID}"));
            Teslimat teslim = new Teslimat()
            {
                ficheNo = siparisNo,
                date = tarih.ToString("yyyyMMdd"),
                customerCode = customerCode,
                lines = new List<Line>()
            };
            // Lot records join by line ID, so a line with two lots yields two result rows and two
            // Line entries, each with its own rbslot and rbsqty but the same order-line quantity.
            // A line with no lot still yields one row, with null lot columns.
            foreach (DataRow fr in MyConnect.Instance.ExecuteReader(cnn, $"SELECT " +
                $"AM.LOGO_KODU, " +   //0
                $"FSS.SAP_AcikMiktar, " + //1
                $"SAP_AcikSiparisMiktari, " + //2
                $"SAP_AltTol, " + //3
                $"SAP_UstTol, " + //4
                $"SAP_HazirEdimTarihi, " + //5
                $"FSS.MIKTAR, " + //6
                $"ST.LOT_NO, " + //7
                $"ST.MIKTAR, " + //8
                $"FSS.SAP_RefBelge, " + //9
                $"FSS.SAP_RefBelgeKalemi, " + //10
                $"ST.ACIKLAMA, " + //11
                $"TM.KODU, " +  //12
                $"MB.KODU, " +  //13
                $"FSS.SAP_UretimYeriKodu, " + //14
                $"FSS.SAP_RowID " + //15
                $"FROM LANRERO_{frmNo}_FSATIR AS FS LEFT OUTER JOIN " +
                $"LANRERO_AMBARLAR AS AM ON FS.AMBAR_ID = AM.ID LEFT OUTER JOIN " +
                $"LANRERO_{frmNo}_SERILOT AS ST ON FS.ID = ST.SATIR_ID LEFT OUTER JOIN " +
                $"LANRERO_{frmNo}_SIPARIS_S AS FSS ON FS.SIPARIS_SATIR_ID = FSS.ID LEFT OUTER JOIN " +
                $"LANRERO_{frmNo}_MALZEME AS TM ON FS.ITEM_ID = TM.ID LEFT OUTER JOIN " +
                $"LANRERO_{frmNo}_MALZEME_BIRIMI AS MB ON FS.BIRIM_ID = MB.ID " +
                $"WHERE FS.BASLIK_ID={ID}").Rows)
            {
                // musUrunCode is always sent empty. Tolerances and quantities are int properties,
                // so they go through _ToIntegerR rather than a decimal conversion.
                teslim.lines.Add(new Line()
                {
                    depotCode = MyExtension._ToString(fr[0]),
                    acikMiktar = MyExtension._ToIntegerR(fr[1]),
                    acikSiparisMiktari = MyExtension._ToIntegerR(fr[2]),
                    altTol = MyExtension._ToIntegerR(fr[3]),
                    ustTol = MyExtension._ToIntegerR(fr[4]),
                    hazirEdimTarihi = MyExtension._ToDateTimeR(fr[5]).ToString("yyyyMMdd"),
                    musUrunCode = "",
                    quantity = MyExtension._ToIntegerR(fr[6]),
                    rbslot = MyExtension._ToString(fr[7]),
                    rbsqty = MyExtension._ToIntegerR(fr[8]),
                    refBelge = MyExtension._ToString(fr[9]),
                    refBelgeKalemi = MyExtension._ToIntegerR(fr[10]),
                    rowID = MyExtension._ToIntegerR(fr[11]),
                    stockCode = MyExtension._ToString(fr[12]).PadLeft(18, '0'),
                    unitCode = MyExtension._ToString(fr[13]),
                    uretimYeriKodu = MyExtension._ToString(fr[14]),
                    ustkalemref = MyExtension._ToIntegerR(fr[15])
                });
            }
            return teslim;

        }

        public ReturnMessage TeslimatGonder(string cnn, string frmNo, int ID, string siparisNo, DateTime tarih)
        {
            // TeslimatCek runs first; if its queries throw, nothing is sent.
            string _jsonData = JsonConvert.SerializeObject(TeslimatCek(cnn, frmNo, ID, siparisNo, tarih));
            var content = new StringContent(_jsonData, Encoding.UTF8, "application/json");
            // Uses the same link as TeslimatSevkOnaylimi in TeslimatIslemi, with the action fixed
            // at 3 instead of being taken from a TeslimatTipi.
            Task<string> yanit = Task.Run(() => Http_Crud.DataGonderimi(new Uri(clsSAPGenel.Instance.BaseLink(clsSAPGenel.LinkBilgisi.TeslimatGonderimIzni) + "&action=3"), content, new Dictionary<string, string>()));
            yanit.Wait();
            return JsonConvert.DeserializeObject<ReturnMessage>(yanit.Result);
        }
        
    }
}
