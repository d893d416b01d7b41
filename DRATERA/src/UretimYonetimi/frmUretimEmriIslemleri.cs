/*
 * Builds the form for creating or editing a production order: it loads the active warehouses,
 * fills the controls from a saved order when the ID is positive or starts a new order number
 * otherwise, and keeps material rows in liste and expense rows in masraflar, each bound to its own
 * grid. Picking a recipe fills liste with rows scaled from the recipe header, GenelHesap later
 * rescales every row to the combined total, and hesaplama divides the rows' amount by that total
 * to give the unit cost. Several control Tag properties carry ids and flags between the handlers
 * and the save step. Stock figures come from a stock lookup followed by a fiili-stock lookup per
 * product and warehouse, optionally scaled by a unit multiplier read with SQL.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.UretimYonetimi.UretimReceteleri;
using DRATERA.Language;
using DRATERA.Urunler;
using DRATERA.SiparisYonetimi;
using DRATERA.SatirEkstralar;
using DRATERA.Ortak_Class;
using DRATERA.Ambarlar;
using DRATERA.Urunler.OzellikSetleri;

namespace DRATERA.UretimYonetimi
{
    public partial class frmUretimEmriIslemleri : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// Zero or less means a new order. btnKaydet_Click replaces it with the id returned by the
        /// insert, and it is also passed as ReceteID to need planning and as the ID of the request
        /// order.
        /// </summary>
        int _ID;
        /// <summary>
        /// durum decides whether the save button is shown; when it is false the warning is shown
        /// here, before the form is displayed. Dilgetir runs after InitializeComponent so its texts
        /// overwrite the designer captions.
        /// </summary>
        public frmUretimEmriIslemleri(int ID,bool durum)
        {
            InitializeComponent();
            btnKaydet.Visible = durum;
            if (!durum)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1521),clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            _ID = ID;
            Dilgetir();
        }
        /// <summary>
        /// Replaces the designer captions with texts looked up in clsLang by numeric key.
        /// </summary>
        void Dilgetir()
        {
            groupControl1.Text = clsLang.Instance.dilGetir(1501);
            labelControl10.Text = clsLang.Instance.dilGetir(1503);
            labelControl9.Text = clsLang.Instance.dilGetir(1504);
            labelControl8.Text = clsLang.Instance.dilGetir(1505);
            labelControl5.Text = clsLang.Instance.dilGetir(1506);
            labelControl3.Text = clsLang.Instance.dilGetir(1507);
            labelControl2.Text = clsLang.Instance.dilGetir(1508);
            labelControl7.Text = clsLang.Instance.dilGetir(1509);
            labelControl6.Text = clsLang.Instance.dilGetir(1510);
            labelControl4.Text = clsLang.Instance.dilGetir(1511);
            labelControl1.Text = clsLang.Instance.dilGetir(1512);
            groupControl2.Text = clsLang.Instance.dilGetir(1513);
            btnKaydet.Text = clsLang.Instance.dilGetir(1515);
            btnKapat.Text = clsLang.Instance.dilGetir(1516);
            btnIhtiyacPlanlama.Text = clsLang.Instance.dilGetir(1517);
            labelControl11.Text = clsLang.Instance.dilGetir(1518);
            this.Text = clsLang.Instance.dilGetir(1519);
        }
        private void frmUretimEmriIslemleri_Load(object sender, EventArgs e)
        {
            // Each combo gets its own list from a separate call, so the two combos do not share
            // one list as their data source.
            cmbDepolar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID).Where(x=>x.AKTIF_MI).ToList();
            cmbDusumDeposu.DataSource= clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID).Where(x => x.AKTIF_MI).ToList();

            if (_ID > 0)
            {
                clsUretimEmriB item = clsUretimEmri.Instance.UretimEmriGetir(_ID);
                // A null result means the record is gone; the form closes and returns before any
                // field is read.
                if (item == null)
                {
                    MessageBox.Show("SEÇİLEN KAYIT SİLİNMİŞTİR.","KULLANICI BİLGİSİ",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    this.Close();
                    return;
                }
                // Both lists are replaced by the saved order's lists; the grids are bound to them
                // at the end of this method.
                masraflar=item.Masraflar;
                // Tags act as storage: txtUrunKodu.Tag holds the recipe id, txtEmirKodu.Tag holds
                // Miktar2, btnReceteBilgisi.Tag the product id, txtMiktar.Tag the unit id and
                // lblFireDurumu.Tag the fire flag; btnKaydet_Click reads all of them back.
                txtUrunKodu.Tag = item.UretilenReceteID;
                txtEmirKodu.Text = item.EmirKodu;
                txtEmirKodu.Tag = item.Miktar2;
                txtEmirAciklamasi.Text = item.EmirAciklamasi;
                // Setting SelectedValue can raise cmbDepolar_SelectedIndexChanged, which reads
                // btnReceteBilgisi.Tag; that Tag is assigned two lines below.
                cmbDepolar.SelectedValue = item.AmbarID;
                btnReceteBilgisi.Text = item.ReceteAciklamasi;
                btnReceteBilgisi.Tag = item.UrunID;
                lblFireDurumu.Text = item.FIRE_USTE_MI ? clsLang.Instance.dilGetir(2167) : clsLang.Instance.dilGetir(2168);
                lblFireDurumu.Tag = item.FIRE_USTE_MI;
                txtUrunKodu.Text = item.UrunKodu;
                txtUrunAciklamasi.Text = item.UrunAciklamasi;
                dtTarih.Value = item.Tarih;
                txtMiktar.Text = item.Miktar.ToString();
                txtMiktar.Tag = item.BirimID;
                
                btnSatisSiparisiReferansi.Tag = item.SatisSiparisReferanslari;
                btnSatisSiparisiReferansi.Text = item.SatisSiparisReferansNolari;
                txtSiparisIcinUretilecekMiktar.Text = item.SiparisIcinUretim.ToString();
                txtUretilecekToplamMiktar.Text = item.ToplamUretim.ToString();
                txtBirimMaliyet.Text = item.BirimMaliyet.ToString();
                liste = item.Satirlar;

                // Fills SMiktar for the loaded rows before SatirlariDuzenle binds them, so the
                // stock column shows values straight away.
                StokMiktarlariniDuzenle();
            }
            else
            {
                // A new order takes the next number and the user's default warehouse.
                txtEmirKodu.Text = clsUretimEmri.Instance.YeniFisNo();
                cmbDepolar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            }
            // Both paths bind the grids; MasrafSatirlariDuzenle also adds a blank expense row when
            // none is open.
            SatirlariDuzenle();
            MasrafSatirlariDuzenle();
        }
        /// <summary>
        /// Material rows. The same list object is passed as Satirlar on save, so edits made in the
        /// grid reach the saved order without copying.
        /// </summary>
        List<clsUretimEmriS> liste = new List<clsUretimEmriS>();
        List<clsUretimMasraflari> masraflar = new List<clsUretimMasraflari>();

        private void TxtHesap_GotFocus(object sender, EventArgs e)
        {
            GenelHesap();
        }
        /// <summary>
        /// Opens the recipe manager modally in selection mode (Nerden = 2); a ReceteID above zero
        /// after it closes means a recipe was chosen.
        /// </summary>
        private void btnReceteBilgisi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmUretimReceteleriYonetimi frm = new frmUretimReceteleriYonetimi { Nerden = 2 };
            frm.ShowDialog();
            // Rows are cleared only when a recipe is chosen, so closing the picker without a
            // choice keeps the material grid.
            if (frm.ReceteID > 0)
            {
                liste.Clear();
                txtUrunKodu.Tag = frm.ReceteID;
               clsReceteB item = clsUretimRecetesi.Instance.receteGetir(frm.ReceteID);
                lblFireDurumu.Text = item.FIRE_USTE_MI ? clsLang.Instance.dilGetir(2167) : clsLang.Instance.dilGetir(2168);
                lblFireDurumu.Tag = item.FIRE_USTE_MI;
                btnReceteBilgisi.Text = item.KODU;
                btnReceteBilgisi.Tag = item.URUN_ID;
                txtUrunKodu.Text = item.URUN_KODU;
                txtUrunAciklamasi.Text = item.URUN_ACIKLAMASI;
                txtMiktar.Tag = item.BIRIM_ID;
                txtEmirKodu.Tag = item.MIKTAR2;
                foreach (clsReceteS satir in item.SATIRLAR)
                {
                    // Each row starts out drawing from the production warehouse and gets a new
                    // Guid, which the grid handlers use to find the row again. Its price follows
                    // the costing option selected in radioGroup1.
                    double miktar = item.MIKTAR == 0 ? 0 : txtMiktar.Text._StringToDouble() * satir.MIKTAR / item.MIKTAR; 
                    liste.Add(new clsUretimEmriS()
                    {
                        Aciklamasi = satir.URUN_ACIKLAMASI,
                        Birim = satir.BIRIM,
                        BirimID = satir.BIRIM_ID,
                        IstenenBaslikMiktar = txtMiktar.Text._StringToDouble(),
                        Kodu = satir.URUN_KODU,
                        ReceteBaslikMiktar = item.MIKTAR,
                        ReceteSatirMiktar = satir.MIKTAR,
                        UrunID = satir.URUN_ID,
                        BirimFiyat = BirimFiyatGetir(satir.URUN_ID,satir.BIRIM_ID),
                        FIRE_ORANI = satir.FIRE_ORANI,
                        FIRE_USTE_MI = satir.FireNereye,
                        CikisAmbarID = cmbDepolar.SelectedValue._ToIntegerR(),
                        CIKIS_AMBAR = cmbDepolar.Text,
                        Gui = Guid.NewGuid().ToString(),
                        StokHareketiSaglamayacak= satir.StokHareketiSaglamayacak,
                        Miktar= miktar,
                        FIRE_MIKTAR= miktar * satir.FIRE_ORANI / 100
                    });
                }
            }
            // Runs even when the picker was closed without a choice. GenelHesap rescales every row
            // to the order-plus-warehouse total, overriding the txtMiktar-only amounts set above.
            // UretilecekMiktar refreshes the product stock label, StokMiktarlariniDuzenle
            // refreshes each row's stock, and SatirlariDuzenle redraws the grid.
            GenelHesap();
            UretilecekMiktar();
            StokMiktarlariniDuzenle();
            SatirlariDuzenle();
        }
        /// <summary>
        /// Index 0 asks for the purchase price at the date in dtTarih, index 1 for the last
        /// purchase price, and any other index, including -1 when nothing is selected, for the
        /// average purchase price.
        /// </summary>
        double BirimFiyatGetir(int urunID, int birimID)
        {
            double fiyat = 0;
            if (radioGroup1.SelectedIndex == 0)
            {
                fiyat = clsOrtak.Instance.SatinalmaFiyatiGetir(dtTarih.Value._ToDateTimeOnly(), urunID, birimID);
            }
            else if (radioGroup1.SelectedIndex == 1)
            {
                fiyat = clsOrtak.Instance.SonSatinalmaFiyatiGetir(urunID, birimID);
            }
            else
            {
                fiyat = clsOrtak.Instance.OrtSatinalmaFiyatiGetir(urunID, birimID);
            }
            return fiyat;
        }
        /// <summary>
        /// For each row, reads the stock of its product in the row's own CikisAmbarID, takes the
        /// first entry's FiiliStok and multiplies it by CARPAN1 / CARPAN2 of the row's unit.
        /// Example: FiiliStok 120 with CARPAN1 1 and CARPAN2 12 gives 10. SMiktar is 0 when either
        /// lookup returns nothing.
        /// </summary>
        private void StokMiktarlariniDuzenle()
        {
            foreach (clsUretimEmriS item in liste)
            {
                List<clsStok> stoklar = clsUrunler.Instance.StokMiktarlariAmbaraGore(new List<int> { item.UrunID }, item.CikisAmbarID);
                if (stoklar.Count > 0)
                {
                    List<clsStokFiiliVeGercek> veriler = clsUrunler.Instance.FiiliVeGercekStokAmbaraGore(stoklar);
                    if (veriler.Count > 0)
                    {
                        // The unit id and company code are concatenated into the SQL text; errors
                        // go to MyConnect.Instance.exp, and the query timeout is 60.
                        double carpan1 = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT CARPAN1 / CARPAN2 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + item.BirimID, CommandType.Text, 60, out MyConnect.Instance.exp).
                                        _ToDoubleR();
                        item.SMiktar = (veriler[0].FiiliStok * carpan1)._ToDoubleR();
                    }
                    else
                    {
                        item.SMiktar = 0;
                    }
                }
                else
                {
                    item.SMiktar = 0;
                }
            }
        }
        /// <summary>
        /// Returns the value for one product instead of writing it to the rows, and uses the
        /// inverse ratio CARPAN2 / CARPAN1. Example: FiiliStok 10 with CARPAN2 12 and CARPAN1 1
        /// gives 120.
        /// </summary>
        private double StokMiktarlariniDuzenle(int UrunID,int CikisAmbarID,int BirimID)
        {
            double Sonuc = 0;
            
                List<clsStok> stoklar = clsUrunler.Instance.StokMiktarlariAmbaraGore(new List<int> { UrunID }, CikisAmbarID);
                if (stoklar.Count > 0)
                {
                    List<clsStokFiiliVeGercek> veriler = clsUrunler.Instance.FiiliVeGercekStokAmbaraGore(stoklar);
                    if (veriler.Count > 0)
                    {
                        double carpan1 = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT CARPAN2 / CARPAN1 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + BirimID, CommandType.Text, 60, out MyConnect.Instance.exp).
                                        _ToDoubleR();
                        Sonuc = (veriler[0].FiiliStok * carpan1)._ToDoubleR();
                    }
                    else
                    {
                        Sonuc = 0;
                    }
                }
                else
                {
                    Sonuc = 0;
                }
            return Sonuc;
        }
        /// <summary>
        /// Shows the stock of the produced product (btnReceteBilgisi.Tag) in the production
        /// warehouse. The number of decimals comes from the user parameters: with 2, the format is
        /// "F2" and 12.5 shows as "12.50". The label shows "0" when either lookup is empty.
        /// </summary>
        private void UretilecekMiktar()
        {
            List<clsStok> stoklar = clsUrunler.Instance.StokMiktarlariAmbaraGore(new List<int> { btnReceteBilgisi.Tag._ToIntegerR() }, cmbDepolar.SelectedValue._ToIntegerR());
            if (stoklar.Count > 0)
            {
                List<clsStokFiiliVeGercek> veriler = clsUrunler.Instance.FiiliVeGercekStokAmbaraGore(stoklar);
                if (veriler.Count > 0)
                {
                    lblDepoMiktari.Text = veriler[0].FiiliStok.ToString("F"+clsGenel.User.genelParametreler.VirguldenSonraHane);
                }
                else
                {
                    lblDepoMiktari.Text = "0";
                }
            }
            else
            {
                lblDepoMiktari.Text = "0";
            }
        }

        /// <summary>
        /// Checks, in order, for a non-blank order code, a chosen product and a quantity above
        /// zero; the first check that fails shows its message and stops the save.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmirKodu.Text) || string.IsNullOrWhiteSpace(txtEmirKodu.Text))
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1524), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (btnReceteBilgisi.Tag._ToIntegerR() == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1525), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (txtMiktar.Text._StringToDouble() <= 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1526), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Question);
                return;
            }
            if (MessageBox.Show(clsLang.Instance.dilGetir(1527), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Tarih takes the day from dtTarih and the hour and minute from dtSaat, with
                // seconds set to 0, so the date part of dtSaat and the time part of dtTarih are
                // ignored.
                clsUretimEmriB item = new clsUretimEmriB()
                {
                    ID = _ID,
                    EmirKodu = txtEmirKodu.Text,
                    Tarih = new DateTime(dtTarih.Value.Year, dtTarih.Value.Month, dtTarih.Value.Day, dtSaat.Value.Hour, dtSaat.Value.Minute, 0),
                    EmirAciklamasi = txtEmirAciklamasi.Text,
                    Ambar = cmbDepolar.Text,
                    AmbarID = cmbDepolar.SelectedValue._ToIntegerR(),
                    Birim = "",
                    BirimID = txtMiktar.Tag._ToIntegerR(),
                    Aciklamasi = "",
                    Kodu = "",
                    Miktar2 = txtEmirKodu.Tag._ToString()._StringToDouble(),
                    Miktar = txtMiktar.Text._StringToDouble(),
                    Satirlar = liste,
                    UrunID = btnReceteBilgisi.Tag._ToIntegerR(),
                    ReceteAciklamasi = btnReceteBilgisi.Text,
                    SatisSiparisReferanslari=btnSatisSiparisiReferansi.Tag._ToString(),
                    SatisSiparisReferansNolari=btnSatisSiparisiReferansi.Text,
                    BirimMaliyet = txtBirimMaliyet.Text._StringToDouble(),
                    SiparisIcinUretim = txtSiparisIcinUretilecekMiktar.Text._StringToDouble(),
                    ToplamUretim = txtUretilecekToplamMiktar.Text._StringToDouble(),
                    FIRE_USTE_MI = lblFireDurumu.Tag._ToBooleanR(),
                    UretilenReceteID= txtUrunKodu.Tag._ToIntegerR(),
                    Masraflar=masraflar
                };
                // A positive _ID updates the saved order; otherwise the order is inserted, and an
                // id of 0 reports a failure and keeps the form open.
                if (_ID > 0)
                {
                    clsUretimEmri.Instance.UretimEmriGuncelle(item);
                }
                else
                {
                    _ID = clsUretimEmri.Instance.UretimEmriEkle(item);
                    if (_ID == 0)
                    {
                        MessageBox.Show("Üretim emri kayıt hatası.", "Kullanıcı Bilgisi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    if (MessageBox.Show("Üretim emriniz oluşturuldu." + "\n" + "İhtiyaç listesi hazırlamak ister misiniz?", "Kullanıcı Bilgisi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // _ID already holds the new id here, so the planning form receives it. The
                        // handler ignores its arguments, so nulls are passed.
                        btnIhtiyacPlanlama_Click(null,null);
                    }
                }
                // Reached after an update or a successful insert, whether or not planning was
                // opened.
                this.Close();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(clsLang.Instance.dilGetir(1528), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }
        private void txtMiktar_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            GenelHesap();
        }

        /// <summary>
        /// Rebinds the material grid and reconfigures its columns by position. The indexes depend
        /// on the column order the grid builds from clsUretimEmriS, and gridView1_RowStyle and both
        /// cell handlers rely on the same positions.
        /// </summary>
        private void SatirlariDuzenle()
        {
            gridControl1.DataSource = liste;

            GridColumn UrunID = gridView1.Columns[0];
            GridColumn Kodu = gridView1.Columns[1];
            GridColumn Aciklamasi = gridView1.Columns[2];
            GridColumn Miktar = gridView1.Columns[5];
            GridColumn CIKIS_AMBAR = gridView1.Columns[6];
            GridColumn FIRE_USTE_MI = gridView1.Columns[7];
            GridColumn StokHareketiSaglamayacak = gridView1.Columns[14];
            GridColumn GUI = gridView1.Columns[17];



            // Hides id and internal columns, including the Gui column and column 20, which the
            // cell handlers read as display text to find rows.
            gridView1.Columns[18].Visible= gridView1.Columns[20].Visible =  GUI.Visible = StokHareketiSaglamayacak.Visible = FIRE_USTE_MI.Visible= CIKIS_AMBAR.Visible =  Miktar.Visible =Aciklamasi.Visible= Kodu.Visible= UrunID.Visible = false;
            gridView1.Columns[3].Caption = clsLang.Instance.dilGetir(1530);
            gridView1.Columns[4].Caption = clsLang.Instance.dilGetir(1531);
            gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(1532);
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(1533);
            gridView1.Columns[10].Caption = clsLang.Instance.dilGetir(1534);
            gridView1.Columns[11].Caption = clsLang.Instance.dilGetir(1535);
            gridView1.Columns[12].Caption = clsLang.Instance.dilGetir(1536);
            gridView1.Columns[13].Caption = clsLang.Instance.dilGetir(1537);
            gridView1.Columns[15].Caption = clsLang.Instance.dilGetir(1538);
            gridView1.Columns[16].Caption = clsLang.Instance.dilGetir(1539);
            gridView1.Columns[19].Caption = clsLang.Instance.dilGetir(2380);
            // The editor for column 19 lists the active warehouses by Duzgun2.
            // gridView1_CellValueChanging maps the chosen text back to DEPO_ID through
            // cmbDepolar's list, which is filtered the same way.
            RepositoryItemComboBox cmb = new RepositoryItemComboBox();
            foreach (clsAmbar item in clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID).Where(x => x.AKTIF_MI).ToList())
            {
                cmb.Items.Add(item.Duzgun2);    
            }
            gridView1.Columns[19].ColumnEdit = cmb;

            // The summary is cleared first because this method runs after every change; otherwise
            // another sum item would be added on each call.
            gridView1.Columns[13].Summary.Clear();
            gridView1.Columns[13].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[13].FieldName, "{0:n}");
            gridView1.Columns[15].VisibleIndex = 6;

            gridView1.Columns[21].Caption = "TALEP ADEDİ";
            gridView1.Columns[22].Caption = "STOK HAREKETİ SAĞLAMAYACAK";

            gridView1.BestFitColumns();
        }
        /// <summary>
        /// The row type in column 3 picks the picker mode: Hizmet passes 2 and any other type
        /// passes 1. A chosen item writes its id, code, description and VAT into columns 2, 4, 5
        /// and 7 of the focused row.
        /// </summary>
        private void Btn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEkstraYonetimi frm = new frmEkstraYonetimi((satirEkstra)((satirTipi)gridView2.GetFocusedRowCellValue(gridView2.Columns[3]) == satirTipi.Hizmet ? 2 : 1)) { Secim = true };
            frm.ShowDialog();
            if (frm.eks != null)
            {
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[2], frm.eks.ID);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[4], frm.eks.Kodu);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[5], frm.eks.Aciklamasi);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[7], frm.eks.Kdv);
                // May append a new blank row, so the focus moves to RowCount - 2 and the unit
                // price column. Example: one filled row plus the new blank row gives RowCount 2,
                // so handle 0 is focused.
                MasrafSatirlariDuzenle();
                gridView2.FocusedRowHandle = gridView2.RowCount -2;
                gridView2.FocusedColumn = gridView2.Columns[6];
            }
        }
        /// <summary>
        /// Adds a blank Masraf row only when no row has SatirEkstralari == 0, so at most one new
        /// blank row is added per call and an empty one is left for entry. The grid is rebound and
        /// new editors with fresh handlers are created on each call.
        /// </summary>
        private void MasrafSatirlariDuzenle()
        { 
            if(masraflar.Count(x=>x.SatirEkstralari==0) == 0)
            {
                masraflar.Add(new clsUretimMasraflari() { SatirTipi = satirTipi.Masraf });
            }
            gridControl2.DataSource = masraflar;
            GridColumn Gui = gridView2.Columns[0];
            gridView2.Columns[1].Visible = gridView2.Columns[2].Visible = Gui.Visible = false;
            gridView2.Columns[3].Caption = "İŞLEM";
            RepositoryItemComboBox cmb = new RepositoryItemComboBox();
            cmb.Items.Add("Masraf");
            cmb.Items.Add("Hizmet");
            cmb.SelectedIndexChanged += Cmb2_SelectedIndexChanged;
            gridView2.Columns[3].ColumnEdit = cmb;

            RepositoryItemButtonEdit btn = new RepositoryItemButtonEdit();
            btn.ButtonClick += Btn_ButtonClick;
            gridView2.Columns[4].Caption = "KODU";
            gridView2.Columns[5].Caption = "AÇIKLAMA";
            // The code and description columns share one button editor, so either one opens the
            // picker.
            gridView2.Columns[4].ColumnEdit = btn;
            gridView2.Columns[5].ColumnEdit = btn;

            gridView2.Columns[6].Caption = "BİRİM F";
            gridView2.Columns[6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns[6].DisplayFormat.FormatString = "{0:n}";

            gridView2.Columns[7].Caption = "KDV";

            gridView2.Columns[8].Caption = "TUTAR";
            gridView2.Columns[8].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView2.Columns[8].DisplayFormat.FormatString = "{0:n}";

            gridView2.BestFitColumns();
        }

        /// <summary>
        /// A type change clears the row's link id, code, description and VAT. The new type is the
        /// combo's index cast to satirTipi, so the item order "Masraf", "Hizmet" must follow that
        /// enum.
        /// </summary>
        private void Cmb2_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit cmb = sender as ComboBoxEdit;

            gridView2.SetFocusedRowCellValue(gridView2.Columns[2], 0);
            gridView2.SetFocusedRowCellValue(gridView2.Columns[3],(satirTipi)cmb.SelectedIndex);
            gridView2.SetFocusedRowCellValue(gridView2.Columns[4],"");
            gridView2.SetFocusedRowCellValue(gridView2.Columns[5], "");
            gridView2.SetFocusedRowCellValue(gridView2.Columns[7], 0);

            MasrafSatirlariDuzenle();
        }

        /// <summary>
        /// Needs a chosen product. The Tag and Text are overwritten from the dialog's selections
        /// even if the user closed it without picking anything.
        /// </summary>
        private void btnSatisSiparisiReferansi_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(btnReceteBilgisi.Tag._ToIntegerR() >0)
            {
                frmBaglanacakSiparisler frm = new frmBaglanacakSiparisler();
                frm.UrunID = btnReceteBilgisi.Tag._ToIntegerR();
                frm.AmbarID = cmbDepolar.SelectedValue._ToIntegerR();
                frm.ShowDialog();

                btnSatisSiparisiReferansi.Tag = string.Join(",",frm.Secilenler);
                btnSatisSiparisiReferansi.Text = string.Join(",",frm.Secilenler_);


                // Converts the linked orders' base quantity with CARPAN2 / CARPAN1 of the order
                // unit. Example: 24 at a ratio of 0.5 gives 12, and with 8 in txtMiktar the total
                // becomes 20. Only the unit cost is recomputed here; the rows are rescaled on the
                // next GenelHesap.
                double carpan1 = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT CARPAN2/CARPAN1 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + txtMiktar.Tag._ToIntegerR(), CommandType.Text, 60, out MyConnect.Instance.exp).
                _ToDoubleR();

                txtSiparisIcinUretilecekMiktar.Text = (frm.SiparisAnaMiktar * carpan1).ToString();
                txtUretilecekToplamMiktar.Text = ((frm.SiparisAnaMiktar * carpan1) + txtMiktar.Text._StringToDouble()).ToString();
                hesaplama();
             
            }
            else
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1529), clsLang.Instance.dilGetir(3005),MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        /// <summary>
        /// Negative handles are skipped, so only data rows are colored. A row turns red when column
        /// 8 is at least column 9 and transparent otherwise. Example: 8 against 5 gives red, 3
        /// against 5 gives transparent.
        /// </summary>
        private void gridView1_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (e.RowHandle > -1)
            {
                double urunStok = gridView1.GetRowCellValue(e.RowHandle,gridView1.Columns[8])._ToDoubleR();
                double urunMiktar = gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[9])._ToDoubleR();

                e.Appearance.BackColor = e.Appearance.BackColor2 = urunStok >= urunMiktar ? Color.Red:Color.Transparent;
            }
        }
        /// <summary>
        /// Returns the raw FiiliStok of the first entry without any unit conversion, or 0 when a
        /// lookup comes back empty.
        /// </summary>
        double UretilecekMiktar(int ID,int AmbarID)
        {
            List<clsStok> stoklar = clsUrunler.Instance.StokMiktarlariAmbaraGore(new List<int> { ID }, AmbarID);
            if (stoklar.Count > 0)
            {
                List<clsStokFiiliVeGercek> veriler = clsUrunler.Instance.FiiliVeGercekStokAmbaraGore(stoklar);
                if (veriler.Count > 0)
                {
                    return veriler[0].FiiliStok;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Rows keep their own CikisAmbarID, so their stock is reread for those warehouses, not for
        /// the new selection.
        /// </summary>
        private void cmbDepo_SelectedIndexChanged(object sender, EventArgs e)
        {
            UretilecekMiktar();
            StokMiktarlariniDuzenle();
            SatirlariDuzenle();
        }

        /// <summary>
        /// Only rows whose stock is below the required quantity are collected. Example: SMiktar 3
        /// against Miktar 10 is included; equal values are not. The category is read for each
        /// included row.
        /// </summary>
        private void btnIhtiyacPlanlama_Click(object sender, EventArgs e)
        {
            List<clsPlanB> liste2 = new List<clsPlanB>();
            foreach (clsUretimEmriS item in liste)
            {
                if (item.SMiktar < item.Miktar)
                {
                    liste2.Add(new clsPlanB()
                    {
                        ReceteAciklama = txtEmirKodu.Text + " Nolu Reçete Satırı",
                        DepoBilgisi = item.CIKIS_AMBAR,
                        UrunKodu = item.Kodu,
                        Aciklamasi = item.Aciklamasi,
                        DepoMiktar = item.SMiktar,
                        GerekenMiktar = item.Miktar,
                        AmbarID = item.CikisAmbarID,
                        Birim = item.Birim,
                        BirimID = item.BirimID,
                        UrunID = item.UrunID,
                        Kategori=clsIhtiyacPlanlamasi.Instance.KategoriGetir(item.UrunID)
                    });
                }
            }
            if (liste2.Count > 0)
            {
                // For an order that is not yet saved, _ID is 0 here.
                new frmIhtiyacPlanlamasi() { result = liste2, ReceteNo = txtEmirKodu.Text, ReceteID = _ID }.ShowDialog();
            }
            else
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3852), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            liste2 = null;
        }

        /// <summary>
        /// The designer wires this to the order, total and unit cost boxes. GenelHesap overwrites
        /// the total and unit cost, so values typed into those two are replaced by computed ones.
        /// </summary>
        private void txtUretilecekToplamMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GenelHesap();
            }
        }

        private void txtMiktar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GenelHesap();
            }
        }
        /// <summary>
        /// The total is the sales-order amount plus the warehouse amount. Example: 20 + 5 = 25; a
        /// recipe row of 4 per 10 header units then needs 10, and a 5% fire rate gives 0.5. A
        /// recipe header of zero gives 0.
        /// </summary>
        void GenelHesap()
        {
            double receteToplamMiktar = txtSiparisIcinUretilecekMiktar.Text._StringToDouble() + txtMiktar.Text._StringToDouble();
            txtUretilecekToplamMiktar.Text = receteToplamMiktar.ToString();

            foreach (clsUretimEmriS satir in liste)
            {
                satir.IstenenBaslikMiktar = receteToplamMiktar;
                satir.Miktar = satir.ReceteBaslikMiktar == 0 ? 0 : receteToplamMiktar * satir.ReceteSatirMiktar / satir.ReceteBaslikMiktar;
                satir.FIRE_MIKTAR = satir.Miktar * satir.FIRE_ORANI / 100;
            }
            SatirlariDuzenle();
            hesaplama();
        }
        /// <summary>
        /// Only the material rows' Tutar is summed; expense rows are not. Example: 250 over a total
        /// of 25 gives 10. A total of zero writes "0" instead of dividing.
        /// </summary>
        void hesaplama()
        {
            double toplamTutar = liste.Sum(x => x.Tutar);
            txtBirimMaliyet.Text = txtUretilecekToplamMiktar.Text._StringToDouble()== 0 ?"0":(toplamTutar / txtUretilecekToplamMiktar.Text._StringToDouble()).ToString();
        }

        /// <summary>
        /// Runs while the value is being edited, so e.Value is the new warehouse name. The row is
        /// found by the Gui text shown in column 20 of the focused row. First throws if no row or
        /// no warehouse name matches.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if(e.Column == gridView1.Columns[19])
            {
                List<clsAmbar> ambarlar = cmbDepolar.DataSource as List<clsAmbar>;
                var Gui = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[20]);

                liste.First(x=>x.Gui == Gui).CikisAmbarID = ambarlar.First(x => x.Duzgun2 == e.Value._ToString()).DEPO_ID;
                liste.First(x => x.Gui == Gui).CIKIS_AMBAR = e.Value._ToString();
                StokMiktarlariniDuzenle();
                SatirlariDuzenle();
            }
        }

        /// <summary>
        /// After confirmation, every row gets the warehouse selected in cmbDusumDeposu, and then
        /// stock is reread for that warehouse.
        /// </summary>
        private void btnTopluAta_Click(object sender, EventArgs e)
        {
            if(MessageBox.Show("SATIRLARIN TAMAMININ ÇIKIŞ DEPOSU "+cmbDusumDeposu.Text+" OLARAK AYARLANACAKTIR." + "\nONAYLIYOR MUSUNUZ?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.Yes)
            {
                liste.ForEach(X =>
                {
                    X.CikisAmbarID = cmbDusumDeposu.SelectedValue._ToIntegerR();
                    X.CIKIS_AMBAR = cmbDusumDeposu.Text;
                });
                StokMiktarlariniDuzenle();
                SatirlariDuzenle();
            }
        }

        /// <summary>
        /// A new value in column 8 sets the fire amount to that value times the row's fire rate.
        /// Example: 40 at 2.5% gives 1.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if(e.Column == gridView1.Columns[8])
            {
                var Gui = gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[20]);
                liste.First(x => x.Gui == Gui).FIRE_MIKTAR = e.Value._ToDoubleR()  * liste.First(x => x.Gui == Gui).FIRE_ORANI/100;
                StokMiktarlariniDuzenle();
                SatirlariDuzenle();
            }
        }

        /// <summary>
        /// Reprices every row with the newly selected method, then recomputes the unit cost.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            liste.ForEach(x => {
                x.BirimFiyat = BirimFiyatGetir(x.UrunID, x.BirimID);
            });
            SatirlariDuzenle();
            hesaplama();
        }

        private void cmbDepolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            UretilecekMiktar();
        }

        /// <summary>
        /// Only rows with a requested amount above zero become request lines. Each line has Adet 1,
        /// and its AdetMiktar and YuklenenMiktar are set to the requested amount.
        /// </summary>
        private void btnTalepFisi_Click(object sender, EventArgs e)
        {
            List<clsUretimEmriS> TalepEdilecekSatirlar = liste.Where(x => x.TalepAdet > 0).ToList();
            if (TalepEdilecekSatirlar.Count == 0)
            {
                MessageBox.Show("TALEP AÇILACAK MİKTAR BULUNAMADI", "KULLANICI BİLGİSİ", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("GİRİLEN TALEP MİKTARLARINCA TALEP FİŞİ OLUŞTURULACAKTIR." + "\nONAYLIYOR MUSUNUZ?", "KULLANICI BİLGİSİ",MessageBoxButtons.YesNo,MessageBoxIcon.Question)== DialogResult.Yes)
            {
                List<clsSiparisSatir> satirlar = new List<clsSiparisSatir>();
                foreach (var x in TalepEdilecekSatirlar.ToList())
                {
                    satirlar.Add(new clsSiparisSatir()
                    {
                        ACIKLAMAEK = "",
                        Aciklamasi = "",
                        Arizalimi = false,
                        Birim = x.Birim,
                        BirimID = x.BirimID,
                        Fiyat = 0,
                        ID = 0,
                        Indirim = 0,
                        IndirimCesidi = false,
                        ItemID = x.UrunID,
                        Kategori = "",
                        KdvOran = 0,
                        Kodu = "",
                        Adet = 1,
                        AdetMiktar = x.TalepAdet,
                        MusteriStokKodu = "",
                        Ozellik = "",
                        Ozellikleri = new List<clsSatirlari>(),
                        REZERVE_AYRILACAK_MKT = 0,
                        RezervSiparisSatirID = 0,
                        SatirNo = 0,
                        TeslimTarihi = DateTime.Now,
                        UreticiKodu = "",
                        visi = true,
                        YuklenenMiktar = x.TalepAdet
                    });
                }
                // A type 5 order is numbered with YeniFisNo(5), uses the user's default warehouse
                // rather than cmbDepolar, and carries the production order code as BelgeNo. A
                // result above zero counts as success; otherwise the text in
                // MyConnect.Instance.exp is shown.
                if(clsSiparisYonetimi.Instance.SiparisEkle(new clsSiparis()
                {
                    ID = _ID,
                    FisKodu = clsSiparisYonetimi.Instance.YeniFisNo(5),
                    Tarih = DateTime.Now,
                    Saat = MyTools.Instance.SaatiSayiya(DateTime.Now.Hour,DateTime.Now.Minute,0),
                    AmbarID = clsGenel.User.ambarBilgileri.DEPO_ID,
                    BelgeNo = txtEmirKodu.Text,
                    Aciklamasi = "ÜRETİM İÇİN TALEP AÇILDI",
                    CariID = 0,
                    MusteriSiparisNo = "",
                    TeslimTarihi = DateTime.Now,
                    GecerlilikSuresi = 100,
                    SevkiyatID = 0,
                    EkleyenID = clsGenel.User.ID,
                    EklenmeSaati = MyTools.Instance.SaatiSayiya(DateTime.Now.Hour,DateTime.Now.Minute,DateTime.Now.Second),
                    EkleyenTarih = DateTime.Now,
                    Tur = 5,
                    Ekstralar = new List<clsSEkstrasi>(),
                    Satirlar = satirlar,
                    projeID = 0,
                    UretimeGonder = false,
                    UretimeGonderKayitID = 0,
                    UretimeGonderFrmNo = "",
                    Ek01 = "",
                    Ek02 = "",
                    Ek03 = "",
                    Ek04 = "",
                    Ek05 = "",
                    Ek06 = "",
                    Ek07 = "",
                    Ek08 = "",
                    Ek09 = "",
                    Ek10 = "",
                    Ek11 = "",
                    Ek12 = "",
                    Ek13 = "",
                    Ek14 = "",
                    Ek15 = "",
                    Ek16 = "",
                    Ek17 = "",
                    Ek18 = "",
                    Ek19 = "",
                    Ek20 = "",
                    TeslimatID = 0,
                    MailGonderimCheck = 0

                }) > 0)
                {
                    MessageBox.Show("TALEBİNİZ AÇILMIŞTIR.","KULLANICI BİLGİSİ",MessageBoxButtons.OK,MessageBoxIcon.Information);
                    

                }
                else
                {
                    MessageBox.Show("TALEP HATASI: "+ MyConnect.Instance.exp._ToString(), "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Keeps unit price, VAT and total consistent in decimal. Changing the price or the VAT
        /// sets total = price * (1 + VAT / 100), and changing the total sets price = total / (1 +
        /// VAT / 100). Example: 100 at 18 gives 118, and 118 at 18 gives 100.
        /// </summary>
        private void gridView2_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gridView2.Columns[6])
            {
                decimal KDV = gridView2.GetFocusedRowCellValue(gridView2.Columns[7])._ToDecimalR();
                gridView2.SetFocusedRowCellValue(gridView2.Columns[8], e.Value._ToDecimalR() * (1 + (KDV / 100)));
            }else if (e.Column == gridView2.Columns[7])
            {
                decimal AraToplam = gridView2.GetFocusedRowCellValue(gridView2.Columns[6])._ToDecimalR();
                gridView2.SetFocusedRowCellValue(gridView2.Columns[8], (1 + (e.Value._ToDecimalR() / 100)) * AraToplam);
            }else if (e.Column == gridView2.Columns[8])
            {
                decimal Toplam = e.Value._ToDecimalR();
                decimal KDV = gridView2.GetFocusedRowCellValue(gridView2.Columns[7])._ToDecimalR(); 

                gridView2.SetFocusedRowCellValue(gridView2.Columns[6],Toplam / (1+ (KDV/100)));
            }
        }
    }
}
