/*
 * Edits production work plans held in the single _plan field. Load fills the station and recipe
 * pickers, starts a blank plan and lists the plans of the date range. A double-click loads the
 * chosen plan through PlanGetir, and Goster copies it into the editors and the station grid.
 * Station rows are added and soft-deleted only in memory. KAYDET copies the header editors back
 * and saves, then PlaniYenile reloads the saved plan and the list. DURDUR and İPTAL change the
 * state only of a plan that already has an ID.
 */
using DRATERA.UretimYonetimi.IsIstasyonlari;
using DRATERA.UretimYonetimi.UretimReceteleri;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.UretimYonetimi.IsPlanlamasi
{
    /// <summary>
    /// The production work plans of the date range; a double-click opens a plan below with the
    /// stations and recipes it runs. KAYDET writes it, DURDUR and İPTAL set its state.
    /// </summary>
    public partial class frmUretimIsPlanYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The plan being edited. Every handler reads or replaces it, and Goster must run after
        /// each replacement to keep the editors in step.
        /// </summary>
        private clsPlanB _plan;

        public frmUretimIsPlanYonetimi()
        {
            InitializeComponent();
        }

        private void frmUretimIsPlanYonetimi_Load(object sender, EventArgs e)
        {
            cmbIstasyon.DataSource = clsIsIstasyonlari.Instance.AktifIsIstasyonlari();
            cmbIstasyon.DisplayMember = "ACIKLAMASI";
            cmbIstasyon.ValueMember = "ID";
            cmbRecete.DataSource = clsUretimRecetesi.Instance.receteListesi(0);
            cmbRecete.DisplayMember = "REÇETE KODU";
            cmbRecete.ValueMember = "ID";
            Yeni();
            VeriGetir();
        }

        private void VeriGetir()
        {
            gridControl1.DataSource = clsIsPlanlari.Instance.PlanListesi(dtBaslangic.Value, dtBitis.Value);
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["SON_DURUMU"].Visible = false;
        }

        private void Yeni()
        {
            // A new plan has ID 0, so Goster leaves the state label empty and DurumDegistir
            // ignores the plan until it is saved. Both lists start empty so the add and delete
            // handlers can use them at once.
            _plan = new clsPlanB { Baslangic = DateTime.Today, Bitis = DateTime.Today, AmbarID = clsGenel.User.ambarBilgileri.DEPO_ID, Loglama = new List<clsPlanLoglamasi>(), IstasyonListesi = new List<clsUretimIsIstasyonlari>() };
            Goster();
        }

        private void Goster()
        {
            txtPlanKodu.Text = _plan.PlanKodu;
            txtAciklamasi.Text = _plan.Aciklamasi;
            dtPlanBaslangic.Value = _plan.Baslangic;
            dtPlanBitis.Value = _plan.Bitis;
            lblDurum.Text = _plan.ID == 0 ? "" : clsIsPlanlari.DurumAdi(_plan.SonDurum);
            IstasyonlariGoster();
        }

        private void IstasyonlariGoster()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("İSTASYON");
            dt.Columns.Add("REÇETE");
            dt.Columns.Add("ÜRÜN");
            dt.Columns.Add("MİKTAR", typeof(double));
            // Rows marked Sil stay in the list but are not shown, so a grid row index counts only
            // live rows; btnIstasyonSil_Click relies on this.
            foreach (clsUretimIsIstasyonlari ist in _plan.IstasyonListesi.Where(x => !x.Sil))
                dt.Rows.Add(ist.IstasyonBilgisi, ist.ReceteNo, ist.UretilecekUrun, ist.UretimMiktar);
            gridControl2.DataSource = dt;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            Yeni();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (gridView1.FocusedRowHandle >= 0)
            {
                _plan = clsIsPlanlari.Instance.PlanGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR());
                Goster();
            }
        }

        private void btnIstasyonEkle_Click(object sender, EventArgs e)
        {
            if (cmbIstasyon.SelectedValue == null || cmbRecete.SelectedValue == null) return;
            // The selected recipe row supplies the product code and description, joined with a
            // space into UretilecekUrun.
            DataRowView recete = (DataRowView)cmbRecete.SelectedItem;
            _plan.IstasyonListesi.Add(new clsUretimIsIstasyonlari
            {
                IstasyonID = cmbIstasyon.SelectedValue._ToIntegerR(), IstasyonBilgisi = cmbIstasyon.Text, ReceteID = cmbRecete.SelectedValue._ToIntegerR(),
                ReceteNo = cmbRecete.Text, UretilecekUrun = recete["ÜRÜN KODU"]._ToString() + " " + recete["ÜRÜN AÇIKLAMASI"]._ToString(),
                UretimMiktar = txtMiktar.Text._ToDoubleR(), Durumu = IstasyonDurum.Aktif, S_Baslangic = dtPlanBaslangic.Value, S_Bitis = dtPlanBitis.Value
            });
            IstasyonlariGoster();
        }

        private void btnIstasyonSil_Click(object sender, EventArgs e)
        {
            if (gridView2.FocusedRowHandle >= 0)
            {
                // The focused row handle indexes the filtered live rows, not the whole list. With
                // rows A, B (Sil) and C, the grid shows A and C, so handle 1 marks C. The row is
                // flagged, not removed.
                _plan.IstasyonListesi.Where(x => !x.Sil).ElementAt(gridView2.FocusedRowHandle).Sil = true;
                IstasyonlariGoster();
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            _plan.PlanKodu = txtPlanKodu.Text;
            _plan.Aciklamasi = txtAciklamasi.Text;
            _plan.Baslangic = dtPlanBaslangic.Value;
            _plan.Bitis = dtPlanBitis.Value;
            // The integer PlanKaydet returns is the ID that gets reloaded, so the form then shows
            // the stored plan rather than the edited object.
            PlaniYenile(clsIsPlanlari.Instance.PlanKaydet(_plan));
        }

        private void btnDurdur_Click(object sender, EventArgs e)
        {
            DurumDegistir(IslemYontemi.Durduruldu);
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            DurumDegistir(IslemYontemi.IptalEdildi);
        }

        private void DurumDegistir(IslemYontemi durum)
        {
            // An unsaved plan has ID 0 and no stored row to change, so nothing is sent.
            if (_plan.ID == 0) return;
            clsIsPlanlari.Instance.DurumDegistir(_plan.ID, durum);
            PlaniYenile(_plan.ID);
        }

        private void PlaniYenile(int ID)
        {
            // Besides the plan itself, the top list is refreshed so its code and state match the
            // stored values.
            _plan = clsIsPlanlari.Instance.PlanGetir(ID);
            Goster();
            VeriGetir();
        }
    }
}
