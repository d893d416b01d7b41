/*
 * Dialog for adding or editing one bank: a positive ID from the constructor puts it in edit mode,
 * and Load fills the fields through BankaGetir, while zero or less starts a blank new entry.
 * Saving validates the code and description, then calls BankaGuncelle, or BankaKontrol followed by
 * BankaEkle, on the shared clsBankaTanimi instance. The form closes only after a successful save;
 * failures show a localized message with the last database error from MyConnect.Instance.exp
 * appended.
 */
using System;
using System.Windows.Forms;
using DRATERA.Language;
using MyLibrary;

namespace DRATERA.Finans.Tanimlar.BankaTanimi
{
    public partial class frmBankaIslemleri : DevExpress.XtraEditors.XtraForm
    {
        public frmBankaIslemleri(int BankaID)
        {
            InitializeComponent();
            _bankaID = BankaID;
            this.Text = _bankaID > 0 ? clsLang.Instance.dilGetir(1245) : clsLang.Instance.dilGetir(1246);
        }
        private int _bankaID;
        private void frmBankaIslemleri_Load(object sender, EventArgs e)
        {
            // Labels are localized before the fields are filled, and the title set in DilGetir
            // replaces the one chosen in the constructor.
            DilGetir();
            if (_bankaID > 0)
            {
                clsBanka banka = clsBankaTanimi.Instance.BankaGetir(_bankaID);
                txtKasaKodu.Text = banka.Kodu;
                txtKasaAciklamasi.Text = banka.Aciklama;
                chkKasaDurumu.Checked = banka.Aktif;
                txtOzelKod.Text = banka.OzelKod;
            }
        }

        private void DilGetir()
        {
            this.Text = clsLang.Instance.dilGetir(519);
            groupControl1.Text = clsLang.Instance.dilGetir(519);
            btnKapat.Text = clsLang.Instance.dilGetir(493);
            btnKaydet.Text = clsLang.Instance.dilGetir(494);
            labelControl1.Text = clsLang.Instance.dilGetir(520);
            labelControl2.Text = clsLang.Instance.dilGetir(497);
            labelControl3.Text = clsLang.Instance.dilGetir(510);
            chkKasaDurumu.Text = clsLang.Instance.dilGetir(521);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The trimmed code is written back to the box, so validation, the duplicate test and
            // the saved value all use it; the description and special code are saved as typed.
            txtKasaKodu.Text = txtKasaKodu.Text.Trim();
            if (string.IsNullOrEmpty(txtKasaKodu.Text) || string.IsNullOrWhiteSpace(txtKasaKodu.Text))
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1247), clsLang.Instance.dilGetir(1234), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(txtKasaAciklamasi.Text) || string.IsNullOrWhiteSpace(txtKasaAciklamasi.Text))
            {
                MessageBox.Show(clsLang.Instance.dilGetir(1248), clsLang.Instance.dilGetir(1234), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_bankaID > 0)
            {
                // Editing keeps the existing ID and does not test the new code for duplicates.
                if (clsBankaTanimi.Instance.BankaGuncelle(new clsBanka() { ID = _bankaID, Aciklama = txtKasaAciklamasi.Text, Aktif = chkKasaDurumu.Checked, Kodu = txtKasaKodu.Text, OzelKod = txtOzelKod.Text }))
                {
                    this.Close();
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(1249) + MyConnect.Instance.exp?.ToString(), clsLang.Instance.dilGetir(1234), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                // BankaKontrol is true when the code is free; BankaEkle repeats that test and
                // returns -1 if the code was taken between the two calls, which lands in the error
                // branch below.
                if (clsBankaTanimi.Instance.BankaKontrol(txtKasaKodu.Text))
                {
                    if (clsBankaTanimi.Instance.BankaEkle(new clsBanka() { Aciklama = txtKasaAciklamasi.Text, Aktif = chkKasaDurumu.Checked, Kodu = txtKasaKodu.Text, OzelKod = txtOzelKod.Text }, clsGenel.User.firmaBilgileri.FirmaKodu) > 0)
                    {
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(clsLang.Instance.dilGetir(1250) + MyConnect.Instance.exp?.ToString(), clsLang.Instance.dilGetir(1234), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(1251), clsLang.Instance.dilGetir(1234), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }


        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
