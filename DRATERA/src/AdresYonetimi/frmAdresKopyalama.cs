/*
 * Copies one warehouse's address tree, level by level, into another warehouse of the same firm. On
 * load, both combos are bound to the firm's warehouse list and the grid shows the source
 * warehouse's addresses; each change of source reloads the grid. The copy button walks the source
 * tree from the top down, inserting each copy under the ID its just-copied parent received, and
 * then closes the form.
 */
using System;
using DevExpress.XtraEditors;
using DRATERA.Ambarlar;
using DRATERA.Urunler.AlanYonetimi;
using DRATERA.Urunler.BolumYonetimi;
using DRATERA.Urunler.CaddeYonetimi;
using DRATERA.Urunler.KapiYonetimi;
using DRATERA.Urunler.KatYonetimi;
using MyLibrary;

namespace DRATERA.AdresYonetimi
{
    /// <summary>
    /// Copies one warehouse's whole address tree, with the same codes, names, barcodes and sizes,
    /// into another warehouse of the firm.
    /// </summary>
    public partial class frmAdresKopyalama : XtraForm
    {
        public frmAdresKopyalama()
        {
            InitializeComponent();
        }

        private void frmAdresKopyalama_Load(object sender, EventArgs e)
        {
            foreach (var cmb in new[] { cmbKaynakAmbar, cmbHedefAmbar })
            {
                cmb.DisplayMember = "Duzgun2";
                cmb.ValueMember = "DEPO_ID";
                cmb.DataSource = clsAmbarlar.Instance.AmbarListesi(clsGenel.User.firmaBilgileri.FirmaID);
            }
            // Called directly so the grid shows the addresses of the warehouse selected first,
            // before the user changes anything.
            cmbKaynakAmbar_SelectedIndexChanged(null, null);
        }

        private void cmbKaynakAmbar_SelectedIndexChanged(object sender, EventArgs e)
        {
            gridControl1.DataSource = clsAdresleme.Instance.Adresler(cmbKaynakAmbar.SelectedValue._ToIntegerR());
        }

        private void btnKopyala_Click(object sender, EventArgs e)
        {
            int kaynak = cmbKaynakAmbar.SelectedValue._ToIntegerR(), hedef = cmbHedefAmbar.SelectedValue._ToIntegerR();
            // Stops when either warehouse resolves to 0 or both are the same, so nothing is
            // written.
            if (kaynak == 0 || hedef == 0 || kaynak == hedef) return;
            // Each level is read by the source parent's ID but inserted under the new ID returned
            // by the parent's Ekle call; for example, an area with two streets yields one new area
            // and two new streets pointing at its new ID.
            foreach (clsAlan alan in clsAlanlar.Instance.AlanListesi(kaynak))
            {
                int alanID = clsAlanlar.Instance.AlanEkle(new clsAlan { AlanKodu = alan.AlanKodu, Aciklamasi = alan.Aciklamasi, FirmaID = clsGenel.User.firmaBilgileri.FirmaID, AmbarID = hedef }, 0);
                foreach (clsCadde cadde in clsCaddeler.Instance.CaddeListesi(alan.ID))
                {
                    int caddeID = clsCaddeler.Instance.CaddeEkle(new clsCadde { AlanID = alanID, CaddeKodu = cadde.CaddeKodu, CaddeAciklamasi = cadde.CaddeAciklamasi });
                    foreach (clsKapi kapi in clsKapilar.Instance.KapiListesi(cadde.ID))
                    {
                        int kapiID = clsKapilar.Instance.KapiEkle(new clsKapi { CaddeID = caddeID, KapiKodu = kapi.KapiKodu, KapiAciklamasi = kapi.KapiAciklamasi });
                        foreach (clsKat kat in clsKatlar.Instance.KatListesi(kapi.ID))
                        {
                            int katID = clsKatlar.Instance.KatEkle(new clsKat { KapiID = kapiID, KatKodu = kat.KatKodu, KatAciklamasi = kat.KatAciklamasi });
                            foreach (clsBolum bolum in clsBolumler.Instance.BolumListesi(kat.ID))
                            {
                                // The section object just read is reused as it is, so all its
                                // other fields carry over and only its floor link moves to the new
                                // floor.
                                bolum.KatID = katID;
                                clsBolumler.Instance.BolumEkle(bolum);
                            }
                        }
                    }
                }
            }
            // Closes without any confirmation once the whole tree has been walked.
            Close();
        }

        private void btnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
