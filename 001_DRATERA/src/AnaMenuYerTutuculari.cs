using System;
using System.Data;

// The report and production screens that the main menu opens, standing empty until they are
// written: each opens as a blank window. This file goes when the real screens join the build.

namespace DRATERA
{
    public class frmYazdirmaListesi : DevExpress.XtraEditors.XtraForm { public frmYazdirmaListesi(int siparisID, bool hepsi) { } }
    public class frmLogoMaliyetAnalizi : DevExpress.XtraEditors.XtraForm { public frmLogoMaliyetAnalizi() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.LotRaporlari
{
    public class frmSeriLotSorgulama : DevExpress.XtraEditors.XtraForm
    {
        public enum SorgulamaYeri { UrunBazliSorgulama }
        public SorgulamaYeri _SorgulamaYeri { get; set; }
        public int _UrunID { get; set; }
        public frmSeriLotSorgulama() { }
    }
    public class frmSktRaporu : DevExpress.XtraEditors.XtraForm { public frmSktRaporu() { } }
    public class frmAmbarBazliSeriLotRaporu : DevExpress.XtraEditors.XtraForm { public frmAmbarBazliSeriLotRaporu() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.AdresRaporlari
{
    public class frmUrunAdresYonetimi : DevExpress.XtraEditors.XtraForm { public frmUrunAdresYonetimi() { } }
    public class frmAdresBazliUrunListesi : DevExpress.XtraEditors.XtraForm { public frmAdresBazliUrunListesi() { } }
    public class frmAdresBazliLotluUrunler : DevExpress.XtraEditors.XtraForm { public frmAdresBazliLotluUrunler() { } }
    public class frmAdreslereDagitilmayanKayitlar : DevExpress.XtraEditors.XtraForm { public frmAdreslereDagitilmayanKayitlar() { } }
    public class frmAdresTransferKayitlari : DevExpress.XtraEditors.XtraForm { public frmAdresTransferKayitlari() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.EnvanterRaporlari
{
    public class frmEnvanterRaporuBasic : DevExpress.XtraEditors.XtraForm { public frmEnvanterRaporuBasic() { } }
    public class frmEnvanterRaporu : DevExpress.XtraEditors.XtraForm { public frmEnvanterRaporu() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.StokRaporlari
{
    public class frmStokEkstresi : DevExpress.XtraEditors.XtraForm { public frmStokEkstresi() { } }
    public class frmOzetStokToplamiAll : DevExpress.XtraEditors.XtraForm { public frmOzetStokToplamiAll() { } }
    public class frmRaporTarihi : DevExpress.XtraEditors.XtraForm
    {
        public DateTime Tarih { get; set; } = DateTime.Today;
        public frmRaporTarihi() { }
    }
    public class rptResimliFiyatListesi : DevExpress.XtraReports.UI.XtraReport
    {
        public class dtsGenelUrunListesi : DataSet
        {
            public dtsGenelUrunListesi() { dtUrunListesi = new dtUrunListesiDataTable(); Tables.Add(dtUrunListesi); }
            public dtUrunListesiDataTable dtUrunListesi { get; }
            public class dtUrunListesiDataTable : DataTable
            {
                public dtUrunListesiDataTable() : base("dtUrunListesi") { }
                public void AdddtUrunListesiRow(byte[] RESIM, string KATEGORI, string KODU, string ACIKLAMASI, string BIRIM, double MIKTAR, double NORMAL_FIYAT, double INDIRIMLI_FIYAT, double TUTAR) { }
            }
        }
        public dtsGenelUrunListesi dtsGenelUrunListesi1 = new dtsGenelUrunListesi();
        public DevExpress.XtraReports.UI.XRLabel xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
        public rptResimliFiyatListesi() { }
    }
    public class frmTarihArasiGirisCikisRaporu : DevExpress.XtraEditors.XtraForm { public frmTarihArasiGirisCikisRaporu() { } }
    public class frmFirmaBazliStokKiyaslama : DevExpress.XtraEditors.XtraForm { public frmFirmaBazliStokKiyaslama() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.ProjeRaporlari
{
    public class frmProjeBazindaTumStokGirisCikisi : DevExpress.XtraEditors.XtraForm { public frmProjeBazindaTumStokGirisCikisi() { } }
    public class frmSatinalmaMaliyetRaporu : DevExpress.XtraEditors.XtraForm { public frmSatinalmaMaliyetRaporu() { } }
    public class frmProjeKoduBazindaSatinAlinanlar : DevExpress.XtraEditors.XtraForm { public frmProjeKoduBazindaSatinAlinanlar() { } }
}

namespace DRATERA.Raporlar.StokRaporlari
{
    public class frmCariBazdaStokGirisCikislari : DevExpress.XtraEditors.XtraForm { public frmCariBazdaStokGirisCikislari() { } }
    public class frmKonsinyeRaporu : DevExpress.XtraEditors.XtraForm { public frmKonsinyeRaporu() { } }
    public class frmFasonRaporu : DevExpress.XtraEditors.XtraForm { public frmFasonRaporu() { } }
    public class frmRezervRaporu : DevExpress.XtraEditors.XtraForm { public frmRezervRaporu() { } }
}

namespace DRATERA.Raporlar.StokRaporlari.SKTyaklasanUrunler
{
    public class frmSktYaklasanUrunler : DevExpress.XtraEditors.XtraForm { public frmSktYaklasanUrunler() { } }
}

namespace DRATERA.Raporlar.SiparisRaporlari
{
    public class frmSevkEdilmemisSatisSiparisleri : DevExpress.XtraEditors.XtraForm { public frmSevkEdilmemisSatisSiparisleri() { } }
    public class frmKismiSevkEdilmisSatisSiparisleri : DevExpress.XtraEditors.XtraForm { public frmKismiSevkEdilmisSatisSiparisleri() { } }
    public class frmAcikSiparislerSatisSatinAlma : DevExpress.XtraEditors.XtraForm { public frmAcikSiparislerSatisSatinAlma() { } }
    public class frmTedarikciTeslimRaporu : DevExpress.XtraEditors.XtraForm { public frmTedarikciTeslimRaporu() { } }
}

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep.Rapor
{
    public class frmAmbarTalepSevkiyatRaporu : DevExpress.XtraEditors.XtraForm { public frmAmbarTalepSevkiyatRaporu() { } }
}

namespace DRATERA.UretimYonetimi.IstasyonYonetimi.Vardiya
{
    public class frmVardiyaListesi : DevExpress.XtraEditors.XtraForm { public frmVardiyaListesi() { } }
}

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    public class frmIsPlaniGenelYonetim : DevExpress.XtraEditors.XtraForm { public frmIsPlaniGenelYonetim() { } }
    public class frmUretimIsPlanYonetimi : DevExpress.XtraEditors.XtraForm { public frmUretimIsPlanYonetimi() { } }
    public class frmUretimeGirilenKayitlar : DevExpress.XtraEditors.XtraForm { public frmUretimeGirilenKayitlar() { } }
}

namespace DRATERA.UretimYonetimi.Raporlar.IsIstasyonuKapasiteRaporu
{
    public class frmIsIstasyonuKapasiteRaporu : DevExpress.XtraEditors.XtraForm { public frmIsIstasyonuKapasiteRaporu() { } }
}

namespace DRATERA.UretimYonetimi.Raporlar.IsPlaniDurumRaporu
{
    public class frmIsPlaniDurumRaporu : DevExpress.XtraEditors.XtraForm { public frmIsPlaniDurumRaporu() { } }
}

namespace DRATERA.FasonTakibi.Raporlar
{
    public class frmFasonMiktarTakibi : DevExpress.XtraEditors.XtraForm { public frmFasonMiktarTakibi() { } }
}
