/*
 * Rebuilds the ADRESLER view from five tables: LANRERO_ALANLAR, _CADDELER, _KAPILAR, _KATLAR and
 * _BOLUMLER. The view is dropped and then created in a separate call, because SQL Server requires
 * CREATE VIEW to be alone in its batch. Both calls write to the shared MyConnect.Instance.exp
 * field.
 */
namespace DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Views
{
    using MyLibrary;
    using System;
    using System.Data;

    public class vw_LANRERO_VIEWS : nrmTbl
    {
        private static Lazy<vw_LANRERO_VIEWS> lazy = new Lazy<vw_LANRERO_VIEWS>(() => new vw_LANRERO_VIEWS());
        public static vw_LANRERO_VIEWS instance =>  lazy.Value;

        public vw_LANRERO_VIEWS()
        {
        }

        public void TabloKontrol()
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DROP VIEW [dbo].[ADRESLER]", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
            // Every join is LEFT OUTER, so an ALANLAR row with no child rows still appears, with
            // NULL child IDs. Under SQL Server's default null concatenation, KODU then becomes
            // NULL. Codes A1, C2, K3, T4 and B5 give KODU A1/C2/K3/T4/B5.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "CREATE VIEW ADRESLER " +
                                                    "AS " +
                                                    "(SELECT AL.AMBAR_ID, AL.ID ALAN_ID, CD.ID CADDE_ID, KP.ID KAPI_ID, KT.ID KAT_ID, BL.ID BOLUM_ID, AL.KODU + '/' + CD.KODU + '/' + KP.KODU + '/' + KT.KODU + '/' + BL.KODU AS KODU, " +
                                                    "AL.ACIKLAMASI + '/' + CD.ACIKLAMASI + '/' + KP.ACIKLAMASI + '/' + KT.ACIKLAMASI + '/' + BL.ACIKLAMASI AS AÇIKLAMASI, BL.BARKOD, AL.ACIKLAMASI AS ALAN, CD.ACIKLAMASI AS CADDE, KP.ACIKLAMASI AS KAPI, KT.ACIKLAMASI AS KAT, " +
                                                    "BL.ACIKLAMASI AS BÖLÜM FROM LANRERO_ALANLAR AS AL LEFT OUTER JOIN LANRERO_CADDELER AS CD ON AL.ID=CD.ALAN_ID LEFT OUTER JOIN LANRERO_KAPILAR AS KP ON CD.ID = KP.CADDE_ID LEFT OUTER JOIN LANRERO_KATLAR AS KT ON KP.ID = KT.KAPI_ID LEFT OUTER JOIN LANRERO_BOLUMLER AS BL ON KT.ID = BL.KAT_ID WHERE ISLETME = 0)", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[0]);
        }
    }
}
