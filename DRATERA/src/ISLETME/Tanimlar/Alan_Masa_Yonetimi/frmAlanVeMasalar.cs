/*
 * Edits the tables of one area at a time. AlanlariGetir fills the area grid and always goes on to
 * MasalariGetir, which loads the tables of the focused area into _masalar. Any change of focus
 * reloads _masalar from the database. KAYDET hands _masalar to clsTabloSatirlari.Kaydet and, on
 * success, reloads both grids.
 */
using DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi.AlanYonetimi;
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.Alan_Masa_Yonetimi
{
    /// <summary>
    /// The areas of the user's restaurant (left; YENİ ALAN or a double click opens frmAlanIslemleri) and
    /// the tables of the focused area (right, LANRERO_CADDELER), edited in their list.
    /// </summary>
    public partial class frmAlanVeMasalar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The tables of the focused area, bound to the right grid and passed to Kaydet. A new
        /// table is built on each focus change, so unsaved table edits are dropped when another
        /// area is focused.
        /// </summary>
        private DataTable _masalar;

        public frmAlanVeMasalar()
        {
            InitializeComponent();
        }

        private void frmAlanVeMasalar_Load(object sender, EventArgs e)
        {
            AlanlariGetir();
        }

        private void AlanlariGetir()
        {
            gridControl1.DataSource = clsAlanlar.Instance.AlanListesi(clsGenel.User.subeBilgileri.SubeID);
            gridView1.Columns["ID"].Visible = false;
            MasalariGetir();
        }

        /// <summary>
        /// Each read gets the ID cell of the area row focused at that moment; callers test for a
        /// value above 0 before using it.
        /// </summary>
        private int SeciliAlan => gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR();

        private void MasalariGetir()
        {
            _masalar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ALAN_ID, KODU, ACIKLAMASI, DURUMU FROM LANRERO_CADDELER WHERE ALAN_ID = @ALAN_ID ORDER BY KODU", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@ALAN_ID", Parametre = SeciliAlan });
            // These defaults fill rows added by MASA EKLE: with area 7 focused, a new row gets
            // ALAN_ID 7 and DURUMU false before the user types anything.
            _masalar.Columns["ALAN_ID"].DefaultValue = SeciliAlan;
            _masalar.Columns["DURUMU"].DefaultValue = false;
            gridControl2.DataSource = _masalar;
            gridView2.Columns["ID"].Visible = false;
            gridView2.Columns["ALAN_ID"].Visible = false;
        }

        /// <summary>
        /// ID 0 opens the dialog for a new area, any other ID opens that area. The dialog is modal
        /// and disposed by the using block. Both lists are then reloaded whatever the dialog did.
        /// </summary>
        private void AlanAc(int ID)
        {
            using (frmAlanIslemleri frm = new frmAlanIslemleri(ID, clsGenel.User.subeBilgileri.SubeID))
            {
                frm.ShowDialog();
            }
            AlanlariGetir();
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            AlanAc(0);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            if (SeciliAlan > 0) AlanAc(SeciliAlan);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            MasalariGetir();
        }

        private void btnMasaEkle_Click(object sender, EventArgs e)
        {
            // Tables are added only under a focused area with a positive ID, so the ALAN_ID
            // default points at a real area.
            if (SeciliAlan > 0) gridView2.AddNewRow();
        }

        /// <summary>
        /// Deletes the focused row in _masalar only. A row added since loading disappears; a loaded
        /// row stays marked as deleted until KAYDET writes it. With no focused row nothing happens.
        /// </summary>
        private void btnMasaSil_Click(object sender, EventArgs e)
        {
            (gridView2.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Kaydet writes the named columns of _masalar. On failure the message from
            // MyConnect.Instance.exp is shown, and the unsaved edits stay in the grid.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_CADDELER", _masalar, "ALAN_ID", "KODU", "ACIKLAMASI", "DURUMU"))
                AlanlariGetir();
            else
                MessageBox.Show(MyConnect.Instance.exp?.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
