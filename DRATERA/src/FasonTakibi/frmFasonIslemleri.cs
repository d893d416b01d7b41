/*
 * Edits one subcontracting record through index-matched arrays. Load fills the warehouse list,
 * reads the record with FasonGetir and binds each of the four grids to one of the record's own
 * lists. Gorunumler, Listeler and Turler share one index, so grid i edits list i, and list i is
 * written as slip type Turler[i]. Key handling changes those lists in place. Save copies only the
 * header fields onto _fason and passes the whole record to FasonKaydet. Listeler reads _fason, so
 * nothing may use it before Load has set it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DRATERA.Ambarlar;
using DRATERA.FasonTakibi.Modal;
using DRATERA.Language;
using DRATERA.SiparisYonetimi;
using DRATERA.StokFisleri;
using DRATERA.Urunler;
using MyLibrary;

namespace DRATERA.FasonTakibi
{
    /// <summary>
    /// One subcontracting record: a new one when the ID is 0, otherwise the saved record read back.
    /// Its four lists take a product by its code (Enter in the code cell); a lot-tracked product
    /// gets its lots from the slip's lot entry form, from the warehouse's lots for what is sent and
    /// as new lots for what comes in. The expected products are written without a slip, so without
    /// lots.
    /// </summary>
    public partial class frmFasonIslemleri : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _ID;
        /// <summary>
        /// Set in Load; null until then and when the record is gone.
        /// </summary>
        private clsFasonB _fason;

        public frmFasonIslemleri(int id)
        {
            InitializeComponent();
            _ID = id;
        }

        /// <summary>
        /// A new array is built on each access, but it holds the same view objects, so
        /// Array.IndexOf finds a view by reference; the order must match Listeler and Turler.
        /// </summary>
        private GridView[] Gorunumler => new[] { gridView1, gridView2, gridView3, gridView4 };

        /// <summary>
        /// These are the record's own lists, not copies, so rows added or removed in the grids are
        /// what FasonKaydet saves.
        /// </summary>
        private List<clsFasonU>[] Listeler => new[] { _fason.GonderilenMalzeme, _fason.IadeEdilenMalzeme, _fason.GelmesiGerekenMalzeme, _fason.GelenUrunBilgileri };

        // The slip each list is written as (0: none).
        private static readonly int[] Turler = { (int)fisTip.fasonSarfFisi, (int)fisTip.fasonSarfIade, 0, (int)fisTip.fasonUretimFisi };

        private void frmFasonIslemleri_Load(object sender, EventArgs e)
        {
            cmbAmbar.DisplayMember = "Duzgun2";
            cmbAmbar.ValueMember = "DEPO_ID";
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            _fason = clsFasonIslemler.Instance.FasonGetir(_ID);
            // A null record means it was deleted; returning right after Close keeps the code below
            // from reading a null _fason.
            if (_fason == null)
            {
                MessageBox.Show("SEÇİLEN KAYIT SİLİNMİŞTİR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            txtTalepNo.Text = _fason.TalepNo;
            dtTarih.Value = _fason.Tarih;
            if (_fason.ID == 0)
            {
                // A new record starts on the user's own warehouse when one is set.
                if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbAmbar.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            }
            else
            {
                cmbAmbar.SelectedValue = _fason.AmbarID;
                // The customer ID is kept in the button's Tag and only its name is shown as text;
                // save reads the Tag.
                btnCariHesap.Tag = _fason.CariID;
                btnCariHesap.Text = MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, $"SELECT ACIKLAMASI FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_CARILER WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = _fason.CariID, ParametreAdi = "@ID" })._ToString();
            }
            for (int i = 0; i < 4; i++)
            {
                GridView v = Gorunumler[i];
                v.GridControl.DataSource = Listeler[i];
                // These columns stay in the data and are used on save and for lots; they are only
                // hidden.
                foreach (string kolon in new[] { "ID", "ItemID", "BirimID", "Carpan1", "Carpan2", "SeriLot" })
                    v.Columns[kolon].Visible = false;
                // Description and unit come from the product lookup on Enter, so they are not
                // typed.
                v.Columns["Aciklamasi"].OptionsColumn.ReadOnly = v.Columns["Birim"].OptionsColumn.ReadOnly = true;
                v.Columns["Kodu"].Caption = "KODU";
                v.Columns["Aciklamasi"].Caption = "AÇIKLAMASI";
                v.Columns["Miktar"].Caption = "MİKTAR";
                v.Columns["Birim"].Caption = "BİRİM";
                v.BestFitColumns();
            }
        }

        private void btnCariHesap_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Cariler.frmCariYonetimi frm = new Cariler.frmCariYonetimi(Cariler.frmCariYonetimi.CariIslemi.CariSecimi);
            frm.CariBilgisi = btnCariHesap.Text;
            frm.ShowDialog();
            if (frm.CariID != 0)
            {
                btnCariHesap.Text = frm.CariBilgisi;
                btnCariHesap.Tag = frm.CariID;
            }
        }

        private void btnCariHesap_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The customer comes from the customer list only.
            e.Handled = true;
        }

        /// <summary>
        /// Enter in the code cell puts the product of that code on the line, in the unit the user
        /// picks when it has several, and keeps one blank line at the end; Delete takes a line out.
        /// </summary>
        private void gridView_KeyDown(object sender, KeyEventArgs e)
        {
            GridView v = (GridView)sender;
            // i selects the matching list in Listeler and the slip type in Turler.
            int i = Array.IndexOf(Gorunumler, v);
            clsFasonU satir = v.GetFocusedRow() as clsFasonU;
            if (satir == null) return;
            // Only lines with a product are removed, so the blank line with ItemID 0 at the end
            // always stays for the next entry.
            if (e.KeyCode == Keys.Delete && satir.ItemID > 0)
            {
                Listeler[i].Remove(satir);
                v.GridControl.RefreshDataSource();
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return && v.FocusedColumn == v.Columns["Kodu"])
            {
                // Leaving the cell puts the typed code on the line.
                v.FocusedColumn = v.Columns["Miktar"];
                // An empty code cell is looked up as an empty string; when no product is found,
                // focus goes back to the code cell.
                clsUrun urun = clsUrunler.Instance.UrunGetir(satir.Kodu ?? "");
                e.Handled = true;
                if (urun == null)
                {
                    v.FocusedColumn = v.Columns["Kodu"];
                    return;
                }
                // With several units the picker gets the product, and the unit is then read from
                // urun.ANABIRIM_ID below.
                if (urun.BIRIMLER.Count > 1)
                {
                    frmGetirilicekUrun frm = new frmGetirilicekUrun { item = urun };
                    frm.ShowDialog();
                }
                else if (urun.BIRIMLER.Count == 1)
                {
                    urun.ANABIRIM_ID = urun.BIRIMLER[0].ID;
                    urun.BIRIM = urun.BIRIMLER[0].Kodu;
                }
                // When no unit matches ANABIRIM_ID, both multipliers fall back to 1.
                var birim = urun.BIRIMLER.FirstOrDefault(x => x.ID == urun.ANABIRIM_ID);
                satir.ItemID = urun.ID;
                satir.Kodu = urun.MALZEME_KODU;
                satir.Aciklamasi = urun.MALZEME_ACIKLAMASI;
                satir.BirimID = urun.ANABIRIM_ID;
                satir.Birim = urun.BIRIM;
                satir.Carpan1 = birim?.Carpan1 ?? 1;
                satir.Carpan2 = birim?.Carpan2 ?? 1;
                // The expected-products list has type 0, so its lines never take lots even for a
                // lot-tracked product.
                satir.SeriLot = urun.SERI_LOT && Turler[i] > 0;
                // Lots are reset, so a code entered again on the same line drops the lots it had.
                satir.LotListesi = new List<clsSeriLot>();
                if (satir.SeriLot)
                {
                    // What is sent goes out of the warehouse's lots, what comes in gets new ones.
                    frmSeriLotGirisi frm = new frmSeriLotGirisi { Durum = Turler[i] == (int)fisTip.fasonSarfFisi ? 0 : 1, itemID = urun.ID, BirimID = satir.BirimID, Birim = satir.Birim, AmbarID = cmbAmbar.SelectedValue._ToIntegerR() };
                    frm.ShowDialog();
                    // When the lot form returns no list, the quantity is left as it was; otherwise
                    // it is the sum of the lots, e.g. lots of 5 and 3 give 8.
                    if (frm.liste != null)
                    {
                        satir.LotListesi = frm.liste;
                        satir.Miktar = frm.liste.Sum(x => x.Miktar);
                    }
                }
                // ItemID 0 marks the blank line, so one is added only when the last blank has just
                // been filled.
                if (!Listeler[i].Any(x => x.ItemID == 0)) Listeler[i].Add(new clsFasonU { LotListesi = new List<clsSeriLot>() });
                v.GridControl.RefreshDataSource();
                // The line's place is looked up again after the refresh, so focus stays on the
                // line just filled.
                v.FocusedRowHandle = Listeler[i].IndexOf(satir);
                v.FocusedColumn = v.Columns["Miktar"];
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A warehouse is required; no selection reads as 0.
            if (cmbAmbar.SelectedValue._ToIntegerR() == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3470), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _fason.TalepNo = txtTalepNo.Text;
            // Only the date part is kept.
            _fason.Tarih = dtTarih.Value._ToDateTimeOnly();
            _fason.AmbarID = cmbAmbar.SelectedValue._ToIntegerR();
            _fason.CariID = btnCariHesap.Tag._ToIntegerR();
            _fason.SonGuncelleyen = clsGenel.User.ID;
            _fason.SonGuncellenme = DateTime.Now;
            // The grid lists are already inside _fason, so only the header fields needed copying
            // before this call.
            clsFasonIslemler.Instance.FasonKaydet(_fason);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
