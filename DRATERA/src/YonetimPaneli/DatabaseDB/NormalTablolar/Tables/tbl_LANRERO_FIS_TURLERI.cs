/*
 * Declares the slip type table and seeds it. TabloKontrol first passes the table name and its
 * CREATE TABLE statement to clsTabloIslemleri.TabloEkle, then counts the rows and inserts the
 * fixed list of types only when the count is 0. Both database calls write their error into the
 * same MyConnect.Instance.exp field.
 */
using System;
using System.Data;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    /// <summary>
    /// Slip types by number (NR) with their Turkish (NAME_) and English (ENNAME_) names.
    /// </summary>
    public class tbl_LANRERO_FIS_TURLERI : nrmTbl
    {
        /// <summary>
        /// Lazy builds the object on the first read of instance, once even under concurrent reads,
        /// and instance returns that same object afterwards.
        /// </summary>
        private static readonly Lazy<tbl_LANRERO_FIS_TURLERI> lazy = new Lazy<tbl_LANRERO_FIS_TURLERI>(() => new tbl_LANRERO_FIS_TURLERI());
        public static tbl_LANRERO_FIS_TURLERI instance { get { return lazy.Value; } }

        public void TabloKontrol()
        {
            // Readers look types up by NR, not by the identity ID.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm()
            {
                tabloAdi = "LANRERO_FIS_TURLERI",
                createSorgu = "CREATE TABLE [dbo].[LANRERO_FIS_TURLERI]([ID] [int] IDENTITY(1,1) NOT NULL," +
                "[NR] [int] NULL,[NAME_] [nvarchar](100) NULL,[ENNAME_] [nvarchar](100) NULL," +
                "CONSTRAINT [PK_LANRERO_FIS_TURLERI] PRIMARY KEY CLUSTERED ([ID] ASC)WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]) ON [PRIMARY]"
            });
            // The slip types are written once, into an empty table; the slip lists, the stock
            // views and the number-template menu take their names from here.
            if (MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_FIS_TURLERI", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp) == 0)
            {
                // The single INSERT adds 26 rows, and the NR values have gaps (1–13, 18–21, 24,
                // 26–31, 51, 52). On a newly created table the IDs run 1 to 26 in insert order, so
                // ID and NR match only up to 13. For example, NR 18 gets ID 14 and NR 51 gets ID
                // 25. If the table already has any row, nothing is added, so a table holding only
                // some of the types stays as it is.
                MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_FIS_TURLERI (NR, NAME_, ENNAME_) VALUES " +
                    "(1, 'DEPO GİRİŞ FİŞİ', 'WAREHOUSE ENTRY SLIP'), (2, 'DEVİR FİŞİ', 'OPENING SLIP'), (3, 'SATINALMA İRSALİYESİ', 'PURCHASE DISPATCH'), " +
                    "(4, 'SATINALMA FATURASI', 'PURCHASE INVOICE'), (5, 'FİRE FİŞİ', 'WASTE SLIP'), (6, 'DEPO ÇIKIŞ FİŞİ', 'WAREHOUSE EXIT SLIP'), " +
                    "(7, 'SATIŞ İRSALİYESİ', 'SALES DISPATCH'), (8, 'SATIŞ FATURASI', 'SALES INVOICE'), (9, 'KONSİNYE GİRİŞ', 'CONSIGNMENT RETURN'), " +
                    "(10, 'KONSİNYE SEVK', 'CONSIGNMENT DISPATCH'), (11, 'KONSİNYE FATURA', 'CONSIGNMENT INVOICE'), (12, 'REZERVASYON', 'RESERVATION'), " +
                    "(13, 'SARF FİŞİ', 'CONSUMPTION SLIP'), (18, 'SATINALMA İADESİ', 'PURCHASE RETURN'), (19, 'SATIŞ İADE İRSALİYESİ', 'SALES RETURN DISPATCH'), " +
                    "(20, 'SAYIM FAZLASI', 'COUNT SURPLUS'), (21, 'SAYIM EKSİĞİ', 'COUNT SHORTAGE'), (24, 'ÜRETİM FİŞİ', 'PRODUCTION SLIP'), " +
                    "(26, 'FASON ÜRETİM FİŞİ', 'SUBCONTRACT PRODUCTION SLIP'), (27, 'FASON SARF FİŞİ', 'SUBCONTRACT CONSUMPTION SLIP'), " +
                    "(28, 'FASON ÜRETİM İADE', 'SUBCONTRACT PRODUCTION RETURN'), (29, 'FASON SARF İADE', 'SUBCONTRACT CONSUMPTION RETURN'), " +
                    "(30, 'İŞLETME DEPO GİRİŞ', 'VENUE WAREHOUSE ENTRY'), (31, 'İŞLETME DEPO ÇIKIŞ', 'VENUE WAREHOUSE EXIT'), " +
                    "(51, 'AMBAR TRANSFER ÇIKIŞ', 'TRANSFER OUT'), (52, 'AMBAR TRANSFER GİRİŞ', 'TRANSFER IN')", CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
            }
        }
    }
}
