/*
 * Lists the shipment slips whose lines belong to one inter-warehouse request, lets the user
 * approve a pending slip, and opens a slip's details or a print list. The constructor stores the
 * request id and may disable approval, and Load calls VeriGetir, which fills the grid with one row
 * per slip header. Approval reads the focused row's hidden columns by position (0 header id, 1
 * TALEP_MI, 3 second warehouse id). It copies the slip's type-51 lines and their lot rows as
 * type-52 rows, marks the header approved, then updates the grid row in place instead of
 * reloading.
 */
using DevExpress.XtraBars;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    public partial class frmSevkiyatDetaylari : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Request id; it filters slip lines through AMBAR_TALEP_B and is passed on to the print
        /// list.
        /// </summary>
        int _ID;
        public frmSevkiyatDetaylari(int ID, bool Acik)
        {
            InitializeComponent();
            _ID = ID;

            // When Acik is false the approve button is disabled and the message appears from the
            // constructor, so before the form itself is shown.
            if (!Acik)
            {
                btnSecileniOnayla.Enabled = Acik;
                MessageBox.Show(clsLang.Instance.dilGetir(3795), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            DilGetir();
        }
        /// <summary>
        /// Runs after InitializeComponent, so these language-table texts replace the designer
        /// captions.
        /// </summary>
        private void DilGetir()
        {
            btnKapat.Caption = clsLang.Instance.dilGetir(3058);
            btnSecileniOnayla.Caption = clsLang.Instance.dilGetir(3796);
            this.Text = clsLang.Instance.dilGetir(3797);

        }

        private void frmSevkiyatDetaylari_Load(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void VeriGetir()
        {
            // The query starts from slip lines and groups by header columns, so a slip with
            // several matching lines gives one grid row. The later code reads columns by index: 0
            // ID, 1 TALEP_MI, 2 and 3 warehouse ids, 4 status, 11 receiving staff. A TALEP_MI of 0
            // shows as approved and any other value shows as pending. {0} is the firm code that
            // picks the per-firm tables.
            string sorgu = string.Format(@"SELECT FB.ID, FB.TALEP_MI, FB.AMBAR_ID1, FB.AMBAR_ID2, 
CASE FB.TALEP_MI WHEN 0 THEN 'ONAYLANDI' ELSE 'ONAY BEKLİYOR' END AS [ONAY DURUMU], 
FB.FIS_NO AS [FİŞ NO], FB.TARIH  AS TARİH,FB.BELGE_NO AS [BELGE NO],
'(' + RA1.KODU + ') ' + RA1.ACIKLAMASI [TALEP EDİLEN AMBAR], 
 RK2.UNVAN AS [GÖNDEREN PERSONEL],
'(' + RA2.KODU + ') ' + RA2.ACIKLAMASI [TALEP EDEN AMBAR], 
 RK1.UNVAN AS [TESLİM ALAN PERSONEL]
FROM 
LANRERO_{0}_FSATIR fs 
LEFT OUTER JOIN LANRERO_{0}_FBASLIK fb on FS.BASLIK_ID = fb.ID 
LEFT OUTER JOIN LANRERO_KULLANICILAR RK ON FB.EKLEYEN_ID = RK.ID
left outer JOIN LANRERO_AMBARLAR RA1 ON RA1.ID = FB.AMBAR_ID1 
left outer JOIN LANRERO_AMBARLAR RA2 ON RA2.ID = FB.AMBAR_ID2 
LEFT OUTER JOIN LANRERO_KULLANICILAR RK1 ON RK1.ID = FB.TESLIM_ALACAK_PERSONEL_ID 
LEFT OUTER JOIN LANRERO_KULLANICILAR RK2 ON RK2.ID = FB.GONDEREN_PERSONEL_ID  WHERE 
fs.AMBAR_TALEP_B = {1} GROUP BY FB.ID, FB.TALEP_MI, FB.AMBAR_ID1, FB.AMBAR_ID2, FB.FIS_NO, FB.TARIH,
FB.BELGE_NO, RA1.KODU, RA1.ACIKLAMASI, RK2.UNVAN, RA2.KODU, RA2.ACIKLAMASI, RK1.UNVAN", clsGenel.User.firmaBilgileri.FirmaKodu, _ID);
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sorgu, CommandType.Text, 60, out MyConnect.Instance.exp);
            DataColumn column = dt.Columns[1];

            // TALEP_MI, status and receiving-staff columns are made writable because the approve
            // handler writes into them with SetRowCellValue.
            dt.Columns[4].ReadOnly = dt.Columns[11].ReadOnly = false;
            column.ReadOnly = false;

            // Lifts the length limit so a localized status text or a user title longer than the
            // values first loaded still fits.
            dt.Columns[4].MaxLength = dt.Columns[11].MaxLength = int.MaxValue;

            gridControl1.DataSource = dt;
            // The id columns are only hidden and stay in the data source, where the handlers read
            // them by index.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = gridView1.Columns[3].Visible = false;
            gridView1.Columns[0].Visible = false;
            gridView1.BestFitColumns();
        }

        private void btnKapat_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Colours only the status column: green-yellow when the row's TALEP_MI converts to 0,
            // orange-red for any other value.
            if (e.Column == gridView1.Columns[4])
            {
                if (MyExtension._ToIntegerR(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[1])) == 0)
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = Color.GreenYellow;
                    return;
                }

                e.Appearance.BackColor = e.Appearance.BackColor2 = Color.OrangeRed;
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // The guard skips empty grids; the focused slip's header id is passed to the transfer
            // form together with 0, and the form is shown modally.
            if (gridView1.RowCount > 0)
            {
                new AmbarTransferi.frmAmbarTransferIslemi(MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])), 0).ShowDialog();
            }
        }

        private void btnSecileniOnayla_ItemClick(object sender, ItemClickEventArgs e)
        {
            // TALEP_MI 0 means the slip is already approved, so the user is warned and nothing is
            // written.
            if (MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])) == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3794), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show(clsLang.Instance.dilGetir(3793), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // satirNo is post-incremented inside each insert's parameter array, so the first
                // copied line gets SATIR_NO 1, the second gets 2, and so on.
                int satirNo = 1;
                int ana = MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0]));
                // The second warehouse id from column 3 becomes AMBAR_ID of every new line and lot
                // row.
                int ambarID = MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[3]));

                // Reads the slip's type-51 lines; dr[0] to dr[9] follow this SELECT's column
                // order, with dr[9] being the source line id.
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(
                       clsGenel.MyConnect, string.Format(@"SELECT ITEM_ID, BIRIM_ID, MIKTAR, SERI_LOT, CARPAN1, CARPAN2, FIS_KILIT, AMBAR_TALEP_B, AMBAR_TALEP_S, ID FROM LANRERO_{0}_FSATIR WHERE BASLIK_ID = {1} AND TURU = 51", clsGenel.User.firmaBilgileri.FirmaKodu, ana), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                {
                    // Inserts the copy under the same header with TURU 52, zero price, discount
                    // and amount, KDV_ORAN 18 and current dates. SCOPE_IDENTITY returns the new
                    // line id, which links the lot rows below.
                    int fsatirID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format(@"INSERT INTO LANRERO_{0}_FSATIR (BASLIK_ID, AMBAR_ID, TURU, ITEM_ID, BIRIM_ID, MIKTAR, YUKLENEN_MIKTAR, BIRIM_FIYAT, 
INDIRIM_TURU, INDIRIM, KDV_ORAN, KDV_TUTAR, TUTAR, MUSTERI_STOK_KODU, TESLIM_TARIHI, SERI_LOT, SATIR_NO, CANCELLED, REZERV_TARIHI, LOT_NO, ADET_GRAMI, 
SATIR_REFERANSI, CARPAN1, CARPAN2, FIS_KILIT, AMBAR_TALEP_B, AMBAR_TALEP_S, STHAR_DOVFIAT, STHAR_DOVTIP, REZERV_SIPARIS_SATIR_ID, STOK_ETKILENSIN, SIPARIS_NO, LOT_BELIRLENDI) VALUES (@BASLIK_ID, @AMBAR_ID, 
52, @ITEM_ID, @BIRIM_ID, @MIKTAR, 0, 0, 0, 0, 18, 0, 0, '', 
GETDATE(), @SERI_LOT, @SATIR_NO, 0, GETDATE(), '', 0, '', @CARPAN1, @CARPAN2, 
@FIS_KILIT, @AMBAR_TALEP_B, @AMBAR_TALEP_S, 0, 0, 0, 0, '', 0); SELECT SCOPE_IDENTITY()", clsGenel.User.firmaBilgileri.FirmaKodu),
                   CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[] {
                   new MyConnect.KomutArgumanlari { Parametre = ana, ParametreAdi = "@BASLIK_ID" },
                   new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" },
                   new MyConnect.KomutArgumanlari { Parametre = satirNo++, ParametreAdi = "@SATIR_NO" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[0]), ParametreAdi = "@ITEM_ID" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@BIRIM_ID" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[2]), ParametreAdi = "@MIKTAR" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToBooleanR(dr[3]), ParametreAdi = "@SERI_LOT" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[4]), ParametreAdi = "@CARPAN1" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(dr[5]), ParametreAdi = "@CARPAN2" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToBooleanR(dr[6]), ParametreAdi = "@FIS_KILIT" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[7]), ParametreAdi = "@AMBAR_TALEP_B" },
                   new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[8]), ParametreAdi = "@AMBAR_TALEP_S" } });

                    // Each lot row of the source line is copied once for the new line.
                    foreach (DataRow lotSatiri in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, string.Format(@"SELECT MIKTAR, LOT_NO, ACIKLAMA, SKT FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, MyExtension._ToIntegerR(dr[9])), CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
                    {
                        object SKT;
                        // With the date-control parameter on, the stored expiry date is used and a
                        // MinValue result is replaced by the current time. With it off, SKT is
                        // written as a database null.
                        if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
                        {
                            SKT = MyExtension._ToDateTimeR(lotSatiri[3]);

                            if (MyExtension._ToDateTimeR(SKT) == DateTime.MinValue)
                            {
                                SKT = DateTime.Now;
                            }
                        }
                        else
                            SKT = DBNull.Value;

                        // The new lot row is tied to fsatirID, takes item and unit from the source
                        // line, records the current user as PERSONEL_ID, and sets FIS_KILIT and
                        // G_C to 0.
                        MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format(@"INSERT INTO LANRERO_{0}_SERILOT (TURU, SATIR_ID, ITEM_ID, BIRIM_ID, MIKTAR, LOT_NO, ACIKLAMA, SKT, AMBAR_ID, PERSONEL_ID, FIS_KILIT, G_C) VALUES (@TURU, @SATIR_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @LOT_NO, @ACIKLAMA, @SKT, @AMBAR_ID, @PERSONEL_ID, 0, 0)", clsGenel.User.firmaBilgileri.FirmaKodu),
                          CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari[] {
                          new MyConnect.KomutArgumanlari { Parametre = 52, ParametreAdi = "@TURU" },
                          new MyConnect.KomutArgumanlari { Parametre = fsatirID, ParametreAdi = "@SATIR_ID" },
                          new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[0]), ParametreAdi = "@ITEM_ID" },
                          new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToIntegerR(dr[1]), ParametreAdi = "@BIRIM_ID" },
                          new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToDoubleR(lotSatiri[0]), ParametreAdi = "@MIKTAR" },
                          new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(lotSatiri[1]), ParametreAdi = "@LOT_NO" },
                          new MyConnect.KomutArgumanlari { Parametre = MyExtension._ToString(lotSatiri[2]), ParametreAdi = "@ACIKLAMA" },
                          new MyConnect.KomutArgumanlari { Parametre = SKT, ParametreAdi = "@SKT" },
                          new MyConnect.KomutArgumanlari { Parametre = ambarID, ParametreAdi = "@AMBAR_ID" },
                          new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@PERSONEL_ID" } });

                       }
                }

                // Runs after all lines are copied, and also when no type-51 line was found. It
                // sets TALEP_MI to 0, which the grid treats as approved, and records the current
                // user as receiving staff along with the receive time and both flags.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format(@"UPDATE LANRERO_{0}_FBASLIK SET TALEP_MI = 0, TERMINAL_ALINDI = 1, ALINMA_ZAMANI = GETDATE(), TESLIM_ALACAK_PERSONEL_ID = {2}, KAYDEDILDI = 1 WHERE ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, ana, clsGenel.User.ID),
                    CommandType.Text, 60, out MyConnect.Instance.exp);

                MessageBox.Show(clsLang.Instance.dilGetir(3792), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Mirrors the update in the grid: TALEP_MI 0 makes a second click stop at the
                // already-approved check and repaints the status cell green-yellow.
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1], 0);
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4], clsLang.Instance.dilGetir(3791));
                gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[11], clsGenel.User.UNVAN);
            }
        }

        private void btnYazdir_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The print list gets both the request id and the focused slip's header id.
            new frmAmbarlararasiYazdirmaListesi(_ID, MyExtension._ToIntegerR(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0]))).ShowDialog();
        }
    }
}
