/*
 * Keeps a list of warehouse transfer slips for a date range, and an editor for one slip held in
 * _fis. VeriGetir fills the upper grid. Focusing a row loads that slip through FisGetir, and
 * btnYeni_Click starts an unsaved one. Both end in Goster, which copies the header to the controls
 * and redraws the lines. Scanning codes adds outgoing or incoming lines, and saving writes the
 * header and rewrites its lines. Posting turns the saved lines into stock exit and entry slips and
 * flags the virman, after which save, post and delete all return early.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DRATERA.Ambarlar;
using DRATERA.Language;
using DRATERA.Ortak_Class;
using DRATERA.StokFisleri;
using MyLibrary;

namespace DRATERA.VirmanFisleri
{
    /// <summary>
    /// Transfer (virman) slips of a warehouse (VIRMAN_B/_S): products go out of the warehouse
    /// and others come in their place. The upper list holds the slips of the dates, the lower part
    /// the focused or new slip. Posting writes a stock exit slip for the outgoing lines and an
    /// entry slip for the incoming ones (FBASLIK.VIRMAN_ID) and marks the virman as posted;
    /// a posted virman is no longer changed.
    /// </summary>
    public partial class frmVirmanYonetimi : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The slip being edited. It is replaced by btnYeni_Click and by a successful FisGetir, and
        /// every handler reads it. Load ends with btnYeni_Click, so it is set once the form has
        /// loaded.
        /// </summary>
        private clsFisB _fis;

        public frmVirmanYonetimi()
        {
            InitializeComponent();
            dateTimePicker1.Value = MyTools.Instance.FirstWeekDay;
            dateTimePicker2.Value = MyTools.Instance.LastWeekDay;
        }

        /// <summary>
        /// Firm code placed in every per-firm table name, as in LANRERO_{code}_VIRMAN_B.
        /// </summary>
        string Frm { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmVirmanYonetimi_Load(object sender, EventArgs e)
        {
            cmbAmbar.DisplayMember = "Duzgun2";
            cmbAmbar.ValueMember = "DEPO_ID";
            cmbAmbar.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            VeriGetir();
            // Runs after the list is filled, so the form opens on a new empty slip even if loading
            // the list focused and loaded a row.
            btnYeni_Click(null, null);
        }

        void VeriGetir()
        {
            // @SON is the day after the second picker's date and is compared with "<", so the
            // whole last day is included: picking the 5th keeps rows before the 6th at 00:00.
            // Column 0 is the slip ID, which is hidden but read on focus change.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT VB.ID, VB.FIS_NO AS [FİŞ NO], VB.TARIH AS TARİH, '(' + AM.KODU + ') ' + AM.ACIKLAMASI AS AMBAR, VB.ACIKLAMA AS AÇIKLAMA, " +
                "KL.UNVAN AS OLUŞTURAN, CASE VB.VIRMAN_OLUSTURULDU WHEN 0 THEN 'HAYIR' ELSE 'EVET' END AS [VİRMAN OLUŞTURULDU] " +
                $"FROM LANRERO_{Frm}_VIRMAN_B AS VB LEFT OUTER JOIN LANRERO_AMBARLAR AS AM ON VB.AMBAR_ID = AM.ID LEFT OUTER JOIN LANRERO_KULLANICILAR AS KL ON VB.OLUSTURAN_ID = KL.ID " +
                "WHERE VB.DELETED = 0 AND VB.TARIH >= @ILK AND VB.TARIH < @SON ORDER BY VB.TARIH DESC, VB.ID DESC", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = dateTimePicker1.Value.Date, ParametreAdi = "@ILK" }, new MyConnect.KomutArgumanlari { Parametre = dateTimePicker2.Value.Date.AddDays(1), ParametreAdi = "@SON" });
            gridView1.Columns[0].Visible = false;
            gridView1.OptionsBehavior.Editable = false;
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// Reads a saved virman with its lines into the lower part.
        /// </summary>
        void FisGetir(int ID)
        {
            // When no header row has this ID, the method returns and the previous _fis and screen
            // stay as they were.
            DataRow r = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT ID, FIS_NO, TARIH, ACIKLAMA, AMBAR_ID, VIRMAN_OLUSTURULDU, DELETED FROM LANRERO_{Frm}_VIRMAN_B WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows.Cast<DataRow>().FirstOrDefault();
            if (r == null) return;
            _fis = new clsFisB { ID = r[0]._ToIntegerR(), FISNO = r[1]._ToString(), TARIH = r[2]._ToDateTimeR(), ACIKLAMA = r[3]._ToString(), AMBAR_ID = r[4]._ToIntegerR(), VIRMANOLUSTURULDU = r[5]._ToIntegerR(), DELETED = r[6]._ToIntegerR() };
            // Lines come back in VS.ID order and are numbered 1, 2, 3 in that order. Each line
            // gets a new Guid on every load. GIRIS_CIKIS 0 becomes giren_cikan true (incoming),
            // and any other value becomes outgoing.
            _fis.Satirlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT VS.ID, VS.BASLIK_ID, VS.ITEM_ID, VS.BIRIM_ID, KT.ACIKLAMA, MZ.KODU, MZ.ACIKLAMASI, VS.MIKTAR, VS.AMBAR_ID, VS.GIRIS_CIKIS, MB.KODU " +
                $"FROM LANRERO_{Frm}_VIRMAN_S AS VS LEFT OUTER JOIN LANRERO_{Frm}_MALZEME AS MZ ON VS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_{Frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID " +
                $"LEFT OUTER JOIN LANRERO_{Frm}_MALZEME_BIRIMI AS MB ON VS.BIRIM_ID = MB.ID WHERE VS.BASLIK_ID = @ID ORDER BY VS.ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = ID, ParametreAdi = "@ID" }).Rows.Cast<DataRow>().Select((s, i) => new clsFisS
                {
                    ID = s[0]._ToIntegerR(), BASLIK_ID = s[1]._ToIntegerR(), ItemID = s[2]._ToIntegerR(), BirimID = s[3]._ToIntegerR(), Kategori = s[4]._ToString(), UrunKodu = s[5]._ToString(), Aciklaması = s[6]._ToString(),
                    MIKTAR = s[7]._ToDoubleR(), AMBAR_ID = s[8]._ToIntegerR(), giren_cikan = s[9]._ToIntegerR() == 0, birimAciklama = s[10]._ToString(), visi = true, satirNo = i + 1, Guid_ = Guid.NewGuid().ToString()
                }).ToList();
            Goster();
        }

        void Goster()
        {
            txtFisNo.Text = _fis.FISNO;
            dtTarih.Value = _fis.TARIH;
            txtAciklama.Text = _fis.ACIKLAMA;
            // A zero warehouse leaves the combo on its current choice, which is the case for a new
            // slip when the user has no warehouse.
            if (_fis.AMBAR_ID > 0) cmbAmbar.SelectedValue = _fis.AMBAR_ID;
            // Once posted, the slip can no longer be saved or posted again. The handlers also
            // check the flag, so enabling the buttons alone would not allow it.
            btnKaydet.Enabled = btnVirmanOlustur.Enabled = _fis.VIRMANOLUSTURULDU == 0;
            SatirlariGoster();
        }

        void SatirlariGoster()
        {
            // Only visible lines are bound. Quantity is the only editable column, so direction and
            // product can be changed only by scanning.
            gridControl2.DataSource = _fis.Satirlar.Where(x => x.visi).ToList();
            // The line grid shows product, quantity, unit and direction; ids are kept for saving.
            string[] gorunen = { "Kategori", "UrunKodu", "Aciklaması", "MIKTAR", "birimAciklama", "giren_cikan" };
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in gridView2.Columns)
            {
                c.Visible = gorunen.Contains(c.FieldName);
                c.OptionsColumn.ReadOnly = c.FieldName != "MIKTAR";
            }
            gridView2.BestFitColumns();
        }

        private void btnListele_Click(object sender, EventArgs e)
        {
            VeriGetir();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reads the hidden ID in column 0 of the focused row. An empty list loads nothing and
            // keeps the current slip.
            if (gridView1.RowCount > 0) FisGetir(gridView1.GetFocusedRowCellValue(gridView1.Columns[0])._ToIntegerR());
        }

        private void btnYeni_Click(object sender, EventArgs e)
        {
            // The number is the highest header ID plus one, with six digits: if the highest ID is
            // 41, it gives "VR000042". Soft-deleted headers still count toward this maximum.
            _fis = new clsFisB
            {
                FISNO = "VR" + MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ISNULL(MAX(ID), 0) + 1 FROM LANRERO_{Frm}_VIRMAN_B", CommandType.Text, 60, out MyConnect.Instance.exp).ToString("000000"),
                TARIH = DateTime.Now, ACIKLAMA = "", AMBAR_ID = clsGenel.User.ambarBilgileri?.DEPO_ID ?? 0, Satirlar = new List<clsFisS>()
            };
            Goster();
        }

        private void txtKod_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter with a non-blank code, and only while the slip is not posted.
            if (e.KeyCode != Keys.Enter || txtKod.Text.Trim() == "" || _fis.VIRMANOLUSTURULDU != 0) return;
            // A product ID of 0 means the code matched nothing, and a warning is shown.
            clsOrtak.Instance.UrunID_(txtKod.Text.Trim(), out int urunID, out int birimID, out string birim);
            if (urunID == 0)
            {
                MessageBox.Show(txtKod.Text, clsLang.Instance.dilGetir(3005), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bool giren = chkGiren.Checked;
            // Lines are matched by product and direction together. The same product can therefore
            // sit once as outgoing and once as incoming.
            clsFisS satir = _fis.Satirlar.FirstOrDefault(x => x.visi && x.ItemID == urunID && x.giren_cikan == giren);
            if (satir == null)
            {
                // Product code, name and category are read only when a new line is built; an
                // existing line keeps what it already has.
                DataRow r = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT MZ.KODU, MZ.ACIKLAMASI, KT.ACIKLAMA FROM LANRERO_{Frm}_MALZEME AS MZ LEFT OUTER JOIN LANRERO_{Frm}_KATEGORI AS KT ON MZ.KATEGORI_ID = KT.ID WHERE MZ.ID = @ID",
                    CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = urunID, ParametreAdi = "@ID" }).Rows[0];
                satir = new clsFisS { ItemID = urunID, BirimID = birimID, birimAciklama = birim, UrunKodu = r[0]._ToString(), Aciklaması = r[1]._ToString(), Kategori = r[2]._ToString(),
                    giren_cikan = giren, visi = true, satirNo = _fis.Satirlar.Count + 1, Guid_ = Guid.NewGuid().ToString() };
                _fis.Satirlar.Add(satir);
            }
            // Each Enter adds one unit: scanning a code three times gives a quantity of 3 on one
            // line.
            satir.MIKTAR += 1;
            txtKod.Text = "";
            SatirlariGoster();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // A posted slip is never rewritten.
            if (_fis.VIRMANOLUSTURULDU != 0) return;
            _fis.FISNO = txtFisNo.Text;
            _fis.TARIH = dtTarih.Value;
            _fis.ACIKLAMA = txtAciklama.Text;
            _fis.AMBAR_ID = cmbAmbar.SelectedValue._ToIntegerR();
            var prm = new[]
            {
                new MyConnect.KomutArgumanlari { Parametre = _fis.FISNO, ParametreAdi = "@FIS_NO" },
                new MyConnect.KomutArgumanlari { Parametre = _fis.TARIH, ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = _fis.ACIKLAMA, ParametreAdi = "@ACIKLAMA" },
                new MyConnect.KomutArgumanlari { Parametre = _fis.AMBAR_ID, ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.ID, ParametreAdi = "@OLUSTURAN_ID" },
                new MyConnect.KomutArgumanlari { Parametre = _fis.ID, ParametreAdi = "@ID" }
            };
            // A new header is inserted and SCOPE_IDENTITY supplies its ID. An existing one is
            // updated, which leaves OLUSTURAN_ID as first written. The same parameter set serves
            // both statements.
            if (_fis.ID == 0)
                _fis.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_VIRMAN_B (FIS_NO, TARIH, ACIKLAMA, AMBAR_ID, OLUSTURAN_ID) VALUES (@FIS_NO, @TARIH, @ACIKLAMA, @AMBAR_ID, @OLUSTURAN_ID); SELECT SCOPE_IDENTITY()",
                    CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            else
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_VIRMAN_B SET FIS_NO = @FIS_NO, TARIH = @TARIH, ACIKLAMA = @ACIKLAMA, AMBAR_ID = @AMBAR_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            // The lines are written again as they stand on the screen.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{Frm}_VIRMAN_S WHERE BASLIK_ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _fis.ID, ParametreAdi = "@ID" });
            // Only visible lines with a quantity above zero are written. A line whose quantity was
            // set to 0 in the grid is dropped, and each written line gets a new ID.
            foreach (clsFisS s in _fis.Satirlar.Where(x => x.visi && x.MIKTAR > 0))
            {
                s.BASLIK_ID = _fis.ID;
                s.AMBAR_ID = _fis.AMBAR_ID;
                // The quantity is sent as an int, so any fraction is dropped: 2.5 is stored as 2.
                // GIRIS_CIKIS is written as 0 for incoming and 1 for outgoing, matching how
                // FisGetir reads it.
                s.ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{Frm}_VIRMAN_S (BASLIK_ID, ITEM_ID, BIRIM_ID, MIKTAR, AMBAR_ID, TARIH, GIRIS_CIKIS) VALUES (@BASLIK_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, @AMBAR_ID, @TARIH, @GIRIS_CIKIS); SELECT SCOPE_IDENTITY()",
                    CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari { Parametre = s.BASLIK_ID, ParametreAdi = "@BASLIK_ID" }, new MyConnect.KomutArgumanlari { Parametre = s.ItemID, ParametreAdi = "@ITEM_ID" },
                    new MyConnect.KomutArgumanlari { Parametre = s.BirimID, ParametreAdi = "@BIRIM_ID" }, new MyConnect.KomutArgumanlari { Parametre = (int)s.MIKTAR, ParametreAdi = "@MIKTAR" },
                    new MyConnect.KomutArgumanlari { Parametre = s.AMBAR_ID, ParametreAdi = "@AMBAR_ID" }, new MyConnect.KomutArgumanlari { Parametre = _fis.TARIH, ParametreAdi = "@TARIH" },
                    new MyConnect.KomutArgumanlari { Parametre = s.giren_cikan ? 0 : 1, ParametreAdi = "@GIRIS_CIKIS" });
            }
            VeriGetir();
            // Reloads from the database so _fis carries the new line IDs and numbering.
            FisGetir(_fis.ID);
        }

        private void btnVirmanOlustur_Click(object sender, EventArgs e)
        {
            // Needs a saved slip, because the stock slips link back through VIRMANID.
            if (_fis.ID == 0 || _fis.VIRMANOLUSTURULDU != 0) return;
            // Outgoing lines come first, giving an exit slip, then incoming lines give an entry
            // slip. A direction with no positive quantity creates no slip, so a virman may produce
            // one stock slip or two.
            foreach (bool giren in new[] { false, true })
            {
                var satirlar = _fis.Satirlar.Where(x => x.visi && x.giren_cikan == giren && x.MIKTAR > 0).ToList();
                if (satirlar.Count == 0) continue;
                int tur = giren ? (int)fisTip.depoGirisFisi : (int)fisTip.depoCikisFisi;
                // Each stock slip gets its own number from YeniFisNo and carries the virman number
                // as BELGE_NO. Its lines keep the virman's line number and Guid, with both
                // multipliers set to 1.
                clsStokFisiIslemleri.Instance.FisEkle(new StokFisleri.clsFisB
                {
                    TUR = tur, FIS_NO = clsStokFisiIslemleri.Instance.YeniFisNo(tur), BELGE_NO = _fis.FISNO, ACIKLAMASI = _fis.ACIKLAMA, TARIH = _fis.TARIH, TESLIM_TARIHI = _fis.TARIH, AMBAR_ID1 = _fis.AMBAR_ID,
                    VIRMANID = _fis.ID, MUSTERI_SIPARIS_NO = "", RafAciklamasi = "", EKLEYEN_ID = clsGenel.User.ID, EKLEYEN_TARIHI = DateTime.Now, Ekstralar = new List<clsSEkstrasi>(),
                    Satirlar = satirlar.Select(s => new clsSiparisSatir
                    {
                        ItemID = s.ItemID, BirimID = s.BirimID, Miktar = s.MIKTAR, Carpan1 = 1, Carpan2 = 1, visi = true, Turu = tur, SATIR_NO = s.satirNo, Guid_ = s.Guid_, TeslimTarihi = _fis.TARIH,
                        MusteriStokKodu = "", UreticiKodu = "", ACIKLAMAEK = "", AdresBilgisi = "", SeriLotlar = new List<clsSeriLot>()
                    }).ToList()
                });
            }
            // Runs after both stock slips are added. It flags the header and every line of the
            // virman as posted, which later locks save, post and delete.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_VIRMAN_B SET VIRMAN_OLUSTURULDU = 1 WHERE ID = @ID; UPDATE LANRERO_{Frm}_VIRMAN_S SET VIRMAN_OLUSTURULDU = 1 WHERE BASLIK_ID = @ID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { Parametre = _fis.ID, ParametreAdi = "@ID" });
            VeriGetir();
            FisGetir(_fis.ID);
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            // Only a saved, unposted slip can be deleted, and only after the user confirms.
            if (_fis.ID == 0 || _fis.VIRMANOLUSTURULDU != 0) return;
            if (MessageBox.Show(_fis.FISNO, clsLang.Instance.dilGetir(3005), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // The row is only flagged as deleted, so the list query drops it and its lines stay in
            // VIRMAN_S.
            MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{Frm}_VIRMAN_B SET DELETED = 1 WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _fis.ID, ParametreAdi = "@ID" });
            VeriGetir();
            // The editor moves to a fresh slip, so no handler keeps working on the deleted one.
            btnYeni_Click(null, null);
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
