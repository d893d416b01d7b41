/*
 * Lets the user pick or enter lot numbers and quantities for one stock line, and hands the chosen
 * rows back through the public liste property. itemID, BirimID, Birim, AmbarID, SatirID, Durum and
 * UretilecekMiktar must be set before the form loads, since Load reads them to fill liste from the
 * database. Durum 0 reads warehouse stock, 2 reads the lots saved for SatirID, 3 reads stock plus
 * this line's saved amounts, and other values keep liste as given. VeriGetir binds liste to the
 * grid and sets columns by position, and it runs again after every change to liste. Kaydet checks
 * the quantity total and trims liste, while Kapat sets it to null.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using MyLibrary;
using DRATERA.Language;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static MyLibrary.MyConnect;

namespace DRATERA.StokFisleri
{
    public partial class frmSeriLotGirisi : DevExpress.XtraEditors.XtraForm
    {
        public frmSeriLotGirisi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Works as both input and result: Load appends rows to whatever list is already here, and
        /// after closing it holds the saved rows, or null if the form was closed with Kapat.
        /// </summary>
        public List<clsSeriLot> liste { get; set; }

        public int itemID { get; set; }
        public int BirimID { get; set; }
        public String Birim { get; set; }
        public int AmbarID { get; set; }
        public int SatirID { get; set; }
        public int Durum { get; set; }
        /// <summary>
        /// Required quantity total checked by Kaydet; zero or less turns the check off.
        /// </summary>
        public double UretilecekMiktar { get; set; }

        private void frmSeriLotGirisi_Load(object sender, EventArgs e)
        {
            DilGetir();
            // Shows the item's code and description joined by ' || '; keystrokes in this box are
            // swallowed by txtUrunBilgisi_KeyPress.
            txtUrunBilgisi.Text = MyExtension._ToString(MyConnect.Instance.ExecuteScalar(clsGenel.MyConnect, string.Format("SELECT KODU + ' || ' + ACIKLAMASI  AS [{0}]FROM LANRERO_{1}_MALZEME WHERE ID = {2}", clsLang.Instance.dilGetir(2506), clsGenel.User.firmaBilgileri.FirmaKodu, itemID)));

            if (Durum == 0 || Durum == 2 || Durum == 3)
            {
                if (liste == null)
                    liste = new List<clsSeriLot>();

                if (Durum == 0)
                {
                    // Unit factor for BirimID; stock quantities are divided by it. For example,
                    // CARPAN2 12 over CARPAN1 1 gives 12, so 24 in the main unit shows as 2.
                    decimal carpan = (MyConnect.Instance.ExecuteScalar_Decimal(clsGenel.MyConnect, "SELECT CARPAN2/CARPAN1 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + BirimID));
                    // Groups by lot and expiry date, so one lot number can come back as several
                    // rows with different SKT values.
                    string sqlExtra = string.Format("SELECT LOT_NO, SUM([ANA MİKTAR]), SKT FROM DBO.LotListesi{0} WHERE AMBAR_ID = {1} AND ITEM_ID = {2} GROUP BY ITEM_ID, LOT_NO, SKT", clsGenel.User.firmaBilgileri.FirmaKodu, AmbarID, itemID);

                    foreach (System.Data.DataRow drow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sqlExtra).Rows)
                    {
                        // With date control on, each lot and SKT pair stays its own row; with it
                        // off, rows with the same lot number are merged by adding their quantities
                        // and SKT is set to DateTime.MinValue. For example, lot A with 5 and 3
                        // under two dates becomes one row of 8.
                        if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
                        {
                            liste.Add(new clsSeriLot() { LotNo = MyExtension._ToString(drow[0]), Miktar = MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan)), Birim = Birim, SKT = MyExtension._ToDateTimeR(drow[2]), ID = 0, Aciklama = "", Guid_ = Guid.NewGuid().ToString(), G_C = true, visi = false });

                        }
                        else
                        {
                            if (liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().Count == 0)
                            {
                                liste.Add(new clsSeriLot() { LotNo = MyExtension._ToString(drow[0]), Miktar = MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan)), Birim = Birim, SKT = DateTime.MinValue, ID = 0, Aciklama = "", Guid_ = Guid.NewGuid().ToString(), G_C = true, visi = false });
                            }
                            else
                            {
                                liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().First().Miktar += MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan));
                            }
                        }
                    }

                    // Drops lots whose remaining stock is zero or negative, so only lots that can
                    // be used are offered.
                    liste = liste.Where(x => x.Miktar > 0).ToList();
                }
                else if (Durum == 2)
                {
                    // Rows are loaded as saved, with no unit conversion, and are not filtered on
                    // quantity.
                    string sqlExtra = string.Format("SELECT LOT_NO, MIKTAR, SKT, ACIKLAMA FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, SatirID);

                    foreach (System.Data.DataRow drow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sqlExtra).Rows)
                        liste.Add(new clsSeriLot() { LotNo = MyExtension._ToString(drow[0]), Miktar = MyExtension._ToDoubleR(drow[1]), SKT = MyExtension._ToDateTimeR(drow[2]), Aciklama = MyExtension._ToString(drow[3]), Birim = Birim, ID = 0, Guid_ = Guid.NewGuid().ToString(), G_C = true, visi = false });
                }
                else if (Durum == 3)
                {

                    decimal carpan = (MyConnect.Instance.ExecuteScalar_Decimal(clsGenel.MyConnect, "SELECT CARPAN2/CARPAN1 FROM LANRERO_" + clsGenel.User.firmaBilgileri.FirmaKodu + "_MALZEME_BIRIMI WHERE ID = " + BirimID));
                    // Unlike the Durum 0 query, this one also groups by ACIKLAMASI and carries the
                    // description into the row when date control is on.
                    string sqlExtra = string.Format("SELECT LOT_NO, SUM([ANA MİKTAR]), SKT, ACIKLAMASI FROM dbo.LotListesi{0} WHERE AMBAR_ID = {1} AND ITEM_ID = {2} GROUP BY LOT_NO, SKT, ACIKLAMASI", clsGenel.User.firmaBilgileri.FirmaKodu, AmbarID, itemID);

                    foreach (System.Data.DataRow drow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sqlExtra).Rows)
                    {
                        if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
                        {
                            liste.Add(new clsSeriLot() { LotNo = MyExtension._ToString(drow[0]), Miktar = MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan)), SKT = MyExtension._ToDateTimeR(drow[2]), Aciklama = MyExtension._ToString(drow[3]), Birim = Birim, ID = 0, Guid_ = Guid.NewGuid().ToString(), G_C = true, visi = false });

                        }
                        else
                        {
                            if (liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().Count == 0)
                            {
                                liste.Add(new clsSeriLot() { LotNo = MyExtension._ToString(drow[0]), Miktar = MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan)), Birim = Birim, SKT = DateTime.MinValue, ID = 0, Aciklama = "", Guid_ = Guid.NewGuid().ToString(), G_C = true, visi = false });
                            }
                            else
                            {
                                liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().First().Miktar += MyExtension._ToDoubleR(MyExtension._ToDecimalR(drow[1]) / (carpan));
                            }
                        }
                    }

                    // Adds back the amounts already saved on this line, so stock this line holds
                    // counts as available. For example, lot A with 2 left in stock and 3 saved
                    // here shows 5.
                    sqlExtra = string.Format("SELECT LOT_NO, MIKTAR, SKT, ACIKLAMA FROM LANRERO_{0}_SERILOT WHERE SATIR_ID = {1}", clsGenel.User.firmaBilgileri.FirmaKodu, SatirID);

                    foreach (System.Data.DataRow drow in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, sqlExtra).Rows)
                    {
                        if (clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK)
                        {
                            // A saved amount is only added to a lot already in the list (matching
                            // SKT too when date control is on); saved lots that are missing from
                            // stock are not added.
                            if (liste.Where(x => x.LotNo == MyExtension._ToString(drow[0]) && x.SKT == MyExtension._ToDateTimeR(drow[2])).ToList().Count > 0)
                            {
                                liste.Where(x => x.LotNo == MyExtension._ToString(drow[0]) && x.SKT == MyExtension._ToDateTimeR(drow[2])).ToList().First().Miktar += MyExtension._ToDoubleR(drow[1]);
                            }
                        }
                        else
                        {
                            if (liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().Count > 0)
                            {
                                liste.Where(x => x.LotNo == MyExtension._ToString(drow[0])).ToList().First().Miktar += MyExtension._ToDoubleR(drow[1]);
                            }
                        }
                    }

                    liste = liste.Where(x => x.Miktar > 0).ToList();
                }


                // With no lots to offer, the group caption is replaced by a language text.
                groupControl1.Text = liste.Count == 0 ? clsLang.Instance.dilGetir(281) : groupControl1.Text;
            }

            VeriGetir();

        }

        private void DilGetir()
        {
            // Sets the window and group captions to the same language text.
            this.Text = groupControl1.Text = clsLang.Instance.dilGetir(273);
            labelControl1.Text = clsLang.Instance.dilGetir(275);
            labelControl4.Text = clsLang.Instance.dilGetir(276);
            labelControl3.Text = clsLang.Instance.dilGetir(277);
            labelControl5.Text = clsLang.Instance.dilGetir(146);
            btnSeriOlustur.Text = clsLang.Instance.dilGetir(278);
            btnKaydet.Text = clsLang.Instance.dilGetir(279);
            btnKapat.Text = clsLang.Instance.dilGetir(280);
        }

        private void VeriGetir()
        {
            if (liste == null)
                liste = new List<clsSeriLot>();

            // Rebinding is needed on every call because liste is replaced by new list objects in
            // Load, Kaydet and the Delete key handler.
            gridControl1.DataSource = liste;
            // Columns are addressed only by index, so these settings depend on the order of the
            // columns the grid makes from clsSeriLot.
            gridView1.Columns[0].Visible = gridView1.Columns[1].Visible = gridView1.Columns[2].Visible = gridView1.Columns[3].Visible = false;
            gridView1.Columns[4].Caption = clsLang.Instance.dilGetir(274);
            gridView1.Columns[5].Caption = clsLang.Instance.dilGetir(2740);
            gridView1.Columns[6].Caption = clsLang.Instance.dilGetir(2430);
            // Cleared first because VeriGetir runs again after each create or delete, and the sum
            // footer would otherwise be added again each time.
            gridView1.Columns[6].Summary.Clear();
            // With VirguldenSonraHane 2 the format is {0:n2}, for example 1234.5 shown as
            // 1,234.50.
            gridView1.Columns[6].Summary.Add(DevExpress.Data.SummaryItemType.Sum, gridView1.Columns[6].FieldName, "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}");
            gridView1.Columns[6].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridView1.Columns[6].DisplayFormat.FormatString = "{0:n" + clsGenel.User.genelParametreler.VirguldenSonraHane + "}";
            gridView1.Columns[7].Caption = clsLang.Instance.dilGetir(2627);
            gridView1.Columns[7].OptionsColumn.AllowEdit = false;
            gridView1.Columns[7].OptionsColumn.ReadOnly = true;
            gridView1.Columns[8].Caption = clsLang.Instance.dilGetir(3279);
            // Column 8 is only shown when lot tracking uses dates.
            gridView1.Columns[8].Visible = clsGenel.User.genelParametreler.LOT_TAKIBINDE_TARIH_KONTROLU_OLACAK;
            gridView1.Columns[9].Caption = clsLang.Instance.dilGetir(2662);

            // In the stock modes the list is only for choosing: columns 4, 5, 7, 8 and 9 become
            // read-only, and column 3 is shown first with caption '#'.
            if (Durum == 0 || Durum == 3)
            {
                foreach (int s in new List<int> { 4, 5, 7, 8, 9 })
                {
                    gridView1.Columns[s].OptionsColumn.AllowEdit = false;
                    gridView1.Columns[s].OptionsColumn.ReadOnly = true;
                }

                gridView1.Columns[3].Visible = true;
                gridView1.Columns[3].Caption = "#";
                gridView1.Columns[3].VisibleIndex = 0;

                // Hides every top-level control whose Tag is not 1, so the lot number,
                // description, count and create controls disappear and only the product box, grid,
                // Kaydet and Kapat stay.
                foreach (var item in this.Controls)
                {
                    if (MyExtension._ToIntegerR(((Control)item).Tag) != 1)
                        ((Control)item).Visible = false;
                }
            }

            gridControl1.RefreshDataSource();
            gridView1.BestFitColumns();
        }

        private void btnSeriOlustur_Click(object sender, EventArgs e)
        {
            // Creates txtAdet rows. The first number comes from txtSeriNo when the list is empty,
            // and each next one increments the last row's LotNo, so 'ab09' with count 3 gives
            // AB09, AB10, AB11.
            for (int x = 0; x < MyExtension._ToIntegerR(txtAdet.Text); x++)
            {
                string seriNo;
                if (liste.Count > 0)
                {
                    seriNo = SeriNoOlustur(liste[liste.Count - 1].LotNo);
                }
                else
                {
                    seriNo = txtSeriNo.Text;
                }

                // New rows get quantity 1, the current time as SKT and G_C false, unlike rows
                // loaded from the database.
                liste.Add(new clsSeriLot() { ID = 0, Aciklama = txtAciklama.Text, LotNo = seriNo.ToUpper(), Miktar = 1, Guid_ = Guid.NewGuid().ToString(), visi = false, G_C = false, Birim = Birim, SKT = DateTime.Now });
            }

            VeriGetir();
        }

        /// <summary>
        /// Splits the number into alternating runs of letters and digits, then increments the last
        /// run that parses as an Int32, keeping its width with leading zeros.
        /// </summary>
        private string SeriNoOlustur(string seriNo)
        {
            List<string> liste1 = new List<string>();
            int bString = -1;
            bool charBool = true;
            bool intstringBool = true;
            string seriNo1;

            // Each change between digit and non-digit starts a new entry in liste1; 'AB09' becomes
            // ['AB', '09'] and '1A2' becomes ['1', 'A', '2'].
            foreach (char c in seriNo)
            {
                if (Char.IsDigit(c))
                {
                    intstringBool = true;
                    if (charBool)
                    {
                        liste1.Add(c.ToString());
                        bString++;
                        charBool = false;
                    }
                    else
                    {
                        liste1[bString] += c.ToString();
                    }
                }
                else
                {
                    charBool = true;
                    if (intstringBool)
                    {
                        liste1.Add(c.ToString());
                        bString++;
                        intstringBool = false;
                    }
                    else
                    {
                        liste1[bString] += c.ToString();
                    }
                }
            }

            // Tries runs from the end backwards: for 'A5X', 'X' fails and is skipped, so '5'
            // becomes '6' and the result is 'A6X'.
            for (int x = 0; x < liste1.Count; x++)
            {
                try
                {
                    int basaDon = Convert.ToInt32(liste1[liste1.Count - 1 - x]);
                    // PadLeft keeps the old width but never cuts a longer value, so '09' becomes
                    // '10' and '99' becomes '100'.
                    liste1[liste1.Count - 1 - x] = (++basaDon).ToString().PadLeft(liste1[liste1.Count - 1 - x].Length, '0');
                    break;
                }
                catch (Exception)
                {
                    // A run that does not convert, letters or a number too big for Int32, is
                    // skipped; if no run converts, the input comes back unchanged.
                    continue;
                }
            }

            seriNo1 = string.Empty;

            for (int x = 0; x < liste1.Count; x++)
            {
                seriNo1 += liste1[x];
            }

            return seriNo1;
        }

        /// <summary>
        /// In selection modes only rows flagged visi count, and their total must equal
        /// UretilecekMiktar exactly. The comparison is made in decimal, so binary rounding of the
        /// summed doubles does not count. A required amount of zero or less skips the check.
        /// </summary>
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Modes 0 and 3 are the stock selection modes, where only flagged rows are returned.
            if (Durum == 0 || Durum == 3)
            {

                if (UretilecekMiktar > 0)
                {
                    if (liste.Where(x => x.visi).ToList().Sum(x => (decimal)x.Miktar) != (decimal)UretilecekMiktar)
                    {
                        MessageBox.Show(string.Format("{0} {1} - {2}'.\n{3}", clsLang.Instance.dilGetir(2510), UretilecekMiktar, Birim, clsLang.Instance.dilGetir(2511)), clsLang.Instance.dilGetir(2509), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // Keeps the chosen non-zero rows and clears their visi flags before they are
                // handed back.
                liste = liste.Where(x => x.visi && x.Miktar != 0).ToList();
                liste.ForEach(x =>
                {
                    x.visi = false;
                });
            }
            else
            {
                if (UretilecekMiktar > 0)
                {
                    if (liste.ToList().Sum(x => (decimal)x.Miktar) != (decimal)UretilecekMiktar)
                    {
                        MessageBox.Show(string.Format("{0} {1} - {2}'\n{3}", clsLang.Instance.dilGetir(2512), UretilecekMiktar, Birim, clsLang.Instance.dilGetir(2513)), clsLang.Instance.dilGetir(2509), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // In entry modes every row is kept except those with quantity zero.
                liste = liste.Where(x => x.Miktar != 0).ToList();
            }

            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // A null liste shows that nothing was saved, since Kaydet always leaves a list.
            liste = null;
            Close();
        }

        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter moves to the next row and wraps from the last row back to the first.
                if ((gridView1.FocusedRowHandle + 1) == gridView1.RowCount)
                {
                    gridView1.MoveFirst();
                }
                else
                {
                    gridView1.MoveNext();
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // The row object behind the focused handle is removed from liste, so sorting and
                // filtering in the grid do not change which lot is deleted.
                if (gridView1.FocusedRowHandle >= 0 && gridView1.FocusedRowHandle < liste.Count)
                {
                    liste.Remove(gridView1.GetRow(gridView1.FocusedRowHandle) as clsSeriLot);
                    VeriGetir();
                }
            }
        }

        private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (gridView1.FocusedColumn == gridView1.Columns[8])
            {
                // Both cells are read as integers, so the check compares whole-number values only.
                int value = MyExtension._ToIntegerR(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[6]));
                int value1 = MyExtension._ToIntegerR(gridView1.GetRowCellValue(e.RowHandle, gridView1.Columns[8]));
                // Only checked while column 8 has focus; a value in column 8 above column 6
                // rejects the row and marks column 8 with a language error text.
                if (value1 > value)
                {
                    e.Valid = false;
                    gridView1.SetColumnError(gridView1.Columns[8], clsLang.Instance.dilGetir(2514));
                }
            }
        }

        private void gridView1_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Suppresses the grid's default error dialog, so the column error set in ValidateRow
            // is the only feedback and the row stays invalid until corrected.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void txtUrunBilgisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marks every typed character handled, so the product text cannot be changed by
            // typing.
            e.Handled = true;
        }
    }
}
