/*
 * Edits one shipment slip header and chooses which open sales order lines it carries. Load fills
 * the warehouse list, reads the header and the ids of the order lines already on the slip into
 * slipteki, then calls Listele. Listele runs again whenever the warehouse changes, and it ticks
 * the lines that are already on the slip. Save first inserts or updates the header, then compares
 * each row's tick with slipteki. It adds a newly ticked line with nothing read yet, and removes an
 * unticked line along with its lots.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MyLibrary;

namespace DRATERA.SevkiyatModulu
{
    /// <summary>
    /// One shipment slip: its warehouse, number, dates and note, and the open sales order lines of
    /// that warehouse, ticked when they are on the slip. An id of 0 makes a new slip.
    /// </summary>
    public partial class frmSevkiyatIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Slip id; 0 means a new slip, and saving replaces it with the id of the inserted header.
        /// </summary>
        int _ID;
        /// <summary>
        /// Grid rows from Listele; the save loop reads them by column position.
        /// </summary>
        DataTable satirlar;
        // The order lines that were on the slip when it was read.
        HashSet<int> slipteki = new HashSet<int>();

        public frmSevkiyatIslemleri(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        /// <summary>
        /// Company code, inserted into every table name below.
        /// </summary>
        string f { get { return clsGenel.User.firmaBilgileri.FirmaKodu; } }

        private void frmSevkiyatIslemleri_Load(object sender, EventArgs e)
        {
            cmbAmbar.DisplayMember = "ACIKLAMASI";
            cmbAmbar.ValueMember = "ID";
            cmbAmbar.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ID, ACIKLAMASI FROM LANRERO_AMBARLAR WHERE FIRMA_ID = @FIRMA_ID ORDER BY ACIKLAMASI", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = clsGenel.User.firmaBilgileri.FirmaID, ParametreAdi = "@FIRMA_ID" });
            // With id 0 no header row comes back, so the controls keep their default values.
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT AMBAR_ID, SEVKIYAT_NO, TARIH, SEVKIYAT_TARIHI, ACIKLAMASI FROM LANRERO_{f}_SEVKIYAT_B WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" }).Rows)
            {
                cmbAmbar.SelectedValue = r[0]._ToIntegerR();
                txtSevkiyatNo.Text = r[1]._ToString();
                dtTarih.Value = r[2]._ToDateTimeR();
                dtSevkiyatTarihi.Value = r[3]._ToDateTimeR();
                txtAciklama.Text = r[4]._ToString();
            }
            foreach (DataRow r in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, $"SELECT SIPARIS_S_ID FROM LANRERO_{f}_SEVKIYAT_S WHERE BID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" }).Rows)
                slipteki.Add(r[0]._ToIntegerR());
            // The handler is attached only after the DataSource and SelectedValue are set. This
            // keeps the list from being built while slipteki is still empty.
            cmbAmbar.SelectedIndexChanged += (s, a) => Listele();
            Listele();
        }

        /// <summary>
        /// Open sales order lines of the chosen warehouse that no other slip carries.
        /// </summary>
        void Listele()
        {
            // Column S is 1 when the line is already on this slip. The NOT IN filter drops lines
            // held by any other slip. For a new slip (@ID = 0) that means any line that is on any
            // slip. Only non-cancelled, non-deleted, not manually closed headers of type 1 from
            // the chosen warehouse are kept.
            satirlar = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SS.ID, SB.ID AS SIPARIS_ID, SS.ITEM_ID, SS.BIRIM_ID, CONVERT(BIT, CASE WHEN SS.ID IN (SELECT SIPARIS_S_ID FROM LANRERO_" + f + "_SEVKIYAT_S WHERE BID = @ID) THEN 1 ELSE 0 END) AS S, " +
                "SB.FIS_NO AS [SİPARİŞ NO], SB.TARIH AS TARİH, CR.ACIKLAMASI AS CARİ, MZ.KODU AS [ÜRÜN KODU], MZ.ACIKLAMASI AS ÜRÜN, SS.MIKTAR AS MİKTAR, MB.KODU AS BİRİM " +
                "FROM LANRERO_" + f + "_SIPARIS_S AS SS INNER JOIN LANRERO_" + f + "_SIPARIS_B AS SB ON SS.BASLIK_ID = SB.ID LEFT OUTER JOIN LANRERO_" + f + "_CARILER AS CR ON SB.CARI_ID = CR.ID " +
                "LEFT OUTER JOIN LANRERO_" + f + "_MALZEME AS MZ ON SS.ITEM_ID = MZ.ID LEFT OUTER JOIN LANRERO_" + f + "_MALZEME_BIRIMI AS MB ON SS.BIRIM_ID = MB.ID " +
                "WHERE SB.TUR = 1 AND SB.AMBAR_ID = @AMBAR_ID AND SB.IPTAL_EDEN IS NULL AND SB.SILEN_KULLANICI IS NULL AND SB.MANUEL_KAPAT = 0 " +
                "AND SS.ID NOT IN (SELECT SIPARIS_S_ID FROM LANRERO_" + f + "_SEVKIYAT_S WHERE BID <> @ID) ORDER BY SB.TARIH, SB.FIS_NO", CommandType.Text, 60, out MyConnect.Instance.exp,
                new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbAmbar.SelectedValue._ToIntegerR(), ParametreAdi = "@AMBAR_ID" });
            // Cleared so that ticks made in the grid can be written back into the table.
            satirlar.Columns[4].ReadOnly = false;
            gridControl1.DataSource = satirlar;
            // The ids (0 to 3) are hidden; only the tick (4) is edited.
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                // Column order follows the SELECT: 0 line id, 1 order id, 2 item, 3 unit, 4 tick,
                // then the shown columns, with quantity at 10.
                gridView1.Columns[i].Visible = i > 3;
                gridView1.Columns[i].OptionsColumn.AllowEdit = i == 4;
            }
            gridView1.BestFitColumns();
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The insert and the update share one parameter set; the insert does not use @ID.
            var prm = new[] {
                new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@ID" },
                new MyConnect.KomutArgumanlari { Parametre = cmbAmbar.SelectedValue._ToIntegerR(), ParametreAdi = "@AMBAR_ID" },
                new MyConnect.KomutArgumanlari { Parametre = txtSevkiyatNo.Text, ParametreAdi = "@SEVKIYAT_NO" },
                new MyConnect.KomutArgumanlari { Parametre = dtTarih.Value, ParametreAdi = "@TARIH" },
                new MyConnect.KomutArgumanlari { Parametre = dtSevkiyatTarihi.Value, ParametreAdi = "@SEVKIYAT_TARIHI" },
                new MyConnect.KomutArgumanlari { Parametre = txtAciklama.Text, ParametreAdi = "@ACIKLAMASI" } };
            // SCOPE_IDENTITY returns the new header id, so the line inserts below attach to it.
            if (_ID == 0)
                _ID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"INSERT INTO LANRERO_{f}_SEVKIYAT_B (AMBAR_ID, SEVKIYAT_NO, TARIH, SEVKIYAT_TARIHI, ACIKLAMASI) VALUES (@AMBAR_ID, @SEVKIYAT_NO, @TARIH, @SEVKIYAT_TARIHI, @ACIKLAMASI); SELECT SCOPE_IDENTITY()",
                    CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            else
                MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"UPDATE LANRERO_{f}_SEVKIYAT_B SET AMBAR_ID = @AMBAR_ID, SEVKIYAT_NO = @SEVKIYAT_NO, TARIH = @TARIH, SEVKIYAT_TARIHI = @SEVKIYAT_TARIHI, ACIKLAMASI = @ACIKLAMASI WHERE ID = @ID",
                    CommandType.Text, 60, out MyConnect.Instance.exp, prm);
            // When no valid header id comes back, the line changes are skipped and the form stays
            // open.
            if (_ID <= 0)
                return;
            // Ticked lines join the slip with nothing read yet; unticked ones leave it with their lots.
            foreach (DataRow r in satirlar.Rows)
            {
                int sid = r[0]._ToIntegerR();
                if (r[4]._ToBooleanR() && !slipteki.Contains(sid))
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"INSERT INTO LANRERO_{f}_SEVKIYAT_S (BID, SIPARIS_B_ID, SIPARIS_S_ID, ITEM_ID, BIRIM_ID, MIKTAR, OKUTULAN_M) VALUES (@BID, @SIPARIS_B_ID, @SIPARIS_S_ID, @ITEM_ID, @BIRIM_ID, @MIKTAR, 0)",
                        CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@BID" },
                        new MyConnect.KomutArgumanlari { Parametre = r[1]._ToIntegerR(), ParametreAdi = "@SIPARIS_B_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = sid, ParametreAdi = "@SIPARIS_S_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = r[2]._ToIntegerR(), ParametreAdi = "@ITEM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = r[3]._ToIntegerR(), ParametreAdi = "@BIRIM_ID" },
                        new MyConnect.KomutArgumanlari { Parametre = r[10]._ToDoubleR(), ParametreAdi = "@MIKTAR" });
                else if (!r[4]._ToBooleanR() && slipteki.Contains(sid))
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, $"DELETE FROM LANRERO_{f}_SEVKIYAT_LOTLARI WHERE SATIR_ID IN (SELECT ID FROM LANRERO_{f}_SEVKIYAT_S WHERE BID = @BID AND SIPARIS_S_ID = @SIPARIS_S_ID); " +
                        $"DELETE FROM LANRERO_{f}_SEVKIYAT_S WHERE BID = @BID AND SIPARIS_S_ID = @SIPARIS_S_ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari { Parametre = _ID, ParametreAdi = "@BID" },
                        new MyConnect.KomutArgumanlari { Parametre = sid, ParametreAdi = "@SIPARIS_S_ID" });
            }
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
