/*
 * Lets the user store the Netsis database connection and pair one DRATERA firm, branch and
 * warehouse with a Netsis business, branch and depot. On load, the stored connection fills the
 * text boxes and the DRATERA firm list is filled. The Netsis firm list is also filled then, but
 * only when a server name is present. After that, each firm or branch selection refills the list
 * below it through Listele. Both buttons save through Kaydet, which stamps the user and time and
 * runs the delete, the insert and the log insert as one transaction. A successful save then
 * reloads the Netsis firms or the pairing grid.
 */
using DevExpress.XtraEditors;
using DRATERA.Language;
using MyLibrary;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace DRATERA.NetsisEntegrasyon
{
    /// <summary>
    /// The Netsis link: the Netsis database connection (LANRERO_NBAGLANTI) and the user's pairing
    /// of DRATERA firm, branch and warehouse with Netsis business, branch and depot
    /// (LANRERO_AKTARIM_PARAM). Each save keeps a copy in the table's _LOG table.
    /// </summary>
    public partial class NetsisAktarimAnaForm : XtraForm
    {
        private readonly NetsisAktarimFSD _aktarim = new NetsisAktarimFSD();

        public NetsisAktarimAnaForm()
        {
            InitializeComponent();
        }

        private int KullaniciID
        {
            // With no logged-in user the ID is 0, so the pairings are read and saved under USERID
            // 0.
            get { return clsGenel.User == null ? 0 : clsGenel.User.ID; }
        }

        /// <summary>
        /// The Netsis database's connection string, built from the same fields the product card
        /// reads from LANRERO_NBAGLANTI.
        /// </summary>
        private string NetsisBaglanti
        {
            // The string is rebuilt from the text boxes on every Netsis read, so values typed but
            // not yet saved are already used.
            get { return "Server=" + txtSunucu.Text + ";Database=" + txtVeritabani.Text + ";User Id=" + txtKullanici.Text + ";Password=" + txtSifre.Text + ";"; }
        }

        private void NetsisAktarimAnaForm_Load(object sender, EventArgs e)
        {
            Text = clsLang.Instance.dilGetir(3033);
            // The product card takes the last row, so the last row is shown here too.
            foreach (DataRow satir in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT SUNUCU, VERITABANI, KULLANICI, SIFRE, NETSISKULLANICI, NETSISSIFRE FROM LANRERO_NBAGLANTI", CommandType.Text, 60, out MyConnect.Instance.exp).Rows)
            {
                // Each row overwrites the boxes, so after the loop they hold the last row read;
                // with no rows they keep their designer values.
                txtSunucu.EditValue = satir["SUNUCU"]._ToString();
                txtVeritabani.EditValue = satir["VERITABANI"]._ToString();
                txtKullanici.EditValue = satir["KULLANICI"]._ToString();
                txtSifre.Text = satir["SIFRE"]._ToString();
                txtNetsisKullanici.EditValue = satir["NETSISKULLANICI"]._ToString();
                txtNetsisSifre.Text = satir["NETSISSIFRE"]._ToString();
            }
            Listele(cmbFirma, 0, 0, 0, "Tormevio_Firma");
            // The Netsis firms are read only when a server name is present, since the connection
            // string is built from it.
            if (txtSunucu.Text != "")
            {
                Listele(cmbNetsisFirma, 1, 0, 0, "Netsis_Firma");
            }
            EslestirmeleriGetir();
        }

        /// <summary>
        /// Fills a list from NetsisAktarimFSD: even pages read DRATERA, odd pages read Netsis.
        /// A list that cannot be read stays empty and the error is shown.
        /// </summary>
        private void Listele(ComboBox cmb, int sayfa, int firma, int sube, string alan)
        {
            try
            {
                cmb.DisplayMember = alan;
                // The parity of sayfa picks the connection: 0, 2 and 4 read DRATERA firms,
                // branches and warehouses, and 1, 3 and 5 read the Netsis ones. For example, sayfa
                // 3 gives 3 % 2 = 1 and so uses NetsisBaglanti.
                cmb.DataSource = _aktarim.TormevioDataGetir(sayfa % 2 == 0 ? clsGenel.MyConnect : NetsisBaglanti, sayfa, firma, sube);
            }
            catch (Exception ex)
            {
                // Clearing the source empties the list, so items loaded for an earlier parent
                // selection do not stay on screen.
                cmb.DataSource = null;
                lblDurum.Text = "HATA==>" + ex.Message;
            }
        }

        private static NetsisAktarimFSDParam Secili(ComboBox cmb)
        {
            // With nothing selected an empty object comes back, so callers can read its fields
            // without a null check.
            return cmb.SelectedItem as NetsisAktarimFSDParam ?? new NetsisAktarimFSDParam();
        }

        private void cmbFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the firm refills only the branches; the warehouses follow when the branch
            // selection changes in turn.
            Listele(cmbSube, 2, Secili(cmbFirma).TormevioFirmaID, 0, "Tormevio_Sube");
        }

        private void cmbSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            Listele(cmbAmbar, 4, Secili(cmbFirma).TormevioFirmaID, Secili(cmbSube).TormevioSubeID, "Tormevio_Depo");
        }

        private void cmbNetsisFirma_SelectedIndexChanged(object sender, EventArgs e)
        {
            Listele(cmbNetsisSube, 3, Secili(cmbNetsisFirma).Netsis_Firma_Kodu, 0, "Netsis_Sube");
        }

        private void cmbNetsisSube_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Netsis depot query gets only the branch code; the firm argument is passed as 0.
            Listele(cmbNetsisAmbar, 5, 0, Secili(cmbNetsisSube).Netsis_Sube_Kodu, "Netsis_Depo");
        }

        private void EslestirmeleriGetir()
        {
            // Only the current user's pairings are shown, and the column aliases become the grid
            // headers.
            gridControl1.DataSource = MyConnect.Instance.ExecuteReader(clsGenel.MyConnect,
                "SELECT Tormevio_Firma [FİRMA], Netsis_Firma [NETSİS İŞLETME], Tormevio_Sube [ŞUBE], Netsis_Sube [NETSİS ŞUBE], Tormevio_Depo [AMBAR], Netsis_Depo [NETSİS DEPO], TARIH [TARİH] FROM LANRERO_AKTARIM_PARAM WHERE USERID = @USERID",
                CommandType.Text, 60, out MyConnect.Instance.exp, new MyConnect.KomutArgumanlari { ParametreAdi = "@USERID", Parametre = KullaniciID });
            gridView1.BestFitColumns();
        }

        /// <summary>
        /// In one transaction: deletes the rows of tablo selected by kosul, inserts the new row and
        /// adds the same row to tablo_LOG.
        /// </summary>
        private bool Kaydet(string tablo, string kosul, Dictionary<string, object> alanlar)
        {
            // USERID, TARIH and SAAT are added to the caller's dictionary itself, so they become
            // inserted columns and @USERID is available to the kosul filter.
            alanlar["USERID"] = KullaniciID;
            alanlar["TARIH"] = DateTime.Now;
            alanlar["SAAT"] = DateTime.Now.ToString("HH:mm:ss");
            // The same argument array goes to all three commands, and the DELETE uses only the
            // parameters its kosul names.
            MyConnect.KomutArgumanlari[] argumanlar = alanlar.Select(a => new MyConnect.KomutArgumanlari { ParametreAdi = "@" + a.Key, Parametre = a.Value }).ToArray();
            // The column list and the parameter list come from the same keys in the same order.
            // For example, keys A and B give " (A, B) VALUES (@A, @B)".
            string ekle = " (" + string.Join(", ", alanlar.Keys) + ") VALUES (" + string.Join(", ", alanlar.Keys.Select(k => "@" + k)) + ")";
            bool sonuc = MyConnect.Instance.ExecuteNonQuery_WithTransaction(clsGenel.MyConnect, out MyConnect.Instance.exp,
                new MyConnect.TransacsionArgumanlari { Komut = "DELETE FROM " + tablo + kosul, KomtTipi = CommandType.Text, KomutArgumanDizisi = argumanlar },
                new MyConnect.TransacsionArgumanlari { Komut = "INSERT INTO " + tablo + ekle, KomtTipi = CommandType.Text, KomutArgumanDizisi = argumanlar },
                new MyConnect.TransacsionArgumanlari { Komut = "INSERT INTO " + tablo + "_LOG" + ekle, KomtTipi = CommandType.Text, KomutArgumanDizisi = argumanlar });
            // On failure the message comes from the exception MyConnect left in exp.
            lblDurum.Text = sonuc ? "KAYDEDİLDİ." : "HATA==>" + MyConnect.Instance.exp.Message;
            return sonuc;
        }

        private void btnBaglan_Click(object sender, EventArgs e)
        {
            // The product card reads a single connection, so the saved one replaces every row.
            if (Kaydet("LANRERO_NBAGLANTI", "", new Dictionary<string, object>
            {
                { "SUNUCU", txtSunucu.Text }, { "VERITABANI", txtVeritabani.Text }, { "KULLANICI", txtKullanici.Text }, { "SIFRE", txtSifre.Text },
                { "NETSISKULLANICI", txtNetsisKullanici.Text }, { "NETSISSIFRE", txtNetsisSifre.Text }
            }))
            {
                // The Netsis firms are reloaded only after a successful save, using the connection
                // now in the boxes.
                Listele(cmbNetsisFirma, 1, 0, 0, "Netsis_Firma");
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only the two depot lists are checked, because a depot list is filled only from a
            // branch selection.
            if (cmbAmbar.SelectedItem == null || cmbNetsisAmbar.SelectedItem == null)
            {
                MessageBox.Show("FİRMA, ŞUBE, AMBAR VE NETSİS İŞLETME, ŞUBE, DEPO SEÇİLMELİDİR.", "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            NetsisAktarimFSDParam firma = Secili(cmbFirma), sube = Secili(cmbSube), ambar = Secili(cmbAmbar);
            NetsisAktarimFSDParam nFirma = Secili(cmbNetsisFirma), nSube = Secili(cmbNetsisSube), nAmbar = Secili(cmbNetsisAmbar);
            // One pairing per user: the user's earlier pairing is replaced.
            if (Kaydet("LANRERO_AKTARIM_PARAM", " WHERE USERID = @USERID", new Dictionary<string, object>
            {
                { "TormevioFirmaID", firma.TormevioFirmaID }, { "Tormevio_Firma_Kodu", firma.Tormevio_Firma_Kodu }, { "Tormevio_Firma", firma.Tormevio_Firma },
                { "Netsis_Firma_Kodu", (int)nFirma.Netsis_Firma_Kodu }, { "Netsis_Firma", nFirma.Netsis_Firma },
                { "TormevioSubeID", sube.TormevioSubeID }, { "Tormevio_Sube_Kodu", sube.Tormevio_Sube_Kodu }, { "Tormevio_Sube", sube.Tormevio_Sube },
                { "Netsis_Sube_Kodu", nSube.Netsis_Sube_Kodu }, { "Netsis_Sube", nSube.Netsis_Sube },
                { "TormevioDepoID", ambar.TormevioDepoID }, { "Tormevio_Depo_Kodu", ambar.Tormevio_Depo_Kodu }, { "Tormevio_Depo", ambar.Tormevio_Depo },
                { "Netsis_Depo_Kodu", nAmbar.Netsis_Depo_Kodu }, { "Netsis_Depo", nAmbar.Netsis_Depo }
            }))
            {
                // The grid is reloaded only when the transaction succeeds, so a failed save leaves
                // it unchanged.
                EslestirmeleriGetir();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
