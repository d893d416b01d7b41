using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Kayitlar.KasaAvansi
{
    /// <summary>
    /// The cash advances given to (BorcAlacak false) or paid back by the staff of the user's restaurant
    /// between the two dates (LANRERO_ISLETME_KASA_AVANS). SEÇİLENİ SİL marks the row with who deleted it
    /// and when; KAYDET writes every change.
    /// </summary>
    public partial class frmKasaAvansYonetimi : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _tablo;

        public frmKasaAvansYonetimi()
        {
            InitializeComponent();
        }

        private void frmKasaAvansYonetimi_Load(object sender, EventArgs e)
        {
            dtBaslangic.Value = DateTime.Today.AddDays(-30);
            VeriGetir();
        }

        private void VeriGetir()
        {
            _tablo = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, IsletmeID, PersonelID, Tutar, Tarih, BorcAlacak, EkAciklama, Ekleyen, Eklenme, Silen, Silinme FROM LANRERO_ISLETME_KASA_AVANS WHERE IsletmeID = @ISLETME_ID AND Silinme IS NULL AND Tarih BETWEEN @ILK AND @SON ORDER BY Tarih", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ISLETME_ID", Parametre = clsGenel.User.subeBilgileri.SubeID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ILK", Parametre = dtBaslangic.Value.Date },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SON", Parametre = dtBitis.Value.Date.AddDays(1).AddSeconds(-1) });
            _tablo.Columns["IsletmeID"].DefaultValue = clsGenel.User.subeBilgileri.SubeID;
            _tablo.Columns["Tarih"].DefaultValue = DateTime.Today;
            _tablo.Columns["BorcAlacak"].DefaultValue = false;
            _tablo.Columns["Ekleyen"].DefaultValue = clsGenel.User.ID;
            _tablo.Columns["Eklenme"].DefaultValue = DateTime.Now;
            gridControl1.DataSource = _tablo;
            foreach (string kolon in new[] { "ID", "IsletmeID", "Ekleyen", "Eklenme", "Silen", "Silinme" })
                gridView1.Columns[kolon].Visible = false;
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            gridView1.SetFocusedRowCellValue(gridView1.Columns["Silen"], clsGenel.User.ID);
            gridView1.SetFocusedRowCellValue(gridView1.Columns["Silinme"], DateTime.Now);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_ISLETME_KASA_AVANS", _tablo, "IsletmeID", "PersonelID", "Tutar", "Tarih", "BorcAlacak", "EkAciklama", "Ekleyen", "Eklenme", "Silen", "Silinme"))
                VeriGetir();
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
