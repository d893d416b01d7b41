/*
 * Shows one warehouse's address rows in a grid and keeps the same list in _adresler, so the ticks
 * made in the grid are what printing reads. Each add button opens a definition dialog seeded from
 * the focused row, and after the dialog closes, Listele reloads the list from clsAdresleme so new
 * rows appear. Only the S tick column can be edited.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.AdresYonetimi.BolumYonetimi;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KatYonetimi;

namespace DRATERA.AdresYonetimi
{
    /// <summary>
    /// The warehouse's address tree (area, street, door, floor, section) as clsAdresleme lists it;
    /// new levels are added under the focused row through the ordered-definition forms, and the
    /// ticked sections go to the shelf label print list.
    /// </summary>
    public partial class frmAdresYonetimi : XtraForm
    {
        private readonly int _depoID;
        /// <summary>
        /// Held so btnYazdir reads the ticks the user set in the grid; it is replaced on every
        /// Listele call.
        /// </summary>
        private List<clsAdres> _adresler;

        public frmAdresYonetimi(int depoId)
        {
            InitializeComponent();
            _depoID = depoId;
        }

        private void frmAdresYonetimi_Load(object sender, EventArgs e)
        {
            Listele();
        }

        void Listele()
        {
            _adresler = clsAdresleme.Instance.Adresler(_depoID);
            gridControl1.DataSource = _adresler;
            // Every column is locked except S, the tick that marks rows for label printing.
            foreach (DevExpress.XtraGrid.Columns.GridColumn kolon in gridView1.Columns)
                kolon.OptionsColumn.AllowEdit = kolon.FieldName == "S";
        }

        // The focused row is where the definition forms start (their KayitTipi 1-5 is Turu_).
        clsAdres Secili()
        {
            // With no focused row, a fresh clsAdres is returned instead of null, so the dialogs
            // still receive its default ID and type.
            return gridView1.GetFocusedRow() as clsAdres ?? new clsAdres();
        }

        private void btnAlanEkle_Click(object sender, EventArgs e)
        {
            string kodu = clsAlanlar.Instance.AlanKodu();
            // If the generated area code fails the check, nothing is added and the description
            // text stays in the box.
            if (!clsAlanlar.Instance.YeniAlanKontrol(kodu)) return;
            clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = kodu, Aciklamasi = txtAlanAciklamasi.Text, FirmaID = clsGenel.User.firmaBilgileri.FirmaID, AmbarID = _depoID }, 0);
            txtAlanAciklamasi.Text = "";
            Listele();
        }

        private void btnCaddeEkle_Click(object sender, EventArgs e)
        {
            new frmCaddeIslemleri(0) { KayitID = Secili().ID, KayitTipi = Secili().Turu_ }.ShowDialog();
            Listele();
        }

        private void btnKatEkle_Click(object sender, EventArgs e)
        {
            new frmSiraliKatIslemleri { KayitID = Secili().ID, KayitTipi = Secili().Turu_ }.ShowDialog();
            Listele();
        }

        private void btnBolumEkle_Click(object sender, EventArgs e)
        {
            new frmSiraliBolumIslemleri { KayitID = Secili().ID, KayitTipi = Secili().Turu_ }.ShowDialog();
            Listele();
        }

        private void btnMatrisEkle_Click(object sender, EventArgs e)
        {
            // Opened without the focused row's ID or type, unlike the other add dialogs.
            new frmCaddeyeMatrisEkle().ShowDialog();
            Listele();
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            dstBarkod barkodlar = new dstBarkod();
            // Only ticked rows of type 5, the section level, become label rows; a ticked street
            // row is skipped.
            foreach (clsAdres adres in _adresler.Where(x => x.S && x.Turu_ == 5))
                barkodlar.dtBarkod.AdddtBarkodRow(adres.AdresKodu, adres.AdresUzun, adres.Barkod);
            new Urunler.BolumYonetimi.frmYazdirmaListesi(barkodlar).ShowDialog();
        }

        // A street opens in its edit form; the other levels have none.
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            clsAdres adres = gridView1.GetFocusedRow() as clsAdres;
            if (adres == null || adres.Turu_ != 2) return;
            new frmCaddeIslemleri(adres.ID).ShowDialog();
            // Reloads after the edit dialog closes so the changed street data shows in the grid.
            Listele();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
