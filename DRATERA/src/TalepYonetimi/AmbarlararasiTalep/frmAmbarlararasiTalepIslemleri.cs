/*
 * Edits one inter-warehouse request in a form: the header fields, plus a list of lines held in
 * memory until save. Load either reads an existing header and its lines or sets up a new request
 * with a proposed slip number. Each Enter in the code box adds one unit to the line for that
 * product and unit. The grid shows a copy of the list that refers to the same line objects, so
 * quantities edited in the grid land in _satirlar. Save writes the header first and then uses its
 * ID for every line insert, update or delete, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.Ortak_Class;
using MyLibrary;

namespace DRATERA.TalepYonetimi.AmbarlararasiTalep
{
    /// <summary>
    /// One inter-warehouse request: a new one when the ID is 0. The user's warehouse asks
    /// (AMBAR_ID1), the chosen one sends (AMBAR_ID2); lines come by product code, in its main
    /// unit, and their requested quantity is edited in the grid.
    /// </summary>
    public partial class frmAmbarlararasiTalepIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 0 means the header has not been written yet. Load also resets it to 0 when no row
        /// matches, and save replaces it with the new identity.
        /// </summary>
        private int _ID;
        private readonly clsAmbarlararasiTalepYonetimi.transferTipleri _transferYonu;
        /// <summary>
        /// The source of truth for the lines. Line objects with ID 0 are new and get their database
        /// ID on save.
        /// </summary>
        private List<clsAmbarlararasiTalepS> _satirlar = new List<clsAmbarlararasiTalepS>();

        public frmAmbarlararasiTalepIslemleri(int ID, clsAmbarlararasiTalepYonetimi.transferTipleri transferYonu)
        {
            InitializeComponent();
            _ID = ID;
            _transferYonu = transferYonu;
        }

        string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmAmbarlararasiTalepIslemleri_Load(object sender, EventArgs e)
        {
            // The title text resource depends on whether this is a transfer or a return request.
            this.Text = clsLang.Instance.dilGetir(_transferYonu == clsAmbarlararasiTalepYonetimi.transferTipleri.AmbarlararasiTransfer ? 3782 : 3787);
            cmbAmbar.DisplayMember = "Duzgun2";
            cmbAmbar.ValueMember = "DEPO_ID";
            // The user's own warehouse is removed from the list, so the sending warehouse can
            // never be the requesting one.
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID).Where(x => x.DEPO_ID != clsGenel.User.ambarBilgileri.DEPO_ID).ToList();
            DataTable dt = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT FIS_NO, BELGE_NO, TARIH, TESLIM_TARIHI, AMBAR_ID2, ACIKLAMASI FROM LANRERO_{Frm}_AMBARLARARASI_TALEP_B WHERE ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" });
            if (dt.Rows.Count > 0)
            {
                txtFisNo.Text = dt.Rows[0][0]._ToString();
                txtBelgeNo.Text = dt.Rows[0][1]._ToString();
                dtTarih.Value = dt.Rows[0][2]._ToDateTimeR();
                // A header with no delivery date shows the current time instead.
                dtTeslimTarihi.Value = dt.Rows[0][3] == DBNull.Value ? DateTime.Now : dt.Rows[0][3]._ToDateTimeR();
                cmbAmbar.SelectedValue = dt.Rows[0][4]._ToIntegerR();
                txtAciklama.Text = dt.Rows[0][5]._ToString();
                _satirlar = clsAmbarlararasiTalepYonetimi.Instance.TalepSatirlari(_ID);
            }
            else
            {
                // Any ID with no header row is treated as a new request.
                _ID = 0;
                // Proposes the next number from the highest header ID. For example, a highest ID
                // of 41 gives "AT000042", and an empty table gives "AT000001".
                txtFisNo.Text = "AT" + (MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ISNULL(MAX(ID), 0) + 1 FROM LANRERO_{Frm}_AMBARLARARASI_TALEP_B", CommandType.Text, 60, out MyConnect.Instance.exp)).ToString("000000");
                dtTarih.Value = dtTeslimTarihi.Value = DateTime.Now;
            }
            SatirlariGoster();
        }

        void SatirlariGoster()
        {
            // A new list is handed to the grid on each refresh, but it holds the same line
            // objects. The column indexes below follow the property order of
            // clsAmbarlararasiTalepS.
            gridControl1.DataSource = _satirlar.ToList();
            // Ids, shipped quantity and unit factors are kept for saving, not shown.
            foreach (int i in new[] { 0, 1, 2, 9, 10 })
                gridView1.Columns[i].Visible = false;
            // With ids, factors and the descriptive columns hidden or locked, IstenenMiktar (index
            // 6) is the only cell the user can edit.
            foreach (int i in new[] { 3, 4, 5, 7, 8 })
                gridView1.Columns[i].OptionsColumn.ReadOnly = true;
            gridView1.BestFitColumns();
        }

        private void txtKod_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || txtKod.Text.Trim() == "") return;
            // Resolves the typed code to a product, its unit ID and the unit's name. A product ID
            // of 0 means nothing matched.
            clsOrtak.Instance.UrunID_(txtKod.Text.Trim(), out int urunID, out int birimID, out string birim);
            if (urunID == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3005) + ": " + txtKod.Text, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A line is identified by product and unit together. Scanning the same code three
            // times gives one line with quantity 3, not three lines.
            clsAmbarlararasiTalepS satir = _satirlar.FirstOrDefault(x => x.ItemID == urunID && x.BirimID == birimID);
            if (satir == null)
            {
                // Loads code, description, category and unit factors for the new line. The unit is
                // joined by the resolved unit ID, not by the product.
                DataRow r = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MZ.KODU, MZ.ACIKLAMASI, KT.ACIKLAMA, MB.CARPAN1, MB.CARPAN2 FROM LANRERO_{Frm}_MALZEME AS MZ LEFT OUTER JOIN LANRERO_{Frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID " +
                    $"LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON MB.ID = @BIRIM WHERE MZ.ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = urunID, ParametreAdi = "@ID" }, new MyConnect.KomutArgumanlari { Parametre = birimID, ParametreAdi = "@BIRIM" }).Rows[0];
                satir = new clsAmbarlararasiTalepS { ItemID = urunID, BirimID = birimID, Birim = birim, Kodu = r[0]._ToString(), Aciklamasi = r[1]._ToString(), Kategori = r[2]._ToString(), Carpan1 = r[3]._ToDoubleR(), Carpan2 = r[4]._ToDoubleR() };
                _satirlar.Add(satir);
            }
            satir.IstenenMiktar += 1;
            txtKod.Text = "";
            SatirlariGoster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The request needs a sending warehouse and at least one line with a positive
            // quantity. Lines at 0 alone are refused with the same message.
            if (cmbAmbar.SelectedValue == null || _satirlar.Count(x => x.IstenenMiktar > 0) == 0)
            {
                MessageBox.Show(clsLang.Instance.dilGetir(3005), clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int ambar1 = clsGenel.User.ambarBilgileri.DEPO_ID, ambar2 = cmbAmbar.SelectedValue._ToIntegerR();
            var prm = new List<MyConnect.KomutArgumanlari>
            {
                new MyConnect.KomutArgumanlari { Parametre = txtFisNo.Text, ParametreAdi = "@FIS_NO" },
                new MyConnect.KomutArgumanlari { Parametre = txtBelgeNo.Text, ParametreAdi = "@BELGE_NO" },
                new MyConnect.KomutArgumanlari { Parametre = txtAciklama.Text, ParametreAdi = "@ACIKLAMASI" },
                new MyConnect.KomutArgumanlari { Parametre = dtTarih.Value, ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = dtTeslimTarihi.Value, ParametreAdi = "@TESLIM_TARIHI" },
                new MyConnect.KomutArgumanlari { Parametre = ambar1, ParametreAdi = "@AMBAR_ID1" },
                new MyConnect.KomutArgumanlari { Parametre = ambar2, ParametreAdi = "@AMBAR_ID2" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@KL" },
                new MyConnect.KomutArgumanlari { Parametre = (int)_transferYonu, ParametreAdi = "@YON" },
                new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" }
            };
            // The insert returns SCOPE_IDENTITY, and the lines below use it as BASLIK_ID. The
            // update does not touch AMBAR_ID1 or TRANSFER_YONU, so requester and direction stay as
            // they were when the request was created.
            if (_ID == 0)
                _ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_AMBARLARARASI_TALEP_B (FIS_NO, BELGE_NO, ACIKLAMASI, TARIH, TESLIM_TARIHI, AMBAR_ID1, AMBAR_ID2, EKLEYEN_ID, EKLEYEN_TARIHI, TRANSFER_YONU) " +
                    "VALUES (@FIS_NO, @BELGE_NO, @ACIKLAMASI, @TARIH, @TESLIM_TARIHI, @AMBAR_ID1, @AMBAR_ID2, @KL, GETDATE(), @YON); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, prm.ToArray());
            else
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_AMBARLARARASI_TALEP_B SET FIS_NO = @FIS_NO, BELGE_NO = @BELGE_NO, ACIKLAMASI = @ACIKLAMASI, TARIH = @TARIH, TESLIM_TARIHI = @TESLIM_TARIHI, " +
                    "AMBAR_ID2 = @AMBAR_ID2, GUNCELLEYEN_ID = @KL, GUNCELLEME_TARIHI = GETDATE() WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm.ToArray());
            // satirNo advances for every line in the list, including lines that are deleted or
            // skipped. Quantities 2, 0 (new line), 5 therefore get SATIR_NO 1, nothing, 3.
            int satirNo = 1;
            // Existing lines update only quantity, number and sending warehouse. New lines with a
            // quantity above 0 are inserted and take their new ID. New lines at 0 are not written.
            foreach (clsAmbarlararasiTalepS s in _satirlar)
            {
                var arg = new[]
                {
                    new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@BASLIK_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = s.ItemID, ParametreAdi = "@ITEM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = s.BirimID, ParametreAdi = "@BIRIM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = s.IstenenMiktar, ParametreAdi = "@MIKTAR" },
                    new MyConnect.KomutArgumanlari { Parametre = satirNo++, ParametreAdi = "@SATIR_NO" },
                    new MyConnect.KomutArgumanlari { Parametre = s.Carpan1, ParametreAdi = "@CARPAN1" },
                    new MyConnect.KomutArgumanlari { Parametre = s.Carpan2, ParametreAdi = "@CARPAN2" },
                    new MyConnect.KomutArgumanlari { Parametre = ambar1, ParametreAdi = "@AMBAR_ID1" },
                    new MyConnect.KomutArgumanlari { Parametre = ambar2, ParametreAdi = "@AMBAR_ID2" },
                    new MyConnect.KomutArgumanlari { Parametre = s.ID, ParametreAdi = "@ID" }
                };
                // A line whose quantity went to 0 is taken off the request.
                if (s.ID > 0 && s.IstenenMiktar <= 0)
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_AMBARLARARASI_TALEP_S WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, arg);
                else if (s.ID > 0)
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_AMBARLARARASI_TALEP_S SET ISTENEN_MIKTAR = @MIKTAR, SATIR_NO = @SATIR_NO, AMBAR_ID2 = @AMBAR_ID2 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, arg);
                else if (s.IstenenMiktar > 0)
                    s.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_AMBARLARARASI_TALEP_S (BASLIK_ID, ITEM_ID, BIRIM_ID, ISTENEN_MIKTAR, SATIR_NO, CARPAN1, CARPAN2, AMBAR_ID1, AMBAR_ID2) " +
                        "VALUES (@BASLIK_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @SATIR_NO, @CARPAN1, @CARPAN2, @AMBAR_ID1, @AMBAR_ID2); SELECT SCOPE_IDENTITY()", CommandType.Text, 60, out MyConnect.Instance.exp, arg);
            }
            // The form closes after every save, so the changed ID and line IDs are not used again
            // here.
            Close();
        }

        /// <summary>
        /// Closes without writing, so changes made in the form's list are lost.
        /// </summary>
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
