/*
 * Connects the main menu's click handlers to the screens of the business, request, warehouse
 * transfer, production, order, shipment, stock document, packaging, counting and reservation
 * modules, and handles the end of a session. Most handlers create a new form and pass it to
 * _formBilgisi. A few open their form modally with ShowDialog, which blocks the menu until that
 * dialog is closed. Many screens are one form class reused with a type argument, such as
 * frmFisYonetimi taking a fisTip value cast to int, so that argument decides which kind of record
 * the screen works on. A timer polls the firm's shift plan table for unseen rows and offers to
 * show them. Logging out and shutting down share the oturumuKapat flag with FormClosing, and that
 * flag must be set before Close so that closing the menu does not end the whole application.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using MyLibrary;
using DRATERA.AmbarTransferi;
using DRATERA.FasonTakibi;
using DRATERA.FasonTakibi.Raporlar;
using DRATERA.ISLETME.Raporlar;
using DRATERA.Language;
using DRATERA.Paketleme;
using DRATERA.Raporlar;
using DRATERA.Raporlar.SiparisRaporlari;
using DRATERA.Raporlar.StokRaporlari;
using DRATERA.SevkiyatModulu;
using DRATERA.SiparisYonetimi;
using DRATERA.StokFisleri;
using DRATERA.TalepYonetimi.AmbarlararasiTalep;
using DRATERA.TalepYonetimi.AmbarlararasiTalep.Rapor;
using DRATERA.TalepYonetimi.TalepHavuzu;
using DRATERA.UretimYonetimi;
using DRATERA.UretimYonetimi.IsIstasyonlari;
using DRATERA.UretimYonetimi.IsIstasyonlariGruplama;
using DRATERA.UretimYonetimi.IsPlanlamasi;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari;
using DRATERA.UretimYonetimi.IstasyonYonetimi.IstasyonPersonelleri;
using DRATERA.UretimYonetimi.IstasyonYonetimi.Vardiya;
using DRATERA.UretimYonetimi.Raporlar.IsIstasyonuKapasiteRaporu;
using DRATERA.UretimYonetimi.Raporlar.IsPlaniDurumRaporu;
using DRATERA.UretimYonetimi.UretimReceteleri;
using DRATERA.VirmanFisleri;
using MelreRio;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using static DRATERA.UretimYonetimi.IstasyonYonetimi.IsKodlari.clsIsKodlari;

namespace DRATERA
{
    public partial class frmAnaMenu2 : DevExpress.XtraEditors.XtraForm
    {
        public int hataTekrari { get; set; }
        public int urunID { get; set; }

        #region ISLETME MODÜLÜ 

        private void btnSilinensatirlarRapor_Click(object sender, EventArgs e)
        {
            // Like most handlers here, this one builds a fresh form on every click, so nothing
            // from an earlier opening of the same report carries over.
            _formBilgisi(new ISLETME.Raporlar.frmSilinenOdemeSatirlari());
        }
        private void btnSilinenSipSatir_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.frmSilinenSiparisSatirlari());
        }
        private void btnFisbazindaIkramlar_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.frmFisBazindaIkramlar());

        }
        private void btnUrunBazindaIkramlar_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.frmUrunBazindaIkramSatirlari());

        }
        private void btnUrunBazliEskiFiyatlar_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.frmIsletmeUrunSatisFiyatlariLog(0));
        }

        private void btnPersonelKasasi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new ISLETME.Raporlar.frmPersonelKasasi());
        }

        #endregion

        #region TALEP YÖNETİMİ 


        private void btnTalepIslemleri_Click(object sender, EventArgs e)
        {
            // This uses the request pool's frmSiparisYonetimi with sipTip.isletmeTalep. The
            // purchase and sales order buttons further down use a different frmSiparisYonetimi
            // from SiparisYonetimi, so the namespace prefix here matters.
            _formBilgisi(new TalepYonetimi.TalepHavuzu.frmSiparisYonetimi(SiparisYonetimi.sipTip.isletmeTalep));
        }

        #endregion

        #region AMBARLARARASI TALEP YÖNETİMİ

        private void btnAmbarlararasiTalepYonetimi_Click(object sender, EventArgs e)
        {
            // Both inter-warehouse request buttons open the same management form. Only the
            // transferTipleri value differs: AmbarlararasiTransfer here and
            // AmbarlararasiIadeTransfer for returns.
            _formBilgisi(new TalepYonetimi.AmbarlararasiTalep.frmAmbarlararasiTalepYonetimi(clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer));
        }

        private void btnAmbarlararasiIadeTalepYonetimi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new TalepYonetimi.AmbarlararasiTalep.frmAmbarlararasiTalepYonetimi(clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiIadeTransfer));

        }

        #endregion

        #region AMBAR TRANSFERİ

        private void frmAmbarTransferi_Click(object sender, EventArgs e)
        {
            // Transfer and transfer return share frmAmbarTransferYonetimi and are told apart only
            // by AmbarTransferi versus AmbarTransferiIade.
            _formBilgisi(new AmbarTransferi.frmAmbarTransferYonetimi(clsAmbarTransferiYonetimi.transferTipleri.AmbarTransferi));
        }
        private void btnAmbarIadesi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new AmbarTransferi.frmAmbarTransferYonetimi(clsAmbarTransferiYonetimi.transferTipleri.AmbarTransferiIade));

        }

        #endregion

        #region AMBARLARARASI TALEP SEVKİYATI 

        private void btnAmbarTalepSevkiyatRpou_Click(object sender, EventArgs e)
        {
            // This is opened with ShowDialog instead of _formBilgisi, so the menu cannot be used
            // until the report is closed.
            new TalepYonetimi.AmbarlararasiTalep.Rapor.frmAmbarTalepSevkiyatRaporu().ShowDialog();
        }

        #endregion

        private void btnKayipZayiListesi_Click(object sender, EventArgs e)
        {
            // Opens the loss form modally with transfer type KayipZayi, taken from the same enum
            // the warehouse transfer screens use.
            new AmbarTransferi.frmKayipZayiTutanagi("", clsAmbarTransferiYonetimi.transferTipleri.KayipZayi).ShowDialog();
        }

        #region FORMÜLASYON

        private void btnReceteler_Click(object sender, EventArgs e)
        {
            // Production recipes are reached only through frmUretimReceteleriYonetimi, with no
            // type argument.
            _formBilgisi(new UretimYonetimi.UretimReceteleri.frmUretimReceteleriYonetimi());
        }

        #endregion

        #region  İŞ İSTASYONU

        #region İSTASYON BİLGİLERİ

        private void btnIstasyonPersonelleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new UretimYonetimi.IstasyonYonetimi.IstasyonPersonelleri.frmPersonelYonetimi());
        }

        private void btnIsIstasyonlari_Click(object sender, EventArgs e)
        {
            _formBilgisi(new UretimYonetimi.IsIstasyonlari.frmIsIstasyonlariYonetim());
        }

        private void btnIsIstasyonGrupları_Click(object sender, EventArgs e)
        {
            _formBilgisi(new UretimYonetimi.IsIstasyonlariGruplama.frmIsIstasyonlariGrupListesi());

        }

        #endregion

        #region İŞ KODLARI 

        /// <summary>
        /// Stop codes and scrap codes share frmIsKodlari, and the clsIsKoduTipi value (Durus here,
        /// Hurda below) selects the list. clsIsKoduTipi is reachable unqualified through the using
        /// static of clsIsKodlari.
        /// </summary>
        private void btnDurusKodlari_Click(object sender, EventArgs e)
        {
            (new UretimYonetimi.IstasyonYonetimi.IsKodlari.frmIsKodlari(clsIsKoduTipi.Durus)).ShowDialog();
        }

        private void btnHurdaKodlari_Click(object sender, EventArgs e)
        {
            (new UretimYonetimi.IstasyonYonetimi.IsKodlari.frmIsKodlari(clsIsKoduTipi.Hurda)).ShowDialog();
        }

        #endregion

        #region VARDİYA BİLGİLERİ

        private void btnVardiyaKodlari_Click(object sender, EventArgs e)
        {
            // Shift codes open modally, like the code lists above.
            new UretimYonetimi.IstasyonYonetimi.Vardiya.frmVardiyaListesi().ShowDialog();
        }

        #endregion

        #region ÜRETİM PARAMETRELERİ

        private void btnIstasyonParametreler_Click(object sender, EventArgs e)
        {
            // Production parameters open frmIsPlaniGenelYonetim modally rather than through
            // _formBilgisi.
            new UretimYonetimi.IsPlanlamasi.frmIsPlaniGenelYonetim().ShowDialog();
        }


        #endregion

        #endregion

        #region 

        private void btnIsPlanlamasi_Click(object sender, EventArgs e)
        {
            // Work planning and production orders are separate screens, frmUretimIsPlanYonetimi
            // and frmUretimYonetimi.
            _formBilgisi(new UretimYonetimi.IsPlanlamasi.frmUretimIsPlanYonetimi());
        }

        private void btnUretimEmirleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new UretimYonetimi.frmUretimYonetimi());

        }
        /// <summary>
        /// Runs on each tick of tmrUretimPlaniGirildi and asks the user about production plan rows
        /// that are not yet marked as seen.
        /// </summary>
        private void tmrUretimPlaniGirildi_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is disabled first so that further Elapsed events do not pile up while the
            // query runs and the question box waits. It is switched back on only after the user
            // has answered, or straight away when the count is zero.
            tmrUretimPlaniGirildi.Enabled = false;
            // The table name is built from the logged-in user's firm code. With firm code 01, the
            // query reads LANRERO_01_VARDIYA_PLANI and counts rows whose GORULDU is 0. Any count
            // above zero brings up the prompt.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "select COUNT(ID) from LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_VARDIYA_PLANI WHERE GORULDU = 0", CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
            {
                if (MessageBox.Show("Sisteme girilmiş üretim planları bulunmaktadır.\nGörmek ister misiniz?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only a Yes opens the list of entered records. Nothing in this handler
                    // changes GORULDU, so after a No the same prompt can return on a later tick.
                    new UretimYonetimi.IsPlanlamasi.frmUretimeGirilenKayitlar().ShowDialog();
                }
            }
            tmrUretimPlaniGirildi.Enabled = true;
        }
        private void btnIsIstasyonuKapasiteRaporu_Click(object sender, EventArgs e)
        {
            // Capacity and plan status reports follow the same _formBilgisi pattern as the other
            // production screens.
            _formBilgisi(new UretimYonetimi.Raporlar.IsIstasyonuKapasiteRaporu.frmIsIstasyonuKapasiteRaporu());

        }

        private void btnIsPlaniDurumRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new UretimYonetimi.Raporlar.IsPlaniDurumRaporu.frmIsPlaniDurumRaporu());

        }

        #endregion

        #region SİPARİŞ

        private void btnSatinalmaSiparisi_Click(object sender, EventArgs e)
        {
            // Purchase orders and sales orders share SiparisYonetimi.frmSiparisYonetimi and are
            // selected by sipTip.satinAlma or sipTip.satis.
            _formBilgisi(new SiparisYonetimi.frmSiparisYonetimi(sipTip.satinAlma));
        }

        private void btnSatisSiparisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new SiparisYonetimi.frmSiparisYonetimi(sipTip.satis));

        }

        #endregion

        #region SEVKİYAT

        private void btnSevkiyatIslemleri_Click(object sender, EventArgs e)
        {
            // The shipment module opens with no type argument. The shipment reports below are
            // separate forms in the same namespace.
            _formBilgisi(new SevkiyatModulu.frmSevkiyatModulu());

        }

        #endregion

        #region SİPARİŞ RAPORLARI 

        #region SATIŞ SİPARİŞİ DURUM
        private void btnSevkEdilmemisSatisSiparisleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.SiparisRaporlari.frmSevkEdilmemisSatisSiparisleri());
        }

        private void btnKismiSevkEdilmisSatisSiparisleri_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.SiparisRaporlari.frmKismiSevkEdilmisSatisSiparisleri());

        }

        #endregion

        #region SİPARİŞ DURUM

        private void btnAcikSiparisSatir_Click(object sender, EventArgs e)
        {
            _formBilgisi(new Raporlar.SiparisRaporlari.frmAcikSiparislerSatisSatinAlma());
        }

        #endregion

        #region SATIN ALMA SİPARİŞİ DURUM

        private void btnTedarikciTeslimRaporu_Click(object sender, EventArgs e)
        {
            // The supplier delivery report opens modally, unlike the other order reports around
            // it.
            new Raporlar.SiparisRaporlari.frmTedarikciTeslimRaporu().ShowDialog();

        }

        #endregion

        #region SEVKİYAT

        private void btnSevkiyatPlanlamaDurumRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new SevkiyatModulu.frmSevkiyatPlanlamaDurumRaporu());
        }

        private void btnAcikSipariserRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new SevkiyatModulu.frmSevkiyataHazirSiparisler());
        }
        private void btnSevkiyataHazirSiparislerDetayli_Click(object sender, EventArgs e)
        {
            _formBilgisi(new SevkiyatModulu.frmSevkiyataHazirSiparislerDetayli());
        }

        #endregion

        #endregion

        #region STOK HAREKETLERİ - TÜM FİŞ TİPLERİ  

        #region STOK GİRİŞLERİ 

        #region DEPO 

        private void btnDepoGirisFisi_Click(object sender, EventArgs e)
        {
            // Each stock document button from here on passes a fisTip member, cast to int, to
            // frmFisYonetimi. That integer, sometimes with a second flag, is what tells the screen
            // which document kind it handles.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.depoGirisFisi));
        }

        private void btnDepoCikisFisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.depoCikisFisi));
        }

        #endregion

        #region FASON

        private void btnFasonYonetimi_Click(object sender, EventArgs e)
        {
            // Subcontracting management is its own form, frmFasonTakipleri. The subcontract issue,
            // receipt and return buttons after it open ordinary stock documents.
            _formBilgisi(new FasonTakibi.frmFasonTakipleri());
        }

        private void btnFasonCikis_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.fasonSarfFisi));
        }

        private void btnFasonGiris_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.fasonUretimFisi));
        }

        private void btnFasonCikisIade_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.fasonUretimIade));
        }

        private void btnFasonGirisIade_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.fasonSarfIade));
        }

        private void btnFasonMiktarRaporu_Click(object sender, EventArgs e)
        {
            _formBilgisi(new FasonTakibi.Raporlar.frmFasonMiktarTakibi());
        }

        #endregion

        private void btnDevirFisi_Click(object sender, EventArgs e)
        {

            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.devirFisi));
        }

        private void btnUretimFisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.uretimFisi));

        }

        private void btnSatinalmaIrsaliyesi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satinalmaIrsFaturasi));
        }

        private void btnSatinalmaFaturasi_Click(object sender, EventArgs e)
        {
            // This uses the same document type as the purchase waybill button. The extra true
            // argument is the only difference between the two handlers.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satinalmaIrsFaturasi, true));
        }

        #endregion


        #region STOK ÇIKIŞLARI

        private void btnFireFisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.fireFisi));
        }

        private void btnSarfFisi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.sarfFisi));
        }

        private void btnSatisIrsaliyesi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satisIrsFaturasi));

        }

        private void btnSatisFaturasi_Click(object sender, EventArgs e)
        {
            // The sales invoice repeats the purchase pattern: it uses satisIrsFaturasi, the sales
            // waybill's type, with true as a second argument.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satisIrsFaturasi, true));
        }

        #endregion
        #region KONSİNYE

        private void btnKonsinyeCikisi_Click(object sender, EventArgs e)
        {
            // The consignment buttons qualify the enum as frmFisYonetimi.fisTip but pass it to the
            // same constructor in the same way.
            _formBilgisi(new frmFisYonetimi((int)frmFisYonetimi.fisTip.konsinyeSevk));
        }

        private void btnKonsinyeIadesi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new frmFisYonetimi((int)frmFisYonetimi.fisTip.konsinyeGiris));
        }

        private void btnKonsinyeFaturasi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new frmFisYonetimi((int)frmFisYonetimi.fisTip.konsinyeFat));

        }

        #endregion
        #region İADELER 

        private void btnSatisIadeIrsaliyesi_Click(object sender, EventArgs e)
        {
            // Sales returns and purchase returns are also plain frmFisYonetimi documents with
            // their own fisTip values.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satisIadeIrsaliyesi));
        }

        private void btnSatinalmaIadesi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.satinalmaIadesi));
        }


        #endregion

        #region VİRMAN 

        private void btnVirmanFisleri_Click(object sender, EventArgs e)
        {
            // Transfer vouchers have their own management form. The lot transfer below opens
            // modally.
            _formBilgisi(new VirmanFisleri.frmVirmanYonetimi());
        }

        #endregion

        #region CARİ LOT VİRMANI 

        private void btnCariLotVirmani_Click(object sender, EventArgs e)
        {
            new VirmanFisleri.frmCariLotVirmani().ShowDialog();
        }

        #endregion

        #endregion

        #region PAKETLEME

        private void btnPaketlemeyeBasla_Click(object sender, EventArgs e)
        {
            _formBilgisi(new frmPaketlemeyeBasla());
        }
        #endregion

        #region SİPARİŞ TAKİP 

        private void btnSiparistakibi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new frmMusteriTakip());
        }

        #endregion

        #region DEPO SAYIM 

        private void btnDepoSayim_Click(object sender, EventArgs e)
        {
            // Warehouse counting offers two screens, frmDepoSayimYonetimi and frmSAPSayim, both
            // opened through _formBilgisi.
            _formBilgisi(new DepoSayim.frmDepoSayimYonetimi());
        }

        private void btnSapDepoSayim_Click(object sender, EventArgs e)
        {
            _formBilgisi(new DepoSayim.frmSAPSayim());

        }

        private void btnSayimFazlasi_Click(object sender, EventArgs e)
        {
            // Count surplus and count shortage are ordinary stock documents, opened with
            // sayimFazlasi and sayimEksigi.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.sayimFazlasi));

        }

        private void btnSayimEksigi_Click(object sender, EventArgs e)
        {
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.sayimEksigi));


        }

        #endregion

        #region REZERVASYON 

        private void btnRezerv_Click(object sender, EventArgs e)
        {
            // Reservations use the same document screen with fisTip.rezervasyon.
            _formBilgisi(new StokFisleri.frmFisYonetimi((int)fisTip.rezervasyon));
        }

        #endregion
        private void LisansTipAyarla() { }

        /// <summary>
        /// Runs after the menu has closed and calls KullaniciDusur with the current user's ID. On
        /// logout or shutdown this is the last of several such calls, because the button handlers
        /// and FormClosing make the same call first.
        /// </summary>
        private void frmAnaMenu2_FormClosed(object sender, FormClosedEventArgs e)
        {
            clsIsKodlari.Instance.KullaniciDusur(clsGenel.User.ID);
        }
        private void btnOturumuKapat_Click_1(object sender, EventArgs e)
        {
            // The question and title texts are fetched by number from clsLang, and only a Yes
            // continues.
            if (MessageBox.Show(clsLang.Instance.dilGetir(2780), clsLang.Instance.dilGetir(2779), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // This flag must be set before Close. FormClosing reads it, and when it is true
                // FormClosing skips Application.Exit, so the form held in _frm can stay open.
                oturumuKapat = true;
                // Brings back the form held in _frm before the menu starts closing.
                _frm.Show();
                clsIsKodlari.Instance.KullaniciDusur(clsGenel.User.ID);
                _formKapatici();
                Close();
            }
        }
        private void btnSistemiKapat_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show(clsLang.Instance.dilGetir(2781), clsLang.Instance.dilGetir(2779), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Shutdown never sets oturumuKapat. After passing the user to KullaniciDusur and
                // calling _formKapatici, it ends the application with Application.Exit.
                clsIsKodlari.Instance.KullaniciDusur(clsGenel.User.ID);
                _formKapatici();
                Application.Exit();
            }
        }

        private void frmAnaMenu2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unless the close came from a logout, closing the menu by any path, including the
            // window's close box, ends the application.
            if (!oturumuKapat) Application.Exit();
            // All six timers are stopped here, including the production plan poll, so none of them
            // keeps firing against a closing form.
            tmrKullaniciAktif.Stop();
            tmrYazici.Stop();
            tmrZaman.Stop();
            tmr10saniye.Stop();
            tmrLisansWeb.Stop();
            tmrUretimPlaniGirildi.Stop();
            // KullaniciDusur runs here as well, so closes that go around the two buttons still
            // pass the current user ID to it.
            clsIsKodlari.Instance.KullaniciDusur(clsGenel.User.ID);

        }



    }
}
