/*
 * Builds a new stock slip or reopens a saved one, held in _sip, whose Satirlar and Ekstralar lists
 * feed the line grid and the extras grid. Load fills the warehouse, currency and project lists,
 * then reads the slip or creates one with a fresh slip number. If the slip cannot be changed, Load
 * disables editing before SatirlariDuzenle binds the lines. SatirlariDuzenle keeps one blank line
 * with ItemID 0 that the Excel import and the grid fill, and ToplamYaz rewrites the totals label
 * after each change. Saving copies the header controls back into _sip, drops blank extras, and
 * then inserts or updates the slip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.Urunler;
using MyLibrary;

namespace DRATERA.StokFisleri
{
    /// <summary>
    /// One stock slip of a type (FBASLIK.TUR): a new one when the ID is 0, otherwise the saved
    /// slip read back. Lines come by barcode, product code or lot (txtBarkod) or from an Excel
    /// sheet; extras are the lower grid, the focused line's lots the right one. A locked slip or
    /// one opened with degisiklikYapamaz cannot be saved.
    /// </summary>
    public partial class frmFisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A value of 0 means a new slip, and any positive value is read back in Load.
        /// </summary>
        private readonly int _ID;
        private readonly int _TURU;
        private readonly bool _fatura;
        // Stock entries write their lots with G_C false, the other types take stock out.
        private readonly bool _G_C;
        /// <summary>
        /// The slip under edit. The grids show its lists, and btnKaydet_Click writes the form's
        /// header fields into it before saving.
        /// </summary>
        private clsFisB _sip;
        /// <summary>
        /// Has the same tuple shape that SayimMiktarEkle takes: product code, quantity, warehouse
        /// code and date.
        /// </summary>
        private readonly List<Tuple<string, double, string, DateTime>> satirlar = new List<Tuple<string, double, string, DateTime>>();
        /// <summary>
        /// SayimMiktarEkle appends one entry per skipped row, with the reason first and the product
        /// code (plus warehouse code) second.
        /// </summary>
        private readonly List<Tuple<string, string>> Kaydedilemedi = new List<Tuple<string, string>>();
        /// <summary>
        /// A single editor shared by the unit column. Its items are refilled on each focus change,
        /// so it lists only the focused product's units.
        /// </summary>
        private readonly RepositoryItemComboBox cmbBirim = new RepositoryItemComboBox();

        public bool degisiklikYapamaz { get; set; }

        public frmFisIslemleri(int id, int tur, bool fatura)
        {
            InitializeComponent();
            _ID = id;
            _TURU = tur;
            _fatura = fatura;
            // Membership in the list decides the direction: type 2 is listed, so _G_C is false,
            // while type 5 is not listed, so it is true.
            _G_C = !new[] { 1, 2, 3, 9, 19, 20, 23, 24, 26, 29, 30 }.Contains(tur);
        }

        private void frmFisIslemleri_Load(object sender, EventArgs e)
        {
            // The window title is the name of the slip type looked up by _TURU.
            this.Text = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, "SELECT NAME_ FROM LANRERO_FIS_TURLERI WHERE NR = @NR", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _TURU, ParametreAdi = "@NR" })._ToString();
            cmbAmbar.DisplayMember = "Duzgun2";
            cmbAmbar.ValueMember = "DEPO_ID";
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            cmbDovizBilgisi.DisplayMember = "KODU";
            cmbDovizBilgisi.ValueMember = "ID";
            cmbDovizBilgisi.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, KODU FROM LANRERO_DOVIZ_TURU ORDER BY ID", CommandType.Text, 60, out MyConnect.Instance.exp);
            cmbProje.DisplayMember = "DetayAciklama";
            cmbProje.ValueMember = "ID";
            ProjeleriDoldur();

            // An ID of 0 skips the lookup. If FisGetir returns null for a positive ID, the form
            // also takes the new-slip branch, while _ID keeps its value.
            _sip = _ID > 0 ? clsStokFisiIslemleri.Instance.FisGetir(_ID) : null;
            if (_sip == null)
            {
                _sip = new clsFisB { TUR = _TURU, IS_FATURA = _fatura, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(_TURU), TARIH = DateTime.Now, TESLIM_TARIHI = DateTime.Now, BELGE_NO = "", ACIKLAMASI = "",
                    MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", Satirlar = new List<clsSiparisSatir>(), Ekstralar = new List<clsSEkstrasi>() };
                // A new slip starts in the user's own warehouse when one with a positive DEPO_ID
                // is set.
                if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbAmbar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            }
            else
            {
                cmbAmbar.SelectedValue = _sip.AMBAR_ID1;
                if (_sip.KurID > 0) cmbDovizBilgisi.SelectedValue = _sip.KurID;
                btnCariHesap.Tag = _sip.CARI_ID;
                btnCariHesap.Text = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT ACIKLAMASI FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _sip.CARI_ID, ParametreAdi = "@ID" })._ToString();
                cmbProje.SelectedValue = _sip.PROJE_ID;
                // The OR keeps a lock set by the caller, and a slip that FisKilitliMi reports as
                // locked is locked as well.
                degisiklikYapamaz = degisiklikYapamaz || clsStokFisiIslemleri.Instance.FisKilitliMi(_ID);
            }
            txtFisNo.Text = _sip.FIS_NO;
            txtBelgeNo.Text = _sip.BELGE_NO;
            txtAciklama.Text = _sip.ACIKLAMASI;
            // An unset date (DateTime.MinValue) is shown as the current time instead.
            dtSiparisTarihi.Value = _sip.TARIH == DateTime.MinValue ? DateTime.Now : _sip.TARIH;
            txtKurBilgisi.Text = _sip.KurDegeri.ToString();
            cmbDovizBilgisi.Tag = 1;
            // A new slip takes the day's rate of the first currency.
            if (_sip.ID == 0) cmbDovizBilgisi_SelectedIndexChanged(cmbDovizBilgisi, EventArgs.Empty);
            // Locking only disables these controls and the grid editing; btnKaydet_Click still
            // checks the flag itself.
            btnKaydet.Enabled = !degisiklikYapamaz;
            gridView1.OptionsBehavior.Editable = !degisiklikYapamaz;
            txtBarkod.Enabled = !degisiklikYapamaz;
            btnSatirlariExceldenAktar.Enabled = !degisiklikYapamaz;

            // The extras grid always ends with a blank row (EkstraID 0, Durum true) for a new
            // entry.
            if (!_sip.Ekstralar.Any(x => x.EkstraID == 0)) _sip.Ekstralar.Add(new clsSEkstrasi { Durum = true, Aciklamasi = "" });
            gridControl2.DataSource = _sip.Ekstralar;
            gridView2.Columns[0].Visible = gridView2.Columns[1].Visible = false;
            RepositoryItemButtonEdit btn = new RepositoryItemButtonEdit();
            btn.ButtonClick += Btn_ButtonClick;
            // Column 3 cannot be typed into, and its value is only reached through the button,
            // which raises Btn_ButtonClick.
            gridView2.Columns[3].ColumnEdit = btn;
            gridView2.Columns[3].OptionsColumn.ReadOnly = true;
            SatirlariDuzenle();
        }

        /// <summary>
        /// Keeps one blank line (ItemID 0) at the end for the next entry, binds the lines and
        /// writes the totals.
        /// </summary>
        void SatirlariDuzenle()
        {
            // A blank line is added only when none exists, so repeated calls never stack blank
            // lines.
            if (_sip.Satirlar.Where(x => x.ItemID == 0).ToList().Count == 0)
            {
                _sip.Satirlar.Add(new clsSiparisSatir
                {
                    visi = true, SATIR_NO = _sip.Satirlar.Count == 0 ? 1 : _sip.Satirlar.Max(x => x.SATIR_NO) + 1, Guid_ = Guid.NewGuid().ToString(), Turu = _TURU, TeslimTarihi = DateTime.Now,
                    MusteriStokKodu = "", UreticiKodu = "", ACIKLAMAEK = "", AdresBilgisi = "", Carpan1 = 1, Carpan2 = 1, SeriLotlar = new List<clsSeriLot>()
                });
            }
            // Rebinding to a fresh list picks up lines added to _sip.Satirlar. The rows are the
            // same objects, so cell edits reach _sip, but rows added inside the grid would not.
            gridControl1.DataSource = _sip.Satirlar.ToList();
            // Columns follow the property order of clsSiparisSatir: ids, the loaded quantity and
            // everything after the lot mark are kept for the program, not shown.
            foreach (int i in new[] { 0, 1, 2, 3, 4, 16, 17, 18, 20, 21, 22 }.Concat(Enumerable.Range(24, gridView1.Columns.Count - 24)))
                gridView1.Columns[i].Visible = false;
            foreach (int i in new[] { 5, 6, 7, 14, 15, 19, 23 })
                gridView1.Columns[i].OptionsColumn.ReadOnly = true;
            // The eleven captions map to columns 5 through 15 in order, so column 9 is the unit
            // and column 15 is the amount.
            string[] basliklar = { "KATEGORİ", "KODU", "AÇIKLAMASI", "MİKTAR", "BİRİM", "FİYAT", "İNDİRİM %", "İNDİRİM", "KDV %", "KDV TUTARI", "TUTAR" };
            for (int i = 0; i < basliklar.Length; i++)
                gridView1.Columns[5 + i].Caption = basliklar[i];
            gridView1.Columns[9].ColumnEdit = cmbBirim;
            // The summary is cleared first because this method runs after every added line, and
            // each Add would otherwise put another sum under the column.
            gridView1.Columns[15].Summary.Clear();
            gridView1.Columns[15].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[15].FieldName, "{0:n2}");
            ToplamYaz();
            gridView1.BestFitColumns();
        }

        // The project categories, led by a "no project" row with ID 0, as on the order form.
        private void ProjeleriDoldur()
        {
            // Row 0 of the result is the inserted entry with ID 0. Column 11 takes its text from
            // language entry 1332.
            DataTable dTable = MyTools.Instance.ListToDataTable(Urunler.KategoriYonetimi.clsKategoriler.Instance.KategoriListesi(Urunler.KategoriYonetimi.clsKategoriler.KategoriTipleri.ProjeKategorisi, false));
            DataRow dTempRow = dTable.NewRow();
            dTempRow[0] = 0;
            dTempRow[11] = clsLang.Instance.dilGetir(1332);
            dTable.Rows.InsertAt(dTempRow, 0);
            cmbProje.DataSource = dTable;
        }

        // The customer is picked from the customer list, as on the order form.
        private void btnCariHesap_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Cariler.frmCariYonetimi frm = new Cariler.frmCariYonetimi(Cariler.frmCariYonetimi.CariIslemi.CariSecimi);
            frm.CariBilgisi = btnCariHesap.Text;
            frm.ShowDialog();
            // A CariID of 0 means nothing was picked, so the previous customer and its Tag stay.
            if (frm.CariID != 0)
            {
                btnCariHesap.Text = frm.CariBilgisi;
                btnCariHesap.Tag = frm.CariID;
            }
        }

        void ToplamYaz()
        {
            // The blank line and any line without visi are left out of the sums.
            var satir = _sip.Satirlar.Where(x => x.visi && x.ItemID > 0).ToList();
            // Extras with Durum true add and the others subtract: 100 marked true and 30 marked
            // false give 70.
            double ekstra = _sip.Ekstralar.Where(x => x.Durum).Sum(x => x.Tutar) - _sip.Ekstralar.Where(x => !x.Durum).Sum(x => x.Tutar);
            double toplam = satir.Sum(x => x.Hesap), kdv = satir.Sum(x => x.KdvTutar);
            // NET is the lines plus extras plus VAT: 1000 + 70 + 180 gives 1250.00.
            lblToplam.Text = $"TOPLAM: {toplam:n2}   EKSTRA: {ekstra:n2}   KDV: {kdv:n2}   NET: {toplam + ekstra + kdv:n2}";
        }

        /// <summary>
        /// Lines of an Excel sheet (product code, quantity, warehouse code, expiry): each known
        /// product becomes a line in its main unit. Unknown codes, and rows of another warehouse
        /// than the slip's, go to Kaydedilemedi.
        /// </summary>
        void SayimMiktarEkle(List<Tuple<string, double, string, DateTime>> liste)
        {
            // With no warehouse selected, ambar is null and the warehouse check below is skipped
            // for every row.
            var ambar = cmbAmbar.SelectedItem as clsAmbar;
            foreach (var s in liste)
            {
                clsUrun urun = clsUrunler.Instance.UrunGetir(s.Item1, clsGenel.User.firmaBilgileri.FirmaKodu);
                if (urun == null)
                {
                    Kaydedilemedi.Add(new Tuple<string, string>("ürün bulunamadı", s.Item1));
                    continue;
                }
                // An empty warehouse code also skips the check. Matching ignores case, so code
                // "a1" matches an entry shown as "(A1) ...".
                if (s.Item3 != "" && ambar != null && !ambar.Duzgun2.StartsWith("(" + s.Item3 + ")", StringComparison.CurrentCultureIgnoreCase))
                {
                    Kaydedilemedi.Add(new Tuple<string, string>("ambar farklı", $"{s.Item1} {s.Item3}"));
                    continue;
                }
                // If the main unit is missing from BIRIMLER, both multipliers fall back to 1.
                var birim = urun.BIRIMLER.FirstOrDefault(x => x.ID == urun.ANABIRIM_ID);
                // The blank line always exists here, because Load ran SatirlariDuzenle and every
                // filled row calls it again.
                var satir = _sip.Satirlar.First(x => x.ItemID == 0);
                satir.ItemID = urun.ID;
                satir.BirimID = urun.ANABIRIM_ID;
                satir.Birim = urun.BIRIM;
                satir.Carpan1 = birim?.Carpan1 ?? 1;
                satir.Carpan2 = birim?.Carpan2 ?? 1;
                satir.Kategori = urun.KATEGORI_ACIKLAMASI;
                satir.Kodu = urun.MALZEME_KODU;
                satir.Aciklamasi = urun.MALZEME_ACIKLAMASI;
                satir.KdvOran = urun.KDV;
                satir.SeriLot = urun.SERI_LOT;
                satir.Miktar = s.Item2;
                // Rebinding adds the next blank line, so each Excel row lands on a line of its
                // own.
                SatirlariDuzenle();
            }
        }

        /// <summary>
        /// The focused line's lots are shown on the right, and its product's units are offered in
        /// the unit cell. Also called with null arguments after the lots changed.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var satir = gridView1.GetFocusedRow() as clsSiparisSatir;
            // A copy of the lots is bound, so a line without lots shows an empty grid and no lot
            // list leaves it unbound.
            gridControl3.DataSource = satir?.SeriLotlar?.ToList();
            cmbBirim.Items.Clear();
            if (satir != null && satir.ItemID > 0)
                cmbBirim.Items.AddRange(clsUrunler.Instance.UrunGetir(satir.ItemID).BIRIMLER.Select(x => (object)x.Kodu));
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only column 9, the unit, needs work beyond the totals.
            if (e.Column == gridView1.Columns[9] && e.Value != null) BirimDegisti(e.Value._ToString());
            ToplamYaz();
        }

        // A unit picked in the unit cell brings its id and multipliers onto the line.
        private void BirimDegisti(string kodu)
        {
            var satir = gridView1.GetFocusedRow() as clsSiparisSatir;
            // The blank line and an empty code are ignored, and so is a code the product does not
            // have.
            if (satir == null || satir.ItemID == 0 || string.IsNullOrEmpty(kodu)) return;
            var birim = clsUrunler.Instance.UrunGetir(satir.ItemID).BIRIMLER.FirstOrDefault(x => x.Kodu == kodu);
            if (birim == null) return;
            satir.Birim = birim.Kodu;
            satir.BirimID = birim.ID;
            satir.Carpan1 = birim.Carpan1;
            satir.Carpan2 = birim.Carpan2;
            // The grid is refreshed so it shows the new unit and multipliers.
            gridControl1.RefreshDataSource();
        }

        private void gridView2_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Once no row with EkstraID 0 is left, a new blank row is appended, keeping the same
            // blank-row rule as Load.
            if (!_sip.Ekstralar.Any(x => x.EkstraID == 0))
            {
                _sip.Ekstralar.Add(new clsSEkstrasi { Durum = true, Aciklamasi = "" });
                gridControl2.RefreshDataSource();
            }
            ToplamYaz();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (degisiklikYapamaz) return;
            // A slip cannot be saved without a warehouse, and a selected value that converts to 0
            // counts as none.
            if (cmbAmbar.SelectedValue._ToIntegerR() == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3470), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DateTime simdi = DateTime.Now;
            _sip.FIS_NO = txtFisNo.Text;
            _sip.BELGE_NO = txtBelgeNo.Text;
            _sip.ACIKLAMASI = txtAciklama.Text;
            // The date comes from the picker with its time part dropped, while SAAT is the current
            // clock time encoded by SaatiSayiya.
            _sip.TARIH = dtSiparisTarihi.Value._ToDateTimeOnly();
            _sip.SAAT = MyTools.Instance.SaatiSayiya(simdi.Hour, simdi.Minute, simdi.Second);
            _sip.AMBAR_ID1 = cmbAmbar.SelectedValue._ToIntegerR();
            _sip.CARI_ID = btnCariHesap.Tag._ToIntegerR();
            _sip.PROJE_ID = cmbProje.SelectedValue._ToIntegerR();
            _sip.KurID = cmbDovizBilgisi.SelectedValue._ToIntegerR();
            _sip.KurDegeri = txtKurBilgisi.Text._ToDoubleR();
            _sip.TUR = _TURU;
            _sip.IS_FATURA = _fatura;
            // Every extra still carrying EkstraID 0 is removed before saving, including the blank
            // entry row.
            _sip.Ekstralar.RemoveAll(x => x.EkstraID == 0);
            // Each line is stamped with this form's slip type before the save.
            foreach (var satir in _sip.Satirlar) satir.Turu = _TURU;
            bool kaydedildi;
            if (_sip.ID == 0)
            {
                _sip.EKLEYEN_ID = clsGenel.User.ID;
                _sip.EKLEYEN_TARIHI = simdi._ToDateTimeOnly();
                _sip.EKLEYEN_SAATI = _sip.SAAT;
                // FisEkle returns the new ID, and any value above 0 counts as saved.
                _sip.ID = clsStokFisiIslemleri.Instance.FisEkle(_sip);
                kaydedildi = _sip.ID > 0;
                // The new header is written without its invoice mark, which the invoice lists filter by.
                if (kaydedildi && _fatura)
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK SET IS_FATURA = 1 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = _sip.ID, ParametreAdi = "@ID" });
            }
            else
            {
                _sip.GUNCELLEYEN_ID = clsGenel.User.ID;
                _sip.GUNCELLEME_TARIHI = simdi._ToDateTimeOnly();
                _sip.GUNCELLEME_SAATI = _sip.SAAT;
                kaydedildi = clsStokFisiIslemleri.Instance.FisGuncelle(_sip);
            }
            // On success the caller gets DialogResult.OK. On failure the message of the last
            // exception recorded by MyConnect is shown, and the form stays open.
            if (kaydedildi)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closes without writing anything, so the caller gets no OK result.
            this.Close();
        }
    }
}
