/*
 * Manages three parts of the order form: picking the production company, warehouse and supplier
 * account, the list of attached files, and edits to order lines. Each picker opens a modal dialog,
 * reads the chosen ID back once it closes, and stores that ID in the button's Tag and a "(code)
 * description" label in its Text. Later handlers read those Tags again, so the company must be
 * chosen before a warehouse. Attached files sit in listView1, and each item's Tag holds the file
 * path. The remaining handlers toggle the flag on the focused order line, release the order row
 * when the form closes, and refresh the exchange rate when the currency changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraReports.UI;
using ExcelDataReader;
using MyLibrary;
using DRATERA.Ekstralar;
using DRATERA.Language;
using DRATERA.Raporlar;
using static MyLibrary.MyConnect;
using static MyLibrary.MyTools;
using DRATERA.Cariler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using static DRATERA.Cariler.frmCariYonetimi;
using static DRATERA.Ortak_Class.clsOrtak;
using MelreRio;

namespace DRATERA.SiparisYonetimi
{
    public partial class frmSiparisIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chains three modal pickers: company, then warehouses of that company, then an account.
        /// Each step runs only when the previous dialog returned an ID above 0; otherwise that
        /// step's warning is shown and the chain stops. Values already written stay set, so a
        /// cancelled warehouse step still leaves the company chosen.
        /// </summary>
        private void btnUretimeGonder_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmFirmaSecimi frm = new frmFirmaSecimi();
            frm.ShowDialog();
            if (frm.FirmaID > 0)
            {
                // karsiFirma keeps the company code, while the button Tag keeps the numeric ID
                // read by btnAmbar_ButtonClick.
                karsiFirma = frm.FirmaKodu;
                btnUretimeGonder.Text = "(" + frm.FirmaKodu + ") " + frm.Aciklama;
                btnUretimeGonder.Tag = frm.FirmaID;
                frmAmbar f = new frmAmbar();
                // The warehouse dialog is scoped to the company just chosen.
                f.FirmaID = frm.FirmaID;
                f.ShowDialog();
                if (f.AmbarID > 0)
                {
                    btnAmbar.Tag = f.AmbarID;
                    btnAmbar.Text = "(" + f.Kodu + ") " + f.Aciklamasi;
                    frmCariYonetimi f1 = new frmCariYonetimi(CariIslemi.CariSecimi);
                    f1.ShowDialog();
                    if (f1.CariID > 0)
                    {
                        btnTedarikci.Tag = f1.CariID;
                        btnTedarikci.Text = "(" + f1.CariKodu + ") " + f1.CariBilgisi;
                    }
                    else
                        MessageBox.Show(clsLang.Instance.dilGetir(3471), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                    MessageBox.Show(clsLang.Instance.dilGetir(3470), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
                MessageBox.Show(clsLang.Instance.dilGetir(3469), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Re-picks only the warehouse, using the company ID already stored in
        /// btnUretimeGonder.Tag.
        /// </summary>
        private void btnAmbar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A Tag that converts to 0 means no company has been chosen yet, so the same warning
            // as the first picker step is shown.
            if (btnUretimeGonder.Tag._ToIntegerR() == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3469), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frmAmbar f = new frmAmbar();
            f.FirmaID = btnUretimeGonder.Tag._ToIntegerR();
            f.ShowDialog();
            // Cancelling the dialog leaves the previous warehouse Tag and Text as they were.
            if (f.AmbarID > 0)
            {
                btnAmbar.Tag = f.AmbarID;
                btnAmbar.Text = "(" + f.Kodu + ") " + f.Aciklamasi;
            }
        }

        /// <summary>
        /// Re-picks only the supplier account; a cancelled dialog warns and keeps the earlier
        /// value.
        /// </summary>
        private void btnTedarikci_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmCariYonetimi f1 = new frmCariYonetimi(CariIslemi.CariSecimi);
            f1.ShowDialog();
            if (f1.CariID > 0)
            {
                btnTedarikci.Tag = f1.CariID;
                btnTedarikci.Text = "(" + f1.CariKodu + ") " + f1.CariBilgisi;
            }
            else
                MessageBox.Show(clsLang.Instance.dilGetir(3471), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Copies the extra picked in frmEkstraYonetimi into the focused row of gridView2: ID into
        /// column 1, Durum into column 2 and Aciklamasi into column 3. Nothing is written when the
        /// dialog returns no extra or an ID of 0 or less.
        /// </summary>
        private void Btn_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmEkstraYonetimi frm = new frmEkstraYonetimi();
            frm.ShowDialog();
            if (frm.eks != null && frm.eks.ID > 0)
            {
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[1], frm.eks.ID);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[2], frm.eks.Durum);
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns[3], frm.eks.Aciklamasi);
            }
        }
        /// <summary>
        /// Lets the user pick one file, starting in clsGenel._pathMasaustu, and adds it to the list
        /// through DosyaEkle. Any exception is shown as a message prefixed with "Test : ".
        /// </summary>
        private void btnDosyaEkle_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Resim Dosyası |*.Jepg; *.Jpg; *.png|Excel Dosyası|*.xls; *.xlsx|Pdf Dosyası|*.pdf|Rar Dosyası| *.rar|Text Dosyası| *.txt|Word| *.doc; *.docx";
                dialog.Filter = "Resim Dosyası |*.Jepg; *.Jpg; *.png|Excel Dosyası|*.xls; *.xlsx|Pdf Dosyası|*.pdf|Rar Dosyası| *.rar|Text Dosyası| *.txt|Word| *.doc; *.docx";
                dialog.InitialDirectory = clsGenel._pathMasaustu;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    DosyaEkle(dialog.FileName);
                }
            }
            catch (Exception ds)
            {
                MessageBox.Show("Test : " + ds.Message);
            }
        }
        /// <summary>
        /// Removes only the first selected entry, and only from the list; no file on disk is
        /// touched here.
        /// </summary>
        private void btnDosyaCikar_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
                DosyaCikar(listView1.SelectedItems[0]);
            else
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3476), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Copies the first selected attachment into a folder the user chooses, keeping its file
        /// name. For example, "C:\a\teklif.pdf" sent to "D:\out" becomes "D:\out\teklif.pdf".
        /// Nothing happens when nothing is selected or the folder dialog is cancelled.
        /// </summary>
        private void btnDosyaIndir_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    DialogResult result = fbd.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                    {
                        // Items added through DosyaEkle carry a leading '|' in their Tag, so it is
                        // trimmed before the path is used.
                        FileInfo f = new FileInfo(listView1.SelectedItems[0].Tag._ToString().TrimStart('|'));
                        DosyaIndir(listView1.SelectedItems[0].Tag._ToString().TrimStart('|'), Path.Combine(fbd.SelectedPath, f.Name));
                    }
                }
            }

        }
        /// <summary>
        /// Opens the selected attachment through DosyayiAc, again stripping the '|' marker.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
                DosyayiAc(listView1.SelectedItems[0].Tag._ToString().TrimStart('|'));

        }
        private void DosyaCikar(ListViewItem item)
        {
            if (listView1.Items.Count > 0)
                listView1.Items.Remove(item);
        }

        /// <summary>
        /// Adds a list entry for a file. The Tag is "|" + full path and the Text is the bare file
        /// name. The '|' prefix distinguishes these entries from those loaded by DosyaGetir, which
        /// store the plain path.
        /// </summary>
        private void DosyaEkle(string path)
        {
            FileInfo f = new FileInfo(path);
            ListViewItem item = new ListViewItem();
            item.Tag = "|" + path;
            item.Text = f.Name;
            // The extension is lower-cased before matching, so "Rapor.XLSX" gives ".xlsx" and icon
            // 6. The icon indexes are: group 0 for the listed image-type extensions, 1 pdf, 2 png,
            // 3 rar, 4 txt, 5 doc/docx, 6 xls/xlsx, and 7 for anything else.
            switch (f.Extension.ToLower())
            {
                case ".jepeg":
                case ".Jpeg":
                case ".jepg":
                case ".jpEg":
                case ".":
                case ".bmp":
                case ".btm":
                case ".jpg":
                case ".raw":
                case ".psd":
                case ".tiff":
                    item.ImageIndex = 0;
                    break;
                case ".pdf":
                    item.ImageIndex = 1;
                    break;
                case ".png":
                    item.ImageIndex = 2;
                    break;
                case ".rar":
                    item.ImageIndex = 3;
                    break;
                case ".txt":
                    item.ImageIndex = 4;
                    break;
                case ".doc":
                case ".docx":
                    item.ImageIndex = 5;
                    break;
                case ".xls":
                case ".xlsx":
                    item.ImageIndex = 6;
                    break;
                default:
                    item.ImageIndex = 7;
                    break;
            }
            listView1.Items.Add(item);
        }
        /// <summary>
        /// Copies file v to selectedPath. When the target already exists, the user is asked first;
        /// "Yes" overwrites it and "No" skips the copy. When the target does not exist, the copy
        /// happens without a prompt. Exceptions from File.Copy are not caught here.
        /// </summary>
        private void DosyaIndir(string v, string selectedPath)
        {
            if (File.Exists(selectedPath))
            {
                if (MessageBox.Show(clsLang.Instance.dilGetir(3477), clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    File.Copy(v, selectedPath, true);
            }
            else
                File.Copy(v, selectedPath, true);

        }
        /// <summary>
        /// Passes the path to Process.Start. On any exception it shows the error text and drops the
        /// currently selected entry from the list, so a file that cannot be opened disappears from
        /// the view.
        /// </summary>
        private void DosyayiAc(string selectedPath)
        {
            try
            {
                Process.Start(selectedPath);
            }
            catch (Exception ex)
            {

                MessageBox.Show(clsLang.Instance.dilGetir(3478) + ex.Message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DosyaCikar(listView1.SelectedItems[0]);
            }
        }
        /// <summary>
        /// Rebuilds listView1 from the files in clsGenel._pathAna\siparisIslemleri\&lt;_ID&gt;,
        /// creating that folder if it is missing. The path comes from the _ID field, not from the
        /// ID argument.
        /// </summary>
        private void DosyaGetir(int ID)
        {
            string path = Path.Combine(clsGenel._pathAna, "siparisIslemleri", _ID._ToString());
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            // Clearing first means any entries added through DosyaEkle and not yet stored in the
            // folder are lost on reload.
            listView1.Items.Clear();
            foreach (FizikselDosya item in MyTools.Instance.FizikselDosyalariGetir(path))
            {
                ListViewItem dosya = new ListViewItem();
                // Entries loaded here keep the plain path in Tag, without the '|' prefix.
                dosya.Tag = item.DosyaYolu;
                dosya.Text = item.DosyaAdi.TrimStart('\\');
                FileInfo f = new FileInfo(item.DosyaYolu);
                // Unlike DosyaEkle, the extension is matched as written, so ".JPG" falls to the
                // default branch. That branch sets no ImageIndex, and a ListViewItem's default of
                // -1 shows no icon.
                switch (f.Extension)
                {
                    case ".jpg":
                        dosya.ImageIndex = 0;
                        break;
                    case ".pdf":
                        dosya.ImageIndex = 1;
                        break;
                    case ".png":
                        dosya.ImageIndex = 2;
                        break;
                    case ".rar":
                        dosya.ImageIndex = 3;
                        break;
                    case ".txt":
                        dosya.ImageIndex = 4;
                        break;
                    case ".doc":
                    case ".docx":
                        dosya.ImageIndex = 5;
                        break;
                    case ".xls":
                    case ".xlsx":
                        dosya.ImageIndex = 6;
                        break;
                    default:
                        break;
                }
                listView1.Items.Add(dosya);
            }
        }
        /// <summary>
        /// Opens the delivery dialog and, once it closes, reloads the delivery data with
        /// teslimatGetir.
        /// </summary>
        private void btnTeslimat_Click(object sender, EventArgs e)
        {
            frmTeslimatYonetim frm = new frmTeslimatYonetim();
            frm.ShowDialog();
            teslimatGetir();
        }
        /// <summary>
        /// Toggles the flag in column 17 of the focused order line. It acts only when rows exist
        /// and column 1 of the focused row is above 0. When column 0 (the stored line ID) is above
        /// 0, it first counts rows in LANRERO_&lt;company code&gt;_FSATIR that reference this line;
        /// any match shows warning 1328 and stops. Lines with column 0 at 0 skip that check.
        /// </summary>
        private void pcSatirSil_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])._ToIntegerR() > 0)
            {

                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR() > 0)
                {
                    if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE SIPARIS_SATIR_ID = " + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                string message;
                // The confirmation text depends on the current flag: true shows text 1329, false
                // shows text 1330.
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR())
                    message = clsLang.Instance.dilGetir(1329);
                else
                    message = clsLang.Instance.dilGetir(1330);
                if (MessageBox.Show(message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // On "Yes" the flag is inverted; for example true becomes false.
                    // SatirlariDuzenle then re-processes the lines with the new value.
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR());
                    SatirlariDuzenle();
                }
            }
        }

        /// <summary>
        /// Runs the same steps as pcSatirSil_Click: the FSATIR reference check, then the confirmed
        /// toggle of column 17, then SatirlariDuzenle.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])._ToIntegerR() > 0)
            {

                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR() > 0)
                {
                    if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE SIPARIS_SATIR_ID = " + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                string message;
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR())
                    message = clsLang.Instance.dilGetir(1329);
                else
                    message = clsLang.Instance.dilGetir(1330);
                if (MessageBox.Show(message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR());
                    SatirlariDuzenle();
                }
            }

        }

        /// <summary>
        /// Identical to pcSatirSil_Click; a change to the toggle rules has to be made in all four
        /// of these handlers.
        /// </summary>
        private void pcSatirSil_Click_1(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])._ToIntegerR() > 0)
            {

                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR() > 0)
                {
                    if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE SIPARIS_SATIR_ID = " + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                string message;
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR())
                    message = clsLang.Instance.dilGetir(1329);
                else
                    message = clsLang.Instance.dilGetir(1330);
                if (MessageBox.Show(message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR());
                    SatirlariDuzenle();
                }
            }
        }

        /// <summary>
        /// Same toggle of column 17 as pcSatirSil_Click, with the same FSATIR reference check.
        /// </summary>
        private void btnSil_Click(object sender, EventArgs e)
        {
            if (gridView1.RowCount > 0 && gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[1])._ToIntegerR() > 0)
            {

                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR() > 0)
                {
                    if (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, "SELECT COUNT(ID) FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_FSATIR WHERE SIPARIS_SATIR_ID = " + gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[0])._ToIntegerR(), CommandType.Text, 60, out MyConnect.Instance.exp) > 0)
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(1328), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                string message;
                if (gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR())
                    message = clsLang.Instance.dilGetir(1329);
                else
                    message = clsLang.Instance.dilGetir(1330);
                if (MessageBox.Show(message, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    gridView1.SetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17], !gridView1.GetRowCellValue(gridView1.FocusedRowHandle, gridView1.Columns[17])._ToBooleanR());
                    SatirlariDuzenle();
                }
            }
        }

        /// <summary>
        /// For a stored order (_ID above 0), sets AKTIFKULLANICI to 0 on its row in
        /// LANRERO_&lt;company code&gt;_SIPARIS_B when the form closes. A new order with _ID 0
        /// sends no query.
        /// </summary>
        private void frmSiparisIslemleri_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_ID > 0)
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, string.Format(@"UPDATE LANRERO_{0}_SIPARIS_B SET AKTIFKULLANICI=0 WHERE ID={1}", clsGenel.User.firmaBilgileri.FirmaKodu, _ID), CommandType.Text, 60, out MyConnect.Instance.exp);
        }

        /// <summary>
        /// Writes gridView1's current layout to the target that clsLayoutXml.Instance.newLayOutSave
        /// returns for 80.
        /// </summary>
        private void tsTasarımKaydet_Click(object sender, EventArgs e)
        {
            gridView1.SaveLayoutToXml(clsLayoutXml.Instance.newLayOutSave(80));
        }

        /// <summary>
        /// Looks up AKTIF_MI for the chosen warehouse. When it is false, shows a warning and
        /// disables saving; otherwise saving is enabled again. While ilkAcilis is true the query is
        /// skipped and btnKaydet is always enabled.
        /// </summary>
        private void cmbAmbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!ilkAcilis && !MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format(@"SELECT AKTIF_MI FROM LANRERO_AMBARLAR WHERE ID = {0}", cmbAmbar.SelectedValue._ToIntegerR()), CommandType.Text, 60, out MyConnect.Instance.exp)._ToBooleanR())
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3468), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                btnKaydet.Enabled = false;
            }
            else
                btnKaydet.Enabled = true;
        }

        /// <summary>
        /// F2 runs the same save as the button, passing null for both sender and event args.
        /// </summary>
        private void frmSiparisIslemleri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnKaydet_Click(null, null);
            }
        }

        private void cmbDovizBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rates are refreshed only when the combo's Tag converts to 1; with any other Tag,
            // changing the currency leaves txtKurBilgisi unchanged.
            if (cmbDovizBilgisi.Tag._ToIntegerR() == 1)
            {
                DataRowView comboBoxSelected = cmbDovizBilgisi.SelectedItem as DataRowView;
                if (comboBoxSelected != null)
                {
                    // Rate column 3 is used when _NERDEN is 0 and column 4 otherwise. Only the
                    // first returned row for the order date is read; with no stored rate, DovizKuru
                    // gives one row of rate 1.
                    int kolon = _NERDEN == 0 ? 3 : 4;
                    // Column 1 of the selected row is passed as the currency, together with the
                    // order date. The rate is written as text and ToplamYaz then recomputes the
                    // totals from it.
                    txtKurBilgisi.Text = DRATERA.Ortak_Class.clsOrtak.Instance.DovizKuru(comboBoxSelected[1].ToString(), dtSiparisTarihi.Value).Rows[0][kolon]._ToDoubleR().ToString();
                    ToplamYaz();
                }
            }
        }
    }
}
