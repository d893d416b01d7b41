/*
 * Creates a batch of consecutive sections under one chosen floor. The user picks area, street,
 * door and floor in four drop-downs, and each one's SelectedIndexChanged handler reloads the next,
 * starting from the area list the constructor loads for the current user's depot. On load the
 * labels are localized, and KayitGirisi uses KayitTipi and KayitID to preselect the whole chain by
 * walking up the parent tables. Saving inserts the requested number of sections and closes the
 * form.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using MyLibrary;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using System;
using System.Data;

namespace DRATERA.Urunler.BolumYonetimi
{
    public partial class frmSiraliBolumIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigning the area list here can already fire cmbAlanBilgisi_SelectedIndexChanged, so
        /// the lower combos may be filled before Load runs.
        /// </summary>
        public frmSiraliBolumIslemleri()
        {
            InitializeComponent();
            cmbAlanBilgisi.DataSource = clsAlanlar.Instance.AlanListesi(clsGenel.User.ambarBilgileri.DEPO_ID);
            // Load sets the title again with text 722, so this value is replaced once the form
            // loads.
            this.Text = Language.clsLang.Instance.dilGetir(719);
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // As for floors: the start number runs up by one per section and each section takes
            // the floor's next code; its barcode is the dotted address code, e.g. "001.001.001.001.003".
            int katID = cmbKatBilgisi.SelectedValue._ToIntegerR();
            // Start number, post-incremented once per section: a start of 5 with a count of 3
            // gives the descriptions "5", "6" and "7".
            int baslangicBolumNo = txtBaslangic.Text._ToIntegerR();
            // The count is read again from the text box on every pass; a count of 0 or less
            // inserts nothing, but the form still closes.
            for (int i = 0; i < txtAdet.Text._ToIntegerR(); i++)
            {
                // A new code is requested on every pass, after the previous section of this batch
                // has been inserted, rather than once before the loop.
                string bolumKodu = clsBolumler.Instance.BolumKodu(katID);
                // The casts rely on each combo being bound to a list of clsAlan, clsCadde, clsKapi
                // and clsKat items respectively, as the cascade handlers set up.
                clsBolumler.Instance.BolumEkle(new clsBolum
                {
                    KatID = katID,
                    BolumKodu = bolumKodu,
                    BolumAciklamasi = (baslangicBolumNo++).ToString(),
                    Barkod = string.Join(".", ((clsAlan)cmbAlanBilgisi.SelectedItem).AlanKodu, ((clsCadde)cmbCaddeBilgisi.SelectedItem).CaddeKodu,
                        ((clsKapi)cmbKapiBilgisi.SelectedItem).KapiKodu, ((clsKat)cmbKatBilgisi.SelectedItem).KatKodu, bolumKodu),
                    En = txtEn.Text._ToDoubleR(),
                    Boy = txtBoy.Text._ToDoubleR(),
                    Derinlik = txtDerinlik.Text._ToDoubleR()
                });
            }
            // Closes with no result code or message once all inserts are done.
            Close();
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloading the street list moves its selection, which fires the street handler in turn,
        /// so one area change can refresh streets, doors, floors and the shown section code down
        /// the chain.
        /// </summary>
        private void cmbAlanBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCaddeBilgisi.DataSource = clsCaddeler.Instance.CaddeListesi(cmbAlanBilgisi.SelectedValue._ToIntegerR());
        }

        private void cmbCaddeBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKapiBilgisi.DataSource = clsKapilar.Instance.KapiListesi(cmbCaddeBilgisi.SelectedValue._ToIntegerR());
        }

        private void cmbKapiBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKatBilgisi.DataSource = clsKatlar.Instance.KatListesi(cmbKapiBilgisi.SelectedValue._ToIntegerR());
        }

        private void cmbKatBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the code the next section would get; the box is disabled, so it is display
            // only, and btnKaydet fetches its own codes.
            txtCaddeKodu.Text = clsBolumler.Instance.BolumKodu(cmbKatBilgisi.SelectedValue._ToIntegerR());
        }
        /// <summary>
        /// Id of the record whose chain KayitGirisi preselects; what it points to depends on
        /// KayitTipi.
        /// </summary>
        public int KayitID { get; set; }
        public int KayitTipi { get; set; }
        /// KayitTipi
        /// 1 - Alan Kayıt Girişi
        /// 2 - Cadde Kayıt Girişi
        /// 3 - Kapı Kayıt Girişi
        /// 4 - Kat Kayıt Girişi
        /// 5 - Bölüm Kayıt Girişi
        private void KayitGirisi()
        {
            // Combos are set top-down because each assignment reloads the next combo's list;
            // setting a child first would look its value up in a stale list and lose it when the
            // parent changes. Values other than 1 to 5, including the default 0, leave the combos
            // as they are.
            if (KayitTipi == 1)
            {
                cmbAlanBilgisi.SelectedValue = KayitID;
            }else if (KayitTipi == 2)
            {
                cmbAlanBilgisi.SelectedValue = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {KayitID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                cmbCaddeBilgisi.SelectedValue = KayitID;
            }
            else if (KayitTipi == 3)
            {
                Int32 _CADDE    = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {KayitID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _ALAN     = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {_CADDE}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                cmbAlanBilgisi.SelectedValue = _ALAN;
                cmbCaddeBilgisi.SelectedValue = _CADDE;
                cmbKapiBilgisi.SelectedValue = KayitID;
            }else if (KayitTipi == 4)
            {
                // For a floor, three lookups walk up the tables: floor id 12 gives that floor's
                // KAPI_ID, then that door's CADDE_ID, then that street's ALAN_ID.
                Int32 _KAPI     = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {KayitID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _CADDE    = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {_KAPI}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _ALAN     = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {_CADDE}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbAlanBilgisi.SelectedValue = _ALAN;
                cmbCaddeBilgisi.SelectedValue = _CADDE;
                cmbKapiBilgisi.SelectedValue = _KAPI;
                cmbKatBilgisi.SelectedValue = KayitID;
            }else if (KayitTipi == 5)
            {
                // A section id adds one more lookup, its KAT_ID, so the floor combo lands on the
                // section's floor rather than on the section itself.
                Int32 _KAT  = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT KAT_ID FROM LANRERO_BOLUMLER WHERE ID = {KayitID}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _KAPI = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {_KAT}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _CADDE = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {_KAPI}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                Int32 _ALAN = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect, $"SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {_CADDE}", System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbAlanBilgisi.SelectedValue = _ALAN;
                cmbCaddeBilgisi.SelectedValue = _CADDE;
                cmbKapiBilgisi.SelectedValue = _KAPI;
                cmbKatBilgisi.SelectedValue = _KAT;
            }
        }
        private void frmBolumIslemleri_Load(object sender, EventArgs e)
        {
            this.Text = Language.clsLang.Instance.dilGetir(722);
            labelControl4.Text = Language.clsLang.Instance.dilGetir(723);
            labelControl5.Text = Language.clsLang.Instance.dilGetir(724);
            labelControl6.Text = Language.clsLang.Instance.dilGetir(725);
            labelControl3.Text = Language.clsLang.Instance.dilGetir(726);
            labelControl1.Text = Language.clsLang.Instance.dilGetir(2692);
            labelControl8.Text = Language.clsLang.Instance.dilGetir(2690);
            labelControl7.Text = Language.clsLang.Instance.dilGetir(2691);
            btnKaydet.Text = Language.clsLang.Instance.dilGetir(755);
            btnKapat.Text = Language.clsLang.Instance.dilGetir(756);
            labelControl10.Text = Language.clsLang.Instance.dilGetir(3135);
            labelControl9.Text = Language.clsLang.Instance.dilGetir(3134);
            labelControl2.Text = Language.clsLang.Instance.dilGetir(3133);
            // Runs after the labels are set, so the caller must assign KayitTipi and KayitID
            // before the form is shown.
            KayitGirisi();
        }
        
    }
}
