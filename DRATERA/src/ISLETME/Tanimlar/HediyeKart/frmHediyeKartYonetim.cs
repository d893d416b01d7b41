/*
 * Edits gift card types in the left grid and the cards of the focused type in the right grid.
 * VeriGetir loads the types, then calls the focus handler itself so the cards match the focused
 * type. The public constructor passes false. The protected one lets a derived form pass true,
 * which filters the types by the loyalty flag and stamps new type rows with it. KAYDET writes the
 * types first and the cards only if that succeeds, then reloads both lists.
 */
using DRATERA.YonetimPaneli;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.HediyeKart
{
    /// <summary>
    /// The firm's gift card types (left, LANRERO_HEDIYE_KART_TIPI with HEDIYE_SADAKAT = 0, or 1 for
    /// the loyalty cards of frmSadakatKartYonetim; each
    /// sold as the product URUN_ID) and the cards of the focused type (right, LANRERO_HEDIYE_KART). KAYDET
    /// writes both lists.
    /// </summary>
    public partial class frmHediyeKartYonetim : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Both tables are bound to the grids and passed to Kaydet. _kartlar is rebuilt on every
        /// change of type focus, so unsaved card edits are lost when another type is focused.
        /// </summary>
        private DataTable _tipler, _kartlar;
        /// <summary>
        /// Set once in the constructor, it filters the query and is the default for new type rows,
        /// so one form instance shows and creates only one kind of type.
        /// </summary>
        private readonly bool _sadakat;

        public frmHediyeKartYonetim() : this(false)
        {
        }

        protected frmHediyeKartYonetim(bool sadakat)
        {
            InitializeComponent();
            _sadakat = sadakat;
        }

        private void frmHediyeKartYonetim_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            _tipler = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, FIRMA_ID, HEDIYE_SADAKAT, ACIKLAMA, TUTAR, URUN_ID FROM LANRERO_HEDIYE_KART_TIPI WHERE FIRMA_ID = @FIRMA_ID AND HEDIYE_SADAKAT = @SADAKAT ORDER BY ACIKLAMA", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@FIRMA_ID", Parametre = clsGenel.User.firmaBilgileri.FirmaID },
                new MyConnect.KomutArgumanlari { ParametreAdi = "@SADAKAT", Parametre = _sadakat });
            // These defaults fill type rows added by YENİ KART TİPİ with the user's firm and this
            // form's flag.
            _tipler.Columns["FIRMA_ID"].DefaultValue = clsGenel.User.firmaBilgileri.FirmaID;
            _tipler.Columns["HEDIYE_SADAKAT"].DefaultValue = _sadakat;
            gridControl1.DataSource = _tipler;
            gridView1.Columns["ID"].Visible = false;
            gridView1.Columns["FIRMA_ID"].Visible = false;
            gridView1.Columns["HEDIYE_SADAKAT"].Visible = false;
            // Called with nulls because the handler uses neither argument; without this call the
            // right grid would keep the cards of the type focused before the reload.
            gridView1_FocusedRowChanged(null, null);
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int tip = gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR();
            _kartlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, TIP_ID, KART_NO, AKTIF, BAKIYE FROM LANRERO_HEDIYE_KART WHERE TIP_ID = @TIP_ID ORDER BY KART_NO", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { ParametreAdi = "@TIP_ID", Parametre = tip });
            // New card rows attach to the focused type and start with AKTIF false.
            _kartlar.Columns["TIP_ID"].DefaultValue = tip;
            _kartlar.Columns["AKTIF"].DefaultValue = false;
            gridControl2.DataSource = _kartlar;
            gridView2.Columns["ID"].Visible = false;
            gridView2.Columns["TIP_ID"].Visible = false;
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            gridView1.AddNewRow();
        }

        /// <summary>
        /// Deletes only the focused type row in _tipler; its cards are not touched here. A loaded
        /// row stays marked as deleted until KAYDET.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            (gridView1.GetFocusedRow() as DataRowView)?.Delete();
        }

        private void btnKartEkle_Click(object sender, EventArgs e)
        {
            // Cards are added only under a focused type with a positive ID.
            if (gridView1.GetFocusedRowCellValue(gridView1.Columns["ID"])._ToIntegerR() > 0) gridView2.AddNewRow();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Because of &&, a failure on the types skips the cards. If the types succeed and the
            // cards fail, the types are already written, the message box is shown and no reload
            // happens.
            if (clsTabloSatirlari.Instance.Kaydet("LANRERO_HEDIYE_KART_TIPI", _tipler, "FIRMA_ID", "HEDIYE_SADAKAT", "ACIKLAMA", "TUTAR", "URUN_ID")
                && clsTabloSatirlari.Instance.Kaydet("LANRERO_HEDIYE_KART", _kartlar, "TIP_ID", "KART_NO", "AKTIF", "BAKIYE"))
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
