/*
 * Fits the main menu to the signed-in user and fills two of the form's lists. A static table pairs
 * each accordion element name with a numeric right. YetkileriAyarla walks that table, finds each
 * element by name through the recursive ElemanBul, hides it when clsGenel.User lacks the right,
 * and then lets BosGruplariGizle hide the groups left empty; this order matters because a group's
 * emptiness depends on its children's final visibility. KullaniciAktifMi asks the database whether
 * the current user is still active. GetProductAsync and GetProductAdressAsync run their queries
 * off the UI thread and bind the returned tables to gridControl2 and gridControl1, and the refresh
 * buttons send their clicks to loaders.
 */
using DevExpress.XtraBars.Navigation;
using MyLibrary;
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One right per menu element: its number in LANRERO_AUTHORITIES and its place in the menu
        /// (group, subgroup, ...), which the admin panel registers so that the roles screen can grant it.
        /// </summary>
        public class MenuYetkisi
        {
            /// <summary>
            /// Stores the values as given, with no checks, so the same Kod or Eleman twice is
            /// accepted; Eleman must equal an AccordionControlElement Name for YetkileriAyarla to
            /// find it.
            /// </summary>
            public MenuYetkisi(string eleman, int kod, int major, int deMajor, int deMinor, int minor, string aciklama)
            {
                Eleman = eleman; Kod = kod; Major = major; DeMajor = deMajor; DeMinor = deMinor; Minor = minor; Aciklama = aciklama;
            }
            /// <summary>
            /// Compared with AccordionControlElement.Name by ElemanBul using string equality, which
            /// is exact and case-sensitive.
            /// </summary>
            public string Eleman { get; }
            /// <summary>
            /// The right number passed to clsGenel.User.Yetlimi; in the table it starts at 1001 and
            /// grows by one per entry.
            /// </summary>
            public int Kod { get; }
            /// <summary>
            /// Top menu level; for example 1 for entries 1001-1030 and 2 for entries 1031-1065.
            /// </summary>
            public int Major { get; }
            /// <summary>
            /// Second level inside Major, counted from 1.
            /// </summary>
            public int DeMajor { get; }
            /// <summary>
            /// Third level; 0 when the element sits directly under its DeMajor level, as for 1082
            /// and 1086.
            /// </summary>
            public int DeMinor { get; }
            /// <summary>
            /// Fourth level; 0 when the element ends at DeMinor, so 1008 at 1,2,1,1 is the first
            /// item under the first entry of the second section of group 1.
            /// </summary>
            public int Minor { get; }
            /// <summary>
            /// Text for the right in upper case; the visibility code in this file does not read it.
            /// </summary>
            public string Aciklama { get; }
        }

        /// <summary>
        /// Static, so every frmAnaMenu2 shares it and other code can read it without a form
        /// instance. Each entry hides at most one element, found by name, so entry order has no
        /// effect on the outcome; two entries with the same Eleman would both have to pass for that
        /// element to stay visible.
        /// </summary>
        public static readonly MenuYetkisi[] MenuYetkileri =
        {
            new MenuYetkisi("btnUrunYonetimi", 1001, 1, 1, 1, 0, "URUN YONETIMI"),
            new MenuYetkisi("btnUrunAdresleri", 1002, 1, 1, 2, 0, "URUN ADRESLERI"),
            new MenuYetkisi("btnRouteYonetimi", 1003, 1, 1, 3, 0, "ROUTE YONETIMI"),
            new MenuYetkisi("btnAdresYonetimiOzet", 1004, 1, 1, 4, 0, "ADRES YONETIMI OZET"),
            new MenuYetkisi("btnAdresKopyalama", 1005, 1, 1, 5, 0, "ADRES KOPYALAMA"),
            new MenuYetkisi("btnMarsOto", 1006, 1, 1, 6, 0, "MARS OTO"),
            new MenuYetkisi("btnSktKayitlari", 1007, 1, 1, 7, 0, "SKT KAYITLARI"),
            new MenuYetkisi("btnSeriLotSorgulama", 1008, 1, 2, 1, 1, "SERI LOT SORGULAMA"),
            new MenuYetkisi("btnSktRaporu", 1009, 1, 2, 1, 2, "SKT RAPORU"),
            new MenuYetkisi("btnAmbarBazliLotMiktarlari", 1010, 1, 2, 1, 3, "AMBAR BAZLI LOT MIKTARLARI"),
            new MenuYetkisi("btnUrunAdresYonetimi", 1011, 1, 2, 2, 1, "URUN ADRES YONETIMI"),
            new MenuYetkisi("btnAdresBazliUrunler", 1012, 1, 2, 2, 2, "ADRES BAZLI URUNLER"),
            new MenuYetkisi("btnAdresBazliLotluUrun", 1013, 1, 2, 2, 3, "ADRES BAZLI LOTLU URUN"),
            new MenuYetkisi("btnAdresKaydiOlmayanKayitlar", 1014, 1, 2, 2, 4, "ADRES KAYDI OLMAYAN KAYITLAR"),
            new MenuYetkisi("btnAdresTransferleri", 1015, 1, 2, 2, 5, "ADRES TRANSFERLERI"),
            new MenuYetkisi("btnEnvanterRaporuBasic", 1016, 1, 2, 3, 1, "ENVANTER RAPORU BASIC"),
            new MenuYetkisi("btnEnvanterRaporu", 1017, 1, 2, 3, 2, "ENVANTER RAPORU"),
            new MenuYetkisi("btnStokEkstresi", 1018, 1, 2, 4, 1, "STOK EKSTRESI"),
            new MenuYetkisi("btnOzetStokHareketi", 1019, 1, 2, 4, 2, "OZET STOK HAREKETI"),
            new MenuYetkisi("btnResimliSatisFiyati", 1020, 1, 2, 4, 3, "RESIMLI SATIS FIYATI"),
            new MenuYetkisi("btnTarihArasiGirisCikisRaporu", 1021, 1, 2, 4, 4, "TARIH ARASI GIRIS CIKIS RAPORU"),
            new MenuYetkisi("btnFirmaBazliStokKiyaslama", 1022, 1, 2, 4, 5, "FIRMA BAZLI STOK KIYASLAMA"),
            new MenuYetkisi("btnCariBazindaTumGirisCikislar", 1023, 1, 2, 4, 6, "CARI BAZINDA TUM GIRIS CIKISLAR"),
            new MenuYetkisi("btnKonsinyeRaporu", 1024, 1, 2, 4, 7, "KONSINYE RAPORU"),
            new MenuYetkisi("btnFasonRaporu", 1025, 1, 2, 4, 8, "FASON RAPORU"),
            new MenuYetkisi("btnRezervStokRaporu", 1026, 1, 2, 4, 9, "REZERV STOK RAPORU"),
            new MenuYetkisi("btnProjeBazindaTumGirisCikislar", 1027, 1, 2, 5, 1, "PROJE BAZINDA TUM GIRIS CIKISLAR"),
            new MenuYetkisi("btnProjeBazindaSatinalmaMaliyeti", 1028, 1, 2, 5, 2, "PROJE BAZINDA SATINALMA MALIYETI"),
            new MenuYetkisi("btnProjeBazindaSatinalmaRaporu", 1029, 1, 2, 5, 3, "PROJE BAZINDA SATINALMA RAPORU"),
            new MenuYetkisi("btnLogoMaliyetAnalizi", 1030, 1, 2, 6, 1, "LOGO MALIYET ANALIZI"),
            new MenuYetkisi("btnDevirFisi", 1031, 2, 1, 1, 0, "DEVIR FISI"),
            new MenuYetkisi("btnUretimFisi", 1032, 2, 1, 2, 0, "URETIM FISI"),
            new MenuYetkisi("btnSatinalmaIrsaliyesi", 1033, 2, 1, 3, 0, "SATINALMA IRSALIYESI"),
            new MenuYetkisi("btnSatinalmaFaturasi", 1034, 2, 1, 4, 0, "SATINALMA FATURASI"),
            new MenuYetkisi("btnSayimFazlasi", 1035, 2, 1, 5, 0, "SAYIM FAZLASI"),
            new MenuYetkisi("btnFireFisi", 1036, 2, 2, 1, 0, "FIRE FISI"),
            new MenuYetkisi("btnSarfFisi", 1037, 2, 2, 2, 0, "SARF FISI"),
            new MenuYetkisi("btnSatisIrsaliyesi", 1038, 2, 2, 3, 0, "SATIS IRSALIYESI"),
            new MenuYetkisi("btnSatisFaturasi", 1039, 2, 2, 4, 0, "SATIS FATURASI"),
            new MenuYetkisi("btnSayimEksigi", 1040, 2, 2, 5, 0, "SAYIM EKSIGI"),
            new MenuYetkisi("btnDepoGirisFisi", 1041, 2, 3, 1, 0, "DEPO GIRIS FISI"),
            new MenuYetkisi("btnDepoCikisFisi", 1042, 2, 3, 2, 0, "DEPO CIKIS FISI"),
            new MenuYetkisi("btnAdreslerArasiTransferFisi", 1043, 2, 3, 3, 0, "ADRESLER ARASI TRANSFER FISI"),
            new MenuYetkisi("btnSatisIadeIrsaliyesi", 1044, 2, 4, 1, 0, "SATIS IADE IRSALIYESI"),
            new MenuYetkisi("btnSatinalmaIadesi", 1045, 2, 4, 2, 0, "SATINALMA IADESI"),
            new MenuYetkisi("btnFasonYonetimi", 1046, 2, 5, 1, 0, "FASON YONETIMI"),
            new MenuYetkisi("btnFasonGiris", 1047, 2, 5, 2, 0, "FASON GIRIS"),
            new MenuYetkisi("btnFasonCikis", 1048, 2, 5, 3, 0, "FASON CIKIS"),
            new MenuYetkisi("btnFasonGirisIade", 1049, 2, 5, 4, 0, "FASON GIRIS IADE"),
            new MenuYetkisi("btnFasonCikisIade", 1050, 2, 5, 5, 0, "FASON CIKIS IADE"),
            new MenuYetkisi("btnFasonMiktarRaporu", 1051, 2, 5, 6, 1, "FASON MIKTAR RAPORU"),
            new MenuYetkisi("btnKonsinyeCikisi", 1052, 2, 6, 1, 0, "KONSINYE CIKISI"),
            new MenuYetkisi("btnKonsinyeIadesi", 1053, 2, 6, 2, 0, "KONSINYE IADESI"),
            new MenuYetkisi("btnKonsinyeFaturasi", 1054, 2, 6, 3, 0, "KONSINYE FATURASI"),
            new MenuYetkisi("btnVirmanFisleri", 1055, 2, 7, 1, 0, "VIRMAN FISLERI"),
            new MenuYetkisi("btnCariLotVirmani", 1056, 2, 7, 2, 0, "CARI LOT VIRMANI"),
            new MenuYetkisi("btnRezerv", 1057, 2, 8, 1, 0, "REZERV"),
            new MenuYetkisi("btnDepoSayim", 1058, 2, 9, 1, 0, "DEPO SAYIM"),
            new MenuYetkisi("btnSapDepoSayim", 1059, 2, 9, 2, 0, "SAP DEPO SAYIM"),
            new MenuYetkisi("btnSayimAnaKayit", 1060, 2, 9, 3, 1, "SAYIM ANA KAYIT"),
            new MenuYetkisi("btnSayimHareketleri", 1061, 2, 9, 3, 2, "SAYIM HAREKETLERI"),
            new MenuYetkisi("frmAmbarTransferi", 1062, 2, 10, 1, 0, "AMBAR TRANSFERI"),
            new MenuYetkisi("btnAmbarIadesi", 1063, 2, 10, 2, 0, "AMBAR IADESI"),
            new MenuYetkisi("btnKayipZayiListesi", 1064, 2, 10, 3, 0, "KAYIP ZAYI LISTESI"),
            new MenuYetkisi("btnHizliTransfer", 1065, 2, 10, 4, 0, "HIZLI TRANSFER"),
            new MenuYetkisi("btnAmbarlararasiTalepYonetimi", 1066, 3, 1, 1, 0, "AMBARLARARASI TALEP YONETIMI"),
            new MenuYetkisi("btnAmbarlararasiIadeTalepYonetimi", 1067, 3, 1, 2, 0, "AMBARLARARASI IADE TALEP YONETIMI"),
            new MenuYetkisi("btnTalepIslemleri", 1068, 3, 1, 3, 0, "TALEP ISLEMLERI"),
            new MenuYetkisi("btnAmbarTalepSevkiyatRpou", 1069, 3, 2, 1, 0, "AMBAR TALEP SEVKIYAT RPOU"),
            new MenuYetkisi("btnCariYonetimi", 1070, 4, 1, 1, 0, "CARI YONETIMI"),
            new MenuYetkisi("btnCariHareketler", 1071, 4, 2, 1, 0, "CARI HAREKETLER"),
            new MenuYetkisi("accordionControlElement2", 1072, 4, 2, 2, 0, "CARI ÖDEMELERI"),
            new MenuYetkisi("btnCariHesapEkstresi", 1073, 4, 3, 1, 0, "CARI HESAP EKSTRESI"),
            new MenuYetkisi("btnCariHesapBADurumRaporu", 1074, 4, 3, 2, 0, "CARI HESAP BADURUM RAPORU"),
            new MenuYetkisi("btnSatinalmaSiparisi", 1075, 5, 1, 1, 0, "SATINALMA SIPARISI"),
            new MenuYetkisi("btnSatisSiparisi", 1076, 5, 1, 2, 0, "SATIS SIPARISI"),
            new MenuYetkisi("btnSiparistakibi", 1077, 5, 1, 3, 0, "SIPARISTAKIBI"),
            new MenuYetkisi("btnSevkEdilmemisSatisSiparisleri", 1078, 5, 2, 1, 0, "SEVK EDILMEMIS SATIS SIPARISLERI"),
            new MenuYetkisi("btnKismiSevkEdilmisSatisSiparisleri", 1079, 5, 2, 2, 0, "KISMI SEVK EDILMIS SATIS SIPARISLERI"),
            new MenuYetkisi("btnAcikSiparisSatir", 1080, 5, 2, 3, 0, "ACIK SIPARIS SATIR"),
            new MenuYetkisi("btnTedarikciTeslimRaporu", 1081, 5, 2, 4, 0, "TEDARIKCI TESLIM RAPORU"),
            new MenuYetkisi("btnSevkiyatFisleri", 1082, 6, 1, 0, 0, "SEVKIYAT İŞLEMLERI"),
            new MenuYetkisi("btnAcikSipariserRaporu", 1083, 6, 2, 1, 0, "ACIK SIPARISER RAPORU"),
            new MenuYetkisi("btnSevkiyataHazirSiparislerDetayli", 1084, 6, 2, 2, 0, "SEVKIYATA HAZIR SIPARISLER DETAYLI"),
            new MenuYetkisi("btnSevkiyatPlanlamaDurumRaporu", 1085, 6, 2, 3, 0, "SEVKIYAT PLANLAMA DURUM RAPORU"),
            new MenuYetkisi("btnPaketlemeyeBasla", 1086, 7, 1, 0, 0, "PAKETLEMEYE BASLA"),
            new MenuYetkisi("btnIsIstasyonlari", 1087, 8, 1, 1, 0, "IS ISTASYONLARI"),
            new MenuYetkisi("btnIsIstasyonGrupları", 1088, 8, 1, 2, 0, "IS ISTASYON GRUPLARI"),
            new MenuYetkisi("btnIstasyonPersonelleri", 1089, 8, 1, 3, 0, "ISTASYON PERSONELLERI"),
            new MenuYetkisi("btnDurusKodlari", 1090, 8, 1, 4, 0, "DURUS KODLARI"),
            new MenuYetkisi("btnHurdaKodlari", 1091, 8, 1, 5, 0, "HURDA KODLARI"),
            new MenuYetkisi("btnVardiyaKodlari", 1092, 8, 1, 6, 0, "VARDIYA KODLARI"),
            new MenuYetkisi("accordionControlElement1", 1093, 8, 1, 7, 0, "İSTASYON PARAMETRELERI"),
            new MenuYetkisi("btnReceteler", 1094, 8, 2, 1, 0, "RECETELER"),
            new MenuYetkisi("btnUretimEmirleri", 1095, 8, 2, 2, 0, "URETIM EMIRLERI"),
            new MenuYetkisi("btnIsPlanlamasi", 1096, 8, 2, 3, 0, "IS PLANLAMASI"),
            new MenuYetkisi("btnCariBazliUretimRaporu", 1097, 8, 2, 4, 0, "CARI BAZLI URETIM RAPORU"),
            new MenuYetkisi("btnIsIstasyonuKapasiteRaporu", 1098, 8, 3, 1, 0, "IS ISTASYONU KAPASITE RAPORU"),
            new MenuYetkisi("btnIsPlaniDurumRaporu", 1099, 8, 3, 2, 0, "IS PLANI DURUM RAPORU"),
            new MenuYetkisi("btnKasaYonetimi", 1100, 9, 1, 1, 0, "KASA YONETIMI"),
            new MenuYetkisi("btnBankaHesapYonetimi", 1101, 9, 1, 2, 0, "BANKA HESAP YONETIMI"),
            new MenuYetkisi("btnSatirMasrafYonetimi", 1102, 9, 1, 3, 0, "SATIR MASRAF YONETIMI"),
            new MenuYetkisi("btnSatirHizmetYonetimi", 1103, 9, 1, 4, 0, "SATIR HIZMET YONETIMI"),
            new MenuYetkisi("btnBankaTransferIslemleri", 1104, 9, 2, 1, 0, "BANKA TRANSFER ISLEMLERI"),
            new MenuYetkisi("btnIsletmeYonetimi", 1105, 10, 1, 1, 0, "ISLETME YONETIMI"),
            new MenuYetkisi("btnIsletmeParametreleri", 1106, 10, 1, 2, 0, "ISLETME PARAMETRELERI"),
            new MenuYetkisi("btnTerminalYonetimi", 1107, 10, 1, 3, 0, "TERMINAL YONETIMI"),
            new MenuYetkisi("btnPersonelYonetimi", 1108, 10, 1, 4, 0, "PERSONEL YONETIMI"),
            new MenuYetkisi("btnAlanMasaYonetimi", 1109, 10, 1, 5, 0, "ALAN MASA YONETIMI"),
            new MenuYetkisi("btnIsletmeUrunleri", 1110, 10, 1, 6, 0, "ISLETME URUNLERI"),
            new MenuYetkisi("btnIptalSebepleri", 1111, 10, 1, 7, 0, "IPTAL SEBEPLERI"),
            new MenuYetkisi("btnIndirimTipi", 1112, 10, 1, 8, 0, "INDIRIM TIPI"),
            new MenuYetkisi("btnGiftKartIslemleri", 1113, 10, 1, 9, 0, "GIFT KART ISLEMLERI"),
            new MenuYetkisi("btnSadakatKartIslemleri", 1114, 10, 1, 10, 0, "SADAKAT KART ISLEMLERI"),
            new MenuYetkisi("btnOdemeTipleri", 1115, 10, 1, 11, 0, "ODEME TIPLERI"),
            new MenuYetkisi("btnIsletmeHaberler", 1116, 10, 1, 12, 0, "ISLETME HABERLER"),
            new MenuYetkisi("btnRezervasyonYonetimi", 1117, 10, 2, 1, 0, "REZERVASYON YONETIMI"),
            new MenuYetkisi("btnKasaAvansIslemleri", 1118, 10, 2, 2, 0, "KASA AVANS ISLEMLERI"),
            new MenuYetkisi("btnSatisFisleri", 1119, 10, 2, 3, 0, "SATIS FISLERI"),
            new MenuYetkisi("btnFireIslemleri", 1120, 10, 2, 4, 0, "FIRE ISLEMLERI"),
            new MenuYetkisi("btnKasaIslemleri", 1121, 10, 2, 5, 0, "KASA ISLEMLERI"),
            new MenuYetkisi("btnOdemesizKayitlar", 1122, 10, 2, 6, 0, "ODEMESIZ KAYITLAR"),
            new MenuYetkisi("btnIsletmeDepoGirisFisi", 1123, 10, 2, 7, 1, "ISLETME DEPO GIRIS FISI"),
            new MenuYetkisi("btnIsletmeDepoCikisFisi", 1124, 10, 2, 7, 2, "ISLETME DEPO CIKIS FISI"),
            new MenuYetkisi("btnKasaRaporu", 1125, 10, 3, 1, 0, "KASA RAPORU"),
            new MenuYetkisi("btnMasaPerformansRaporu", 1126, 10, 3, 2, 0, "MASA PERFORMANS RAPORU"),
            new MenuYetkisi("btnEnCokSatanUrunler", 1127, 10, 3, 3, 0, "EN COK SATAN URUNLER"),
            new MenuYetkisi("btnEnAzSatanUrunler", 1128, 10, 3, 4, 0, "EN AZ SATAN URUNLER"),
            new MenuYetkisi("btnKategorikSatisRaporu", 1129, 10, 3, 5, 0, "KATEGORIK SATIS RAPORU"),
            new MenuYetkisi("btnPersonelSatisPerformans", 1130, 10, 3, 6, 0, "PERSONEL SATIS PERFORMANS"),
            new MenuYetkisi("btnEnYuksekSatisRaporu", 1131, 10, 3, 7, 0, "EN YUKSEK SATIS RAPORU"),
            new MenuYetkisi("btnAdisyonRaporu", 1132, 10, 3, 8, 0, "ADISYON RAPORU"),
            new MenuYetkisi("btnPersonelRaporlari", 1133, 10, 3, 9, 0, "PERSONEL RAPORLARI"),
            new MenuYetkisi("btnSilinensatirlarRapor", 1134, 10, 3, 10, 0, "SILINENSATIRLAR RAPOR"),
            new MenuYetkisi("btnSilinenSipSatir", 1135, 10, 3, 11, 0, "SILINEN SIP SATIR"),
            new MenuYetkisi("btnFisbazindaIkramlar", 1136, 10, 3, 12, 0, "FISBAZINDA IKRAMLAR"),
            new MenuYetkisi("btnUrunBazindaIkramlar", 1137, 10, 3, 13, 0, "URUN BAZINDA IKRAMLAR"),
            new MenuYetkisi("btnUrunBazliEskiFiyatlar", 1138, 10, 3, 14, 0, "URUN BAZLI ESKI FIYATLAR"),
            new MenuYetkisi("btnPersonelKasasi", 1139, 10, 3, 15, 0, "PERSONEL KASASI"),
        };

        /// <summary>
        /// Each menu element stays visible only for a user who holds its right; a group left with
        /// nothing visible inside is hidden too.
        /// </summary>
        private void YetkileriAyarla()
        {
            // Every right is checked, including those whose element is already hidden.
            foreach (MenuYetkisi yetki in MenuYetkileri)
            {
                // Searches the whole tree under grp at any depth and takes the first element that
                // carries this name.
                AccordionControlElement eleman = ElemanBul(grp.Elements, yetki.Eleman);
                // The AND with the current value can only turn visibility off, so an element
                // hidden before this call stays hidden even when the user holds the right: visible
                // and Yetlimi(1008) false gives hidden, while hidden and true stays hidden.
                eleman.Visible = eleman.Visible && clsGenel.User.Yetlimi(yetki.Kod);
            }
            // Runs after the loop because a group counts as empty only once all of its children
            // have their final visibility.
            BosGruplariGizle(grp.Elements);
        }

        /// <summary>
        /// Depth-first search in collection order; a node's own name is tested before its children,
        /// so the first match in that order wins, and null comes back when nothing in the subtree
        /// carries the name.
        /// </summary>
        private static AccordionControlElement ElemanBul(AccordionControlElementCollection elemanlar, string ad)
        {
            foreach (AccordionControlElement eleman in elemanlar)
            {
                // Recursion descends into every element's children, whether the element is a group
                // or an item.
                AccordionControlElement bulunan = eleman.Name == ad ? eleman : ElemanBul(eleman.Elements, ad);
                if (bulunan != null) return bulunan;
            }
            return null;
        }

        /// <summary>
        /// Post-order pass that returns whether any element of this collection is still visible.
        /// Along the way it hides every group whose children all end up hidden.
        /// </summary>
        private static bool BosGruplariGizle(AccordionControlElementCollection elemanlar)
        {
            // Starts false, so an empty collection returns false and a group with no children is
            // hidden.
            bool gorunen = false;
            foreach (AccordionControlElement eleman in elemanlar)
            {
                // Style is tested first, so only groups recurse. The recursion still runs for a
                // group that is already hidden. A group with a visible child keeps its own Visible
                // value unchanged; it is not set to true.
                if (eleman.Style == ElementStyle.Group && !BosGruplariGizle(eleman.Elements)) eleman.Visible = false;
                // Each visible element, whether an item or a kept group, marks the collection as
                // not empty. Example: group A holds hidden item x and group B, whose only item y
                // is hidden; B's pass returns false so B is hidden, then A's pass finds nothing
                // visible and A is hidden too.
                gorunen |= eleman.Visible;
            }
            return gorunen;
        }

        /// <summary>
        /// 1 while the user is active (DURUMU) in LANRERO_KULLANICILAR, 0 once the user is made passive.
        /// </summary>
        private int KullaniciAktifMi()
        {
            // The COUNT filters on both the user's ID and DURUMU = 1, so a passive or missing user
            // yields 0. The out value goes to the shared MyConnect.Instance.exp field, which
            // GetProductAsync's query also writes.
            return MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_KULLANICILAR WHERE ID = @ID AND DURUMU = 1", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@ID" });
        }

        /// <summary>
        /// The product list: each product's stock from the stock view, in its main unit, in the
        /// selected warehouse only when chkSadeceSecilenDepo is ticked; the products whose code or
        /// description holds the search text, finished products (MAMUL) only when chkMamul is ticked.
        /// Column 0 is the product ID.
        /// </summary>
        private async void GetProductAsync()
        {
            // The company code becomes part of every table and view name below, so each company
            // reads its own LANRERO_ tables.
            string f = clsGenel.User.firmaBilgileri.FirmaKodu;
            // The warehouse filter sits in the LEFT JOIN's ON clause rather than in WHERE, so a
            // product with no stock rows in that warehouse still appears and ISNULL turns its
            // amount into 0. GROUP BY MZ.ID gives one row per product, summing all its stock rows.
            // Setting @AMBAR_ID or @MAMUL to 0 switches that filter off.
            string sql = "SELECT MZ.ID, MZ.KODU, MZ.ACIKLAMASI AS [AÇIKLAMASI], KT.ACIKLAMA AS [KATEGORİ], SUM(ISNULL(ST.[BIRIM ADET], 0)) AS [MİKTAR], MB.KODU AS [BİRİM] " +
                "FROM LANRERO_" + f + "_MALZEME AS MZ LEFT OUTER JOIN LANRERO_VW_" + f + "_STOK AS ST ON ST.ITEM_ID = MZ.ID AND (@AMBAR_ID = 0 OR ST.AMBAR_ID = @AMBAR_ID) " +
                "LEFT OUTER JOIN LANRERO_" + f + "_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID " +
                "WHERE (MZ.KODU LIKE @ARA OR MZ.ACIKLAMASI LIKE @ARA) AND (@MAMUL = 0 OR MZ.TURU IN (SELECT ID FROM LANRERO_TURU WHERE CODE = 'MAMUL')) " +
                "GROUP BY MZ.ID, MZ.KODU, MZ.ACIKLAMASI, KT.ACIKLAMA, MB.KODU ORDER BY MZ.KODU";
            // 0 for the warehouse means all warehouses. When the box is ticked, the combo's
            // selection goes through _ToIntegerR, so a selection that converts to 0 also gives all
            // warehouses.
            int ambar = chkSadeceSecilenDepo.Checked ? cmbCalistigiAmbar.SelectedValue._ToIntegerR() : 0, mamul = chkMamul.Checked ? 1 : 0;
            // Wildcards on both sides make this a contains search: 'ab' becomes %ab%. An empty box
            // becomes %%, which keeps every product whose code or description is not null. The
            // text reaches SQL only as a parameter.
            string ara = "%" + txtUrunListesi.Text.Trim() + "%";
            // The query runs on a pool thread. When the method is called from the UI thread, the
            // await resumes there, so the grid is set from the thread that owns it. Because the
            // method is async void, two quick calls may finish in either order, and the grid keeps
            // whichever result arrives last.
            DataTable dt = await Task.Run(() => MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sql, CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ambar, ParametreAdi = "@AMBAR_ID" }, new MyConnect.KomutArgumanlari { Parametre = ara, ParametreAdi = "@ARA" },
                new MyConnect.KomutArgumanlari { Parametre = mamul, ParametreAdi = "@MAMUL" }));
            gridControl2.DataSource = dt;
            // Column 0 is MZ.ID; the check skips hiding it when the bound table gave the grid no
            // columns.
            if (gridView2.Columns.Count > 0) gridView2.Columns[0].Visible = false;
            // Sizes the columns to the rows just bound.
            gridView2.BestFitColumns();
        }

        /// <summary>
        /// The address list of the selected warehouse: what stands on each address per product and
        /// lot, as the address report computes it, on the addresses or products whose code or
        /// description holds the search text.
        /// </summary>
        private async void GetProductAdressAsync()
        {
            // This list always uses the combo's selected warehouse; it has no all-warehouses mode.
            int ambar = cmbCalistigiAmbar.SelectedValue._ToIntegerR();
            // When the selection converts to 0, the method returns and gridControl1 keeps its
            // previous rows.
            if (ambar == 0) return;
            // Passed without wildcards, so AdresMiktarlari decides how the text is matched.
            string ara = txtVeri.Text.Trim();
            // Runs off the UI thread and resumes on it before binding, as GetProductAsync does.
            DataTable dt = await Task.Run(() => Raporlar.StokRaporlari.AdresRaporlari.clsAdresRaporlari.Instance.AdresMiktarlari(ambar, true, ara));
            gridControl1.DataSource = dt;
            // Hides the first two columns together, and only when there are at least two, so a
            // one-column result still shows its column.
            if (gridView1.Columns.Count > 1) gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Reloads through GetSevkedilmeyenleriBekleyenler and does nothing else.
        /// </summary>
        private void btnSevkedilmeyiBekleyenKayitlariYenile_Click(object sender, EventArgs e)
        {
            GetSevkedilmeyenleriBekleyenler();
        }

        /// <summary>
        /// Refreshes only the address grid; the product list in gridControl2 is reloaded through
        /// GetProductAsync, not here.
        /// </summary>
        private void btnEkraniYenile_Click(object sender, EventArgs e)
        {
            GetProductAdressAsync();
        }
    }
}
