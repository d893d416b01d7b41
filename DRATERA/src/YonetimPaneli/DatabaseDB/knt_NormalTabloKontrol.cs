/*
 * Runs the checks for the shared database objects that belong to no single company. These are a
 * fixed sequence of table singletons, then two stored procedures, one view and three function
 * objects. TabloKontrol takes no argument and passes no company number to any step. It returns
 * nothing and writes no version stamp. The steps run one after another and nothing here catches
 * exceptions, so a failure in any step stops every step after it.
 */
using DevExpress.XtraEditors;
using System;
using System.Data.SqlClient;
using System.IO;
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Tables;
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Views;
using MelreRio;
using DRATERA.YonetimPaneli.DatabaseDB.NormalTablolar.Function;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Holder for the shared-object routine. Its instance is created on first read through a
    /// thread-safe Lazy&lt;T&gt;, while the public constructor still allows separate instances. It
    /// declares no fields besides the lazy holder.
    /// </summary>
    public class knt_NormalTabloKontrol : nrmTbl
    {

        /// <summary>
        /// Sinifa ait static ornek degiskeni
        /// Singleton tasarim desenine uygun olarak 
        /// Singleton nesne ornegi lazy nesnesi olarak olusur. Bu sayede talep edilmeden nesnelerin ilklenmesi engellenir.
        /// </summary>
        private static Lazy<knt_NormalTabloKontrol> lazy = new Lazy<knt_NormalTabloKontrol>(() => new knt_NormalTabloKontrol());
        /// <summary>
        /// Lazy nesnesi olarak olusturulmus sinif ornegini dondurur. Sinifa erisim (GetInstance) burada gerceklesmektedir. 
        /// </summary>
        public static knt_NormalTabloKontrol instance => lazy.Value;

        /// <summary>
        /// KONSTRUCTOR
        /// </summary>
        public knt_NormalTabloKontrol()
        {
        }

        /// <summary>
        /// normal tablolar ile alakalı düzenlemelerin yapıldığı ve son halinin kontrol edildiği method
        /// </summary>
        public void TabloKontrol()
        {
            // Each line asks a table class's singleton to run its parameterless TabloKontrol. The
            // calls run in the order written, and a later step runs only if every earlier one
            // returned without an exception.
            tbl_LANRERO_ALANLAR.instance.TabloKontrol();
            tbl_LANRERO_AMBARLAR.instance.TabloKontrol();
            tbl_LANRERO_AUTHORITIES.instance.TabloKontrol();
            tbl_LANRERO_BOLGELER.instance.TabloKontrol();
            tbl_LANRERO_BOLUM_CARILERI.instance.TabloKontrol();
            tbl_LANRERO_BOLUMLER.instance.TabloKontrol();
            tbl_LANRERO_CADDELER.instance.TabloKontrol();
            tbl_LANRERO_CIHAZLAR.instance.TabloKontrol();
            tbl_LANRERO_DEPARTMANLAR.instance.TabloKontrol();
            tbl_LANRERO_DOVIZ_KURLARI.instance.TabloKontrol();
            tbl_LANRERO_DOVIZ_TURU.instance.TabloKontrol();
            tbl_LANRERO_HESAP_TURU.instance.TabloKontrol();
            tbl_LANRERO_EK_TANIMLAR.instance.TabloKontrol();
            tbl_LANRERO_EL_TERMINAL.instance.TabloKontrol();
            // LANRERO_FIRMALAR is checked here. The company routine later writes SURUM_NO into
            // this table by KODU, so this shared check has to have run before that.
            tbl_LANRERO_FIRMALAR.instance.TabloKontrol();
            tbl_LANRERO_FIRMA_YAZDIRMA.instance.TabloKontrol();
            tbl_LANRERO_FIS_TURLERI.instance.TabloKontrol();
            tbl_LANRERO_GENEL_PARAMETRELER.instance.TabloKontrol();
            tbl_LANRERO_ILCELER.instance.TabloKontrol();
            tbl_LANRERO_ILLER.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_HABERLER.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_INDIRIM_TIPLERI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_IPTAL_SEBEBI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_KASA_AVANS.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_KASA_ISLEMI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_KATEGORI_ILAVELERI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_MASA_SATIS.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_MASA_SATIS_B.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_MASA_SATIS_ODEMESIZ.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_MASA_SATIS_S.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_B.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_D.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_ODEME_HAREKETLERI_S.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_ODEME_TIPLERI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_ODEME_TIPLERI_ILISKI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_PAKET_URUN.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_PARAMETRELERI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_REZERV.instance.TabloKontrol();

            tbl_LANRERO_ISLETME_SUBE_IND.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_SUBE_IND_DETAY.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_SUBE_URUN_FIYATLARI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_URUN_OPSIYONLARI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_URUN_YAZICISI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_URUNLERI.instance.TabloKontrol();
            tbl_LANRERO_ISLETME_YAZICILAR.instance.TabloKontrol();
            tbl_LANRERO_KAPILAR.instance.TabloKontrol();
            tbl_LANRERO_KATLAR.instance.TabloKontrol();
            tbl_LANRERO_KULLANICILAR.instance.TabloKontrol();
            tbl_LANRERO_LANG.instance.TabloKontrol();
            tbl_LANRERO_LICENCE.instance.TabloKontrol();
            tbl_LANRERO_LINK_MATCH.instance.TabloKontrol();
            tbl_LANRERO_LINK_PARAM.instance.TabloKontrol();
            tbl_LANRERO_LOGO_PARAMETRELERI.instance.TabloKontrol();
            tbl_LANRERO_MAILDOSYALIST.instance.TabloKontrol();
            tbl_LANRERO_NUMARA_SABLONU.instance.TabloKontrol();
            tbl_LANRERO_ODEME_TIPLERI.instance.TabloKontrol();
            tbl_LANRERO_RAPORLAMA_KISILERI.instance.TabloKontrol();
            tbl_LANRERO_RAPORLAMA_MAILI.instance.TabloKontrol();
            tbl_LANRERO_ROLL_AUTH.instance.TabloKontrol();
            tbl_LANRERO_ROLLS.instance.TabloKontrol();
            tbl_LANRERO_SIPARIS_MAILLERI.instance.TabloKontrol();
            tbl_LANRERO_SIPMAIL.instance.TabloKontrol();
            tbl_LANRERO_SUBELER.instance.TabloKontrol();
            tbl_LANRERO_SURUM.instance.TabloKontrol();
            tbl_LANRERO_TERMINAL.instance.TabloKontrol();
            tbl_LANRERO_TESLIMAT_TURLERI.instance.TabloKontrol();
            tbl_LANRERO_TURU.instance.TabloKontrol();
            tbl_LANRERO_ULKELER.instance.TabloKontrol();
            tbl_LANRERO_USR_AUTH.instance.TabloKontrol();
            tbl_LANRERO_USR_ROLL.instance.TabloKontrol();
            tbl_LANRERO_XML_LAYOUTS.instance.TabloKontrol();
            // The two stored procedure steps follow the last table step, so every table listed
            // above has been handled before either of them runs.
            sp_ISLETME_SIPARIS_SATIR_SIRA.instance.TabloKontrol();
            sp_ISLETME_SIP_NO.instance.TabloKontrol();

            // The view step runs after all table steps and both procedures have returned.
            vw_LANRERO_VIEWS.instance.TabloKontrol();
            // The last three steps call Create rather than TabloKontrol on classes from the
            // NormalTablolar.Function namespace. They run after the view, so they are the final
            // objects handled, and a failure in any earlier step keeps all three from running.
            GetSiparisMasalari.instance.Create();
            GetSiparisTekMasa.instance.Create();
            GetSaatiSayiya.instance.Create();

        }

    }
}
