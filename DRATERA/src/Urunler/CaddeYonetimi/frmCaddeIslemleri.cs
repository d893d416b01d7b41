/*
 * Dialog that adds an aisle when built with ID 0 and edits the aisle with that ID otherwise. The
 * constructor loads the current depot's areas into the combo and, when editing, fills the fields
 * through CaddeGetir. Choosing an area puts the next free code for that area into the code box,
 * which the designer disables. Saving checks that the code is unique in the chosen area, then
 * inserts or updates through clsCaddeler and closes the form. Load runs after the constructor,
 * sets the localized texts, and may then preselect an area from KayitTipi and KayitID, so these
 * must be set before the form is shown.
 */
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Language;
using DRATERA.Urunler.AlanYonetimi;
using System;
using System.Data;
using System.Windows.Forms;

namespace DRATERA.Urunler.CaddeYonetimi
{
    public partial class frmCaddeIslemleri : XtraForm
    {
        /// <summary>
        /// 0 means a new aisle; any other value is the edited aisle's ID, and btnKaydet_Click
        /// chooses insert or update from it.
        /// </summary>
        private int _ID;

        public frmCaddeIslemleri(int ID)
        {
            InitializeComponent();
            _ID = ID;
            cmbAlanBilgisi.DataSource = clsAlanlar.Instance.AlanListesi(clsGenel.User.ambarBilgileri.DEPO_ID);

            if (ID > 0)
            {
                var cadde = clsCaddeler.Instance.CaddeGetir(ID);
                txtCaddeAciklamasi.Text = cadde.CaddeAciklamasi;
                cmbAlanBilgisi.SelectedValue = cadde.AlanID;
                // The handler ignores its arguments, so it is called directly to refresh the code
                // box for the area just selected.
                cmbAlanBilgisi_SelectedIndexChanged(null, null);
                // The area change above gives the next free code; the aisle keeps its own.
                txtCaddeKodu.Text = cadde.CaddeKodu;
            }

            // Any ID other than 0 gets the edit title; Load later replaces this title.
            this.Text = ID == 0 ? clsLang.Instance.dilGetir(749) : clsLang.Instance.dilGetir(750);
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            if (_ID == 0)
            {
                // The code is upper-cased the same way for the check and for the insert, so both
                // see the same value.
                if (clsCaddeler.Instance.YeniCaddeKontrol(cmbAlanBilgisi.SelectedValue._ToIntegerR(), txtCaddeKodu.Text.ToUpper()))
                {
                    clsCaddeler.Instance.CaddeEkle(new clsCadde
                    {
                        AlanID = cmbAlanBilgisi.SelectedValue._ToIntegerR(),
                        CaddeKodu = txtCaddeKodu.Text.ToUpper(),
                        CaddeAciklamasi = txtCaddeAciklamasi.Text
                    }); 
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(721), clsLang.Instance.dilGetir(708), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else
            {
                // GuncelCaddeKontrol skips this aisle's own row, so both keeping the code and
                // moving the aisle to an area where that code is free will pass.
                if (clsCaddeler.Instance.GuncelCaddeKontrol(cmbAlanBilgisi.SelectedValue._ToIntegerR(), _ID, txtCaddeKodu.Text.ToUpper()))
                {
                    clsCaddeler.Instance.CaddeGuncelle(new clsCadde
                    {
                        ID = _ID,
                        AlanID = cmbAlanBilgisi.SelectedValue._ToIntegerR(),
                        CaddeKodu = txtCaddeKodu.Text.ToUpper(),
                        CaddeAciklamasi = txtCaddeAciklamasi.Text
                    });
                }
                else
                {
                    MessageBox.Show(clsLang.Instance.dilGetir(721), clsLang.Instance.dilGetir(708), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Only reached after a save; after the duplicate-code warning the form stays open.
            this.Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbAlanBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including changes made in code, so any change of
            // SelectedValue replaces whatever code the box held.
            txtCaddeKodu.Text = clsCaddeler.Instance.CaddeKodu(cmbAlanBilgisi.SelectedValue._ToIntegerR());
        }

        //KAYIT GİRİSİ
        public int KayitID { get; set; }
        //1-ALAN
        //2-CADDE
        //3-KAPİ
        //4-KAT
        //5-BOLUM
        public int KayitTipi { get; set; }

        /// <summary>
        /// Preselects an area from the record named by KayitTipi and KayitID, walking up the parent
        /// links with one query per level. For KayitTipi 4 and KayitID 12, KAT row 12 gives its
        /// KAPI_ID, that door row gives CADDE_ID, and that aisle gives the ALAN_ID that is
        /// selected. Any other KayitTipi, including the default 0, leaves the selection alone.
        /// </summary>
        private void KayitGirisi()
        {
            if (KayitTipi == 1)
            {//ALAN Kayıt Girişi
                cmbAlanBilgisi.SelectedValue = KayitID;
            }
            else if (KayitTipi == 2)
            {//CADDE Kayıt Girişi
                cmbAlanBilgisi.SelectedValue =
                    MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", KayitID), CommandType.Text, 60, out MyConnect.Instance.exp);
            }
            else if (KayitTipi == 3)
            {//KAPİ Kayıt Girişi
                var CaddeID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", KayitID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var AlanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", CaddeID), CommandType.Text, 60, out MyConnect.Instance.exp);
                cmbAlanBilgisi.SelectedValue = AlanID;
            }
            else if (KayitTipi == 4)
            {//KAT Kayıt Girişi
                var KapiID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {0}", KayitID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var RafID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", KapiID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var AlanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", RafID), CommandType.Text, 60, out MyConnect.Instance.exp);
                cmbAlanBilgisi.SelectedValue = AlanID;
            }
            else if (KayitTipi == 5)
            {//BOLUM Kayıt Girişi
                // The chain starts one level lower: KAT_ID is read from the section row, and the
                // steps then follow as for KayitTipi 4.
                var BolumID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT KAT_ID FROM LANRERO_BOLUMLER WHERE ID = {0}", KayitID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var KapiID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {0}", BolumID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var RafID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", KapiID), CommandType.Text, 60, out MyConnect.Instance.exp);
                var AlanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", RafID), CommandType.Text, 60, out MyConnect.Instance.exp);
                cmbAlanBilgisi.SelectedValue = AlanID;
            }
        }

        private void frmCaddeIslemleri_Load(object sender, EventArgs e)
        {
            this.groupControl1.Text = clsLang.Instance.dilGetir(751);

            this.labelControl3.Text = clsLang.Instance.dilGetir(752);
            this.labelControl1.Text = clsLang.Instance.dilGetir(753);
            this.labelControl2.Text = clsLang.Instance.dilGetir(754);

            this.btnKaydet.Text = clsLang.Instance.dilGetir(755);
            this.btnKapat.Text = clsLang.Instance.dilGetir(756);

            // Runs after the constructor, so this title replaces the add or edit title chosen
            // there.
            this.Text = clsLang.Instance.dilGetir(3136);

            // Called last so that the area choice comes after the combo was filled. In edit mode,
            // a selection changed here replaces the aisle's own code with the area's next free
            // code.
            KayitGirisi();
        }
    }
}
