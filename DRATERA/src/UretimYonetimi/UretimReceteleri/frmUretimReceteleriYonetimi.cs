/*
 * Manages production recipes on one screen, with the list taken from receteListesi filtered by
 * Nerden. A double-click either returns the recipe ID and closes (Nerden 2) or loads the recipe
 * into the edit fields and the lines grid. Saving resolves the product code and each line's
 * material code to IDs, then updates when _id is set and inserts otherwise. Saving and deleting
 * both reload the list and clear the form.
 */
using DRATERA.Language;
using DRATERA.Ortak_Class;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.UretimReceteleri
{
    /// <summary>
    /// The production recipes (RECETE_B with its RECETE_S lines): the list above, the focused recipe
    /// below with its product, quantity and materials. Opened with Nerden = 2 it is a picker: a
    /// double-click hands the recipe back in ReceteID.
    /// </summary>
    public partial class frmUretimReceteleriYonetimi : DevExpress.XtraEditors.XtraForm
    {
        public int Nerden { get; set; }
        public int ReceteID { get; set; }
        /// <summary>
        /// Zero means the form holds a new recipe, so btnKaydet inserts it; a positive value makes
        /// it update.
        /// </summary>
        private int _id;
        /// <summary>
        /// Backs the lines grid; btnKaydet reads column 0 as the material code and column 1 as the
        /// quantity.
        /// </summary>
        private DataTable _satirlar;

        public frmUretimReceteleriYonetimi()
        {
            InitializeComponent();
        }

        private void frmUretimReceteleriYonetimi_Load(object sender, EventArgs e)
        {
            this.Text = clsLang.Instance.dilGetir(1829);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            btnKapat.Text = clsLang.Instance.dilGetir(493);
            VeriGetir();
            // Temizle must run before any save, since it creates _satirlar and binds it to the
            // lines grid.
            Temizle();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsUretimRecetesi.Instance.receteListesi(Nerden);
            // Column 0 holds the recipe ID that the double-click and delete handlers read.
            gridView1.Columns[0].Visible = false;
        }

        private void Temizle()
        {
            _id = 0;
            txtKodu.Text = txtAciklamasi.Text = txtUrunKodu.Text = txtBirimUretimSuresi.Text = "";
            // A new recipe starts with quantity 1.
            txtMiktar.Text = "1";
            _satirlar = new DataTable();
            _satirlar.Columns.Add("ÜRÜN KODU");
            _satirlar.Columns.Add("MİKTAR", typeof(double));
            gridControl2.DataSource = _satirlar;
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            // Zero or less means no focused row with a recipe ID, so nothing happens.
            if (id <= 0) return;
            if (Nerden == 2)
            {
                ReceteID = id;
                this.Close();
                return;
            }
            clsReceteB recete = clsUretimRecetesi.Instance.receteGetir(id);
            // Temizle empties the lines of the previous recipe and resets _id, so _id is set after
            // it.
            Temizle();
            _id = id;
            txtKodu.Text = recete.KODU;
            txtAciklamasi.Text = recete.ACIKLAMASI;
            txtUrunKodu.Text = recete.URUN_KODU;
            txtMiktar.Text = recete.MIKTAR.ToString();
            txtBirimUretimSuresi.Text = recete.BirimUretimSuresi.ToString();
            foreach (clsReceteS satir in recete.SATIRLAR)
                _satirlar.Rows.Add(satir.URUN_KODU, satir.MIKTAR);
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Temizle();
        }

        private void btnSatirEkle_Click(object sender, EventArgs e)
        {
            gridView2.AddNewRow();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            clsOrtak.Instance.UrunID_(txtUrunKodu.Text, out int urunID, out int birimID, out string birim);
            clsReceteB recete = new clsReceteB { ID = _id, KODU = txtKodu.Text, ACIKLAMASI = txtAciklamasi.Text, URUN_ID = urunID, BIRIM_ID = birimID, MIKTAR = txtMiktar.Text._StringToDouble(), BirimUretimSuresi = txtBirimUretimSuresi.Text._StringToDouble() };
            foreach (DataRow satir in _satirlar.Select())
            {
                clsOrtak.Instance.UrunID_(satir[0]._ToString(), out int malzemeID, out int malzemeBirimID, out birim);
                recete.SATIRLAR.Add(new clsReceteS { URUN_ID = malzemeID, BIRIM_ID = malzemeBirimID, MIKTAR = satir[1]._ToDoubleR() });
            }
            // The check runs after the lines are built, so a blank code or a product code that
            // gives no positive ID stops the save with nothing written.
            if (urunID <= 0 || txtKodu.Text == "")
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3005), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (!(_id > 0 ? clsUretimRecetesi.Instance.receteGuncelle(recete) : clsUretimRecetesi.Instance.receteEkle(recete)))
            {
                // Kept on screen; saved again, a recipe whose header was written is rewritten whole.
                _id = recete.ID;
                MessageBox.Show(MyConnect.Instance.exp?.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            VeriGetir();
            Temizle();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
            // Deletes only when a recipe is focused and the user confirms, then refreshes the list
            // and clears the form.
            if (id > 0 && MessageBox.Show(clsLang.Instance.dilGetir(3130), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsUretimRecetesi.Instance.receteSil(id);
                VeriGetir();
                Temizle();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
