/*
 * Declares a table with ID, SIP_ID and REF_NO, adds five more columns, and then adds a trigger
 * that numbers each inserted row within the month of its FIS_TARIHI. TabloKontrol runs in a fixed
 * order: TabloEkle for the table, KolonEkle for each column, then TriggerKontrol. The trigger SQL
 * reads ADISYON_NO and FIS_TARIHI, so it depends on the earlier steps. The trigger is sent
 * straight through MyConnect rather than through clsTabloIslemleri.
 */
using System;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B : nrmTbl
    {
        #region Constructor
        static Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B> lazy =
        new Lazy<tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B>
            (() => new tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B());

        public static tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B instance { get { return lazy.Value; } }

        public tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B() { }
        #endregion

        public void TabloKontrol()
        {
            string tablodAdi = "LANRERO_ISLETME_ODEME_HAREKETLERI_B";

            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm
            {
                tabloAdi = tablodAdi,
                createSorgu = "CREATE TABLE [dbo].[LANRERO_ISLETME_ODEME_HAREKETLERI_B](" +
                "[ID] [int] IDENTITY(1,1) NOT NULL," +
                "[SIP_ID] [int] NULL," +
                "[REF_NO] [nvarchar](500) NULL," +
                " CONSTRAINT [PK_LANRERO_ISLETME_ODEME_HAREKETLERI_B] PRIMARY KEY CLUSTERED ([ID] ASC)WITH " +
                "(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY])"
            });

            // The CREATE statement lists only three columns, so the rest are added here with ALTER
            // TABLE. On a freshly created table these calls supply them as well.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "SILINDI",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_B ADD SILINDI BIT NOT NULL DEFAULT (1)"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "SILEN_PERSONEL",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_B ADD SILEN_PERSONEL INT NULL"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "SILME_NEDEN",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_B ADD SILME_NEDEN NVARCHAR(500) NULL"
            });

            // Adding a NOT NULL column needs a default, so existing rows get N''. Any insert that
            // omits the column also gets N'', which the trigger then overwrites.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "ADISYON_NO",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_B ADD ADISYON_NO NVARCHAR(10) NOT NULL DEFAULT(N'')"
            });

            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm
            {
                tabloAdi = tablodAdi,
                kolonAdi = "FIS_TARIHI",
                createSorgu = "ALTER TABLE LANRERO_ISLETME_ODEME_HAREKETLERI_B ADD FIS_TARIHI DATETIME NULL"
            });

            TriggerKontrol(tablodAdi);
        }

        /// <summary>
        /// Creates AdisyonNo_Ekle only when clsTabloIslemleri.TriggerKontrol returns true for this
        /// table and trigger name; otherwise nothing is sent.
        /// </summary>
        private void TriggerKontrol(string tablodAdi)
        {
            if (clsTabloIslemleri.instance.TriggerKontrol(tablodAdi, "AdisyonNo_Ekle"))
            {
                // The new number is MAX(ADISYON_NO) + 1, taken over rows whose FIS_TARIHI shares
                // the new row's year and month. STR pads it to width 10 and the spaces become
                // zeros. If the month's largest value is 0000000007, the result is 0000000008, and
                // the zero padding keeps the string MAX in numeric order. For the first dated row
                // of a month only the new row matches; its N'' converts to 0, giving 0000000001.
                string sql = "CREATE TRIGGER AdisyonNo_Ekle ON  LANRERO_ISLETME_ODEME_HAREKETLERI_B "
                             + "AFTER INSERT "
                             + "AS "
                             + "BEGIN declare @date DATETIME "
                             + "DECLARE @ID INT "
                             + "DECLARE @FIS_NO NVARCHAR(10) "
                             + "SELECT @ID = ID, @date = FIS_TARIHI FROM inserted "
                             + "SELECT @FIS_NO = REPLACE(STR(CONVERT(INT, ISNULL(MAX(ADISYON_NO), '0')) + 1, 10), SPACE(1), '0') "
                             + "FROM LANRERO_ISLETME_ODEME_HAREKETLERI_B WHERE YEAR(FIS_TARIHI) = YEAR(@date) AND MONTH(FIS_TARIHI) = MONTH(@date) "
                             + "UPDATE LANRERO_ISLETME_ODEME_HAREKETLERI_B SET ADISYON_NO = @FIS_NO WHERE ID = @ID "
                             + "END";

                // Passes 60 as the timeout argument. The out result lands in
                // MyConnect.Instance.exp, a field of the shared Instance.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }
        }
    }
}
