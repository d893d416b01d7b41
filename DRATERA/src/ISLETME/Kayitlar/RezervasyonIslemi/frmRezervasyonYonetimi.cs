/*
 * _rezervasyonlar is the list the grid edits directly. VeriGetir fills it from clsRezervasyon for
 * the picked dates and binds it. YENİ adds a row through the grid. KAYDET walks the list, splits
 * each Tarih into a date and a separate Saat number, writes every row, then reloads.
 */
using MyLibrary;
using System;
using System.Collections.Generic;

namespace DRATERA.ISLETME.Kayitlar.RezervasyonIslemi
{
    /// <summary>
    /// The bookings between the two dates, edited in the list: TARİH holds the day and hour of the
    /// booking, YENİ adds one for the user's restaurant, KAYDET writes the new and the changed ones.
    /// </summary>
    public partial class frmRezervasyonYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bound as the grid's data source, so edits in the grid land on these objects, which
        /// KAYDET reads back.
        /// </summary>
        private List<clsRezerv> _rezervasyonlar;

        public frmRezervasyonYonetimi()
        {
            InitializeComponent();
        }

        private void frmRezervasyonYonetimi_Load(object sender, EventArgs e)
        {
            // Before the first load the end picker is set a week after the start, so a start of
            // 10.03 gives an end of 17.03.
            dtBitis.Value = dtBaslangic.Value.AddDays(7);
            VeriGetir();
        }

        private void VeriGetir()
        {
            _rezervasyonlar = clsRezervasyon.instance.GetDataList(dtBaslangic.Value.Date, dtBitis.Value.Date);
            gridControl1.DataSource = _rezervasyonlar;
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["IsletmeID"].Visible = false;
            gridView1.Columns["AlanID"].Visible = false;
            // Saat stays hidden because the hour is typed inside Tarih and only turned into Saat
            // on save.
            gridView1.Columns["Saat"].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
            gridView1.SetFocusedRowCellValue(gridView1.Columns["IsletmeID"], clsGenel.User.subeBilgileri.SubeID);
            // The new row gets the user's branch and today at midnight.
            gridView1.SetFocusedRowCellValue(gridView1.Columns["Tarih"], DateTime.Today);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            foreach (clsRezerv rezerv in _rezervasyonlar)
            {
                // Saat must be taken from Tarih's hour and minute before the next line cuts Tarih
                // to its date, or the time would be lost. ID 0 marks a row not yet stored, so it
                // is inserted; every other row, changed or not, is updated.
                rezerv.Saat = MyTools.Instance.SaatiSayiya(rezerv.Tarih.Hour, rezerv.Tarih.Minute, 0);
                rezerv.Tarih = rezerv.Tarih.Date;
                rezerv.Aciklama = rezerv.Aciklama ?? "";
                if (rezerv.ID == 0)
                    clsRezervasyon.instance.SetData(rezerv);
                else
                    clsRezervasyon.instance.UpdData(rezerv);
            }
            // Reading the list back lets rows just inserted come back with their stored IDs, so a
            // second save updates them.
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
