/*
 * Lists the logged-in user's firm's discount types in a grid and lets the user add one, open the
 * focused one for editing, or delete it. The list query turns the integer flags INDIRIM_TURU,
 * INDIRIM_TIP and KOSUL into labels: 0 gives the first label and any other value gives the second.
 * After the edit dialog closes or a delete runs, VeriGetir reloads the grid so it shows what is
 * now in the database.
 */
using MyLibrary;
using System;
using System.Data;

namespace DRATERA.ISLETME.Tanimlar.IndirimTanimlari
{
    /// <summary>
    /// The firm's discount types (LANRERO_ISLETME_INDIRIM_TIPLERI); YENİ or a double click opens
    /// frmIndirimIslemleri.
    /// </summary>
    public partial class frmIndirimTipleri : DevExpress.XtraEditors.XtraForm
    {
        public frmIndirimTipleri()
        {
            InitializeComponent();
        }

        private void frmIndirimTipleri_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The Turkish aliases become the grid's column captions. ID is selected so the
            // handlers below can read it from the focused row.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI AS AÇIKLAMASI, INDIRIM_ORANI AS [İNDİRİM], CASE INDIRIM_TURU WHEN 0 THEN 'YÜZDESEL' ELSE 'PARASAL' END AS [İNDİRİM TÜRÜ], CASE INDIRIM_TIP WHEN 0 THEN 'NORMAL' ELSE 'KATEGORİK' END AS [İNDİRİM TİPİ], CASE KOSUL WHEN 0 THEN 'KOŞULSUZ' ELSE 'KOŞULLU' END AS KOŞUL, KOSUL_TUTAR AS [KOŞUL TUTARI], BASLANGIC AS BAŞLANGIÇ, BITIS AS BİTİŞ FROM LANRERO_ISLETME_INDIRIM_TIPLERI WHERE FIRMA_ID = @FIRMA_ID ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIRMA_ID", Parametre = clsGenel.User.firmaBilgileri.FirmaID });
            // ID stays in the data source but is hidden; double-click and delete both read it from
            // the focused row.
            gridView1.Columns["ID"].Visible = false;
        }

        private void IndirimAc(int ID)
        {
            // The using block disposes the dialog once ShowDialog returns, and only then is the
            // grid reloaded.
            using (frmIndirimIslemleri frm = new frmIndirimIslemleri(ID))
            {
                frm.ShowDialog();
            }
            VeriGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // ID 0 opens the dialog for a new record.
            IndirimAc(0);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            int id = gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR();
            // Only a positive ID opens the editor, so a double click never reaches IndirimAc with
            // 0, the new-record ID.
            if (id > 0) IndirimAc(id);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "DELETE FROM LANRERO_ISLETME_INDIRIM_TIPLERI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ID", Parametre = gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR() });
            VeriGetir();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
