/*
 * Stores and reads sales price rules in a table per company, whose name is built from the current
 * user's company code. clsFiyat carries one rule, and the single shared clsFiyatlar instance
 * inserts, updates, deletes and lists those rules through MyConnect. Every call uses a 60-second
 * command timeout and passes MyConnect.Instance.exp as the out target, so a caller can read the
 * last database error from there. A customer ID goes to the database only when the rule is flagged
 * as customer-specific; otherwise NULL is written.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.Urunler.FiyatYonetimi
{
    /// <summary>
    /// One price row, mapped to columns as follows: TYP to TURU, IlkTarih and SonTarih to BASLANGIC
    /// and BITIS, IlkMiktar and SonMiktar to ILKMIKTAR and SONMIKTAR, BirimID to BIRIM_ID.
    /// </summary>
    public class clsFiyat
    {
        public int ID { get; set; }
        public int TYP { get; set; }
        /// <summary>
        /// When false, FiyatEkle and FiyatGuncelle ignore CariID and store NULL in CARI_ID.
        /// </summary>
        public bool CariKnt { get; set; }
        /// <summary>
        /// When false, the quantity bounds are still stored, but Fiyatlar shows them as empty
        /// strings.
        /// </summary>
        public bool MiktarKnt { get; set; }
        public int CariID { get; set; }
        public int ItemID { get; set; }
        public DateTime IlkTarih { get; set; }
        public DateTime SonTarih { get; set; }
        public decimal IlkMiktar { get; set; }
        public decimal SonMiktar { get; set; }
        public double Fiyat { get; set; }
        public int BirimID { get; set; }
    }

    public class clsFiyatlar
    {
        /// <summary>
        /// Lazy builds the instance on the first read of Instance. Its default thread-safety mode
        /// runs the factory only once, even under concurrent first access.
        /// </summary>
        private static readonly Lazy<clsFiyatlar> lazy = new Lazy<clsFiyatlar>(() =>
            {
                return new clsFiyatlar();
            });

        public static clsFiyatlar Instance
        {
            get
            {
                return lazy.Value;
            }
        }

        /// <summary>
        /// Inserts the rule and reads back the new identity with SELECT SCOPE_IDENTITY(). It
        /// returns true only when that value is above zero. fiyat.ID is not used, and KULLANICI_ID
        /// is stamped with the current user's ID.
        /// </summary>
        internal bool FiyatEkle(clsFiyat fiyat)
        {
            // Declared as object so it can hold either the int ID or DBNull.Value for the
            // parameter.
            object CariID;
            if (fiyat.CariKnt)
            {
                CariID = fiyat.CariID;
            }
            else
            {
                CariID = DBNull.Value;
            }
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "INSERT INTO LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SATISFIYATLARI (TURU, CARI_KNT, MIKTAR_KNT, CARI_ID, ITEM_ID, BASLANGIC, BITIS, ILKMIKTAR, SONMIKTAR, FIYAT, KULLANICI_ID, BIRIM_ID) VALUES (@TURU, @CARI_KNT, @MIKTAR_KNT, @CARI_ID, @ITEM_ID, @BASLANGIC, @BITIS, @ILKMIKTAR, @SONMIKTAR, @FIYAT, @KULLANICI_ID, @BIRIM_ID); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = fiyat.TYP, ParametreAdi = "@TURU" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.CariKnt, ParametreAdi = "@CARI_KNT" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.MiktarKnt, ParametreAdi = "@MIKTAR_KNT" }, new MyConnect.KomutArgumanlari() { Parametre = CariID, ParametreAdi = "@CARI_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.ItemID, ParametreAdi = "@ITEM_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.IlkTarih, ParametreAdi = "@BASLANGIC" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.SonTarih, ParametreAdi = "@BITIS" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.IlkMiktar, ParametreAdi = "@ILKMIKTAR" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.SonMiktar, ParametreAdi = "@SONMIKTAR" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.Fiyat, ParametreAdi = "@FIYAT" }, new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.BirimID, ParametreAdi = "@BIRIM_ID" }) > 0;
        }

        /// <summary>
        /// Overwrites every column of the row whose ID equals fiyat.ID, including KULLANICI_ID,
        /// which is reset to the current user. The result is whatever ExecuteNonQuery reports.
        /// </summary>
        internal bool FiyatGuncelle(clsFiyat fiyat)
        {
            object CariID;
            if (fiyat.CariKnt)
            {
                CariID = fiyat.CariID;
            }
            else
            {
                CariID = DBNull.Value;
            }
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SATISFIYATLARI SET TURU = @TURU, CARI_KNT = @CARI_KNT, MIKTAR_KNT = @MIKTAR_KNT, CARI_ID = @CARI_ID, ITEM_ID = @ITEM_ID, BASLANGIC = @BASLANGIC, BITIS = @BITIS, ILKMIKTAR = @ILKMIKTAR, SONMIKTAR = @SONMIKTAR, FIYAT = @FIYAT, KULLANICI_ID = @KULLANICI_ID, BIRIM_ID = @BIRIM_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = fiyat.ID, ParametreAdi = "@ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.TYP, ParametreAdi = "@TURU" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.CariKnt, ParametreAdi = "@CARI_KNT" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.MiktarKnt, ParametreAdi = "@MIKTAR_KNT" }, new MyConnect.KomutArgumanlari() { Parametre = CariID, ParametreAdi = "@CARI_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.ItemID, ParametreAdi = "@ITEM_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.IlkTarih, ParametreAdi = "@BASLANGIC" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.SonTarih, ParametreAdi = "@BITIS" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.IlkMiktar, ParametreAdi = "@ILKMIKTAR" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.SonMiktar, ParametreAdi = "@SONMIKTAR" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.Fiyat, ParametreAdi = "@FIYAT" }, new MyConnect.KomutArgumanlari() { Parametre = clsGenel.User.ID, ParametreAdi = "@KULLANICI_ID" }, new MyConnect.KomutArgumanlari() { Parametre = fiyat.BirimID, ParametreAdi = "@BIRIM_ID" });
        }

        /// <summary>
        /// Removes a single price row by its primary key.
        /// </summary>
        internal bool FiyatSil(int ID)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SATISFIYATLARI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = ID, ParametreAdi = "@ID"});
        }

        /// <summary>
        /// Deletes every price row whose ITEM_ID points to a MALZEME row with the given KODU. Rows
        /// with no matching item have a NULL MZ.KODU and fail the WHERE test, so they are kept.
        /// </summary>
        internal bool FiyatSil(string KODU)
        {
            return MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE SF FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_SATISFIYATLARI AS SF LEFT OUTER JOIN LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME AS MZ ON SF.ITEM_ID = MZ.ID WHERE MZ.KODU = @KODU", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari() { Parametre = KODU, ParametreAdi = "@KODU" });
        }

        /// <summary>
        /// Builds a display table for one item and one price type. S is a constant 0 bit for row
        /// selection, and dates use style 103 (day/month/year). The (C) and (M) flags become 'E' or
        /// 'H', the customer name falls back to an empty string, and quantities appear only when
        /// MIKTAR_KNT is 1. The unit comes from the unit table's KODU.
        /// </summary>
        internal DataTable Fiyatlar(int Item, int Turu)
        {
            DataTable Table = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format("SELECT SF.ID, CONVERT(BIT, 0) S, CONVERT(NVARCHAR(10), SF.BASLANGIC, 103) AS [İLK TARİH], CONVERT(NVARCHAR(10), SF.BITIS, 103) AS [SON TARİH], CASE SF.CARI_KNT WHEN 1 THEN 'E' ELSE 'H' END AS [(C)], ISNULL(CR.ACIKLAMASI, '') AS CARİ, CASE SF.MIKTAR_KNT WHEN 1 THEN 'E' ELSE 'H' END AS [(M)], CASE SF.MIKTAR_KNT WHEN 1 THEN CONVERT(NVARCHAR(10), SF.ILKMIKTAR) ELSE '' END AS [İLK MİKTAR], CASE SF.MIKTAR_KNT WHEN 1 THEN CONVERT(NVARCHAR(10), SF.SONMIKTAR) ELSE '' END AS [SON MİKTAR], MB.KODU, SF.FIYAT AS FİYAT FROM LANRERO_{0}_SATISFIYATLARI AS SF LEFT OUTER JOIN LANRERO_{1}_CARILER AS CR ON SF.CARI_ID = CR.ID LEFT OUTER JOIN LANRERO_{2}_MALZEME_BIRIMI AS MB ON SF.BIRIM_ID = MB.ID WHERE TURU = {3} AND SF.ITEM_ID = {4}", clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, clsGenel.User.firmaBilgileri.FirmaKodu, Turu, Item), CommandType.Text, 60, out MyConnect.Instance.exp);
            // Index 1 is the S column because of its place in the SELECT list. It is made writable
            // so the selection can be ticked, and reordering the SELECT would unlock the wrong
            // column.
            Table.Columns[1].ReadOnly = false;
            return Table;
        }
    }
}
