/*
 * The form lists warehouse transfer records for a chosen date range and direction (all, sent,
 * received) in a grid, and lets the user open, print, export, tick, delete or forward them. The
 * constructor sets the default dates and _type, Load fills the grid and then applies captions, and
 * both VeriGetir and the fiş-number search box refill the grid before calling GridDuzenle.
 * GridDuzenle works on columns by position: 0 is the record ID, 1 the sending depot, 2 the
 * receiving depot, 3 a flag, 4 the tick column and 5 the displayed number. Most actions compare
 * the focused row's depot columns with the user's DEPO_ID to decide what is shown or allowed.
 * Child forms opened through _formBilgisi are tracked and closed together when this form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using MyLibrary;

using DevExpress.XtraEditors;

using MelreRio.TransferIslemi.Business;

using DRATERA.Language;
using DRATERA.StokFisleri;
using DRATERA.Sevkiyat_Vol_2.Toplama;
using DRATERA.Ambarlar;

namespace DRATERA.AmbarTransferi
{
    public partial class frmAmbarTransferYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Integer form of the constructor's transferTipleri. A value of 0 selects code 5152 for
        /// listing and deleting and codes 51/52 for address forms; any other value selects 2223 and
        /// 22/23.
        /// </summary>
        int _type;

        //Formları Grupla
        List<Form> AcikFormlar = new List<Form>();

        #region FORM

        //Parametreden Nereyi Çağırdığına Göre Ayarla
        public frmAmbarTransferYonetimi(clsAmbarTransferiYonetimi.transferTipleri _nereden)
        {
            // Must run before the lines below, because it creates the date pickers they assign.
            InitializeComponent();
            //Genel Tarihleri düzenle
            dateTimePicker1.Value = MyTools.Instance.FirstWeekDay;
            // These dates are only defaults. VeriGetir reads the pickers on Load and on every
            // refresh.
            dateTimePicker2.Value = MyTools.Instance.LastWeekDay;
            //Type Ayarla
            _type = (int)_nereden;
            //Başlık değişimi
            this.Text = _nereden == clsAmbarTransferiYonetimi.transferTipleri.AmbarTransferi ? this.Text : "AMBAR İADESİ";
        }

        #endregion

        #region FONKSİYONLAR

        //Form Bilgisi
        private void _formBilgisi(Form frm)
        {
            //Formu Hafızada Çağırdıktan Sonra Kapatılmasın Diyoruz
            clsGenel.formAc(frm);
            //Formu Bu Formun Listesine Ekliyoruz
            AcikFormlar.Add(frm);
        }

        //Açık Formları kapat
        private void _formKapatici()
        {
            // Closes and disposes every child opened through _formBilgisi. It runs only from
            // FormClosing, and the list itself is left as it is.
            foreach (var form in AcikFormlar)
            {
                form.Close();
                form.Dispose();
            }
        }

        //Verileri Getir
        private void VeriGetir()
        {
            //Verileri Getir
            gridControl1.DataSource = clsStokFisiIslemleri.Instance.AmbarTransfer(dateTimePicker1.Value._ToDateTimeOnly(), dateTimePicker2.Value._ToDateTimeOnly(), rgAmbarTransferTipi.EditValue._ToIntegerR(), _type == 0 ? 5152 : 2223);
            // The returned source must have at least 17 columns in the expected order, since
            // GridDuzenle indexes columns 0 to 16 directly.
            GridDuzenle();
        }

        //Gride Düzen Ver
        private void GridDuzenle()
        {
            //Kilit Sütunlarını Gizle
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = gridView1.Columns[3].Visible = false;
            //Grid Ayarları
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                // Column 4 stays editable because it is the tick column read by Ctrl+A/Ctrl+S, the
                // status reset and bulk distribution.
                if (i != 4)
                {
                    gridView1.Columns[i].OptionsColumn.AllowEdit = false;
                    gridView1.Columns[i].OptionsColumn.ReadOnly = true;
                }
            }
            // Formatla
            gridView1.Columns[13].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Columns 13 and 16 show date and time, for example 05/03/2024 14:30, instead of the
            // default date display.
            gridView1.Columns[13].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";

            gridView1.Columns[16].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridView1.Columns[16].DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";


            // Sizes columns to their content after the new data is bound, so it must follow the
            // format changes above.
            gridView1.BestFitColumns();
            // Called with nulls only to refresh the Toplama/Dağıtma button visibility for the
            // newly focused row. The handler never reads its arguments.
            gridView1_RowClick(null, null);
        }

        #endregion

        #region İŞLEMLER
        //Formu Aç
        private void frmAmbarTransferYonetimi_Load(object sender, EventArgs e)
        {
            //Listeyi Getir
            VeriGetir();
            //Dil Getir
            DilGetir();
        }

        //Dil Getir
        private void DilGetir()
        {
            //FORM
            groupControl1.Text = clsLang.Instance.dilGetir(423);
            //PARAMETRELER
            barStaticItem1.Caption = clsLang.Instance.dilGetir(93);
            // Captions come from clsLang by numeric id. DilGetir runs after VeriGetir, so the grid
            // is already filled when the texts change.
            barStaticItem2.Caption = clsLang.Instance.dilGetir(94);
            btnRaporla.Caption = clsLang.Instance.dilGetir(95);
            ribbonPageGroup4.Text = clsLang.Instance.dilGetir(96);
            //PROSES
            ribbonPageGroup1.Text = clsLang.Instance.dilGetir(97);
            //LİSTE
            btnYazdir.Caption = clsLang.Instance.dilGetir(105);
            btnExcel.Caption = clsLang.Instance.dilGetir(106);
            btnKapat.Caption = clsLang.Instance.dilGetir(107);
            // These assignments come after the earlier ones for ribbonPageGroup4 and
            // ribbonPageGroup1, so ids 418 and 419 decide what those groups show.
            ribbonPageGroup4.Text = clsLang.Instance.dilGetir(418);
            ribbonPageGroup1.Text = clsLang.Instance.dilGetir(419);
            ribbonPageGroup2.Text = clsLang.Instance.dilGetir(422);
            ribbonPageGroup3.Text = clsLang.Instance.dilGetir(107);
            // btnFisiGuncelle, btnToplama and btnDagitma get their captions here. btnTopluDagitma
            // keeps its designer caption.
            btnFisiGuncelle.Caption = clsLang.Instance.dilGetir(3157);
            btnToplama.Caption = clsLang.Instance.dilGetir(3158);
            btnDagitma.Caption = clsLang.Instance.dilGetir(3159);
        }

        //Raporla
        private void btnRaporla_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Reloads with the current pickers and radio value. F5 reaches the same call through
            // the form's KeyDown.
            VeriGetir();
        }

        //Fiş Bilgisi
        private void btnFisiGuncelle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // With an empty grid nothing opens. Otherwise the focused row's column 0 ID and _type
            // go to the transfer form, which is tracked for closing.
            if (gridView1.RowCount > 0)
            {
                _formBilgisi(new frmAmbarTransferIslemi(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), _type));
            }
        }

        //Fiş Yazdır
        private void btnYazdir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // The print list receives only the focused record's ID.
                _formBilgisi(new frmYazdirmaListesi(gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR()));
            }
        }

        //Fiş Excele Gönder
        private void btnExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridView1.RowCount > 0)
            {
                // Exports only when rows exist, using the shared grid-to-Excel helper.
                clsGenel.SaveFileGridToExcel(gridView1);
            }
        }

        //Kapat
        private void btnKapat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, which also closes every tracked child form.
            Close();
        }

        //Grid Değer Değiştiğinde
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // The edited value is not used. The stored tick of the focused row is read, negated
            // and written back, so each edit flips it.
            gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[4])._ToBooleanR());

            //İlk Kayda Set Et
            if ((gridView1.FocusedRowHandle + 1) == gridView1.RowCount)
            {
                // After toggling, focus moves on, wrapping to the first row at the end. With 3
                // rows and focus on handle 2, 2+1 equals 3, so focus goes to the first row.
                gridView1.MoveFirst();
            }
            else
            {
                gridView1.MoveNext();
            }
        }

        //Grid Çift Tıkla
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // A double click behaves exactly like TRANSFERİ GÖRÜNTÜLE for the focused row.
            btnFisiGuncelle_ItemClick(null, null);
        }

        //Kısayollar
        private void frmAmbarTransferYonetimi_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so these shortcuts work even while the grid has focus.
            if (e.KeyCode == Keys.F5)
            {
                VeriGetir();
            }
            else if (e.KeyCode == Keys.A && e.Control)
            {
                // Ctrl+A ticks column 4 on every row handle from 0 to RowCount-1. Ctrl+S below
                // clears them the same way.
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.Columns[4], true);
                }
            }
            else if (e.KeyCode == Keys.S && e.Control == true)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    gridView1.SetRowCellValue(i, gridView1.Columns[4], false);
                }
            }
        }

        //Form Kapanıyor
        private void frmAmbarTransferYonetimi_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Açık Formları Kapat
            _formKapatici();
        }

        //Durumunu Aktarılmadıya Çevir
        private void tsDurumunuAktarilmadiyaCevir_Click(object sender, EventArgs e)
        {
            // After confirmation, each ticked row gets its own UPDATE that sets XOX to 0 for its
            // column 0 ID. The table name includes the firm code.
            if (MessageBox.Show("SEÇİLEN KAYDIN AKTARIM DURUMU AKTARILMADI OLARAK AYARLANACAKTIR.\nONAYLIYOR MUSUNUZ?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, gridView1.Columns[4])._ToBooleanR())
                    {
                        MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "UPDATE LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FBASLIK SET XOX = 0 WHERE ID = @ID", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp,
                                    new MyConnect.KomutArgumanlari() { Parametre = gridView1.GetRowCellValue(i, gridView1.Columns[0])._ToIntegerR(), ParametreAdi = "@ID" }
                                );
                    }
                }
                // Shown whenever the user confirmed, even if no rows were ticked and nothing was
                // updated.
                MessageBox.Show("İŞLEMİNİZ TAMAMLANDI.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //Toplama
        private void btnToplama_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both buttons share adresIslemi. The focused row's depots, not the button pressed,
            // decide which side the operation runs for.
            adresIslemi();
        }

        //Dağıtma
        private void btnDagitma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            adresIslemi();
        }

        /// <summary>
        /// Opens the address form for the focused row, either for the sending side or for the
        /// receiving side. It stops with a warning if that side's warehouse is not address-tracked,
        /// or if the user's depot matches neither side.
        /// </summary>
        private void adresIslemi()
        {
            if (gridView1.RowCount > 0)
            {
                int fisId = gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR();
                int gonderen = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
                int teslimAlan = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();

                // True when the user's depot is the sender. It is passed to frmToplama to tell it
                // which side opened the form.
                bool secilen = gonderen == clsGenel.User.ambarBilgileri.DEPO_ID;

                // The sender is checked first. If sender and receiver both equal the user's depot,
                // the sending-side check and codes apply.
                if (gonderen == clsGenel.User.ambarBilgileri.DEPO_ID)
                {
                    if (!clsAmbarlar.Instance.AmbarAdresliMi(gonderen))
                    {
                        MessageBox.Show("Gönderen ambar adres takipli değildir.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                else if (teslimAlan == clsGenel.User.ambarBilgileri.DEPO_ID)
                {
                    if (!clsAmbarlar.Instance.AmbarAdresliMi(teslimAlan))
                    {
                        MessageBox.Show("Teslim alan ambar adres takipli değildir.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                else
                {
                    // A user whose depot is neither sender nor receiver of the focused record
                    // cannot open the address form.
                    MessageBox.Show("Adres işlemi için yetkili değilsiniz.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The form code is chosen as follows: sending side gives 51 (when _type is 0) or
                // 22, receiving side gives 52 or 23. For example, _type 1 with the user as
                // receiver gives 23. The form is modal and is not tracked.
                frmToplama frm = new frmToplama(gonderen == clsGenel.User.ambarBilgileri.DEPO_ID ? _type == 0 ? 51 : 22 : _type == 0 ? 52 : 23, fisId.ToString(), secilen, false);
                frm.ShowDialog();
            }
        }

        //Satır Tıkla
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // With an empty grid the buttons keep their previous visibility.
            if (gridView1.RowCount > 0)
            {
                // When the user's depot setting turns off address tracking, both buttons are
                // hidden whatever the row.
                if (clsGenel.User.ambarBilgileri.AdreslemeliTakipOlacak)
                {
                    int gonderen = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
                    int teslimAlan = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();

                    // The sender sees only Toplama and the receiver only Dağıtma. Rows belonging
                    // to neither hide both.
                    if (gonderen == clsGenel.User.ambarBilgileri.DEPO_ID)
                    {
                        btnToplama.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        btnDagitma.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                    else if (teslimAlan == clsGenel.User.ambarBilgileri.DEPO_ID)
                    {
                        btnToplama.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        btnDagitma.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                    else
                    {
                        btnToplama.Visibility = btnDagitma.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    }
                }

                else
                {
                    btnToplama.Visibility = btnDagitma.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        //Satır Renk
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Only column 6 is coloured. It turns red when the row's column 3 flag is true and
            // aqua otherwise.
            if (e.Column == gridView1.Columns[6])
            {
                if (gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[3])._ToBooleanR())
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = System.Drawing.Color.Red;
                }
                else
                {
                    e.Appearance.BackColor = e.Appearance.BackColor2 = System.Drawing.Color.Aqua;
                }
            }
        }

        //Envanter Kaybı Tutanağı
        private void tsKayipZayiDetaylari_Click(object sender, EventArgs e)
        {
            // Passes the focused row's column 5 display text and 0. The menu's Opening handler
            // shows this item only when rows exist and the column 3 flag is true.
            frmKayipZayiTutanagi frmKayipZayiTutanagi = new frmKayipZayiTutanagi(gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]), 0);
            frmKayipZayiTutanagi.ShowDialog();
        }

        //contextMenuStrip1 Seçenekleri
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shown only when SAP integration is enabled and the grid has rows.
            tsSecileniSapyeGonder.Visible = clsGenel.User.genelParametreler.SAP_Entegrasyonu && gridView1.RowCount > 0;

            // All three items are hidden first, so visibility left over from a previously focused
            // row cannot carry over.
            tsKayipZayiDetaylari.Visible = tsMalKabulunuSil.Visible = tsMalTransferiniSil.Visible = false;

            if (gridView1.RowCount > 0)
            {
                tsKayipZayiDetaylari.Visible = gridView1.GetFocusedRowCellValue(gridView1.Columns[3])._ToBooleanR();

                int gonderen = gridView1.GetFocusedRowCellValue(gridView1.Columns[1])._ToIntegerR();
                int teslimAlan = gridView1.GetFocusedRowCellValue(gridView1.Columns[2])._ToIntegerR();

                // The sender may delete the transfer and the receiver may delete the acceptance.
                // Admins get both items whatever the depots are.
                if (gonderen == clsGenel.User.ambarBilgileri.DEPO_ID)
                {
                    tsMalTransferiniSil.Visible = true;
                }
                else if (teslimAlan == clsGenel.User.ambarBilgileri.DEPO_ID)
                {
                    tsMalKabulunuSil.Visible = true;
                }

                if (clsGenel.User.Admin)
                {
                    tsMalTransferiniSil.Visible = tsMalKabulunuSil.Visible = true;
                }
            }
        }

        //Mal Kabulünü Sil
        private void tsMalKabulunuSil_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("İlgili Transfer Kaydının Mal Kabul İşlemi Silinecektir.\nOnaylıyor musunuz?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Resets the header to its not-yet-received state by clearing the receipt time,
                // the receiving staff member and the saved flag, and by setting TALEP_MI to 1.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FBASLIK SET TALEP_MI = 1, TERMINAL_ALINDI = 0, ALINMA_ZAMANI = NULL, TESLIM_ALACAK_PERSONEL_ID = NULL, KAYDEDILDI = 0, KAYIP_ZAYI = 0 WHERE ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                // Lot rows are deleted through their join to KAYIP_ZAYI_SATIR, so this must run
                // before the next statement removes those satır rows.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FS FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_KAYIP_ZAYI_LOTLARI AS FS LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_KAYIP_ZAYI_SATIR AS FB ON FS.SATIR_ID = FB.ID WHERE FB.FIS_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_KAYIP_ZAYI_SATIR WHERE FIS_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                // Address rows are reached through their join to FSATIR rows of type 52/23. The
                // FSATIR rows are deleted only afterwards, once this join has been used.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE AD FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR AS FS LEFT OUTER JOIN LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_ADRES_SATIRLARI AS AD ON FS.ID = AD.FSATIR_ID WHERE FS.TURU = {(_type == 0 ? 52 : 23)} AND FS.BASLIK_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                // Each statement runs on its own, and any error goes to MyConnect.Instance.exp.
                // The form then reloads the list.
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR WHERE TURU = {(_type == 0 ? 52 : 23)} AND BASLIK_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                VeriGetir();
            }
        }

        //Mal Transferini Sil
        private void tsMalTransferiniSil_Click(object sender, EventArgs e)
        {
            // Any type 52/23 FSATIR row for this header blocks deletion. Such a row means the
            // receiving depot has already taken the transfer in.
            if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT COUNT(ID) FROM LANRERO_{clsGenel.User.firmaBilgileri.FirmaKodu}_FSATIR AS FS WHERE FS.TURU = {(_type == 0 ? 52 : 23)} AND FS.BASLIK_ID = {gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR()}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
            {
                MessageBox.Show($"İlgili Transfer Kaydının Gönderilen Depo Tarafından İçeri Alınmıştır.\nSilemezsiniz.", clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (MessageBox.Show("İlgili Transfer Kaydı Sistemden Silinecektir.\nOnaylıyor musunuz?", clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Deletes the record through FisinSilinmesi with 5152 or 2223, depending on
                    // _type, and then refreshes the list.
                    clsStokFisiIslemleri.Instance.FisinSilinmesi(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR(), _type == 0 ? 5152 : 2223);
                    VeriGetir();
                }
            }
        }

        //Secilen Kaydı Sape Gönder
        private void tsSecileniSapyeGonder_Click(object sender, EventArgs e)
        {
            if (clsGenel.User.genelParametreler.SAP_Entegrasyonu)
            {
                // Sends the focused record's ID with the connection and firm code. MTYPE "S"
                // counts as success, and any other value shows the returned MESSAGE.
                MelreRio.ReturnMessage returnMessage = clsTransferIslemleri.Instance.TeslimatGonder(clsGenel.MyConnect, clsGenel.User.firmaBilgileri.FirmaKodu, gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());

                if (returnMessage.MTYPE == "S")
                {
                    MessageBox.Show(gridView1.GetFocusedRowCellDisplayText(gridView1.Columns[5]) + " nolu transfer SAP ye gönderilmiştir.", clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(returnMessage.MESSAGE, clsLang.Instance.dilGetir(2658), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        //Toplu Dağıtma
        private void btnTopluDagitma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collects the IDs of ticked rows that the user's depot receives. Ticked rows received
            // by other depots are skipped without a message.
            if (gridView1.RowCount > 0)
            {
                List<int> list = new List<int> { };
                int specificRow = 0;

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (gridView1.GetRowCellValue(i, gridView1.Columns[4])._ToBooleanR())
                    {
                        // A ticked row whose receiving warehouse is not address-tracked aborts the
                        // whole run, and the message names that row by its column 5 text.
                        int teslimAlan = gridView1.GetRowCellValue(i, gridView1.Columns[2])._ToIntegerR();
                        //Adres Takipli Mi
                        if (!clsAmbarlar.Instance.AmbarAdresliMi(teslimAlan))
                        {
                            MessageBox.Show(gridView1.GetRowCellDisplayText(i, gridView1.Columns[5]) + " " + clsLang.Instance.dilGetir(3617), clsLang.Instance.dilGetir(3005), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }

                        if (teslimAlan == clsGenel.User.ambarBilgileri.DEPO_ID)
                        {
                            if (specificRow == 0)
                            {
                                specificRow = teslimAlan;
                            }
                            if (specificRow != teslimAlan)
                            {
                                MessageBox.Show(clsLang.Instance.dilGetir(3545), clsLang.Instance.dilGetir(3005), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                                return;
                            }
                            list.Add(gridView1.GetRowCellValue(i, gridView1.Columns[0])._ToIntegerR());
                        }
                    }
                }

                if (list.Count > 0)
                {
                    // The IDs are joined with commas, so [12, 15] becomes "12,15". The call uses
                    // receiving code 52 or 23, false for the sending side and true for the last
                    // flag.
                    frmToplama frm = new frmToplama(_type == 0 ? 52 : 23, string.Join(",", list), false, true);
                    frm.ShowDialog();
                }
                else
                {
                    // If no ticked row qualified, it falls back to the single-row address flow for
                    // the focused row.
                    adresIslemi();
                }
            }
        }
        #endregion

        /// <summary>
        /// On Enter, the grid is refilled by number search using the editor's text instead of the
        /// date range. It keeps the same direction filter and code, and GridDuzenle is then applied
        /// again.
        /// </summary>
        private void _txtArama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                var control = sender as DevExpress.XtraEditors.SearchControl;
                gridControl1.DataSource = clsStokFisiIslemleri.Instance.AmbarTransfer(control.Text, rgAmbarTransferTipi.EditValue._ToIntegerR(), _type == 0 ? 5152 : 2223);
                GridDuzenle();
            }
        }
    }
}
