/*
 * Lists the firm's package barcode table, newest ID first. The button takes a package number from
 * the firm's stored procedure, shows it in the label and reloads the list.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.Paketleme
{
    /// <summary>
    /// Starting a package takes the day's next package number (sp_PAKET_NO_firm); the list shows
    /// the numbers given.
    /// </summary>
    public partial class frmPaketlemeyeBasla : DevExpress.XtraEditors.XtraForm
    {
        public frmPaketlemeyeBasla()
        {
            InitializeComponent();
        }

        private void frmPaketlemeyeBasla_Load(object sender, EventArgs e)
        {
            Listele();
        }

        void Listele()
        {
            // The table name carries the firm code, so each firm reads its own table, and ID DESC
            // puts the latest number on top.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, SIRA_NO AS [PAKET NO], TARIH AS TARİH FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_PAKET_BARKODU ORDER BY ID DESC", CommandType.Text);
            gridView1.OptionsBehavior.Editable = false;
            // Column 0 is ID only because it comes first in the SELECT; reordering the query would
            // hide a different column.
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnPaketlemeyeBasla_Click(object sender, EventArgs e)
        {
            int paketNo = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "sp_PAKET_NO_" + clsGenel.User.firmaBilgileri.FirmaKodu, CommandType.StoredProcedure, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = 0, ParametreAdi = "@SIRA_NO" });
            lblPaketNo.Text = paketNo.ToString();
            // Reloading after the number is taken keeps the list in step with the label.
            Listele();
        }
    }
}
