/*
 * Menu handlers for the main form: localizing captions, expanding or collapsing the accordion menu
 * while it is filtered, and opening the stock, account, finance, business and report screens. Each
 * open handler builds a new form and either hands it to _formBilgisi or shows it modally with
 * ShowDialog, which blocks until it closes. The filter handler and the two recursive helpers share
 * the HepsiAcildi flag so the whole tree is walked only when the filter's state changes. The
 * picture price-list handler is the only one that queries the database itself: it builds report
 * rows, then looks up two prices per material for a chosen date.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets each menu caption from the language table by numeric key, so captions follow the
        /// active language. Several controls share one key (1811, 1814, 1825, 1830), so editing one
        /// of those table entries changes every caption that uses it.
        /// </summary>
        void DilBilgisi()
        {
            btnIsIstasyonlari.Text = clsLang.Instance.dilGetir(2365);
            this.Text = clsLang.Instance.dilGetir(1809); //Ticarethane Seri 3
            grpStokYonetimi.Text = clsLang.Instance.dilGetir(1810);//Ürün Yönetimi
            btnStokYonetimiAnaKayitlar.Text = clsLang.Instance.dilGetir(1811);//Ürün Yönetimi Ana Kayıtlar
            btnStokYonetimiAnaKayitlar.Text = clsLang.Instance.dilGetir(1811);//Ürün Yönetimi Ana Kayıtlar
            btnRouteYonetimi.Text = clsLang.Instance.dilGetir(1812);//Rota Yönetimi
            btnUrunYonetimi.Text = clsLang.Instance.dilGetir(1813);//Ürün Yönetimi
            btnStokYonetimiRaporlar.Text = clsLang.Instance.dilGetir(1814);//Ürün Yönetimi Raporlarr
            btnSeriLotSorgulama.Text = clsLang.Instance.dilGetir(1818);//Seri Lot Sorgulama
            btnKonsinyeRaporu.Text = clsLang.Instance.dilGetir(1819);//Konsinye Raporu
            btnRezervStokRaporu.Text = clsLang.Instance.dilGetir(1820);//Rezerv Stok Raporu
            btnProjeBazindaSatinalmaRaporu.Text = clsLang.Instance.dilGetir(1821);//Proje Bazında Satinalma Raporu
            btnProjeBazindaSatinalmaMaliyeti.Text = clsLang.Instance.dilGetir(1822);//Proje Bazında Satinalma Maliyeti
            btnProjeBazindaTumGirisCikislar.Text = clsLang.Instance.dilGetir(1823);//Proje Bazında Tüm Giriş Çıkışlar
            grpCariYonetimi.Text = clsLang.Instance.dilGetir(1825);//Cari Yönetimi
            // Uses key 1811, the same entry as btnStokYonetimiAnaKayitlar, so the stock and
            // account "main records" buttons always show identical text.
            btnCariYonetimAnaKayitlar.Text = clsLang.Instance.dilGetir(1811);//Cari Yönetim Ana Kayıtlar
            btnCariYonetimi.Text = clsLang.Instance.dilGetir(1825);//Cari Yönetimi
            btnCariYonetimRaporlar.Text = clsLang.Instance.dilGetir(1814);//Cari Yönetimi Raporlar
            btnCariHesapEkstresi.Text = clsLang.Instance.dilGetir(1826);//Cari Hesap Ekstresi
            grpUretimMerkezi.Text = clsLang.Instance.dilGetir(1827);//Üretim Merkezi
            btnCariHesapBADurumRaporu.Text = clsLang.Instance.dilGetir(1828);//Carilere gönderilen B&A Durum raporu
            // Also reads key 1811, so this button's caption is the same text as the two "main
            // records" buttons above.
            btnIsIstasyonIslemleri.Text = clsLang.Instance.dilGetir(1811);//İş İstasyonu İşlemleri.
            btnReceteler.Text = clsLang.Instance.dilGetir(1829);//Reçeteler
            btnUretimEmriHareketler.Text = clsLang.Instance.dilGetir(1830);//Üretim Emri Hareketler
            btnUretimEmirleri.Text = clsLang.Instance.dilGetir(1831);//Üretim Emirleri
            grpSiparisYonetimi.Text = clsLang.Instance.dilGetir(1832);//Sipariş Yönetimi
            btnSiparisYonetimiHareketler.Text = clsLang.Instance.dilGetir(1830);//Hareketler
            btnSatinalmaSiparisi.Text = clsLang.Instance.dilGetir(1833);//Satınalma Siparişi
            btnSatisSiparisi.Text = clsLang.Instance.dilGetir(1834);//Satış Siparişi
            btnSevkEdilmemisSatisSiparisleri.Text = clsLang.Instance.dilGetir(1835);//Sevk Edilmemiş Satış Siparişleri
            btnKismiSevkEdilmisSatisSiparisleri.Text = clsLang.Instance.dilGetir(1836);//Kısmi Sevk edilmiş siparişler
            rpgStokIslemleri.Text = clsLang.Instance.dilGetir(1837);//Stok İşlemleri
            bsGirisFisi.Text = clsLang.Instance.dilGetir(1838);//Giriş fişi
            btnDevirFisi.Text = clsLang.Instance.dilGetir(1839);//Devir Fişi
            btnUretimFisi.Text = clsLang.Instance.dilGetir(1840);//Üretim Fişi
            btnSatinalmaIrsaliyesi.Text = clsLang.Instance.dilGetir(1841);//Satın alma irsaliyesi
            btnKonsinyeIadesi.Text = clsLang.Instance.dilGetir(1843);//Konsinye İadesi
            btnSayimFazlasi.Text = clsLang.Instance.dilGetir(1844);//Sayım Fazlası
            bsCikisFisi.Text = clsLang.Instance.dilGetir(1845);//Çıkış Fişi
            btnFireFisi.Text = clsLang.Instance.dilGetir(1846);//Fire Fişi
            btnSarfFisi.Text = clsLang.Instance.dilGetir(1847);//Sarf Fişi
            btnSatisIrsaliyesi.Text = clsLang.Instance.dilGetir(1848);//Satış İrsaliyesi
            btnKonsinyeCikisi.Text = clsLang.Instance.dilGetir(1850);//Konsinye Çıkışı
            btnSayimEksigi.Text = clsLang.Instance.dilGetir(1852);//Sayım Eksiği
            btnDepoSayim.Text = clsLang.Instance.dilGetir(1853);//Depo Sayım
            btnRezerv.Text = clsLang.Instance.dilGetir(1854);//Rezerv
            // frmAmbarTransferi is set here like the other menu items, by assigning its Text from
            // the language table.
            frmAmbarTransferi.Text = clsLang.Instance.dilGetir(1855);//Amabar Transferi
            btnOturumuKapat.Text = clsLang.Instance.dilGetir(1870);//Oturumu Kapat
            btnSistemiKapat.Text = clsLang.Instance.dilGetir(1871);//Sistemi Kapat,
            grpAcikEkranlar.Text = clsLang.Instance.dilGetir(3070);//Açık Ekranlar
            btnKasaYonetimi.Text = clsLang.Instance.dilGetir(632);//Kasalar
            btnBankaHesapYonetimi.Text = clsLang.Instance.dilGetir(633);//Banka Hesapları
        }

        /// <summary>
        /// Runs when the accordion's search filter changes: while there is filter text, every
        /// element in grp is expanded so nested matches can be seen; once the text is cleared, the
        /// tree is collapsed again. For example, typing "a" expands all and sets the flag, typing
        /// "ab" does nothing more, and clearing the box collapses all and resets the flag.
        /// </summary>
        private void grp_FilterContent(object sender, FilterContentEventArgs e)
        {
            // A null filter and an empty string both count as no filter. A lone space has length
            // 1, so it still counts as filtering and expands the tree.
            if (e.FilterValue != null && e.FilterValue.ToString().Length > 0)
            {
                // The flag guard keeps each keystroke from walking the whole tree again once it
                // has already been opened.
                if (HepsiAcildi == false)
                    HepsiniAc(grp.Elements);
            }
            else if (HepsiAcildi == true)
            {
                // Collapses only if the tree had been opened by filtering. Clearing an already
                // empty filter leaves any expansion the user made by hand as it is.
                HepsiniKapat(grp.Elements);
            }
        }
        /// <summary>
        /// Depth-first recursion that collapses each element and then its children. Recursion stops
        /// where an element's child collection has no items.
        /// </summary>
        private void HepsiniKapat(AccordionControlElementCollection elements)
        {
            foreach (AccordionControlElement item in elements)
            {
                item.Expanded = false;
                HepsiniKapat(item.Elements);
            }
            // Every nested call also writes the flag, but the outermost call writes it last, so
            // the final value is false.
            HepsiAcildi = false;
        }
        /// <summary>
        /// Mirror of HepsiniKapat: expands each element before recursing into its children. The
        /// outermost call ends by leaving HepsiAcildi true.
        /// </summary>
        private void HepsiniAc(AccordionControlElementCollection elements)
        {
            foreach (AccordionControlElement item in elements)
            {
                item.Expanded = true;
                HepsiniAc(item.Elements);
            }
            HepsiAcildi = true;
        }

        private void btnAdresYonetimiOzet_Click(object sender, EventArgs e)
        {
            // Scopes the address detail screen to the warehouse ID of the logged-in user's current
            // warehouse.
            _formBilgisi(new AdresYonetimi.frmAdresYonetimiDetay(clsGenel.User.ambarBilgileri.DEPO_ID));
        }
        private void btnRouteYonetimi_Click(object sender, EventArgs e)
        {
            // The route button opens the address management form, scoped to the same user
            // warehouse ID as the summary above.
            _formBilgisi(new AdresYonetimi.frmAdresYonetimi(clsGenel.User.ambarBilgileri.DEPO_ID));
        }
        private void btnAdresKopyalama_Click(object sender, EventArgs e)
        {
            AdresYonetimi.frmAdresKopyalama MyFrm = new AdresYonetimi.frmAdresKopyalama();
            // Shown modally rather than through _formBilgisi, so the main menu waits until the
            // copy dialog closes.
            MyFrm.ShowDialog();
        }
        private void btnUrunYonetimi_Click(object sender, EventArgs e)
        {
            // The MARS_OTO system parameter chooses which product form opens. Both forms get the
            // same (0, 0) arguments.
            if (clsGenel.SistemParametreleri.MARS_OTO)
                _formBilgisi(new Urunler.frmMars_Urunler(0, 0)); //stok kartı ve git yönetimi
            else
                _formBilgisi(new Urunler.frmUrunYonetimi(0, 0)); //stok kartı ve git yönetimi
        }
        private void btnUrunAdresleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Urunler.frmUrunAdresleri(0, 0));
        }

        private void btnSeriLotSorgulama_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.LotRaporlari.frmSeriLotSorgulama());
        }
        private void btnSktRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.LotRaporlari.frmSktRaporu());
        }
        private void btnAmbarBazliLotMiktarlari_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.LotRaporlari.frmAmbarBazliSeriLotRaporu());
        }

        private void btnUrunAdresYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.AdresRaporlari.frmUrunAdresYonetimi());
        }
        private void btnAdresBazliUrunler_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.AdresRaporlari.frmAdresBazliUrunListesi());
        }
        private void btnAdresBazliLotluUrun_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.AdresRaporlari.frmAdresBazliLotluUrunler());
        }
        private void btnAdresKaydiOlmayanKayitlar_Click(object sender, EventArgs e)
        {
            // The unassigned-address report, like the transfer report below, opens as a modal
            // dialog instead of going through _formBilgisi.
            Raporlar.StokRaporlari.AdresRaporlari.frmAdreslereDagitilmayanKayitlar frmAcilacak = new Raporlar.StokRaporlari.AdresRaporlari.frmAdreslereDagitilmayanKayitlar();
            frmAcilacak.ShowDialog();
        }
        private void btnAdresTransferleri_Click(object sender, EventArgs e)
        {
            Raporlar.StokRaporlari.AdresRaporlari.frmAdresTransferKayitlari frmAcilacak = new Raporlar.StokRaporlari.AdresRaporlari.frmAdresTransferKayitlari();
            frmAcilacak.ShowDialog();
        }
        private void btnEnvanterRaporuBasic_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.EnvanterRaporlari.frmEnvanterRaporuBasic());
        }
        private void btnEnvanterRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.EnvanterRaporlari.frmEnvanterRaporu());
        }
        private void btnStokEkstresi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.StokRaporlari.frmStokEkstresi());
        }
        private void btnOzetStokHareketi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.StokRaporlari.frmOzetStokToplamiAll());
        }
        private void btnCariBazindaTumGirisCikislar_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.frmCariBazdaStokGirisCikislari());
        }
        /// <summary>
        /// Builds a picture price list for a date chosen in frmRaporTarihi. Only a Yes result from
        /// that dialog continues. Every material row gets a normal and a discounted sales price
        /// valid on that date.
        /// </summary>
        private void btnResimliSatisFiyati_Click(object sender, EventArgs e)
        {
            Raporlar.StokRaporlari.StokRaporlari.frmRaporTarihi MyFrm = new Raporlar.StokRaporlari.StokRaporlari.frmRaporTarihi();
            if (MyFrm.ShowDialog() == DialogResult.Yes)
            {
                try
                {
                    // The wait form is shown inside the try, so the finally block closes it even
                    // if the query, a price lookup or the preview throws.
                    SplashScreenManager.ShowForm(typeof(Wait.wtGenel));
                    SplashScreenManager.Default.SetWaitFormCaption(clsLang.Instance.dilGetir(3076));
                    // Sets the caption a second time right after the first, so this last text is
                    // the one left on the wait form.
                    SplashScreenManager.Default.SetWaitFormCaption(clsLang.Instance.dilGetir(3077));
                    // A new report instance per click. Its typed dataset table is filled row by
                    // row before the preview opens.
                    Raporlar.StokRaporlari.StokRaporlari.rptResimliFiyatListesi frmBildirim = new Raporlar.StokRaporlari.StokRaporlari.rptResimliFiyatListesi();
                    // The firm code is put into every LANRERO_ table name, so the query reads the
                    // current firm's tables. Result columns: 0 first image found for the material,
                    // 1 material ID, 2 base unit ID, 3 category description, 4 material code, 5
                    // material description, 6 unit code. The left joins keep materials that have
                    // no unit or category. The call passes a 60 timeout and writes any error to
                    // MyConnect.Instance.exp.
                    foreach (DataRow item in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT (SELECT top 1 MR.RESIM FROM LANRERO_{0}_MALZEME_RESIMLER AS MR WHERE MR.MALZEME_ID = MZ.ID), MZ.ID, MZ.ANABIRIM_ID, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, MB.KODU FROM LANRERO_{0}_MALZEME AS MZ LEFT OUTER JOIN LANRERO_{0}_MALZEME_BIRIMI AS MB ON MZ.ANABIRIM_ID = MB.ID LEFT OUTER JOIN LANRERO_{0}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID", clsGenel.User.firmaBilgileri.FirmaKodu), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                    {
                        // Price lookup by report date, material ID (column 1) and base unit ID
                        // (column 2), with the two trailing arguments fixed at 0. Two lookups run
                        // for every material, so the time grows with the size of the material
                        // table.
                        double Normal = Ortak_Class.clsOrtak.Instance.SatisFiyatNormalGetir(MyFrm.Tarih, item[1]._ToIntegerR(), item[2]._ToIntegerR(), 0, 0);
                        double Indirim = Ortak_Class.clsOrtak.Instance.SatisFiyatIndirimGetir(MyFrm.Tarih, item[1]._ToIntegerR(), item[2]._ToIntegerR(), 0, 0);
                        // The image goes through "as byte[]", so a material with no picture
                        // (DBNull) gets a null image instead of throwing. The text columns go
                        // through _ToString. Zeros fill the three numeric slots that sit around
                        // the two prices.
                        frmBildirim.dtsGenelUrunListesi1.dtUrunListesi.AdddtUrunListesiRow(item[0] as byte[], item[3]._ToString(), item[4]._ToString(), item[5]._ToString(), item[6]._ToString(), 0, Normal, Indirim, 0);
                    }
                    // In "dd/MM/yyyy" the slash is the current culture's date separator, so the
                    // header's separator can change with regional settings. The localized phrase
                    // is added after a space.
                    frmBildirim.xrLabel11.Text = MyFrm.Tarih.ToString("dd/MM/yyyy") + " " + clsLang.Instance.dilGetir(3078);//Tarihinde Geçerli Satış Fiyat Listesi,
                    frmBildirim.ShowPreviewDialog();
                }
                catch (Exception E)
                {
                    // Any failure in the steps above ends up here as a message box with a
                    // localized title. Rows already added to the report are dropped with it.
                    MessageBox.Show(E.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                finally
                {
                    SplashScreenManager.CloseForm();
                }
            }
        }

        private void btnTarihArasiGirisCikisRaporu_Click(object sender, EventArgs e)
        {
            Raporlar.StokRaporlari.StokRaporlari.frmTarihArasiGirisCikisRaporu MyFrm = new Raporlar.StokRaporlari.StokRaporlari.frmTarihArasiGirisCikisRaporu();
            // Modal dialog. The date-range report gathers its own parameters inside the form.
            MyFrm.ShowDialog();
        }
        private void btnFirmaBazliStokKiyaslama_Click(object sender, EventArgs e)
        {
            // Modal, like the other ShowDialog handlers: the main menu is blocked until the
            // comparison form closes.
            Raporlar.StokRaporlari.StokRaporlari.frmFirmaBazliStokKiyaslama MyFRm = new Raporlar.StokRaporlari.StokRaporlari.frmFirmaBazliStokKiyaslama();
            MyFRm.ShowDialog();
        }
        private void btnProjeBazindaTumGirisCikislar_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.ProjeRaporlari.frmProjeBazindaTumStokGirisCikisi());
        }
        private void btnProjeBazindaSatinalmaMaliyeti_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.ProjeRaporlari.frmSatinalmaMaliyetRaporu());
        }
        private void btnProjeBazindaSatinalmaRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.ProjeRaporlari.frmProjeKoduBazindaSatinAlinanlar());
        }
        private void btnKonsinyeRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.frmKonsinyeRaporu());
        }
        private void btnFasonRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.frmFasonRaporu());
        }
        private void btnRezervStokRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.StokRaporlari.frmRezervRaporu());
        }
        private void btnCariYonetimi_Click(object sender, EventArgs e)
        {
            // The CariMenusu mode tells frmCariYonetimi it was opened from the account menu.
            _formBilgisi(new Cariler.frmCariYonetimi(Cariler.frmCariYonetimi.CariIslemi.CariMenusu));
        }
        private void btnCariHesapEkstresi_Click(object sender, EventArgs e)
        {
        }
        private void btnCariHesapBADurumRaporu_Click(object sender, EventArgs e)
        {
        }
        private void btnBankaHesapYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Finans.Tanimlar.BankaTanimi.frmBankaYonetimi());
        }
        private void btnKasaYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Finans.Tanimlar.KasaTanimi.frmKasaYonetimi());
        }
        private void btnSatirMasrafYonetimi_Click(object sender, EventArgs e)
        {
            // One form, frmEkstraYonetimi, covers both line extras. The satirEkstra value picks
            // expense (Masraf) here and service (Hizmet) in the next handler.
            _formBilgisi(new SatirEkstralar.frmEkstraYonetimi(SatirEkstralar.satirEkstra.Masraf));
        }
        private void btnSatirHizmetYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new SatirEkstralar.frmEkstraYonetimi(SatirEkstralar.satirEkstra.Hizmet));
        }
        private void btnBankaTransferIslemleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Finans.Islemler.BankaIslemleri.frmBankaTransferleri());
        }

        private void btnIsletmeYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.Isletme.frmIsletmeYonetim());
        }
        private void btnIsletmeParametreleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.Parametreler.frmParametreler());
        }
        private void btnTerminalYonetimi_Click(object sender, EventArgs e)
        {
            // Terminal management is modal. Most other business definition screens in this group
            // go through _formBilgisi.
            ISLETME.Tanimlar.Terminaller.frmTerminalYonetim MyFrm = new ISLETME.Tanimlar.Terminaller.frmTerminalYonetim();
            MyFrm.ShowDialog();
        }
        private void btnPersonelYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.Personel.frmPersonelYonetimi());
        }
        private void btnAlanMasaYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.Alan_Masa_Yonetimi.frmAlanVeMasalar());
        }
        private void btnIsletmeUrunleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.IsletmeUrunleri.frmIsletmeUrunleri());
        }
        private void btnIptalSebepleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Tanimlar.SatirIptalSebepleri.frmSatirIptalSebepleri());
        }
        private void btnIndirimTipi_Click(object sender, EventArgs e)
        {
            ISLETME.Tanimlar.IndirimTanimlari.frmIndirimTipleri MyFrm = new ISLETME.Tanimlar.IndirimTanimlari.frmIndirimTipleri();
            MyFrm.ShowDialog();
        }
        private void btnGiftKartIslemleri_Click(object sender, EventArgs e)
        {
            ISLETME.Tanimlar.HediyeKart.frmHediyeKartYonetim MyFrm = new ISLETME.Tanimlar.HediyeKart.frmHediyeKartYonetim();
            MyFrm.ShowDialog();
        }
        private void btnLoyalityCardIslemleri_Click(object sender, EventArgs e)
        {
            ISLETME.Tanimlar.SadakartKart.frmSadakatKartYonetim frm = new ISLETME.Tanimlar.SadakartKart.frmSadakatKartYonetim();
            frm.ShowDialog();
        }
        private void btnOdemeTipleri_Click(object sender, EventArgs e)
        {
            ISLETME.Tanimlar.OdemeTipleri.frmOdemeTipleriYonetim MyFrm = new ISLETME.Tanimlar.OdemeTipleri.frmOdemeTipleriYonetim();
            MyFrm.ShowDialog();
        }
        private void btnIsletmeHaberler_Click(object sender, EventArgs e)
        {
            ISLETME.Tanimlar.HaberPortali.frmHaberPortali MyFrm = new ISLETME.Tanimlar.HaberPortali.frmHaberPortali();
            MyFrm.ShowDialog();
        }


        private void btnIsletmeDepoGirisFisi_Click(object sender, EventArgs e)
        {
            // Opens the voucher management form with type code 30. The exit voucher below passes
            // 31. The scrap handler passes fisTip.fireFisi cast to int, so these codes and that
            // enum share one integer parameter.
            _formBilgisi(new StokFisleri.frmFisYonetimi(30));
        }
        private void btnIsletmeDepoCikisFisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi(31));
        }
        private void btnRezervasyonYonetimi_Click(object sender, EventArgs e)
        {
            ISLETME.Kayitlar.RezervasyonIslemi.frmRezervasyonYonetimi MyFrm = new ISLETME.Kayitlar.RezervasyonIslemi.frmRezervasyonYonetimi();
            MyFrm.ShowDialog();
        }
        private void btnKasaAvansIslemleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Kayitlar.KasaAvansi.frmKasaAvansYonetimi());
        }
        private void btnSatisFisleri_Click(object sender, EventArgs e)
        {
            ISLETME.Kayitlar.SatisKayitlari.frmIsletmeSatislar MyFrm = new ISLETME.Kayitlar.SatisKayitlari.frmIsletmeSatislar();
            MyFrm.ShowDialog();
        }
        private void btnFireIslemleri_Click(object sender, EventArgs e)
        {
            // The cast turns the fisTip member into the integer the constructor expects, the same
            // kind of value as the literal codes in the two depot voucher handlers.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)StokFisleri.fisTip.fireFisi));
        }
        private void btnKasaIslemleri_Click(object sender, EventArgs e)
        {
            // The cash screen is modal, so the main menu stays blocked while it is open.
            ISLETME.Kayitlar.KasaDurumu.frmKasaEkrani MyFrm = new ISLETME.Kayitlar.KasaDurumu.frmKasaEkrani();
            MyFrm.ShowDialog();
        }
        private void btnOdemesizKayitlar_Click(object sender, EventArgs e)
        {
            ISLETME.Kayitlar.OdemesizKayitlar.frmOdemesizKayitlar MyFrm = new ISLETME.Kayitlar.OdemesizKayitlar.frmOdemesizKayitlar();
            MyFrm.ShowDialog();
        }


        private void btnKasaRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmKasaRaporu());
        }
        private void btnMasaPerformansRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmMasaPerformansRaporu());
        }
        private void btnEnCokSatanUrunler_Click(object sender, EventArgs e)
        {
            // Most-sold and least-sold reports share frmEnAzEnCokSatanRaporu. The enmRaporlama
            // value from clsEnAzEnCokSatanRaporu decides which ranking it shows.
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnAzEnCokSatanRaporu(ISLETME.Raporlar.Ralnora_Bey_Raporlar.clsEnAzEnCokSatanRaporu.enmRaporlama.EnCokSatan));
        }
        private void btnEnAzSatanUrunler_Click(object sender, EventArgs e)
        {
            // Same form as the handler above, this time given EnAzSatan.
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnAzEnCokSatanRaporu(ISLETME.Raporlar.Ralnora_Bey_Raporlar.clsEnAzEnCokSatanRaporu.enmRaporlama.EnAzSatan));
        }
        private void btnKategorikSatisRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmKategorikSatisRaporu());
        }
        private void btnPersonelSatisPerformans_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmPersonelSatisPerformansi());
        }
        private void btnEnYuksekSatisRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmEnYuksekSatis());
        }
        private void btnAdisyonRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.Ralnora_Bey_Raporlar.frmAdisyonRaporu());
        }
        private void btnPersonelRaporlari_Click(object sender, EventArgs e)
        {
            // The staff reports button opens the log records form, frmLogKayitlari, through
            // _formBilgisi.
            _formBilgisi(new ISLETME.Log.frmLogKayitlari());
        }

    }
}
