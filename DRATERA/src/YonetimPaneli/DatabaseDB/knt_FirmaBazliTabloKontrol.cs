/*
 * Brings one company's set of database objects up to date for a given company number, then stamps
 * that company's row with the running program version. TabloKontrol hands the same frmNo to a
 * fixed sequence of per-object singletons: first the company tables, then two views, then five
 * stored procedures, each reached through its static instance property. The steps run strictly one
 * after another and nothing here catches exceptions, so an exception from any step stops the
 * sequence and skips the version stamp. The only state touched directly here is the
 * LANRERO_FIRMALAR row and the shared MyConnect.Instance.exp field filled by the final update.
 */
using System;
using MelreRio;
using System.Data;
using MyLibrary;
using System.Data.SqlClient;

namespace DRATERA.YonetimPaneli.DatabaseDB
{
    /// <summary>
    /// Entry point for the company routine, reached through the static instance property. The
    /// Lazy&lt;T&gt; holder is built with its default, thread-safe mode, so concurrent first reads
    /// of instance still produce one object. The public constructor still allows separate instances
    /// to be created. The class declares no fields of its own besides the lazy holder.
    /// </summary>
    public class knt_FirmaBazliTabloKontrol : frmTbl
    {

        /// <summary>
        /// Sinifa ait static ornek degiskeni
        /// Singleton tasarim desenine uygun olarak 
        /// Singleton nesne ornegi lazy nesnesi olarak olusur. Bu sayede talep edilmeden nesnelerin ilklenmesi engellenir.
        /// </summary>
        private static Lazy<knt_FirmaBazliTabloKontrol> lazy = new Lazy<knt_FirmaBazliTabloKontrol>(() => new knt_FirmaBazliTabloKontrol());
        /// <summary>
        /// Lazy nesnesi olarak olusturulmus sinif ornegini dondurur. Sinifa erisim (GetInstance) burada gerceklesmektedir. 
        /// </summary>
        public static knt_FirmaBazliTabloKontrol instance => lazy.Value;

        /// <summary>
        /// KONSTRUCTOR
        /// </summary>
        public knt_FirmaBazliTabloKontrol()
        {
        }

