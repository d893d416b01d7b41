/*
 * Adds a run of floors under a chosen door through three linked lists: the constructor loads areas
 * for the user's depot, picking an area reloads streets, picking a street reloads doors, and
 * picking a door shows the floor code in a read-only box. On load, the labels are translated and
 * KayitGirisi preselects the area, street and door chain from KayitTipi and KayitID, querying
 * parent identifiers upward. Saving inserts the requested number of floors with numbered
 * descriptions and then closes the form.
 */
using System;
using System.Windows.Forms;
using DRATERA.Language;
using DRATERA.Urunler.AlanYonetimi;
using MyLibrary;

namespace DRATERA.Urunler.KatYonetimi
{
    public partial class frmSiraliKatIslemleri : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Identifier of the record the form starts from; which table it belongs to depends on
        /// KayitTipi.
        /// </summary>
        public int KayitID { get; set; }
        /// <summary>
        /// Per the comments in KayitGirisi: 1 area, 2 street, 3 door, 4 floor, 5 section. Any other
        /// value leaves the lists at their first items.
        /// </summary>
        public int KayitTipi { get; set; }

        public frmSiraliKatIslemleri()
        {
            InitializeComponent();
            // Binding a filled ComboBox normally selects its first item and raises
            // SelectedIndexChanged, which cascades into loading streets and doors before the form
            // is shown.
            cmbAlanBilgisi.DataSource = clsAlanlar.Instance.AlanListesi(clsGenel.User.ambarBilgileri.DEPO_ID);
            this.Text = clsLang.Instance.dilGetir(794);
        }
        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // The number rises by one per floor. For example, a start of 3 and a count of 2 give
            // descriptions "3" and "4", each followed by text 2003.
            int baslangicKatNo = txtBaslangic.Text._ToIntegerR();
            // The count is re-read from txtAdet on every pass of the loop.
            for (int i = 0; i < txtAdet.Text._ToIntegerR(); i++)
            {
                // The floor code is requested from clsKatlar on each pass, after the previous
                // KatEkle, rather than taken from txtKapiKodu.
                clsKatlar.Instance.KatEkle(new clsKat { KapiID = cmbKapiBilgisi.SelectedValue._ToIntegerR(), KatKodu = clsKatlar.Instance.KatKodu(cmbKapiBilgisi.SelectedValue._ToIntegerR()), KatAciklamasi = baslangicKatNo++ + clsLang.Instance.dilGetir(2003) });
            }
            // The form closes once the loop ends, including when the count is zero.
            Close();
        }
        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbAlanBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replacing the street list selects its first street, which in turn reloads the doors.
            cmbCaddeBilgisi.DataSource = DRATERA.Urunler.CaddeYonetimi.clsCaddeler.Instance.CaddeListesi(cmbAlanBilgisi.SelectedValue._ToIntegerR());
        }

        private void cmbCaddeBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbKapiBilgisi.DataSource = DRATERA.Urunler.KapiYonetimi.clsKapilar.Instance.KapiListesi(cmbCaddeBilgisi.SelectedValue._ToIntegerR());
        }

        private void cmbKapiBilgisi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the code for the selected door; the box is disabled, so it is for display
            // only.
            txtKapiKodu.Text = clsKatlar.Instance.KatKodu(cmbKapiBilgisi.SelectedValue._ToIntegerR());
        }

        /// <summary>
        /// Resolves parent identifiers from the bottom up, then sets the lists from area down to
        /// door. Each assignment reloads the child list, so a child can only be selected after its
        /// parent is set.
        /// </summary>
        private void KayitGirisi()
        {
            //KayitTipi = 1 ise alan düzenlemesi
            if (KayitTipi == 1)
            {
                cmbAlanBilgisi.SelectedValue = KayitID;
                return;
            }

            //KayitTipi == 2 ise cadde düzenlemesi
            if (KayitTipi == 2)
            {
                // For a street, only its area must be looked up before the street can be selected.
                cmbAlanBilgisi.SelectedValue = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", 
                    KayitID), System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbCaddeBilgisi.SelectedValue = KayitID;
                return;
            }

            //KayitTipi == 3 ise kapı düzenlemesi
            if (KayitTipi == 3)
            {
                // For a door, the lookup walks door to street to area.
                int caddeID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", KayitID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int alanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", caddeID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbAlanBilgisi.SelectedValue = alanID;
                cmbCaddeBilgisi.SelectedValue = caddeID;
                cmbKapiBilgisi.SelectedValue = KayitID;
                return;
            }

            //KayitTipi == 4 ise kat düzenlemesi
            if (KayitTipi == 4)
            {
                // For a floor, the lookup climbs from the floor to its door, then its street and
                // its area. The floor itself is not selected, because the form has no floor list.
                int kapiID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {0}", KayitID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int caddeID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", kapiID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int alanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", caddeID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbAlanBilgisi.SelectedValue = alanID;
                cmbCaddeBilgisi.SelectedValue = caddeID;
                cmbKapiBilgisi.SelectedValue = kapiID;
                return;
            }

            //KayitTipi == 5 ise bölüm düzenlemesi
            if (KayitTipi == 5)
            {
                // For a section, the lookup adds one more step, from the section to its floor.
                int katID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT KAT_ID FROM LANRERO_BOLUMLER WHERE ID = {0}", KayitID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int kapiID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT KAPI_ID FROM LANRERO_KATLAR WHERE ID = {0}", katID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int caddeID =
                MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT CADDE_ID FROM LANRERO_KAPILAR WHERE ID = {0}", kapiID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);
                int alanID = MyConnect.Instance.ExecuteScalar_Int(clsGenel.MyConnect,
                    string.Format("SELECT ALAN_ID FROM LANRERO_CADDELER WHERE ID = {0}", caddeID), 
                    System.Data.CommandType.Text, 60, out MyConnect.Instance.exp);

                cmbAlanBilgisi.SelectedValue = alanID;
                cmbCaddeBilgisi.SelectedValue = caddeID;
                cmbKapiBilgisi.SelectedValue = kapiID;
            }
        }

        private void frmKatIslemleri_Load(object sender, EventArgs e)
        {
            groupControl1.Text = clsLang.Instance.dilGetir(797);
            labelControl4.Text = clsLang.Instance.dilGetir(798);
            labelControl5.Text = clsLang.Instance.dilGetir(799);
            labelControl3.Text = clsLang.Instance.dilGetir(800);
            labelControl1.Text = clsLang.Instance.dilGetir(801);
            btnKaydet.Text = clsLang.Instance.dilGetir(803);
            btnKapat.Text = clsLang.Instance.dilGetir(804);
            labelControl7.Text = clsLang.Instance.dilGetir(2690);
            labelControl6.Text = clsLang.Instance.dilGetir(2691);
            // Replaces the title that the constructor set from text 794.
            this.Text = clsLang.Instance.dilGetir(3140);

            // Runs after the constructor has bound the area list, so the area selection has items
            // to match.
            KayitGirisi();
        }
    }
}
