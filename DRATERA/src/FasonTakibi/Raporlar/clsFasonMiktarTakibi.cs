/*
 * Builds the quantity report for a date range. For each record that FasonTakipleri returns, the
 * full record is loaded with FasonGetir. Its four lists are flattened, with each line tagged by
 * its list. The lines are grouped by item and unit, and each group becomes one row of summed
 * quantities.
 */
using DRATERA.FasonTakibi.Modal;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DRATERA.FasonTakibi.Raporlar
{
    /// <summary>
    /// The quantities of the subcontracting records of a date range, per record and product: sent
    /// out, returned, expected back, received, and what is still to come (expected − received).
    /// </summary>
    public class clsFasonMiktarTakibi
    {
        private static readonly Lazy<clsFasonMiktarTakibi> lazy = new Lazy<clsFasonMiktarTakibi>(() => new clsFasonMiktarTakibi());
        public static clsFasonMiktarTakibi Instance { get { return lazy.Value; } }

        public DataTable MiktarTakibi(DateTime ilk, DateTime son)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("TALEP NO");
            dt.Columns.Add("DURUMU");
            dt.Columns.Add("CARİ BİLGİSİ");
            dt.Columns.Add("ÜRÜN KODU");
            dt.Columns.Add("AÇIKLAMASI");
            dt.Columns.Add("BİRİM");
            // Only these five columns are typed double so that grid footers can sum them; the
            // first six take the default string type.
            foreach (string kolon in new[] { "GÖNDERİLEN", "İADE EDİLEN", "GELMESİ GEREKEN", "GELEN", "KALAN" }) dt.Columns.Add(kolon, typeof(double));
            foreach (DataRow kayit in clsFasonIslemler.Instance.FasonTakipleri(ilk, son).Rows)
            {
                clsFasonB fason = clsFasonIslemler.Instance.FasonGetir(kayit["ID"]._ToIntegerR());
                // The array position becomes tur and picks the column: 0 sent, 1 returned, 2
                // expected, 3 received. Changing the order moves quantities to other columns.
                var satirlar = new[] { fason.GonderilenMalzeme, fason.IadeEdilenMalzeme, fason.GelmesiGerekenMalzeme, fason.GelenUrunBilgileri }
                    .SelectMany((liste, tur) => liste.Where(x => x.ItemID > 0).Select(x => new { tur, x }));
                // Grouped by item and unit, so one item recorded in two units gives two rows. Code
                // and description come from the group's first line.
                foreach (var urun in satirlar.GroupBy(s => new { s.x.ItemID, s.x.Birim }))
                {
                    double[] miktar = new double[4];
                    foreach (var s in urun) miktar[s.tur] += s.x.Miktar;
                    // KALAN is expected minus received; for example, 100 expected and lines of 40
                    // and 20 received give 40. Sent and returned quantities do not enter KALAN.
                    dt.Rows.Add(kayit["TALEP NO"], kayit["DURUMU"], kayit["CARİ BİLGİSİ"], urun.First().x.Kodu, urun.First().x.Aciklamasi, urun.Key.Birim,
                        miktar[0], miktar[1], miktar[2], miktar[3], miktar[2] - miktar[3]);
                }
            }
            return dt;
        }
    }
}
