/*
 * Loads shipment slips for a date range into a read-only grid and drives add, update, delete,
 * personnel change, barcode printing and grid-layout saving from it. The constructor sets a weekly
 * range, fills the grid through Ara and then applies translated captions. Ara runs again after
 * each modal edit dialog, on the report button and on F5. Handlers read the focused row by column
 * position (0, 7, 8), so they depend on the column order returned by SevkiyatFisleri. Forms opened
 * through _formBilgisi are kept in AcikFormlar and closed with this form.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DRATERA.Language;
using DRATERA.Wait;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static MyLibrary.MyExtension;
using static MyLibrary.MyTools;

namespace DRATERA.SevkiyatModulu
{
    public partial class frmSevkiyatModulu : XtraForm
    {
        /// <summary>
        /// Filled by _formBilgisi and walked by _formKapatici, which closes and disposes each entry
        /// when this form is closing.
        /// </summary>
        List<Form> AcikFormlar = new List<Form>();

        public frmSevkiyatModulu()
        {
            InitializeComponent();
            // Ara reads both pickers, so the range must be set before the first Ara call below.
            _dt1Tarih.Value = Instance.FirstWeekDay;
            _dt2Tarih.Value = Instance.LastWeekDay;
            Ara();
            DilGetir();
        }

        void DilGetir()
        {
            // Numbers are text keys for clsLang; the window title and the group caption share key
            // 3424.
            this.Text = groupControl1.Text = clsLang.Instance.dilGetir(3424);
            brIlkDate.Caption = clsLang.Instance.dilGetir(3416);
            brSonDate.Caption = clsLang.Instance.dilGetir(3417);
            btnRaporla.Caption = clsLang.Instance.dilGetir(1556);
            btnSevkiyatFisiEkle.Caption = clsLang.Instance.dilGetir(3418);
            btnSevkiyatFisiGuncelle.Caption = clsLang.Instance.dilGetir(3419);
            btnSevkiyatFisiniSil.Caption = clsLang.Instance.dilGetir(3420);
            btnSevkiyatPersoneliniDegistir.Caption = clsLang.Instance.dilGetir(3421);
            tsUrunBarkodlariniBas.Text = clsLang.Instance.dilGetir(3422);
            tsLotBarkodlariniBas.Text = clsLang.Instance.dilGetir(3423);
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
            tsEkranTasariminiKaydet.Text = clsLang.Instance.dilGetir(3171);
        }

        void _formBilgisi(Form frm)
        {
            clsGenel.formAc(frm);
            AcikFormlar.Add(frm);
        }

        void _formKapatici()
        {
            foreach (var item in AcikFormlar)
            {
                item.Close();
                item.Dispose();
            }
        }

        private void btnRaporla_ItemClick(object sender, ItemClickEventArgs e)
        {
            Ara();
        }

        void Ara()
        {
            SplashScreenManager.ShowForm(typeof(wtGenel));
            SplashScreenManager.Default.SetWaitFormCaption(clsLang.Instance.dilGetir(3076));
            SplashScreenManager.Default.SetWaitFormDescription(clsLang.Instance.dilGetir(3229));
            // Rebinding replaces the data source, so the column setup below is redone on every
            // refresh and assumes at least eleven columns.
            gridControl1.DataSource = clsSevkiyatYonetimi.Instance.SevkiyatFisleri(_dt1Tarih.Value, _dt2Tarih.Value);

            GridColumn col = gridView1.Columns[0];
            // Columns 0, 7 and 8 are hidden but stay in the view, so GetFocusedRowCellValue in the
            // handlers can still read them.
            gridView1.Columns[7].Visible = gridView1.Columns[8].Visible = false;
            col.Visible = false;

            RepositoryItemProgressBar riti = new RepositoryItemProgressBar();
            riti.Minimum = 0;
            riti.Maximum = 100;
            riti.Step = 1;
            riti.StartColor = Color.Yellow;
            riti.EndColor = Color.Green;
            riti.ShowTitle = true;
            // Column 6 is drawn as a yellow-to-green bar over 0..100 with its value shown as text.
            gridView1.Columns[6].ColumnEdit = riti;
            gridView1.Columns[10].VisibleIndex = 0;

            gridView1.BestFitColumns();
            // Uses the same key, 75, that tsTabloDizaynKaydet saves under, so a saved design is
            // applied to the freshly bound view.
            clsLayoutXml.Instance.viewGetir(gridView1, 75);
            SplashScreenManager.CloseForm();
        }

        private void btnSevkiyatFisiEkle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes 0 where the update handler passes the focused row's column 0 value;
            // ShowDialog blocks, so Ara refreshes only after the dialog closes.
            new frmSevkiyatIslemleri(0).ShowDialog();
            Ara();
        }

        private void btnSevkiyatFisiGuncelle_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Without rows there is no focused row to read column 0 from.
            if (gridView1.RowCount > 0)
            {
                new frmSevkiyatIslemleri(_ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[0]))).ShowDialog();
                Ara();
            }
        }

        private void btnSevkiyatFisiniSil_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The && short-circuits, so the confirmation is asked only when the grid has rows.
            if (gridView1.RowCount > 0 && MessageBox.Show(clsLang.Instance.dilGetir(3411), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsSevkiyatYonetimi.Instance.SevkiyatSil(_ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])));
                Ara();
            }
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void btnSevkiyatPersoneliniDegistir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the focused row's values from columns 0, 7 and 8; the form is tracked so it
            // closes with this one.
            if (gridView1.RowCount > 0)
                _formBilgisi(new frmSevkiyatPersoneliniDegistir(_ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])), _ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[7])), _ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[8]))));
        }

        private void tsTabloDizaynKaydet_Click(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToXml(clsLayoutXml.Instance.newLayOutSave(75));
        }

        private void frmSevkiyatModulu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
                Ara();
        }

        private void frmSevkiyatModulu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the tracked child forms before this form goes away.
            _formKapatici();
        }

        private void tsUrunBarkodlariniBas_Click(object sender, EventArgs e)
        {
            // Opens modally with the focused row's column 0 value; the grid is not refreshed
            // afterwards.
            new frmUrunBarkodlariniBas(_ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[0]))).ShowDialog();
        }

        private void tsLotBarkodlariniBas_Click(object sender, EventArgs e)
        {
            new frmLotBarkodlariniBas(_ToIntegerR(gridView1.GetFocusedRowCellValue(gridView1.Columns[0]))).ShowDialog();
        }
    }
}
