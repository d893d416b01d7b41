/*
 * Dialog for creating a work-station group (ID 0) or editing an existing one. On load it fetches
 * the full station list. For an existing group it also fills in the description and active flag
 * and ticks the linked stations with their stored order. The grid is bound directly to
 * kayit.ISTASYONLAR, so ticks and order edits land in the same objects that the save button passes
 * to clsGrupYonetimi.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Linq;

namespace DRATERA.UretimYonetimi.IsIstasyonlariGruplama
{
    public partial class frmIsIstasyonlariGrupIslemleri : XtraForm
    {
        /// <summary>
        /// ID of the group being edited. A value of 0 means a new group, and this value decides
        /// both the title and which save method runs.
        /// </summary>
        int _ID = 0;
        clsGrup kayit = new clsGrup();
        public frmIsIstasyonlariGrupIslemleri(int ID)
        {
            InitializeComponent();
            this.Text = ID == 0 ? clsLang.Instance.dilGetir(3812) : clsLang.Instance.dilGetir(3813);
            _ID = ID;
            DilGetir();
        }

        void DilGetir()
        {
            btnKaydet.Text = clsLang.Instance.dilGetir(3818);
            btnKapat.Text = clsLang.Instance.dilGetir(3819);
            groupControl2.Text = clsLang.Instance.dilGetir(3820);
            groupControl1.Text = clsLang.Instance.dilGetir(3817);
        }
        private void frmIsIstasyonlariGrupIslemleri_Load(object sender, EventArgs e)
        {
            kayit.ISTASYONLAR = clsGrupYonetimi.Instance.Istasyonlar();
            // Only IDs above zero are loaded as existing groups.
            if (_ID > 0)
            {
                foreach (System.Data.DataRow dr in clsGrupYonetimi.Instance.Grup(_ID).Rows)
                {
                    txtAciklamasi.Text = dr[0]._ToString();
                    chkAktif.Checked = dr[1]._ToBooleanR();
                }
                foreach (var item in clsGrupYonetimi.Instance.GrubaBagliIstasyonlar(_ID))
                {
                    // Links are matched by station ID, so a linked station missing from the
                    // station list is not shown.
                    foreach (var sr in kayit.ISTASYONLAR.Where(x => x.ID == item.Item1).ToList())
                    {
                        sr.Sec = true;
                        sr.Sira = item.Item2;
                    }
                }
            }
            gridControl1.DataSource = kayit.ISTASYONLAR;
            // Columns are addressed by position, so they follow the property order of
            // clsIstasyonlar. The first two are hidden, and columns 3 and 4 are locked against
            // editing.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = false;
            gridView1.Columns[2].Caption = "#";
            gridView1.Columns[3].Caption = clsLang.Instance.dilGetir(3814);
            gridView1.Columns[3].OptionsColumn.AllowEdit = false;
            gridView1.Columns[3].OptionsColumn.ReadOnly = true;
            gridView1.Columns[4].Caption = clsLang.Instance.dilGetir(3815);
            gridView1.Columns[4].OptionsColumn.AllowEdit = false;
            gridView1.Columns[4].OptionsColumn.ReadOnly = true;
            gridView1.Columns[5].Caption = clsLang.Instance.dilGetir(3816);
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // _ID is copied into kayit so GrupGuncel updates the right row. For a new group,
            // GrupKayit replaces it with the generated ID.
            kayit.ID = _ID;
            kayit.Aciklama = txtAciklamasi.Text;
            kayit.Aktif = chkAktif.Checked;
            if (_ID == 0)
            {
                clsGrupYonetimi.Instance.GrupKayit(kayit);
            }
            else
            {
                clsGrupYonetimi.Instance.GrupGuncel(kayit);
            }
            // The form closes right after the insert or update call returns.
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
