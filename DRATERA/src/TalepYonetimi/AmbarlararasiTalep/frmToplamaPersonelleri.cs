/*
 * Lists every user with a tick column S that is true when the user is already linked to the
 * request in the firm's AMBAR_TRANSFER_PERSONEL table, and lets the ticks be changed. Saving
 * replaces all links of the request with the ticked rows. Load fills _dt and save reads it back,
 * so save relies on load having run first.
 */
using System;
using System.Data;
using MyLibrary;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// The staff who pick and send a request (AMBAR_TRANSFER_PERSONEL, TD_FIS_ID = request):
    /// the users, those ticked in column S are saved as the request's staff.
    /// </summary>
    public partial class frmToplamaPersonelleri : DevExpress.XtraEditors.XtraForm
    {
        private readonly int _talepID;
        private readonly bool _talepEden;
        private DataTable _dt;

        public frmToplamaPersonelleri(int talepID, bool talepEden)
        {
            InitializeComponent();
            _talepID = talepID;
            _talepEden = talepEden;
        }

        /// <summary>
        /// Firm code spliced into the table name, so each firm reads and writes its own transfer
        /// staff table.
        /// </summary>
        string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmToplamaPersonelleri_Load(object sender, EventArgs e)
        {
            _dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT KL.ID, CONVERT(BIT, CASE WHEN EXISTS (SELECT 1 FROM LANRERO_{Frm}_AMBAR_TRANSFER_PERSONEL AS TP WHERE TP.TD_FIS_ID = @ID AND TP.PERSONEL_ID = KL.ID) THEN 1 ELSE 0 END) AS S, " +
                "KL.UNVAN AS PERSONEL FROM LANRERO_KULLANICILAR AS KL ORDER BY KL.UNVAN", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _talepID, ParametreAdi = "@ID" });
            // Opens every column for writing so the grid can change S; the name column is locked
            // again in the view below.
            foreach (DataColumn c in _dt.Columns) c.ReadOnly = false;
            gridControl1.DataSource = _dt;
            // Column 0 is the user ID: hidden here, but read back on save as the PERSONEL_ID
            // value.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[2].OptionsColumn.ReadOnly = true;
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Deletes every link of the request first, then inserts one row per ticked user. This
            // way unticked users drop out, and saving twice never stores a user twice.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_AMBAR_TRANSFER_PERSONEL WHERE TD_FIS_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _talepID, ParametreAdi = "@ID" });
            foreach (DataRow r in _dt.Rows)
            {
                if (r[1]._ToBooleanR())
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_AMBAR_TRANSFER_PERSONEL (PERSONEL_ID, TD_FIS_ID) VALUES (@PERSONEL_ID, @ID)", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = r[0]._ToIntegerR(), ParametreAdi = "@PERSONEL_ID" }, new MyConnect.KomutArgumanlari { Parametre = _talepID, ParametreAdi = "@ID" });
            }
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
