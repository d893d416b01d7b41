/*
 * Edits one discount-type row in LANRERO_ISLETME_INDIRIM_TIPLERI. The constructor stores the row
 * ID. On load, the form fills the category list and, for a positive ID, copies the stored row into
 * the controls. On save, after a Yes/No prompt, it issues an UPDATE for a positive ID and an
 * INSERT otherwise, then checks MyConnect.Instance.exp to decide whether to close. The radio-group
 * handlers show or hide the category and condition-amount fields and relabel the rate field, so
 * loading a row also fires them as it sets each SelectedIndex.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.ISLETME.Tanimlar.IndirimTanimlari
{
    public partial class frmIndirimIslemleri : XtraForm
    {
        /// <summary>
        /// An ID above zero opens an existing row for editing; zero or less starts a new row.
        /// </summary>
        public frmIndirimIslemleri(int ID)
        {
            InitializeComponent();
            // The Load handler and the save both branch on _ID, so it has to be set here, before
            // the form is shown.
            _ID = ID;
        }
        int _ID = 0;
        private void frmIndirimIslemleri_Load(object sender, EventArgs e)
        {
            cmbKategori.DataSource = clsTanimIslemleri.Instance.IsletmeKategorileri();
            cmbKategori.DisplayMember = "ACIKLAMASI";
            cmbKategori.ValueMember = "ID";

            if (_ID > 0)
            {
                // The loop runs once for each row returned for the ID. If none is found, the
                // controls keep their designer defaults. The dr indexes follow the SELECT column
                // order: dr[8] is KOSUL_TUTAR, the ninth column, which is why it is read out of
                // sequence.
                foreach (DataRow dr in MyConnect.Instance.ExecuteReader(clsGenel.MyConnect, "SELECT ACIKLAMASI, INDIRIM_ORANI, INDIRIM_TIP, " +
                    "KATEGORI_ID, KOSUL, INDIRIM_TURU, BASLANGIC, BITIS, KOSUL_TUTAR FROM LANRERO_ISLETME_INDIRIM_TIPLERI WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                    new MyConnect.KomutArgumanlari
                    {
                        Parametre = _ID,
                        ParametreAdi = "@ID"
                    }).Rows)
                {
                    txtAciklamasi.Text = dr[0]._ToString();
                    txtOrani.Text = dr[1]._ToString();

                    // INDIRIM_TIP is used directly as the item index: 0 is the normal item and 1
                    // is the category item. If the index changes, the rgIndTipi handlers also
                    // update the combo's visibility.
                    rgIndTipi.SelectedIndex = dr[2]._ToIntegerR();
                    cmbKategori.Visible = lblCombo.Visible = dr[2]._ToBooleanR();
                    // A category ID that matches no list item leaves the combo without a matching
                    // selection.
                    cmbKategori.SelectedValue = dr[3]._ToIntegerR();

                    // A stored 1 moves the group off its default 0 and fires
                    // rgKosul_SelectedIndexChanged, which shows the condition-amount box. A stored
                    // 0 leaves it hidden as designed.
                    rgKosul.SelectedIndex = dr[4]._ToIntegerR();
                    txtKosulTutari.Text = dr[8]._ToString();

                    // A stored 1 fires rgIngTuru_SelectedIndexChanged, which changes the rate
                    // label to the amount wording.
                    rgIngTuru.SelectedIndex = dr[5]._ToIntegerR();

                    dtBas1.Value = dr[6]._ToDateTimeR();
                    dtBas2.Value = dr[7]._ToDateTimeR();
                }
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes. A No answer leaves the form open as
            // it is.
            if (MessageBox.Show("İŞLEMİNİZ KAYDEDİLECKTİR.\nONAYLIYOR MUSUNUZ?", "KULLANICI BİLGİSİ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (_ID > 0)
                {
                    // This statement uses @TIP and @KATEGORI, while the INSERT uses @INDIRIM_TIP
                    // and @KATEGORI_ID. Renaming a placeholder means changing both the SQL text
                    // and the matching ParametreAdi. The category ID is sent only when the type is
                    // 1: a normal discount stores KATEGORI_ID 0 even if the combo has a selection.
                    // FIRMA_ID is taken from the logged-in user's company, so an edit also
                    // overwrites the row's company.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "UPDATE LANRERO_ISLETME_INDIRIM_TIPLERI SET ACIKLAMASI = @ACIKLAMASI, INDIRIM_ORANI = @INDIRIM_ORANI, INDIRIM_TIP = @TIP, KATEGORI_ID = @KATEGORI, KOSUL = @KOSUL, INDIRIM_TURU = @INDIRIM_TURU, BASLANGIC = @BASLANGIC, BITIS = @BITIS, KOSUL_TUTAR = @KOSUL_TUTAR, FIRMA_ID = @FIRMA_ID WHERE ID = @ID", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari
                        {
                            Parametre = _ID,
                            ParametreAdi = "@ID"
                        },new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtAciklamasi.Text,
                            ParametreAdi = "@ACIKLAMASI"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtOrani.Text._StringToDouble(),
                            ParametreAdi = "@INDIRIM_ORANI"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIndTipi.EditValue._ToIntegerR(),
                            ParametreAdi = "@TIP"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIndTipi.EditValue._ToIntegerR() == 1 ? cmbKategori.SelectedValue._ToIntegerR() : 0,
                            ParametreAdi = "@KATEGORI"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgKosul.EditValue._ToIntegerR(),
                            ParametreAdi = "@KOSUL"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtKosulTutari.Text._StringToDecimal(),
                            ParametreAdi = "@KOSUL_TUTAR"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIngTuru.EditValue._ToIntegerR(),
                            ParametreAdi = "@INDIRIM_TURU"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = dtBas1.Value._ToDateTimeOnly(),
                            ParametreAdi = "@BASLANGIC"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = clsGenel.User.firmaBilgileri.FirmaID,
                            ParametreAdi = "@FIRMA_ID"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = dtBas2.Value._ToDateTimeOnly(),
                            ParametreAdi = "@BITIS"
                        });
                }
                else
                {
                    // This sends the same values as the UPDATE except the ID. The condition amount
                    // is taken from txtKosulTutari even when the box is hidden, so text left in it
                    // is stored.
                    MyConnect.Instance.ExecuteNonQuery(clsGenel.MyConnect, "INSERT INTO LANRERO_ISLETME_INDIRIM_TIPLERI (ACIKLAMASI, INDIRIM_ORANI, INDIRIM_TIP, KATEGORI_ID, KOSUL, INDIRIM_TURU, BASLANGIC, BITIS, KOSUL_TUTAR, FIRMA_ID) VALUES (@ACIKLAMASI, @INDIRIM_ORANI, @INDIRIM_TIP, @KATEGORI_ID, @KOSUL, @INDIRIM_TURU, @BASLANGIC, @BITIS, @KOSUL_TUTAR, @FIRMA_ID)", CommandType.Text, 60, out MyConnect.Instance.exp,
                        new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtAciklamasi.Text,
                            ParametreAdi = "@ACIKLAMASI"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtOrani.Text._StringToDouble(),
                            ParametreAdi = "@INDIRIM_ORANI"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIndTipi.EditValue._ToIntegerR(),
                            ParametreAdi = "@INDIRIM_TIP"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIndTipi.EditValue._ToIntegerR() == 1 ? cmbKategori.SelectedValue._ToIntegerR() : 0,
                            ParametreAdi = "@KATEGORI_ID"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgKosul.EditValue._ToIntegerR(),
                            ParametreAdi = "@KOSUL"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = txtKosulTutari.Text._StringToDecimal(),
                            ParametreAdi = "@KOSUL_TUTAR"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = rgIngTuru.EditValue._ToIntegerR(),
                            ParametreAdi = "@INDIRIM_TURU"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = dtBas1.Value._ToDateTimeOnly(),
                            ParametreAdi = "@BASLANGIC"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = clsGenel.User.firmaBilgileri.FirmaID,
                            ParametreAdi = "@FIRMA_ID"
                        }, new MyConnect.KomutArgumanlari
                        {
                            Parametre = dtBas2.Value._ToDateTimeOnly(),
                            ParametreAdi = "@BITIS"
                        });
                }
                // The form closes only after a "Yes" answer and a save that worked. A "No", or a
                // failed save, leaves the form open with the user's edits intact.
                if (MyConnect.Instance.exp != null)
                {
                    // The message shown is the one from the exception that the save call passed
                    // back through its out argument.
                    MessageBox.Show(MyConnect.Instance.exp.Message, "KULLANICI BİLGİSİ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Close();
            }
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            // Closes without a prompt and without saving.
            Close();
        }

        /// <summary>
        /// Wired to rgIndTipi's SelectedIndexChanged. It shows the category combo and its label
        /// only when EditValue converts to 1.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rgIndTipi.EditValue._ToIntegerR() == 1)
            {
                cmbKategori.Visible = lblCombo.Visible = true;
            }
            else
            {
                cmbKategori.Visible = lblCombo.Visible = false;
            }
        }

        /// <summary>
        /// Same logic as the handler above, wired to EditValueChanged, so a change caught by either
        /// event leaves the combo's visibility matching EditValue.
        /// </summary>
        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            if (rgIndTipi.EditValue._ToIntegerR() == 1)
            {
                cmbKategori.Visible = lblCombo.Visible = true;
            }
            else
            {
                cmbKategori.Visible = lblCombo.Visible = false;
            }
        }

        

        private void rgKosul_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The amount box and its label are shown only for the second item (KOŞULLU). Hiding
            // them does not clear the text.
            lblKosulTutari.Visible = txtKosulTutari.Visible = rgKosul.SelectedIndex == 1;
        }

        private void rgIngTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the label changes. In both modes the value in txtOrani is saved as
            // INDIRIM_ORANI, and INDIRIM_TURU records which meaning applies.
            lblIndirim.Text = rgIngTuru.SelectedIndex == 0 ? "İNDİRİM ORANI" : "İNDİRİM TUTARI";
        }
    }
}
