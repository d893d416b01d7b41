/*
 * Registers the LANRERO_LICENCE table and carries a value into a new column. TabloKontrol creates
 * the table through TabloEkle and adds ELTER through KolonEkle. If rows exist, it reads
 * TERMINAL_USER, decrypts it with MyCrypto, converts the result to int and writes it into ELTER
 * when it is positive. It then adds TYPE and URUN_GUI. ELTER must be added before the UPDATE that
 * references it.
 */
using System;

namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables
{
    public class tbl_LANRERO_LICENCE : nrmTbl
    {
        public static tbl_LANRERO_LICENCE instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private static Lazy<tbl_LANRERO_LICENCE> lazy =
       new Lazy<tbl_LANRERO_LICENCE>(() => new tbl_LANRERO_LICENCE());

        public tbl_LANRERO_LICENCE()
        {
        }

        public void TabloKontrol()
        {
            string tabloadi = "LANRERO_LICENCE";
            
            
            // All columns apart from ID are nullable nvarchar, mostly up to 500 characters.
            // LICENCE_NUMBER allows 1500 and MOTHERBOARD_ID allows 3900.
            clsTabloIslemleri.instance.TabloEkle(new clsTabloIslemleri.tabloPrm { tabloAdi = tabloadi, createSorgu = @"CREATE TABLE [dbo].[LANRERO_LICENCE]([ID][int] IDENTITY(1, 1) NOT NULL, [BAYI_ID][nvarchar](500) NULL, [MUSTERI_ID][nvarchar](500) NULL, [DESKTOP_USER][nvarchar](500) NULL, [TABLET_USER][nvarchar](500) NULL,    [WEB_USER][nvarchar](500) NULL, [TERMINAL_USER][nvarchar](500) NULL, [LICENCE_CODE][nvarchar](500) NULL, [LICENCE_ROM][nvarchar](500) NULL, [LICENCE_NUMBER][nvarchar](1500) NULL, [MOTHERBOARD_ID][nvarchar](3900) NULL, CONSTRAINT[PK_LANRERO_LICENCE] PRIMARY KEY CLUSTERED( [ID] ASC )WITH(PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]) ON[PRIMARY]" });
            // Because ELTER is NOT NULL DEFAULT(0), existing rows start at 0 and keep 0 unless the
            // copy below writes a positive value.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "ELTER", createSorgu = "ALTER TABLE LANRERO_LICENCE ADD ELTER INT NOT NULL DEFAULT(0)" });
            // The copy is attempted only when COUNT(ID) is above 0. It runs on every call of
            // TabloKontrol, not only when ELTER has just been added. Each query writes its error
            // output into the same shared MyConnect.Instance.exp field, so only the latest call's
            // value remains there.
            if (MyLibrary.MyExtension._ToIntegerR(MyLibrary.MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_LICENCE", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)) > 0)
            {
                // The SELECT has no WHERE or ORDER BY. The scalar result is turned into a string,
                // decrypted with a fixed key, and converted with _ToIntegerR. For example,
                // decrypted text "5" gives elter = 5.
                int elter = MyLibrary.MyExtension._ToIntegerR(MyLibrary.MyCrypto.Instance.SifreyiCoz(MyLibrary.MyExtension._ToString(MyLibrary.MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT TERMINAL_USER FROM LANRERO_LICENCE", System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp)), "CRYPTO_KEY_PLACEHOLDER"));
                // When elter is 0 or negative, nothing is written and ELTER stays at its current
                // value.
                if (elter > 0)
                {
                    // The UPDATE has no WHERE clause, so every row receives the same ELTER value.
                    // elter is an int formatted into the SQL text, so only digits and a sign can
                    // reach the statement.
                    MyLibrary.MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, String.Format("update LANRERO_LICENCE SET ELTER={0}",elter), System.Data.CommandType.Text, 60, out MyLibrary.MyConnect.Instance.exp);
                }
            }
            // TYPE and URUN_GUI are added as nullable columns without defaults, so existing rows
            // hold NULL.
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "TYPE", createSorgu = "ALTER TABLE LANRERO_LICENCE ADD TYPE nvarchar(100)" });
            clsTabloIslemleri.instance.KolonEkle(new clsTabloIslemleri.kolonPrm { tabloAdi = tabloadi, kolonAdi = "URUN_GUI", createSorgu = "ALTER TABLE LANRERO_LICENCE ADD URUN_GUI nvarchar(50)" });
        }
    }
}