        /// <summary>
        /// firma bazlı tablolar ile FRMNO alanı ile alakalı düzenlemelerin yapıldığı ve son halinin kontrol edildiği method
        /// </summary>
        /// <param name="frmNo">Frm NO istenildiği zaman firmanın olduğu her tabloyu ilkler</param>
        public void TabloKontrol(string frmNo)
        {

            ///*****************************************************
            // TABLOLARIN INITIAL HALİ (LANRERO_ ile başlıyor)
            //*****************************************************/
            tbl_LANRERO_XXX_ADRES_SATIRLARI.instance.TabloKontrol(frmNo);
            // Each line hands frmNo to the named class's lazily created singleton, and the calls
            // run in the order written. Where one step alters another step's table, as the notes
            // on DRIVER and SIPARIS_S show, that order has to be kept when lines are added or
            // moved.
            tbl_LANRERO_XXX_AMBAR_TRANSFER_PERSONEL.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_AMBARLARARASI_TALEP_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_AMBARLARARASI_TALEP_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ANA_URETIM_SURECI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BAGLI_RECETELER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BANKA.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BANKA_TRANSFER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BANKA_TRANSFER_DETAY.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BARKOD.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BASIT_HAREKET_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BASIT_HAREKET_L.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BASIT_HAREKET_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BASIT_URETIM_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BASIT_URETIM_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BIRIM.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BIRIMSET.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BUNDLE.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_BUNDLE_MALZEME.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARI_ODEMELERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARI_ODEMELERI_V2.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ODEME_EVRAKLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARI_URUNLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARILER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARIYE_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CARIYE_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CEKGONDER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CountH.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_CountR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_DD_TRANSFER_LOG.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_DEPOSAYIMB.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_DEPOSAYIMS.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_EKSTRA.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_EKSTRALAR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ELLECLEME.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_EMIRE_BAGLI_RECETELER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_FASON_GELECEK_URUNLER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_FASON_TAKIBI_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_FBASLIK.instance.TabloKontrol(frmNo);
            // After the headers, to which it adds the export mark.
            tbl_LANRERO_XXX_DRIVER.instance.TabloKontrol(frmNo);
            // The FIS_NO table is checked here. The stored procedure sp_FIS_NO_XXX for the same
            // company is only handled near the end, after every table step has run.
            tbl_LANRERO_XXX_FIS_NO.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_FSATIR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_GECICI_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_GECICI_O.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_GECICI_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_HESAP.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_IS_ISTASYON_GRUPLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_IS_ISTASYONLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_IS_ISTASYONU_CHECKLIST.instance.TabloKontrol(frmNo);
            // This call is qualified with FirmaBazlıTablolar because its class is reached through
            // that namespace, which the file does not import with using. The VARDIYA_B, VARDIYA_D
            // and VARDIYA_S calls further down work the same way.
            FirmaBazlıTablolar.tbl_LANRERO_XXX_IS_ISTASYONU_PARAMETRELERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_IS_ISTASYONU_PERSONELLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISLETME_PAKET_SATIRLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISLETME_PAKET_SERVIS.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISTASYON_GRUP_SATIRLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISTASYON_IS_KODLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISTASYON_HAREKETLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISTASYON_ONAY_DURUMU.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ISTASYON_PERSONELLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_KASA.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_KATEGORI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_KAYIP_ZAYI_LOTLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_KAYIP_ZAYI_SATIR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_KRITIK_STOK.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_LOT_VE_ETIKET_BAS.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MALZEME.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MALZEME_BIRIMI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MALZEME_RESIMLER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MASRAF.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MERKEZ_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_MERKEZ_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_ODEMELER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_OZELLIK_SATIRLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_OZELLIK_SETI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_OZELLIKLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_PAKET_BARKODU.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_RECETE_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_RECETE_GRUPLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_RECETE_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_REZERV_MODULU.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_S_EKSTRALAR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_S_OZELLIKLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SATICI_TABLOSU.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SATIR_ADRESI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SATIR_EKSTRA.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SATISFIYATLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SAYIM_PERSONELLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SAYIM_RAFLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SAYIM_TAKIBI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SERILOT.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SERILOT_SAYIMI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVK_HAFIZA_ADRES.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVK_HAFIZA_LOT.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVK_HAFIZA_SATIR.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_ADRESLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_ARA_KAYIT.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_LOTLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_V2_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_V2_O.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SEVKIYAT_V2_S.instance.TabloKontrol(frmNo);
            // The SIP_NO table is checked here, well before sp_SIP_NO_XXX runs at the end of the
            // method.
            tbl_LANRERO_XXX_SIP_NO.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SIPARIS_S.instance.TabloKontrol(frmNo);  // before SIPARIS_B, which adds a column to it
            tbl_LANRERO_XXX_SIPARIS_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SIPARIS_ODEMELERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_SKT_KAYITLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TAHSILAT_HAREKETLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TALEPLER.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TEKLIFE_GIDEN_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TEKLIFE_GIDEN_D.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TEKLIFE_GIDEN_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_TEKLIFE_GIDEN_S_ILAVE.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_EMRI_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_EMRI_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_GRUP_ALT_SIRASI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_IS_PLANI_CHECKLIST.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_IS_PLANI_ISTASYONLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_IS_PLANI_LOGLAMASI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_IS_PLANLAMASI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_ISLEMI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_ISTASYON_TERMINALLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_ISTASYONLARI_.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_MASRAFLARI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_SURECI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URETIM_SURECI_KONTROLU.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_URUN_ADRESLERI.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_VARDIYA.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.tbl_LANRERO_XXX_VARDIYA_B.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.tbl_LANRERO_XXX_VARDIYA_D.instance.TabloKontrol(frmNo);
            // The shown tbl_LANRERO_XXX_VARDIYA_PLANI.TabloKontrol does no column work. It builds
            // the name LANRERO_<frmNo>_VARDIYA_PLANI, for example LANRERO_001_VARDIYA_PLANI for
            // "001", and passes it to clsTabloIslemleri.instance.TabloSil. Its own summary
            // describes that table as being deleted. Moving or removing this line changes what
            // exists for the company's shift plan after the routine finishes.
            tbl_LANRERO_XXX_VARDIYA_PLANI.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.tbl_LANRERO_XXX_VARDIYA_S.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_VIRMAN_B.instance.TabloKontrol(frmNo);
            tbl_LANRERO_XXX_VIRMAN_S.instance.TabloKontrol(frmNo);
            // tbl_RelationShipXXX is the last table-level step, so it runs only after every
            // company table call above has returned in this run.
            tbl_RelationShipXXX.instance.TabloKontrol(frmNo);

            // Views come after every table step, so all table steps listed above have finished
            // before any view or stored procedure step starts. The view classes and the stored
            // procedure classes below sit in the FirmaBazlıTablolar.Views and
            // FirmaBazlıTablolar.StoredProcedure namespaces.
            FirmaBazlıTablolar.Views.vw_LANRERO_VIEWS_XXX.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.Views.vw_LotListesiCariliXXX.instance.TabloKontrol(frmNo);
            // Five stored procedure steps follow, each given the same frmNo. They are the last
            // schema steps before the version stamp, so an exception from any of them also leaves
            // SURUM_NO unchanged.
            FirmaBazlıTablolar.StoredProcedure.sp_FIS_NO_XXX.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.StoredProcedure.sp_PAKET_NO_XXX.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.StoredProcedure.sp_SIP_NO_XXX.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.StoredProcedure.sp_ADRES_SATIRLARINI_DUZENLE_XXX.instance.TabloKontrol(frmNo);
            FirmaBazlıTablolar.StoredProcedure.sp_REZERV_STOK_SIL_XXX.instance.TabloKontrol(frmNo);
            // Stamps the company row with the program version as the final step, so SURUM_NO
            // changes only after every call above has returned normally. The version is
            // VersiyonGuncelleme.Instance.GetAssemblyVersion() as a string, and frmNo is matched
            // against KODU. Both values go in as named parameters rather than being joined into
            // the SQL text. If no LANRERO_FIRMALAR row has KODU equal to frmNo, the statement
            // updates nothing. Any error the call reports lands in the shared
            // MyConnect.Instance.exp field, which this method does not read.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_FIRMALAR SET SURUM_NO = @SURUM_NO WHERE KODU = @KODU",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari
                {
                    Parametre = VersiyonGuncelleme.Instance.GetAssemblyVersion().ToString(),
                    ParametreAdi = "@SURUM_NO",
                }, new MyConnect.KomutArgumanlari
                {
                    Parametre = frmNo,
                    ParametreAdi = "@KODU",
                });
        }
    }
}
