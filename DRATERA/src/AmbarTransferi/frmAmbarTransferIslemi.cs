/*
 * Shows one warehouse transfer or return slip, lets the user add lines by scanning codes, and
 * inserts or updates the slip on save. Load must run first, because it sets _fis, which is the
 * slip that scanning, grid edits and saving all share. Load either fetches the slip or builds an
 * empty one, then fills both warehouse boxes and shows the lines. txtKod_KeyDown adds or
 * increments lines in _fis.Satirlar. btnKaydet_Click copies the header fields back into _fis
 * before calling FisEkle or FisGuncelle.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.Ortak_Class;
using DRATERA.StokFisleri;
using MyLibrary;

namespace DRATERA.AmbarTransferi
{
    /// <summary>
    /// One warehouse transfer slip (a new one when the ID is 0): goods leave the sending
    /// warehouse (AMBAR_ID1) and enter the receiving one (AMBAR_ID2). The second argument is 0 or
    /// 5152 for a transfer, any other value for a return (2223). Lines come by product code or
    /// barcode; a lot number typed beside it goes with the line. Saved through
    /// clsStokFisiIslemleri.
    /// </summary>
    public partial class frmAmbarTransferIslemi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only a value above 0 makes Load fetch a slip; any other value starts a new one.
        /// </summary>
        private readonly int _ID;
        private readonly int _TURU;
        private clsFisB _fis;

        public frmAmbarTransferIslemi(int ID, int tur)
        {
            InitializeComponent();
            _ID = ID;
            // Turns any argument into one of two slip types: 0 or 5152 gives 5152, and anything
            // else (for example 7) gives 2223.
            _TURU = tur == 0 || tur == 5152 ? 5152 : 2223;
        }

        private void frmAmbarTransferIslemi_Load(object sender, EventArgs e)
        {
            this.Text = _TURU == 5152 ? clsLang.Instance.dilGetir(1855) : "AMBAR İADESİ";
            // Each box gets its own list from a separate AmbarListesi call, so choosing a sender
            // does not move the receiver's selection.
            foreach (ComboBox cmb in new[] { cmbGonderen, cmbAlan })
            {
                cmb.DisplayMember = "Duzgun2";
                cmb.ValueMember = "DEPO_ID";
                cmb.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            }
            // If the fetch returns null, the slip is treated as new and is later inserted, because
            // its ID stays 0.
            _fis = _ID > 0 ? clsStokFisiIslemleri.Instance.FisGetir(_ID) : null;
            if (_fis == null)
            {
                _fis = new clsFisB { TUR = _TURU, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(_TURU), TARIH = DateTime.Now, TESLIM_TARIHI = DateTime.Now, BELGE_NO = "", ACIKLAMASI = "",
                    MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", Satirlar = new List<clsSiparisSatir>(), Ekstralar = new List<clsSEkstrasi>() };
                // For a new slip, the sender defaults to the user's own warehouse when one is set.
                if (clsGenel.User.ambarBilgileri != null && clsGenel.User.ambarBilgileri.DEPO_ID > 0) cmbGonderen.SelectedValue = clsGenel.User.ambarBilgileri.DEPO_ID;
            }
            else
            {
                cmbGonderen.SelectedValue = _fis.AMBAR_ID1;
                cmbAlan.SelectedValue = _fis.AMBAR_ID2;
                // A locked slip can still be viewed, but it cannot be saved.
                btnKaydet.Enabled = !clsStokFisiIslemleri.Instance.FisKilitliMi(_ID);
            }
            txtFisNo.Text = _fis.FIS_NO;
            txtBelgeNo.Text = _fis.BELGE_NO;
            txtAciklama.Text = _fis.ACIKLAMASI;
            // An unset date (DateTime.MinValue) is shown as the current time.
            dtTarih.Value = _fis.TARIH == DateTime.MinValue ? DateTime.Now : _fis.TARIH;
            SatirlariGoster();
        }

        void SatirlariGoster()
        {
            // The grid gets a new list holding the same line objects, so quantity edits in the
            // grid change the slip's lines. Hidden lines (visi false) are left out.
            gridControl1.DataSource = _fis.Satirlar.Where(x => x.visi).ToList();
            string[] gorunen = { "Kodu", "Aciklamasi", "Miktar", "Birim", "SL" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView1.Columns)
            {
                c.Visible = gorunen.Contains(c.FieldName);
                // Quantity is the only editable column.
                c.OptionsColumn.ReadOnly = c.FieldName != "Miktar";
            }
            gridView1.BestFitColumns();
        }

        private void txtKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || txtKod.Text.Trim() == "") return;
            string kod = txtKod.Text.Trim();
            int urunID, birimID;
            string birim;
            // A barcode and a product code are resolved by different lookups. Both return a
            // product ID, a unit ID and a unit name.
            if (clsOrtak.Instance.BarkodVarMi(kod))
                clsOrtak.Instance.UrunID(kod, out urunID, out birimID, out birim);
            else
                clsOrtak.Instance.UrunID_(kod, out urunID, out birimID, out birim);
            if (urunID == 0)
            {
                MessageBox.Show(kod, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string lot = txtLotNo.Text.Trim();
            // A line is matched on product, unit and first lot number, where a line with no lots
            // counts as lot "". For example, two scans of the same code with lot L1 give one line
            // of quantity 2, but a scan with lot L2 starts a second line.
            clsSiparisSatir satir = _fis.Satirlar.FirstOrDefault(x => x.visi && x.ItemID == urunID && x.BirimID == birimID && (x.SeriLotlar.Count == 0 ? "" : x.SeriLotlar[0].LotNo) == lot);
            if (satir == null)
            {
                // Reads the product's code, description and serial/lot flag, plus the multipliers
                // of the unit that was found.
                DataRow r = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MZ.KODU, MZ.ACIKLAMASI, MZ.SERI_LOT, MB.CARPAN1, MB.CARPAN2 FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME AS MZ " +
                    $"LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_MALZEME_BIRIMI AS MB ON MB.ID = @BIRIM WHERE MZ.ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = urunID, ParametreAdi = "@ID" }, new MyConnect.KomutArgumanlari { Parametre = birimID, ParametreAdi = "@BIRIM" }).Rows[0];
                // A line needs lot tracking if a lot was typed or if the product is flagged for
                // it. SATIR_NO also counts hidden lines.
                satir = new clsSiparisSatir
                {
                    ItemID = urunID, BirimID = birimID, Birim = birim, Kodu = r[0]._ToString(), Aciklamasi = r[1]._ToString(), SeriLot = lot != "" || r[2]._ToBooleanR(), Carpan1 = r[3]._ToDoubleR(), Carpan2 = r[4]._ToDoubleR(),
                    visi = true, Turu = _TURU, TeslimTarihi = DateTime.Now, SATIR_NO = _fis.Satirlar.Count + 1, Guid_ = Guid.NewGuid().ToString(), MusteriStokKodu = "", UreticiKodu = "", ACIKLAMAEK = "", AdresBilgisi = "",
                    SeriLotlar = new List<clsSeriLot>()
                };
                if (lot != "") satir.SeriLotlar.Add(new clsSeriLot { LotNo = lot, Aciklama = "" });
                _fis.Satirlar.Add(satir);
            }
            // Each Enter adds one to the quantity. The grid can then change it.
            satir.Miktar += 1;
            // The code is cleared but the lot is kept, so a run of scans goes under the same lot.
            txtKod.Text = "";
            SatirlariGoster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            int gonderen = cmbGonderen.SelectedValue._ToIntegerR(), alan = cmbAlan.SelectedValue._ToIntegerR();
            // Saving requires two different chosen warehouses and at least one visible line with a
            // quantity above 0.
            if (gonderen == 0 || alan == 0 || gonderen == alan || !_fis.Satirlar.Any(x => x.visi && x.Miktar > 0))
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3545), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _fis.AMBAR_ID1 = gonderen;
            _fis.AMBAR_ID2 = alan;
            _fis.FIS_NO = txtFisNo.Text;
            _fis.BELGE_NO = txtBelgeNo.Text;
            _fis.ACIKLAMASI = txtAciklama.Text;
            _fis.TARIH = dtTarih.Value;
            // A line with one lot moves its whole quantity under that lot.
            foreach (clsSiparisSatir s in _fis.Satirlar.Where(x => x.SeriLotlar.Count == 1))
                s.SeriLotlar[0].Miktar = s.Miktar;
            bool tamam;
            if (_fis.ID == 0)
            {
                _fis.EKLEYEN_ID = clsGenel.User.ID;
                _fis.EKLEYEN_TARIHI = DateTime.Now;
                // The new ID is stored on the slip only when the insert succeeds. If it returns 0,
                // the ID stays 0, so the next save tries another insert.
                tamam = (_fis.ID = clsStokFisiIslemleri.Instance.FisEkle(_fis)) > 0;
            }
            else
            {
                _fis.GUNCELLEYEN_ID = clsGenel.User.ID;
                _fis.GUNCELLEME_TARIHI = DateTime.Now;
                tamam = clsStokFisiIslemleri.Instance.FisGuncelle(_fis);
            }
            if (tamam) Close();
            else MessageBox.Show(MyConnect.Instance.exp?.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
