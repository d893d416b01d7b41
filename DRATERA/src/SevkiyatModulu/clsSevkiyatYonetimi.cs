using System;
using System.Data;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// Shipment slips of the firm: LANRERO_firm_SEVKIYAT_B with its order lines (SEVKIYAT_S) and
    /// the lots read on them (SEVKIYAT_LOTLARI).
    /// </summary>
    public class clsSevkiyatYonetimi
    {
        static Lazy<clsSevkiyatYonetimi> lazy = new Lazy<clsSevkiyatYonetimi>(() => new clsSevkiyatYonetimi());
        public static clsSevkiyatYonetimi Instance { get { return lazy.Value; } }

        /// <summary>
        /// Slips dated in the range. Column 0 is the id, 6 the share of the ordered quantity read
        /// so far in percent, 7 the shipment staff, 8 the warehouse and 10 the slip number.
        /// </summary>
        internal DataTable SevkiyatFisleri(DateTime dt1, DateTime dt2)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            return MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SB.ID, SB.TARIH AS TARİH, AM.ACIKLAMASI AS AMBAR, CR.ACIKLAMASI AS CARİ, SB.ACIKLAMASI AS AÇIKLAMA, SB.SEVKIYAT_TARIHI AS [SEVKİYAT TARİHİ], " +
                "ISNULL((SELECT SUM(SS.OKUTULAN_M) * 100 / NULLIF(SUM(SS.MIKTAR), 0) FROM LANRERO_" + f + "_SEVKIYAT_S AS SS WHERE SS.BID = SB.ID), 0) AS [TOPLAMA DURUMU], " +
                "SB.SEVKIYAT_PERSONELI, SB.AMBAR_ID, KL.UNVAN AS [SEVKİYAT PERSONELİ], SB.SEVKIYAT_NO AS [SEVKİYAT NO] " +
                "FROM LANRERO_" + f + "_SEVKIYAT_B AS SB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON SB.AMBAR_ID = AM.ID " +
                "LEFT OUTER JOIN LANRERO_" + f + "_CARILER AS CR ON SB.CARI_ID = CR.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON SB.SEVKIYAT_PERSONELI = KL.ID " +
                "WHERE SB.TARIH BETWEEN @DT1 AND @DT2 ORDER BY SB.TARIH", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = dt1.Date, ParametreAdi = "@DT1" },
                new MyConnect.KomutArgumanlari { Parametre = dt2.Date.AddDays(1).AddSeconds(-1), ParametreAdi = "@DT2" });
        }

        /// <summary>Removes the slip with its lines and their lots.</summary>
        internal bool SevkiyatSil(int id)
        {
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + f + "_SEVKIYAT_LOTLARI WHERE SATIR_ID IN (SELECT ID FROM LANRERO_" + f + "_SEVKIYAT_S WHERE BID = @ID); " +
                "DELETE FROM LANRERO_" + f + "_SEVKIYAT_S WHERE BID = @ID; DELETE FROM LANRERO_" + f + "_SEVKIYAT_B WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
        }

        /// <summary>Hands the slip to another member of staff.</summary>
        internal bool SevkiyatPersoneliDegistir(int id, int personelID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SEVKIYAT_B SET SEVKIYAT_PERSONELI = @PERSONEL WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = personelID, ParametreAdi = "@PERSONEL" },
                new MyConnect.KomutArgumanlari { Parametre = id, ParametreAdi = "@ID" });
        }
    }
}
